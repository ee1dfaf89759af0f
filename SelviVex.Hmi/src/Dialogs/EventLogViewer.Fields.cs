/*
 * Holds the event log viewer form's constants, its state fields and its control references. It
 * also has a HeatSheet property and a lookup that picks a default pencil variable from the current
 * event's type. The fields fall into groups: the event list and the selection in it, the time
 * spans requested versus the ones displayed, dictionaries that map pack variable names and indexes
 * to their properties, saved averager states, and the chart model and mode. Other parts of this
 * partial class read and write all of them. The only logic in this part is the property and
 * GetDefaultPencilVar, which reads _info and the _vars lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Diagnostics;

using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using StringDisplay = SelviVex.Widgets.Data.StringDisplay;

using Kernel.Message;

using ZedGraph;

using DevExpress.Utils;


using SynapticEffect.Forms;

using ICSharpCode.SharpZipLib.Zip;
using System.Threading;






namespace SelviVex.Hmi.Dialogs
{
    public partial class EventLogViewer : Form
    {
        #region Constants
        /// <summary>
        /// Caps on series size for an ordinary event log and for a wave event log. The wave cap of
        /// 2,000,000 is about 4.4 times the ordinary cap of 450,000.
        /// </summary>
        private const int maxEventLogSerieSize = 450000;
        private const int maxWaveEventLogSerieSize = 2000000;

        /// <summary>
        /// Pencil panel layout values, in pixels, since Windows Forms sizes and locations are
        /// integer pixel counts.
        /// </summary>
        private const int _pnlPencilHeight = 205;
        private const int _pnlPencilLocationY = 62;
        /// <summary>
        /// Declared as a double, unlike the integer constants around it, so it can be compared with
        /// fractional values without a cast.
        /// </summary>
        private const double MAX_MISS_VAR_TOLERANCE = 25;
        /// <summary>
        /// Pack-count limits for the chart. The large time-span step of 6 packs is six times the
        /// small step of 1.
        /// </summary>
        private const int MAX_PACKS_IN_CHART = 120;
        private const int TIME_SPAN_PACKS_SMALL = 1;
        private const int TIME_SPAN_PACKS_LARGE = 6;

        /// <summary>
        /// Series name kept in one place, so every lookup by name uses the same text.
        /// </summary>
        private const string TimestampsSerieName = "Timestamps";

        /// <summary>
        /// Declared uint with the u suffix, so these values stay unsigned 32-bit wherever they are
        /// written or compared.
        /// </summary>
        private const uint MAGIC_NUMBER = 739182465u;
        private const uint ARCHIVE_TYPE = 0u;
        private const uint TIME_SCAN = 0u;

        /// <summary>
        /// Because this is a const string, it can also be used as a switch case label or an
        /// attribute argument.
        /// </summary>
        private const string SOURCE = "EventLog";

        #endregion

        #region Local Fields

        /// <summary>
        /// A list of check boxes. It is null until some other part of the class creates it.
        /// </summary>
        List<CheckBox> _checkedListStatus;

        // To load Heat Sheet fast
        private HeatSheetManager _heatSheetLogs;

        // To show in window title
        private Composite _heatSheet;

        /// <summary>
        /// List of all events that will be shown in the EventLogViewer.
        /// </summary>
        List<EventInfo> _eventsList;

        /// <summary>
        /// The selected index of an item of the list of events.
        /// </summary>
        int _selectedIndex;

        /// <summary>
        /// Index of the last clicked event, used for identifying if the user has click
        /// many times the same event, or has changed to the previous or following event.
        /// </summary>
        int _lastClickActionIndex;

        /// <summary>
        /// Stores the version of the log request.
        /// </summary>
        int _packageVersion;

        /// <summary>
        /// Stores the log fields and values.
        /// </summary>
        Composite _packageData;

        // Duration of the event in pack indexes
        // * ATTENTION * Not always this value is correct. For example when a pack has been deleted
        
        int _packIndex;
        /// <summary>
        /// Separate from _packIndex, so the two can hold different values; code must read the one
        /// it means.
        /// </summary>
        int _packIndexRequest;

        /// <summary>
        /// Working colors and default colors are separate fields. If both are ever given the same
        /// array instance, changing one also changes the other, because arrays are reference types.
        /// </summary>
        Color[] _colors;
        Color[] _defaultColors;

        /// <summary>
        /// Unassigned bool fields start as false, so each of these states begins off when the form
        /// is built.
        /// </summary>
        bool _collapsed;
        bool _isWaveLog;
        bool _filteringPanelShown;

        // Event information
        EventInfo _info;

        /// <summary>
        /// An unassigned DateTime field starts as DateTime.MinValue. Code that reads it before a
        /// request is made sees that value, not a real time.
        /// </summary>
        DateTime _timeStampRequest;

        // Pack indexes span from where to where we are requesting data
        DateTime _timeSpanIni;
        /// <summary>
        /// If the end is earlier than the start, subtracting them gives a negative TimeSpan, so any
        /// duration taken from this pair relies on start not being after end.
        /// </summary>
        DateTime _timeSpanEnd;

        // Pack indexes span from where to where we are displaying data
        DateTime _timeInScreenStart;
        /// <summary>
        /// Holds the end of the displayed range. Subtracting _timeInScreenStart from it gives the
        /// on-screen duration; for example, 10:00:00 to 10:00:45 gives 45 seconds.
        /// </summary>
        DateTime _timeInScreenEnd;
        //IMPORTANT NOTE ABOUT THIS EXPRESION:
        //  As time in screen is calculated very close to actual seconds, the time displayed can
        //  be up to a second less than it should, because of this I add one second to the time
        //  with the idea to compensate the lost.

        bool _timeInScreenEndAdd;

        //IMPORTANT NOTE ABOUT THIS EXPRESION
        //  I need to perform this additional process because some times there is a missing pack
        //  for one o two seconds it's impossible to know the exact time of last pack, because of
        //  this I check if it's ok to add additional time to the last pack.

        bool _packRemoved;
        /// <summary>
        /// Plain bool flags with no lock and no volatile, so they are only reliable when written
        /// and read on one thread, such as the UI thread.
        /// </summary>
        bool _updatingVerticalAll;
        bool _updatingFromAll;

        // Averager are never overrided as the master override their ones too
        // These are needed to restore the status when an override is received
        bool _lastAvg1Status;
        /// <summary>
        /// There is one saved flag per averager, four in all, numbered to match averagers 1 to 4.
        /// </summary>
        bool _lastAvg2Status;
        bool _lastAvg3Status;
        bool _lastAvg4Status;

        /// <summary>
        /// Separate from _mode, so the three-phase choice and the chart type are stored on their
        /// own.
        /// </summary>
        bool _threePhaseView;

        /// <summary>
        /// An enum field. Until it is assigned it holds the ChartType member whose value is zero.
        /// </summary>
        ChartType _mode;

        /// <summary>
        /// A type nested in CustomZedGraph. As a field it is null until a zoom state is stored.
        /// </summary>
        CustomZedGraph.CustomZoomState _lastZoomState;

        /// <summary>
        /// A flag kept apart from _heatSheet, so being in heat sheet mode does not depend on that
        /// reference being non-null.
        /// </summary>
        bool _isHeatSheet;

        /// <summary>
        /// A flag about the charting model, kept beside the _chartingModel reference.
        /// </summary>
        bool _chartingModelDetach;

        /// <summary>
        /// Export, data-update and view-update states are each held in their own flag, so one can
        /// be on while another is off.
        /// </summary>
        private bool _exporting;

        private bool _updatingData;

        /// <summary>
        /// Rendering choice kept as a default, separate from any rendering chosen later on the
        /// form.
        /// </summary>
        private CurvesRendering _defaultRendering;

        /// <summary>
        /// Null until a chart id is assigned; an unassigned string field is null, not empty.
        /// </summary>
        private string _userDefinedChartId;

        /// <summary>
        /// Sub-key flag; cmbSubKey below is the control that offers sub-keys.
        /// </summary>
        private bool _finishLoadingSubKeys;

        // The pencil panel
        private Dictionary<string, List<Control>> _dictOfPencilCkbs;

        /// <summary>
        /// An enum field that starts at its zero member until it is set.
        /// </summary>
        private ExternalVariableSelectorType _externalVariableSelectorType;

        // Variables name to index
        private Dictionary<string, int> _packVarNameToIndex;

        /// <summary>
        /// Keyed by variable name like _packVarNameToIndex. Reading a missing key through the
        /// indexer throws KeyNotFoundException, while TryGetValue returns false instead.
        /// </summary>
        private Dictionary<string, string> _packVarNameToType;

        // Variables index to division
        private Dictionary<int, double> _packVarIndexToDiv;
        /// <summary>
        /// Keyed by variable index like _packVarIndexToDiv, so a variable's divisor and signedness
        /// are found with the same index. For example, index 3 looks up both _packVarIndexToDiv[3]
        /// and _packVarIndexToSigned[3].
        /// </summary>
        private Dictionary<int, bool> _packVarIndexToSigned;

        /// <summary>
        /// Chart model reached only through its interface, so any class that implements IChartModel
        /// can be assigned here.
        /// </summary>
        private IChartModel _chartingModel;

        /// <summary>
        /// Two arrays declared in one statement. The form has six btnTime buttons and five
        /// btnChartType buttons that could fill them.
        /// </summary>
        CustomButton[] _heatSheetTimeButtons, _heatSheetPredefChartType;

        /// <summary>
        /// Each entry is a string array. IList allows any list type to be assigned.
        /// </summary>
        private IList<string[]> _allPencilSets;

        /// <summary>
        /// Stores the extended data of the first added scale to create the plot window.
        /// </summary>
        private PencilConfig _scalePencilFrom;
        /// <summary>
        /// Stores the extended data of the last added scale to create the plot window.
        /// </summary>
        private PencilConfig _scalePencilTo;

        /// <summary>
        /// Starts at 0, which is also a valid ComboBox index, not the -1 that a ComboBox uses for
        /// no selection.
        /// </summary>
        private int _lastChartTypeIndex;

        private bool _updatingView;

        /// <summary>
        /// Flag for updates that come from the grouping controls in gpbDataGrouping.
        /// </summary>
        private bool _updateFromGroupingFunctions;

        /// <summary>
        /// Null until a set of variable names is assigned.
        /// </summary>
        private string[] _missingVariables;

        #endregion

        #region Controls

        /// <summary>
        /// Windows Forms forms commonly use this container to collect components such as timers and
        /// tool tips, so they are disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DateTimeDisplay dplyTimeFinished;
        private System.Windows.Forms.Label label1;
        private NumericDisplay dplyEventHeat;
        private StringDisplay dplyEventPhase;
        private DateTimeDisplay dplyTimeStamp;
        private StringDisplay dplyEventType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPhase;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// The event chart. Its zoom state type is nested in this class and is saved in
        /// _lastZoomState.
        /// </summary>
        private CustomZedGraph graphEvent;
        private CustomPanel customPanel1;
        private CustomButton btnExport;
        private CustomButton btnClose;
        private WorkingStateControl workingStateControl1;
        /// <summary>
        /// Arrow buttons that move the time span back and forward, next to lblTimeSpan.
        /// </summary>
        private ArrowButton btnTimeBack;
        private ArrowButton btnTimeFront;
        private System.Windows.Forms.Label lblTimeSpan;
        private CustomButton btnScaling;
        private SaveFileDialog saveFileDialog1;
        private ToolTip toolTip1;
        private CustomButton btnUnzoomAll;
        private CustomButton btnZoomV;
        private CustomButton btnUnzoom;
        private CustomButton btnZoomH;
        /// <summary>
        /// The first of four pencil panels. Each has Ph1, Ph2 and Ph3 check boxes, an S check box,
        /// an A check box, color bevels and change and remove buttons.
        /// </summary>
        private CustomPanel pnlPencil1;
        private CustomButton btnChangeP1;
        private BevelControl bvlColorP1;
        private System.Windows.Forms.Label lblPencil1Desc;
        private CustomCheckBox ckbPencil1Ph3;
        private CustomCheckBox ckbPencil1Ph2;
        private CustomCheckBox ckbPencil1Ph1;
        private System.Windows.Forms.Label lblPencil1;
        private CustomPanel pnlPencil2;
        private BevelControl bvlColorP2;
        private CustomButton btnChangeP2;
        private System.Windows.Forms.Label lblPencil2Desc;
        private CustomCheckBox ckbPencil2Ph3;
        private CustomCheckBox ckbPencil2Ph2;
        private CustomCheckBox ckbPencil2Ph1;
        private System.Windows.Forms.Label lblPencil2;
        private CustomPanel pnlPencil3;
        private BevelControl bvlColorP3;
        private CustomButton btnChangeP3;
        private System.Windows.Forms.Label lblPencil3Desc;
        private CustomCheckBox ckbPencil3Ph3;
        private CustomCheckBox ckbPencil3Ph2;
        private CustomCheckBox ckbPencil3Ph1;
        private System.Windows.Forms.Label lblPencil3;
        private CustomPanel pnlPencil4;
        private BevelControl bvlColorP4;
        private CustomButton btnChangeP4;
        private System.Windows.Forms.Label lblPencil4Desc;
        private CustomCheckBox ckbPencil4Ph3;
        private CustomCheckBox ckbPencil4Ph2;
        private CustomCheckBox ckbPencil4Ph1;
        private System.Windows.Forms.Label lblPencil4;
        private BevelControl bvlPencil2Ph3;
        private BevelControl bvlPencil2Ph2;
        private BevelControl bvlPencil2Ph1;
        private BevelControl bvlPencil3Ph1;
        private BevelControl bvlPencil3Ph2;
        private BevelControl bvlPencil3Ph3;
        private BevelControl bvlPencil4Ph1;
        private BevelControl bvlPencil4Ph2;
        private BevelControl bvlPencil4Ph3;
        private BevelControl bvlPencil1Ph3;
        private BevelControl bvlPencil1Ph2;
        private BevelControl bvlPencil1Ph1;
        private CustomCheckBox ckbPencil1S;
        private CustomCheckBox ckbPencil2S;
        private CustomCheckBox ckbPencil3S;
        private CustomCheckBox ckbPencil4S;
        private CustomButton btn3Phasic;
        /// <summary>
        /// Radio buttons exist for pencils 1 to 3 only; no rdbPencil4 controls are declared.
        /// </summary>
        private CustomRadioButton rdbPencil1Ph1;
        private CustomRadioButton rdbPencil1Ph2;
        private CustomRadioButton rdbPencil1Ph3;
        private CustomRadioButton rdbPencil1A;
        private ColorDialog colorDialog;
        /// <summary>
        /// A System.Windows.Forms.Timer raises its Tick event on the UI thread, so its handler can
        /// touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer tmrUpdateView;
        private CustomButton btnDragZoom;
        private CustomButton btnCursorValues;
        private CustomButton btnClickZoom;
        private ComboBox cmbChartType;
        private CustomButton btnRemove1;
        private CustomButton btnRemove2;
        private CustomButton btnRemove3;
        private CustomButton btnRemove4;
        /// <summary>
        /// Row check boxes 1 to 4, paired with the column check boxes ckbCol1 to ckbCol4.
        /// </summary>
        private CustomCheckBox ckbRow1;
        private CustomCheckBox ckbRow2;
        private CustomCheckBox ckbRow3;
        private CustomCheckBox ckbRow4;
        private BevelControl bvlPencil1A;
        private CustomCheckBox ckbPencil1A;
        private BevelControl bvlPencil2A;
        private CustomCheckBox ckbPencil2A;
        private BevelControl bvlPencil3A;
        private CustomCheckBox ckbPencil3A;
        private BevelControl bvlPencil4A;
        private CustomCheckBox ckbPencil4A;
        private CustomCheckBox ckbCol1;
        private CustomCheckBox ckbCol2;
        private CustomCheckBox ckbCol3;
        private CustomCheckBox ckbCol4;
        private StringDisplay dplyDuration;
        private System.Windows.Forms.Label label5;
        private ComboBox cmbClickAction;
        private System.Windows.Forms.Label lblEvents;
        private ArrowButton btnNextEvent;
        private ArrowButton btnPreviousEvent;
        private CustomRadioButton rdbPencil2Ph2;
        private CustomRadioButton rdbPencil2Ph1;
        private CustomRadioButton rdbPencil2Ph3;
        private CustomRadioButton rdbPencil2A;
        private CustomRadioButton rdbPencil3Ph1;
        private CustomRadioButton rdbPencil3Ph2;
        private CustomRadioButton rdbPencil3Ph3;
        private CustomRadioButton rdbPencil3A;
        private Panel pnlChart;
        private Panel pnlPencilSets;
        private ArrowButton btnExpand;
        private ArrowButton btnCollapse;
        private CustomLabel customLabel1;
        private CustomCheckBox chbOverrideHighlight;
        private CustomPanel customPanel2;
        private Panel pnlEventInfo;
        private Panel pnlTimeSpan;
        private Panel pnlMoveEvent;
        private Panel pnlHeatInfo;
        private System.Windows.Forms.Label label6;
        private DateTimeDisplay dplyHeatInfoTimeStarted;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private StringDisplay dplyHeatInfoHeatTime;
        private DateTimeDisplay dplyHeatInfoTimeFinished;
        private Panel pnlRPD;
        private DateTimeDisplay dplyRPDTimeStarted;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label15;
        private DateTimeDisplay dplyRPDTimeFinished;
        private System.Windows.Forms.Label label7;
        private StringDisplay dplyRPDFileName;
        private Panel pnlMarkerType1;
        private Panel pnlMarkerType4;
        private Panel pnlMarkerType3;
        private Panel pnlMarkerType2;
        /// <summary>
        /// Curve fitting group boxes are declared for pencils 2, 3 and 4; there is none for pencil
        /// 1.
        /// </summary>
        private GroupBox gpbFittingPencil2;
        private CustomCheckBox ckbCurveFit2A;
        private CustomCheckBox ckbCurveFit2Ph3;
        private CustomCheckBox ckbCurveFit2Ph2;
        private CustomCheckBox ckbCurveFit2Ph1;
        private GroupBox gpbFittingPencil4;
        private CustomCheckBox ckbCurveFit4A;
        private CustomCheckBox ckbCurveFit4Ph3;
        private CustomCheckBox ckbCurveFit4Ph2;
        private CustomCheckBox ckbCurveFit4Ph1;
        private GroupBox gpbFittingPencil3;
        private CustomCheckBox ckbCurveFit3A;
        private CustomCheckBox ckbCurveFit3Ph3;
        private CustomCheckBox ckbCurveFit3Ph2;
        private CustomCheckBox ckbCurveFit3Ph1;
        private BevelControl blvFitting4A;
        private BevelControl blvFitting4Ph3;
        private BevelControl blvFitting4Ph2;
        private BevelControl blvFitting4Ph1;
        private BevelControl blvFitting3A;
        private BevelControl blvFitting3Ph3;
        private BevelControl blvFitting3Ph2;
        private BevelControl blvFitting3Ph1;
        private BevelControl blvFitting2A;
        private BevelControl blvFitting2Ph3;
        private BevelControl blvFitting2Ph2;
        private BevelControl blvFitting2Ph1;
        private Panel pnlAdvancedFiltering;
        private FlowLayoutPanel flpFitFormula4;
        /// <summary>
        /// There are sixteen fit formula controls in four flow panels: 1 to 4 in flpFitFormula1, 5
        /// to 8 in flpFitFormula2, 9 to 12 in flpFitFormula3 and 13 to 16 in flpFitFormula4.
        /// </summary>
        private FitCurveFormula fitCurveFormula13;
        private FitCurveFormula fitCurveFormula14;
        private FitCurveFormula fitCurveFormula15;
        private FitCurveFormula fitCurveFormula16;
        private FlowLayoutPanel flpFitFormula3;
        private FitCurveFormula fitCurveFormula9;
        private FitCurveFormula fitCurveFormula10;
        private FitCurveFormula fitCurveFormula11;
        private FitCurveFormula fitCurveFormula12;
        private FlowLayoutPanel flpFitFormula1;
        private FitCurveFormula fitCurveFormula1;
        private FitCurveFormula fitCurveFormula2;
        private FitCurveFormula fitCurveFormula3;
        private FitCurveFormula fitCurveFormula4;
        private FlowLayoutPanel flpFitFormula2;
        private FitCurveFormula fitCurveFormula5;
        private FitCurveFormula fitCurveFormula6;
        private FitCurveFormula fitCurveFormula7;
        private FitCurveFormula fitCurveFormula8;
        private CustomButton btnRemoveCondition;
        private CustomPanel customPanel3;
        private ListBox lstConditions;
        private CustomButton btnAddCondition;
        private System.Windows.Forms.Label label13;
        private CustomButton btnRemoveAll;
        private Panel pnlHeatSheet;
        private CustomButton btnEditChartTypes;
        private CustomButton btnChartType5;
        private CustomButton btnChartType4;
        private CustomButton btnChartType3;
        private CustomButton btnChartType2;
        private CustomButton btnChartType1;
        /// <summary>
        /// Six time buttons, held in the pnlTimeButtons flow panel together with btnTimeCustom.
        /// </summary>
        private CustomButton btnTime6;
        private CustomButton btnTime5;
        private CustomButton btnTime4;
        private CustomButton btnTime3;
        private CustomButton btnTime2;
        private CustomButton btnTime1;
        private CustomRadioButton rdbSymbolBoth;
        private CustomRadioButton rdbSymbol;
        private CustomRadioButton rdbLine;
        private CustomPanel pnlOptions;
        private CustomButton btnSaveAnnotations;
        private CustomButton btnTypeOfStorage;
        private CustomButton btnRemoveEventsMarkers;
        private CustomButton btnShowEvents;
        private CustomButton btnSavePencilSet;
        private CustomButton btnLoadPencilSet;
        private CustomCheckBox chbFiltering;
        private CustomButton btnCustomSerie;
        private CustomButton btnRestoreColors;
        private CustomLabel lblStorageType;
        private CustomLabel lblPencilSet;
        private System.Windows.Forms.Label lblOptions;
        private CustomGroupBox customGroupBox2;
        /// <summary>
        /// Export progress panel, with a progress bar and a percentage label.
        /// </summary>
        private Panel pnlExportProgress;
        private System.Windows.Forms.Label lblPercentaje;
        private ProgressBar exportProgressBar;
        private System.Windows.Forms.Label lblDevelpmentNotice;
        private CustomGroupBox gpbEssencialVariables;
        private CustomLabel lblChargeMWH;
        private CustomLabel lblCharge;
        private CustomLabel lblStage;
        private CustomLabel lblkWHTon;
        private CustomLabel lblChargekWHTon;
        private CustomLabel lblHeatMWH;
        private NumericDisplay dplyHeatkWHTon;
        private NumericDisplay dplyChargekWHTon;
        private NumericDisplay dplyHeatMWH;
        private NumericDisplay dplyChargeMWH;
        private NumericDisplay dplyCharge;
        private NumericDisplay dplyPowerOn;
        private CustomLabel lblPwrOn;
        private StringDisplay dplyStage;
        private FlowLayoutPanel fpnlOptionsControls;
        private NumericDisplay dplyExternalSetpoint;
        private CustomLabel lblExternalSetpoint;
        private CustomLabel lblRegulationMode;
        private NumericDisplay dplyReactorTap;
        private CustomLabel lblReactorTap;
        private NumericDisplay dplyFurnaceTap;
        private CustomLabel lblFurnaceTap;
        /// <summary>
        /// Regulator mode and control mode use ObjectStringAdapterDisplay instead of StringDisplay.
        /// </summary>
        private ObjectStringAdapterDisplay dplyRegulatorMode;
        private NumericDisplay dplySubstationTap;
        private CustomLabel lblSubstationTap;
        private CustomLabel lblControlMode;
        private DataLed dplyFurnaceZeroCurrent;
        private CustomLabel customLabel7;
        private CustomLabel customLabel8;
        private CustomLabel customLabel9;
        /// <summary>
        /// Each LED row comes in a Ph1, Ph2 and Ph3 triple, matching the three phases of the
        /// pencils.
        /// </summary>
        private DataLed ledAutoLowerPh1;
        private DataLed ledAutoLowerPh3;
        private DataLed ledAutoLowerPh2;
        private DataLed ledCaveInPh2;
        private DataLed ledCaveInPh3;
        private DataLed ledCaveInPh1;
        private DataLed ledNCCPh1;
        private DataLed ledNCCPh3;
        private DataLed ledNCCPh2;
        private NumericDisplay dplyRegulatorOutPh1;
        private NumericDisplay dplyRegulatorOutPh3;
        private NumericDisplay dplyRegulatorOutPh2;
        private DataLed ledBlockValvePh1;
        private DataLed ledBlockValvePh3;
        private DataLed ledBlockValvePh2;
        private DataLed ledFastRaisePh1;
        private DataLed ledFastRaisePh3;
        private DataLed ledFastRaisePh2;
        private CustomLabel label69;
        private CustomLabel lblCaveIn;
        private CustomLabel lblNCCOutputs;
        private CustomLabel lblRegulatorOut;
        private CustomLabel lblBlockingValve;
        private CustomLabel lblFastRaise;
        private NumericDisplay dplyInternalSetpoint1;
        private NumericDisplay dplyInternalSetpoint3;
        private NumericDisplay dplyInternalSetpoint2;
        private CustomLabel lblInternalSetpoint;
        private NumericDisplay dplyHeatAvgMW;
        private CustomLabel lblHeatAvgMW;
        private CustomLabel lblFurnaceZeroCurrent;
        private ObjectStringAdapterDisplay dplyControlMode;
        private CustomGroupBox gpbDataGrouping;
        private System.Windows.Forms.Label lblTotalGroups;
        /// <summary>
        /// An input for the grouping length in seconds, used together with ckbApplyGrouping and
        /// lblTotalGroups.
        /// </summary>
        private NumericInput dplyGroupSeconds;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private CustomCheckBox ckbApplyGrouping;
        private CustomRadioButton customRadioButton1;
        private CustomRadioButton customRadioButton6;
        private CustomRadioButton customRadioButton5;
        private CustomRadioButton customRadioButton4;
        private CustomRadioButton customRadioButton3;
        private CustomRadioButton customRadioButton2;
        private NumericInput dplyHeatInfoHeatId;
        private ComboBox cmbSubKey;
        private CustomGroupBox gpbChartDisplayType;
        private Panel pnlChartControls;
        private Panel pnlMainChart;
        private FlowLayoutPanel pnlTimeButtons;
        private CustomButton btnTimeCustom;
        private CustomGroupBox gpbCurveFitting;
        private CustomCheckBox chbCurveFitting;
        private CustomRadioButton rdbFitExponential;
        private CustomRadioButton rdbFitPower;
        private CustomRadioButton rdbFitLogarithmic;
        private CustomRadioButton rdbFitLinear;
        private DataHolder dataHolderDrivesBased;
        private CustomButton btnHeatInfoHeatId;
        private StringDisplay dplyEventHeatId;
        /// <summary>
        /// A separate progress bar, distinct from exportProgressBar.
        /// </summary>
        private ProgressBar progRequesting;
        private CustomButton btnTimeLine;

        #endregion

        /// <summary>
        /// Assigning this property only stores the reference in _heatSheet; nothing here refreshes
        /// the window or checks the value for null.
        /// </summary>
        public Composite HeatSheet
        {
            get { return _heatSheet; }
            set { _heatSheet = value; }
        }

        /// <summary>
        /// Gets the variables in the pencils depending on the event type and the pencil index.
        /// </summary>
        /// <param name="typeId">The id type of the event.</param>
        /// <param name="pencilIndex">The index of the pencil.</param>
        /// <returns>The propper variable for the pencil panel.</returns>
        private string GetDefaultPencilVar(int typeId, int pencilIndex)
        {
            // The list is chosen from the TypeId of the event in _info, and pencilIndex then picks
            // an entry from that list. For example, a CaveIn event with pencilIndex 2 returns
            // _varsCaveIn[2].
            switch (_info.TypeId)
            {
                case EventTypes.AutomaticLowering:
                    return _varsAutoLower[pencilIndex];

                case EventTypes.CaveIn:
                    return _varsCaveIn[pencilIndex];

                case EventTypes.NCC:
                    return _varsNcc[pencilIndex];

                // These six wave-style event types share one variable list, so a change to
                // _varsWaveLog affects all of them.
                case EventTypes.Wave:
                case EventTypes.LoadWaveform:                
                case EventTypes.WavePlus6:
                case EventTypes.WavePlus18:
                case EventTypes.RdCurrentTransformerWaveform:
                case EventTypes.DeltaDelta:
                    return _varsWaveLog[pencilIndex];

                case EventTypes.TransientILog:                    
                    return _varsTransientILog[pencilIndex];

                // Three transient event types share the voltage log list.
                case EventTypes.TransientVLog:
                case EventTypes.TransientDeltaDelta:
                case EventTypes.TransientDeltaHV:
                    return _varsTransientVLog[pencilIndex];

                case EventTypes.TransientRogowskyLog:
                    return _varsTransientRogowskiLog[pencilIndex];

                // Any type not listed above falls back to the default list, so every event type
                // returns a value from one of the lists.
                default:                                    
                    return _varsDefault[pencilIndex];
            }
        }
    }
}
