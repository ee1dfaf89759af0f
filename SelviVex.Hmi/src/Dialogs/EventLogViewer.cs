/*
 * A charting dialog that plots series from an IChartModel against the model's time-stamp series,
 * and adapts its panels, X-axis format and default variables to the ChartModelType it is opened
 * with. Every public constructor ends in the one that takes defaultRendering and args. That
 * constructor wires the two background workers, builds the marker paths, fills the header panel
 * for heat sheets or external data files, picks the X-axis format, and indexes variable names. It
 * then loads the selected variables into pencils 1 to 4 and applies any scale sets. The default
 * variable for each pencil is kept per event type and reached through VarP1 to VarP4.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Reflection;

using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Compounds;
using SelviVex.Model;
using SelviVex.Hmi.Client;
using SelviVex.Diagnostics;
using SYNOLIO.CommonUtilities;
using Kernel.Message;

using NCalc;

using Msg = Kernel.Message;

using ExpressionVarConfig = SelviVex.Hmi.Dialogs.ExpressionVarConfig;
using EventInfo = SelviVex.Hmi.Compounds.EventInfo;

namespace SelviVex.Hmi.Dialogs
{
    public partial class EventLogViewer : Form
    {
        #region Constants

        /// <summary>
        /// Starts true. Only the constructor with the loadDefaults argument changes it, and it does
        /// so after the main constructor has finished.
        /// </summary>
        private bool _load_default = true;
        #endregion

        #region Fields
        private object thisLock = new object();
        private Dictionary<int, Color[]> _defaultPhaseColors = new Dictionary<int, Color[]>();
        /// <summary>
        /// The DoWork and RunWorkerCompleted handlers of both workers are attached in the main
        /// constructor, before any other setup.
        /// </summary>
        private BackgroundWorker _bgwBrowseHeats = new BackgroundWorker();
        private List<Composite> _packs = new List<Composite>();
        private BackgroundWorker _bgwEssencialVars = new BackgroundWorker();
        /// <summary>
        /// A non-generic Queue, so items come out as object and the reader must cast them.
        /// </summary>
        private Queue _essencialVariablesQueue = new Queue();
        private List<ExpressionVarConfig> _expressionsInMemory = new List<ExpressionVarConfig>();

        private List<EventInfoType> _typeOfEvents = new List<EventInfoType>();
        private List<CustomCheckBox> _fitCurvesDisplayed = new List<CustomCheckBox>();
        private List<HeatEventsColor> _eventsColors = new List<HeatEventsColor>();
        private List<string> _selectedEvents = new List<string>();

        /// <summary>
        /// Default variables for the four pencils, one array for each family of event types. Index
        /// 0 to 3 matches VarP1 to VarP4, and "None" marks an empty pencil. SetDefaultPencilVar
        /// writes into these arrays, so a choice lasts as long as this form.
        /// </summary>
        private string[] _varsAutoLower = new string[] { "I", "V", "RegulatorOut", "Pressures" };
        private string[] _varsCaveIn = new string[] { "I", "V", "Z", "RegulatorOut" };
        private string[] _varsNcc = new string[] { "Pressures", "RawPressures", "RegulatorOut", "I" };
        private string[] _varsDefault = new string[] { "I", "V", "Z", "RegulatorOut" };

        /// <summary>
        /// The three arrays from here on hold the same names, but each is its own array. A change
        /// made for wave events therefore does not change the transient current or voltage
        /// defaults.
        /// </summary>
        private string[] _varsWaveLog = new string[] { "WaveformCurrent", "WaveformVoltage", "WaveformPriVoltage", "None" };
        private string[] _varsTransientILog = new string[] { "WaveformCurrent", "WaveformVoltage", "WaveformPriVoltage", "None" };
        private string[] _varsTransientVLog = new string[] { "WaveformCurrent", "WaveformVoltage", "WaveformPriVoltage", "None" };
        private string[] _varsTransientRogowskiLog = new string[] { "Waveform1024CurrentChannel", "Waveform1024VoltageChannel", "Waveform1024PriVoltageChannel", "None" };

        private string[] _heatSheetConfig = new string[] { "PowerOn", "EnergyPerHeat", "EnergyPerChargeTon", "HeatAvgMW" };

        private FitType _fitType = FitType.Linear;
        private List<ISerie> eventsSeries = new List<ISerie>();
        private bool _firstTimeUpdateDates = true;
        private bool _first = true;
        /// <summary>
        /// The constructor replaces these four with clones of any pencilSets the caller passes. The
        /// temp sets are created here and are not touched by the constructor.
        /// </summary>
        private PencilConfig _scalePencil1 = new PencilConfig(false);
        private PencilConfig _scalePencil2 = new PencilConfig(false);
        private PencilConfig _scalePencil3 = new PencilConfig(false);
        private PencilConfig _scalePencil4 = new PencilConfig(false);
        private PencilConfig _tempScalePencil1 = new PencilConfig(false);
        private PencilConfig _tempScalePencil2 = new PencilConfig(false);
        private PencilConfig _tempScalePencil3 = new PencilConfig(false);
        private PencilConfig _tempScalePencil4 = new PencilConfig(false);
        private Dictionary<BevelControl, CustomCheckBox> _mapBvlCkb = new Dictionary<BevelControl, CustomCheckBox>();
        private Dictionary<BevelControl, CustomRadioButton> _mapBvlRdb = new Dictionary<BevelControl, CustomRadioButton>();
        private ButtonStyle _btyStorageStyle = ButtonStyle.Blue;
        private ChartModelType _chartModelType = ChartModelType.Event;
        private double _samplinFreq = 3600.0;
        private Dictionary<CustomPanel, Color[]> _highLightDropAreas = new Dictionary<CustomPanel, Color[]>();
        private Dictionary<Control, int> _optionsGroupBoxesHeight = new Dictionary<Control, int>();
        private Dictionary<CustomCheckBox, FitCurveFormula> _fitCurveFormula = new Dictionary<CustomCheckBox, FitCurveFormula>();
        private SortedDictionary<string, ExpressionVarConfig> _ExpressionPackVarName = new SortedDictionary<string, ExpressionVarConfig>();
        private IVarsManager _varsManager = VarsManager.Instance;
        private GraphicsPath _circlePath = new GraphicsPath();
        private GraphicsPath _squarePath = new GraphicsPath();
        private GraphicsPath _trianglePath = new GraphicsPath();
        private GraphicsPath _diamondPath = new GraphicsPath();
        private GraphicsPath _xcrossPath = new GraphicsPath();
        private GraphicsPath _plusPath = new GraphicsPath();
        private GraphicsPath _starPath = new GraphicsPath();
        private GraphicsPath _triangleDownPath = new GraphicsPath();
        private GraphicsPath _vdashPath = new GraphicsPath();
        private GraphicsPath _hdashPath = new GraphicsPath();
        /// <summary>
        /// Both start at -1, which is outside the pencil numbers 1 to 4 that the constructor passes
        /// to SelectVariable and SetScale.
        /// </summary>
        private short _pencilDraging = -1;
        private short _pencilDestination = -1;
        private LoadPencilSetResult _defaultPencilSetResult = new LoadPencilSetResult(ChartType.Trend, null);
        /// <summary>
        /// One ruler map for each of three panes, each ruler tied to the ChartType it was added
        /// under.
        /// </summary>
        private Dictionary<ZedGraph.Ruler, ChartType> _userRulersPane0 = new Dictionary<ZedGraph.Ruler, ChartType>();
        private Dictionary<ZedGraph.Ruler, ChartType> _userRulersPane1 = new Dictionary<ZedGraph.Ruler, ChartType>();
        private Dictionary<ZedGraph.Ruler, ChartType> _userRulersPane2 = new Dictionary<ZedGraph.Ruler, ChartType>();
        private int _updateViewFree = 1;
        /// <summary>
        /// Sixteen flags, all false at the start.
        /// </summary>
        private bool[] _selectedTrends = new bool[16];
        private List<EventInfo> _inScreenSelectedEvents = new List<EventInfo>();
        /// <summary>
        /// 10,000,000 ticks of 100 ns each, which is one second of DateTime or TimeSpan time.
        /// </summary>
        private long _ticksInGroup = 10000000L;
        private SerieGroupType _typeOfGroup = SerieGroupType.Count;
        private Dictionary<int, List<int>> _groupIndexes = new Dictionary<int, List<int>>();

        /// <summary>
        /// Chooses the array by the current event's type, _info.TypeId, and stores value at
        /// pencilIndex. pencilIndex must be 0 to 3, because every array has four entries. Wave,
        /// LoadWaveform, WavePlus6, WavePlus18 and RdCurrentTransformerWaveform share one array.
        /// TransientVLog, TransientDeltaDelta and TransientDeltaHV share another. Any type without
        /// a case falls to _varsDefault, so for example setting pencil 2 for an unlisted type
        /// writes _varsDefault[1].
        /// </summary>
        private void SetDefaultPencilVar(int typeId, int pencilIndex, string value)
        {
            switch (_info.TypeId)
            {
                case EventTypes.AutomaticLowering: _varsAutoLower[pencilIndex] = value;
                    break;
                case EventTypes.CaveIn: _varsCaveIn[pencilIndex] = value;
                    break;
                case EventTypes.NCC: _varsNcc[pencilIndex] = value;
                    break;
                case EventTypes.Wave: case EventTypes.LoadWaveform: case EventTypes.WavePlus6: case EventTypes.WavePlus18: case EventTypes.RdCurrentTransformerWaveform: _varsWaveLog[pencilIndex] = value;
                    break;
                case EventTypes.TransientILog: _varsTransientILog[pencilIndex] = value;
                    break;
                case EventTypes.TransientVLog: case EventTypes.TransientDeltaDelta: case EventTypes.TransientDeltaHV: _varsTransientVLog[pencilIndex] = value;
                    break;
                case EventTypes.TransientRogowskyLog: _varsTransientRogowskiLog[pencilIndex] = value;
                    break;
                default: _varsDefault[pencilIndex] = value;
                    break;
            }
        }
        /// <summary>
        /// VarP1 to VarP4 map pencil slots 0 to 3 onto the current event type's defaults, reading
        /// through GetDefaultPencilVar and writing through SetDefaultPencilVar. Changing _info
        /// therefore changes what these properties return.
        /// </summary>
        private string VarP1
        {
            get { return GetDefaultPencilVar(_info.TypeId, 0); }
            set { SetDefaultPencilVar(_info.TypeId, 0, value); }
        }
        private string VarP2
        {
            get { return GetDefaultPencilVar(_info.TypeId, 1); }
            set { SetDefaultPencilVar(_info.TypeId, 1, value); }
        }
        private string VarP3
        {
            get { return GetDefaultPencilVar(_info.TypeId, 2); }
            set { SetDefaultPencilVar(_info.TypeId, 2, value); }
        }
        private string VarP4
        {
            get { return GetDefaultPencilVar(_info.TypeId, 3); }
            set { SetDefaultPencilVar(_info.TypeId, 3, value); }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Opens with no preselected variables and an attached chart.
        /// </summary>
        public EventLogViewer(IChartModel model, ChartModelType type)
            : this(model, type, new string[] { }, false)
        {
        }

        public EventLogViewer(IChartModel model, ChartModelType type, string[] selectedVariables) :
            this(model, type, selectedVariables, false)
        {
        }

        /// <summary>
        /// Passes null pencil sets, so the scale sets keep their defaults and ResetColors is not
        /// called.
        /// </summary>
        public EventLogViewer(IChartModel model, ChartModelType type, string[] selectedVariables, bool deatachChart) :
            this(model, type, selectedVariables, null, deatachChart)
        {
        }

        /// <summary>
        /// Uses line rendering and passes a null args array. The TimeLogWindow setup checks for
        /// this null before it reads a chart id or time span.
        /// </summary>
        public EventLogViewer(IChartModel model, ChartModelType type, string[] selectedVariables, PencilConfig[] pencilSets, bool deatachChart)
            : this(model, type, selectedVariables, pencilSets, deatachChart, SelviVex.Widgets.Data.CurvesRendering.Line, null)
        {
        }

        /// <summary>
        /// The chained constructor runs first, so during its body _load_default is still true and
        /// _checkedListStatus is not yet set.
        /// </summary>
        public EventLogViewer(IChartModel model, ChartModelType type, 
                              string[] selectedVariables, PencilConfig[] pencilSets, bool deatachChart, SelviVex.Widgets.Data.CurvesRendering defaultRendering, bool loadDefaults, List<CheckBox> listStatusCheckBoxs, params object[] args)
            :this (model, type, selectedVariables, pencilSets, deatachChart, defaultRendering, args)
        {
            _load_default = loadDefaults;
            _checkedListStatus = listStatusCheckBoxs;
        }
        public EventLogViewer(IChartModel model, ChartModelType type,
                              string[] selectedVariables, PencilConfig[] pencilSets, bool deatachChart, SelviVex.Widgets.Data.CurvesRendering defaultRendering, params object[] args)
        {
            // Set before InitializeComponent. It is non-null only for a TimeLogWindow whose model
            // is a HeatSheetManager; the as-cast gives null for any other model.
            _heatSheetLogs = type == ChartModelType.TimeLogWindow ? model as HeatSheetManager : null;

            InitializeComponent();

            _bgwBrowseHeats.DoWork += new DoWorkEventHandler(_bgwBrowseHeats_DoWork);
            _bgwBrowseHeats.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_bgwBrowseHeats_RunWorkerCompleted);
            _bgwEssencialVars.DoWork += new DoWorkEventHandler(_bgwEssencialVars_DoWork);
            _bgwEssencialVars.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_bgwEssencialVars_RunWorkerCompleted);

            GenerateMarkersPaths();//Generate Markers

            // The order of these buttons is the order in which a passed time span is matched
            // against their Tags, further down.
            _heatSheetTimeButtons = new CustomButton[] { btnTime1, btnTime2, btnTime3, btnTime4, btnTime5, btnTime6, btnTimeCustom };
            _heatSheetPredefChartType = new CustomButton[] { btnChartType1, btnChartType2, btnChartType3, btnChartType4, btnChartType5 };

            _chartingModel = model;
            _chartModelType = type;
            // Replaces the field's default manager with the model's own, which the heat-sheet
            // branch and the name indexing below both use.
            _varsManager = _chartingModel.VarManager;

            // A placeholder event, with both times set to now and an Undefined phase and Unknown
            // type, so that _info is never null before a real event is shown.
            _info = new EventInfo(0, RegulatorPhase.Undefined, HeatEventType.Unknown, DateTime.Now, DateTime.Now, "", 0, "");
            _eventsList = new List<EventInfo>();

            graphEvent.SamplingFreq = _chartingModel.SamplingFreq;
            // The event panel appears only for RtHmiLogWindow, and the move-event panel also for
            // TimeLogWindow. The time-span panel shows for RtHmiLogWindow and TwoSecondHeatSheets,
            // with its label reading Heat or TimeSpan.
            pnlEventInfo.Visible = type == ChartModelType.RtHmiLogWindow;
            pnlMoveEvent.Visible = type == ChartModelType.RtHmiLogWindow || type == ChartModelType.TimeLogWindow;
            lblEvents.Text = type == ChartModelType.TimeLogWindow ? Properties.Resources.Time : type == ChartModelType.RtHmiLogWindow ? Properties.Resources.Event : string.Empty;
            pnlTimeSpan.Visible = type == ChartModelType.RtHmiLogWindow || type == ChartModelType.TwoSecondHeatSheets;
            lblTimeSpan.Text = type == ChartModelType.TwoSecondHeatSheets ? Properties.Resources.Heat : type == ChartModelType.RtHmiLogWindow ? Properties.Resources.TimeSpan : string.Empty;
            Text = type != ChartModelType.RtHmiLogWindow ? Properties.Resources.LogViewer : Text;


            // This series becomes the X reference after the type-specific setup, whichever branch
            // ran.
            Serie timeSerie = _chartingModel.TimeStampSerie;
            graphEvent.XAxisScaleAuto = true;
            graphEvent.XAxisName = string.Empty;
            graphEvent.CurvesRendering = SelviVex.Widgets.Data.CurvesRendering.Line;
            _defaultRendering = defaultRendering;

            string longDatePattern = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            if (type == ChartModelType.TwoSecondHeatSheets)
            {
                try
                {

                    // Fills the heat panel from the TwoSecondHeatSheetModel singleton. The id is
                    // formatted with the model manager's prefix and digit count, and the start and
                    // end times go through TimeClient.ToLocalTime. The heat time is shown with
                    // exactly two decimals, so 1.5 becomes "1.50".
                    btnHeatInfoHeatId.Text = SYNOLIO.CommonUtilities.Misc.GetFormatedHeatId(SelviVex.Hmi.Client.ModelManager.Instance.HeatNumberPrefix, ModelManager.Instance.HeatNumberDigits, TwoSecondHeatSheetModel.Instance.HeatNumber);
                    dplyHeatInfoHeatId.Value = TwoSecondHeatSheetModel.Instance.HeatNumber;
                    dplyHeatInfoHeatTime.Value = TwoSecondHeatSheetModel.Instance.HeatTime.ToString("0.00");
                    dplyHeatInfoTimeStarted.Value = SelviVex.Hmi.Client.TimeClient.Instance.ToLocalTime(TwoSecondHeatSheetModel.Instance.HeatStartTime);
                    dplyHeatInfoTimeStarted.Format = "MMM dd, yyyy " + longDatePattern;
                    dplyHeatInfoTimeFinished.Value = SelviVex.Hmi.Client.TimeClient.Instance.ToLocalTime(TwoSecondHeatSheetModel.Instance.HeatEndTime);
                    dplyHeatInfoTimeFinished.Format = dplyHeatInfoTimeStarted.Format;

                    graphEvent.XAxisType = AxisType.Date;
                    graphEvent.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                    
                    // This branch runs only for TwoSecondHeatSheets, so the WaveRecord and
                    // TimeLogWindow checks here and in the external-data branch cannot match. Only
                    // the last branch can change the format.
                    if (_chartModelType == ChartModelType.WaveRecord)
                    {
                        graphEvent.XAxisType = AxisType.Linear;
                        graphEvent.XTickValuesFormat = "0.####";
                    }
                    else if (_chartModelType == ChartModelType.TimeLogWindow)
                    {
                        graphEvent.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern+"\n"+System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                    }

                    // KeyPreview is switched on only for heat sheets, so the form sees key presses
                    // before its controls do.
                    KeyPreview = true;
                    pnlHeatInfo.Visible = true;

                    // The expression is evaluated once with both inputs set to 1, which gives 60.0
                    // * 1 / 1 = 60. A parse or evaluation error therefore throws here, inside the
                    // try, before AvgMW is registered.
                    Expression heatAvgMW = new Expression("60.0 * [RegStatus.HeatMWH] / [RegStatus.PowerOn]", EvaluateOptions.None);

                    heatAvgMW.Parameters["RegStatus.HeatMWH"] = 1;
                    heatAvgMW.Parameters["RegStatus.PowerOn"] = 1;
                    heatAvgMW.Evaluate();

                    if (_varsManager == null)
                    {
                        _varsManager = _chartingModel.VarManager;
                    }

                    // Any earlier AvgMW variable config and expression variable are removed first,
                    // so adding the new one does not meet an existing name.
                    if (_varsManager.VarExists("AvgMW"))
                    {
                        _varsManager.RemoveVarConfig("AvgMW");
                    }
                    _chartingModel.RemoveExpressionVariable("AvgMW");
                    _chartingModel.AddExpressionVariable("AvgMW", heatAvgMW);
                }
                catch
                {
                }
            }
            else if (type == ChartModelType.ExternalDataWindow || type == ChartModelType.AmbientTemperatureChartingWindow)
            {
                try
                {
                    // If the model is not an IExternalDataModel, the cast gives null and the first
                    // access throws. The catch then skips the rest, so pnlRPD stays hidden.
                    dplyRPDFileName.Value = (_chartingModel as IExternalDataModel).Info.FileName;
                    dplyRPDTimeStarted.Value = (_chartingModel as IExternalDataModel).Info.InitTime;
                    dplyRPDTimeStarted.Format = "MMM dd, yyyy " + longDatePattern;

                    dplyRPDTimeFinished.Value = (_chartingModel as IExternalDataModel).Info.EndTime;
                    dplyRPDTimeFinished.Format = dplyRPDTimeStarted.Format;



                    graphEvent.XAxisType = AxisType.Date;
                    graphEvent.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                    // Here too the type is ExternalDataWindow or AmbientTemperatureChartingWindow,
                    // so neither check can match and the axis stays a date axis with long time
                    // labels.
                    if (_chartModelType == ChartModelType.WaveRecord)
                    {
                        graphEvent.XAxisType = AxisType.Linear;
                        graphEvent.XTickValuesFormat = "0.####";
                    }
                    else if (_chartModelType == ChartModelType.TimeLogWindow)
                    {
                        graphEvent.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + "\n" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                    }

                    pnlRPD.Visible = true;


                }
                catch
                {
                }
            }
            else
            {
                    graphEvent.XAxisType = AxisType.Date;
                    graphEvent.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                    if (_chartModelType == ChartModelType.WaveRecord)
                    {
                        graphEvent.XAxisType = AxisType.Linear;
                        graphEvent.XTickValuesFormat = "0.####";
                    }
                    else if (_chartModelType == ChartModelType.TimeLogWindow)
                    {
                        graphEvent.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + "\n" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                        pnlHeatSheet.Visible = true;
                    }
            }

            graphEvent.AddSerie(timeSerie);
            graphEvent.SetXAxisSerieRef(new string[] { timeSerie.Name });

            string userDefinedChartId = null;
            object timeSpan = null;
            // For TimeLogWindow, args[0] is taken as the user chart id and args[1] as the time
            // span; a shorter or null args leaves them null. The X axis is then fixed to the time
            // series' own minimum and maximum, and zoom is reset.
            if (_chartModelType == ChartModelType.TimeLogWindow)
            {
                if (args != null)
                {
                    if (args.Length > 0) { userDefinedChartId = Convert.ToString(args[0]); }
                    if (args.Length > 1) { timeSpan = args[1]; }
                }

                _userDefinedChartId = userDefinedChartId;
                graphEvent.XAxisScaleAuto = false;
                graphEvent.XAxisScaleMin = timeSerie.Min;
                graphEvent.XAxisScaleMax = timeSerie.Max;

                graphEvent.UnzoomAll();//Reset Zoom
                if (timeSpan != null)
                {
                    // A TimeSpan marks the custom button and is stored in its Tag. The tooltips
                    // give the span in days, so 36 hours reads 1.5.
                    if (timeSpan is TimeSpan)
                    {
                        btnTimeCustom.VisualStyle = ButtonStyle.Yellow;
                        TimeSpan ts = (TimeSpan)timeSpan;
                        btnTimeCustom.Tag = ts;
                        toolTip1.SetToolTip(btnPreviousEvent, SelviVex.Hmi.Properties.Resources.Previous + " " + ts.TotalDays + " " + SelviVex.Hmi.Properties.Resources.Days);
                        toolTip1.SetToolTip(btnNextEvent, SelviVex.Hmi.Properties.Resources.Next + " " + ts.TotalDays + " " + SelviVex.Hmi.Properties.Resources.Days);
                    }
                    else
                    {
                        // Any other value is compared as text with each button's Tag, in array
                        // order. Only the first match is highlighted, and with no match no button
                        // is.
                        foreach (CustomButton cb in _heatSheetTimeButtons)
                        {
                            if (cb.Tag != null && cb.Tag.ToString() == timeSpan.ToString())
                            {
                                cb.VisualStyle = ButtonStyle.Yellow;
                                toolTip1.SetToolTip(btnPreviousEvent, SelviVex.Hmi.Properties.Resources.Previous + " " + cb.Text);
                                toolTip1.SetToolTip(btnNextEvent, SelviVex.Hmi.Properties.Resources.Next + " " + cb.Text);
                                break;
                            }
                        }
                    }
                }
            }

            _packVarNameToIndex = new Dictionary<string, int>();
            // Only created here; this constructor adds no entries to it.
            _packVarNameToType = new Dictionary<string, string>();
            if (_chartModelType == ChartModelType.TwoSecondHeatSheets)
            {
                // Heat sheets take the name-to-index map straight from the heat sheet model
                // instead of building one.
                _packVarNameToIndex = TwoSecondHeatSheetModel.Instance.PackVarNameToIndex;
            }
            else
            {
                // Indexes follow the order of GetVarsConfig, each variable by its paths (the names
                // the series carry, as a pack's are), or its Id when it has none. A duplicate keeps
                // its first index and does not use up a number. For example, the names A, B, A, C
                // give A=0, B=1, C=2.
                int index = 0;
                foreach (VarConfig v in _varsManager.GetVarsConfig())
                {
                    string[] nameAndPath = _varsManager.GetVarNameAndPath(v.Id);
                    foreach (string name in nameAndPath.Length > 1 ? nameAndPath.Skip(1) : new[] { v.Id })
                    {
                        if (!_packVarNameToIndex.ContainsKey(name))
                        {
                            _packVarNameToIndex.Add(name, index);
                            index++;
                        }
                    }
                }
            }

            // True only for TimeLogWindow, even though the heat panel setup above belongs to
            // TwoSecondHeatSheets.
            _isHeatSheet = _chartModelType == ChartModelType.TimeLogWindow;

            foreach (ChartType ct in Enum.GetValues(typeof(ChartType)))
            {
                cmbChartType.Items.Add(ct);
            }
            cmbChartType.SelectedIndex = 0; //Default =0 : Trend

            foreach (ZedGraph.ClickAction ca in Enum.GetValues(typeof(ZedGraph.ClickAction)))
            {
                // Drag (near the end of the ClickAction list) is left out; index 1 is the second action.
                if (ca != ZedGraph.ClickAction.Drag) { cmbClickAction.Items.Add(ca); }
            }
            // The starting choice is also stored in _lastClickActionIndex.
            cmbClickAction.SelectedIndex = _lastClickActionIndex = 1;

            SelectVariable("None", 1);
            SelectVariable("None", 2);
            SelectVariable("None", 3);
            SelectVariable("None", 4);
            for (int i = 0; i < selectedVariables.Length; i++)
            {
                SelectVariable(selectedVariables[i], Convert.ToInt16(i + 1), true);
            }

            if (pencilSets != null)
            {
                for (int i = 0; i < pencilSets.Length; i++)
                {
                    switch (i)
                    { 
                        // The scale sets are cloned so that changing the scale here does not touch
                        // the caller's configs. Sets past the fourth are not stored. A null entry
                        // keeps the current scale set.
                        case 0:  _scalePencil1 = pencilSets[i] != null ? pencilSets[i].Clone() : _scalePencil1; break;
                        case 1:  _scalePencil2 = pencilSets[i] != null ? pencilSets[i].Clone() : _scalePencil2; break;
                        case 2:  _scalePencil3 = pencilSets[i] != null ? pencilSets[i].Clone() : _scalePencil3; break;
                        case 3:  _scalePencil4 = pencilSets[i] != null ? pencilSets[i].Clone() : _scalePencil4; break;
                    }

                    // The scale is applied only for non-null entries, so a null keeps the pencil's
                    // current scale.
                    if (pencilSets[i] != null)
                    {
                        SetScale(Convert.ToInt16(i + 1));
                    }
                }

                // Colors are reset once, after all the sets, and only when pencil sets were
                // passed.
                ResetColors();

            }

            _chartingModelDetach = deatachChart;

            // The custom series button is shown and raised above the controls that share its area.
            btnCustomSerie.Visible = true;
            btnCustomSerie.BringToFront();

            // The open-hand cursor on each pencil panel shows that it can be dragged.
            pnlPencil1.Cursor = SelviVex.Widgets.HandCursors.OpenHandCursor;
            pnlPencil2.Cursor = SelviVex.Widgets.HandCursors.OpenHandCursor;
            pnlPencil3.Cursor = SelviVex.Widgets.HandCursors.OpenHandCursor;
            pnlPencil4.Cursor = SelviVex.Widgets.HandCursors.OpenHandCursor;
        }
        #endregion

        #region Properties
        #endregion

        #region Methods
        #endregion
    }
}
