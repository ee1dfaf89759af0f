/*
 * Plots up to four configured variables ("pencils") on one graph as a time trend, a scatter of
 * points, a histogram or an XY plot colored by a third value. The constructor sets the graph up
 * for the chosen mode, drops pencils that have no variable, applies each pencil's scale limits
 * through SetScales and then wires each remaining pencil's series through SelectVariable. A
 * pencil's number fixes its role: SelectAxis and SetScales map pencils 1 to 4 onto X, Y, Z color
 * or secondary Y axes according to the mode. In scatter and XY color mode, SelectVariable makes
 * pencil 1 the X reference and, in XY color mode, pencil 3 the Z reference. The toolbar handlers
 * drive zoom, auto-scroll, cursor values, export and rescaling, and the zoom-stack event keeps the
 * button states in step.
 */
#region Using directives

using System;
using System.Globalization;
using System.Windows.Forms;

using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

#endregion

namespace SelviVex.Hmi.Dialogs
{
  /// <summary>
  /// Visualize trends, scatter or histogram chart based graph in this viewer.
  /// </summary>
  public partial class TrendsViewer : Form
  {
    #region Members 

    /// <summary>
    /// True only when three-phase display was requested and the mode is Trend or Histogram. When
    /// true, phase 2 is drawn on the Sec1 chart and phase 3 on the Sec2 chart, and every axis
    /// setting is repeated for both charts.
    /// </summary>
    private bool _threePhaseView;
    /// <summary>
    /// Chart mode chosen at construction. SelectAxis, SetScales, SelectVariable and the zoom
    /// handler read it to decide axis roles and rendering.
    /// </summary>
    private ChartType _mode;
    /// <summary>
    /// Pencil fields are null when the caller passed null, an empty variable or "None". Every
    /// method tests them for null before use.
    /// </summary>
    private PencilConfig _pencil1;
    private PencilConfig _pencil2;
    private PencilConfig _pencil3;
    private PencilConfig _pencil4;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates an instance of the class <see cref="TrendsViewer"/> with the specified pencil with mode trend.
    /// </summary>
    /// <param name="pencil1">The pencil 1.</param>
    /// <param name="pencil2">The pencil 2.</param>
    /// <param name="pencil3">The pencil 3.</param>
    /// <param name="pencil4">The pencil 4.</param>
    public TrendsViewer(PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3, PencilConfig pencil4)
      : this(ChartType.Trend, false, pencil1, pencil2, pencil3, pencil4)
    {
    }

