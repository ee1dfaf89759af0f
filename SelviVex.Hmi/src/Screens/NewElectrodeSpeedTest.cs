/*
 * Holds the state of a Windows Forms screen that runs four electrode tests: speed, gain, fast
 * raise and valve. Class-wide members sit at the top: marker constants, a phase colour table, two
 * maps for looking up packet variables, and the session flags. Each test then gets the same group
 * of fields: a BackgroundWorker, a short id, one running Composite and two analysis Composites, a
 * dictionary of Y axis names, a sampling frequency, two unit strings and a replace flag. The
 * designer controls come last, laid out per test as an execution page and an analysis page with T1
 * and T2 columns. Reference fields without initialisers are null, and value fields are zero or
 * false, until something assigns them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;


using Kernel.Message;

using CommonUtilities;

using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

using ZedGraph;
using Syncfusion.Windows.Forms.Tools;
using System.Runtime.CompilerServices;
using ICSharpCode.SharpZipLib.Zip;

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// Screen used to run and analyse the electrode speed, gain, fast raise and valve tests
    /// </summary>
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        #region Class Internal Constants
        /// <summary>
        /// As a const this is fixed when the code is compiled and is shared by every instance, so
        /// it cannot differ per test, per phase or at run time.
        /// </summary>
        private const float _errorMaxValue = 10f; // When saving valve response from LogData to Analysis, a marker is used to represent the Error Maximum, which is set in this constant.
        /// <summary>
        /// Together with _errorMaxValue it gives a band 20 units wide, from -10 to +10, centred on
        /// zero.
        /// </summary>
        private const float _errorMinValue = -10f; // When saving valve response from LogData to Analysis, a marker is used to represent the Error Minimum, which is set in this constant.
        /// <summary>
        /// The Vout markers span a thousand times the range of the error markers (±10000 against
        /// ±10), so the two kinds of marker sit on very different scales.
        /// </summary>
        private const float _voutMaxValue = 10000F; // When saving valve response from LogData to Analysis, a marker is used to represent the Vout Maximum, which is set in this constant.
        /// <summary>
        /// Together with _voutMaxValue it gives a symmetric span of 20000 units around zero.
        /// </summary>
        private const float _voutMinValue = -10000F; // When saving valve response from LogData to Analysis, a marker is used to represent the Vout Minimum, which is set in this constant.

        #endregion

        /// <summary>
        /// This array has no initialiser, so it is null until assigned, and reading its Length or
        /// an element before then throws NullReferenceException.
        /// </summary>
        private string[] testsPaths;
        /// <summary>
        /// Starts at 0.0, as _BottomLimPos does, so until both are assigned the two limits are
        /// equal and enclose an empty range.
        /// </summary>
        private double _TopLimPos;
        /// <summary>
        /// These declarations do not tie this value to _TopLimPos, so any ordering between the two
        /// limits comes only from the code that assigns them.
        /// </summary>
        private double _BottomLimPos;

        /// <summary>
        /// A bool field starts as false, so this holds false until it is explicitly set.
        /// </summary>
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
        /// <summary>
        /// The fourth worker, one per test group. Like the others it is null until created, and
        /// cancellation takes effect only if WorkerSupportsCancellation is true and DoWork checks
        /// CancellationPending.
        /// </summary>
        private BackgroundWorker _workerFastRaiseTest;
        #endregion

        #region Session properties
        /// <summary>
        /// DateTime.Now is evaluated once per instance during construction and returns local time.
        /// The stamp therefore starts at the moment the screen object is created, not when it is
        /// first shown, and it can jump when the local clock changes.
        /// </summary>
        private System.DateTime _activeStamp = System.DateTime.Now; // used to keep track of active usage
        /// <summary>
        /// Starts as true, so a freshly constructed screen counts as active before any other code
        /// has run.
        /// </summary>
        private bool _active = true;  // flag indicates if screen is active
        #endregion

        #region Speed Test
        /// <summary>
        /// Each test group has a short id of this kind. It is 0 until assigned and can hold values
        /// from -32768 to 32767.
        /// </summary>
        private short speedTestId;
        /// <summary>
        /// The running data and the two analysis slots are three separate Composite references, all
        /// null until assigned. Replacing one slot does not affect the other two.
        /// </summary>
        private Composite speedTestRunning;
        private Composite speedTestAnalysis_1;
        private Composite speedTestAnalysis_2;
        /// <summary>
        /// Created empty for each instance, so the dictionary itself is never null. Its indexer
        /// still throws KeyNotFoundException for a key that has not been added, and Add throws
        /// ArgumentException for a key that is already present.
        /// </summary>
        private Dictionary<string, string> speedTestYAxisNames = new Dictionary<string, string>();
        /// <summary>
        /// Three entries, all 0 at the start, one for each of the per-phase shift panels
        /// pnlSTShiftOptPh1 to pnlSTShiftOptPh3. Valid indices are 0 to 2, so index 3 throws
        /// IndexOutOfRangeException.
        /// </summary>
        private int[] last_shift = new int[3] { 0, 0, 0 };
        /// <summary>
        /// Parallel to last_shift, with one string per entry, so both begin with type "zero" and
        /// amount 0. Comparing these strings with == is ordinal and case sensitive, so "Zero" would
        /// not match "zero".
        /// </summary>
        private string[] last_shiftType = new string[3] { "zero", "zero", "zero" };

        /// <summary>
        /// The short type limits this to at most 32767. It holds 0 until assigned, so any
        /// arithmetic that uses it as a divisor needs it set first.
        /// </summary>
        private short speedTestSamplingFreq;

        /// <summary>
        /// Null until set. String concatenation treats null as empty, so text built from this
        /// before it is assigned shows no unit rather than throwing.
        /// </summary>
        private string stPositionUnits;
        /// <summary>
        /// Same rules as stPositionUnits. Both unit strings of a group are independent and can be
        /// assigned separately.
        /// </summary>
        private string stSpeedUnits;

        /// <summary>
        /// Starts as false. The gain, valve and fast raise groups each have a flag of the same
        /// form, so setting one test's flag leaves the other three unchanged.
        /// </summary>
        private bool stForceReplace;

        #endregion

        #region Gain Test
        /// <summary>
        /// Explicitly set to false, which is also the default for bool. Only the gain and valve
        /// groups declare a zoom reset flag; the speed and fast raise groups have none.
        /// </summary>
        private bool gainTestZoomReset = false;
        /// <summary>
        /// Separate from speedTestId, valveTestId and fastRaiseTestId. Each test's id changes
        /// without touching the others.
        /// </summary>
        private short gainTestId;
        /// <summary>
        /// One shaper type string for the T1 slot and one for T2. Both are null until assigned, so
        /// string methods called on them before then throw NullReferenceException.
        /// </summary>
        private string gainT1ShaperType;
        /// <summary>
        /// Kept separately from gainT1ShaperType, so loading a test into one slot does not
        /// overwrite the other slot's shaper type.
        /// </summary>
        private string gainT2ShaperType;
        /// <summary>
        /// The gain test's running and analysis Composites follow the same three-slot layout as the
        /// speed test group, and all are null until assigned.
        /// </summary>
        private Composite gainTestRunning;
        private Composite gainTestAnalysis_1;
        private Composite gainTestAnalysis_2;
        /// <summary>
        /// An empty dictionary per instance, separate from the other three groups' Y axis name
        /// maps, so an axis name added for one test does not appear in another.
        /// </summary>
        private Dictionary<string, string> gainTestYAxisNames = new Dictionary<string, string>();

        /// <summary>
        /// Short, 0 until assigned, and limited to 32767, like the other three sampling frequency
        /// fields.
        /// </summary>
        private short gainTestSamplingFreq;

        /// <summary>
        /// Null until set, and independent of stPositionUnits, so each test keeps its own unit
        /// text.
        /// </summary>
        private string gtPositionUnits;
        private string gtSpeedUnits;

        /// <summary>
        /// Starts as false. Setting it affects only the gain group.
        /// </summary>
        private bool gtForceReplace;

        #endregion

        #region Valve Test
        /// <summary>
        /// Like gainTestZoomReset, explicitly initialised to false. The two flags are separate, so
        /// resetting one does not change the other.
        /// </summary>
        private bool valveTestZoomReset = false;
        /// <summary>
        /// The valve test's id, 0 until assigned.
        /// </summary>
        private short valveTestId;
        /// <summary>
        /// The valve test's running and two analysis Composites, all null until assigned.
        /// </summary>
        private Composite valveTestRunning;
        private Composite valveTestAnalysis_1;
        private Composite valveTestAnalysis_2;
        /// <summary>
        /// The valve test's own Y axis name map, created empty for each instance.
        /// </summary>
        private Dictionary<string, string> valveTestYAxisNames = new Dictionary<string, string>();

        /// <summary>
        /// Short, 0 until assigned, and at most 32767.
        /// </summary>
        private short valveTestSamplingFreq;
        /// <summary>
        /// The valve group's two unit strings are both null until set. Concatenating them before
        /// assignment yields empty text.
        /// </summary>
        private string vtPositionUnits;
        private string vtSpeedUnits;

        /// <summary>
        /// Starts as false and belongs only to the valve group.
        /// </summary>
        private bool vtForceReplace;
        #endregion

        #region Fast Raise Test
        /// <summary>
        /// The fast raise test's id, 0 until assigned.
        /// </summary>
        private short fastRaiseTestId;
        /// <summary>
        /// Three fast raise Composites in the same running, analysis 1 and analysis 2 pattern as
        /// the other groups, all null at the start.
        /// </summary>
        private Composite fastRaiseTestRunning;
        private Composite fastRaiseTestAnalysis_1;
        private Composite fastRaiseTestAnalysis_2;
        /// <summary>
        /// Created empty for each instance. Unlike the gain and valve groups, this group declares
        /// no zoom reset flag next to it.
        /// </summary>
        private Dictionary<string, string> fastRaiseTestYAxisNames = new Dictionary<string, string>();
        /// <summary>
        /// Short, 0 until assigned, and limited to 32767.
        /// </summary>
        private short fastRaiseTestSamplingFreq;

        /// <summary>
        /// Null until set. The prefix frt matches the fast raise region in which it is declared.
        /// </summary>
        private string frtPositionUnits;
        private string frtSpeedUnits;

        /// <summary>
        /// Starts as false and belongs only to the fast raise group.
        /// </summary>
        private bool frtForceReplace;
        #endregion


        #region Designer Variables
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Top-level tab control. Its four TabPageAdv fields are declared in the order 1, 2, 4, 3,
        /// and declaration order in C# says nothing about the order in which the pages appear.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.TabControlAdv tabControlTest;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv xtraTabPage1;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv xtraTabPage2;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv xtraTabPage4;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv xtraTabPage3;
        /// <summary>
        /// A FlowLayoutPanel places its children one after another along its FlowDirection. The
        /// label and the four status pictures below are positioned by their order in its Controls
        /// collection rather than by fixed coordinates.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel pnlTestsStatus;
        private SelviVex.Widgets.CustomLabel lblTestsStatus;
        /// <summary>
        /// One status PictureBox per test. The prefixes ST, GT, FRT and VT line up with the speed,
        /// gain, fast raise and valve regions above, whose unit fields are named st, gt, frt and
        /// vt.
        /// </summary>
        private System.Windows.Forms.PictureBox picSTStatus;
        private System.Windows.Forms.PictureBox picGTStatus;
        private System.Windows.Forms.PictureBox picFRTStatus;
        private System.Windows.Forms.PictureBox picVTStatus;
        /// <summary>
        /// Each test owns a TabControlAdv with an execution page and an analysis page: tabSpeedTest
        /// here, then tabGainTest, tabFRTest and tabValveTest.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.TabControlAdv tabSpeedTest;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabSTExecution;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabSTAnalysis;
        private SelviVex.Widgets.CustomPanel pnlSetUpSpeedTest;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label lblStatusPhase3a;
        private System.Windows.Forms.Label lblStatusPhase2a;
        private System.Windows.Forms.Label lblStatusPhase1a;
        private SelviVex.Hmi.Compounds.ToolBar tbSpeedTest;
        /// <summary>
        /// Three ObjectStringAdapterDisplay status fields, one per phase, declared in the order
        /// Ph3, Ph2, Ph1.
        /// </summary>
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplySpeedTestValveStatusPh3;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplySpeedTestValveStatusPh2;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplySpeedTestValveStatusPh1;
        /// <summary>
        /// Nine NumericDisplay fields follow: three quantities (regulator output, electrode speed
        /// and electrode position) for each of three phases. Within each quantity they are declared
        /// in the order Ph1, Ph3, Ph2.
        /// </summary>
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
        /// <summary>
        /// One permissive LED per phase. Each test group declares the same three permissive LEDs.
        /// </summary>
        private SelviVex.Widgets.Data.DataLed ledSTPermissivePh3;
        private SelviVex.Widgets.Data.DataLed ledSTPermissivePh2;
        private SelviVex.Widgets.Data.DataLed ledSTPermissivePh1;
        private SelviVex.Widgets.Data.NumericDisplay numericDisplay7;
        /// <summary>
        /// Five state LEDs per phase (aborted, failed, succeeded, executed and started), giving 15
        /// for this test. The gain, fast raise and valve groups each declare the same 15.
        /// </summary>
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
        /// <summary>
        /// Three per-phase selection checkboxes for the speed test, declared here in the order Ph3,
        /// Ph2, Ph1.
        /// </summary>
        private SelviVex.Widgets.CustomCheckBox ckbSpeedTestForPh3;
        private System.Windows.Forms.Label label88;
        private SelviVex.Widgets.CustomCheckBox ckbSpeedTestForPh2;
        /// <summary>
        /// Typed as NumericInput, as are the other btn-prefixed setup fields in this block. Only
        /// btnSpeedTestStart and btnSpeedTestStop are CustomButton, so the prefix alone does not
        /// tell the type.
        /// </summary>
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
        /// <summary>
        /// The Start and Stop buttons are separate CustomButton fields. Each test group declares
        /// its own pair.
        /// </summary>
        private SelviVex.Widgets.CustomButton btnSpeedTestStart;
        private SelviVex.Widgets.CustomButton btnSpeedTestStop;
        /// <summary>
        /// One TestPermissivesPanel per test group. This one belongs to the speed test execution
        /// page.
        /// </summary>
        private SelviVex.Hmi.Compounds.TestPermissivesPanel pnlSTPermissives;
        private SelviVex.Widgets.CustomGroupBox gpbTrendings;
        /// <summary>
        /// Vertical and horizontal zoom buttons for the real-time trend. The gain, fast raise and
        /// valve trend groups declare the same pair.
        /// </summary>
        private SelviVex.Widgets.CustomButton btnSTZoomV;
        private SelviVex.Widgets.CustomButton btnSTZoomH;
        /// <summary>
        /// Nine trend checkboxes follow, three quantities times three phases, each group with its
        /// own Label and CustomLabel.
        /// </summary>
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
        /// <summary>
        /// The trend's unzoom, unzoom-all and scaling buttons. Every real-time graph and every
        /// analysis graph in this class has a trio with this pattern.
        /// </summary>
        private SelviVex.Widgets.CustomButton btnSTUnzoomAll;
        private SelviVex.Widgets.CustomButton btnSTUnzoom;
        private SelviVex.Widgets.CustomButton btnSTScaling;
        /// <summary>
        /// The real-time graph for the speed test, a CustomZedGraph, separate from
        /// graphSpeedTestAnalysis and graphSTValveResp.
        /// </summary>
        private SelviVex.Widgets.Data.CustomZedGraph graphSpeedTestRT;
        private SelviVex.Widgets.CustomGroupBox customGroupBox2;
        private SelviVex.Widgets.CustomPanel customPanel12;
        private SelviVex.Widgets.CustomPanel pnlSTAnalysisHeader;
        /// <summary>
        /// A second speed test graph on the analysis page. It has its own unzoom-all and click-zoom
        /// buttons, btnSTValveRespUnzoomAll and btnSTValveRespClickZoom.
        /// </summary>
        private SelviVex.Widgets.Data.CustomZedGraph graphSTValveResp;
        /// <summary>
        /// Holds the three per-phase shift panels, which match by count the three entries of
        /// last_shift and last_shiftType.
        /// </summary>
        private SelviVex.Widgets.CustomPanel pnlShiftOptions;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label115;
        private SelviVex.Widgets.CustomButton btnSTValveRespUnzoomAll;
        private SelviVex.Widgets.CustomPanel pnlSTShiftOptPh1;
        /// <summary>
        /// Each per-phase shift panel declares an up and a down ArrowButton, a custom-amount
        /// NumericInput and three radio buttons: zero, peak and custom.
        /// </summary>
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
        /// <summary>
        /// The T2 analysis column has save-as and load buttons, three phase checkboxes, and min and
        /// max speed displays for each phase.
        /// </summary>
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
        /// <summary>
        /// The T1 analysis panel. Beyond what the T2 column has, it declares btnSTLoadFromDate and
        /// btnSTTrimT1; the T2 set has neither.
        /// </summary>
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
        /// <summary>
        /// The speed test analysis graph. The three checkboxes after it select quantities, and the
        /// ckbST_T1 and ckbST_T2 rows select phases for each slot.
        /// </summary>
        private SelviVex.Widgets.Data.CustomZedGraph graphSpeedTestAnalysis;
        private SelviVex.Widgets.CustomButton btnSTAnalysisExport;
        private SelviVex.Widgets.CustomCheckBox ckbSTRegOut;
        private SelviVex.Widgets.CustomCheckBox ckbSTElectSpeed;
        private SelviVex.Widgets.CustomCheckBox ckbSTElectPos;
        private SelviVex.Widgets.CustomLabel customLabel30;
        /// <summary>
        /// Per-slot, per-phase checkboxes: three for T2 and three for T1, each row paired with its
        /// own CustomLabel.
        /// </summary>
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
        /// <summary>
        /// The gain test's tab control, with pages tabGTExec and tabGTAnalysis.
        /// </summary>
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
        /// <summary>
        /// The gain test's real-time graph, with the same zoom and trend-checkbox layout as the
        /// speed test's.
        /// </summary>
        private SelviVex.Widgets.Data.CustomZedGraph graphGainTestRT;
        private SelviVex.Widgets.CustomPanel pnlSetUpGainTest;
        private System.Windows.Forms.Label label118;
        /// <summary>
        /// A CustomButton on the gain setup panel, next to the per-slot shaper buttons
        /// btnGTShaperT1 and btnGTShaperT2 declared later.
        /// </summary>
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
        /// <summary>
        /// Read-only NumericDisplay fields for estimated test time and maximum steady time, each
        /// with a label and a units label.
        /// </summary>
        private System.Windows.Forms.Label lblEstimatedTestTimeUnits;
        private System.Windows.Forms.Label lblEstimatedTestTime;
        private SelviVex.Widgets.Data.NumericDisplay dplyGTEstimatedTestTime;
        private System.Windows.Forms.Label lblGTMaxSteadyTimeUnits;
        private System.Windows.Forms.Label lblGTMaxSteadyTime;
        private SelviVex.Widgets.Data.NumericDisplay dplyGTMaxSteadyTime;
        private System.Windows.Forms.Label lblGTSpeedDurationMs;
        /// <summary>
        /// A NumericInput distinct from btnGTSpeedDuration further down. Both exist on the gain
        /// setup panel, so the two must not be confused.
        /// </summary>
        private SelviVex.Widgets.Data.NumericInput btnGTSpeedDurationMs;
        private System.Windows.Forms.Label label144;
        /// <summary>
        /// Four acceleration and deceleration NumericInputs in total: btnGTUpAcc, btnGTUpDec,
        /// btnGTDwnAcc and btnGTDwnDec.
        /// </summary>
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
        /// <summary>
        /// Initial speed, speed duration and speed interval inputs for the gain test, declared
        /// together with the three phase checkboxes.
        /// </summary>
        private SelviVex.Widgets.Data.NumericInput btnGTIniSpeed;
        private SelviVex.Widgets.CustomCheckBox ckbGainTestForPh1;
        private SelviVex.Widgets.Data.NumericInput btnGTSpeedDuration;
        private SelviVex.Widgets.Data.NumericInput btnGTSpeedInterval;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label lblGTSpeedDuration;
        /// <summary>
        /// Maximum time, minimum position and maximum position inputs. The speed and valve groups
        /// have the same three inputs, while fast raise has its own set.
        /// </summary>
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
        /// <summary>
        /// Save and load buttons for the gain test's T2 slot, with a stage ComboBox beside them.
        /// </summary>
        private SelviVex.Widgets.CustomButton btnGTSaveT2;
        private SelviVex.Widgets.CustomButton btnGTLoadT2;
        /// <summary>
        /// A standard ComboBox. SelectedIndex is -1 while nothing is selected, and
        /// SelectedIndexChanged also fires when the index is changed from code.
        /// </summary>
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
        /// <summary>
        /// The gain analysis page has two response graphs, regulator and valve, each with its own
        /// unzoom-all and click-zoom button.
        /// </summary>
        private SelviVex.Widgets.CustomButton btnGTRegRespUnzoomAll;
        private SelviVex.Widgets.CustomButton btnGTRegRespClickZoom;
        private SelviVex.Widgets.CustomButton btnGTValveRespUnzoomAll;
        private SelviVex.Widgets.CustomButton btnGTValveRespClickZoom;
        private SelviVex.Widgets.Data.CustomZedGraph graphGTValveResp;
        private SelviVex.Widgets.Data.CustomZedGraph graphGTRegulatorResp;
        private SelviVex.Widgets.CustomPanel customPanel3;
        /// <summary>
        /// As in the speed test, only the T1 panel declares a load-from-date and a trim button.
        /// Both the T1 and T2 panels declare a shaper button.
        /// </summary>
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
        /// <summary>
        /// The T1 counterpart of cmbGTStageT2, with the same ComboBox behaviour on SelectedIndex
        /// and SelectedIndexChanged.
        /// </summary>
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
        /// <summary>
        /// The gain analysis graph. Its quantity and per-slot phase checkboxes follow the same
        /// layout as the speed test analysis.
        /// </summary>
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
        /// <summary>
        /// The fast raise test's tab control. Its pages are named tabExecution and tabAnalysis,
        /// without a test prefix.
        /// </summary>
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
        /// <summary>
        /// Three NumericDisplay fields named dplyFRTElectrodeSeedPh, so a search for "Speed" does
        /// not find them.
        /// </summary>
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
        /// <summary>
        /// The fast raise configuration declares three NumericInputs (time on, maximum position and
        /// minimum position), fewer than the other test groups.
        /// </summary>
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
        /// <summary>
        /// The fast raise real-time graph, with trend checkboxes for three quantities over three
        /// phases.
        /// </summary>
        private SelviVex.Widgets.Data.CustomZedGraph graphFastRaiseTestRT;
        private SelviVex.Widgets.CustomGroupBox customGroupBox12;
        private SelviVex.Widgets.CustomPanel customPanel11;
        /// <summary>
        /// The time results are StringDisplay fields while the speed results are NumericDisplay, so
        /// times are shown as text and speeds as numbers.
        /// </summary>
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
        /// <summary>
        /// Steady-state speed and maximum speed displays for the T2 slot, one per phase.
        /// </summary>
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
        /// <summary>
        /// The prefix here is FR, not FRT, so a search for FRT does not find this load-from-date
        /// button.
        /// </summary>
        private SelviVex.Widgets.CustomButton btnFRLoadFromDate;
        /// <summary>
        /// The T1 time results follow the T2 layout: StringDisplay fields for steady-state, cycle
        /// and max-speed times for each phase.
        /// </summary>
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
        /// <summary>
        /// The fast raise analysis graph. Its quantity checkboxes are ckbFRTFastRaise,
        /// ckbFRTElectSpeed and ckbFRTElectPos.
        /// </summary>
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
        /// <summary>
        /// The valve test's tab control, with pages tabVTExec and tabVTAnalysis.
        /// </summary>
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
        /// <summary>
        /// Three read-only displays on the valve configuration panel: two step counts and an
        /// identifier.
        /// </summary>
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
        /// <summary>
        /// Fourteen amplitude and duration NumericInput pairs, numbered 1 to 14 and declared from
        /// 14 down to 1.
        /// </summary>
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
        /// <summary>
        /// Three per-phase selection checkboxes for the valve test.
        /// </summary>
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
        /// <summary>
        /// Permissive LEDs for the valve test, one per phase.
        /// </summary>
        private SelviVex.Widgets.Data.DataLed ledVTPermissivePh3;
        private SelviVex.Widgets.Data.DataLed ledVTPermissivePh2;
        private SelviVex.Widgets.Data.DataLed ledVTPermissivePh1;
        private SelviVex.Hmi.Compounds.TestPermissivesPanel pnlVTPermissives;
        private SelviVex.Widgets.CustomGroupBox customGroupBox8;
        /// <summary>
        /// These names use "Electrodo", so a search for "Electrode" misses them and their position
        /// counterparts ckbVTElectrodoPos1 to ckbVTElectrodoPos3.
        /// </summary>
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
        /// <summary>
        /// The valve trend has four quantities (speed, regulator output, position and impedance),
        /// giving twelve per-phase checkboxes, one quantity more than the other tests.
        /// </summary>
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
        /// <summary>
        /// Four quantity checkboxes for the valve analysis graph, including impedance, which the
        /// other analysis graphs do not have.
        /// </summary>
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
        /// <summary>
        /// The valve analysis graph. It has its own unzoom, unzoom-all, scaling and export buttons.
        /// </summary>
        private SelviVex.Widgets.Data.CustomZedGraph graphValveTestAnalysis;
        /// <summary>
        /// The name is spelled pnlVTAnalisisHeader, unlike the other headers, which use "Analysis".
        /// </summary>
        private SelviVex.Widgets.CustomPanel pnlVTAnalisisHeader;
        private SelviVex.Widgets.CustomPanel customPanel5;
        /// <summary>
        /// Only the valve T1 panel declares a load-from-date button. Neither valve panel declares a
        /// trim button or min and max speed displays.
        /// </summary>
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
        /// <summary>
        /// A DataHolder field, one of several near the end of the designer block that sit outside
        /// the tab pages.
        /// </summary>
        private SelviVex.Widgets.Data.DataHolder dhGainTestTimeStamp;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread, so its handler may use controls
        /// directly, but a long handler stalls the screen. Setting Interval below 1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.Timer tmrTestDuration;
        /// <summary>
        /// DataHolder fields for the gain test's T1 and T2 shaper, separate from the string fields
        /// gainT1ShaperType and gainT2ShaperType.
        /// </summary>
        private SelviVex.Widgets.Data.DataHolder dhGTShaperT1;
        private SelviVex.Widgets.Data.DataHolder dhGTShaperT2;
        /// <summary>
        /// A single ToolTip instance can hold text for many controls through SetToolTip, one entry
        /// per control.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Images in an ImageList are referenced by index or key, so changing their order changes
        /// which image an index refers to.
        /// </summary>
        private System.Windows.Forms.ImageList imageList;
        private SelviVex.Widgets.Data.DataHolder dataHolderDrivesBased;
        private SelviVex.Widgets.Data.DataHolder dhGainTestModelVersion;
        /// <summary>
        /// Eight ListBoxes, two per test (T1 and T2). Wrapping bulk Items.Add calls in BeginUpdate
        /// and EndUpdate avoids a repaint for each added item.
        /// </summary>
        private System.Windows.Forms.ListBox lstSTParamsT1;
        private System.Windows.Forms.ListBox lstSTParamsT2;
        private System.Windows.Forms.ListBox lstGTParamsT2;
        private System.Windows.Forms.ListBox lstGTParamsT1;
        private System.Windows.Forms.ListBox lstFRTParamsT2;
        private System.Windows.Forms.ListBox lstFRTParamsT1;
        private System.Windows.Forms.ListBox lstVTParamsT1;
        private System.Windows.Forms.ListBox lstVTParamsT2;
        /// <summary>
        /// Two more DataHolder fields, declared last in the designer block.
        /// </summary>
        private SelviVex.Widgets.Data.DataHolder dhFurnaceType;
        private SelviVex.Widgets.Data.DataHolder dhUserPreferences;
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// This method is necesary in order to initialize the visual
        /// elements of the screen
        /// </summary>
        #endregion
    }
}
