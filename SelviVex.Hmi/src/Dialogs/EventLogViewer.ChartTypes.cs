/*
 * Switches the event chart between the Scatter, Trend, Histogram and XYColor views when the
 * chart-type combo box changes. The combo box handler forwards the chosen ChartType to
 * PerformSelectChartType, which refuses views whose pencil preconditions fail, clears rulers,
 * fittings and markers, and then rebuilds the graph for the new view. Each view reads the four
 * pencil variables, reconfigures graphEvent's axes and rendering, reselects the variables, and
 * swaps in new scale configs. The fields shared across calls are _mode (the view being left until
 * a branch overwrites it), the _scalePencil and _tempScalePencil configs, _lastChartTypeIndex and
 * _lastClickActionIndex. The order of steps matters: the variables and _mode must be read before
 * they are reset.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Media;
using System.Web;
using System.Windows.Forms;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;
using AxisType = SelviVex.Widgets.Data.AxisType;
using Util = SelviVex.Hmi.Util;
using ZedGraph;

namespace SelviVex.Hmi.Dialogs
{
    public partial class EventLogViewer : Form
    {
        /// <summary>
        /// Switches the chart to the given view. Variables on pencils 1-4 and their scales carry
        /// over. Fitting, markers and event rulers are cleared and rebuilt for the new view. If the
        /// view's precondition fails, the combo box goes back to the previous index and nothing
        /// else changes.
        /// </summary>
        private void PerformSelectChartType(ChartType type)
        {
            // The preconditions are checked before anything is cleared, so a refused view leaves
            // the chart, its rulers and fits as they were. Scatter needs pencil 1 as the X axis.
            // Without it the view change is refused and the combo box is set back.
            if (type == ChartType.Scatter && (VarP1 == "None" || string.IsNullOrEmpty(VarP1)))
            {
                SystemSounds.Beep.Play();
                MessagePopup.Show(Messages.MustSelectPencil1);
                // Setting the index back raises SelectedIndexChanged again, but the handler
                // returns at once because the index now equals _lastChartTypeIndex.
                cmbChartType.SelectedIndex = _lastChartTypeIndex;
                return;
            }

            // In the three-phase view, Scatter is refused silently, with no beep and no message.
            if (type == ChartType.Scatter && _threePhaseView)
            {
                cmbChartType.SelectedIndex = _lastChartTypeIndex;
                return;
            }

            // XYColor uses pencils 1, 2 and 3 as its X, Y and Z-color axes, so all three must hold
            // a variable.
            if (type == ChartType.XYColor && (string.IsNullOrEmpty(VarP1) || VarP1 == "None" ||
                string.IsNullOrEmpty(VarP2) || VarP2 == "None" ||
                string.IsNullOrEmpty(VarP3) || VarP3 == "None"))
            {
                SystemSounds.Beep.Play();
                MessagePopup.Show(Messages.MustSelectPencil123);
                cmbChartType.SelectedIndex = _lastChartTypeIndex;
                return;
            }

            // User rulers are backed up before being cleared; at the end they are restored for
            // every view except XYColor.
            BackupUserRulers();
            ClearAllRulers();
            graphEvent.ShowCreateEvent = false;

            // Histogram and XYColor scales are not kept here, so leaving either view leaves the
            // temp copies unchanged. Those copies still hold the scales from the last view other
            // than these two, which the Histogram branches below rely on and which Scatter and
            // Trend put back on leaving XYColor.
            if (_mode != ChartType.Histogram && _mode != ChartType.XYColor)
            {
                // Clones are taken so that later changes to the live scale configs do not reach
                // these copies.
                _tempScalePencil1 = _scalePencil1.Clone();
                _tempScalePencil2 = _scalePencil2.Clone();
                _tempScalePencil3 = _scalePencil3.Clone();
                _tempScalePencil4 = _scalePencil4.Clone();
            }

            graphEvent.Clear(true);

            // Every marker panel is hidden here; each view below shows only the panels it uses.
            pnlMarkerType4.Visible = 
                pnlMarkerType1.Visible = 
                pnlMarkerType2.Visible = 
                pnlMarkerType3.Visible = false;
            
            ClearEventsRulers();
            btnShowEvents.Visible = btnRemoveEventsMarkers.Visible = false;
            
            lblPencil1Desc.Text = Messages.Pencil1;
            lblPencil2Desc.Text = Messages.Pencil2;
            lblPencil3Desc.Text = Messages.Pencil3;
            lblPencil4Desc.Text = Messages.Pencil4;

            // Only pencils 2 to 4 have fitting groups. Each visible checked fitting box is
            // unchecked and passed to cmbCurveFitting_Click, so that handler sees the unchecked
            // state before the groups are hidden below.
            if (gpbFittingPencil2.Visible ||
                gpbFittingPencil3.Visible ||
                gpbFittingPencil4.Visible)
            {
                foreach (Control ctrl in gpbFittingPencil2.Controls)
                {
                    // GetType().Equals matches the exact type only, so a control derived from
                    // CustomCheckBox is skipped.
                    if (ctrl.GetType().Equals(typeof (CustomCheckBox)))
                    {
                        CustomCheckBox chk = ctrl as CustomCheckBox;

                        if (chk.Visible && chk.Checked)
                        {
                            chk.Checked = false;
                            cmbCurveFitting_Click(chk, new EventArgs());
                        }
                    }
                }

                foreach (Control ctrl in gpbFittingPencil3.Controls)
                {
                    if (ctrl.GetType().Equals(typeof (CustomCheckBox)))
                    {
                        CustomCheckBox chk = ctrl as CustomCheckBox;

                        if (chk.Visible && chk.Checked)
                        {
                            chk.Checked = false;
                            cmbCurveFitting_Click(chk, new EventArgs());
                        }
                    }
                }

                foreach (Control ctrl in gpbFittingPencil4.Controls)
                {
                    if (ctrl.GetType().Equals(typeof (CustomCheckBox)))
                    {
                        CustomCheckBox chk = ctrl as CustomCheckBox;

                        if (chk.Visible && chk.Checked)
                        {
                            chk.Checked = false;
                            cmbCurveFitting_Click(chk, new EventArgs());
                        }
                    }
                }
            }

            // The fitting panel is hidden and unchecked for every view; Scatter and XYColor make
            // gpbCurveFitting visible again in their branches.
            gpbFittingPencil2.Visible = gpbFittingPencil3.Visible = gpbFittingPencil4.Visible = false;
            gpbCurveFitting.Visible = chbCurveFitting.Checked = false;
            _filteringPanelShown = false;

            switch (type)
            {
                case ChartType.Scatter:

                    // is3D is true when leaving XYColor. The live scales are then taken from the
                    // temp copies, which hold the scales from before XYColor.
                    bool is3D = _mode == ChartType.XYColor;

                    // The variables are read before the pencils are set to "None" below; otherwise
                    // they would be lost.
                    string var1 = VarP1,
                           var2 = VarP2,
                           var3 = VarP3,
                           var4 = VarP4;

                    if (is3D)
                    {
                        // Unlike the Trend branch, no clone is taken here, so live and temp
                        // configs are the same objects until the clones made just below replace
                        // the live ones.
                        _scalePencil1 = _tempScalePencil1;
                        _scalePencil2 = _tempScalePencil2;
                        _scalePencil3 = _tempScalePencil3;
                        _scalePencil4 = _tempScalePencil4;
                    }
                    else SaveShownCurves();

                    PencilConfig histScalePencil1 = null, histScalePencil2 = null, histScalePencil3 = null, histScalePencil4 = null;

                    // Coming from any view but Histogram, the current live scales are carried
                    // over. Coming from Histogram, a temp copy is reused only if it still names
                    // the same variable. For example, if pencil 2 now holds a different variable
                    // than _tempScalePencil2, pencil 2 starts from a new PencilConfig for that
                    // variable.
                    if (_mode != ChartType.Histogram)
                    {
                        histScalePencil1 = _scalePencil1.Clone();
                        histScalePencil2 = _scalePencil2.Clone();
                        histScalePencil3 = _scalePencil3.Clone();
                        histScalePencil4 = _scalePencil4.Clone();
                    }
                    else 
                    {

                        if (_tempScalePencil1.Variable == var1) histScalePencil1 = _tempScalePencil1.Clone();
                        else histScalePencil1 = new PencilConfig(var1);
                        
                        if (_tempScalePencil2.Variable == var2) histScalePencil2 = _tempScalePencil2.Clone();
                        else histScalePencil2 = new PencilConfig(var2);
                        
                        if (_tempScalePencil3.Variable == var3) histScalePencil3 = _tempScalePencil3.Clone();
                        else histScalePencil3 = new PencilConfig(var3);
                        
                        if (_tempScalePencil4.Variable == var4) histScalePencil4 = _tempScalePencil4.Clone();
                        else histScalePencil4 = new PencilConfig(var4);
                    }
                    
                    // All four pencils are cleared before the axis setup changes, then reselected
                    // with the same variables once the Scatter axis is in place.
                    SelectVariable("None", 1);
                    SelectVariable("None", 2);
                    SelectVariable("None", 3);
                    SelectVariable("None", 4);

                    // _mode is overwritten only after every comparison above has used the view
                    // being left.
                    _mode = ChartType.Scatter;

                    // Scatter has no Z-color axis and draws symbols only on a linear X axis, with
                    // up to three decimals.
                    graphEvent.RemoveZAxisSerieRef();
                    graphEvent.CurvesRendering = CurvesRendering.Symbols;
                    graphEvent.XAxisType = AxisType.Linear;
                    graphEvent.XTickValuesFormat = "0.###";
                    // The event buttons are shown only for the three XCP chart models.
                    btnShowEvents.Visible = btnRemoveEventsMarkers.Visible = _chartModelType == ChartModelType.XCPDynamic ||
                                                                             _chartModelType == ChartModelType.XCPStaticDataProcessing ||
                                                                             _chartModelType == ChartModelType.XCPStaticCurrent;

                    // The carried-over configs may name an older variable, so each is set to the
                    // variable its pencil holds now.
                    histScalePencil1.Variable = var1;
                    histScalePencil2.Variable = var2;
                    histScalePencil3.Variable = var3;
                    histScalePencil4.Variable = var4;

                    SelectVariable(var1, 1, false);
                    SelectVariable(var2, 2, false);
                    SelectVariable(var3, 3, false);
                    SelectVariable(var4, 4, false);

                    // Both branches above assign the configs, so the swap and ResetScales run
                    // whenever this point is reached.
                    if (histScalePencil1 != null)
                    {
                        _scalePencil1 = histScalePencil1;
                        _scalePencil2 = histScalePencil2;
                        _scalePencil3 = histScalePencil3;
                        _scalePencil4 = histScalePencil4;
                        ResetScales();
                    }

                    ResetShownCurves();

                    // Pencil 1 is the X axis in Scatter, so only the marker panels for pencils 2
                    // to 4 are shown.
                    pnlMarkerType2.Visible = pnlMarkerType3.Visible = pnlMarkerType4.Visible = true;

                    gpbCurveFitting.Visible = true;
                    btnZoomH.Enabled = btnZoomV.Enabled = cmbClickAction.Enabled = true;
                    // Restores the click action saved when XYColor was entered; Trend and XYColor
                    // force index 1 instead.
                    cmbClickAction.SelectedIndex = _lastClickActionIndex;

                    break;

                case ChartType.Trend:
                    
                    bool is3D_trend = _mode == ChartType.XYColor;
                    
                    // Creating events from the chart is offered in Trend except for the
                    // DSM_Analysis and DigitarEvents models.
                    graphEvent.ShowCreateEvent = _chartModelType != ChartModelType.DSM_Analysis && _chartModelType != ChartModelType.DigitarEvents;
                    
                    string varTrend1 = VarP1,
                            varTrend2 = VarP2,
                            varTrend3 = VarP3,
                            varTrend4 = VarP4;

                    if (is3D_trend)
                    {
                        // Here the temp copies are cloned, so the live and temp configs stay
                        // independent.
                        _scalePencil1 = _tempScalePencil1.Clone();
                        _scalePencil2 = _tempScalePencil2.Clone();
                        _scalePencil3 = _tempScalePencil3.Clone();
                        _scalePencil4 = _tempScalePencil4.Clone();
                    }
                    else SaveShownCurves();

                    PencilConfig histScalePencilTrend1 = null, histScalePencilTrend2 = null, histScalePencilTrend3 = null, histScalePencilTrend4 = null;

                    if (_mode != ChartType.Histogram)
                    {
                        histScalePencilTrend1 = _scalePencil1.Clone();
                        histScalePencilTrend2 = _scalePencil2.Clone();
                        histScalePencilTrend3 = _scalePencil3.Clone();
                        histScalePencilTrend4 = _scalePencil4.Clone();
                    }
                    else 
                    {

                        if (_tempScalePencil1.Variable == varTrend1) histScalePencilTrend1 = _tempScalePencil1.Clone();
                        else histScalePencilTrend1 = new PencilConfig(varTrend1);
                        
                        if (_tempScalePencil2.Variable == varTrend2) histScalePencilTrend2 = _tempScalePencil2.Clone();
                        else histScalePencilTrend2 = new PencilConfig(varTrend2);
                        
                        if (_tempScalePencil3.Variable == varTrend3) histScalePencilTrend3 = _tempScalePencil3.Clone();
                        else histScalePencilTrend3 = new PencilConfig(varTrend3);
                        
                        if (_tempScalePencil4.Variable == varTrend4) histScalePencilTrend4 = _tempScalePencil4.Clone();
                        else histScalePencilTrend4 = new PencilConfig(varTrend4);
                    }

                    // When coming from Scatter, pencil 1 is not cleared before it is reselected;
                    // pencils 2 to 4 always are.
                    if (_mode != ChartType.Scatter)
                    {
                        SelectVariable("None", 1);
                    }

                    SelectVariable("None", 2);
                    SelectVariable("None", 3);
                    SelectVariable("None", 4);

                    _mode = ChartType.Trend;
                    
                    graphEvent.RemoveZAxisSerieRef();
                    graphEvent.XAxisName = string.Empty;
                    graphEvent.CurvesRendering = CurvesRendering.Line;
                    // By default the X axis is a date axis labelled with the culture's long time
                    // pattern; the two model checks below override this.
                    graphEvent.XAxisType = AxisType.Date;
                    graphEvent.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

                    //Setting up X Axis series
                    
                    if (_chartModelType == ChartModelType.DigitarHarmonic)
                    {
                        // DigitarHarmonic plots against a linear X axis with up to four decimals
                        // instead of timestamps.
                        graphEvent.XAxisType = AxisType.Linear;
                        graphEvent.XTickValuesFormat = "0.####";
                    }
                    else if (_chartModelType == ChartModelType.XCPStaticCurrent)
                    {
                        // XCPStaticCurrent labels ticks with the short date and the long time on
                        // two lines. It also reapplies the rendering chosen by the radio buttons,
                        // using circle symbols of size 6. For example, rdbSymbolBoth checked gives
                        // LineAndSymbols, rdbSymbol gives Symbols, and neither gives Line.
                        graphEvent.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + "\n" +
                                                       CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                        
                        graphEvent.UpdateCurvesRendering(rdbSymbolBoth.Checked ? CurvesRendering.LineAndSymbols :
                                                        rdbSymbol.Checked ? CurvesRendering.Symbols :
                                                        CurvesRendering.Line,
                            SymbolType.Circle, 6);
                    }

                    // Any series with the timestamps name is removed before adding, so re-entering
                    // Trend does not add it twice; it then becomes the X-axis reference with auto
                    // scaling.
                    Serie timestampsSerie = CreateTimestampsSerieAndRetrieve();

                    graphEvent.RemoveSerie(timestampsSerie.Name);
                    graphEvent.AddSerie(timestampsSerie);

                    graphEvent.SetXAxisSerieRef(timestampsSerie.Name);
                    graphEvent.XAxisScaleAuto = true;

                    //End of X Axis series setup

                    btnShowEvents.Visible = btnRemoveEventsMarkers.Visible = _chartModelType == ChartModelType.XCPDynamic ||
                                                                             _chartModelType == ChartModelType.XCPStaticDataProcessing ||
                                                                             _chartModelType == ChartModelType.XCPStaticCurrent;

                    // As in Scatter, the carried-over configs are renamed to the pencils' current
                    // variables before being swapped in.
                    histScalePencilTrend1.Variable = varTrend1;
                    histScalePencilTrend2.Variable = varTrend2;
                    histScalePencilTrend3.Variable = varTrend3;
                    histScalePencilTrend4.Variable = varTrend4;

                    SelectVariable(varTrend1, 1, false);
                    SelectVariable(varTrend2, 2, false);
                    SelectVariable(varTrend3, 3, false);
                    SelectVariable(varTrend4, 4, false);

                    if (histScalePencilTrend1 != null)
                    {
                        _scalePencil1 = histScalePencilTrend1;
                        _scalePencil2 = histScalePencilTrend2;
                        _scalePencil3 = histScalePencilTrend3;
                        _scalePencil4 = histScalePencilTrend4;
                        ResetScales();
                    }

                    ResetShownCurves();

                    btnZoomH.Enabled = btnZoomV.Enabled = cmbClickAction.Enabled = true;
                    // Trend always forces click action index 1 and does not save the previous
                    // index.
                    cmbClickAction.SelectedIndex = 1;

                    break;

                case ChartType.Histogram:
                    
                    // Histogram swaps in no scale configs and does not call ResetScales. The temp
                    // copies are also left unchanged, so Scatter and Trend can later reuse them
                    // when leaving Histogram.
                    string var1_h = VarP1,
                           var2_h = VarP2,
                           var3_h = VarP3,
                           var4_h = VarP4;

                    // SaveShownCurves runs before the pencils are cleared; ResetShownCurves runs
                    // after they are reselected, as in the other views.
                    SaveShownCurves();

                    SelectVariable("None", 1);
                    SelectVariable("None", 2);
                    SelectVariable("None", 3);
                    SelectVariable("None", 4);

                    // Histogram uses a linear X axis with one decimal and auto scaling, drawn as
                    // lines with symbols.
                    _mode = ChartType.Histogram;

                    graphEvent.RemoveZAxisSerieRef();
                    graphEvent.XAxisName = string.Empty;
                    graphEvent.CurvesRendering = CurvesRendering.LineAndSymbols;
                    graphEvent.XAxisType = AxisType.Linear;
                    graphEvent.XTickValuesFormat = "0.0";
                    graphEvent.XAxisScaleAuto = true;

                    btnZoomH.Enabled = btnZoomV.Enabled = cmbClickAction.Enabled = true;
                  
                    // All four marker panels are shown in Histogram, including the one for pencil
                    // 1.
                    pnlMarkerType1.Visible = pnlMarkerType2.Visible = pnlMarkerType3.Visible = pnlMarkerType4.Visible =
                        true;

                    SelectVariable(var1_h, 1, false);
                    SelectVariable(var2_h, 2, false);
                    SelectVariable(var3_h, 3, false);
                    SelectVariable(var4_h, 4, false);

                    ResetShownCurves();
                   
                    btnZoomH.Enabled = btnZoomV.Enabled = cmbClickAction.Enabled = true;
                    cmbClickAction.SelectedIndex = _lastClickActionIndex;

                    break;

                case ChartType.XYColor:

                    // The three-phase view is left first by clicking its button, because XYColor
                    // does not run in that view.
                    if (_threePhaseView) btn3Phasic.PerformClick();

                    var var1_3d = VarP1;
                    var var2_3d = VarP2;
                    var var3_3d = VarP3;
                    var var4_3d = VarP4;

                    // Unlike the other views, XYColor does not clear the pencils to "None" before
                    // reselecting them, and pencil 4 is never reselected.
                    SaveShownCurves();

                    // Only pencils 1 to 3 get new configs; pencil 4 keeps its config object, and
                    // only its Variable is set to "None" below.
                    PencilConfig histScalePencil1_3d = null, histScalePencil2_3d = null, histScalePencil3_3d = null;

                    if (_mode != ChartType.Histogram)
                    {
                        histScalePencil1_3d = _scalePencil1.Clone();
                        histScalePencil2_3d = _scalePencil2.Clone();
                        histScalePencil3_3d = _scalePencil3.Clone();

                        // The temp copies are refreshed with the scales being left, so that
                        // Scatter or Trend can restore them on leaving XYColor.
                        _tempScalePencil1 = _scalePencil1.Clone();
                        _tempScalePencil2 = _scalePencil2.Clone();
                        _tempScalePencil3 = _scalePencil3.Clone();
                        _tempScalePencil4 = _scalePencil4.Clone();
                    }
                    else
                    {
                        // Coming from Histogram, all three pencils start from fresh configs, and
                        // the temp copies keep the scales from before Histogram.
                        histScalePencil1_3d = new PencilConfig(var1_3d);
                        histScalePencil2_3d = new PencilConfig(var2_3d);
                        histScalePencil3_3d = new PencilConfig(var3_3d);
                    }

                    _mode = ChartType.XYColor;

                    // Points are coloured by their Z value; zooming and the click-action choice
                    // are disabled in this view.
                    graphEvent.CurvesRendering = CurvesRendering.SymbolsZValue;
                    graphEvent.XAxisType = AxisType.Linear;
                    graphEvent.XTickValuesFormat = "0.###";
                    pnlMarkerType2.Visible = true;
                    btnZoomH.Enabled = btnZoomV.Enabled = cmbClickAction.Enabled = false;

                    histScalePencil1_3d.Variable = var1_3d;
                    histScalePencil2_3d.Variable = var2_3d;
                    histScalePencil3_3d.Variable = var3_3d;

                    // Pencil 3 is selected before pencil 2; pencil 4 is not selected at all.
                    SelectVariable(var1_3d, 1, false);
                    SelectVariable(var3_3d, 3, false);
                    SelectVariable(var2_3d, 2, false);

                    if (histScalePencil1_3d != null)
                    {
                        _scalePencil1 = histScalePencil1_3d;
                        _scalePencil2 = histScalePencil2_3d;
                        _scalePencil3 = histScalePencil3_3d;
                        _scalePencil4.Variable = "None";
                    }

                    ResetShownCurves();

                    gpbCurveFitting.Visible = true;
                    // The top of the Z-color scale takes the colour of the checked pencil-3 phase
                    // radio button, and the bottom takes its inverse. If no radio button is
                    // checked, Color.Empty is used.
                    graphEvent.ZColorAxisScaleMaxColor = rdbPencil3Ph1.Checked ? rdbPencil3Ph1.ForeColor :
                        rdbPencil3Ph2.Checked ? rdbPencil3Ph2.ForeColor : rdbPencil3Ph3.Checked ? rdbPencil3Ph3.ForeColor :
                        rdbPencil3A.Checked ? rdbPencil3A.ForeColor : Color.Empty;
                    graphEvent.ZColorAxisScaleMinColor = Util.InvertColor(graphEvent.ZColorAxisScaleMaxColor);
                    graphEvent.ZColorAxisVisible = true;
                    ResetScales();
                    
                    // The Z-axis series is taken from the Tag of the checked pencil-3 radio
                    // button. It falls back to "None" when no button is checked or the Tag is
                    // null.
                    if (rdbPencil3A.Checked)
                        graphEvent.SetZAxisSerieRef((rdbPencil3A.Checked && rdbPencil3A.Tag != null ? rdbPencil3A.Tag.ToString() : "None"));
                    else
                        graphEvent.SetZAxisSerieRef((rdbPencil3Ph1.Checked && rdbPencil3Ph1.Tag != null ? rdbPencil3Ph1.Tag.ToString() :
                                            rdbPencil3Ph2.Checked && rdbPencil3Ph2.Tag != null ? rdbPencil3Ph2.Tag.ToString() :
                                            rdbPencil3Ph3.Checked && rdbPencil3Ph3.Tag != null ? rdbPencil3Ph3.Tag.ToString() : "None"));

                    // The pencil labels are renamed to the axis roles; every other view resets
                    // them to the pencil names near the top.
                    lblPencil1Desc.Text = Messages.XAxis;
                    lblPencil2Desc.Text = Messages.YAxis;
                    lblPencil3Desc.Text = Messages.ZColorAxis;

                    btnShowEvents.Visible = btnRemoveEventsMarkers.Visible = _chartModelType == ChartModelType.XCPDynamic ||
                                                                             _chartModelType == ChartModelType.XCPStaticDataProcessing ||
                                                                             _chartModelType == ChartModelType.XCPStaticCurrent;
                    
                    // The current click action is saved so that Scatter and Histogram can restore
                    // it, and then index 1 is forced for this view.
                    _lastClickActionIndex = cmbClickAction.SelectedIndex;
                    cmbClickAction.SelectedIndex = 1;

                    // Rulers are cleared again here, because user rulers are not restored for
                    // XYColor.
                    graphEvent.ClearRulers();

                    break;
            }

            // The index is recorded only after a successful switch; a refused view returns earlier
            // and keeps the old index.
            _lastChartTypeIndex = cmbChartType.SelectedIndex;

            if (_chartModelType == ChartModelType.XCPDynamic ||
                _chartModelType == ChartModelType.XCPStaticDataProcessing ||
                _chartModelType == ChartModelType.XCPStaticCurrent)
            {
                // Event rulers are rebuilt only when the event buttons are visible and events are
                // selected, and never in XYColor.
                if (btnShowEvents.Visible && _inScreenSelectedEvents.Count > 0 && _mode != ChartType.XYColor)
                {
                    CreateEventRulers();
                }
            }

            //Pencil 4 and all
            pnlPencil4.Visible = ckbPencil4A.Enabled = ckbPencil4Ph3.Enabled = ckbPencil4Ph2.Enabled = ckbPencil4Ph1.Enabled = true;
            // Pencil 4 is first enabled for all views and then disabled only in XYColor. For
            // example, Scatter gives true and XYColor gives false, while Histogram keeps true
            // through the first assignment.
            if (_mode != ChartType.Histogram)
            {
                pnlPencil4.Visible = ckbPencil4A.Enabled = ckbPencil4Ph3.Enabled = ckbPencil4Ph2.Enabled = ckbPencil4Ph1.Enabled = !(_mode == ChartType.XYColor);
            }

            if (_mode != ChartType.XYColor) RestoreUserRulers();

            if (_mode != ChartType.XYColor)
            {
                // Outside XYColor, the Z-color range is cleared both on the graph and on pencil
                // 3's extra data.
                graphEvent.ZColorAxisScaleMinColor = _scalePencil3.AdditionalData.MinRangeColor = Color.Empty;
                graphEvent.ZColorAxisScaleMaxColor = _scalePencil3.AdditionalData.MaxRangeColor = Color.Empty;
            }

            // The graph is redrawn only once, after every axis, series and ruler change above.
            graphEvent.UpdateView();

            //Disabling Three Phasic button for Scatter Mode
            btn3Phasic.Enabled = _mode != ChartType.Scatter && !(_mode == ChartType.XYColor);

            // The row and column check boxes are hidden in XYColor and shown in every other view.
            ckbRow4.Visible = ckbRow3.Visible = ckbRow2.Visible = ckbRow1.Visible = !(_mode == ChartType.XYColor);

            ckbCol4.Visible = ckbCol3.Visible = ckbCol2.Visible = ckbCol1.Visible = !(_mode == ChartType.XYColor);

            // Focus is moved to a label so that it does not stay on the combo box.
            lblPencil1.Focus();
        }

        /// <summary>
        /// Forwards a user change of the chart type to PerformSelectChartType.
        /// </summary>
        private void cmbChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made before the form is created are ignored. The equal-index check stops the
            // re-raised event after a refused switch from running the switch again.
            if (!this.Created || cmbChartType.SelectedIndex == _lastChartTypeIndex)
                return;

            // The combo box items must be ChartType values, because SelectedItem is cast directly.
            PerformSelectChartType((ChartType)cmbChartType.SelectedItem);
        }
    }
}