    /// <summary>
    /// Creates an instance of the class <see cref="TrendsViewer"/> with the specified pencils and chart type.
    /// </summary>
    /// <param name="mode">The chart mode.</param>
    /// <param name="threePhaseView">Specifies if is a Multiphase trends.</param>
    /// <param name="pencil1">The pencil 1.</param>
    /// <param name="pencil2">The pencil 2.</param>
    /// <param name="pencil3">The pencil 3.</param>
    /// <param name="pencil4">The pencil 4.</param>
    public TrendsViewer(ChartType mode, bool threePhaseView, PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3, PencilConfig pencil4)
    {
      #region Force Initial Variables

      // Must run first, because graphTrends and the toolbar buttons configured below are created
      // here.
      InitializeComponent();

      // Initialize default variables
      _mode = mode;

      // Layout local variables
      switch (_mode)
      {
        // Trend mode registers a "Timestamps" series and plots against it on the X axis.
        // btnExport_Click later reads this same series from SerieCollection when it appends time
        // values to an export.
        case ChartType.Trend:
          Util.AddSeriesToGraph(graphTrends, "Timestamps");
          graphTrends.SetXAxisSerieRef("Timestamps");
          graphTrends.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
          break;
        // Scatter draws point symbols against a linear X axis, so that pencil 1's values, not
        // time, form the horizontal scale.
        case ChartType.Scatter:
          graphTrends.CurvesRendering = CurvesRendering.Symbols;
          graphTrends.XAxisType = AxisType.Linear;
          graphTrends.XTickValuesFormat = "0.###";
          btnAutoScale.Enabled = false;
          break;
        // Histogram renders bins against a linear X axis, with tick labels shown to one decimal.
        case ChartType.Histogram:
          graphTrends.CurvesRendering = CurvesRendering.Histogram;
          graphTrends.XAxisType = AxisType.Linear;
          graphTrends.XTickValuesFormat = "0.0";
          btnAutoScale.Enabled = false;
          break;
        // XY color draws symbols whose color follows a Z value. Pencil 3 supplies that value via
        // SetZAxisSerieRef in SelectVariable.
        case ChartType.XYColor:
          graphTrends.CurvesRendering = CurvesRendering.SymbolsZValue;
          graphTrends.XAxisType = AxisType.Linear;
          graphTrends.XTickValuesFormat = "0.###";
          break;
      }

      // Scrolling to the newest data on the right applies only to time trends. The other modes
      // start without it.
      graphTrends.RightAutoScroll = _mode == ChartType.Trend;

      // Toolbar suiting the requested mode
      btnExport.Enabled = btnAutoScale.Enabled = (_mode != ChartType.Histogram);

      // Cursor value display is unavailable in XY color mode.
      btnAutoScale.Enabled = btnCursorValues.Enabled = (_mode != ChartType.XYColor);

      // Starts zooming in clicking mode
      btnClickZoom.Checked = true;

      // 3 phase trend layout 
      _threePhaseView = (threePhaseView && _mode != ChartType.Scatter && _mode != ChartType.XYColor);

      // A pencil whose Variable is null-equivalent is discarded here. For example, a pencil with
      // Variable "None" becomes null, so SetScales skips it and SelectVariable is never called for
      // it.
      _pencil1 = pencil1 == null || string.IsNullOrEmpty(pencil1.Variable) || pencil1.Variable == "None" ? null : pencil1;
      _pencil2 = pencil2 == null || string.IsNullOrEmpty(pencil2.Variable) || pencil2.Variable == "None" ? null : pencil2;
      _pencil3 = pencil3 == null || string.IsNullOrEmpty(pencil3.Variable) || pencil3.Variable == "None" ? null : pencil3;
      _pencil4 = pencil4 == null || string.IsNullOrEmpty(pencil4.Variable) || pencil4.Variable == "None" ? null : pencil4;

      // Turns on the two secondary charts that receive phases 2 and 3, separated by a 5.0 gap.
      if (_threePhaseView == true)
      {
        graphTrends.Sec1ChartEnabled = true;
        graphTrends.Sec2ChartEnabled = true;
        graphTrends.ChartsGap = 5.0f;
      }

      #endregion

      // Set scales
      SetScales();

      // Add vars input into the graph
      if (_pencil1 != null)
        SelectVariable(_pencil1, 1);

      // SetScales has already run with the same pencils. The axis role of each call comes from the
      // number passed, not from the order of the calls.
      if (_pencil2 != null)
        SelectVariable(_pencil2, 2);

      if (_pencil3 != null)
        SelectVariable(_pencil3, 3);

      if (_pencil4 != null)
        SelectVariable(_pencil4, 4);

      Text = Util.GetTitle(Text);
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Resolves a pencil's variable into its series names and attaches them to the graph according
    /// to mode and pencil number. An empty lookup result leaves the graph unchanged. Element 0 is
    /// the display name, used for the axis title and passed with every curve. A result with more
    /// than three elements counts as multiphase, and elements 1 to 3 are the phase series.
    /// Otherwise element 1 is the single series. For example, a 4-element result sets TagPhase1..3
    /// and clears TagAverage, while a 2-element result sets TagAverage to element 1 and leaves the
    /// phase 2 and 3 tags empty.
    /// </summary>
    private void SelectVariable(PencilConfig sc, int pencil)
    {
      var vnameArray = VarsManager.Instance.GetVarNameAndPath(sc.Variable);
      if (vnameArray.Length == 0)
        return;

      var vname = vnameArray[0];
      var multiphase = vnameArray.Length > 3;

      if (sc.Variable == "None")
        SelectAxis(string.Empty, pencil);
      else
        SelectAxis(vname, pencil);

      // Missing elements become empty strings, so the tag assignments below can run for any array
      // length without indexing past the end.
      var sec1 = vnameArray.Length >= 2 ? vnameArray[1] : string.Empty;
      var sec2 = vnameArray.Length >= 3 ? vnameArray[2] : string.Empty;
      var sec3 = vnameArray.Length >= 4 ? vnameArray[3] : string.Empty;

      sc.AdditionalData.TagPhase1 = multiphase ? sec1 : string.Empty;
      sc.AdditionalData.TagPhase2 = sec2;
      sc.AdditionalData.TagPhase3 = sec3;
      sc.AdditionalData.TagAverage = multiphase ? string.Empty : sec1;

      if (sc.Variable != "None")
      {
        if (multiphase) // Trend with one variable and phases Sec1..Secn
        {
          if (_mode != ChartType.Histogram)
          {
            // Histogram mode skips registering the phase series. Its curves are built from
            // GetHistCurvePoints instead.
            Util.AddSeriesToGraph(graphTrends, sec1, sec2, sec3);
          }

          if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
          {
            // In scatter and XY color mode, pencil 1 only supplies the X values and draws no
            // curve. Average takes precedence and passes all three phases, then the first checked
            // phase wins. The method returns before any curve is added.
            if (pencil == 1)
            {
              if (sc.AdditionalData.Average)
              {
                graphTrends.SetXAxisSerieRef(sec1, sec2, sec3);
              }
              else if (sc.AdditionalData.Phase1)
                graphTrends.SetXAxisSerieRef(sec1);
              else if (sc.AdditionalData.Phase2)
                graphTrends.SetXAxisSerieRef(sec2);
              else if (sc.AdditionalData.Phase3)
                graphTrends.SetXAxisSerieRef(sec3);
              return;
            }
          }

          // In XY color mode, pencil 3 only feeds the color (Z) values, chosen with the same
          // precedence as the X reference. It draws no curve of its own.
          if (_mode == ChartType.XYColor && pencil == 3)
          {
            if (sc.AdditionalData.Average)
            {
              graphTrends.SetZAxisSerieRef(sec1, sec2, sec3);
            }
            else if (sc.AdditionalData.Phase1)
              graphTrends.SetZAxisSerieRef(sec1);
            else if (sc.AdditionalData.Phase2)
              graphTrends.SetZAxisSerieRef(sec2);
            else if (sc.AdditionalData.Phase3)
              graphTrends.SetZAxisSerieRef(sec3);
          }
          else
          {
            // Phase 1 is always drawn on the main chart. In Histogram mode a curve is added only
            // when GetHistCurvePoints returns a non-null point list.
            if (sc.AdditionalData.Phase1 == true)
            {
              if (_mode == ChartType.Histogram)
              {
                var lst = DataHandling.GetHistCurvePoints(sec1);
                if (lst != null)
                  graphTrends.AddCurve(sec1, lst, sc.AdditionalData.ColorPhase1, vname);
              }
              else
              {
                graphTrends.ShowCurve(sec1, sc.AdditionalData.ColorPhase1, vname);
              }
            }

            // The three-phase layout puts phases 2 and 3 on the Sec1 and Sec2 charts. In this
            // branch the Average option draws nothing.
            if (_threePhaseView)
            {
              if (sc.AdditionalData.Phase2 == true)
              {
                if (_mode == ChartType.Histogram)
                {
                  var lst = DataHandling.GetHistCurvePoints(sec2);
                  if (lst != null)
                    graphTrends.AddCurveSec1(sec2, lst, sc.AdditionalData.ColorPhase2, vname);
                }
                else
                {
                  graphTrends.ShowCurveSec1(sec2, sc.AdditionalData.ColorPhase2, vname);
                }
              }

              if (sc.AdditionalData.Phase3 == true)
              {
                if (_mode == ChartType.Histogram)
                {
                  var lst = DataHandling.GetHistCurvePoints(sec3);
                  if (lst != null)
                    graphTrends.AddCurveSec2(sec3, lst, sc.AdditionalData.ColorPhase3, vname);
                }
                else
                {
                  graphTrends.ShowCurveSec2(sec3, sc.AdditionalData.ColorPhase3, vname);
                }
              }
            }
            else
            {
              if (sc.AdditionalData.Average)
              {
                // TrimEnd removes every trailing '1', so a first-phase series "U1" gives the curve
                // name "U [Avg]". ShowCurve receives all three phase series to build the average,
                // and in Histogram mode too there is no separate histogram branch for it.
                var tagAvg = sec1.TrimEnd('1') + " [Avg]";
                graphTrends.ShowCurve(tagAvg, vname, sc.AdditionalData.ColorAverage, sec1, sec2, sec3);
              }

              if (sc.AdditionalData.Phase2 == true)
              {
                if (_mode == ChartType.Histogram)
                {
                  var lst = DataHandling.GetHistCurvePoints(sec2);
                  if (lst != null)
                    graphTrends.AddCurve(sec2, lst, sc.AdditionalData.ColorPhase2, vname);
                }
                else
                {
                  graphTrends.ShowCurve(sec2, sc.AdditionalData.ColorPhase2, vname);
                }
              }

              if (sc.AdditionalData.Phase3 == true)
              {
                if (_mode == ChartType.Histogram)
                {
                  var lst = DataHandling.GetHistCurvePoints(sec3);
                  if (lst != null)
                    graphTrends.AddCurve(sec3, lst, sc.AdditionalData.ColorPhase3, vname);
                }
                else
                {
                  graphTrends.ShowCurve(sec3, sc.AdditionalData.ColorPhase3, vname);
                }
              }
            }
          }
        }
        else // Trend with one variable
        {
          // Single series are registered in every mode, including Histogram, before the
          // mode-specific handling below.
          Util.AddSeriesToGraph(graphTrends, sec1);
          if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
          {
            if (pencil == 1)
            {
              graphTrends.SetXAxisSerieRef(sec1);
              return;
            }
          }

          // The return keeps pencil 3's values out of the plotted curves when they serve as the
          // color scale.
          if (_mode == ChartType.XYColor && pencil == 3)
          {
            graphTrends.SetZAxisSerieRef(sec1);
            return;
          }

          if (_mode == ChartType.Histogram)
          {
            var lst = DataHandling.GetHistCurvePoints(sec1);
            if (lst != null)
              graphTrends.AddCurve(sec1, lst, sc.AdditionalData.ColorAverage, vname);
          }
          else
          {
            // A single-series pencil uses ColorAverage as its curve color, since it has no
            // per-phase colors of its own.
            graphTrends.ShowCurve(sec1, sc.AdditionalData.ColorAverage, vname);
          }
        }
      } // if != "None"
    }

    /// <summary>
    /// Sets the axis title for a pencil's role. Pencil 1 titles the X axis in scatter and XY color
    /// mode and the Y axis otherwise. Pencil 2 titles the Y axis or YAxis2. Pencil 3 titles the Z
    /// color axis in XY color mode and Y2Axis otherwise. Pencil 4 always titles Y2Axis2. In
    /// three-phase view each Y title is copied to the Sec1 and Sec2 charts, so all three charts
    /// show the same labels.
    /// </summary>
    private void SelectAxis(string YAxisName, int pencil)
    {
      switch (pencil)
      {
        case 1:
          if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
          {
            graphTrends.XAxisName = YAxisName;
          }
          else
          {
            graphTrends.YAxisName = YAxisName;
            if (true == _threePhaseView)
            {
              graphTrends.YAxisNameSec1 = YAxisName;
              graphTrends.YAxisNameSec2 = YAxisName;
            }
          }
          break;
        case 2:
          if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
          {
            graphTrends.YAxisName = YAxisName;
          }
          else
          {
            graphTrends.YAxis2Name = YAxisName;
            if (true == _threePhaseView)
            {
              graphTrends.YAxis2NameSec1 = YAxisName;
              graphTrends.YAxis2NameSec2 = YAxisName;
            }
          }
          break;
        case 3:
          if (_mode == ChartType.XYColor)
          {
            graphTrends.ZColorAxisName = YAxisName;
          }
          else
          {
            graphTrends.Y2AxisName = YAxisName;
            if (true == _threePhaseView)
            {
              graphTrends.Y2AxisNameSec1 = YAxisName;
              graphTrends.Y2AxisNameSec2 = YAxisName;
            }
          }
          break;
        case 4:
          graphTrends.Y2Axis2Name = YAxisName;
          if (true == _threePhaseView)
          {
            graphTrends.Y2Axis2NameSec1 = YAxisName;
            graphTrends.Y2Axis2NameSec2 = YAxisName;
          }
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// Copies each non-null pencil's min, max, auto flag and frequency filter onto the axis that
    /// SelectAxis titles for it, so the two methods must keep the same pencil-to-axis mapping. It
    /// is called once before curves are added and again after the scale dialog closes with OK.
    /// </summary>
    private void SetScales()
    {
      if (_pencil1 != null)
      {
        // In scatter and XY color mode, pencil 1 scales the X axis, and no frequency filter is
        // applied to it.
        if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
        {
          graphTrends.XAxisScaleMax = _pencil1.MaxValue;
          graphTrends.XAxisScaleMin = _pencil1.MinValue;
          graphTrends.XAxisScaleAuto = _pencil1.Auto;
        }
        else
        {
          graphTrends.YAxisScaleMax = _pencil1.MaxValue;
          graphTrends.YAxisScaleMin = _pencil1.MinValue;
          graphTrends.YAxisScaleAuto = _pencil1.Auto;
          graphTrends.YAxisFreqFilter = _pencil1.FreqFilter;

          if (_threePhaseView == true)
          {
            graphTrends.YAxisScaleMinSec1 = _pencil1.MinValue;
            graphTrends.YAxisScaleMaxSec1 = _pencil1.MaxValue;
            graphTrends.YAxisScaleAutoSec1 = _pencil1.Auto;
            graphTrends.YAxisFreqFilterSec1 = _pencil1.FreqFilter;

            graphTrends.YAxisScaleMinSec2 = _pencil1.MinValue;
            graphTrends.YAxisScaleMaxSec2 = _pencil1.MaxValue;
            graphTrends.YAxisScaleAutoSec2 = _pencil1.Auto;
            graphTrends.YAxisFreqFilterSec2 = _pencil1.FreqFilter;
          }
        }
      }

      if (_pencil2 != null)
      {
        if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
        {
          graphTrends.YAxisScaleMax = _pencil2.MaxValue;
          graphTrends.YAxisScaleMin = _pencil2.MinValue;
          graphTrends.YAxisScaleAuto = _pencil2.Auto;
        }
        else
        {
          graphTrends.YAxis2ScaleMax = _pencil2.MaxValue;
          graphTrends.YAxis2ScaleMin = _pencil2.MinValue;
          graphTrends.YAxis2ScaleAuto = _pencil2.Auto;
          graphTrends.YAxis2FreqFilter = _pencil2.FreqFilter;

          if (_threePhaseView == true)
          {
            graphTrends.YAxis2ScaleMinSec1 = _pencil2.MinValue;
            graphTrends.YAxis2ScaleMaxSec1 = _pencil2.MaxValue;
            graphTrends.YAxis2ScaleAutoSec1 = _pencil2.Auto;
            graphTrends.YAxis2FreqFilterSec1 = _pencil2.FreqFilter;

            graphTrends.YAxis2ScaleMinSec2 = _pencil2.MinValue;
            graphTrends.YAxis2ScaleMaxSec2 = _pencil2.MaxValue;
            graphTrends.YAxis2ScaleAutoSec2 = _pencil2.Auto;
            graphTrends.YAxis2FreqFilterSec2 = _pencil2.FreqFilter;
          }
        }
      }

      if (_pencil3 != null)
      {
        // XY color maps pencil 3's range onto the color scale, with MinRangeColor and
        // MaxRangeColor at the ends, and hides the Y2Axis2 axis.
        if (_mode == ChartType.XYColor)
        {
          graphTrends.ZColorAxisScaleMax = _pencil3.MaxValue;
          graphTrends.ZColorAxisScaleMin = _pencil3.MinValue;
          graphTrends.ZColorAxisScaleAuto = _pencil3.Auto;
          graphTrends.ZColorAxisScaleMaxColor = _pencil3.AdditionalData.MaxRangeColor;
          graphTrends.ZColorAxisScaleMinColor = _pencil3.AdditionalData.MinRangeColor;
          graphTrends.ZColorAxisFreqFilter = _pencil3.FreqFilter;
          graphTrends.Y2Axis2Visible = false;
        }
        else
        {
          graphTrends.Y2AxisScaleMax = _pencil3.MaxValue;
          graphTrends.Y2AxisScaleMin = _pencil3.MinValue;
          graphTrends.Y2AxisScaleAuto = _pencil3.Auto;
          
          // The main-chart frequency filter for pencils 3 and 4 is set only in Trend mode, unlike
          // pencils 1 and 2, which get it in every non-XY mode. The Sec1 and Sec2 filters are set
          // whenever three-phase view is on.
          if (_mode == ChartType.Trend)
            graphTrends.Y2AxisFreqFilter = _pencil3.FreqFilter;          
          
          if (_threePhaseView == true)
          {
            graphTrends.Y2AxisScaleMinSec1 = _pencil3.MinValue;
            graphTrends.Y2AxisScaleMaxSec1 = _pencil3.MaxValue;
            graphTrends.Y2AxisScaleAutoSec1 = _pencil3.Auto;
            graphTrends.Y2AxisFreqFilterSec1 = _pencil3.FreqFilter;

            graphTrends.Y2AxisScaleMinSec2 = _pencil3.MinValue;
            graphTrends.Y2AxisScaleMaxSec2 = _pencil3.MaxValue;
            graphTrends.Y2AxisScaleAutoSec2 = _pencil3.Auto;
            graphTrends.Y2AxisFreqFilterSec2 = _pencil3.FreqFilter;
          }
        }
      }

      if (_pencil4 != null)
      {
        graphTrends.Y2Axis2ScaleMax = _pencil4.MaxValue;
        graphTrends.Y2Axis2ScaleMin = _pencil4.MinValue;
        graphTrends.Y2Axis2ScaleAuto = _pencil4.Auto;

        if (_mode == ChartType.Trend)
          graphTrends.Y2Axis2FreqFilter = _pencil4.FreqFilter;
        
        if (_threePhaseView == true)
        {
          graphTrends.Y2Axis2ScaleMinSec1 = _pencil4.MinValue;
          graphTrends.Y2Axis2ScaleMaxSec1 = _pencil4.MaxValue;
          graphTrends.Y2Axis2ScaleAutoSec1 = _pencil4.Auto;
          graphTrends.Y2Axis2FreqFilterSec1 = _pencil4.FreqFilter;

          graphTrends.Y2Axis2ScaleMinSec2 = _pencil4.MinValue;
          graphTrends.Y2Axis2ScaleMaxSec2 = _pencil4.MaxValue;
          graphTrends.Y2Axis2ScaleAutoSec2 = _pencil4.Auto;
          graphTrends.Y2Axis2FreqFilterSec2 = _pencil4.FreqFilter;
        }
      }
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Exports the graph's series as a name-keyed collection through Util.ExportTrends.
    /// </summary>
    private void btnExport_Click(object sender, EventArgs e)
    {
      var askForOpen = ModifierKeys == Keys.Shift;
      var series = graphTrends.GetSeriesItems();
      // Timestamps are appended so that exported rows carry their time; an empty graph exports
      // nothing extra. Holding Shift asks whether to open the exported file.
      if (series.Count > 0 && !series.ContainsKey("Timestamps"))
        series.Add("Timestamps", SerieCollection.Instance["Timestamps"].Items);
      Util.ExportTrends(series, askForOpen);
    }

    private void btnScaling_Click(object sender, EventArgs e)
    {
      // The pencil fields are passed to the scale dialog as they stand, including nulls. Only an
      // OK result re-applies their limits to the axes through SetScales.
      if (ScaleSelector.SelectConfig(_mode == ChartType.Trend, _pencil1, _pencil2, _pencil3, _pencil4) == System.Windows.Forms.DialogResult.OK)
      {
        SetScales();
        try
        {
          // Any failure to read or convert the preference leaves SamplingFreq unchanged. A value
          // outside the Int16 range, such as 40000, is discarded the same way as a missing one.
          graphTrends.SamplingFreq = Convert.ToInt16(ModelManager.Instance.GetValue("Edit.UserPreferences.TrendsFreq"));
        }
        catch (Exception)
        {
          // The trends frequency setting may be missing.
        }
      }
    }
    
    private void btnCursorValues_Click(object sender, EventArgs e)
    {
      // Point values show while the button is checked.
      graphTrends.ShowCurvesPointsValues = btnCursorValues.Checked;
    }

    private void btnZoomH_Click(object sender, EventArgs e)
    {
      graphTrends.ZoomHorizontal();
    }

    private void btnZoomV_Click(object sender, EventArgs e)
    {
      graphTrends.ZoomVertical();
    }

    private void btnUnzoom_Click(object sender, EventArgs e)
    {
      graphTrends.Unzoom();
    }

    private void btnUnzoomAll_Click(object sender, EventArgs e)
    {
      graphTrends.UnzoomAll();
    }

    private void btnClickZoom_Click(object sender, EventArgs e)
    {
      // Click zoom follows the button's Checked state directly. The constructor checks it at
      // start-up, and the designer enables ClickZoom on the graph.
      graphTrends.ClickZoom = btnClickZoom.Checked;
    }

    private void btnDragZoom_Click(object sender, EventArgs e)
    {
      // Drag zoom takes the opposite of the button's Checked state as read in this handler.
      graphTrends.DragZoom = !(btnDragZoom.Checked);
    }

    private void btnAutoScale_Click(object sender, EventArgs e)
    {
      // Auto-scroll takes the opposite of the button's Checked state as read here. It starts
      // enabled only in Trend mode.
      graphTrends.RightAutoScroll = !(btnAutoScale.Checked);
    }

    /// <summary>
    /// Raised when the zoom stack changes. Unzoom and Unzoom All are usable only while zoomed, and
    /// auto-scale is disabled while zoomed and in Histogram mode.
    /// </summary>
    private void graphTrends_ZoomStackChanged(object sender, EventArgs e)
    {
      btnUnzoom.Enabled = btnUnzoomAll.Enabled = graphTrends.Zoomed;
      btnAutoScale.Enabled = !(graphTrends.Zoomed) && (_mode != ChartType.Histogram);

      if (_mode == ChartType.Trend)
      {
        // Zoomed trends show milliseconds on the time ticks. For example, the pattern "h:mm:ss tt"
        // becomes "h:mm:ss.fff tt". A pattern without "ss" is left unchanged.
        if (graphTrends.Zoomed)
          graphTrends.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
        else
          graphTrends.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
      }
    }

    /// <summary>
    /// The designer makes this button the form's CancelButton with DialogResult Cancel, so Escape
    /// closes the viewer through the same path.
    /// </summary>
    private void btnClose_Click(object sender, System.EventArgs e)
    {
      Close();
    }

    #endregion

    #region Dispose

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer container only for an explicit dispose. The base call then releases
      // the form and its child controls.
      if (disposing && (components != null))
        components.Dispose();

      base.Dispose(disposing);
    }

    #endregion
  }
}
