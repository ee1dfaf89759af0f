/*
 * Switches the trending chart among Scatter, Trend, Histogram and XYColor modes, toggles the
 * three-phase view, and handles several buttons and displays of the data handling screen. A
 * chart-type change goes from the combo box handler into PerformSelectChartType. That method backs
 * up and clears user rulers, saves the pencil configs under the outgoing mode, sets every pencil
 * to "None", reconfigures the chart, reselects the same pencils and restores the rulers recorded
 * for the new mode. The methods share _mode, _lastChartTypeIndex, _threePhaseView and three
 * dictionaries that map each user ruler to the mode it was drawn in. BackupUserDefinedRulers must
 * run while _mode still names the outgoing mode, and RestoreUserDefinedRulers only after _mode
 * holds the new one.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.Media;
using System.Windows.Forms;

using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

using SelviVex.Hmi.Client;
using SelviVex.Widgets.Data;

using SelviVex.Widgets;
using ZedGraph;
using AxisType = SelviVex.Widgets.Data.AxisType;
using SelviVex.Hmi.Properties;
using SelviVex.Hmi.Dialogs;

namespace SelviVex.Hmi.Compounds
{
#pragma warning disable S2479
    public partial class DataHandling
    {
        private void PerformSelectChartType(ChartType type)
        {
            // Zoom is reset before the axis type and format change below, so a zoom range from the
            // old axis is not carried into the new mode.
            graphCustomTrendings.UnzoomAll();
            // The create-event option is switched off for every mode here; only the Trend branch
            // turns it back on.
            graphCustomTrendings.ShowCreateEvent = false;

            // Labels return to their defaults first, because Scatter and XYColor overwrite some of
            // them at the end of their branches.
            lblPencil1Desc.Text = Messages.Pencil1;
            lblPencil2Desc.Text = Messages.Pencil2;
            lblPencil3Desc.Text = Messages.Pencil3;
            lblPencil4Desc.Text = Messages.Pencil4;

            // Backup must come before RemoveAllRulers, since it reads the rulers still on the
            // panes and files them under the current _mode.
            BackupUserDefinedRulers();
            RemoveAllRulers();
            // Both mode timers are stopped; only the Histogram and XYColor branches restart their
            // own timer, so a timer never keeps running in another mode.
            tmrUpdateXYColor.Stop();
            tmrUpdateHistogramAvg.Stop();

            switch (type)
            {
                case ChartType.Scatter:
                    // Scatter is refused in three-phase view. The combo box goes back to the
                    // previous index, and the handler ignores that change because the index then
                    // equals _lastChartTypeIndex. The direct recursive call re-applies the
                    // previous chart type instead.
                    if (_threePhaseView)
                    {
                        cmbChartType.SelectedIndex = _lastChartTypeIndex;
                        // _mode is unchanged at this point, so this re-adds the outgoing mode's
                        // rulers that were just removed; the recursive call then backs them up
                        // again.
                        RestoreUserDefinedRulers();
                        PerformSelectChartType((ChartType)cmbChartType.SelectedItem);
                        return;
                    }
                    else
                    {
                        // Scatter needs pencil 1, which supplies the X axis; an empty or "None"
                        // tag on its button counts as no selection.
                        if (btnChangeP1.AltTag == "None" || string.IsNullOrEmpty(btnChangeP1.AltTag))
                        {
                            SystemSounds.Beep.Play();
                            MessagePopup.Show(Messages.MustSelectPencil1);
                            cmbChartType.SelectedIndex = _lastChartTypeIndex;
                            RestoreUserDefinedRulers();
                            PerformSelectChartType((ChartType)cmbChartType.SelectedItem);
                            return;
                        }

                        // Marker panel 1 is not shown here, because pencil 1 becomes the X axis
                        // rather than a plotted curve.
                        pnlMarker2.Visible = pnlMarker3.Visible = pnlMarker4.Visible = true;

                        // The four configs are built before the pencils are set to "None" and are
                        // passed back to SelectVariable after the mode changes, so the same
                        // selections carry into the new mode.
                        PencilConfig pencil1 = InstancePencilConfig(1);
                        PencilConfig pencil2 = InstancePencilConfig(2);
                        PencilConfig pencil3 = InstancePencilConfig(3);
                        PencilConfig pencil4 = InstancePencilConfig(4);

                        // Save Pencils from current mode
                        SavePencilConfig(_mode, pencil1, pencil2, pencil3, pencil4);
                        // Both calls still receive the outgoing _mode, so the pencils are stored
                        // under the mode being left, not under Scatter.
                        SetPencilConfig(_mode, pencil1, pencil2, pencil3, pencil4);

                        // Stop Variables
                        SelectVariable("None", 1);
                        SelectVariable("None", 2);
                        SelectVariable("None", 3);
                        SelectVariable("None", 4);

                        // Hide All Curves
                        graphCustomTrendings.HideAllCurves();

                        // Captured before _mode is overwritten. When coming from Histogram,
                        // SetScaling is skipped below, so the histogram's scales are not applied
                        // to the X/Y axes.
                        bool wasHistogram = _mode == ChartType.Histogram;

                        _mode = ChartType.Scatter;
                        // In Scatter the points are drawn as symbols on a linear X axis with up to
                        // three decimals, and there is no auto-scroll, since X is a value rather
                        // than time.
                        graphCustomTrendings.CurvesRendering = CurvesRendering.Symbols;
                        graphCustomTrendings.RightAutoScroll = false;
                        graphCustomTrendings.XAxisType = AxisType.Linear;
                        graphCustomTrendings.XTickValuesFormat = "0.###";

                        // The last argument is false for every reselection in this method.
                        SelectVariable(pencil1, 1, false);
                        SelectVariable(pencil2, 2, false);
                        SelectVariable(pencil3, 3, false);
                        SelectVariable(pencil4, 4, false);

                        if (!wasHistogram)
                        {
                            SetScaling(pencil1, pencil2, pencil3, pencil4);
                        }
                        
                        ResetShownCurves(pencil1, pencil2, pencil3, pencil4);

                        // Cursor values are not offered in Scatter. If they are on, the button is
                        // clicked once to turn them off through its own handler before it is
                        // disabled.
                        if (btnCursorValues.Checked)
                        {
                            btnCursorValues.PerformClick();
                        }
                        btnCursorValues.Enabled = false;

                        lblPencil1Desc.Text = Messages.XAxis;
                    }
                    break;

                case ChartType.Trend:
                    {
                        // Trend has no pencil precondition and no three-phase restriction, so this
                        // branch never reverts the selection.
                        PencilConfig pencil1 = InstancePencilConfig(1);
                        PencilConfig pencil2 = InstancePencilConfig(2);
                        PencilConfig pencil3 = InstancePencilConfig(3);
                        PencilConfig pencil4 = InstancePencilConfig(4);

                        // Save Pencils from current mode
                        SavePencilConfig(_mode, pencil1, pencil2, pencil3, pencil4);
                        SetPencilConfig(_mode, pencil1, pencil2, pencil3, pencil4);

                        // Stop Variables
                        if (_mode != ChartType.Scatter)
                        {
                            SelectVariable("None", 1);
                        }

                        SelectVariable("None", 2);
                        SelectVariable("None", 4);
                        SelectVariable("None", 3);

                        // Hide All Curves
                        graphCustomTrendings.HideAllCurves();

                        //If last selected graph was Histogram
                        bool wasHistogram = _mode == ChartType.Histogram;
                        // Clears the chart's data after hiding the curves; the Scatter and XYColor
                        // branches only hide curves.
                        graphCustomTrendings.Clear();

                        // Switch to Trend
                        _mode = ChartType.Trend;
                        graphCustomTrendings.XAxisName = string.Empty;
                        graphCustomTrendings.CurvesRendering = CurvesRendering.Line;
                        // Auto-scroll to the right is on only while auto-scale is off. For
                        // example, with auto-scale checked, RightAutoScroll is false and
                        // XAxisScaleAuto is true.
                        graphCustomTrendings.RightAutoScroll = btnAutoScale.Checked == false;
                        graphCustomTrendings.XAxisType = AxisType.Date;
                        // Tick labels follow the current culture's long time pattern, because the
                        // X axis is date-based in this mode.
                        graphCustomTrendings.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                        // The X values come from the series referenced as "Timestamps".
                        graphCustomTrendings.SetXAxisSerieRef(new string[] { "Timestamps" });
                        graphCustomTrendings.XAxisScaleAuto = btnAutoScale.Checked;

                        SelectVariable(pencil1, 1, false);
                        SelectVariable(pencil2, 2, false);
                        SelectVariable(pencil3, 3, false);
                        SelectVariable(pencil4, 4, false);                        

                        if (!wasHistogram)
                        {
                            SetScaling(pencil1, pencil2, pencil3, pencil4);
                        }
                        ResetShownCurves(pencil1, pencil2, pencil3, pencil4);

                        btnCursorValues.Enabled = true;

                        // Only this branch re-enables the create-event option that was turned off
                        // at the top.
                        graphCustomTrendings.ShowCreateEvent = true;
                    }
                    break;

                case ChartType.Histogram:
                    // A Statistics click action is dropped to None on entering Histogram, and the
                    // chart type combo box is repainted.
                    if (graphCustomTrendings.ClickAction == ClickAction.Statistics)
                    {
                        graphCustomTrendings.ClickAction = ClickAction.None;
                        cmbChartType.Invalidate();
                    }

                    // All four marker panels are shown, because each pencil is drawn as its own
                    // histogram.
                    pnlMarker1.Visible = pnlMarker2.Visible = pnlMarker3.Visible = pnlMarker4.Visible = true;

                    PencilConfig pencil1H = InstancePencilConfig(1);
                    PencilConfig pencil2H = InstancePencilConfig(2);
                    PencilConfig pencil3H = InstancePencilConfig(3);
                    PencilConfig pencil4H = InstancePencilConfig(4);

                    // Save Pencils from current mode
                    SavePencilConfig(_mode, pencil1H, pencil2H, pencil3H, pencil4H);
                    // These calls still receive the outgoing _mode, so the configs are stored
                    // under the mode being left.
                    SetPencilConfig(_mode, pencil1H, pencil2H, pencil3H, pencil4H);

                    // Stop Variables
                    SelectVariable("None", 1);
                    SelectVariable("None", 2);
                    SelectVariable("None", 3);
                    SelectVariable("None", 4);

                    // Clear chart
                    graphCustomTrendings.Clear();

                    // Switch all Pencil to Histogram
                    _mode = ChartType.Histogram;
                    graphCustomTrendings.XAxisName = string.Empty;
                    // Histogram uses a linear X axis that is always auto-scaled with one decimal.
                    // This branch never calls SetScaling, and the Scaling button is disabled after
                    // the switch.
                    graphCustomTrendings.CurvesRendering = CurvesRendering.Histogram;
                    graphCustomTrendings.XAxisType = AxisType.Linear;
                    graphCustomTrendings.RightAutoScroll = false;
                    graphCustomTrendings.XTickValuesFormat = "0.0";
                    graphCustomTrendings.XAxisScaleAuto = true;

                    SelectVariable(pencil1H, 1, false);
                    SelectVariable(pencil2H, 2, false);
                    SelectVariable(pencil3H, 3, false);
                    SelectVariable(pencil4H, 4, false);

                    // Setting last (current) pencil scales to chart
                    ResetShownCurves(pencil1H, pencil2H, pencil3H, pencil4H);

                    btnCursorValues.Enabled = true;

                    // The histogram average timer is started only here; the top of the method
                    // stops it again on the next change.
                    tmrUpdateHistogramAvg.Start();

                    break;

                case ChartType.XYColor:
                    //Disable 3Phasic view if enable
                    if (_threePhaseView) btn3Phasic.PerformClick();

                    // XYColor needs pencils 1, 2 and 3 for the X, Y and colour axes. If any of
                    // them is empty or "None", the selection is reverted in the same way as for
                    // Scatter.
                    if (btnChangeP1.AltTag == "None" || string.IsNullOrEmpty(btnChangeP1.AltTag) ||
                        btnChangeP2.AltTag == "None" || string.IsNullOrEmpty(btnChangeP2.AltTag) ||
                        btnChangeP3.AltTag == "None" || string.IsNullOrEmpty(btnChangeP3.AltTag))
                    {
                        SystemSounds.Beep.Play();
                        MessagePopup.Show(Messages.MustSelectPencil123);
                        cmbChartType.SelectedIndex = _lastChartTypeIndex;
                        RestoreUserDefinedRulers();
                        PerformSelectChartType((ChartType)cmbChartType.SelectedItem);
                        return;
                    }

                    // Only marker panel 2 is shown in this mode.
                    pnlMarker2.Visible = true;

                    PencilConfig pencil1XYC = InstancePencilConfig(1);
                    PencilConfig pencil2XYC = InstancePencilConfig(2);
                    // Pencil 4 plays no part in XYColor, so null is passed in its place to the
                    // save, set and scaling calls.
                    PencilConfig pencil3XYC = InstancePencilConfig(3);

                    // Save Pencils from current mode
                    SavePencilConfig(_mode, pencil1XYC, pencil2XYC, pencil3XYC, null);
                    SetPencilConfig(_mode, pencil1XYC, pencil2XYC, pencil3XYC, null);

                    // Stop Variables
                    SelectVariable("None", 1);
                    SelectVariable("None", 2);
                    SelectVariable("None", 3);

                    // Hide All Curves
                    graphCustomTrendings.HideAllCurves();

                    //If last selected graph was Histogram
                    bool wasHistogramXY = _mode == ChartType.Histogram;

                    _mode = ChartType.XYColor;
                    graphCustomTrendings.CurvesRendering = CurvesRendering.SymbolsZValue;
                    graphCustomTrendings.RightAutoScroll = false;
                    graphCustomTrendings.XAxisType = AxisType.Linear;
                    graphCustomTrendings.XTickValuesFormat = "0.###";

                    SelectVariable(pencil1XYC, 1, false);
                    SelectVariable(pencil2XYC, 2, false);
                    SelectVariable(pencil3XYC, 3, false);
                    // Pencil 4 is stopped and is not reselected; its panel is hidden after the
                    // switch.
                    SelectVariable("None", 4);

                    // The low end of the colour scale is the chart background colour inverted, and
                    // it is stored both on the chart and in pencil 3's additional data.
                    pencil3XYC.AdditionalData.MinRangeColor = graphCustomTrendings.ZColorAxisScaleMinColor =
                        SelviVex.Hmi.Util.InvertColor(graphCustomTrendings.BackColor);

                    // The high end of the colour scale is the fore colour of whichever pencil 3
                    // radio button is checked, tested in the order Ph1, Ph2, Ph3, A. If none is
                    // checked, it is Color.Empty.
                    pencil3XYC.AdditionalData.MaxRangeColor = graphCustomTrendings.ZColorAxisScaleMaxColor =
                        rdbPencil3Ph1.Checked ? rdbPencil3Ph1.ForeColor : rdbPencil3Ph2.Checked ? rdbPencil3Ph2.ForeColor :
                        rdbPencil3Ph3.Checked ? rdbPencil3Ph3.ForeColor : rdbPencil3A.Checked ? rdbPencil3A.ForeColor : Color.Empty;

                    if (!wasHistogramXY)
                    {
                        SetScaling(pencil1XYC, pencil2XYC, pencil3XYC, null);
                    }
                    ResetShownCurves(pencil1XYC, pencil2XYC, pencil3XYC, null);

                    if (btnCursorValues.Checked)
                    {
                        btnCursorValues.PerformClick();
                    }
                    // As in Scatter, cursor values are turned off and disabled.
                    btnCursorValues.Enabled = false;

                    // Starts the XYColor update timer; the top of this method stops it on the next
                    // change.
                    tmrUpdateXYColor.Start();

                    lblPencil1Desc.Text = Messages.XAxis;
                    lblPencil2Desc.Text = Messages.YAxis;
                    lblPencil3Desc.Text = Messages.ZColorAxis;
                    break;
            }
            // Pencil 4's panel and check boxes are available in every mode except XYColor.
            pnlPencil4.Visible = ckbPencil4Ph1.Enabled = ckbPencil4Ph2.Enabled = ckbPencil4Ph3.Enabled = ckbPencil4A.Enabled = (_mode != ChartType.XYColor);
            // The Z colour range is cleared outside XYColor, so leftover colours from that mode do
            // not affect other renderings.
            if (_mode != ChartType.XYColor)
            {
                graphCustomTrendings.ZColorAxisScaleMinColor = Color.Empty;
                graphCustomTrendings.ZColorAxisScaleMaxColor = Color.Empty;
            }
            graphCustomTrendings.UpdateView();
            // Scaling is off in Histogram, auto-scale is on only in Trend, and the three-phase
            // button is off in Scatter and XYColor, matching the checks made in those branches.
            btnScaling.Enabled = _mode != ChartType.Histogram;
            btnAutoScale.Enabled = _mode == ChartType.Trend;
            btn3Phasic.Enabled = _mode != ChartType.Scatter && _mode != ChartType.XYColor;
            UpdateCheckBoxes();
            // Runs after _mode holds the new mode, so only the rulers recorded for that mode are
            // put back on the panes.
            RestoreUserDefinedRulers();
        }

#pragma warning disable 1587
        ///<summary>
        /// Set visible properties on check boxes.
        /// It's necessary because when we disable 3 phasic view.
        /// if we have 1 or more pencils XY Color mode we shall
        /// disabled others. We should ds this because we can't 
        /// support to show 3 phasic view with XYColor model. 
        ///</summary>
#pragma warning restore 1587
        private void UpdateCheckBoxes()
        {
            // Each row check box is shown when any of the four pencils shows its check box for
            // that column. For example, if only ckbPencil3Ph2 is visible, only ckbRow2 is shown.
            if (_mode != ChartType.XYColor)
            {
                ckbRow1.Visible = ckbPencil1Ph1.Visible || ckbPencil2Ph1.Visible ||
                                  ckbPencil3Ph1.Visible || ckbPencil4Ph1.Visible;

                ckbRow2.Visible = ckbPencil1Ph2.Visible || ckbPencil2Ph2.Visible ||
                                  ckbPencil3Ph2.Visible || ckbPencil4Ph2.Visible;

                ckbRow3.Visible = ckbPencil1Ph3.Visible || ckbPencil2Ph3.Visible ||
                                  ckbPencil3Ph3.Visible || ckbPencil4Ph3.Visible;

                ckbRow4.Visible = ckbPencil1A.Visible || ckbPencil2A.Visible ||
                                  ckbPencil3A.Visible || ckbPencil4A.Visible;
            }
            else
            {
                ckbRow1.Visible = ckbRow2.Visible = ckbRow3.Visible = ckbRow4.Visible = false;
            }
        }

        private void cmbChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Hide Marker Pencils
            pnlMarker1.Visible = pnlMarker2.Visible = pnlMarker3.Visible = pnlMarker4.Visible = false;
            // Markers are hidden on every change, even an ignored one. The Created guard skips
            // changes made while the form is built. The index check stops a programmatic reset to
            // _lastChartTypeIndex from running the switch a second time.
            if (!Created || cmbChartType.SelectedIndex == _lastChartTypeIndex) return;
            // The combo box index is cast directly to ChartType, so the item order must follow the
            // enum's values.
            PerformSelectChartType((ChartType)cmbChartType.SelectedIndex);
            // Updated only after the switch, so during PerformSelectChartType it still holds the
            // outgoing index that a refused change reverts to.
            _lastChartTypeIndex = cmbChartType.SelectedIndex;
        }

        private void RestoreUserDefinedRulers()
        {
            // Each pane is touched only if it exists, so the indexers for panes 1 and 2 are not
            // reached when fewer panes are present.
            if (graphCustomTrendings.MasterPane.PaneList.Count > 0)
            {
                foreach (Ruler ruler in _userRulersPane0.Keys)
                {
                    if (_userRulersPane0[ruler] == _mode)
                    {
                        // The Contains check keeps a ruler from being added twice when a restore
                        // runs on rulers that are already on the pane.
                        if (!graphCustomTrendings.MasterPane[0].XAxis.Scale.Rulers.Contains(ruler))
                        {
                            graphCustomTrendings.MasterPane[0].XAxis.Scale.Rulers.Add(ruler);
                        }
                    }
                }

            }
            if (graphCustomTrendings.MasterPane.PaneList.Count > 1)
            {
                foreach (Ruler ruler in _userRulersPane1.Keys)
                {
                    if (_userRulersPane1[ruler] == _mode)
                    {
                        if (!graphCustomTrendings.MasterPane[1].XAxis.Scale.Rulers.Contains(ruler))
                        {
                            graphCustomTrendings.MasterPane[1].XAxis.Scale.Rulers.Add(ruler);
                        }
                    }
                }
            }
            if (graphCustomTrendings.MasterPane.PaneList.Count > 2)
            {
                foreach (Ruler ruler in _userRulersPane2.Keys)
                {
                    if (_userRulersPane2[ruler] == _mode)
                    {
                        if (!graphCustomTrendings.MasterPane[2].XAxis.Scale.Rulers.Contains(ruler))
                        {
                            graphCustomTrendings.MasterPane[2].XAxis.Scale.Rulers.Add(ruler);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the backup for the current _mode. For example, in Trend with pane 0 showing
        /// user rulers A and B, and a backup of A(Trend), C(Trend) and D(Scatter), the result is
        /// A(Trend), B(Trend) and D(Scatter): C, which the user removed, is dropped.
        /// </summary>
        private void BackupUserDefinedRulers()
        {
            // Keys are collected first and removed afterwards, because a Dictionary cannot be
            // changed while its keys are being enumerated.
            List<Ruler> removableKeys = new List<Ruler>();
            foreach (Ruler ruler in _userRulersPane0.Keys)
            {
                if (_userRulersPane0[ruler] == _mode)
                {
                    removableKeys.Add(ruler);
                }
            }
            foreach (Ruler ruler in _userRulersPane1.Keys)
            {
                if (_userRulersPane1[ruler] == _mode)
                {
                    removableKeys.Add(ruler);
                }
            }
            foreach (Ruler ruler in _userRulersPane2.Keys)
            {
                if (_userRulersPane2[ruler] == _mode)
                {
                    removableKeys.Add(ruler);
                }
            }
            foreach (Ruler ruler in removableKeys)
            {
                if (_userRulersPane0.ContainsKey(ruler)) _userRulersPane0.Remove(ruler);
                else if (_userRulersPane1.ContainsKey(ruler)) _userRulersPane1.Remove(ruler);
                else if (_userRulersPane2.ContainsKey(ruler)) _userRulersPane2.Remove(ruler);
            }
            if (graphCustomTrendings.MasterPane.PaneList.Count > 0)
            {
                foreach (Ruler ruler in graphCustomTrendings.MasterPane[0].XAxis.Scale.Rulers)
                {
                    // Only rulers of type User are backed up; rulers of any other type on the pane
                    // are left out of the dictionaries.
                    if (ruler.RulerType == RulerTypes.User && _userRulersPane0.ContainsKey(ruler) == false)
                    {
                        _userRulersPane0.Add(ruler, _mode);
                    }
                }
            }
            if (graphCustomTrendings.MasterPane.PaneList.Count > 1)
            {
                foreach (Ruler ruler in graphCustomTrendings.MasterPane[1].XAxis.Scale.Rulers)
                {
                    if (ruler.RulerType == RulerTypes.User && _userRulersPane1.ContainsKey(ruler) == false)
                    {
                        _userRulersPane1.Add(ruler, _mode);
                    }
                }
            }
            if (graphCustomTrendings.MasterPane.PaneList.Count > 2)
            {
                foreach (Ruler ruler in graphCustomTrendings.MasterPane[2].XAxis.Scale.Rulers)
                {
                    if (ruler.RulerType == RulerTypes.User && _userRulersPane2.ContainsKey(ruler) == false)
                    {
                        _userRulersPane2.Add(ruler, _mode);
                    }
                }
            }
        }

        /// <summary>
        /// Clears every ruler on up to three panes, including non-user rulers that the backup does
        /// not keep.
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

        private void btn3Phasic_Click(object sender, EventArgs e)
        {
            // The zoom state is saved and the chart unzoomed before the panes change, and the
            // state is put back at the end of the method.
            CustomZedGraph.CustomZoomState lastZoom = null;
            if (graphCustomTrendings.Zoomed)
            {
                lastZoom = graphCustomTrendings.LastZoomState;
                graphCustomTrendings.UnzoomAll();
            }

            if (btn3Phasic.Checked)
            {
                // When the view is switched on, the current four colours of each pencil are
                // recorded under keys 1 to 4, in the order Ph1, Ph2, Ph3, A. Each pencil's three
                // phase bevels are then painted one fixed colour, and the A bevel keeps its own
                // colour.
                _defaultPhaseColors.Clear();
                _defaultPhaseColors.Add(1, new Color[] { bvlPencil1Ph1.BackColor, bvlPencil1Ph2.BackColor, bvlPencil1Ph3.BackColor, bvlPencil1A.BackColor });
                _defaultPhaseColors.Add(2, new Color[] { bvlPencil2Ph1.BackColor, bvlPencil2Ph2.BackColor, bvlPencil2Ph3.BackColor, bvlPencil2A.BackColor });
                _defaultPhaseColors.Add(3, new Color[] { bvlPencil3Ph1.BackColor, bvlPencil3Ph2.BackColor, bvlPencil3Ph3.BackColor, bvlPencil3A.BackColor });
                _defaultPhaseColors.Add(4, new Color[] { bvlPencil4Ph1.BackColor, bvlPencil4Ph2.BackColor, bvlPencil4Ph3.BackColor, bvlPencil4A.BackColor });

                ChangePencilColor(Color.MediumBlue, bvlPencil1Ph1, bvlPencil1Ph2, bvlPencil1Ph3);
                ChangePencilColor(Color.Red, bvlPencil2Ph1, bvlPencil2Ph2, bvlPencil2Ph3);
                ChangePencilColor(Color.FromArgb(0, 210, 0), bvlPencil3Ph1, bvlPencil3Ph2, bvlPencil3Ph3);
                ChangePencilColor(Color.Black, bvlPencil4Ph1, bvlPencil4Ph2, bvlPencil4Ph3);
            }
            else if (_defaultPhaseColors.Count > 0)
            {
                for (int i = 1; i <= 4; i++)
                {
                    if (_defaultPhaseColors.ContainsKey(i))
                    {
                        Color ph1 = _defaultPhaseColors[i][0];
                        Color ph2 = _defaultPhaseColors[i][1];
                        Color ph3 = _defaultPhaseColors[i][2];
                        Color ag = _defaultPhaseColors[i][3];

                        // Starting values only; the switch below always replaces them, since i
                        // runs from 1 to 4.
                        BevelControl bvlPh1 = bvlPencil1Ph1;
                        BevelControl bvlPh2 = bvlPencil1Ph2;
                        BevelControl bvlPh3 = bvlPencil1Ph3;
                        BevelControl bvlAg = bvlPencil1A;

                        switch (i)
                        {
                            case 1:
                                bvlPh1 = bvlPencil1Ph1;
                                bvlPh2 = bvlPencil1Ph2;
                                bvlPh3 = bvlPencil1Ph3;
                                bvlAg = bvlPencil1A;
                                break;
                            case 2:
                                bvlPh1 = bvlPencil2Ph1;
                                bvlPh2 = bvlPencil2Ph2;
                                bvlPh3 = bvlPencil2Ph3;
                                bvlAg = bvlPencil2A;
                                break;
                            case 3:
                                bvlPh1 = bvlPencil3Ph1;
                                bvlPh2 = bvlPencil3Ph2;
                                bvlPh3 = bvlPencil3Ph3;
                                bvlAg = bvlPencil3A;
                                break;
                            case 4:
                                bvlPh1 = bvlPencil4Ph1;
                                bvlPh2 = bvlPencil4Ph2;
                                bvlPh3 = bvlPencil4Ph3;
                                bvlAg = bvlPencil4A;
                                break;
                        }

                        ChangePencilColor(ph1, bvlPh1);
                        ChangePencilColor(ph2, bvlPh2);
                        ChangePencilColor(ph3, bvlPh3);
                        ChangePencilColor(ag, bvlAg);
                    }
                }
            }

            PencilConfig pencil11 = InstancePencilConfig(1);
            PencilConfig pencil22 = InstancePencilConfig(2);
            PencilConfig pencil33 = InstancePencilConfig(3);
            PencilConfig pencil44 = InstancePencilConfig(4);

            // Save Pencils from current mode
            SavePencilConfig(_mode, pencil11, pencil22, pencil33, pencil44);

            // Stop Variables
            SelectVariable("None", 1);
            SelectVariable("None", 2);
            SelectVariable("None", 3);
            SelectVariable("None", 4);

            // Hide All Curves
            graphCustomTrendings.HideAllCurves();

            // Both secondary charts follow the button state, so they are present only in
            // three-phase view.
            _threePhaseView = btn3Phasic.Checked;
            graphCustomTrendings.Sec1ChartEnabled = _threePhaseView;
            graphCustomTrendings.Sec2ChartEnabled = _threePhaseView;
            graphCustomTrendings.ChartsGap = 5;

            SelectVariable(pencil11, 1, false);
            SelectVariable(pencil22, 2, false);
            SelectVariable(pencil33, 3, false);
            SelectVariable(pencil44, 4, false);

            // As in the chart-type switch, scaling is not applied in Histogram.
            if (_mode != ChartType.Histogram)
            {
                SetScaling(pencil11, pencil22, pencil33, pencil44);
            }
            ResetShownCurves(pencil11, pencil22, pencil33, pencil44);
            if (lastZoom != null)
            {
                graphCustomTrendings.LastZoomState = lastZoom;
            }            
            // The view is redrawn once after all pencils, scales and the zoom state are in place.
            graphCustomTrendings.UpdateView(true);
        }

        private void btnOpenInPopup_Click(object sender, EventArgs e)
        {
            // The popup gets its own snapshot of the four pencils, the current mode and the
            // three-phase flag; the configs are also saved under the current mode first.
            PencilConfig pencil1 = InstancePencilConfig(1);
            PencilConfig pencil2 = InstancePencilConfig(2);
            PencilConfig pencil3 = InstancePencilConfig(3);
            PencilConfig pencil4 = InstancePencilConfig(4);

            // Save Pencils from current mode
            SavePencilConfig(_mode, pencil1, pencil2, pencil3, pencil4);

            NewTrendsViewer trendViewer = new NewTrendsViewer(pencil1, pencil2, pencil3, pencil4, _mode, _threePhaseView);
            trendViewer.Show();
        }

        private void btnExportAllData_Click(object sender, EventArgs e)
        {
            // Holding Shift while clicking asks whether to open the exported file, through the
            // askForOpen flag.
            bool askForOpen = ModifierKeys == Keys.Shift;
            // Exports every series item held by the SerieCollection instance. Only Shift on its
            // own sets askForOpen, so Ctrl+Shift does not.
            Util.ExportTrends(SerieCollection.Instance.GetAllSeriesItems(), askForOpen);
        }

        private void dplyP1Ph1_ValueChanged(object sender, System.EventArgs e)
        {
            // The A display shows the plain average of the three phase displays. For example, 10,
            // 20 and 30 give (10+20+30)/3 = 20.
            dplyP1A.Value = (dplyP1Ph1.DoubleValue + dplyP1Ph2.DoubleValue + dplyP1Ph3.DoubleValue) / 3;
        }

        private void dplyP2Ph1_ValueChanged(object sender, System.EventArgs e)
        {
            dplyP2A.Value = (dplyP2Ph1.DoubleValue + dplyP2Ph2.DoubleValue + dplyP2Ph3.DoubleValue) / 3;
        }

        private void dplyP3Ph1_ValueChanged(object sender, System.EventArgs e)
        {
            dplyP3A.Value = (dplyP3Ph1.DoubleValue + dplyP3Ph2.DoubleValue + dplyP3Ph3.DoubleValue) / 3;
        }

        private void dplyP4Ph1_ValueChanged(object sender, System.EventArgs e)
        {
            dplyP4A.Value = (dplyP4Ph1.DoubleValue + dplyP4Ph2.DoubleValue + dplyP4Ph3.DoubleValue) / 3;
        }
#region Scatter Mode
        private void btnAddCondition_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the dialog returns OK.
            AddScatterConditionFilterResult res = AddScatterConditionFilter.Request();
            if (res.DialogResult == DialogResult.OK)
            {
                /// Won't be able to draw selection box until this event fires again,
                /// and user clicks once more
                ClickAction currentClickAction = (ClickAction)cmbClickAction.SelectedIndex;
                // An active statistics selection is unhooked and disposed before the condition
                // list changes, so its range handler is not left attached.
                if (currentClickAction == ClickAction.Statistics)
                {
                    graphCustomTrendings.InnerZedGraph.RangeSelectionEvent -= new ZedGraph.RangeSelectionEventHandler(RangeSelected);
                    Statistics.DisposeStatistics(graphCustomTrendings);
                }
                // A condition is a duplicate when its variable, phase and condition all match an
                // existing entry; a duplicate causes a beep and is not added.
                foreach (ConditionDesc tmpcond in lstConditions.Items)
                {
                    if (tmpcond.Variable == res.Condition.Variable && 
                        tmpcond.Phase == res.Condition.Phase && tmpcond.Condition == res.Condition.Condition)
                    {
                        System.Media.SystemSounds.Beep.Play();
                        return;
                    }
                }

                // AddConditions takes a list, so the single new condition is wrapped in one.
                ArrayList condition = new ArrayList();
                condition.Add(res.Condition);
                AddConditions(condition);
            }
        }

        private void btnRemoveCondition_Click(object sender, EventArgs e)
        {
            // As when adding a condition, any statistics selection is removed first, even when
            // nothing is selected in the list.
            ClickAction currentClickAction = (ClickAction)cmbClickAction.SelectedIndex;
            if (currentClickAction == ClickAction.Statistics)
            {
                graphCustomTrendings.InnerZedGraph.RangeSelectionEvent -= new ZedGraph.RangeSelectionEventHandler(RangeSelected);
                Statistics.DisposeStatistics(graphCustomTrendings);
            }
            if (lstConditions.SelectedItems.Count > 0)
            {
                ArrayList removableConditions = new ArrayList();
                // The selection is copied into a separate list before RemoveConditions runs, so
                // the set to remove stays fixed while items leave the list box.
                removableConditions.AddRange(lstConditions.SelectedItems);
                RemoveConditions(removableConditions);
            }
        }
        #endregion Scatter Histogram

        private void tmrUpdateScatter_Tick(object sender, EventArgs e)
        {

        }
    }
}
#pragma warning restore S2479
