/*
 * A Windows Forms user control that plots up to four pencils on a chart, each pencil with three
 * phase variables plus an "A" variable, in the mode chosen from the ChartType combo. The
 * constructor fills the chart-type and click-action combos, hides both Y axes, builds marker paths
 * and subscribes to cursor values. RestoreStateFromWindow only stores pencils, mode and the
 * three-phase flag. The Load handler builds the control maps and the 4x4 checkbox matrix, records
 * default colors, and then, only if state was stored, replays it through SelectVariable,
 * SetScaling and ResetShownCurves. CheckVarsControls derives the four row checkboxes from the
 * per-pencil checkboxes, and the radio-button handlers pick which series becomes the chart's
 * X-axis reference.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using ZedGraph;
using SelviVex.Widgets.Data;
using SelviVex.Widgets;
using System.Globalization;
using SelviVex.Hmi.Client;

using NCalc;
using SelviVex.Domain;

namespace SelviVex.Hmi.Compounds
{
  public partial class DataHandling : UserControl
  {
    #region Private Fields
    bool _threePhaseView = false;
    bool _isWindowed = false;
    /// <summary>
    /// Starts as Scatter; replaced by RestoreStateFromWindow and pushed into cmbChartType during
    /// Load.
    /// </summary>
    ChartType _mode = ChartType.Scatter;
    /// <summary>
    /// Static, so it is shared by every instance; each instance's Load overwrites it with its own
    /// bevel colors, in the enumeration order of _mapBvlCkb's keys.
    /// </summary>
    static Color[] _defaultColors;
    /// <summary>
    /// While true, CheckVarsControls returns without touching the row checkboxes.
    /// </summary>
    bool _ckb_lock = false;
    /// <summary>
    /// Set to 1 in the constructor, together with cmbClickAction's selection.
    /// </summary>
    int _lastClickActionIndex = 0;
    /// <summary>
    /// Set only by RestoreStateFromWindow; Load replays the stored pencils only when it is true.
    /// </summary>
    bool _loadState = false;
    /// <summary>
    /// Pencils handed over by RestoreStateFromWindow; Load treats a null one as the variable
    /// "None".
    /// </summary>
    PencilConfig _p1 = null;
    PencilConfig _p2 = null;
    PencilConfig _p3 = null;
    PencilConfig _p4 = null;
    bool _use3ph = false;
    int _lastChartTypeIndex = 0;
    private PencilConfig _trendsPencil1 = null;
    private PencilConfig _trendsPencil2 = null;
    private PencilConfig _trendsPencil3 = null;
    private PencilConfig _trendsPencil4 = null;
    private PencilConfig _scatterPencil1 = null;
    private PencilConfig _scatterPencil2 = null;
    private PencilConfig _scatterPencil3 = null;
    private PencilConfig _scatterPencil4 = null;
    private PencilConfig _histogramPencil1 = null;
    private PencilConfig _histogramPencil2 = null;
    private PencilConfig _histogramPencil3 = null;
    private PencilConfig _histogramPencil4 = null;
    private PencilConfig _xyColorPencil1 = null;
    private PencilConfig _xyColorPencil2 = null;
    private PencilConfig _xyColorPencil3 = null;
    private PencilConfig _xyColorPencil4 = null;

    private bool _expanded = true;
    /// <summary>
    /// Links each of the 16 bevels to its variable checkbox; Load also reads the bevel colors
    /// through these keys.
    /// </summary>
    private Dictionary<BevelControl, CustomCheckBox> _mapBvlCkb = new Dictionary<BevelControl, CustomCheckBox>();
    /// <summary>
    /// Has only 12 entries, because pencil 4 has no radio buttons.
    /// </summary>
    private Dictionary<BevelControl, RadioButton> _mapBvlRdb = new Dictionary<BevelControl, RadioButton>();
    /// <summary>
    /// Indexed [pencil, row], with rows 0 to 2 for Ph1 to Ph3 and row 3 for A; CheckVarsControls
    /// reads it.
    /// </summary>
    private CustomCheckBox[,] _varControls = new CustomCheckBox[4, 4];
    /// <summary>
    /// One checkbox per row of _varControls; CheckVarsControls sets each one from the whole row.
    /// </summary>
    private CustomCheckBox[] _rowVarControls = new CustomCheckBox[4];
    private Dictionary<int, Color[]> _defaultPhaseColors = new Dictionary<int, Color[]>();
    /// <summary>
    /// Marker shapes, filled by GenerateMarkersPaths from the constructor.
    /// </summary>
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
    /// Rulers added on each chart pane, each one tagged with the chart type it belongs to.
    /// </summary>
    private Dictionary<Ruler, ChartType> _userRulersPane0 = new Dictionary<Ruler, ChartType>();
    private Dictionary<Ruler, ChartType> _userRulersPane1 = new Dictionary<Ruler, ChartType>();
    private Dictionary<Ruler, ChartType> _userRulersPane2 = new Dictionary<Ruler, ChartType>();
    private bool[] _selectedTrends = new bool[16];
    #endregion

    #region Controls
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
    private System.Windows.Forms.Timer tmrUpdateScaleHistograms;
    #endregion

    /// <summary>
    /// Must be set before the Load event so that Load can disable the popup button.
    /// </summary>
    public bool IsWindowed
    {
      get { return _isWindowed; }
      set { _isWindowed = value; }
    }

    #region Constructor
    public DataHandling()
    {
      // Must run first, because every later line uses controls the designer code creates.
      this.InitializeComponent();
      graphCustomTrendings.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
      // Sampling frequency comes from user preferences; Convert.ToInt16 throws if the stored value
      // is not a number or falls outside the Int16 range.
      graphCustomTrendings.SamplingFreq = Convert.ToInt16(ModelManager.Instance.GetValue("Edit.UserPreferences.TrendsFreq"));
      // Enum.GetValues returns values sorted by their numeric value, so index 0 below is the
      // lowest ChartType.
      foreach (ChartType chartType in Enum.GetValues(typeof(ChartType)))
      {
        cmbChartType.Items.Add(chartType);
      }
      cmbChartType.SelectedIndex = 0;
      // Se guardan los valores para el Click Action de los cursores del grafico.
      foreach (ClickAction ca in (ClickAction[])Enum.GetValues(typeof(ClickAction)))
      {
        // ZoomIn and Point are left out, so combo indices do not match the ClickAction values;
        // code must read SelectedItem, not the index, to get the action.
        if (ca != ClickAction.ZoomIn && ca != ClickAction.Point)
          this.cmbClickAction.Items.Add(ca);
      }
      // Index 1 is the second action left after that filtering, and _lastClickActionIndex is kept
      // equal to it.
      cmbClickAction.SelectedIndex = _lastClickActionIndex = 1;
      // este grafico no tendra Y axis, se oculta la misma.
      graphCustomTrendings.YAxisVisible = false;
      graphCustomTrendings.Y2AxisVisible = false;

      // Built here, before any curve is drawn with these marker paths.
      this.GenerateMarkersPaths();

      // Ventana de cursores de valores de graficos de tendencias.
      graphCustomTrendings.CursorValueEvent += this.graphCustomTrendings_CursorValueEvent;

    }
    #endregion

    /// <summary>
    /// Only records the state. It is applied in CustomTrendings_Load, so it has effect only when
    /// called before the control loads.
    /// </summary>
    public void RestoreStateFromWindow(PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3, 
      PencilConfig pencil4, ChartType mode, bool threePhase)
    {
      _loadState = true;
      _p1 = pencil1;
      _p2 = pencil2;
      _p3 = pencil3;
      _p4 = pencil4;
      _mode = mode;
      _use3ph = threePhase;
    }

    #region Events Handlers
    private void CustomTrendings_Load(object sender, EventArgs e)
    {
      // Al cargar, se chequea si esta corriendo en tiempo de diseño, para evitar conflictos en la bd
      if (!DesignMode)
      {
        // Registers the timestamp series and makes it the default X-axis reference until a radio
        // button picks another one.
        Util.AddSeriesToGraph(graphCustomTrendings, new string[] { "Timestamps" });
        graphCustomTrendings.SetXAxisSerieRef(new string[] { "Timestamps" });
        // Se setean los pseudonimos de las fases.
        ScreenManager.SetFullNamePhaseLabels(ckbPencil1Ph1, ckbPencil1Ph2, ckbPencil1Ph3);
        ScreenManager.SetFullNamePhaseLabels(ckbPencil2Ph1, ckbPencil2Ph2, ckbPencil2Ph3);
        ScreenManager.SetFullNamePhaseLabels(ckbPencil3Ph1, ckbPencil3Ph2, ckbPencil3Ph3);
        ScreenManager.SetFullNamePhaseLabels(ckbPencil4Ph1, ckbPencil4Ph2, ckbPencil4Ph3);
        ScreenManager.SetFullNamePhaseLabels(rdbPencil1Ph1, rdbPencil1Ph2, rdbPencil1Ph3);
        ScreenManager.SetFullNamePhaseLabels(rdbPencil2Ph1, rdbPencil2Ph2, rdbPencil2Ph3);
        ScreenManager.SetFullNamePhaseLabels(rdbPencil3Ph1, rdbPencil3Ph2, rdbPencil3Ph3);
        // Se ocultan todas las variables de los pencles.
        foreach (Control c in fpnlPencil1.Controls)
          c.Hide();
        foreach (Control c in fpnlPencil2.Controls)
          c.Hide();
        foreach (Control c in fpnlPencil3.Controls)
          c.Hide();
        foreach (Control c in fpnlPencil4.Controls)
          c.Hide();

        // Se guardan los Bevel con sus respectivopas checkboxs y radiobutton en los mapas
        this._mapBvlCkb.Add(bvlPencil1Ph1, ckbPencil1Ph1);
        this._mapBvlCkb.Add(bvlPencil1Ph2, ckbPencil1Ph2);
        this._mapBvlCkb.Add(bvlPencil1Ph3, ckbPencil1Ph3);
        this._mapBvlCkb.Add(bvlPencil1A, ckbPencil1A);
        this._mapBvlCkb.Add(bvlPencil2Ph1, ckbPencil2Ph1);
        this._mapBvlCkb.Add(bvlPencil2Ph2, ckbPencil2Ph2);
        this._mapBvlCkb.Add(bvlPencil2Ph3, ckbPencil2Ph3);
        this._mapBvlCkb.Add(bvlPencil2A, ckbPencil2A);
        this._mapBvlCkb.Add(bvlPencil3Ph1, ckbPencil3Ph1);
        this._mapBvlCkb.Add(bvlPencil3Ph2, ckbPencil3Ph2);
        this._mapBvlCkb.Add(bvlPencil3Ph3, ckbPencil3Ph3);
        this._mapBvlCkb.Add(bvlPencil3A, ckbPencil3A);
        this._mapBvlCkb.Add(bvlPencil4Ph1, ckbPencil4Ph1);
        this._mapBvlCkb.Add(bvlPencil4Ph2, ckbPencil4Ph2);
        this._mapBvlCkb.Add(bvlPencil4Ph3, ckbPencil4Ph3);
        this._mapBvlCkb.Add(bvlPencil4A, ckbPencil4A);

        // Pencil 4 has no radio buttons, so only pencils 1 to 3 can supply an X-axis series.
        this._mapBvlRdb.Add(bvlPencil1Ph1, rdbPencil1Ph1);
        this._mapBvlRdb.Add(bvlPencil1Ph2, rdbPencil1Ph2);
        this._mapBvlRdb.Add(bvlPencil1Ph3, rdbPencil1Ph3);
        this._mapBvlRdb.Add(bvlPencil1A, rdbPencil1A);
        this._mapBvlRdb.Add(bvlPencil2Ph1, rdbPencil2Ph1);
        this._mapBvlRdb.Add(bvlPencil2Ph2, rdbPencil2Ph2);
        this._mapBvlRdb.Add(bvlPencil2Ph3, rdbPencil2Ph3);
        this._mapBvlRdb.Add(bvlPencil2A, rdbPencil2A);
        this._mapBvlRdb.Add(bvlPencil3Ph1, rdbPencil3Ph1);
        this._mapBvlRdb.Add(bvlPencil3Ph2, rdbPencil3Ph2);
        this._mapBvlRdb.Add(bvlPencil3Ph3, rdbPencil3Ph3);
        this._mapBvlRdb.Add(bvlPencil3A, rdbPencil3A);

        // Los eventos of checked changed de los checkboxs de fase para pencil1 y pencil2
        ckbPencil1Ph1.CheckedChanged += new EventHandler(this.ckbPencilRow1_CheckedChanged);
        ckbPencil2Ph1.CheckedChanged += new EventHandler(this.ckbPencilRow1_CheckedChanged);
        ckbPencil3Ph1.CheckedChanged += new EventHandler(this.ckbPencilRow1_CheckedChanged);
        ckbPencil4Ph1.CheckedChanged += new EventHandler(this.ckbPencilRow1_CheckedChanged);
        ckbPencil1Ph2.CheckedChanged += new EventHandler(this.ckbPencilRow2_CheckedChanged);
        ckbPencil2Ph2.CheckedChanged += new EventHandler(this.ckbPencilRow2_CheckedChanged);
        ckbPencil3Ph2.CheckedChanged += new EventHandler(this.ckbPencilRow2_CheckedChanged);
        ckbPencil4Ph2.CheckedChanged += new EventHandler(this.ckbPencilRow2_CheckedChanged);
        ckbPencil1Ph3.CheckedChanged += new EventHandler(this.ckbPencilRow3_CheckedChanged);
        ckbPencil2Ph3.CheckedChanged += new EventHandler(this.ckbPencilRow3_CheckedChanged);
        ckbPencil3Ph3.CheckedChanged += new EventHandler(this.ckbPencilRow3_CheckedChanged);
        ckbPencil4Ph3.CheckedChanged += new EventHandler(this.ckbPencilRow3_CheckedChanged);
        ckbPencil1A.CheckedChanged += new EventHandler(this.ckbPencilRow4_CheckedChanged);
        ckbPencil2A.CheckedChanged += new EventHandler(this.ckbPencilRow4_CheckedChanged);
        ckbPencil3A.CheckedChanged += new EventHandler(this.ckbPencilRow4_CheckedChanged);
        ckbPencil4A.CheckedChanged += new EventHandler(this.ckbPencilRow4_CheckedChanged);

        // Row order matches the handlers above: Ph1, Ph2, Ph3, then A.
        this._varControls[0, 0] = ckbPencil1Ph1;
        this._varControls[0, 1] = ckbPencil1Ph2;
        this._varControls[0, 2] = ckbPencil1Ph3;
        this._varControls[0, 3] = ckbPencil1A;
        this._varControls[1, 0] = ckbPencil2Ph1;
        this._varControls[1, 1] = ckbPencil2Ph2;
        this._varControls[1, 2] = ckbPencil2Ph3;
        this._varControls[1, 3] = ckbPencil2A;
        this._varControls[2, 0] = ckbPencil3Ph1;
        this._varControls[2, 1] = ckbPencil3Ph2;
        this._varControls[2, 2] = ckbPencil3Ph3;
        this._varControls[2, 3] = ckbPencil3A;
        this._varControls[3, 0] = ckbPencil4Ph1;
        this._varControls[3, 1] = ckbPencil4Ph2;
        this._varControls[3, 2] = ckbPencil4Ph3;
        this._varControls[3, 3] = ckbPencil4A;

        this._rowVarControls[0] = ckbRow1;
        this._rowVarControls[1] = ckbRow2;
        this._rowVarControls[2] = ckbRow3;
        this._rowVarControls[3] = ckbRow4;

        // Depends on IsWindowed being set by the host before this event fires.
        if (this._isWindowed)
        {
          this.btnOpenInPopup.Enabled = false;
        }

        #region Variables Setup / RestoreState
        List<int> defaultArgbColors = new List<int>();
        List<Color> defaults = new List<Color>();
        // Visits the 16 bevels in the dictionary's enumeration order; that same order fills both
        // the dialog's custom colors and _defaultColors.
        foreach (BevelControl bvl in _mapBvlCkb.Keys)
        {
          // FromArgb(0, color) keeps the RGB and zeroes alpha, so each int carries only color
          // bits; ColorDialog keeps up to 16 custom colors, one per bevel.
          defaultArgbColors.Add(Color.FromArgb(0,
            bvl.BackColor).ToArgb());

          defaults.Add(bvl.BackColor);
        }

        colorDialog.CustomColors = defaultArgbColors.ToArray();
        _defaultColors = defaults.ToArray();
        defaults.Clear();

        if (_loadState)
        {
          // Colors are restored before any variable is selected.
          ResetColors(_p1, _p2, _p3, _p4);

          // A pencil counts as valid only if it is non-null, has additional data and has a
          // variable other than "None". Invalid pencils reach SetScaling as null, so their saved
          // scaling is not applied.
          bool p1valid = false;
          bool p2valid = false;
          bool p3valid = false;
          bool p4valid = false;

          if (_p1 != null)
          {            
            // The third argument passes the pencil's empty-data flag on to SelectVariable.
            SelectVariable(_p1.Variable, 1, _p1.IsAdditionalDataEmpty);
            p1valid = !_p1.IsAdditionalDataEmpty && _p1.Variable != "None";
          }
          else
          {
            // A missing pencil is shown as the variable "None" in slot 2, 3 or 4 the same way
            // below.
            SelectVariable("None", 1);
          }
          if (_p2 != null)
          {
            SelectVariable(_p2.Variable, 2, _p2.IsAdditionalDataEmpty);
            p2valid = !_p2.IsAdditionalDataEmpty && _p2.Variable != "None";
          }
          else
          {
            SelectVariable("None", 2);
          }
          if (_p3 != null)
          {            
            SelectVariable(_p3.Variable, 3, _p3.IsAdditionalDataEmpty);
            p3valid = !_p3.IsAdditionalDataEmpty && _p3.Variable != "None";
          }
          else
          {
            SelectVariable("None", 3);
          }
          if (_p4 != null)
          {
            SelectVariable(_p4.Variable, 4, _p4.IsAdditionalDataEmpty);
            p4valid = !_p4.IsAdditionalDataEmpty && _p4.Variable != "None";
          }
          else
          {
            SelectVariable("None", 4);
          }
          // Three-phase view is switched on by simulating a click on the toggle button, and never
          // in Scatter mode. It happens after the variables are selected and before the chart type
          // is set.
          if (_use3ph && _mode != ChartType.Scatter)
          {
            btn3Phasic.PerformClick();
          }

          // Setting SelectedItem applies the stored mode and can fire the combo's selection
          // handler.
          this.cmbChartType.SelectedItem = _mode;
          SetScaling(p1valid ? _p1 : null, p2valid ? _p2 : null, p3valid ? _p3 : null, p4valid ? _p4 : null);
          // Curve visibility is restored last, after the chart type and scaling are in place.
          ResetShownCurves(_p1, _p2, _p3, _p4);
        }
        #endregion
      }
    }

    /// <summary>
    /// Chequea las combinaciones de los checks para activar la tilda correspondiente en los tres checks de fase.
    /// </summary>
    private void CheckVarsControls()
    {
      // Works on copies of Visible and Checked, so the A-only remapping below never changes the
      // real controls.
      if (!this._ckb_lock)
      {
        bool[,] matrizChecked = new bool[4, 4];
        bool[,] matrizVisible = new bool[4, 4];
        for (int pencil = 0; pencil < 4; pencil++)
        {
          for (int phase = 0; phase < 4; phase++)
          {
            matrizVisible[pencil, phase] =
              this._varControls[pencil, phase].Visible;
            matrizChecked[pencil, phase] =
              this._varControls[pencil, phase].Checked;
          }

          // A pencil that shows only its A checkbox is counted as if that checkbox were in row 0.
          // For example, visible F,F,F,T with A checked becomes visible T,F,F,F with row 0
          // checked, so it affects the first row checkbox instead of the fourth.
          if (matrizVisible[pencil, 0] == false
            && matrizVisible[pencil, 1] == false
            && matrizVisible[pencil, 2] == false
            && matrizVisible[pencil, 3] == true)
          {
            matrizVisible[pencil, 3] = !(matrizVisible[pencil, 0] = true);
            matrizChecked[pencil, 3] = !(matrizChecked[pencil, 0]
              = matrizChecked[pencil, 3]);
          }
        }

        // A row ends checked only if every visible checkbox in it, across all pencils, is checked.
        // The first visible unchecked one sets it false and phaseAddedToCheck freezes it. For
        // example, row 0 visible on pencils 1 and 2, checked T then F, becomes true and then false
        // for good. A row with no visible checkbox stays false.
        bool[] totalPhaseControlCheck = new bool[4];
        bool[] phaseAddedToCheck = new bool[4];
        for (int pencil = 0; pencil < 4; pencil++)
        {
          for (int phase = 0; phase < 4; phase++)
          {
            if (matrizVisible[pencil, phase] && !phaseAddedToCheck[phase])
            {
              if (matrizChecked[pencil, phase])
              {
                totalPhaseControlCheck[phase] = true;
              }
              else
              {
                totalPhaseControlCheck[phase] = false;
                phaseAddedToCheck[phase] = true;
              }
            }
          }

        }

        for (int phase = 0; phase < 4; phase++)
        {
          // False rows are cleared through Uncheck; true rows are set directly to Checked.
          if (!totalPhaseControlCheck[phase])
            this.Uncheck(this._rowVarControls[phase]);
          else
            this._rowVarControls[phase].CheckState = CheckState.Checked;
        }

      }
    }

    /// <summary>
    /// Shared handler for radio buttons whose Tag holds a series path. It acts only on the button
    /// that became checked, because CheckedChanged also fires on the button that lost the check.
    /// </summary>
    private void rdbPencil1_CheckedChanged(object sender, EventArgs e)
    {
      RadioButton rdb = sender as RadioButton;

      if (rdb.Tag != null && rdb.Checked)
      {
        string pencilRdb = rdb.Tag.ToString();
        Util.AddSeriesToGraph(graphCustomTrendings, new string[] { pencilRdb });
        // The tagged series becomes the X-axis reference, and the markers are then refreshed to
        // match.
        graphCustomTrendings.SetXAxisSerieRef(new string[] { pencilRdb });
        UpdateSymbolsInChart();
      }
    }

    /// <summary>
    /// Picks what pencil 1's A radio button uses as the X-axis reference. When rdbPencil1Ph1 is
    /// visible, all three phase series are used together, with a symbol from lblPencil1's text.
    /// Otherwise the A display's series alone is used.
    /// </summary>
    private void rdbPencil1A_CheckedChanged(object sender, EventArgs e)
    {
      // Se agregan las variables seleccionadas a la grafica;
      if (rdbPencil1A.Checked)
      {
        if (rdbPencil1Ph1.Visible)
        {
          Util.AddSeriesToGraph(graphCustomTrendings, new string[] 
          { 
            dplyP1Ph1.DataSourcePath, 
            dplyP1Ph2.DataSourcePath, 
            dplyP1Ph3.DataSourcePath
          });
          graphCustomTrendings.SetXAxisSerieRef(new ChartSerieProperties(this.ResolveSymbol(lblPencil1.Text)), 
            new string[] { dplyP1Ph1.DataSourcePath, dplyP1Ph2.DataSourcePath, dplyP1Ph3.DataSourcePath });
        }
        else
        {
          Util.AddSeriesToGraph(graphCustomTrendings, new string[] { dplyP1A.DataSourcePath });
          graphCustomTrendings.SetXAxisSerieRef(new string[] { dplyP1A.DataSourcePath });
        }
      }

      // Runs whether the button was checked or unchecked, so the markers are refreshed on both
      // changes.
      this.UpdateSymbolsInChart();
    }

    /// <summary>
    /// Unlike rdbPencil1_CheckedChanged, it only registers the tagged series when its button
    /// becomes checked, and leaves the X-axis reference and markers as they are.
    /// </summary>
    private void rdbPencil2_CheckedChanged(object sender, EventArgs e)
    {
      RadioButton rdb = sender as RadioButton;
      string pencilRdb;

      if (rdb.Tag != null && rdb.Checked)
      {
        pencilRdb = rdb.Tag.ToString();
        Util.AddSeriesToGraph(graphCustomTrendings, new string[] { pencilRdb });
      }

    }
    #endregion
  }
}
