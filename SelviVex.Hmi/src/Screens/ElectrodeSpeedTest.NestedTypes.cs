/*
 * Declares the delegates and enums nested in the electrode speed test screen; there is no logic
 * here.
 */
namespace SelviVex.Hmi.Screens
{
    using System.Windows.Forms;
    using SelviVex.Data;
    using SelviVex.Model;
    using Properties;

    public partial class ElectrodeSpeedTest : BaseScreen, IView
    {
        private delegate void LoadTestDataHandler();

        /// <summary>
        /// All four share one signature: a single bool argument and no return value.
        /// </summary>
        public delegate void LockControlsFRTHandler(bool value);
        public delegate void LockControlsGTHandler(bool value);
        public delegate void LockControlsSTHandler(bool value);
        public delegate void LockControlsVTHandler(bool value);

        private enum ShiftType
        {
            Zero,
            Peak,
            Custom
        }

        public delegate void TestDurationTimeUpHandler();

        private enum TestResult
        {
            /// <summary>
            /// None is the zero value, so an unset TestResult field defaults to None.
            /// </summary>
            None,
            Succeeded,
            Failed,
            Aborted,
        }
    }
}
