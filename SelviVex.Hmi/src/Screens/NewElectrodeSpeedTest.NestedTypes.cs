#region NameSpaces

using System.Resources;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;
using System.Windows.Forms;

using SelviVex.Domain;

using CommonUtilities;
using Kernel.Message;
using SelviVex.Data;
using SelviVex.LogPackage;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using DevExpress.XtraEditors;
using SelviVex.Model;
using SelviVex.Widgets;

#endregion

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// The new electrode test form
    /// </summary>
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        /// <summary>
        /// Holds a result string and its screen so that Apply can run later as a parameterless
        /// call, for instance when it is marshalled onto the UI thread. This setter targets only
        /// picSTStatus.
        /// </summary>
        private sealed class STStatusIconSetter
        {
            /// <summary>
            /// Compared against the localized TestSucceeded resource, so the producer of this value
            /// must use that same resource text.
            /// </summary>
            public string testResult;
            /// <summary>
            /// Must be set before Apply runs, or the call throws a NullReferenceException.
            /// </summary>
            public NewElectrodeSpeedTest screen;
            internal void Apply()
            {
                // Only an exact match with TestSucceeded shows the ready icon; any other text,
                // including null, an empty string or an aborted result, shows the failed icon.
                screen.UpdateStatusIcon(screen.picSTStatus, testResult == Properties.Resources.TestSucceeded
                    ? Properties.Resources.ImgTestReady
                    : Properties.Resources.ImgTestFailured);
            }
        }

        /// <summary>
        /// Same rule as the ST setter, applied to picGTStatus.
        /// </summary>
        private sealed class GTStatusIconSetter
        {
            public string testResult;
            public NewElectrodeSpeedTest screen;
            internal void Apply()
            {
                screen.UpdateStatusIcon(screen.picGTStatus, testResult == Properties.Resources.TestSucceeded
                    ? Properties.Resources.ImgTestReady
                    : Properties.Resources.ImgTestFailured);
            }
        }

        /// <summary>
        /// Same rule as the ST setter, applied to picVTStatus.
        /// </summary>
        private sealed class VTStatusIconSetter
        {
            public string testResult;
            public NewElectrodeSpeedTest screen;
            internal void Apply()
            {
                screen.UpdateStatusIcon(screen.picVTStatus, testResult == Properties.Resources.TestSucceeded
                    ? Properties.Resources.ImgTestReady
                    : Properties.Resources.ImgTestFailured);
            }
        }

        /// <summary>
        /// Same rule as the ST setter, applied to picFRTStatus.
        /// </summary>
        private sealed class FRTStatusIconSetter
        {
            public string testResult;
            public NewElectrodeSpeedTest screen;
            internal void Apply()
            {
                screen.UpdateStatusIcon(screen.picFRTStatus, testResult == Properties.Resources.TestSucceeded
                    ? Properties.Resources.ImgTestReady
                    : Properties.Resources.ImgTestFailured);
            }
        }

        /// <summary>
        /// Parameterless signature, so test data loading can be invoked through a delegate without
        /// arguments.
        /// </summary>
        private delegate void LoadTestDataHandler();

        /// <summary>
        /// This delegate deals with the event of lock control.
        /// parameter: bool value indicates lock or unlock control.
        /// </summary>
        /// <param name="value"></param>
        public delegate void LockControlsFRTHandler(bool value);

        /// <summary>
        /// This delegate deals with the event of lock control.
        /// parameter: bool value indicates lock or unlock control.
        /// </summary>
        /// <param name="value"></param>
        public delegate void LockControlsGTHandler(bool value);

        /// <summary>
        /// This delegate deals with the event of lock control.
        /// parameter: bool value indicates lock or unlock control.
        /// </summary>
        /// <param name="value"></param>
        public delegate void LockControlsSTHandler(bool value);

        /// <summary>
        /// This delegate deals with the event of lock control.
        /// parameter: bool value indicates lock or unlock control.
        /// </summary>
        /// <param name="value"></param>
        public delegate void LockControlsVTHandler(bool value);

        /// <summary>
        /// Define the type of the current shift.
        /// </summary>
        private enum ShiftType
        {
            /// <summary>
            /// The user has switched to the zero point shift mode.
            /// </summary>
            Zero,

            /// <summary>
            /// The user has switched to the peak point shift mode.
            /// </summary>
            Peak,

            /// <summary>
            /// The user has switched to some other shift mode.
            /// </summary>
            Custom
        }

        /// <summary>
        /// This delegate deals with the event that the test duration time is up.
        /// </summary>
        public delegate void TestDurationTimeUpHandler();

        /// <summary>
        /// Result of a test.
        /// </summary>
        private enum TestResult
        {
            /// <summary>
            /// No result yet, which is distinct from Failed.
            /// </summary>
            None,
            Succeeded,
            Failed,
            /// <summary>
            /// The test was stopped before it finished. When it reaches the icon setters as text,
            /// it shows the failed icon, the same as Failed.
            /// </summary>
            Aborted
        }
    }
}
