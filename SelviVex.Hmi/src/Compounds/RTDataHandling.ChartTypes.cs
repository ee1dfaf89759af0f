/*
 * Switches the real-time trend graph between Trend, Scatter, Histogram and XYColor views, and
 * handles the three-phase toggle, the popup, export, phase averages and the scatter condition
 * list. Each view change and the three-phase toggle follow one cycle. The four pencils are
 * snapshotted with InstancePencilConfig and stored with SavePencilConfig. Each pencil is then
 * cleared to "None", graphCustomTrendings is reconfigured, the snapshots are reapplied, and
 * SetScaling and ResetShownCurves run. User-defined rulers are kept per view in three
 * dictionaries, keyed by ruler and tagged with the ChartType in _mode, so BackupUserDefinedRulers
 * must run before _mode changes and RestoreUserDefinedRulers after. _lastChartTypeIndex holds the
 * combo index of the view in force, and a cancelled switch falls back to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Kernel.Message;


using SelviVex.Widgets;
using SelviVex.Widgets.Data;

using ZedGraph;
using AxisType = SelviVex.Widgets.Data.AxisType;

namespace SelviVex.Hmi.Compounds
{
    public partial class RTDataHandling : UserControl
    {
        /// <summary>
        /// Applies the view for type. The caller updates _lastChartTypeIndex only after this
        /// returns, so in here it and _mode still describe the previous view.
        /// </summary>
        private void PerformSelectChartType(ChartType type)
        {
            // Common reset before any branch: unzoom, turn off the create-event option (only Trend
            // turns it back on) and put the pencil labels back to plain names. Branches relabel
            // pencils as axes where they need to.
            graphCustomTrendings.UnzoomAll();
            graphCustomTrendings.ShowCreateEvent = false;
            lblPencil1Desc.Text = Properties.Messages.Pencil1;
            lblPencil2Desc.Text = Properties.Messages.Pencil2;
            lblPencil3Desc.Text = Properties.Messages.Pencil3;
            lblPencil4Desc.Text = Properties.Messages.Pencil4;

            // Rulers are saved under the old _mode before it changes, then cleared from every
            // pane. RestoreUserDefinedRulers at the end brings back only those tagged with the
            // resulting _mode.
            BackupUserDefinedRulers();
            RemoveAllRulers();

            // Both view timers stop here. Only the Histogram and XYColor branches, or
            // RestoreCurrentViewState on a cancel, start one again.
            tmrUpdateXYColor.Stop();

            tmrUpdateHistogramAvg.Stop();

            // Each branch either sets _mode to the new view or cancels with an early return that
            // skips the common tail below. The default branch leaves _mode unchanged but still
            // runs the tail.
            switch (type)
            {
                case ChartType.Scatter:
                    // Scatter is refused in three-phase view; the switch is cancelled without a
                    // beep or message.
                    if (_threePhaseView)
                    {
                        // Putting the combo back raises SelectedIndexChanged again, but the
                        // handler's equality test against _lastChartTypeIndex stops a second
                        // switch.
                        cmbChartType.SelectedIndex = _lastChartTypeIndex;
                        RestoreCurrentViewState();
                        return;
                    }
                    // Scatter needs pencil 1 as its X axis, so an empty or "None" choice cancels
                    // the switch and the current view's state is put back.
                    if (btnChangeP1.AltTag == "None" || string.IsNullOrEmpty(btnChangeP1.AltTag))
                    {
                        System.Media.SystemSounds.Beep.Play();
                        MessagePopup.Show(Properties.Messages.MustSelectPencil1);
                        cmbChartType.SelectedIndex = _lastChartTypeIndex;
                        RestoreCurrentViewState();
                        return;
                    }

                    // Markers 2 to 4 are shown; marker 1 stays hidden, as set by the combo
                    // handler, because pencil 1 is the X axis here.
                    pnlMarker2.Visible = pnlMarker3.Visible = pnlMarker4.Visible = true;

                    // The snapshots taken before clearing are what gets reapplied under the new
                    // rendering.
                    PencilConfig PencilConfigOld = InstancePencilConfig(1);
                    PencilConfig PencilConfigOld2 = InstancePencilConfig(2);
                    PencilConfig PencilConfigOld3 = InstancePencilConfig(3);
                    PencilConfig PencilConfigOld4 = InstancePencilConfig(4);

                    SavePencilConfig(PencilConfigOld, PencilConfigOld2, PencilConfigOld3, PencilConfigOld4);

                    // Pencils are cleared while the old rendering is still set, then reselected
                    // from their snapshots once symbol rendering is in place.
                    SelectVariable("None", 1);
                    SelectVariable("None", 2);
                    SelectVariable("None", 3);
                    SelectVariable("None", 4);

                    graphCustomTrendings.HideAllCurves();
                    // Must be read before _mode is overwritten. Coming from Histogram skips
                    // SetScaling below.
                    bool histogramModeScatter = _mode == ChartType.Histogram;
                    _mode = ChartType.Scatter;

                    // Points are drawn as symbols on a linear X axis, with up to three decimals on
                    // the ticks and no right auto-scroll.
                    graphCustomTrendings.CurvesRendering = CurvesRendering.Symbols;
                    graphCustomTrendings.RightAutoScroll = false;
                    graphCustomTrendings.XAxisType = AxisType.Linear;
                    graphCustomTrendings.XTickValuesFormat = "0.###";

                    SelectVariable(PencilConfigOld, 1, false);
                    SelectVariable(PencilConfigOld2, 2, false);
                    SelectVariable(PencilConfigOld3, 3, false);
                    SelectVariable(PencilConfigOld4, 4, false);

                    // SetScaling is skipped when the previous view was Histogram, while
                    // ResetShownCurves runs in every case.
                    if (!histogramModeScatter)
                        this.SetScaling(PencilConfigOld, PencilConfigOld2, PencilConfigOld3, PencilConfigOld4);
                    this.ResetShownCurves(PencilConfigOld, PencilConfigOld2, PencilConfigOld3, PencilConfigOld4);
                    // Cursor values are turned off through the button's own click path before the
                    // button is disabled, so the mode does not stay on in Scatter.
                    if (btnCursorValues.Checked)
                        btnCursorValues.PerformClick();
                    btnCursorValues.Enabled = false;
                    lblPencil1Desc.Text = Properties.Messages.XAxis;
                    break;

                case ChartType.Trend:
                    PencilConfig PencilConfigOld1 = InstancePencilConfig(1);
                    PencilConfig PencilConfigOld22 = InstancePencilConfig(2);
                    PencilConfig PencilConfigOld32 = InstancePencilConfig(3);
                    PencilConfig PencilConfigOld42 = InstancePencilConfig(4);

                    SavePencilConfig(PencilConfigOld1, PencilConfigOld22, PencilConfigOld32, PencilConfigOld42);
                    // Pencil 1 is cleared only when the previous view was not Scatter. Pencils 2
                    // to 4 are always cleared.
                    if (_mode != ChartType.Scatter)
                        SelectVariable("None", 1);

                    SelectVariable("None", 2);
                    SelectVariable("None", 4);
                    SelectVariable("None", 3);

                    graphCustomTrendings.HideAllCurves();

                    // Read before _mode changes, as in Scatter.
                    bool histogramModeTrend = _mode == ChartType.Histogram;

                    // Trend clears the graph, where Scatter and XYColor only hide the curves.
                    graphCustomTrendings.Clear();
                    _mode = ChartType.Trend;
                    graphCustomTrendings.XAxisName = string.Empty;

                    graphCustomTrendings.CurvesRendering = CurvesRendering.Line;
                    // RightAutoScroll and XAxisScaleAuto follow btnAutoScale in opposite senses.
                    // With the button checked, the X range is auto-scaled and does not scroll;
                    // unchecked, it scrolls right and is not auto-scaled.
                    graphCustomTrendings.RightAutoScroll = !btnAutoScale.Checked;
                    graphCustomTrendings.XAxisType = AxisType.Date;
                    // The date axis is labelled with the current culture's long time pattern, and
                    // X values are taken from the "Timestamps" series.
                    graphCustomTrendings.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                    graphCustomTrendings.SetXAxisSerieRef("Timestamps");
                    graphCustomTrendings.XAxisScaleAuto = btnAutoScale.Checked;

                    SelectVariable(PencilConfigOld1, 1, false);
                    SelectVariable(PencilConfigOld22, 2, false);
                    SelectVariable(PencilConfigOld32, 3, false);
                    SelectVariable(PencilConfigOld42, 4, false);
                    
                    if (!histogramModeTrend)
                        this.SetScaling(PencilConfigOld1, PencilConfigOld22, PencilConfigOld32, PencilConfigOld42);
                    this.ResetShownCurves(PencilConfigOld1, PencilConfigOld22, PencilConfigOld32, PencilConfigOld42);
                    btnCursorValues.Enabled = true;

                    // Only the Trend view turns the create-event option back on.
                    graphCustomTrendings.ShowCreateEvent = true;

                    break;

                case ChartType.Histogram:
                    // Range selection is not kept in Histogram; it becomes Inspection and the
                    // chart-type combo is repainted.
                    if (graphCustomTrendings.ClickAction == ClickAction.RangeSelection)
                    {
                        graphCustomTrendings.ClickAction = ClickAction.Inspection;
                        this.cmbChartType.Invalidate();
                    }
                    pnlMarker1.Visible = pnlMarker2.Visible = pnlMarker3.Visible = pnlMarker4.Visible = true;

                    PencilConfig PencilConfigOld12 = InstancePencilConfig(1);
                    PencilConfig PencilConfigOld23 = InstancePencilConfig(2);
                    PencilConfig PencilConfigOld33 = InstancePencilConfig(3);
                    PencilConfig PencilConfigOld43 = InstancePencilConfig(4);

                    SavePencilConfig(PencilConfigOld12, PencilConfigOld23, PencilConfigOld33, PencilConfigOld43);

                    SelectVariable("None", 1);
                    SelectVariable("None", 2);
                    SelectVariable("None", 3);
                    SelectVariable("None", 4);
                    // Histogram clears the graph like Trend. X is linear with one decimal and
                    // always auto-scaled, and SetScaling is never called in this branch.
                    graphCustomTrendings.Clear();
                    _mode = ChartType.Histogram;
                    graphCustomTrendings.XAxisName = string.Empty;

                    graphCustomTrendings.CurvesRendering = CurvesRendering.Histogram;
                    graphCustomTrendings.XAxisType = AxisType.Linear;
                    graphCustomTrendings.RightAutoScroll = false;
                    graphCustomTrendings.XTickValuesFormat = "0.0";
                    graphCustomTrendings.XAxisScaleAuto = true;

                    SelectVariable(PencilConfigOld12, 1, false);
                    SelectVariable(PencilConfigOld23, 2, false);
                    SelectVariable(PencilConfigOld33, 3, false);
                    SelectVariable(PencilConfigOld43, 4, false);

                    ResetShownCurves(PencilConfigOld12, PencilConfigOld23, PencilConfigOld33, PencilConfigOld43);
                    btnCursorValues.Enabled = true;
                    // The histogram average timer runs only while this view is active, since it
                    // was stopped at the top.
                    tmrUpdateHistogramAvg.Start();
                    break;

                case ChartType.XYColor:
                    // btn3Phasic's click is performed first, so btn3Phasic_Click runs its own
                    // snapshot, clear and reapply cycle before the checks below.
                    if (_threePhaseView)
                        btn3Phasic.PerformClick();

                    // XYColor needs pencils 1, 2 and 3 for X, Y and colour. Any of them empty or
                    // "None" cancels with a beep and a message, and the current view is restored.
                    if (btnChangeP1.AltTag == "None" || string.IsNullOrEmpty(btnChangeP1.AltTag) ||
                        btnChangeP2.AltTag == "None" || string.IsNullOrEmpty(btnChangeP2.AltTag) ||
                        btnChangeP3.AltTag == "None" || string.IsNullOrEmpty(btnChangeP3.AltTag))
                    {
                        System.Media.SystemSounds.Beep.Play();
                        MessagePopup.Show(Properties.Messages.MustSelectPencil123);
                        cmbChartType.SelectedIndex = _lastChartTypeIndex;
                        RestoreCurrentViewState();
                        return;
                    }

                    // Only marker 2 is shown in this view.
                    pnlMarker2.Visible = true;

                    // Only three pencils are snapshotted. Pencil 4 is passed as null to
                    // SavePencilConfig, SetScaling and ResetShownCurves and left at "None".
                    PencilConfig PencilConfigOld13 = InstancePencilConfig(1);
                    PencilConfig PencilConfigOld24 = InstancePencilConfig(2);
                    PencilConfig PencilConfigOld34 = InstancePencilConfig(3);

                    SavePencilConfig(PencilConfigOld13, PencilConfigOld24, PencilConfigOld34, null);

                    SelectVariable("None", 1);
                    SelectVariable("None", 2);
                    SelectVariable("None", 3);

                    graphCustomTrendings.HideAllCurves();
                    bool histogramModeXYColor = _mode == ChartType.Histogram;
                    _mode = ChartType.XYColor;

                    graphCustomTrendings.CurvesRendering = CurvesRendering.SymbolsZValue;
                    graphCustomTrendings.RightAutoScroll = false;
                    graphCustomTrendings.XAxisType = AxisType.Linear;
                    graphCustomTrendings.XTickValuesFormat = "0.###";

                    SelectVariable(PencilConfigOld13, 1, false);
                    SelectVariable(PencilConfigOld24, 2, false);
                    SelectVariable(PencilConfigOld34, 3, false);
                    SelectVariable("None", 4);

                    // The colour axis runs from the inverse of the graph background to the fore
                    // colour of whichever pencil-3 radio button is checked, tested in the order
                    // Ph1, Ph2, Ph3, A. With none checked, the max colour is Color.Empty. Both
                    // ends are also written into pencil 3's AdditionalData before SetScaling and
                    // ResetShownCurves receive it.
                    PencilConfigOld34.AdditionalData.MinRangeColor = graphCustomTrendings.ZColorAxisScaleMinColor =
                        Util.InvertColor(this.graphCustomTrendings.BackColor);

                    PencilConfigOld34.AdditionalData.MaxRangeColor = graphCustomTrendings.ZColorAxisScaleMaxColor =
                        rdbPencil3Ph1.Checked ? rdbPencil3Ph1.ForeColor :
                        rdbPencil3Ph2.Checked ? rdbPencil3Ph2.ForeColor :
                        rdbPencil3Ph3.Checked ? rdbPencil3Ph3.ForeColor :
                        rdbPencil3A.Checked ? rdbPencil3A.ForeColor : Color.Empty;

                    if (!histogramModeXYColor)
                        this.SetScaling(PencilConfigOld13, PencilConfigOld24, PencilConfigOld34, null);
                    this.ResetShownCurves(PencilConfigOld13, PencilConfigOld24, PencilConfigOld34, null);
                    // As in Scatter, cursor values are turned off through their click path and the
                    // button is disabled.
                    if (btnCursorValues.Checked)
                        btnCursorValues.PerformClick();
                    btnCursorValues.Enabled = false;
                    // The XYColor timer is restarted only for this view.
                    tmrUpdateXYColor.Start();

                    lblPencil1Desc.Text = Properties.Messages.XAxis;
                    lblPencil2Desc.Text = Properties.Messages.YAxis;
                    lblPencil3Desc.Text = Properties.Messages.ZColorAxis;
                    break;

                // For any other type, the timers stopped above stay stopped and only the common
                // tail runs.
                default:
                    break;
            }

            // Pencil 4's panel and phase checkboxes are hidden or disabled only in XYColor, which
            // uses three pencils.
            pnlPencil4.Visible = ckbPencil4Ph1.Enabled = ckbPencil4Ph2.Enabled =
            ckbPencil4Ph3.Enabled = ckbPencil4A.Enabled = (_mode != ChartType.XYColor);

            // Outside XYColor, the colour-axis ends are cleared so no Z colour scale carries over
            // to other views.
            if (_mode != ChartType.XYColor)
            {
                graphCustomTrendings.ZColorAxisScaleMinColor = Color.Empty;
                graphCustomTrendings.ZColorAxisScaleMaxColor = Color.Empty;
            }
            graphCustomTrendings.UpdateView();
            // Button states follow the resulting _mode: scaling is off in Histogram, auto scale is
            // on only in Trend, three-phase is off in Scatter and XYColor, and the row checkboxes
            // are hidden in XYColor.
            btnScaling.Enabled = _mode != ChartType.Histogram;
            btnAutoScale.Enabled = _mode == ChartType.Trend;
            btn3Phasic.Enabled = _mode != ChartType.Scatter && _mode != ChartType.XYColor;
            ckbRow1.Visible = ckbRow2.Visible = ckbRow3.Visible = ckbRow4.Visible = _mode != ChartType.XYColor;

            // Brings back the user rulers saved under the resulting _mode; rulers stored for other
            // views stay in the dictionaries.
            this.RestoreUserDefinedRulers();
        }

        private void cmbChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Markers are hidden on every change, including the re-entry caused by a cancelled
            // switch. The chosen branch then shows the ones it needs.
            pnlMarker1.Visible = pnlMarker2.Visible = pnlMarker3.Visible =
            pnlMarker4.Visible = false;

            // No switch happens before the control is created, or when the index equals the view
            // in force. The second test ends the re-entry when PerformSelectChartType puts the old
            // index back.
            if (!this.Created || cmbChartType.SelectedIndex == _lastChartTypeIndex)
                return;

            // The combo index is cast straight to ChartType, so item order must match the enum
            // order. After a cancel, SelectedIndex already holds the old index, so the next line
            // leaves _lastChartTypeIndex as it was.
            this.PerformSelectChartType((ChartType)cmbChartType.SelectedIndex);
            _lastChartTypeIndex = cmbChartType.SelectedIndex;
        }

        /// <summary>
        /// Re-adds to panes 0 to 2 each stored ruler tagged with the current _mode that is not
        /// already on that pane's X axis. Panes that do not exist are skipped, and their stored
        /// rulers are kept.
        /// </summary>
        private void RestoreUserDefinedRulers()
        {
            if (graphCustomTrendings.MasterPane.PaneList.Count > 0)
            {
                foreach (Ruler ruler in _userRulersPane0.Keys)
                {
                    if (_userRulersPane0[ruler] == _mode && !graphCustomTrendings.MasterPane[0].XAxis.Scale.Rulers.Contains(ruler))
                        graphCustomTrendings.MasterPane[0].XAxis.Scale.Rulers.Add(ruler);
                }
            }
            if (graphCustomTrendings.MasterPane.PaneList.Count > 1)
            {
                foreach (Ruler ruler in _userRulersPane1.Keys)
                {
                    if (_userRulersPane1[ruler] == _mode && !graphCustomTrendings.MasterPane[1].XAxis.Scale.Rulers.Contains(ruler))
                        graphCustomTrendings.MasterPane[1].XAxis.Scale.Rulers.Add(ruler);
                }
            }
            if (graphCustomTrendings.MasterPane.PaneList.Count > 2)
            {
                foreach (Ruler ruler in _userRulersPane2.Keys)
                {
                    if (_userRulersPane2[ruler] == _mode && !graphCustomTrendings.MasterPane[2].XAxis.Scale.Rulers.Contains(ruler))
                        graphCustomTrendings.MasterPane[2].XAxis.Scale.Rulers.Add(ruler);
                }
            }
        }

        /// <summary>
        /// Replaces the stored rulers of the current _mode with the ones on screen. Entries tagged
        /// with _mode are dropped from all three dictionaries, then each UserDefined ruler on each
        /// existing pane's X axis is added under _mode. Rulers of other types are not stored.
        /// </summary>
        private void BackupUserDefinedRulers()
        {
            // Entries are collected first and removed afterwards, because a Dictionary cannot be
            // changed while its keys are being enumerated.
            List<Ruler> rulersToRemove = new List<Ruler>();
            foreach (Ruler ruler in _userRulersPane0.Keys)
            {
                if (_userRulersPane0[ruler] == _mode)
                    rulersToRemove.Add(ruler);
            }
            foreach (Ruler ruler in _userRulersPane1.Keys)
            {
                if (_userRulersPane1[ruler] == _mode)
                    rulersToRemove.Add(ruler);
            }
            foreach (Ruler ruler in _userRulersPane2.Keys)
            {
                if (_userRulersPane2[ruler] == _mode)
                    rulersToRemove.Add(ruler);
            }
            foreach (Ruler ruler in rulersToRemove)
            {
                if (_userRulersPane0.ContainsKey(ruler))
                    _userRulersPane0.Remove(ruler);
                else if (_userRulersPane1.ContainsKey(ruler))
                    _userRulersPane1.Remove(ruler);
                else if (_userRulersPane2.ContainsKey(ruler))
                    _userRulersPane2.Remove(ruler);
            }

            // The ContainsKey test keeps a ruler already stored for this pane from being added
            // twice, which Dictionary.Add would reject with an exception.
            if (graphCustomTrendings.MasterPane.PaneList.Count > 0)
            {
                foreach (Ruler ruler in graphCustomTrendings.MasterPane[0].XAxis.Scale.Rulers)
                {
                    if (ruler.RulerType == RulerTypes.UserDefined && !_userRulersPane0.ContainsKey(ruler))
                        _userRulersPane0.Add(ruler, _mode);
                }
            }
            if (graphCustomTrendings.MasterPane.PaneList.Count > 1)
            {
                foreach (Ruler ruler in graphCustomTrendings.MasterPane[1].XAxis.Scale.Rulers)
                {
                    if (ruler.RulerType == RulerTypes.UserDefined && !_userRulersPane1.ContainsKey(ruler))
                        _userRulersPane1.Add(ruler, _mode);
                }
            }
            if (graphCustomTrendings.MasterPane.PaneList.Count > 2)
            {
                foreach (Ruler ruler in graphCustomTrendings.MasterPane[2].XAxis.Scale.Rulers)
                {
                    if (ruler.RulerType == RulerTypes.UserDefined && !_userRulersPane2.ContainsKey(ruler))
                        _userRulersPane2.Add(ruler, _mode);
                }
            }
        }

        /// <summary>
        /// Clears every ruler, user-defined or not, from the X axis of up to the first three panes.
        /// The dictionaries are not touched, so BackupUserDefinedRulers must run first if user
        /// rulers are to survive.
        /// </summary>
        private void RemoveAllRulers()
        {
            if (graphCustomTrendings.MasterPane.PaneList.Count > 0)
            {
                graphCustomTrendings.MasterPane[0].XAxis.Scale.Rulers.Clear();
            }
            if (graphCustomTrendings.MasterPane.PaneList.Count > 1)
            {
                graphCustomTrendings.MasterPane[1].XAxis.Scale.Rulers.Clear();
            }
            if (graphCustomTrendings.MasterPane.PaneList.Count > 2)
            {
                graphCustomTrendings.MasterPane[2].XAxis.Scale.Rulers.Clear();
            }
        }

        /// <summary>
        /// Puts back the timers, labels, create-event flag and rulers of the view still held in
        /// _mode, when a requested switch does not go ahead.
        /// </summary>
        private void RestoreCurrentViewState()
        {
            // Only what the top of PerformSelectChartType reset is put back. A cancel returns
            // before any pencil is cleared, so pencils need no restore, and the zoom undone at the
            // top stays undone.
            if (_mode == ChartType.Trend)
                graphCustomTrendings.ShowCreateEvent = true;
            if (_mode == ChartType.Histogram)
                tmrUpdateHistogramAvg.Start();
            if (_mode == ChartType.Scatter)
                lblPencil1Desc.Text = Properties.Messages.XAxis;
            if (_mode == ChartType.XYColor)
            {
                tmrUpdateXYColor.Start();
                lblPencil1Desc.Text = Properties.Messages.XAxis;
                lblPencil2Desc.Text = Properties.Messages.YAxis;
                lblPencil3Desc.Text = Properties.Messages.ZColorAxis;
            }
            this.RestoreUserDefinedRulers();
        }

        private void btn3Phasic_Click(object sender, EventArgs e)
        {
            // A zoom in force is saved and undone before the rebuild, then put back as
            // LastZoomState before the final UpdateView.
            CustomZedGraph.CustomZoomState userZoomState = null;
            if (graphCustomTrendings.Zoomed)
            {
                userZoomState = graphCustomTrendings.LastZoomState;
                graphCustomTrendings.UnzoomAll();
            }

            if (btn3Phasic.Checked)
            {
                // On turning three-phase on, each pencil's current bevel colours are stored under
                // keys 1 to 4 as Ph1, Ph2, Ph3, A. The three phase bevels of each pencil then get
                // one fixed colour per pencil; the A bevel is not passed.
                this._defaultPhaseColors.Clear();
                this._defaultPhaseColors.Add(1, new Color[] { bvlPencil1Ph1.BackColor, bvlPencil1Ph2.BackColor, bvlPencil1Ph3.BackColor, bvlPencil1A.BackColor });
                this._defaultPhaseColors.Add(2, new Color[] { bvlPencil2Ph1.BackColor, bvlPencil2Ph2.BackColor, bvlPencil2Ph3.BackColor, bvlPencil2A.BackColor });
                this._defaultPhaseColors.Add(3, new Color[] { bvlPencil3Ph1.BackColor, bvlPencil3Ph2.BackColor, bvlPencil3Ph3.BackColor, bvlPencil3A.BackColor });
                this._defaultPhaseColors.Add(4, new Color[] { bvlPencil4Ph1.BackColor, bvlPencil4Ph2.BackColor, bvlPencil4Ph3.BackColor, bvlPencil4A.BackColor  });

                ChangePencilColor(Color.MediumBlue, bvlPencil1Ph1, bvlPencil1Ph2, bvlPencil1Ph3);
                ChangePencilColor(Color.Red, bvlPencil2Ph1, bvlPencil2Ph2, bvlPencil2Ph3);
                ChangePencilColor(Color.FromArgb(0, 210, 0), bvlPencil3Ph1, bvlPencil3Ph2, bvlPencil3Ph3);
                ChangePencilColor(Color.Black, bvlPencil4Ph1, bvlPencil4Ph2, bvlPencil4Ph3);
            }
            else
            {
                // Turning three-phase off restores all four stored bevel colours per pencil. If
                // nothing was ever stored, the colours are left alone.
                if (this._defaultPhaseColors.Count > 0)
                {
                    for (int i = 1; i <= 4; i++)
                    {
                        if (this._defaultPhaseColors.ContainsKey(i))
                        {
                            Color bevelPh1 = this._defaultPhaseColors[i][0];
                            Color bevelPh2 = this._defaultPhaseColors[i][1];
                            Color bevelPh3 = this._defaultPhaseColors[i][2];
                            Color bevelPhN = this._defaultPhaseColors[i][3];

                            // Pencil 1's controls are only a default; the switch picks the
                            // controls for i, which runs from 1 to 4.
                            BevelControl ctrlPh1 = bvlPencil1Ph1;
                            BevelControl ctrlPh2 = bvlPencil1Ph2;
                            BevelControl ctrlPh3 = bvlPencil1Ph3;
                            BevelControl ctrlPhN = bvlPencil1A;
                            switch (i)
                            {
                                case 1:
                                    ctrlPh1 = bvlPencil1Ph1;
                                    ctrlPh2 = bvlPencil1Ph2;
                                    ctrlPh3 = bvlPencil1Ph3;
                                    ctrlPhN = bvlPencil1A;
                                    break;
                                case 2:
                                    ctrlPh1 = bvlPencil2Ph1;
                                    ctrlPh2 = bvlPencil2Ph2;
                                    ctrlPh3 = bvlPencil2Ph3;
                                    ctrlPhN = bvlPencil2A;
                                    break;
                                case 3:
                                    ctrlPh1 = bvlPencil3Ph1;
                                    ctrlPh2 = bvlPencil3Ph2;
                                    ctrlPh3 = bvlPencil3Ph3;
                                    ctrlPhN = bvlPencil3A;
                                    break;
                                case 4:
                                    ctrlPh1 = bvlPencil4Ph1;
                                    ctrlPh2 = bvlPencil4Ph2;
                                    ctrlPh3 = bvlPencil4Ph3;
                                    ctrlPhN = bvlPencil4A;
                                    break;
                            }

                            ChangePencilColor(bevelPh1, ctrlPh1);
                            ChangePencilColor(bevelPh2, ctrlPh2);
                            ChangePencilColor(bevelPh3, ctrlPh3);
                            ChangePencilColor(bevelPhN, ctrlPhN);
                        }
                    }
                }
            }

            // The same snapshot, clear and reapply cycle as a view switch wraps the enabling or
            // disabling of the two secondary charts.
            PencilConfig PencilConfigOld1 = InstancePencilConfig(1);
            PencilConfig PencilConfigOld2 = InstancePencilConfig(2);
            PencilConfig PencilConfigOld3 = InstancePencilConfig(3);
            PencilConfig PencilConfigOld4 = InstancePencilConfig(4);

            SavePencilConfig(PencilConfigOld1, PencilConfigOld2, PencilConfigOld3, PencilConfigOld4);

            SelectVariable("None", 1);
            SelectVariable("None", 2);
            SelectVariable("None", 3);
            SelectVariable("None", 4);

            graphCustomTrendings.HideAllCurves();

            // _threePhaseView follows the button's Checked state and decides whether the two
            // secondary charts are enabled.
            _threePhaseView = btn3Phasic.Checked;

            graphCustomTrendings.Sec1ChartEnabled = _threePhaseView;
            graphCustomTrendings.Sec2ChartEnabled = _threePhaseView;
            graphCustomTrendings.ChartsGap = 5f;

            SelectVariable(PencilConfigOld1, 1, false);
            SelectVariable(PencilConfigOld2, 2, false);
            SelectVariable(PencilConfigOld3, 3, false);
            SelectVariable(PencilConfigOld4, 4, false);

            // Scaling is skipped in Histogram, matching the view switch.
            if (_mode != ChartType.Histogram)
            {
                this.SetScaling(PencilConfigOld1, PencilConfigOld2, PencilConfigOld3, PencilConfigOld4);
            }

            this.ResetShownCurves(PencilConfigOld1, PencilConfigOld2, PencilConfigOld3, PencilConfigOld4);

            // Only a zoom that existed when the click started is put back.
            if (userZoomState != null)
                graphCustomTrendings.LastZoomState = userZoomState;

            graphCustomTrendings.UpdateView(true);
        }

        /// <summary>
        /// Opens a modeless NewTrendsViewer with snapshots of the four pencils plus the current
        /// mode and three-phase flag. The snapshots are first stored with SavePencilConfig, as in
        /// the other cycles.
        /// </summary>
        private void btnOpenInPopup_Click(object sender, EventArgs e)
        {
            PencilConfig cfg1 = InstancePencilConfig(1);
            PencilConfig cfg2 = InstancePencilConfig(2);
            PencilConfig cfg3 = InstancePencilConfig(3);
            PencilConfig cfg4 = InstancePencilConfig(4);

            SavePencilConfig(cfg1, cfg2, cfg3, cfg4);

            SelviVex.Hmi.Dialogs.NewTrendsViewer frm = new SelviVex.Hmi.Dialogs.NewTrendsViewer(cfg1, cfg2, cfg3, cfg4, _mode, _threePhaseView);
            frm.Show();
        }

        private void btnExportAllData_Click(object sender, EventArgs e)
        {
            // Holding Shift while clicking asks whether to open the exported file.
            bool askForOpen = ModifierKeys == Keys.Shift;
            // ModifierKeys == Keys.Shift is an exact match, so Shift together with Ctrl or Alt
            // does not ask. Every series item of the real-time collection is exported.
            Util.ExportTrends(Client.SerieCollection.RTInstance.GetAllSeriesItems(), askForOpen);
        }

        private void dplyP1Ph1_ValueChanged(object sender, EventArgs e)
        {
            // Sets the A display to the plain mean of the three phase values; for example 10, 20
            // and 30 give 60 / 3 = 20. Pencils 2 to 4 below work the same way.
            this.dplyP1A.Value = (dplyP1Ph1.DoubleValue + dplyP1Ph2.DoubleValue + dplyP1Ph3.DoubleValue) / 3D;
        }

        private void dplyP2Ph1_ValueChanged(object sender, EventArgs e)
        {
            this.dplyP2A.Value = (dplyP2Ph1.DoubleValue + dplyP2Ph2.DoubleValue + dplyP2Ph3.DoubleValue) / 3D;
        }

        private void dplyP3Ph1_ValueChanged(object sender, EventArgs e)
        {
            this.dplyP3A.Value = (dplyP3Ph1.DoubleValue + dplyP3Ph2.DoubleValue + dplyP3Ph3.DoubleValue) / 3D;
        }

        private void dplyP4Ph1_ValueChanged(object sender, EventArgs e)
        {
            this.dplyP4A.Value = (dplyP4Ph1.DoubleValue + dplyP4Ph2.DoubleValue + dplyP4Ph3.DoubleValue) / 3D;
        }

        private void btnAddCondition_Click(object sender, EventArgs e)
        {
            // Asks for a new condition and acts only on OK.
            Dialogs.AddScatterConditionFilterResult result = Dialogs.AddScatterConditionFilter.Request();
            if (result.DialogResult == DialogResult.OK)
            {
                // cmbClickAction's index is cast to ClickAction, so its item order must match the
                // enum. An active range selection is detached: RangeSelected is unsubscribed,
                // which a new delegate for the same method and target does, and the graph's
                // statistics are disposed. This happens before the duplicate check, so a rejected
                // duplicate still ends the range selection.
                ClickAction clickAction = (ClickAction)cmbClickAction.SelectedIndex;
                if (clickAction == ClickAction.RangeSelection)
                {
                    graphCustomTrendings.InnerZedGraph.RangeSelectionEvent -= new RangeSelectionEventHandler(RangeSelected);
                    Dialogs.Statistics.DisposeStatistics(graphCustomTrendings);
                }
                // A condition with the same Variable, Phase and Condition as one already listed is
                // rejected with a beep and not added.
                foreach (ConditionDesc condition in lstConditions.Items)
                {
                    if (condition.Variable == result.Condition.Variable &&
                        condition.Phase == result.Condition.Phase &&
                        condition.Condition == result.Condition.Condition)
                    {
                        System.Media.SystemSounds.Beep.Play();
                        return;
                    }
                }
                // AddConditions takes an ArrayList, so the single new condition is wrapped in one.
                ArrayList items = new ArrayList();
                items.Add(result.Condition);
                this.AddConditions(items);
            }
        }

        private void btnRemoveCondition_Click(object sender, EventArgs e)
        {
            // Range selection is detached as in btnAddCondition_Click, even when no item is
            // selected.
            ClickAction clickAction = (ClickAction)cmbClickAction.SelectedIndex;
            if (clickAction == ClickAction.RangeSelection)
            {
                graphCustomTrendings.InnerZedGraph.RangeSelectionEvent -= new RangeSelectionEventHandler(RangeSelected);
                Dialogs.Statistics.DisposeStatistics(graphCustomTrendings);
            }
            if (lstConditions.SelectedItems.Count > 0)
            {
                // The selection is copied into a separate ArrayList, and that copy is passed to
                // RemoveConditions rather than the live SelectedItems collection.
                ArrayList items = new ArrayList();
                items.AddRange(lstConditions.SelectedItems);
                this.RemoveConditions(items);
            }
        }
    }
}
