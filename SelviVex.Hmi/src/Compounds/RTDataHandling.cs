/*
 * Implements a WinForms user control that charts real-time trends for four pencils, each with Ph1,
 * Ph2, Ph3 and A variable controls arranged as a 4x4 grid of checkboxes, plus one row checkbox per
 * column. The constructor sets up the chart and fills the chart-type and click-action combo boxes.
 * The load handler wires the grid: it maps bevel swatches to their checkboxes and radio buttons,
 * subscribes the per-column handlers and captures the default colours. If RestoreStateFromWindow
 * was called before load, the handler then replays the stored pencil configuration.
 * CheckVarsControls recomputes the row checkboxes from the grid, and the radio-button handler
 * picks the X-axis series or hands off to the scatter and XYColor updates; BusyGUI is a flag
 * shared under a lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelviVex.Widgets;
using ZedGraph;
using SelviVex.Hmi.Client;
using System.Drawing;
using SelviVex.Widgets.Data;
using System.Drawing.Drawing2D;
using SelviVex.Domain;
using System.Globalization;
using Kernel.Message;
using SelviVex.Model;
using System.Collections;
using SelviVex.Diagnostics;

namespace SelviVex.Hmi.Compounds
{
    public partial class RTDataHandling : UserControl
    {
        private bool _expanded = true;
        private bool _advancedFiltering = false;
        private bool _threePhaseView;
        private bool _isWindowed = false;
        /// <summary>
        /// Current chart mode; the load handler copies it from the restored chart type, and the
        /// radio handler uses it to choose between the scatter update, the XYColor update and the
        /// plain X-axis switch.
        /// </summary>
        private ChartType _mode;
        /// <summary>
        /// Static, so every instance's load handler overwrites the same array with its own bevel
        /// back colours.
        /// </summary>
        private static Color[] _defaultColors;
        /// <summary>
        /// Bevel swatch to visibility checkbox, 16 entries for pencils 1 to 4; filled with Add in
        /// the load handler, so running that handler twice on one instance would throw on duplicate
        /// keys.
        /// </summary>
        private Dictionary<BevelControl, CustomCheckBox> _mapBvlCkb = new Dictionary<BevelControl, CustomCheckBox>();
        /// <summary>
        /// Bevel swatch to X-axis radio button; only 12 entries, because pencil 4 has no radio
        /// buttons.
        /// </summary>
        private Dictionary<BevelControl, RadioButton> _mapBvlRdb = new Dictionary<BevelControl, RadioButton>();
        /// <summary>
        /// While true, CheckVarsControls returns without touching the row checkboxes; nothing in
        /// this code sets it, so other handlers decide when to suppress the recomputation.
        /// </summary>
        private bool _ckb_lock = false;
        /// <summary>
        /// Indexed [pencil, column] with columns Ph1, Ph2, Ph3, A, e.g. [2, 3] is ckbPencil3A;
        /// filled in the load handler.
        /// </summary>
        private CustomCheckBox[,] _varControls = new CustomCheckBox[4, 4];
        /// <summary>
        /// Row checkboxes, one per column of _varControls (ckbRow1 for the Ph1 column through
        /// ckbRow4 for the A column).
        /// </summary>
        private CustomCheckBox[] _rowVarControls = new CustomCheckBox[4];
        private Dictionary<int, Color[]> _defaultPhaseColors = new Dictionary<int, Color[]>();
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
        private Dictionary<Ruler, ChartType> _userRulersPane0 = new Dictionary<Ruler, ChartType>();
        private Dictionary<Ruler, ChartType> _userRulersPane1 = new Dictionary<Ruler, ChartType>();
        private Dictionary<Ruler, ChartType> _userRulersPane2 = new Dictionary<Ruler, ChartType>();
        /// <summary>
        /// Starts at 1, the index the constructor selects in cmbClickAction.
        /// </summary>
        private int _lastClickActionIndex;
        private bool[] _selectedTrends = new bool[16];
        /// <summary>
        /// Set only by RestoreStateFromWindow; tells the load handler to replay _p1 to _p4,
        /// _charType and _use3ph.
        /// </summary>
        private bool _loadState = false;
        /// <summary>
        /// Pencil configurations handed over by RestoreStateFromWindow; any of them may be null,
        /// which the load handler treats as the variable "None".
        /// </summary>
        private PencilConfig _p1, _p2, _p3, _p4;
        private ChartType _charType;
        private bool _use3ph;
        private int _lastChartTypeIndex;

        private System.ComponentModel.IContainer components;
        private CustomPanel pnlCustomTrendings;
        private CustomButton btnSavePencilSet;
        private CustomButton btnLoadPencilSet;
        private CustomPanel pnlPencil4;
        private CustomButton btnChangeP4;
        private System.Windows.Forms.Label lblPencil4Desc;
        private CustomCheckBox ckbPencil4Ph3;
        private CustomCheckBox ckbPencil4Ph2;
        private CustomCheckBox ckbPencil4Ph1;
        private System.Windows.Forms.Label lblPencil4;
        private CustomPanel pnlPencil3;
        private CustomButton btnChangeP3;
        private System.Windows.Forms.Label lblPencil3Desc;
        private CustomCheckBox ckbPencil3Ph3;
        private CustomCheckBox ckbPencil3Ph2;
        private CustomCheckBox ckbPencil3Ph1;
        private System.Windows.Forms.Label lblPencil3;
        private CustomPanel pnlPencil2;
        private CustomButton btnChangeP2;
        private System.Windows.Forms.Label lblPencil2Desc;
        private CustomCheckBox ckbPencil2Ph3;
        private CustomCheckBox ckbPencil2Ph2;
        private CustomCheckBox ckbPencil2Ph1;
        private System.Windows.Forms.Label lblPencil2;
        private CustomPanel pnlPencil1;
        private CustomButton btnChangeP1;
        private System.Windows.Forms.Label lblPencil1Desc;
        private CustomCheckBox ckbPencil1Ph3;
        private CustomCheckBox ckbPencil1Ph2;
        private CustomCheckBox ckbPencil1Ph1;
        private System.Windows.Forms.Label lblPencil1;
        /// <summary>
        /// The chart. The constructor gives it a long-time X tick format, the preference sampling
        /// rate and hidden Y axes, and the load handler adds the "Timestamps" series as its X-axis
        /// reference.
        /// </summary>
        private CustomZedGraph graphCustomTrendings;
        private NumericDisplay dplyP1Ph1;
        private NumericDisplay dplyP4Ph3;
        private NumericDisplay dplyP4Ph2;
        private NumericDisplay dplyP4Ph1;
        private NumericDisplay dplyP3Ph3;
        private NumericDisplay dplyP3Ph2;
        private NumericDisplay dplyP3Ph1;
        private NumericDisplay dplyP2Ph3;
        private NumericDisplay dplyP2Ph2;
        private NumericDisplay dplyP2Ph1;
        private NumericDisplay dplyP1Ph3;
        private NumericDisplay dplyP1Ph2;
        private CustomButton btnScaling;
        private CustomButton btnExport;
        private CustomButton btnOpenInPopup;
        private FlowLayoutPanel fpnlPencil1;
        private CustomCheckBox ckbPencil4A;
        private CustomCheckBox ckbPencil3A;
        private CustomCheckBox ckbPencil2A;
        private CustomCheckBox ckbPencil1A;
        private FlowLayoutPanel fpnlPencil2;
        private NumericDisplay dplyP2A;
        private NumericDisplay dplyP1A;
        private FlowLayoutPanel fpnlPencil4;
        private NumericDisplay dplyP4A;
        private FlowLayoutPanel fpnlPencil3;
        private NumericDisplay dplyP3A;
        private System.Windows.Forms.Label label1;
        private CustomButton btnExportAllData;
        private CustomRadioButton rdbPencil1Ph1;
        private CustomRadioButton rdbPencil1Ph2;
        private CustomRadioButton rdbPencil1Ph3;
        private CustomRadioButton rdbPencil1A;
        private Panel pnlAdvancedFiltering;
        private System.Windows.Forms.Label label2;
        private CustomButton btnAddCondition;
        private CustomButton btnRemoveCondition;
        private CustomPanel customPanel1;
        private ListBox lstConditions;
        private System.Windows.Forms.Timer tmrUpdateScatter;
        private CustomButton btnUnzoom;
        private CustomButton btnZoomH;
        private CustomButton btnZoomV;
        private CustomButton btnUnzoomAll;
        private CustomButton btnAutoScale;
        private CustomButton btnClickZoom;
        private CustomButton btnCursorValues;
        private BevelControl bvlPencil2Ph3;
        private BevelControl bvlPencil2Ph1;
        private BevelControl bvlPencil2Ph2;
        private BevelControl bvlPencil4Ph2;
        private BevelControl bvlPencil4Ph1;
        private BevelControl bvlPencil3Ph1;
        private BevelControl bvlPencil3Ph2;
        private BevelControl bvlPencil3Ph3;
        private BevelControl bvlPencil3A;
        private BevelControl bvlPencil2A;
        private BevelControl bvlPencil1Ph1;
        private CustomButton btnDragZoom;
        private BevelControl bvlPencil4Ph3;
        private BevelControl bvlPencil4A;
        private BevelControl bvlPencil1Ph2;
        private BevelControl bvlPencil1Ph3;
        private BevelControl bvlPencil1A;
        private CustomCheckBox ckbRow1;
        private CustomCheckBox ckbRow2;
        private CustomCheckBox ckbRow3;
        private CustomCheckBox ckbRow4;
        private ColorDialog colorDialog;
        private CustomButton btn3Phasic;
        private ComboBox cmbChartType;
        private CustomButton btnRemove3;
        private CustomButton btnRemove4;
        private CustomButton btnRemove2;
        private CustomButton btnRemove1;
        private ComboBox cmbClickAction;
        private CustomRadioButton rdbPencil2Ph1;
        private CustomRadioButton rdbPencil2Ph2;
        private CustomRadioButton rdbPencil2Ph3;
        private CustomRadioButton rdbPencil2A;
        private CustomRadioButton rdbPencil3Ph1;
        private CustomRadioButton rdbPencil3Ph2;
        private CustomRadioButton rdbPencil3Ph3;
        private CustomRadioButton rdbPencil3A;
        private System.Windows.Forms.Timer tmrUpdateXYColor;
        private DataHolder dhSamplingFreq;
        private Panel pnlPencilSets;
        private Panel pnlChart;
        private Panel panel1;
        private ArrowButton btnShow;
        private ArrowButton btnHide;
        private ToolTip toolTip1;
        private CustomLabel customLabel1;
        private Panel pnlMarker1;
        private Panel pnlMarker3;
        private Panel pnlMarker2;
        private Panel pnlMarker4;
        private System.Windows.Forms.Timer tmrUpdateHistogramAvg;
        private CustomButton btnRemoveAll;
        private CustomButton btnRestoreColors;
        private CustomPanel pnlOptions;
        private System.Windows.Forms.Label lblOptions;
        private FlowLayoutPanel fpnlOptionsControls;
        private CustomGroupBox customGroupBox2;
        private CustomButton btnCustomSerie;
        private CustomCheckBox chbCurveFitting;
        private CustomCheckBox chbFiltering;
        private CustomButton btnShowEvents;
        private CustomButton btnRemoveEventsMarkers;
        private Panel pnlChartControls;
        private System.Windows.Forms.Timer tmrUpdateFilteredTrend;

        /// <summary>
        /// Passes straight through to the chart's own series snapshot.
        /// </summary>
        public IDictionary<string, double[]> GetSeriesItems()
        {
            return graphCustomTrendings.GetSeriesItems();
        }

        private Dictionary<int, string> _alreadySelectedVarNames;

        /// <summary>
        /// Guards _processing; created at the end of the constructor, so BusyGUI relies on the
        /// constructor having finished.
        /// </summary>
        private object bLock;
        private bool _processing;

        /// <summary>
        /// Busy flag read and written under bLock, so a set on one thread and a get on another each
        /// see a whole value; each access is its own lock, so a check followed by a set is not
        /// atomic.
        /// </summary>
        public bool BusyGUI
        {
            get
            {
                bool first;
                lock (bLock)
                {
                    first = _processing;
                }
                return first;
            }

            set
            {
                lock (bLock)
                {
                    _processing = value;
                }
            }
        }

        /// <summary>
        /// Only read by the load handler here, which disables btnOpenInPopup when it is true, so it
        /// has to be set before the control loads for that to take effect.
        /// </summary>
        public bool IsWindowed
        {
            get { return _isWindowed; }
            set { _isWindowed = value; }
        }

        public RTDataHandling()
        {
            InitializeComponent();
            // Tick labels follow the current culture's long time pattern.
            graphCustomTrendings.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            // Convert.ToInt16 returns 0 for a null preference and throws OverflowException for a
            // value outside the short range.
            graphCustomTrendings.SamplingFreq = Convert.ToInt16(ModelManager.Instance.GetValue("Edit.UserPreferences.TrendsFreq"));

            // Offers every ChartType member in declaration order; selecting index 0 picks the
            // first.
            foreach (ChartType value in Enum.GetValues(typeof(ChartType)))
            {
                cmbChartType.Items.Add(value);
            }
            cmbChartType.SelectedIndex = 0;

            foreach (ClickAction action in (ClickAction[])Enum.GetValues(typeof(ClickAction)))
            {
                cmbClickAction.Items.Add(action);
            }
            // Needs at least two ClickAction members, since index 1 is selected; the same index is
            // kept in _lastClickActionIndex.
            cmbClickAction.SelectedIndex = _lastClickActionIndex = 1;

            graphCustomTrendings.YAxisVisible = false;
            graphCustomTrendings.Y2AxisVisible = false;

            GenerateMarkersPaths();

            // Created after InitializeComponent and GenerateMarkersPaths, so BusyGUI must not be
            // used before construction completes.
            bLock = new Object();
            _alreadySelectedVarNames = new Dictionary<int, string>();
        }

        /// <summary>
        /// Only stores the arguments and raises _loadState; nothing is applied until the load
        /// handler runs, so calling this after load has no visible effect here.
        /// </summary>
        public void RestoreStateFromWindow(PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3, PencilConfig pencil4, ChartType mode, bool threePhase)
        {
            _loadState = true;
            _p1 = pencil1;
            _p2 = pencil2;
            _p3 = pencil3;
            _p4 = pencil4;
            _charType = mode;
            _use3ph = threePhase;
        }

        #region Events

        #region Form Events

        private void CustomTrendings_Load(object sender, EventArgs e)
        {
            // Skips all runtime wiring in the designer, where the model and chart series are not
            // available.
            if (!DesignMode)
            {
                // The timestamp series is added first and made the X-axis reference, so the time
                // axis is in place before any pencil series is selected.
                Util.AddRTSeriesToGraph(graphCustomTrendings, "Timestamps");
                graphCustomTrendings.SetXAxisSerieRef("Timestamps");

                // Colocando a descrição completa das fases
                ScreenManager.SetFullNamePhaseLabels(ckbPencil1Ph1, ckbPencil1Ph2, ckbPencil1Ph3);
                ScreenManager.SetFullNamePhaseLabels(ckbPencil2Ph1, ckbPencil2Ph2, ckbPencil2Ph3);
                ScreenManager.SetFullNamePhaseLabels(ckbPencil3Ph1, ckbPencil3Ph2, ckbPencil3Ph3);
                ScreenManager.SetFullNamePhaseLabels(ckbPencil4Ph1, ckbPencil4Ph2, ckbPencil4Ph3);
                ScreenManager.SetFullNamePhaseLabels(rdbPencil1Ph1, rdbPencil1Ph2, rdbPencil1Ph3);
                ScreenManager.SetFullNamePhaseLabels(rdbPencil2Ph1, rdbPencil2Ph2, rdbPencil2Ph3);
                ScreenManager.SetFullNamePhaseLabels(rdbPencil3Ph1, rdbPencil3Ph2, rdbPencil3Ph3);

                // Hides every control in the four pencil flow panels; they stay hidden until a
                // variable selection shows the relevant ones.
                foreach (Control control in fpnlPencil1.Controls)
                    control.Hide();
                foreach (Control control in fpnlPencil2.Controls)
                    control.Hide();
                foreach (Control control in fpnlPencil3.Controls)
                    control.Hide();
                foreach (Control control in fpnlPencil4.Controls)
                    control.Hide();

                // Each bevel swatch is keyed to its checkbox so colour and visibility handling can
                // go from a swatch to its control.
                _mapBvlCkb.Add(bvlPencil1Ph1, ckbPencil1Ph1);
                _mapBvlCkb.Add(bvlPencil1Ph2, ckbPencil1Ph2);
                _mapBvlCkb.Add(bvlPencil1Ph3, ckbPencil1Ph3);
                _mapBvlCkb.Add(bvlPencil1A, ckbPencil1A);
                _mapBvlCkb.Add(bvlPencil2Ph1, ckbPencil2Ph1);
                _mapBvlCkb.Add(bvlPencil2Ph2, ckbPencil2Ph2);
                _mapBvlCkb.Add(bvlPencil2Ph3, ckbPencil2Ph3);
                _mapBvlCkb.Add(bvlPencil2A, ckbPencil2A);
                _mapBvlCkb.Add(bvlPencil3Ph1, ckbPencil3Ph1);
                _mapBvlCkb.Add(bvlPencil3Ph2, ckbPencil3Ph2);
                _mapBvlCkb.Add(bvlPencil3Ph3, ckbPencil3Ph3);
                _mapBvlCkb.Add(bvlPencil3A, ckbPencil3A);
                _mapBvlCkb.Add(bvlPencil4Ph1, ckbPencil4Ph1);
                _mapBvlCkb.Add(bvlPencil4Ph2, ckbPencil4Ph2);
                _mapBvlCkb.Add(bvlPencil4Ph3, ckbPencil4Ph3);
                _mapBvlCkb.Add(bvlPencil4A, ckbPencil4A);

                _mapBvlRdb.Add(bvlPencil1Ph1, rdbPencil1Ph1);
                _mapBvlRdb.Add(bvlPencil1Ph2, rdbPencil1Ph2);
                _mapBvlRdb.Add(bvlPencil1Ph3, rdbPencil1Ph3);
                _mapBvlRdb.Add(bvlPencil1A, rdbPencil1A);
                _mapBvlRdb.Add(bvlPencil2Ph1, rdbPencil2Ph1);
                _mapBvlRdb.Add(bvlPencil2Ph2, rdbPencil2Ph2);
                _mapBvlRdb.Add(bvlPencil2Ph3, rdbPencil2Ph3);
                _mapBvlRdb.Add(bvlPencil2A, rdbPencil2A);
                _mapBvlRdb.Add(bvlPencil3Ph1, rdbPencil3Ph1);
                _mapBvlRdb.Add(bvlPencil3Ph2, rdbPencil3Ph2);
                _mapBvlRdb.Add(bvlPencil3Ph3, rdbPencil3Ph3);
                _mapBvlRdb.Add(bvlPencil3A, rdbPencil3A);

                // Subscriptions are grouped by column, not by pencil: all four Ph1 checkboxes
                // share the row-1 handler, and so on through the A column and the row-4 handler.
                this.ckbPencil1Ph1.CheckedChanged += new System.EventHandler(this.ckbPencilRow1_CheckedChanged);
                this.ckbPencil2Ph1.CheckedChanged += new System.EventHandler(this.ckbPencilRow1_CheckedChanged);
                this.ckbPencil3Ph1.CheckedChanged += new System.EventHandler(this.ckbPencilRow1_CheckedChanged);
                this.ckbPencil4Ph1.CheckedChanged += new System.EventHandler(this.ckbPencilRow1_CheckedChanged);

                this.ckbPencil1Ph2.CheckedChanged += new System.EventHandler(this.ckbPencilRow2_CheckedChanged);
                this.ckbPencil2Ph2.CheckedChanged += new System.EventHandler(this.ckbPencilRow2_CheckedChanged);
                this.ckbPencil3Ph2.CheckedChanged += new System.EventHandler(this.ckbPencilRow2_CheckedChanged);
                this.ckbPencil4Ph2.CheckedChanged += new System.EventHandler(this.ckbPencilRow2_CheckedChanged);

                this.ckbPencil1Ph3.CheckedChanged += new System.EventHandler(this.ckbPencilRow3_CheckedChanged);
                this.ckbPencil2Ph3.CheckedChanged += new System.EventHandler(this.ckbPencilRow3_CheckedChanged);
                this.ckbPencil3Ph3.CheckedChanged += new System.EventHandler(this.ckbPencilRow3_CheckedChanged);
                this.ckbPencil4Ph3.CheckedChanged += new System.EventHandler(this.ckbPencilRow3_CheckedChanged);

                this.ckbPencil1A.CheckedChanged += new System.EventHandler(this.ckbPencilRow4_CheckedChanged);
                this.ckbPencil2A.CheckedChanged += new System.EventHandler(this.ckbPencilRow4_CheckedChanged);
                this.ckbPencil3A.CheckedChanged += new System.EventHandler(this.ckbPencilRow4_CheckedChanged);
                this.ckbPencil4A.CheckedChanged += new System.EventHandler(this.ckbPencilRow4_CheckedChanged);

                // Fills the [pencil, column] grid that CheckVarsControls scans.
                _varControls[0, 0] = ckbPencil1Ph1;
                _varControls[0, 1] = ckbPencil1Ph2;
                _varControls[0, 2] = ckbPencil1Ph3;
                _varControls[0, 3] = ckbPencil1A;
                _varControls[1, 0] = ckbPencil2Ph1;
                _varControls[1, 1] = ckbPencil2Ph2;
                _varControls[1, 2] = ckbPencil2Ph3;
                _varControls[1, 3] = ckbPencil2A;
                _varControls[2, 0] = ckbPencil3Ph1;
                _varControls[2, 1] = ckbPencil3Ph2;
                _varControls[2, 2] = ckbPencil3Ph3;
                _varControls[2, 3] = ckbPencil3A;
                _varControls[3, 0] = ckbPencil4Ph1;
                _varControls[3, 1] = ckbPencil4Ph2;
                _varControls[3, 2] = ckbPencil4Ph3;
                _varControls[3, 3] = ckbPencil4A;

                _rowVarControls[0] = ckbRow1;
                _rowVarControls[1] = ckbRow2;
                _rowVarControls[2] = ckbRow3;
                _rowVarControls[3] = ckbRow4;

                // A control already shown in its own window cannot be popped out again.
                if (_isWindowed)
                {
                    btnOpenInPopup.Enabled = false;
                }

                // Builds the colour dialog's custom palette from the 16 bevel swatches and keeps
                // their current back colours as the defaults.
                List<int> customColors = new List<int>();
                List<Color> defColors = new List<Color>();
                foreach (BevelControl bvl in _mapBvlCkb.Keys)
                {
                    // Color.FromArgb(0, c) keeps the RGB channels and sets alpha to 0 before
                    // ToArgb, so each palette entry is an int with a zero top byte.
                    customColors.Add(Color.FromArgb(0, bvl.BackColor).ToArgb());
                    defColors.Add(bvl.BackColor);
                }
                colorDialog.CustomColors = customColors.ToArray();
                _defaultColors = defColors.ToArray();
                defColors.Clear();

                #region config
                // Replays a state handed over by RestoreStateFromWindow: colours, then variable
                // selections, then the three-phase view, chart type, scaling and shown curves, in
                // that order.
                if (_loadState)
                {
                    ResetColors(_p1, _p2, _p3, _p4);
                    // cN records whether pencil N has additional data and a real variable; only
                    // those pencils pass their configuration to SetScaling.
                    bool c1 = false, c2 = false, c3 = false, c4 = false;
                    if (_p1 != null)
                    {
                        SelectVariable(_p1.Variable, 1, _p1.IsAdditionalDataEmpty);
                        // Example: a pencil whose Variable is "None" gets c1 = false even when its
                        // additional data is filled, so SetScaling receives null for it.
                        c1 = !_p1.IsAdditionalDataEmpty && _p1.Variable != "None";
                    }
                    else
                    {
                        // A missing configuration is selected as "None" using SelectVariable's
                        // default for the third argument.
                        SelectVariable("None", 1);
                    }

                    if (_p2 != null)
                    {
                        SelectVariable(_p2.Variable, 2, _p2.IsAdditionalDataEmpty);
                        c2 = !_p2.IsAdditionalDataEmpty && _p2.Variable != "None";
                    }
                    else
                    {
                        SelectVariable("None", 2);
                    }

                    if (_p3 != null)
                    {
                        SelectVariable(_p3.Variable, 3, _p3.IsAdditionalDataEmpty);
                        c3 = !_p3.IsAdditionalDataEmpty && _p3.Variable != "None";
                    }
                    else
                    {
                        SelectVariable("None", 3);
                    }

                    if (_p4 != null)
                    {
                        SelectVariable(_p4.Variable, 4, _p4.IsAdditionalDataEmpty);
                        c4 = !_p4.IsAdditionalDataEmpty && _p4.Variable != "None";
                    }
                    else
                    {
                        SelectVariable("None", 4);
                    }

                    // The three-phase toggle is replayed through the button's own click handler,
                    // and only for chart types other than Scatter.
                    if (_use3ph && _charType != ChartType.Scatter)
                    {
                        btn3Phasic.PerformClick();
                    }

                    // Both the combo box and _mode are set, so the radio handler routes by the
                    // restored type.
                    cmbChartType.SelectedItem = _charType;
                    _mode = _charType;

                    // Pencils without usable scaling data are passed as null, e.g. with only
                    // pencil 2 configured the call is SetScaling(null, _p2, null, null).
                    SetScaling(c1 ? _p1 : null, c2 ? _p2 : null, c3 ? _p3 : null, c4 ? _p4 : null);
                    // ResetShownCurves still gets all four configurations, whether or not they
                    // qualified for scaling.
                    ResetShownCurves(_p1, _p2, _p3, _p4);
                }
                #endregion
            }
        }

        #endregion


        /// <summary>
        /// Sets each row checkbox from the grid: a row ends up checked only when its column has at
        /// least one visible checkbox and every visible checkbox in it is checked.
        /// </summary>
        private void CheckVarsControls()
        {
            if (!_ckb_lock)
            {
                // Works on snapshots of Visible and Checked, so the remapping below changes only
                // the local arrays, not the controls.
                bool[,] checkeds = new bool[4, 4];
                bool[,] visibles = new bool[4, 4];
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        visibles[i, j] = _varControls[i, j].Visible;
                        checkeds[i, j] = _varControls[i, j].Checked;
                    }
                    // A pencil showing only its A control is counted in the Ph1 column: the A
                    // state moves to column 0 and column 3 is marked invisible. The value then
                    // left in checkeds[i, 3] is ignored because that cell is now invisible.
                    if (!visibles[i, 0] && !visibles[i, 1] && !visibles[i, 2] && visibles[i, 3])
                    {
                        visibles[i, 3] = !(visibles[i, 0] = true);
                        checkeds[i, 3] = !(checkeds[i, 0] = checkeds[i, 3]);
                    }
                }
                // rowSelected[j] is the result for column j; reftd[j] latches once an unchecked
                // visible box is found, freezing that column at false.
                bool[] rowSelected = new bool[4];
                bool[] reftd = new bool[4];
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        // Example for the Ph2 column: pencil 1 checked sets true, pencil 2
                        // unchecked sets false and latches, so a checked pencil 3 cannot set it
                        // back; a column with no visible boxes stays false.
                        if (visibles[i, j] && !reftd[j])
                        {
                            if (checkeds[i, j])
                            {
                                rowSelected[j] = true;
                            }
                            else
                            {
                                rowSelected[j] = false;
                                reftd[j] = true; ;
                            }
                        }
                    }
                }
                // Unchecking goes through the Uncheck helper, while checking sets CheckState
                // directly.
                for (int i = 0; i < 4; i++)
                {
                    if (!rowSelected[i])
                        Uncheck(_rowVarControls[i]);
                    else
                        _rowVarControls[i].CheckState = CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// Radio buttons choose which series drives the X axis; a button without a Tag is ignored.
        /// </summary>
        private void rdbPencil1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton ckb = sender as RadioButton;
            if (ckb.Tag != null)
            {
                // In scatter mode with advanced filtering, and in XYColor mode, the matching timer
                // update is run immediately instead and the plain X-axis switch is skipped,
                // whether the button was checked or unchecked.
                if (_mode == ChartType.Scatter && _advancedFiltering)
                {
                    tmrUpdateScatter_Tick(tmrUpdateScatter, EventArgs.Empty);
                    return;
                }

                if (_mode == ChartType.XYColor)
                {
                    tmrUpdateXYColor_Tick(tmrUpdateScatter, EventArgs.Empty);
                    return;
                }

                // Only the newly checked button acts; its Tag names the real-time series that is
                // added to the graph and made the X-axis reference before the symbols are
                // refreshed.
                if (ckb.Checked)
                {
                    string serie = ckb.Tag.ToString();

                    Util.AddRTSeriesToGraph(graphCustomTrendings, serie);
                    graphCustomTrendings.SetXAxisSerieRef(serie);

                    UpdateSymbolsInChart();
                }
            }
        }

        #endregion
    }
}
