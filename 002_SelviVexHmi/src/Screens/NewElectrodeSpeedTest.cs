using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using Syncfusion.Drawing;

using Kernel.GlobalizationToolKit;
using Kernel.Message;

using CommonUtilities;

using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.ControlTypes;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Theme;

using ZedGraph;
using Syncfusion.Windows.Forms.Tools;
using System.Runtime.CompilerServices;
using Kernel.Message.Enums;
using Kernel.Message.Interfaces;
using ICSharpCode.SharpZipLib.Zip;
using HMI;

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// Screen used to run and analyse the electrode speed, gain, fast raise and valve tests
    /// </summary>
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        #region Class Internal Constants
        private const float _errorMaxValue = 10f; // When saving valve response from LogData to Analysis, a marker is used to represent the Error Maximum, which is set in this constant.
        private const float _errorMinValue = -10f; // When saving valve response from LogData to Analysis, a marker is used to represent the Error Minimum, which is set in this constant.
        private const float _voutMaxValue = 10000F; // When saving valve response from LogData to Analysis, a marker is used to represent the Vout Maximum, which is set in this constant.
        private const float _voutMinValue = -10000F; // When saving valve response from LogData to Analysis, a marker is used to represent the Vout Minimum, which is set in this constant.

        #endregion

        private string[] testsPaths;
        private double _TopLimPos;
        private double _BottomLimPos;

        private bool _InvertPosition;

        #region Class Internal Vars
        /// <summary>
        /// This constant matrix contains the data for Phases colors (first column) and Points Color (Second Column)
        /// </summary>
        private System.Drawing.Color[,] colors =
        {
            {
                FormStyle.ForegroundColor1,  // Phase1 - 0
                FormStyle.ForegroundColor3   // Phase1 - 0
            },
            {
                FormStyle.ForegroundColor2,  // Phase2 - 1
                FormStyle.ForegroundColor4   // Phase2 - 1
            },
            {
                FormStyle.ForegroundColor7,  // Phase3 - 2
                FormStyle.ForegroundColor5   // Phase3 - 2
            },
        };

        /// <summary>
        /// Used with the partial download setup feature of the Inputs Parameters class
        /// </summary>
        private SelviVex.Widgets.WorkingStateControl _workingCtrl;

        /// <summary>
        /// Mapping of packet variable names to their 0 based offsets. Used to partial download parameters
        /// associated with the real time values packet
        /// </summary>
        private Dictionary<string, int> _packVarNameToIndex;

        /// <summary>
        /// Mapping from the 0 based offsets of packet variables to its scaling factors
        /// </summary>
        private Dictionary<int, double> _packVarIndexToDiv;

        #endregion


        #region Speed Test
        /// <summary>
        /// Worker variable used by the speed test
        /// </summary>
        private BackgroundWorker _workerSpeedTest;

        #endregion

        #region Gain Test
        /// <summary>
        /// Worker variable used by the gain test
        /// </summary>
        private BackgroundWorker _workerGainTest;

        #endregion

        #region Valve Test
        /// <summary>
        /// Worker variable used by the valve test
        /// </summary>
        private BackgroundWorker _workerValveTest;

        #endregion

        #region Fast Raise Test
        private BackgroundWorker _workerFastRaiseTest;
        #endregion

        #region Session properties
        /// <summary>
        /// Compared in Activate against the next call to decide whether to dispatch again.
        /// </summary>
        private System.DateTime _activeStamp = System.DateTime.Now; // used to keep track of active usage
        /// <summary>
        /// Starts true, so the first Activate is governed only by the 700 ms window.
        /// </summary>
        private bool _active = true;  // flag indicates if screen is active
        #endregion

        #region Speed Test
        private short speedTestId;
        private Composite speedTestRunning;
        private Composite speedTestAnalysis_1;
        private Composite speedTestAnalysis_2;
        private Dictionary<string, string> speedTestYAxisNames = new Dictionary<string, string>();
        /// <summary>
        /// One entry per phase (index 0..2), holding the last shift applied to that phase's valve
        /// response curve.
        /// </summary>
        private int[] last_shift = new int[3] { 0, 0, 0 };
        /// <summary>
        /// Parallel to last_shift. "zero" is the starting shift type for all three phases, in line
        /// with the zero, peak and custom shift radio buttons.
        /// </summary>
        private string[] last_shiftType = new string[3] { "zero", "zero", "zero" };

        private short speedTestSamplingFreq;

        private string stPositionUnits;
        private string stSpeedUnits;

        private bool stForceReplace;

        #endregion

        #region Gain Test
        private bool gainTestZoomReset = false;
        private short gainTestId;
        private string gainT1ShaperType;
        private string gainT2ShaperType;
        private Composite gainTestRunning;
        private Composite gainTestAnalysis_1;
        private Composite gainTestAnalysis_2;
        private Dictionary<string, string> gainTestYAxisNames = new Dictionary<string, string>();

        private short gainTestSamplingFreq;

        private string gtPositionUnits;
        private string gtSpeedUnits;

        private bool gtForceReplace;

        #endregion

        #region Valve Test
        private bool valveTestZoomReset = false;
        private short valveTestId;
        private Composite valveTestRunning;
        private Composite valveTestAnalysis_1;
        private Composite valveTestAnalysis_2;
        private Dictionary<string, string> valveTestYAxisNames = new Dictionary<string, string>();

        private short valveTestSamplingFreq;
        private string vtPositionUnits;
        private string vtSpeedUnits;

        private bool vtForceReplace;
        #endregion

        #region Fast Raise Test
        private short fastRaiseTestId;
        private Composite fastRaiseTestRunning;
        private Composite fastRaiseTestAnalysis_1;
        private Composite fastRaiseTestAnalysis_2;
        private Dictionary<string, string> fastRaiseTestYAxisNames = new Dictionary<string, string>();
        private short fastRaiseTestSamplingFreq;

        private string frtPositionUnits;
        private string frtSpeedUnits;

        private bool frtForceReplace;
        #endregion

        #region Interface Members  (BaseScreen)
        /// <summary>
        /// This method load the screen project to the project library in the
        /// base class.
        /// </summary>
        public override void LoadProject()
        {
            // The screen uses the shared project instance; Dispose later walks the same instance's
            // Parameters.
            screenProject = SelviVex.Hmi.Screens.Project.NewElectrodeSpeedTest.Instance as IProject;
        }
        #endregion

        #region Interface Members
        /// <summary>
        /// Activate the current screen
        /// </summary>
        /// <returns></returns>
        public virtual void Activate()
        {
            // Sets as a visible screen. This screen only return false when it desires not to be shown.

            DateTime now = System.DateTime.Now;
            // Work out how long it has been since the previous Activate call, so that bursts of
            // activation requests close together can be told apart from a real return to the
            // screen.
            TimeSpan span = Times.GetTimeSpanDifference(now, _activeStamp);

            // Dispatch again only when the screen is flagged inactive or more than 700 ms have
            // passed since the last call. The stamp below is refreshed on every call, so a steady
            // stream of calls less than 700 ms apart never re-dispatches.
            if (!_active || Math.Abs(span.TotalMilliseconds) > 700)
            {
                // Logged only when the dispatch really happens, not on every Activate call.
                Logger.LogInfo(LogTag.HMI, string.Format("Screen [{0}] Activated", this.GetType().ToString()));

                // Dispatching on.
                _active = true;
                // The dispatch result decides visibility, so the screen stays hidden when
                // activation dispatch reports false.
                this.Visible = this.ActivatedDisPatch();
            }
            // Refreshed whether or not the dispatch ran. The 700 ms window is measured from the
            // latest call, not from the latest dispatch.
            _activeStamp = System.DateTime.Now;
        }

        /// <summary>
        /// Deactivate the screen
        /// </summary>
        public virtual void Deactivate()
        {
            // Visibility is the inverse of the deactivation result. The screen stays visible when
            // deactivation dispatch reports false.
            this.Visible = !this.DeactivatedDispatch();
        }
        #endregion

        #region IView Members

        /// <summary>
        /// This property return the screen Theme.
        /// </summary>
        /// <returns></returns>
        public ITheme GetTheme()
        {
            return new DefaultTheme(this);
        }

        #endregion

        #region Local CustomProperties
        /// <summary>
        /// Maps the speed test tab index to a letter: index 0 gives 'A' and index 1 gives 'B'. The
        /// setter is the exact inverse, so 'B' selects index 1.
        /// </summary>
        private char CurrentTabSpeedTest
        {
            get { return (char)((int)'A' + this.tabSpeedTest.SelectedIndex); }
            set { this.tabSpeedTest.SelectedIndex = (int)value - (int)'A'; }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor of class NewElectrodeSpeedTest
        /// </summary>
        public NewElectrodeSpeedTest() : base()
        {
            // Controls must exist before the status updates below touch them.
            InitializeComponent();
            UpdateGainTestStatus();
            UpdateSpeedTestStatus();
            UpdateFastRaiseTestStatus();


            // Workers stay null until Initialize runs, so code that runs before it must not use
            // them.
            this._workerSpeedTest = null;
            this._workerGainTest = null;
            this._workerValveTest = null;
            this._workerFastRaiseTest = null;
            
            // The speed test and fast raise test export buttons use their SaveAs handlers, while
            // gain and valve use plain export handlers.
            this.tbSpeedTest.FileMenu.ExportBtn.Click += ExportSpeedTestBtn_Click_SaveAs;
            this.tbSpeedTest.FileMenu.LoadBtn.Click += LoadSpeedTestBtn_Click;
            this.tbSpeedTest.FileMenu.SaveBtn.Click += SaveSpeedTestBtn_Click;

            this.tbGainTest.FileMenu.ExportBtn.Click += ExportGainTestBtn_Click;
            this.tbGainTest.FileMenu.LoadBtn.Click += LoadGainTestBtn_Click;
            this.tbGainTest.FileMenu.SaveBtn.Click += SaveGainTestBtn_Click;

            this.tbValveTest.FileMenu.ExportBtn.Click += ExportValveTestBtn_Click;
            this.tbValveTest.FileMenu.LoadBtn.Click += LoadValveTestBtn_Click;
            this.tbValveTest.FileMenu.SaveBtn.Click += SaveValveTestBtn_Click;

            this.tbFRTTest.FileMenu.ExportBtn.Click += ExportFRTTestBtn_Click_SaveAs;
            this.tbFRTTest.FileMenu.LoadBtn.Click += LoadFRTTestBtn_Click;
            this.tbFRTTest.FileMenu.SaveBtn.Click += SaveFRTTestBtn_Click;
        }


        #endregion

        ///<summary>
        /// The Dispose method performs application-defined tasks associated with
        /// freeing, releasing, or resetting unmanaged resources.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only on an explicit dispose, not from a finalizer.
            if (disposing)
            {
                Parameter parameter;
                if (components != null)
                {
                    components.Dispose();
                }

                // The project parameters belong to a static instance that outlives this screen.
                // Unhooking parameterOnUpdate keeps them from calling into a disposed screen.
                foreach (ParameterMap objParameterMap in Project.NewElectrodeSpeedTest.Instance.Parameters)
                {
                    parameter = objParameterMap.Parameter;
                    parameter.ParameterOnChange -= parameterOnUpdate;

                    // Pending configuration-change flags are cleared so they do not carry over to
                    // the next instance of the screen.
                    if (parameter.NeedsToChangeConfiguration())
                    {
                        parameter.NeedsToChangeConfiguration(false);
                    }
                }
            }
            // The base dispose always runs, whether or not disposing is set.
            base.Dispose(disposing);
        }

        #region Designer Variables
        private System.ComponentModel.IContainer components;
        private Syncfusion.Windows.Forms.Tools.TabControlAdv tabControlTest;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv xtraTabPage1;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv xtraTabPage2;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv xtraTabPage4;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv xtraTabPage3;
        private System.Windows.Forms.FlowLayoutPanel pnlTestsStatus;
        private SelviVex.Widgets.CustomLabel lblTestsStatus;
        private System.Windows.Forms.PictureBox picSTStatus;
        private System.Windows.Forms.PictureBox picGTStatus;
        private System.Windows.Forms.PictureBox picFRTStatus;
        private System.Windows.Forms.PictureBox picVTStatus;
        private Syncfusion.Windows.Forms.Tools.TabControlAdv tabSpeedTest;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabSTExecution;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabSTAnalysis;
        private SelviVex.Widgets.CustomPanel pnlSetUpSpeedTest;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label lblStatusPhase3a;
        private System.Windows.Forms.Label lblStatusPhase2a;
        private System.Windows.Forms.Label lblStatusPhase1a;
        private SelviVex.Hmi.Compounds.ToolBar tbSpeedTest;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplySpeedTestValveStatusPh3;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplySpeedTestValveStatusPh2;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplySpeedTestValveStatusPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplySTRegOutPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplySTRegOutPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplySTRegOutPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplySTElectrodeSpeedPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplySTElectrodeSpeedPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplySTElectrodeSpeedPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplySTElectrodePositionPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplySTElectrodePositionPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplySTElectrodePositionPh2;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label lblStatusPhase1;
        private System.Windows.Forms.Label lblStatusPhase2;
        private System.Windows.Forms.Label lblStatusPhase3;
        private SelviVex.Widgets.CustomPanel pnlSTConfig;
        private System.Windows.Forms.Label label9;
        private SelviVex.Widgets.Data.DataLed ledSTPermissivePh3;
        private SelviVex.Widgets.Data.DataLed ledSTPermissivePh2;
        private SelviVex.Widgets.Data.DataLed ledSTPermissivePh1;
        private SelviVex.Widgets.Data.NumericDisplay numericDisplay7;
        private SelviVex.Widgets.Data.DataLed ledSTIdAbortedPh3;
        private SelviVex.Widgets.Data.DataLed ledSTIdFailedPh3;
        private SelviVex.Widgets.Data.DataLed ledSTIdSucceededPh3;
        private SelviVex.Widgets.Data.DataLed ledSTIdExecutedPh3;
        private SelviVex.Widgets.Data.DataLed ledSTIdStartedPh3;
        private SelviVex.Widgets.Data.DataLed ledSTIdAbortedPh2;
        private SelviVex.Widgets.Data.DataLed ledSTIdFailedPh2;
        private SelviVex.Widgets.Data.DataLed ledSTIdSucceededPh2;
        private SelviVex.Widgets.Data.DataLed ledSTIdExecutedPh2;
        private SelviVex.Widgets.Data.DataLed ledSTIdStartedPh2;
        private SelviVex.Widgets.Data.DataLed ledSTIdAbortedPh1;
        private SelviVex.Widgets.Data.DataLed ledSTIdFailedPh1;
        private SelviVex.Widgets.Data.DataLed ledSTIdSucceededPh1;
        private SelviVex.Widgets.Data.DataLed ledSTIdExecutedPh1;
        private SelviVex.Widgets.Data.DataLed ledSTIdStartedPh1;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label87;
        private SelviVex.Widgets.CustomCheckBox ckbSpeedTestForPh3;
        private System.Windows.Forms.Label label88;
        private SelviVex.Widgets.CustomCheckBox ckbSpeedTestForPh2;
        private SelviVex.Widgets.Data.NumericInput btnSpeedTestFreq;
        private SelviVex.Widgets.CustomCheckBox ckbSpeedTestForPh1;
        private SelviVex.Widgets.Data.NumericInput btnSpeedTestAmpl;
        private SelviVex.Widgets.Data.NumericInput btnSpeedTestCycles;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label92;
        private SelviVex.Widgets.Data.NumericInput btnSpeedTestMaxTime;
        private SelviVex.Widgets.Data.NumericInput btnSpeedTestMinPos;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private SelviVex.Widgets.Data.NumericInput btnSpeedTestMaxPos;
        private System.Windows.Forms.Label label95;
        private SelviVex.Widgets.CustomButton btnSpeedTestStart;
        private SelviVex.Widgets.CustomButton btnSpeedTestStop;
        private SelviVex.Hmi.Compounds.TestPermissivesPanel pnlSTPermissives;
        private SelviVex.Widgets.CustomGroupBox gpbTrendings;
        private SelviVex.Widgets.CustomButton btnSTZoomV;
        private SelviVex.Widgets.CustomButton btnSTZoomH;
        private SelviVex.Widgets.CustomCheckBox ckbSTRegOut1;
        private SelviVex.Widgets.CustomCheckBox ckbSTRegOut3;
        private SelviVex.Widgets.CustomCheckBox ckbSTRegOut2;
        private System.Windows.Forms.Label lblSTRegulatorOut;
        private SelviVex.Widgets.CustomLabel customLabel66;
        private SelviVex.Widgets.CustomCheckBox ckbSTElectrodePos1;
        private SelviVex.Widgets.CustomCheckBox ckbSTElectrodePos3;
        private SelviVex.Widgets.CustomCheckBox ckbSTElectrodePos2;
        private System.Windows.Forms.Label lblSTElectrodePosition;
        private SelviVex.Widgets.CustomLabel customLabel46;
        private SelviVex.Widgets.CustomCheckBox ckbSTElectrodeSpeed1;
        private SelviVex.Widgets.CustomCheckBox ckbSTElectrodeSpeed3;
        private SelviVex.Widgets.CustomCheckBox ckbSTElectrodeSpeed2;
        private System.Windows.Forms.Label lblSTElectrodeSpeed;
        private SelviVex.Widgets.CustomLabel customLabel40;
        private SelviVex.Widgets.CustomButton btnSTUnzoomAll;
        private SelviVex.Widgets.CustomButton btnSTUnzoom;
        private SelviVex.Widgets.CustomButton btnSTScaling;
        private SelviVex.Widgets.Data.CustomZedGraph graphSpeedTestRT;
        private SelviVex.Widgets.CustomGroupBox customGroupBox2;
        private SelviVex.Widgets.CustomPanel customPanel12;
        private SelviVex.Widgets.CustomPanel pnlSTAnalysisHeader;
        private SelviVex.Widgets.Data.CustomZedGraph graphSTValveResp;
        private SelviVex.Widgets.CustomPanel pnlShiftOptions;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label115;
        private SelviVex.Widgets.CustomButton btnSTValveRespUnzoomAll;
        private SelviVex.Widgets.CustomPanel pnlSTShiftOptPh1;
        private SelviVex.Widgets.ArrowButton arwUpPh1;
        private SelviVex.Widgets.ArrowButton arwDownPh1;
        private SelviVex.Widgets.Data.NumericInput btnCustomShiftPh1;
        private SelviVex.Widgets.CustomRadioButton rdbZeroShiftPh1;
        private SelviVex.Widgets.CustomRadioButton rdbPeakShiftPh1;
        private SelviVex.Widgets.CustomRadioButton rdbCustomShiftPh1;
        private System.Windows.Forms.Label label110;
        private SelviVex.Widgets.CustomPanel pnlSTShiftOptPh2;
        private SelviVex.Widgets.ArrowButton arwUpPh2;
        private SelviVex.Widgets.ArrowButton arwDownPh2;
        private SelviVex.Widgets.CustomRadioButton rdbZeroShiftPh2;
        private SelviVex.Widgets.Data.NumericInput btnCustomShiftPh2;
        private SelviVex.Widgets.CustomRadioButton rdbPeakShiftPh2;
        private SelviVex.Widgets.CustomRadioButton rdbCustomShiftPh2;
        private System.Windows.Forms.Label label109;
        private SelviVex.Widgets.CustomButton btnSTValveRespClickZoom;
        private SelviVex.Widgets.CustomPanel pnlSTShiftOptPh3;
        private SelviVex.Widgets.ArrowButton arwUpPh3;
        private SelviVex.Widgets.ArrowButton arwDownPh3;
        private SelviVex.Widgets.Data.NumericInput btnCustomShiftPh3;
        private SelviVex.Widgets.CustomRadioButton rdbZeroShiftPh3;
        private SelviVex.Widgets.CustomRadioButton rdbPeakShiftPh3;
        private SelviVex.Widgets.CustomRadioButton rdbCustomShiftPh3;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label102;
        private SelviVex.Widgets.CustomPanel customPanel2;
        private SelviVex.Widgets.CustomLabel customLabel14;
        private SelviVex.Widgets.CustomCheckBox ckbSTAnalysisT2Ph3;
        private SelviVex.Widgets.CustomButton btnSTSaveAsT2;
        private SelviVex.Widgets.CustomCheckBox ckbSTAnalysisT2Ph2;
        private SelviVex.Widgets.CustomButton btnSTLoadT2;
        private SelviVex.Widgets.CustomCheckBox ckbSTAnalysisT2Ph1;
        private SelviVex.Widgets.Data.NumericDisplay lblSTMinSpeedT2Ph2;
        private SelviVex.Widgets.Data.NumericDisplay lblSTMinSpeedT2Ph1;
        private SelviVex.Widgets.CustomLabel lblST2Name;
        private SelviVex.Widgets.Data.NumericDisplay lblSTMaxSpeedT2Ph2;
        private SelviVex.Widgets.Data.NumericDisplay lblSTMaxSpeedT2Ph3;
        private SelviVex.Widgets.Data.NumericDisplay lblSTMaxSpeedT2Ph1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private SelviVex.Widgets.Data.NumericDisplay lblSTMinSpeedT2Ph3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label30;
        private SelviVex.Widgets.CustomPanel pnlAnalysisTest1;
        private SelviVex.Widgets.CustomButton btnSTLoadFromDate;
        private SelviVex.Widgets.CustomButton btnSTTrimT1;
        private SelviVex.Widgets.CustomLabel customLabel3;
        private SelviVex.Widgets.CustomCheckBox ckbSTAnalysisT1Ph3;
        private SelviVex.Widgets.CustomButton btnSTSaveAsT1;
        private SelviVex.Widgets.CustomCheckBox ckbSTAnalysisT1Ph2;
        private SelviVex.Widgets.CustomButton btnSTLoadT1;
        private SelviVex.Widgets.CustomCheckBox ckbSTAnalysisT1Ph1;
        private SelviVex.Widgets.Data.NumericDisplay lblSTMinSpeedT1Ph2;
        private SelviVex.Widgets.Data.NumericDisplay lblSTMinSpeedT1Ph1;
        private SelviVex.Widgets.CustomLabel lblST1Name;
        private SelviVex.Widgets.Data.NumericDisplay lblSTMaxSpeedT1Ph2;
        private SelviVex.Widgets.Data.NumericDisplay lblSTMaxSpeedT1Ph3;
        private SelviVex.Widgets.Data.NumericDisplay lblSTMaxSpeedT1Ph1;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label81;
        private SelviVex.Widgets.Data.NumericDisplay lblSTMinSpeedT1Ph3;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label78;
        private SelviVex.Widgets.CustomGroupBox customGroupBox6;
        private SelviVex.Widgets.CustomLabel lblSTAnalysisLogDataT2Name;
        private SelviVex.Widgets.CustomLabel lblSTAnalysisLogDataT1Name;
        private SelviVex.Widgets.Data.CustomZedGraph graphSpeedTestAnalysis;
        private SelviVex.Widgets.CustomButton btnSTAnalysisExport;
        private SelviVex.Widgets.CustomCheckBox ckbSTRegOut;
        private SelviVex.Widgets.CustomCheckBox ckbSTElectSpeed;
        private SelviVex.Widgets.CustomCheckBox ckbSTElectPos;
        private SelviVex.Widgets.CustomLabel customLabel30;
        private SelviVex.Widgets.CustomCheckBox ckbST_T2_Ph3;
        private SelviVex.Widgets.CustomCheckBox ckbST_T2_Ph2;
        private SelviVex.Widgets.CustomCheckBox ckbST_T2_Ph1;
        private SelviVex.Widgets.CustomLabel lblSTAnalysisLogDataT2Fake;
        private SelviVex.Widgets.CustomCheckBox ckbST_T1_Ph3;
        private SelviVex.Widgets.CustomCheckBox ckbST_T1_Ph2;
        private SelviVex.Widgets.CustomCheckBox ckbST_T1_Ph1;
        private SelviVex.Widgets.CustomLabel lblSTAnalysisLogDataT1Fake;
        private SelviVex.Widgets.CustomButton btnSTAnalysisUnzoomAll;
        private SelviVex.Widgets.CustomButton btnSTAnalysisUnzoom;
        private SelviVex.Widgets.CustomButton btnSTAnalysisScaling;
        private Syncfusion.Windows.Forms.Tools.TabControlAdv tabGainTest;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabGTExec;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabGTAnalysis;
        private SelviVex.Widgets.CustomGroupBox customGroupBox1;
        private SelviVex.Widgets.CustomButton btnGTZoomV;
        private SelviVex.Widgets.CustomButton btnGTZoomH;
        private SelviVex.Widgets.CustomCheckBox ckbGTRegOut1;
        private SelviVex.Widgets.CustomCheckBox ckbGTRegOut3;
        private SelviVex.Widgets.CustomCheckBox ckbGTRegOut2;
        private System.Windows.Forms.Label lblGTRegOut;
        private SelviVex.Widgets.CustomLabel customLabel57;
        private SelviVex.Widgets.CustomCheckBox ckbGTElectrodePos1;
        private SelviVex.Widgets.CustomCheckBox ckbGTElectrodePos3;
        private SelviVex.Widgets.CustomCheckBox ckbGTElectrodePos2;
        private System.Windows.Forms.Label lblGTElectrodePosition;
        private SelviVex.Widgets.CustomLabel customlabel59;
        private SelviVex.Widgets.CustomCheckBox ckbGTElectrodeSpeed1;
        private SelviVex.Widgets.CustomCheckBox ckbGTElectrodeSpeed3;
        private SelviVex.Widgets.CustomCheckBox ckbGTElectrodeSpeed2;
        private System.Windows.Forms.Label lblGTElectrodeSpeed;
        private SelviVex.Widgets.CustomLabel customLabel67;
        private SelviVex.Widgets.CustomButton btnGTUnzoomAll;
        private SelviVex.Widgets.CustomButton btnGTUnzoom;
        private SelviVex.Widgets.CustomButton btnGTScaling;
        private SelviVex.Widgets.Data.CustomZedGraph graphGainTestRT;
        private SelviVex.Widgets.CustomPanel pnlSetUpGainTest;
        private System.Windows.Forms.Label label118;
        private SelviVex.Widgets.CustomButton btnShaperProfile;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label55;
        private SelviVex.Hmi.Compounds.ToolBar tbGainTest;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyGainTestValveStatusPh3;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyGainTestValveStatusPh2;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyGainTestValveStatusPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyGTRegOutPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyGTRegOutPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyGTRegOutPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplyGTElectrodeSpeedPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyGTElectrodeSpeedPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyGTElectrodeSpeedPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplyGTElectrodePositionPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyGTElectrodePositionPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyGTElectrodePositionPh2;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label76;
        private SelviVex.Widgets.CustomPanel pnlGTConfig;
        private System.Windows.Forms.Label lblEstimatedTestTimeUnits;
        private System.Windows.Forms.Label lblEstimatedTestTime;
        private SelviVex.Widgets.Data.NumericDisplay dplyGTEstimatedTestTime;
        private System.Windows.Forms.Label lblGTMaxSteadyTimeUnits;
        private System.Windows.Forms.Label lblGTMaxSteadyTime;
        private SelviVex.Widgets.Data.NumericDisplay dplyGTMaxSteadyTime;
        private System.Windows.Forms.Label lblGTSpeedDurationMs;
        private SelviVex.Widgets.Data.NumericInput btnGTSpeedDurationMs;
        private System.Windows.Forms.Label label144;
        private SelviVex.Widgets.Data.NumericInput btnGTDwnDec;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Label label141;
        private SelviVex.Widgets.Data.NumericInput btnGTUpAcc;
        private SelviVex.Widgets.Data.NumericInput btnGTDwnAcc;
        private SelviVex.Widgets.Data.NumericInput btnGTUpDec;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Label label21;
        private SelviVex.Widgets.Data.DataLed ledGTPermissivePh3;
        private SelviVex.Widgets.Data.DataLed ledGTPermissivePh2;
        private SelviVex.Widgets.Data.DataLed ledGTPermissivePh1;
        private SelviVex.Widgets.Data.NumericDisplay numericDisplay8;
        private SelviVex.Widgets.Data.DataLed ledGTIdAbortedPh3;
        private SelviVex.Widgets.Data.DataLed ledGTIdFailedPh3;
        private SelviVex.Widgets.Data.DataLed ledGTIdSucceededPh3;
        private SelviVex.Widgets.Data.DataLed ledGTIdExecutedPh3;
        private SelviVex.Widgets.Data.DataLed ledGTIdStartedPh3;
        private SelviVex.Widgets.Data.DataLed ledGTIdAbortedPh2;
        private SelviVex.Widgets.Data.DataLed ledGTIdFailedPh2;
        private SelviVex.Widgets.Data.DataLed ledGTIdSucceededPh2;
        private SelviVex.Widgets.Data.DataLed ledGTIdExecutedPh2;
        private SelviVex.Widgets.Data.DataLed ledGTIdStartedPh2;
        private SelviVex.Widgets.Data.DataLed ledGTIdAbortedPh1;
        private SelviVex.Widgets.Data.DataLed ledGTIdFailedPh1;
        private SelviVex.Widgets.Data.DataLed ledGTIdSucceededPh1;
        private SelviVex.Widgets.Data.DataLed ledGTIdExecutedPh1;
        private SelviVex.Widgets.Data.DataLed ledGTIdStartedPh1;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label67;
        private SelviVex.Widgets.CustomButton btnGainTestStart;
        private SelviVex.Widgets.CustomCheckBox ckbGainTestForPh3;
        private System.Windows.Forms.Label label68;
        private SelviVex.Widgets.CustomCheckBox ckbGainTestForPh2;
        private SelviVex.Widgets.Data.NumericInput btnGTIniSpeed;
        private SelviVex.Widgets.CustomCheckBox ckbGainTestForPh1;
        private SelviVex.Widgets.Data.NumericInput btnGTSpeedDuration;
        private SelviVex.Widgets.Data.NumericInput btnGTSpeedInterval;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label lblGTSpeedDuration;
        private SelviVex.Widgets.Data.NumericInput btnGTMaxTime;
        private SelviVex.Widgets.Data.NumericInput btnGTMinPos;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label97;
        private SelviVex.Widgets.Data.NumericInput btnGTMaxPos;
        private System.Windows.Forms.Label label103;
        private SelviVex.Widgets.CustomButton btnGainTestStop;
        private SelviVex.Hmi.Compounds.TestPermissivesPanel pnlGTPermissives;
        private SelviVex.Widgets.CustomGroupBox customGroupBox5;
        private SelviVex.Widgets.CustomPanel pnlGTAnalysisHeader;
        private SelviVex.Widgets.CustomPanel customPanel4;
        private SelviVex.Widgets.CustomButton btnGTShaperT2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label49;
        private SelviVex.Widgets.Data.NumericDisplay lblGTMinSpeedT2Ph3;
        private SelviVex.Widgets.Data.NumericDisplay lblGTMaxSpeedT2Ph1;
        private SelviVex.Widgets.Data.NumericDisplay lblGTMaxSpeedT2Ph3;
        private SelviVex.Widgets.Data.NumericDisplay lblGTMaxSpeedT2Ph2;
        private SelviVex.Widgets.Data.NumericDisplay lblGTMinSpeedT2Ph1;
        private SelviVex.Widgets.Data.NumericDisplay lblGTMinSpeedT2Ph2;
        private SelviVex.Widgets.CustomButton btnGTSaveT2;
        private SelviVex.Widgets.CustomButton btnGTLoadT2;
        private System.Windows.Forms.ComboBox cmbGTStageT2;
        private SelviVex.Widgets.CustomLabel customLabel8;
        private SelviVex.Widgets.CustomCheckBox ckbGTAnalysisT2Ph3;
        private SelviVex.Widgets.CustomCheckBox ckbGTAnalysisT2Ph2;
        private SelviVex.Widgets.CustomCheckBox ckbGTAnalysisT2Ph1;
        private SelviVex.Widgets.CustomLabel customLabel37;
        private SelviVex.Widgets.CustomLabel lblGT2Name;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private SelviVex.Widgets.CustomPanel customPanel10;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label116;
        private SelviVex.Widgets.CustomButton btnGTRegRespUnzoomAll;
        private SelviVex.Widgets.CustomButton btnGTRegRespClickZoom;
        private SelviVex.Widgets.CustomButton btnGTValveRespUnzoomAll;
        private SelviVex.Widgets.CustomButton btnGTValveRespClickZoom;
        private SelviVex.Widgets.Data.CustomZedGraph graphGTValveResp;
        private SelviVex.Widgets.Data.CustomZedGraph graphGTRegulatorResp;
        private SelviVex.Widgets.CustomPanel customPanel3;
        private SelviVex.Widgets.CustomButton btnGTLoadFromDate;
        private SelviVex.Widgets.CustomButton btnGTTrimT1;
        private SelviVex.Widgets.CustomButton btnGTShaperT1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private SelviVex.Widgets.Data.NumericDisplay lblGTMinSpeedT1Ph3;
        private SelviVex.Widgets.Data.NumericDisplay lblGTMaxSpeedT1Ph1;
        private SelviVex.Widgets.Data.NumericDisplay lblGTMaxSpeedT1Ph3;
        private SelviVex.Widgets.Data.NumericDisplay lblGTMaxSpeedT1Ph2;
        private SelviVex.Widgets.Data.NumericDisplay lblGTMinSpeedT1Ph1;
        private SelviVex.Widgets.Data.NumericDisplay lblGTMinSpeedT1Ph2;
        private SelviVex.Widgets.CustomButton btnGTSaveT1;
        private SelviVex.Widgets.CustomButton btnGTLoadT1;
        private System.Windows.Forms.ComboBox cmbGTStageT1;
        private SelviVex.Widgets.CustomLabel lblShaperProfile;
        private SelviVex.Widgets.CustomCheckBox ckbGTAnalysisT1Ph3;
        private SelviVex.Widgets.CustomCheckBox ckbGTAnalysisT1Ph2;
        private SelviVex.Widgets.CustomCheckBox ckbGTAnalysisT1Ph1;
        private SelviVex.Widgets.CustomLabel customLabel15;
        private SelviVex.Widgets.CustomLabel lblGT1Name;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label20;
        private SelviVex.Widgets.CustomGroupBox customGroupBox4;
        private SelviVex.Widgets.CustomLabel lblGTAnalysisLogDataT2Name;
        private SelviVex.Widgets.CustomLabel lblGTAnalysisLogDataT1Name;
        private SelviVex.Widgets.Data.CustomZedGraph graphGainTestAnalysis;
        private SelviVex.Widgets.CustomButton btnGTAnalysisExport;
        private SelviVex.Widgets.CustomCheckBox ckbGTRegOut;
        private SelviVex.Widgets.CustomCheckBox ckbGTElectSpeed;
        private SelviVex.Widgets.CustomCheckBox ckbGTElectPos;
        private SelviVex.Widgets.CustomLabel customLabel5;
        private SelviVex.Widgets.CustomCheckBox ckbGT_T2_Ph3;
        private SelviVex.Widgets.CustomCheckBox ckbGT_T2_Ph2;
        private SelviVex.Widgets.CustomCheckBox ckbGT_T2_Ph1;
        private SelviVex.Widgets.CustomLabel lblGTAnalysisLogDataT2Fake;
        private SelviVex.Widgets.CustomCheckBox ckbGT_T1_Ph3;
        private SelviVex.Widgets.CustomCheckBox ckbGT_T1_Ph2;
        private SelviVex.Widgets.CustomCheckBox ckbGT_T1_Ph1;
        private SelviVex.Widgets.CustomLabel lblGTAnalysisLogDataT1Fake;
        private SelviVex.Widgets.CustomButton btnGTAnalysisUnzoomAll;
        private SelviVex.Widgets.CustomButton btnGTAnalysisUnzoom;
        private SelviVex.Widgets.CustomButton btnGTAnalysisScaling;
        private Syncfusion.Windows.Forms.Tools.TabControlAdv tabFRTest;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabExecution;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabAnalysis;
        private SelviVex.Widgets.CustomPanel pnlFRTSetUp;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lblFRTElectrodeStatusPh3;
        private System.Windows.Forms.Label lblFRTElectrodeStatusPh2;
        private System.Windows.Forms.Label lblFRTElectrodeStatusPh1;
        private SelviVex.Hmi.Compounds.ToolBar tbFRTTest;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyFRTElectrodeStatusPh3;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyFRTElectrodeStatusPh2;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyFRTElectrodeStatusPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyFRTRegOutPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyFRTRegOutPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyFRTRegOutPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplyFRTElectrodeSeedPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyFRTElectrodeSeedPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyFRTElectrodeSeedPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplyFRTElectrodePositionPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyFRTElectrodePositionPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyFRTElectrodePositionPh2;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label lblFRTElectrodePositionPh1;
        private System.Windows.Forms.Label lblFRTElectrodePositionPh2;
        private System.Windows.Forms.Label lblFRTElectrodePositionPh3;
        private SelviVex.Widgets.CustomPanel pnlFRTConfig;
        private SelviVex.Widgets.Data.NumericInput btnFRTTimeOn;
        private SelviVex.Widgets.Data.NumericInput btnFRTMaxPos;
        private SelviVex.Widgets.Data.NumericInput btnFRTMinPos;
        private System.Windows.Forms.Label label127;
        private SelviVex.Widgets.Data.DataLed ledFRTPermissivePh3;
        private SelviVex.Widgets.Data.DataLed ledFRTPermissivePh2;
        private SelviVex.Widgets.Data.DataLed ledFRTPermissivePh1;
        private SelviVex.Widgets.Data.NumericDisplay numericDisplay42;
        private SelviVex.Widgets.Data.DataLed ledFRTIdAbortedPh3;
        private SelviVex.Widgets.Data.DataLed ledFRTIdFailedPh3;
        private SelviVex.Widgets.Data.DataLed ledFRTIdSucceededPh3;
        private SelviVex.Widgets.Data.DataLed ledFRTIdExecutedPh3;
        private SelviVex.Widgets.Data.DataLed ledFRTIdStartedPh3;
        private SelviVex.Widgets.Data.DataLed ledFRTIdAbortedPh2;
        private SelviVex.Widgets.Data.DataLed ledFRTIdFailedPh2;
        private SelviVex.Widgets.Data.DataLed ledFRTIdSucceededPh2;
        private SelviVex.Widgets.Data.DataLed ledFRTIdExecutedPh2;
        private SelviVex.Widgets.Data.DataLed ledFRTIdStartedPh2;
        private SelviVex.Widgets.Data.DataLed ledFRTIdAbortedPh1;
        private SelviVex.Widgets.Data.DataLed ledFRTIdFailedPh1;
        private SelviVex.Widgets.Data.DataLed ledFRTIdSucceededPh1;
        private SelviVex.Widgets.Data.DataLed ledFRTIdExecutedPh1;
        private SelviVex.Widgets.Data.DataLed ledFRTIdStartedPh1;
        private System.Windows.Forms.Label label128;
        private SelviVex.Widgets.CustomCheckBox ckbFastRaiseTestForPh3;
        private SelviVex.Widgets.CustomCheckBox ckbFastRaiseTestForPh2;
        private SelviVex.Widgets.CustomCheckBox ckbFastRaiseTestForPh1;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Label label139;
        private SelviVex.Widgets.CustomButton btnFRTStart;
        private SelviVex.Widgets.CustomButton btnFRTStop;
        private SelviVex.Hmi.Compounds.TestPermissivesPanel pnlFRTPermissives;
        private SelviVex.Widgets.CustomGroupBox customGroupBox10;
        private SelviVex.Widgets.CustomButton btnFRTZoomV;
        private SelviVex.Widgets.CustomButton btnFRTZoomH;
        private SelviVex.Widgets.CustomCheckBox ckbFRTRegOut1;
        private SelviVex.Widgets.CustomCheckBox ckbFRTRegOut3;
        private SelviVex.Widgets.CustomCheckBox ckbFRTRegOut2;
        private System.Windows.Forms.Label lblFRTFastRaise;
        private SelviVex.Widgets.CustomLabel customLabel6;
        private SelviVex.Widgets.CustomCheckBox ckbFRTElectrodePos1;
        private SelviVex.Widgets.CustomCheckBox ckbFRTElectrodePos3;
        private SelviVex.Widgets.CustomCheckBox ckbFRTElectrodePos2;
        private System.Windows.Forms.Label lblFRTElectrodePosition;
        private SelviVex.Widgets.CustomLabel customLabel7;
        private SelviVex.Widgets.CustomCheckBox ckbFRTElectrodeSpeed1;
        private SelviVex.Widgets.CustomCheckBox ckbFRTElectrodeSpeed3;
        private SelviVex.Widgets.CustomCheckBox ckbFRTElectrodeSpeed2;
        private System.Windows.Forms.Label lblFRTElectrodeSpeed;
        private SelviVex.Widgets.CustomLabel customLabel9;
        private SelviVex.Widgets.CustomButton btnFRTUnzoomAll;
        private SelviVex.Widgets.CustomButton btnFRTUnzoom;
        private SelviVex.Widgets.CustomButton btnFRTScaling;
        private SelviVex.Widgets.Data.CustomZedGraph graphFastRaiseTestRT;
        private SelviVex.Widgets.CustomGroupBox customGroupBox12;
        private SelviVex.Widgets.CustomPanel customPanel11;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeSST2Ph3;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeSST2Ph2;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeSST2Ph1;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeCycleT2Ph3;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeCycleT2Ph2;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeCycleT2Ph1;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeMaxSpeedT2Ph3;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeMaxSpeedT2Ph2;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeMaxSpeedT2Ph1;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label129;
        private SelviVex.Widgets.Data.NumericDisplay lblFRTSSSpeedT2Ph2;
        private SelviVex.Widgets.Data.NumericDisplay lblFRTSSSpeedT2Ph3;
        private SelviVex.Widgets.Data.NumericDisplay lblFRTSSSpeedT2Ph1;
        private System.Windows.Forms.Label label130;
        private SelviVex.Widgets.Data.NumericDisplay lblFRTMaxSpeedT2Ph2;
        private SelviVex.Widgets.Data.NumericDisplay lblFRTMaxSpeedT2Ph3;
        private SelviVex.Widgets.Data.NumericDisplay lblFRTMaxSpeedT2Ph1;
        private System.Windows.Forms.Label label131;
        private SelviVex.Widgets.CustomLabel customLabel13;
        private SelviVex.Widgets.CustomCheckBox ckbFRTAnalysisT2Ph3;
        private SelviVex.Widgets.CustomButton btnFRTSaveAsT2;
        private SelviVex.Widgets.CustomCheckBox ckbFRTAnalysisT2Ph2;
        private SelviVex.Widgets.CustomButton btnFRTLoadT2;
        private SelviVex.Widgets.CustomCheckBox ckbFRTAnalysisT2Ph1;
        private SelviVex.Widgets.CustomLabel lblFRTNameT2;
        private SelviVex.Widgets.CustomPanel pnlFRTAnalysisHeader;
        private SelviVex.Widgets.CustomPanel customPanel13;
        private SelviVex.Widgets.CustomButton btnFRLoadFromDate;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeSST1Ph3;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeSST1Ph2;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeSST1Ph1;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeCycleT1Ph3;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeCycleT1Ph2;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeCycleT1Ph1;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeMaxSpeedT1Ph3;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeMaxSpeedT1Ph2;
        private SelviVex.Widgets.Data.StringDisplay lblFRTTimeMaxSpeedT1Ph1;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label41;
        private SelviVex.Widgets.Data.NumericDisplay lblFRTSSSpeedT1Ph2;
        private SelviVex.Widgets.Data.NumericDisplay lblFRTSSSpeedT1Ph3;
        private SelviVex.Widgets.Data.NumericDisplay lblFRTSSSpeedT1Ph1;
        private System.Windows.Forms.Label label40;
        private SelviVex.Widgets.CustomLabel customLabel16;
        private SelviVex.Widgets.CustomCheckBox ckbFRTAnalysisT1Ph3;
        private SelviVex.Widgets.CustomButton btnFRTSaveAsT1;
        private SelviVex.Widgets.CustomCheckBox ckbFRTAnalysisT1Ph2;
        private SelviVex.Widgets.CustomButton btnFRTLoadT1;
        private SelviVex.Widgets.CustomCheckBox ckbFRTAnalysisT1Ph1;
        private SelviVex.Widgets.CustomLabel lblFRTNameT1;
        private SelviVex.Widgets.Data.NumericDisplay lblFRTMaxSpeedT1Ph2;
        private SelviVex.Widgets.Data.NumericDisplay lblFRTMaxSpeedT1Ph3;
        private SelviVex.Widgets.Data.NumericDisplay lblFRTMaxSpeedT1Ph1;
        private System.Windows.Forms.Label label145;
        private SelviVex.Widgets.CustomGroupBox customGroupBox11;
        private SelviVex.Widgets.CustomLabel lblFRTAnalysisLogDataT2Name;
        private SelviVex.Widgets.CustomLabel lblFRTAnalysisLogDataT1Name;
        private SelviVex.Widgets.Data.CustomZedGraph graphFRTAnalysis;
        private SelviVex.Widgets.CustomButton btnFRTAnalysisExport;
        private SelviVex.Widgets.CustomCheckBox ckbFRTFastRaise;
        private SelviVex.Widgets.CustomCheckBox ckbFRTElectSpeed;
        private SelviVex.Widgets.CustomCheckBox ckbFRTElectPos;
        private SelviVex.Widgets.CustomLabel customLabel10;
        private SelviVex.Widgets.CustomCheckBox ckbFRT_T2_Ph3;
        private SelviVex.Widgets.CustomCheckBox ckbFRT_T2_Ph2;
        private SelviVex.Widgets.CustomCheckBox ckbFRT_T2_Ph1;
        private SelviVex.Widgets.CustomLabel lblFRTAnalysisLogDataT2Fake;
        private SelviVex.Widgets.CustomCheckBox ckbFRT_T1_Ph3;
        private SelviVex.Widgets.CustomCheckBox ckbFRT_T1_Ph2;
        private SelviVex.Widgets.CustomCheckBox ckbFRT_T1_Ph1;
        private SelviVex.Widgets.CustomLabel lblFRTAnalysisLogDataT1Fake;
        private SelviVex.Widgets.CustomButton btnFRTAnalysisUnzoomAll;
        private SelviVex.Widgets.CustomButton btnFRTAnalysisUnzoom;
        private SelviVex.Widgets.CustomButton btnFRTAnalysisScaling;
        private Syncfusion.Windows.Forms.Tools.TabControlAdv tabValveTest;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabVTExec;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabVTAnalysis;
        private SelviVex.Widgets.CustomPanel pnlSetUpValveTest;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label25;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyVTElectrodeStatusPh3;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyVTElectrodeStatusPh2;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyVTElectrodeStatusPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyVTRegOutPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyVTRegOutPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyVTRegOutPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplyVTElectrodeSpeedPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyVTElectrodeSpeedPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyVTElectrodeSpeedPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplyVTElectrodePositionPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyVTElectrodePositionPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyVTElectrodePositionPh2;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label45;
        private SelviVex.Hmi.Compounds.ToolBar tbValveTest;
        private SelviVex.Widgets.CustomPanel pnlVTConfig;
        private SelviVex.Widgets.Data.NumericDisplay dplyVTNumSteps2;
        private SelviVex.Widgets.Data.NumericDisplay dplyVTNumSteps;
        private SelviVex.Widgets.Data.NumericDisplay dplyVTIdentifier;
        private SelviVex.Widgets.Data.DataLed ledVTIdAbortedPh3;
        private SelviVex.Widgets.Data.DataLed ledVTIdFailedPh3;
        private SelviVex.Widgets.Data.DataLed ledVTIdSucceededPh3;
        private SelviVex.Widgets.Data.DataLed ledVTIdExecutedPh3;
        private SelviVex.Widgets.Data.DataLed ledVTIdStartedPh3;
        private SelviVex.Widgets.Data.DataLed ledVTIdAbortedPh2;
        private SelviVex.Widgets.Data.DataLed ledVTIdFailedPh2;
        private SelviVex.Widgets.Data.DataLed ledVTIdSucceededPh2;
        private SelviVex.Widgets.Data.DataLed ledVTIdExecutedPh2;
        private SelviVex.Widgets.Data.DataLed ledVTIdStartedPh2;
        private SelviVex.Widgets.Data.DataLed ledVTIdAbortedPh1;
        private SelviVex.Widgets.Data.DataLed ledVTIdFailedPh1;
        private SelviVex.Widgets.Data.DataLed ledVTIdSucceededPh1;
        private SelviVex.Widgets.Data.DataLed ledVTIdExecutedPh1;
        private SelviVex.Widgets.Data.DataLed ledVTIdStartedPh1;
        private SelviVex.Widgets.CustomButton btnValveTestStart;
        private SelviVex.Widgets.Data.NumericInput btnVTDuration14;
        private SelviVex.Widgets.Data.NumericInput btnVTAmplitude14;
        private SelviVex.Widgets.CustomLabel customLabel47;
        private SelviVex.Widgets.Data.NumericInput btnVTDuration13;
        private SelviVex.Widgets.Data.NumericInput btnVTAmplitude13;
        private SelviVex.Widgets.CustomLabel customLabel48;
        private SelviVex.Widgets.Data.NumericInput btnVTDuration12;
        private SelviVex.Widgets.Data.NumericInput btnVTAmplitude12;
        private SelviVex.Widgets.CustomLabel customLabel33;
        private SelviVex.Widgets.Data.NumericInput btnVTDuration11;
        private SelviVex.Widgets.Data.NumericInput btnVTAmplitude11;
        private SelviVex.Widgets.CustomLabel customLabel39;
        private SelviVex.Widgets.Data.NumericInput btnVTDuration10;
        private SelviVex.Widgets.Data.NumericInput btnVTAmplitude10;
        private SelviVex.Widgets.CustomLabel customLabel49;
        private SelviVex.Widgets.Data.NumericInput btnVTDuration9;
        private SelviVex.Widgets.Data.NumericInput btnVTAmplitude9;
        private SelviVex.Widgets.CustomLabel customLabel50;
        private SelviVex.Widgets.Data.NumericInput btnVTDuration8;
        private SelviVex.Widgets.Data.NumericInput btnVTAmplitude8;
        private SelviVex.Widgets.CustomLabel customLabel52;
        private SelviVex.Widgets.Data.NumericInput btnVTDuration7;
        private SelviVex.Widgets.Data.NumericInput btnVTAmplitude7;
        private SelviVex.Widgets.CustomLabel customLabel53;
        private SelviVex.Widgets.Data.NumericInput btnVTDuration6;
        private SelviVex.Widgets.Data.NumericInput btnVTAmplitude6;
        private SelviVex.Widgets.CustomLabel customLabel54;
        private SelviVex.Widgets.Data.NumericInput btnVTDuration5;
        private SelviVex.Widgets.Data.NumericInput btnVTAmplitude5;
        private SelviVex.Widgets.CustomLabel customLabel55;
        private SelviVex.Widgets.Data.NumericInput btnVTDuration4;
        private SelviVex.Widgets.Data.NumericInput btnVTAmplitude4;
        private SelviVex.Widgets.CustomLabel customLabel56;
        private SelviVex.Widgets.Data.NumericInput btnVTDuration3;
        private SelviVex.Widgets.Data.NumericInput btnVTAmplitude3;
        private SelviVex.Widgets.CustomLabel customLabel58;
        private SelviVex.Widgets.Data.NumericInput btnVTDuration2;
        private SelviVex.Widgets.Data.NumericInput btnVTAmplitude2;
        private SelviVex.Widgets.CustomLabel customLabel60;
        private SelviVex.Widgets.CustomLabel customLabel61;
        private SelviVex.Widgets.CustomLabel customLabel62;
        private SelviVex.Widgets.CustomLabel customLabel63;
        private SelviVex.Widgets.Data.NumericInput btnVTDuration1;
        private SelviVex.Widgets.Data.NumericInput btnVTAmplitude1;
        private SelviVex.Widgets.CustomLabel customLabel64;
        private System.Windows.Forms.Label label8;
        private SelviVex.Widgets.CustomCheckBox ckbValveTestForPh3;
        private SelviVex.Widgets.CustomCheckBox ckbValveTestForPh2;
        private SelviVex.Widgets.CustomCheckBox ckbValveTestForPh1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private SelviVex.Widgets.Data.NumericInput btnVTMaxTime;
        private SelviVex.Widgets.Data.NumericInput btnVTMinPos;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private SelviVex.Widgets.Data.NumericInput btnVTMaxPos;
        private System.Windows.Forms.Label label44;
        private SelviVex.Widgets.CustomButton btnValveTestStop;
        private System.Windows.Forms.Label label101;
        private SelviVex.Widgets.Data.DataLed ledVTPermissivePh3;
        private SelviVex.Widgets.Data.DataLed ledVTPermissivePh2;
        private SelviVex.Widgets.Data.DataLed ledVTPermissivePh1;
        private SelviVex.Hmi.Compounds.TestPermissivesPanel pnlVTPermissives;
        private SelviVex.Widgets.CustomGroupBox customGroupBox8;
        private SelviVex.Widgets.CustomCheckBox ckbVTElectrodoSpeed1;
        private SelviVex.Widgets.CustomCheckBox ckbVTElectrodoSpeed3;
        private SelviVex.Widgets.CustomCheckBox ckbVTElectrodoSpeed2;
        private System.Windows.Forms.Label lblVTElectrodeSpeed;
        private SelviVex.Widgets.CustomLabel customLabel11;
        private SelviVex.Widgets.CustomButton btnVTZoomV;
        private SelviVex.Widgets.CustomButton btnVTZoomH;
        private SelviVex.Widgets.CustomCheckBox ckbVTRegOut1;
        private SelviVex.Widgets.CustomCheckBox ckbVTRegOut3;
        private SelviVex.Widgets.CustomCheckBox ckbVTRegOut2;
        private System.Windows.Forms.Label lblVTRegOut;
        private SelviVex.Widgets.CustomLabel lblx3;
        private SelviVex.Widgets.CustomCheckBox ckbVTElectrodoPos1;
        private SelviVex.Widgets.CustomCheckBox ckbVTElectrodoPos3;
        private SelviVex.Widgets.CustomCheckBox ckbVTElectrodoPos2;
        private System.Windows.Forms.Label lblVTElectrodePos;
        private SelviVex.Widgets.CustomLabel lblx2;
        private SelviVex.Widgets.CustomCheckBox ckbVTImpedance1;
        private SelviVex.Widgets.CustomCheckBox ckbVTImpedance3;
        private SelviVex.Widgets.CustomCheckBox ckbVTImpedance2;
        private System.Windows.Forms.Label lblVTImpedance;
        private SelviVex.Widgets.CustomLabel lblx1;
        private SelviVex.Widgets.CustomButton btnVTUnzoomAll;
        private SelviVex.Widgets.CustomButton btnVTUnzoom;
        private SelviVex.Widgets.CustomButton btnVTScaling;
        private SelviVex.Widgets.Data.CustomZedGraph graphValveTestRT;
        private SelviVex.Widgets.CustomGroupBox customGroupBox7;
        private SelviVex.Widgets.CustomCheckBox ckbVTElectSpeed;
        private SelviVex.Widgets.CustomCheckBox ckbVTRegOut;
        private SelviVex.Widgets.CustomCheckBox ckbVTElectPos;
        private SelviVex.Widgets.CustomCheckBox ckbVTImpedance;
        private SelviVex.Widgets.CustomLabel customLabel17;
        private System.Windows.Forms.Label lblNotice;
        private SelviVex.Widgets.CustomButton btnVTAnalysisExport;
        private SelviVex.Widgets.CustomButton btnVTAnalysisUnzoomAll;
        private SelviVex.Widgets.CustomButton btnVTAnalysisUnzoom;
        private SelviVex.Widgets.CustomButton btnVTAnalysisScaling;
        private SelviVex.Widgets.Data.CustomZedGraph graphValveTestAnalysis;
        private SelviVex.Widgets.CustomPanel pnlVTAnalisisHeader;
        private SelviVex.Widgets.CustomPanel customPanel5;
        private SelviVex.Widgets.CustomButton btnVTLoadFromDate;
        private SelviVex.Widgets.CustomLabel customLabel42;
        private SelviVex.Widgets.CustomCheckBox ckbVTAnalysisT1Ph3;
        private SelviVex.Widgets.CustomButton btnVTSaveT1;
        private SelviVex.Widgets.CustomCheckBox ckbVTAnalysisT1Ph2;
        private SelviVex.Widgets.CustomButton btnVTLoadT1;
        private SelviVex.Widgets.CustomCheckBox ckbVTAnalysisT1Ph1;
        private SelviVex.Widgets.CustomLabel lblVT1Name;
        private SelviVex.Widgets.CustomPanel customPanel6;
        private SelviVex.Widgets.CustomLabel customLabel44;
        private SelviVex.Widgets.CustomCheckBox ckbVTAnalysisT2Ph3;
        private SelviVex.Widgets.CustomButton btnVTSaveT2;
        private SelviVex.Widgets.CustomCheckBox ckbVTAnalysisT2Ph2;
        private SelviVex.Widgets.CustomButton btnVTLoadT2;
        private SelviVex.Widgets.CustomCheckBox ckbVTAnalysisT2Ph1;
        private SelviVex.Widgets.CustomLabel lblVT2Name;
        private SelviVex.Widgets.Data.DataHolder dhGainTestTimeStamp;
        private System.Windows.Forms.Timer tmrTestDuration;
        private SelviVex.Widgets.Data.DataHolder dhGTShaperT1;
        private SelviVex.Widgets.Data.DataHolder dhGTShaperT2;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ImageList imageList;
        private SelviVex.Widgets.Data.DataHolder dataHolderDrivesBased;
        private SelviVex.Widgets.Data.DataHolder dhGainTestModelVersion;
        private System.Windows.Forms.ListBox lstSTParamsT1;
        private System.Windows.Forms.ListBox lstSTParamsT2;
        private System.Windows.Forms.ListBox lstGTParamsT2;
        private System.Windows.Forms.ListBox lstGTParamsT1;
        private System.Windows.Forms.ListBox lstFRTParamsT2;
        private System.Windows.Forms.ListBox lstFRTParamsT1;
        private System.Windows.Forms.ListBox lstVTParamsT1;
        private System.Windows.Forms.ListBox lstVTParamsT2;
        private SelviVex.Widgets.Data.DataHolder dhFurnaceType;
        private SelviVex.Widgets.Data.DataHolder dhUserPreferences;
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// This method is necesary in order to initialize the visual
        /// elements of the screen
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewElectrodeSpeedTest));
            this.components = new System.ComponentModel.Container();
            this.tabControlTest = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.xtraTabPage1 = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.tabSpeedTest = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabSTExecution = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.tabSTAnalysis = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.xtraTabPage2 = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.tabGainTest = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabGTExec = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.tabGTAnalysis = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.xtraTabPage4 = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.tabFRTest = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabExecution = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.tabAnalysis = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.xtraTabPage3 = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.tabValveTest = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabVTExec = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.tabVTAnalysis = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.pnlTestsStatus = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTestsStatus = new SelviVex.Widgets.CustomLabel();
            this.picSTStatus = new System.Windows.Forms.PictureBox();
            this.picGTStatus = new System.Windows.Forms.PictureBox();
            this.picFRTStatus = new System.Windows.Forms.PictureBox();
            this.picVTStatus = new System.Windows.Forms.PictureBox();
            this.dhGainTestTimeStamp = new SelviVex.Widgets.Data.DataHolder();
            this.tmrTestDuration = new System.Windows.Forms.Timer(this.components);
            this.dhGTShaperT1 = new SelviVex.Widgets.Data.DataHolder();
            this.dhGTShaperT2 = new SelviVex.Widgets.Data.DataHolder();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.dataHolderDrivesBased = new SelviVex.Widgets.Data.DataHolder();
            this.dhGainTestModelVersion = new SelviVex.Widgets.Data.DataHolder();
            this.dhUserPreferences = new SelviVex.Widgets.Data.DataHolder();
            this.dhFurnaceType = new SelviVex.Widgets.Data.DataHolder();



            ((System.ComponentModel.ISupportInitialize)(this.tabControlTest)).BeginInit();
            this.tabControlTest.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.tabSpeedTest.SuspendLayout();
            this.tabSTExecution.SuspendLayout();
            this.tbSpeedTest.SuspendLayout();
            this.pnlSetUpSpeedTest.SuspendLayout();
            this.pnlSTConfig.SuspendLayout();
            this.pnlSTPermissives.SuspendLayout();
            this.gpbTrendings.SuspendLayout();
            this.tabSTAnalysis.SuspendLayout();
            this.pnlSTAnalysisHeader.SuspendLayout();
            this.pnlAnalysisTest1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphSpeedTestAnalysis)).BeginInit();
            this.customGroupBox6.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.tabGainTest.SuspendLayout();
            this.tabGTExec.SuspendLayout();
            this.tbGainTest.SuspendLayout();
            this.pnlSetUpGainTest.SuspendLayout();
            this.pnlGTConfig.SuspendLayout();
            this.pnlGTPermissives.SuspendLayout();
            this.tabGTAnalysis.SuspendLayout();
            this.pnlGTAnalysisHeader.SuspendLayout();
            this.customPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphGainTestAnalysis)).BeginInit();
            this.customGroupBox4.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.tabFRTest.SuspendLayout();
            this.tabExecution.SuspendLayout();
            this.tbFRTTest.SuspendLayout();
            this.pnlFRTSetUp.SuspendLayout();
            this.pnlFRTConfig.SuspendLayout();
            this.pnlFRTPermissives.SuspendLayout();
            this.tabAnalysis.SuspendLayout();
            this.pnlFRTAnalysisHeader.SuspendLayout();
            this.customPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphFRTAnalysis)).BeginInit();
            this.customGroupBox11.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.tabValveTest.SuspendLayout();
            this.tabVTExec.SuspendLayout();
            this.tbValveTest.SuspendLayout();
            this.pnlSetUpValveTest.SuspendLayout();
            this.pnlVTConfig.SuspendLayout();
            this.pnlVTPermissives.SuspendLayout();
            this.tabVTAnalysis.SuspendLayout();
            this.pnlVTAnalisisHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphValveTestAnalysis)).BeginInit();
            this.customPanel5.SuspendLayout();
            this.customPanel6.SuspendLayout();
            this.pnlTestsStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSTStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGTStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFRTStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVTStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlTest
            // 
            this.tabControlTest.BorderSize = 1;
            this.tabControlTest.Controls.Add(this.xtraTabPage1);
            this.tabControlTest.Controls.Add(this.xtraTabPage2);
            this.tabControlTest.Controls.Add(this.xtraTabPage4);
            this.tabControlTest.Controls.Add(this.xtraTabPage3);
            this.tabControlTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlTest.ItemSize = new System.Drawing.Size(170, 45);
            this.tabControlTest.Location = new System.Drawing.Point(0, 25);
            this.tabControlTest.Name = "tabControlTest";
            this.tabControlTest.SelectedIndex = 0;
            this.tabControlTest.SelectedOverlayColor = System.Drawing.Color.White;
            this.tabControlTest.Size = new System.Drawing.Size(1024, 615);
            this.tabControlTest.TabIndex = 0;
            this.tabControlTest.VisualStyle = ((Syncfusion.Windows.Forms.Tools.TabRendererFlags)(((Syncfusion.Windows.Forms.Tools.TabRendererFlags.SwitchShapeOnBoldState | Syncfusion.Windows.Forms.Tools.TabRendererFlags.EnableBoldStyle) 
            | Syncfusion.Windows.Forms.Tools.TabRendererFlags.AtTopBackgroundAlwaysEnd)));
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPage1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.xtraTabPage1.Controls.Add(this.tabSpeedTest);
            this.xtraTabPage1.Location = new System.Drawing.Point(1, 46);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.xtraTabPage1.ShowToolTip = false;
            this.xtraTabPage1.Size = new System.Drawing.Size(1022, 568);
            this.xtraTabPage1.TabIndex = 1;
            this.xtraTabPage1.Text = "Speed Test";
            this.xtraTabPage1.ThemesEnabled = false;
            // 
            // tabSpeedTest
            // 
            this.tabSpeedTest.BorderSize = 1;
            this.tabSpeedTest.Controls.Add(this.tabSTExecution);
            this.tabSpeedTest.Controls.Add(this.tabSTAnalysis);
            this.tabSpeedTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSpeedTest.ItemSize = new System.Drawing.Size(120, 40);
            this.tabSpeedTest.Location = new System.Drawing.Point(0, 0);
            this.tabSpeedTest.Name = "tabSpeedTest";
            this.tabSpeedTest.SelectedIndex = 1;
            this.tabSpeedTest.SelectedOverlayColor = System.Drawing.Color.Transparent;
            this.tabSpeedTest.Size = new System.Drawing.Size(1019, 565);
            this.tabSpeedTest.SquareStyle = true;
            this.tabSpeedTest.TabIndex = 0;
            // 
            // tabSTExecution
            // 
            this.tabSTExecution.AutoScroll = true;
            this.tabSTExecution.BackColor = System.Drawing.SystemColors.Control;
            this.tabSTExecution.BaseColor = System.Drawing.SystemColors.Control;
            this.tabSTExecution.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.tabSTExecution.Controls.Add(this.tbSpeedTest);
            this.tabSTExecution.Controls.Add(this.pnlSetUpSpeedTest);
            this.tabSTExecution.HighLightColor = System.Drawing.SystemColors.Window;
            this.tabSTExecution.Location = new System.Drawing.Point(1, 41);
            this.tabSTExecution.Name = "tabSTExecution";
            this.tabSTExecution.ShowCloseButton = true;
            this.tabSTExecution.ShowToolTip = false;
            this.tabSTExecution.Size = new System.Drawing.Size(1017, 523);
            this.tabSTExecution.TabIndex = 179;
            this.tabSTExecution.Text = "Execution";
            this.tabSTExecution.ThemeStyle.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabSTExecution.ThemeStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabSTExecution.ThemeStyle.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabSTExecution.ThemeStyle.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabSTExecution.ThemeStyle.BorderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(167)))), ((int)(((byte)(230)))));
            this.tabSTExecution.ThemeStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(167)))), ((int)(((byte)(230)))));
            this.tabSTExecution.ThemeStyle.ForeColor1 = System.Drawing.Color.Black;
            this.tabSTExecution.ThemeStyle.ForeColor2 = System.Drawing.Color.Black;
            this.tabSTExecution.ThemeStyle.ForeColor3 = System.Drawing.Color.Black;
            this.tabSTExecution.ThemeStyle.ForeColor4 = System.Drawing.Color.Black;
            // 
            // tabSTAnalysis
            // 
            this.tabSTAnalysis.AutoScroll = true;
            this.tabSTAnalysis.BackColor = System.Drawing.SystemColors.Control;
            this.tabSTAnalysis.BaseColor = System.Drawing.SystemColors.Control;
            this.tabSTAnalysis.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.tabSTAnalysis.Controls.Add(this.pnlSTAnalysisHeader);
            this.tabSTAnalysis.Controls.Add(this.graphSpeedTestAnalysis);
            this.tabSTAnalysis.Controls.Add(this.customGroupBox6);
            this.tabSTAnalysis.HighLightColor = System.Drawing.SystemColors.Window;
            this.tabSTAnalysis.Location = new System.Drawing.Point(1, 41);
            this.tabSTAnalysis.Name = "tabSTAnalysis";
            this.tabSTAnalysis.ShowCloseButton = true;
            this.tabSTAnalysis.ShowToolTip = false;
            this.tabSTAnalysis.Size = new System.Drawing.Size(774, 461);
            this.tabSTAnalysis.TabIndex = 180;
            this.tabSTAnalysis.Text = "Analysis";
            this.tabSTAnalysis.ThemeStyle.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabSTAnalysis.ThemeStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabSTAnalysis.ThemeStyle.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabSTAnalysis.ThemeStyle.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabSTAnalysis.ThemeStyle.BorderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(167)))), ((int)(((byte)(230)))));
            this.tabSTAnalysis.ThemeStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(167)))), ((int)(((byte)(230)))));
            this.tabSTAnalysis.ThemeStyle.ForeColor1 = System.Drawing.Color.Black;
            this.tabSTAnalysis.ThemeStyle.ForeColor2 = System.Drawing.Color.Black;
            this.tabSTAnalysis.ThemeStyle.ForeColor3 = System.Drawing.Color.Black;
            this.tabSTAnalysis.ThemeStyle.ForeColor4 = System.Drawing.Color.Black;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPage2.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.xtraTabPage2.Controls.Add(this.tabGainTest);
            this.xtraTabPage2.Location = new System.Drawing.Point(1, 46);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Padding = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.xtraTabPage2.ShowToolTip = false;
            this.xtraTabPage2.Size = new System.Drawing.Size(1022, 568);
            this.xtraTabPage2.TabIndex = 0;
            this.xtraTabPage2.Text = "Gain Test";
            this.xtraTabPage2.ThemesEnabled = false;
            // 
            // tabGainTest
            // 
            this.tabGainTest.BorderSize = 1;
            this.tabGainTest.Controls.Add(this.tabGTExec);
            this.tabGainTest.Controls.Add(this.tabGTAnalysis);
            this.tabGainTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGainTest.ItemSize = new System.Drawing.Size(120, 40);
            this.tabGainTest.Location = new System.Drawing.Point(0, 0);
            this.tabGainTest.Name = "tabGainTest";
            this.tabGainTest.SelectedIndex = 1;
            this.tabGainTest.SelectedOverlayColor = System.Drawing.Color.Transparent;
            this.tabGainTest.Size = new System.Drawing.Size(1019, 565);
            this.tabGainTest.SquareStyle = true;
            this.tabGainTest.TabIndex = 0;
            // 
            // tabGTExec
            // 
            this.tabGTExec.AutoScroll = true;
            this.tabGTExec.BackColor = System.Drawing.SystemColors.Control;
            this.tabGTExec.BaseColor = System.Drawing.SystemColors.Control;
            this.tabGTExec.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.tabGTExec.Controls.Add(this.tbGainTest);
            this.tabGTExec.Controls.Add(this.pnlSetUpGainTest);
            this.tabGTExec.HighLightColor = System.Drawing.SystemColors.Window;
            this.tabGTExec.Location = new System.Drawing.Point(1, 41);
            this.tabGTExec.Name = "tabGTExec";
            this.tabGTExec.ShowCloseButton = true;
            this.tabGTExec.ShowToolTip = false;
            this.tabGTExec.Size = new System.Drawing.Size(1017, 523);
            this.tabGTExec.TabIndex = 179;
            this.tabGTExec.Text = "Execution";
            this.tabGTExec.ThemeStyle.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabGTExec.ThemeStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabGTExec.ThemeStyle.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabGTExec.ThemeStyle.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabGTExec.ThemeStyle.BorderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(167)))), ((int)(((byte)(230)))));
            this.tabGTExec.ThemeStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(167)))), ((int)(((byte)(230)))));
            this.tabGTExec.ThemeStyle.ForeColor1 = System.Drawing.Color.Black;
            this.tabGTExec.ThemeStyle.ForeColor2 = System.Drawing.Color.Black;
            this.tabGTExec.ThemeStyle.ForeColor3 = System.Drawing.Color.Black;
            this.tabGTExec.ThemeStyle.ForeColor4 = System.Drawing.Color.Black;
            // 
            // tabGTAnalysis
            // 
            this.tabGTAnalysis.AutoScroll = true;
            this.tabGTAnalysis.BackColor = System.Drawing.SystemColors.Control;
            this.tabGTAnalysis.BaseColor = System.Drawing.SystemColors.Control;
            this.tabGTAnalysis.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.tabGTAnalysis.Controls.Add(this.pnlGTAnalysisHeader);
            this.tabGTAnalysis.Controls.Add(this.graphGainTestAnalysis);
            this.tabGTAnalysis.Controls.Add(this.customGroupBox4);
            this.tabGTAnalysis.HighLightColor = System.Drawing.SystemColors.Window;
            this.tabGTAnalysis.Location = new System.Drawing.Point(1, 41);
            this.tabGTAnalysis.Name = "tabGTAnalysis";
            this.tabGTAnalysis.ShowCloseButton = true;
            this.tabGTAnalysis.ShowToolTip = false;
            this.tabGTAnalysis.Size = new System.Drawing.Size(774, 461);
            this.tabGTAnalysis.TabIndex = 180;
            this.tabGTAnalysis.Text = "Analysis";
            this.tabGTAnalysis.ThemeStyle.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabGTAnalysis.ThemeStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabGTAnalysis.ThemeStyle.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabGTAnalysis.ThemeStyle.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabGTAnalysis.ThemeStyle.BorderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(167)))), ((int)(((byte)(230)))));
            this.tabGTAnalysis.ThemeStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(167)))), ((int)(((byte)(230)))));
            this.tabGTAnalysis.ThemeStyle.ForeColor1 = System.Drawing.Color.Black;
            this.tabGTAnalysis.ThemeStyle.ForeColor2 = System.Drawing.Color.Black;
            this.tabGTAnalysis.ThemeStyle.ForeColor3 = System.Drawing.Color.Black;
            this.tabGTAnalysis.ThemeStyle.ForeColor4 = System.Drawing.Color.Black;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPage4.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.xtraTabPage4.Controls.Add(this.tabFRTest);
            this.xtraTabPage4.Location = new System.Drawing.Point(1, 46);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Padding = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.xtraTabPage4.ShowToolTip = false;
            this.xtraTabPage4.Size = new System.Drawing.Size(1022, 568);
            this.xtraTabPage4.TabIndex = 3;
            this.xtraTabPage4.Text = "Fast Raise Test";
            this.xtraTabPage4.ThemesEnabled = false;
            // 
            // tabFRTest
            // 
            this.tabFRTest.BorderSize = 1;
            this.tabFRTest.Controls.Add(this.tabExecution);
            this.tabFRTest.Controls.Add(this.tabAnalysis);
            this.tabFRTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFRTest.ItemSize = new System.Drawing.Size(120, 40);
            this.tabFRTest.Location = new System.Drawing.Point(0, 0);
            this.tabFRTest.Name = "tabFRTest";
            this.tabFRTest.SelectedIndex = 1;
            this.tabFRTest.SelectedOverlayColor = System.Drawing.Color.Transparent;
            this.tabFRTest.Size = new System.Drawing.Size(1019, 565);
            this.tabFRTest.SquareStyle = true;
            this.tabFRTest.TabIndex = 0;
            // 
            // tabExecution
            // 
            this.tabExecution.AutoScroll = true;
            this.tabExecution.BackColor = System.Drawing.SystemColors.Control;
            this.tabExecution.BaseColor = System.Drawing.SystemColors.Control;
            this.tabExecution.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.tabExecution.Controls.Add(this.tbFRTTest);
            this.tabExecution.Controls.Add(this.pnlFRTSetUp);
            this.tabExecution.HighLightColor = System.Drawing.SystemColors.Window;
            this.tabExecution.Location = new System.Drawing.Point(1, 41);
            this.tabExecution.Name = "tabExecution";
            this.tabExecution.ShowCloseButton = true;
            this.tabExecution.ShowToolTip = false;
            this.tabExecution.Size = new System.Drawing.Size(1017, 523);
            this.tabExecution.TabIndex = 179;
            this.tabExecution.Text = "Execution";
            this.tabExecution.ThemeStyle.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabExecution.ThemeStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabExecution.ThemeStyle.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabExecution.ThemeStyle.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabExecution.ThemeStyle.BorderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(167)))), ((int)(((byte)(230)))));
            this.tabExecution.ThemeStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(167)))), ((int)(((byte)(230)))));
            this.tabExecution.ThemeStyle.ForeColor1 = System.Drawing.Color.Black;
            this.tabExecution.ThemeStyle.ForeColor2 = System.Drawing.Color.Black;
            this.tabExecution.ThemeStyle.ForeColor3 = System.Drawing.Color.Black;
            this.tabExecution.ThemeStyle.ForeColor4 = System.Drawing.Color.Black;
            // 
            // tabAnalysis
            // 
            this.tabAnalysis.BackColor = System.Drawing.SystemColors.Control;
            this.tabAnalysis.BaseColor = System.Drawing.SystemColors.Control;
            this.tabAnalysis.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.tabAnalysis.Controls.Add(this.pnlFRTAnalysisHeader);
            this.tabAnalysis.Controls.Add(this.graphFRTAnalysis);
            this.tabAnalysis.Controls.Add(this.customGroupBox11);
            this.tabAnalysis.HighLightColor = System.Drawing.SystemColors.Window;
            this.tabAnalysis.Location = new System.Drawing.Point(1, 41);
            this.tabAnalysis.Name = "tabAnalysis";
            this.tabAnalysis.ShowCloseButton = true;
            this.tabAnalysis.ShowToolTip = false;
            this.tabAnalysis.Size = new System.Drawing.Size(774, 461);
            this.tabAnalysis.TabIndex = 180;
            this.tabAnalysis.Text = "Analysis";
            this.tabAnalysis.ThemeStyle.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabAnalysis.ThemeStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabAnalysis.ThemeStyle.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabAnalysis.ThemeStyle.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabAnalysis.ThemeStyle.BorderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(167)))), ((int)(((byte)(230)))));
            this.tabAnalysis.ThemeStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(167)))), ((int)(((byte)(230)))));
            this.tabAnalysis.ThemeStyle.ForeColor1 = System.Drawing.Color.Black;
            this.tabAnalysis.ThemeStyle.ForeColor2 = System.Drawing.Color.Black;
            this.tabAnalysis.ThemeStyle.ForeColor3 = System.Drawing.Color.Black;
            this.tabAnalysis.ThemeStyle.ForeColor4 = System.Drawing.Color.Black;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPage3.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.xtraTabPage3.Controls.Add(this.tabValveTest);
            this.xtraTabPage3.Location = new System.Drawing.Point(1, 46);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Padding = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.xtraTabPage3.ShowToolTip = false;
            this.xtraTabPage3.Size = new System.Drawing.Size(1022, 568);
            this.xtraTabPage3.TabIndex = 2;
            this.xtraTabPage3.Text = "Valve Test";
            this.xtraTabPage3.ThemesEnabled = false;
            // 
            // tabValveTest
            // 
            this.tabValveTest.BorderSize = 1;
            this.tabValveTest.Controls.Add(this.tabVTExec);
            this.tabValveTest.Controls.Add(this.tabVTAnalysis);
            this.tabValveTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabValveTest.ItemSize = new System.Drawing.Size(120, 40);
            this.tabValveTest.Location = new System.Drawing.Point(0, 0);
            this.tabValveTest.Name = "tabValveTest";
            this.tabValveTest.SelectedIndex = 1;
            this.tabValveTest.SelectedOverlayColor = System.Drawing.Color.Transparent;
            this.tabValveTest.Size = new System.Drawing.Size(1019, 565);
            this.tabValveTest.SquareStyle = true;
            this.tabValveTest.TabIndex = 0;
            // 
            // tabVTExec
            // 
            this.tabVTExec.AutoScroll = true;
            this.tabVTExec.BackColor = System.Drawing.SystemColors.Control;
            this.tabVTExec.BaseColor = System.Drawing.SystemColors.Control;
            this.tabVTExec.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.tabVTExec.Controls.Add(this.tbValveTest);
            this.tabVTExec.Controls.Add(this.pnlSetUpValveTest);
            this.tabVTExec.HighLightColor = System.Drawing.SystemColors.Window;
            this.tabVTExec.Location = new System.Drawing.Point(1, 41);
            this.tabVTExec.Name = "tabVTExec";
            this.tabVTExec.ShowCloseButton = true;
            this.tabVTExec.ShowToolTip = false;
            this.tabVTExec.Size = new System.Drawing.Size(1017, 523);
            this.tabVTExec.TabIndex = 0;
            this.tabVTExec.Text = "Execution";
            this.tabVTExec.ThemeStyle.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabVTExec.ThemeStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabVTExec.ThemeStyle.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabVTExec.ThemeStyle.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabVTExec.ThemeStyle.BorderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(167)))), ((int)(((byte)(230)))));
            this.tabVTExec.ThemeStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(167)))), ((int)(((byte)(230)))));
            this.tabVTExec.ThemeStyle.ForeColor1 = System.Drawing.Color.Black;
            this.tabVTExec.ThemeStyle.ForeColor2 = System.Drawing.Color.Black;
            this.tabVTExec.ThemeStyle.ForeColor3 = System.Drawing.Color.Black;
            this.tabVTExec.ThemeStyle.ForeColor4 = System.Drawing.Color.Black;
            // 
            // tabVTAnalysis
            // 
            this.tabVTAnalysis.AutoScroll = true;
            this.tabVTAnalysis.BackColor = System.Drawing.SystemColors.Control;
            this.tabVTAnalysis.BaseColor = System.Drawing.SystemColors.Control;
            this.tabVTAnalysis.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.tabVTAnalysis.Controls.Add(this.pnlVTAnalisisHeader);
            this.tabVTAnalysis.Controls.Add(this.graphValveTestAnalysis);
            this.tabVTAnalysis.Controls.Add(this.customGroupBox7);
            this.tabVTAnalysis.HighLightColor = System.Drawing.SystemColors.Window;
            this.tabVTAnalysis.Location = new System.Drawing.Point(1, 41);
            this.tabVTAnalysis.Name = "tabVTAnalysis";
            this.tabVTAnalysis.ShowCloseButton = true;
            this.tabVTAnalysis.ShowToolTip = false;
            this.tabVTAnalysis.Size = new System.Drawing.Size(774, 461);
            this.tabVTAnalysis.TabIndex = 180;
            this.tabVTAnalysis.Text = "Analysis";
            this.tabVTAnalysis.ThemeStyle.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabVTAnalysis.ThemeStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabVTAnalysis.ThemeStyle.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabVTAnalysis.ThemeStyle.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.tabVTAnalysis.ThemeStyle.BorderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(167)))), ((int)(((byte)(230)))));
            this.tabVTAnalysis.ThemeStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(167)))), ((int)(((byte)(230)))));
            this.tabVTAnalysis.ThemeStyle.ForeColor1 = System.Drawing.Color.Black;
            this.tabVTAnalysis.ThemeStyle.ForeColor2 = System.Drawing.Color.Black;
            this.tabVTAnalysis.ThemeStyle.ForeColor3 = System.Drawing.Color.Black;
            this.tabVTAnalysis.ThemeStyle.ForeColor4 = System.Drawing.Color.Black;
            // 
            // pnlTestsStatus
            // 
            this.pnlTestsStatus.AutoSize = true;
            this.pnlTestsStatus.BackColor = System.Drawing.SystemColors.ControlText;
            this.pnlTestsStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTestsStatus.Controls.Add(this.lblTestsStatus);
            this.pnlTestsStatus.Controls.Add(this.picSTStatus);
            this.pnlTestsStatus.Controls.Add(this.picGTStatus);
            this.pnlTestsStatus.Controls.Add(this.picFRTStatus);
            this.pnlTestsStatus.Controls.Add(this.picVTStatus);
            this.pnlTestsStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTestsStatus.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlTestsStatus.Location = new System.Drawing.Point(0, 0);
            this.pnlTestsStatus.Name = "pnlTestsStatus";
            this.pnlTestsStatus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.pnlTestsStatus.Size = new System.Drawing.Size(68, 548);
            this.pnlTestsStatus.TabIndex = 1;
            // 
            // lblTestsStatus
            // 
            this.lblTestsStatus.BackColor = System.Drawing.Color.Black;
            this.lblTestsStatus.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblTestsStatus.Location = new System.Drawing.Point(0, 0);
            this.lblTestsStatus.Margin = new System.Windows.Forms.Padding(0);
            this.lblTestsStatus.Name = "lblTestsStatus";
            this.lblTestsStatus.Size = new System.Drawing.Size(86, 160);
            this.lblTestsStatus.TabIndex = 0;
            this.lblTestsStatus.Text = "TEST SELECTION";
            this.lblTestsStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTestsStatus.TextStyle = SelviVex.Widgets.CustomLabel.TextStyles.Normal;
            this.lblTestsStatus.WaterStyle = SelviVex.Widgets.CustomLabel.WaterStyles.Normal;
            this.lblTestsStatus.WordWrap = true;
            // 
            // picSTStatus
            // 
            this.picSTStatus.BackColor = System.Drawing.SystemColors.ControlText;
            this.picSTStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSTStatus.Location = new System.Drawing.Point(0, 160);
            this.picSTStatus.Margin = new System.Windows.Forms.Padding(0);
            this.picSTStatus.Name = "picSTStatus";
            this.picSTStatus.Size = new System.Drawing.Size(68, 95);
            this.picSTStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSTStatus.TabIndex = 32;
            this.picSTStatus.TabStop = false;
            this.picSTStatus.Tag = "Speed Test";
            this.picSTStatus.Click += new System.EventHandler(this.pic_Click);
            // 
            // picGTStatus
            // 
            this.picGTStatus.BackColor = System.Drawing.Color.Black;
            this.picGTStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picGTStatus.Location = new System.Drawing.Point(0, 255);
            this.picGTStatus.Margin = new System.Windows.Forms.Padding(0);
            this.picGTStatus.Name = "picGTStatus";
            this.picGTStatus.Size = new System.Drawing.Size(68, 95);
            this.picGTStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picGTStatus.TabIndex = 31;
            this.picGTStatus.TabStop = false;
            this.picGTStatus.Tag = "Gain Test";
            this.picGTStatus.Click += new System.EventHandler(this.pic_Click);
            // 
            // picFRTStatus
            // 
            this.picFRTStatus.BackColor = System.Drawing.Color.Black;
            this.picFRTStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFRTStatus.Location = new System.Drawing.Point(0, 350);
            this.picFRTStatus.Margin = new System.Windows.Forms.Padding(0);
            this.picFRTStatus.Name = "picFRTStatus";
            this.picFRTStatus.Size = new System.Drawing.Size(68, 95);
            this.picFRTStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFRTStatus.TabIndex = 33;
            this.picFRTStatus.TabStop = false;
            this.picFRTStatus.Tag = "Fast Raise Test";
            this.picFRTStatus.Click += new System.EventHandler(this.pic_Click);
            // 
            // picVTStatus
            // 
            this.picVTStatus.BackColor = System.Drawing.Color.Black;
            this.picVTStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picVTStatus.Location = new System.Drawing.Point(0, 445);
            this.picVTStatus.Margin = new System.Windows.Forms.Padding(0);
            this.picVTStatus.Name = "picVTStatus";
            this.picVTStatus.Size = new System.Drawing.Size(68, 95);
            this.picVTStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picVTStatus.TabIndex = 30;
            this.picVTStatus.TabStop = false;
            this.picVTStatus.Tag = "Valve Test";
            this.picVTStatus.Click += new System.EventHandler(this.pic_Click);
            // 
            // dhGainTestTimeStamp
            // 
            this.dhGainTestTimeStamp.Addressee = Kernel.Message.Enums.Publisher.HmiModelFacade;
            // 
            // tmrTestDuration
            // 
            this.tmrTestDuration.Interval = 333;
            this.tmrTestDuration.Tick += new System.EventHandler(this.UpdateTestDuration);
            // 
            // dhGTShaperT1
            // 
            this.dhGTShaperT1.Addressee = Kernel.Message.Enums.Publisher.HmiModelFacade;
            this.dhGTShaperT1.Variables.Add("CurrentShaper");
            this.dhGTShaperT1.Value += new Kernel.Message.ValueHandler(this.dhGTShaperT1_Value);
            // 
            // dhGTShaperT2
            // 
            this.dhGTShaperT2.Addressee = Kernel.Message.Enums.Publisher.HmiModelFacade;
            this.dhGTShaperT2.Variables.Add("CurrentShaper");
            this.dhGTShaperT2.Value += new Kernel.Message.ValueHandler(this.dhGTShaperT2_Value);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Check");
            // 
            // dataHolderDrivesBased
            // 
            this.dataHolderDrivesBased.Addressee = Kernel.Message.Enums.Publisher.HmiModelFacade;
            this.dataHolderDrivesBased.Variables.Add("DrivesBased");
            this.dataHolderDrivesBased.Value += new Kernel.Message.ValueHandler(this.dataHolderDrivesBased_Value);
            // 
            // dhGainTestModelVersion
            // 
            this.dhGainTestModelVersion.Addressee = Kernel.Message.Enums.Publisher.HmiModelFacade;
            this.dhGainTestModelVersion.Variables.Add("VersionDW");
            this.dhGainTestModelVersion.Variables.Add("VersionGen");
            this.dhGainTestModelVersion.Variables.Add("VersionRef");
            // 
            // dhFurnaceType
            // 
            this.dhFurnaceType.Addressee = Kernel.Message.Enums.Publisher.HmiModelFacade;
            this.dhFurnaceType.Variables.Add("FurnaceType");
            this.dhFurnaceType.Value += new Kernel.Message.ValueHandler(this.dhFurnaceType_Value);
            // 
            // dhUserPreferences
            // 
            this.dhUserPreferences.Addressee = Kernel.Message.Enums.Publisher.HmiModelFacade;
            this.dhUserPreferences.Variables.Add("UsersPreferences");
            // 
            // NewElectrodeSpeedTest
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tabControlTest);
            this.Controls.Add(this.pnlTestsStatus);
            this.Name = "NewElectrodeSpeedTest";
            this.Size = new System.Drawing.Size(1024, 640);
            this.Scroll += new System.Windows.Forms.ScrollEventHandler(this.OnScroll);
            this.Controls.SetChildIndex(this.pnlTestsStatus, 0);
            this.Controls.SetChildIndex(this.tabControlTest, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlTest)).EndInit();
            this.tabControlTest.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.tabSpeedTest.ResumeLayout(false);
            this.tabSTExecution.ResumeLayout(false);
            this.tbSpeedTest.ResumeLayout(false);
            this.tbSpeedTest.PerformLayout();
            this.pnlSetUpSpeedTest.ResumeLayout(false);
            this.pnlSetUpSpeedTest.PerformLayout();
            this.pnlSTConfig.ResumeLayout(false);
            this.pnlSTConfig.PerformLayout();
            this.pnlSTPermissives.ResumeLayout(false);
            this.gpbTrendings.ResumeLayout(false);
            this.gpbTrendings.PerformLayout();
            this.tabSTAnalysis.ResumeLayout(false);
            this.pnlSTAnalysisHeader.ResumeLayout(false);
            this.pnlSTAnalysisHeader.PerformLayout();
            this.pnlAnalysisTest1.ResumeLayout(false);
            this.pnlAnalysisTest1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphSpeedTestAnalysis)).EndInit();
            this.customGroupBox6.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.tabGainTest.ResumeLayout(false);
            this.tabGTExec.ResumeLayout(false);
            this.tbGainTest.ResumeLayout(false);
            this.tbGainTest.PerformLayout();
            this.pnlSetUpGainTest.ResumeLayout(false);
            this.pnlSetUpGainTest.PerformLayout();
            this.pnlGTConfig.ResumeLayout(false);
            this.pnlGTConfig.PerformLayout();
            this.pnlGTPermissives.ResumeLayout(false);
            this.tabGTAnalysis.ResumeLayout(false);
            this.pnlGTAnalysisHeader.ResumeLayout(false);
            this.pnlGTAnalysisHeader.PerformLayout();
            this.customPanel3.ResumeLayout(false);
            this.customPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphGainTestAnalysis)).EndInit();
            this.customGroupBox4.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.tabFRTest.ResumeLayout(false);
            this.tabExecution.ResumeLayout(false);
            this.tbFRTTest.ResumeLayout(false);
            this.tbFRTTest.PerformLayout();
            this.pnlFRTSetUp.ResumeLayout(false);
            this.pnlFRTSetUp.PerformLayout();
            this.pnlFRTConfig.ResumeLayout(false);
            this.pnlFRTConfig.PerformLayout();
            this.pnlFRTPermissives.ResumeLayout(false);
            this.tabAnalysis.ResumeLayout(false);
            this.pnlFRTAnalysisHeader.ResumeLayout(false);
            this.pnlFRTAnalysisHeader.PerformLayout();
            this.customPanel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.graphFRTAnalysis)).EndInit();
            this.customGroupBox11.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.tabValveTest.ResumeLayout(false);
            this.tabVTExec.ResumeLayout(false);
            this.tbValveTest.ResumeLayout(false);
            this.tbValveTest.PerformLayout();
            this.pnlSetUpValveTest.ResumeLayout(false);
            this.pnlSetUpValveTest.PerformLayout();
            this.pnlVTConfig.ResumeLayout(false);
            this.pnlVTConfig.PerformLayout();
            this.pnlVTPermissives.ResumeLayout(false);
            this.tabVTAnalysis.ResumeLayout(false);
            this.pnlVTAnalisisHeader.ResumeLayout(false);
            this.pnlVTAnalisisHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphValveTestAnalysis)).EndInit();
            this.customPanel5.ResumeLayout(false);
            this.customPanel6.ResumeLayout(false);
            this.customPanel6.PerformLayout();
            this.pnlTestsStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSTStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGTStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFRTStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVTStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Miscellaneous

        private bool TestScreenActive()
        {
            bool isActive = false;
            int index = 0;

            try
            {
                // The outer tab order comes from the Controls.Add order, not from each page's
                // TabIndex: 0 speed, 1 gain, 2 fast raise, 3 valve. Inner index 0 is the Execution
                // page of each test, so this is true only while an Execution page is showing.
                isActive = (tabControlTest.SelectedIndex == 0 &&
                            tabSpeedTest.SelectedIndex == 0) ||
                           (tabControlTest.SelectedIndex == 1 &&
                            tabGainTest.SelectedIndex == 0) ||
                           (tabControlTest.SelectedIndex == 2 &&
                            tabFRTest.SelectedIndex == 0) ||
                           (tabControlTest.SelectedIndex == 3 &&
                            tabValveTest.SelectedIndex == 0);
            }
            catch (Exception ex)
            {
                Kernel.Message.Message.Logger.LogError(LogTag.USER, string.Format("TestScreenActive expetion [tabControlTest.SelectedIndex {0}][tabSpeedTest.SelectedIndex {1}]", index, tabSpeedTest.SelectedIndex));
            }
            return isActive;
        }

        private bool TestInProgress()
        {
            // A test counts as running if any of its four running composites exists and reports
            // IsRunning. Null composites are treated as not running.
            bool status = (speedTestRunning != null && speedTestRunning.IsRunning) ||
                          (gainTestRunning != null && gainTestRunning.IsRunning) ||
                          (valveTestRunning != null && valveTestRunning.IsRunning) ||
                          (fastRaiseTestRunning != null && fastRaiseTestRunning.IsRunning);

            return (status);
        }

        private bool TestInDataAnalysis()
        {
            // Same check over both analysis slots (test 1 and test 2) of every test type.
            bool status = (speedTestAnalysis_1 != null && speedTestAnalysis_1.IsRunning) ||
                          (speedTestAnalysis_2 != null && speedTestAnalysis_2.IsRunning) ||
                          (gainTestAnalysis_1 != null && gainTestAnalysis_1.IsRunning) ||
                          (gainTestAnalysis_2 != null && gainTestAnalysis_2.IsRunning) ||
                          (valveTestAnalysis_1 != null && valveTestAnalysis_1.IsRunning) ||
                          (valveTestAnalysis_2 != null && valveTestAnalysis_2.IsRunning) ||
                          (fastRaiseTestAnalysis_1 != null && fastRaiseTestAnalysis_1.IsRunning) ||
                          (fastRaiseTestAnalysis_2 != null && fastRaiseTestAnalysis_2.IsRunning);

            return (status);
        }

        #endregion

        #region Initial Setup
        /// <summary>
        /// Intentionally empty. Setup work is done in Initialize instead.
        /// </summary>
        protected override void InitialSetup()
        {
        }


        protected override void Initialize()
        {
            // The base initialization runs before the gain test poll and worker creation below.
            base.Initialize();
            // Polls the gain test model variables. The variable set depends on paremetersOld, so
            // that flag should already reflect the loaded parameters.
            UpdateGainTestings();
            // The workers are created here rather than in the constructor, which leaves them null.
            // Each call builds fresh workers with their DoWork handlers attached once.
            this._workerSpeedTest = new BackgroundWorker();
            this._workerSpeedTest.DoWork += new DoWorkEventHandler(WorkerSpeedTest_DoWork);
            this._workerGainTest = new BackgroundWorker();
            this._workerGainTest.DoWork += new DoWorkEventHandler(WorkerGainTest_DoWork);
            this._workerValveTest = new BackgroundWorker();
            this._workerValveTest.DoWork += new DoWorkEventHandler(WorkerValveTest_DoWork);
            this._workerFastRaiseTest = new BackgroundWorker();
            this._workerFastRaiseTest.DoWork += new DoWorkEventHandler(WorkerFastRaiseTest_DoWork);


        }
        #endregion
        #region Speed Test Local

        /// <summary>
        /// Speed test reset controls
        /// </summary>
        private void SpeedTestResetControls()
        {
            // Text is cleared to empty rather than zero, so a reset display does not look like a
            // real reading.
            dplySTIdentifier.Text = "";
            dplySTNumSteps.Text = "";

            dplySTElectrodeStatusPh1.Text = "";
            dplySTRegOutPh1.Text = "";
            dplySTElectrodeSpeedPh1.Text = "";
            dplySTElectrodePositionPh1.Text = "";

            dplySTElectrodeStatusPh2.Text = "";
            dplySTRegOutPh2.Text = "";
            dplySTElectrodeSpeedPh2.Text = "";
            dplySTElectrodePositionPh2.Text = "";

            dplySTElectrodeStatusPh3.Text = "";
            dplySTRegOutPh3.Text = "";
            dplySTElectrodeSpeedPh3.Text = "";
            dplySTElectrodePositionPh3.Text = "";
        }

        #endregion

        #region Gain Test Local
        //
        // Hace un update en los datos del ultimo Gain Test realizado
        //
        private void UpdateGainTestings()
        {
            // The poll transaction is cleared first so that repeated calls replace the variable
            // list instead of appending duplicates.
            dhGainTestModelVersion.PollTransaction.ClearVariables();
            // Old parameter sets have no GTHydrationSpeedMMPM. This list is the same as the one
            // below minus the three hydration variables.
            if (paremetersOld)
            {
                dhGainTestModelVersion.PollTransaction.AddVariables(new string[] { "GTStagingInfoT1", "GTStagingInfoT2",
                                                      "GTDTimeT1", "GTDateT1", 
                                                      "GTDTimeT2", "GTDateT2",
                                                      "GTAssumedShaper",                //// Speed Test and Valve Test Info tooltips
                                                      "GTDTimeMaxSpeedT1", "GTDateMaxSpeedT1", "GTMaxSpeedT1", 
                                                      "GTDTimeMaxSpeedT2", "GTDateMaxSpeedT2", "GTMaxSpeedT2", 
                                                      "GTDTimeSST1", "GTDateSST1", "GTStateSpeedT1", "GTSteadyTimeT1", "GTMeanSpeedT1", 
                                                      "GTDTimeSST2", "GTDateSST2", "GTStateSpeedT2", "GTSteadyTimeT2", "GTMeanSpeedT2" });
            }

            else
            {
                // The newer parameter set also polls the hydration speed, hydrate position and
                // dehydration speed.
                dhGainTestModelVersion.PollTransaction.AddVariables(new string[] { "GTStagingInfoT1", "GTStagingInfoT2",
                                                      "GTDTimeT1", "GTDateT1", 
                                                      "GTDTimeT2", "GTDateT2",
                                                      "GTAssumedShaper",                //// Speed Test and Valve Test Info tooltips
                                                      "GTHydrationSpeedMMPM", "GTHydratePositionMM", "GTDehydrationSpeedMMPM",   //// Added for signal Indicators"   
                                                      "GTDTimeMaxSpeedT1", "GTDateMaxSpeedT1", "GTMaxSpeedT1", 
                                                      "GTDTimeMaxSpeedT2", "GTDateMaxSpeedT2", "GTMaxSpeedT2", 
                                                      "GTDTimeSST1", "GTDateSST1", "GTStateSpeedT1", "GTSteadyTimeT1", "GTMeanSpeedT1", 
                                                      "GTDTimeSST2", "GTDateSST2", "GTStateSpeedT2", "GTSteadyTimeT2", "GTMeanSpeedT2" });
            }

            // The poll is issued only after the variable list has been fully rebuilt.
            dhGainTestModelVersion.Poll();
        }

        /// <summary>
        /// Gain test reset controls
        /// </summary>
        private void GainTestResetControls()
        {
            dplyGainTestIdentifier.Text = "";
            dplyGainTestNumSteps.Text = "";

            dplyGainTestElectrodeStatusPh1.Text = "";
            dplyGTRegOutPh1.Text = "";
            dplyGainTestElectrodeSpeedPh1.Text = "";
            dplyGainTestElectrodePositionPh1.Text = "";

            dplyGainTestElectrodeStatusPh2.Text = "";
            dplyGTRegOutPh2.Text = "";
            dplyGainTestElectrodeSpeedPh2.Text = "";
            dplyGainTestElectrodePositionPh2.Text = "";

            dplyGainTestElectrodeStatusPh3.Text = "";
            dplyGTRegOutPh3.Text = "";
            dplyGainTestElectrodeSpeedPh3.Text = "";
            dplyGainTestElectrodePositionPh3.Text = "";
        }

        /// <summary>
        /// Determines the maximum precision of the input for the selected motor model.
        /// </summary>
        public void UpdateGainTestings(string GTAssumedShaper)
        {
            // MAGMAG2 and MAGMAG3 use identical settings: coarser speed steps (0.2), 0.25 duration
            // steps, 0.5 interval steps, and inverted position. Any other shaper, including null,
            // falls to the default of 0.01, 1 and 1, with position not inverted.
            switch (GTAssumedShaper)
            {
                case "MAGMAG2":
                    btnGTIniSpeed.Increment = 0.2F;
                    btnGTSpeedDuration.Increment = 0.25F;
                    btnGTSpeedInterval.Increment = 0.5F;
                    // _InvertPosition is kept as screen state, so the last shaper passed here
                    // decides it for later use.
                    _InvertPosition = true;
                    break;
                case "MAGMAG3":
                    btnGTIniSpeed.Increment = 0.2F;
                    btnGTSpeedDuration.Increment = 0.25F;
                    btnGTSpeedInterval.Increment = 0.5F;
                    _InvertPosition = true;
                    break;
                default:
                    btnGTIniSpeed.Increment = 0.01F;
                    btnGTSpeedDuration.Increment = 1F;
                    btnGTSpeedInterval.Increment = 1F;
                    _InvertPosition = false;
                    break;
            }
        }
        #endregion

        #region Valve Test Local

        /// <summary>
        /// This method reset the valve test controls
        /// </summary>
        private void ValveTestResetControls()
        {
            // Unlike the other reset methods, no status or identifier displays are cleared here.
            dplyVTRegOutPh1.Text = "";
            dplyVTElectrodeSpeedPh1.Text = "";
            dplyVTElectrodePositionPh1.Text = "";

            dplyVTRegOutPh2.Text = "";
            dplyVTElectrodeSpeedPh2.Text = "";
            dplyVTElectrodePositionPh2.Text = "";

            dplyVTRegOutPh3.Text = "";
            dplyVTElectrodeSpeedPh3.Text = "";
            dplyVTElectrodePositionPh3.Text = "";
        }
        #endregion
        #region Fast Raise Test Local

        /// <summary>
        /// Fast Raise test reset controls
        /// </summary>
        private void FastRaiseTestResetControls()
        {
            dplyFRTIdentifier.Text = "";

            dplyFRTElectrodeStatusPh1.Text = "";
            dplyFRTRegOutPh1.Text = "";
            dplyFRTElectrodeSeedPh1.Text = "";
            dplyFRTElectrodePositionPh1.Text = "";

            dplyFRTElectrodeStatusPh2.Text = "";
            dplyFRTRegOutPh2.Text = "";
            dplyFRTElectrodeSeedPh2.Text = "";
            dplyFRTElectrodePositionPh2.Text = "";

            dplyFRTElectrodeStatusPh3.Text = "";
            dplyFRTRegOutPh3.Text = "";
            dplyFRTElectrodeSeedPh3.Text = "";
            dplyFRTElectrodePositionPh3.Text = "";
        }

        #endregion


        #region ParamsOldNew
        private void DetectFurnaceType_ParametersVersion()
        {

            // Both detections below query the same parameter collection of the project singleton.
            SelviVex.Data.ParameterCollection FromIO01 = Project.NewElectrodeSpeedTest.Instance as ParameterCollection;
            IParameter FromIO02 = FromIO01.GetParameter("GTHydrationSpeedMMPM");
            // The presence of GTHydrationSpeedMMPM marks the newer parameter set. Its absence
            // makes UpdateGainTestings poll the shorter variable list.
            if (FromIO02 == null) paremetersOld = true;
            else paremetersOld = false;

            IParameter FromIO12 = FromIO01.GetParameter("SpeedTestInformation_1");
            // The presence of SpeedTestInformation_1 decides testOldStyleParams independently of
            // the hydration check, so the two flags can differ.
            if (FromIO12 == null) testOldStyleParams = true;
            else testOldStyleParams = false;
        }
        #endregion
    }
}
