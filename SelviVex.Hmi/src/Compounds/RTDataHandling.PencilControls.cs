/*
 * Handles the pencil controls of the real-time data handling view: which variable each pencil
 * shows, its color, which curves are visible and how pencil sets are loaded, saved, scaled and
 * exported. Radio buttons pick the data paths for graphCustomTrendings and, depending on _mode,
 * make them the X-axis reference or the Z color axis. Checkboxes show or hide single curves, and
 * row checkboxes pass their state on to the matching phase or total checkboxes. Bevel clicks
 * recolor pencils through _mapBvlCkb and _mapBvlRdb. The marker panel Tags hold "id|symbol|size"
 * strings that loading writes and saving reads back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds
{
    public partial class RTDataHandling : UserControl
    {
        /// <summary>
        /// Runs for both the radio being unchecked and the one being checked, and
        /// UpdateSymbolsInChart sits outside the Checked test, so symbols are refreshed on either
        /// change. Only a checked radio rebuilds the chart: scatter with advanced filtering and
        /// XYColor reuse their timer handlers, and the other modes add the series and set the
        /// X-axis reference.
        /// </summary>
        private void rdbPencil1A_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbPencil1A.Checked)
            {
                if (_mode == ChartType.Scatter &&
                    _advancedFiltering)
                {
                    // Calling the tick handler directly redraws at once instead of waiting for the
                    // next timer tick.
                    tmrUpdateScatter_Tick(tmrUpdateScatter, EventArgs.Empty);
                }
                else if (_mode == ChartType.XYColor)
                {
                    tmrUpdateXYColor_Tick(tmrUpdateScatter, EventArgs.Empty);
                }
                else
                {
                    // A visible phase radio means the three-phase view is active, so all three
                    // phase paths are used instead of the single total path.
                    if (rdbPencil1Ph1.Visible)
                    {
                        Util.AddRTSeriesToGraph(graphCustomTrendings, dplyP1Ph1.DataSourcePath, dplyP1Ph2.DataSourcePath, dplyP1Ph3.DataSourcePath);
                        // In the three-phase case the X reference also gets chart series
                        // properties built from the symbol resolved from pencil 1's label text.
                        graphCustomTrendings.SetXAxisSerieRef(new ChartSerieProperties(ResolveSymbol(lblPencil1.Text)), dplyP1Ph1.DataSourcePath, dplyP1Ph2.DataSourcePath, dplyP1Ph3.DataSourcePath);
                    }
                    else
                    {
                        Util.AddRTSeriesToGraph(graphCustomTrendings, dplyP1A.DataSourcePath);
                        graphCustomTrendings.SetXAxisSerieRef(dplyP1A.DataSourcePath);
                    }
                }
            }

            UpdateSymbolsInChart();
        }

        /// <summary>
        /// Shared by radios whose Tag holds a data path. Radios with a null Tag are skipped, and so
        /// is the radio that is being unchecked.
        /// </summary>
        private void rdbPencil2_CheckedChanged(object sender, EventArgs e)
        {
            var rdb = sender as RadioButton;
            if (rdb.Tag != null && rdb.Checked)
            {
                string dataPath = rdb.Tag.ToString();
                Util.AddRTSeriesToGraph(graphCustomTrendings, dataPath);
                tmrUpdateXYColor_Tick(tmrUpdateScatter, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Adds pencil 2's series, using the three phase paths when the phase radio is visible, but
        /// sets no axis reference, unlike the pencil 1 and pencil 3 handlers.
        /// </summary>
        private void rdbPencil2A_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbPencil2A.Checked)
            {
                if (rdbPencil2Ph1.Visible)
                {
                    Util.AddRTSeriesToGraph(graphCustomTrendings, dplyP2Ph1.DataSourcePath, dplyP2Ph2.DataSourcePath, dplyP2Ph3.DataSourcePath);
                }
                else
                {
                    Util.AddRTSeriesToGraph(graphCustomTrendings, dplyP2A.DataSourcePath);
                }
                tmrUpdateXYColor_Tick(tmrUpdateScatter, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The tagged radio's path becomes the Z color axis. The scale runs from InvertColor of the
        /// radio's ForeColor at the minimum to the ForeColor itself at the maximum.
        /// </summary>
        private void rdbPencil3_CheckedChanged(object sender, EventArgs e)
        {
            var rdb = sender as RadioButton;
            if (rdb.Tag != null && rdb.Checked)
            {
                string dataPath = rdb.Tag.ToString();
                Util.AddRTSeriesToGraph(graphCustomTrendings, dataPath);
                graphCustomTrendings.SetZAxisSerieRef(dataPath);
                graphCustomTrendings.ZColorAxisScaleMinColor = Util.InvertColor(rdb.ForeColor);
                graphCustomTrendings.ZColorAxisScaleMaxColor = rdb.ForeColor;
                tmrUpdateXYColor_Tick(tmrUpdateScatter, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Same color-scale setup as the tagged pencil 3 radios, but the Z reference uses the three
        /// phase paths when the phase radio is visible, else the single total path.
        /// </summary>
        private void rdbPencil3A_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbPencil3A.Checked)
            {
                if (rdbPencil3Ph1.Visible)
                {
                    Util.AddRTSeriesToGraph(graphCustomTrendings, dplyP3Ph1.DataSourcePath, dplyP3Ph2.DataSourcePath, dplyP3Ph3.DataSourcePath);
                    graphCustomTrendings.SetZAxisSerieRef(dplyP3Ph1.DataSourcePath, dplyP3Ph2.DataSourcePath, dplyP3Ph3.DataSourcePath);
                }
                else
                {
                    Util.AddRTSeriesToGraph(graphCustomTrendings, dplyP3A.DataSourcePath);
                    graphCustomTrendings.SetZAxisSerieRef(dplyP3A.DataSourcePath);
                }
                graphCustomTrendings.ZColorAxisScaleMinColor = Util.InvertColor(rdbPencil3A.ForeColor);
                graphCustomTrendings.ZColorAxisScaleMaxColor = rdbPencil3A.ForeColor;
                tmrUpdateXYColor_Tick(tmrUpdateScatter, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The phase checkbox handlers hand the sender and the pencil label to ShowHideCurvePh, and
        /// the total checkbox handlers below pass the A box with its three phase boxes to
        /// ShowHideCurveA.
        /// </summary>
        private void ckbPhasesPencil1_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideCurvePh(sender as CustomCheckBox, lblPencil1.Text);
        }

        private void ckbPencil1A_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideCurveA(ckbPencil1A, ckbPencil1Ph1, ckbPencil1Ph2, ckbPencil1Ph3, lblPencil1.Text);
        }

        private void ckbPhasesPencil2_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideCurvePh(sender as CustomCheckBox, lblPencil2.Text);
        }

        private void ckbPencil2A_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideCurveA(ckbPencil2A, ckbPencil2Ph1, ckbPencil2Ph2, ckbPencil2Ph3, lblPencil2.Text);
        }

        private void ckbPhasesPencil3_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideCurvePh(sender as CustomCheckBox, lblPencil3.Text);
        }

        private void ckbPencil3A_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideCurveA(ckbPencil3A, ckbPencil3Ph1, ckbPencil3Ph2, ckbPencil3Ph3, lblPencil3.Text);
        }

        private void ckbPhasesPencil4_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideCurvePh(sender as CustomCheckBox, lblPencil4.Text);
        }

        private void ckbPencil4A_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideCurveA(ckbPencil4A, ckbPencil4Ph1, ckbPencil4Ph2, ckbPencil4Ph3, lblPencil4.Text);
        }

        /// <summary>
        /// Shift is read when the click happens, before the modal dialog opens, so a key released
        /// while picking the color does not change the outcome. With Shift, a phase bevel recolors
        /// all three phases of its pencil. Without it, only the clicked bevel is recolored.
        /// </summary>
        private void bvlPencil_Click(object sender, EventArgs e)
        {
            var bvl = sender as BevelControl;
            bool lastPressedIsShift = (ModifierKeys == Keys.Shift);
            colorDialog.Color = bvl.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                // ChangePencilColor indexes _mapBvlCkb without checking, so bevels not in that map
                // are dropped here, after the dialog.
                if (!_mapBvlCkb.ContainsKey(bvl))
                {
                    return;
                }
                // With Shift held, a bevel that is in none of the four phase groups matches no
                // branch and nothing is recolored.
                if (lastPressedIsShift)
                {
                    if (bvl == this.bvlPencil1Ph1 ||
                            bvl == this.bvlPencil1Ph2 ||
                            bvl == this.bvlPencil1Ph3)
                    {
                        ChangePencilColor(colorDialog.Color, bvlPencil1Ph1, bvlPencil1Ph2, bvlPencil1Ph3);
                    }
                    if (bvl == this.bvlPencil2Ph1 ||
                            bvl == this.bvlPencil2Ph2 ||
                            bvl == this.bvlPencil2Ph3)
                    {
                        ChangePencilColor(colorDialog.Color, bvlPencil2Ph1, bvlPencil2Ph2, bvlPencil2Ph3);
                    }
                    if (bvl == this.bvlPencil3Ph1 ||
                            bvl == this.bvlPencil3Ph2 ||
                            bvl == this.bvlPencil3Ph3)
                    {
                        ChangePencilColor(colorDialog.Color, bvlPencil3Ph1, bvlPencil3Ph2, bvlPencil3Ph3);
                    }
                    if (bvl == this.bvlPencil4Ph1 ||
                            bvl == this.bvlPencil4Ph2 ||
                            bvl == this.bvlPencil4Ph3)
                    {
                        ChangePencilColor(colorDialog.Color, bvlPencil4Ph1, bvlPencil4Ph2, bvlPencil4Ph3);
                    }
                }
                else
                {
                    ChangePencilColor(colorDialog.Color, bvl);
                }
            }
        }

        /// <summary>
        /// For each bevel, sets its back color and the ForeColor of its mapped checkbox, and the
        /// radio's ForeColor too if the bevel has one in _mapBvlRdb. The checkbox mapping must
        /// exist, while the radio mapping is optional.
        /// </summary>
        private void ChangePencilColor(Color color, params BevelControl[] bvls)
        {
            foreach (BevelControl bvl in bvls)
            {
                bvl.BackColor = color;
                var ckb = _mapBvlCkb[bvl];
                ckb.ForeColor = color;
                // A checked box is switched off and on so its CheckedChanged handlers run again
                // after the ForeColor change. An unchecked box is left alone so no hidden curve is
                // shown.
                if (ckb.Checked)
                {
                    ckb.Checked = false;
                    ckb.Checked = true;
                }
                if (_mapBvlRdb.ContainsKey(bvl))
                {
                    _mapBvlRdb[bvl].ForeColor = color;
                }
            }
        }

        /// <summary>
        /// The checkbox Tag holds the row number 1 to 4 and is parsed with Convert, so an int or
        /// numeric string works and a null Tag gives 0. Setting Tag to 0 while the child boxes
        /// change means a re-entrant call reads row 0, matches no case and does nothing. The row is
        /// restored at the end.
        /// </summary>
        private void ckbRow_CheckedChanged(object sender, EventArgs e)
        {
            var checker = sender as CustomCheckBox;
            int row = Convert.ToInt32(checker.Tag);
            checker.Tag = 0;

            switch (row)
            {
                // Row 1 drives phase 1 in the three-phase view. Otherwise it drives the total box,
                // but only when that box is visible and enabled.
                case 1:
                    {
                        if (ckbPencil1Ph1.Visible)
                        {
                            ckbPencil1Ph1.Checked = checker.Checked;
                        }
                        else if (ckbPencil1A.Visible && ckbPencil1A.Enabled)
                        {
                            ckbPencil1A.Checked = checker.Checked;
                        }
                        if (ckbPencil2Ph1.Visible)
                        {
                            ckbPencil2Ph1.Checked = checker.Checked;
                        }
                        else if (ckbPencil2A.Visible && ckbPencil2A.Enabled)
                        {
                            ckbPencil2A.Checked = checker.Checked;
                        }
                        if (ckbPencil3Ph1.Visible)
                        {
                            ckbPencil3Ph1.Checked = checker.Checked;
                        }
                        else if (ckbPencil3A.Visible && ckbPencil3A.Enabled)
                        {
                            ckbPencil3A.Checked = checker.Checked;
                        }
                        if (ckbPencil4Ph1.Visible)
                        {
                            ckbPencil4Ph1.Checked = checker.Checked;
                        }
                        else if (ckbPencil4A.Visible && ckbPencil4A.Enabled)
                        {
                            ckbPencil4A.Checked = checker.Checked;
                        }
                    }
                    break;
                // Rows 2 and 3 exist only in the three-phase view, so hidden phase boxes are
                // skipped.
                case 2:
                    {
                        if (ckbPencil1Ph2.Visible)
                        {
                            ckbPencil1Ph2.Checked = checker.Checked;
                        }
                        if (ckbPencil2Ph2.Visible)
                        {
                            ckbPencil2Ph2.Checked = checker.Checked;
                        }
                        if (ckbPencil3Ph2.Visible)
                        {
                            ckbPencil3Ph2.Checked = checker.Checked;
                        }
                        if (ckbPencil4Ph2.Visible)
                        {
                            ckbPencil4Ph2.Checked = checker.Checked;
                        }
                    }
                    break;
                case 3:
                    {
                        if (ckbPencil1Ph3.Visible)
                        {
                            ckbPencil1Ph3.Checked = checker.Checked;
                        }
                        if (ckbPencil2Ph3.Visible)
                        {
                            ckbPencil2Ph3.Checked = checker.Checked;
                        }
                        if (ckbPencil3Ph3.Visible)
                        {
                            ckbPencil3Ph3.Checked = checker.Checked;
                        }
                        if (ckbPencil4Ph3.Visible)
                        {
                            ckbPencil4Ph3.Checked = checker.Checked;
                        }
                    }
                    break;
                // Row 4 drives the total boxes only while the phase boxes are visible. In the
                // single view, row 1 already covers them.
                case 4:
                    {
                        if (ckbPencil1A.Visible && ckbPencil1Ph1.Visible)
                        {
                            ckbPencil1A.Checked = checker.Checked;
                        }
                        if (ckbPencil2A.Visible && ckbPencil2Ph1.Visible)
                        {
                            ckbPencil2A.Checked = checker.Checked;
                        }
                        if (ckbPencil3A.Visible && ckbPencil3Ph1.Visible)
                        {
                            ckbPencil3A.Checked = checker.Checked;
                        }
                        if (ckbPencil4A.Visible && ckbPencil4Ph1.Visible)
                        {
                            ckbPencil4A.Checked = checker.Checked;
                        }
                    }
                    break;
            }
            checker.Tag = row;
        }

        /// <summary>
        /// All four row handlers only recompute control states through CheckVarsControls. The child
        /// boxes are propagated in ckbRow_CheckedChanged.
        /// </summary>
        private void ckbPencilRow1_CheckedChanged(object sender, EventArgs e)
        {
            CheckVarsControls();
        }

        private void ckbPencilRow2_CheckedChanged(object sender, EventArgs e)
        {
            CheckVarsControls();
        }

        private void ckbPencilRow3_CheckedChanged(object sender, EventArgs e)
        {
            CheckVarsControls();
        }

        private void ckbPencilRow4_CheckedChanged(object sender, EventArgs e)
        {
            CheckVarsControls();
        }

        /// <summary>
        /// The button Tag holds the pencil id and is parsed with the invariant culture. The
        /// selector offers "None", but scatter and XYColor need pencil 1, so choosing None for it
        /// only shows a message. CheckVarsControls runs even when the dialog is cancelled.
        /// </summary>
        private void btnChangePencil_Click(object sender, EventArgs e)
        {
            var button = sender as CustomButton;
            int pencilid = int.Parse(button.Tag.ToString(), System.Globalization.CultureInfo.InvariantCulture);

            bool addNoneOption = true;
            TrendVariableSelectorResult result = TrendVariableSelector.Request(addNoneOption);
            if (result.DialogResult == DialogResult.OK)
            {
                if ((_mode == ChartType.Scatter || _mode == ChartType.XYColor) &&
                    pencilid == 1 && result.Variable == "None")
                {
                    MessagePopup.Show(Messages.MustSelectPencil1);
                }
                else
                {
                    SelectVariable(result.Variable, pencilid);
                }
            }

            CheckVarsControls();
        }

        /// <summary>
        /// Clears the pencil by selecting "None". Unlike btnChangePencil, this path does not check
        /// the pencil 1 rule for scatter or XYColor.
        /// </summary>
        private void btnRemovePencil_Click(object sender, EventArgs e)
        {
            var button = sender as CustomButton;
            int pencilid = int.Parse(button.Tag.ToString(), System.Globalization.CultureInfo.InvariantCulture);
            SelectVariable("None", pencilid);
            CheckVarsControls();
        }

        /// <summary>
        /// Needs a web connection. The chosen set must hold at least four PencilConfig entries,
        /// since indexes 0 to 3 are read. Order: unzoom, reset colors, select variables, store
        /// marker tags, switch chart mode, apply scaling, and only then reset shown curves.
        /// </summary>
        private void btnLoadPencilSet_Click(object sender, EventArgs e)
        {
            if (WebClient.Instance.Connected)
            {
                var result = LoadPencilSet.SelectSet(LoadPencilSet.DataHandlingTarget);
                if (result.DialogResult == DialogResult.OK)
                {
                    graphCustomTrendings.UnzoomAll();
                    PencilConfig[] pencils = result.Pencils;
                    this.ResetColors(pencils[0], pencils[1], pencils[2], pencils[3]);
                    SelectVariable(pencils[0].Variable, 1, pencils[0].IsAdditionalDataEmpty);
                    SelectVariable(pencils[1].Variable, 2, pencils[1].IsAdditionalDataEmpty);
                    SelectVariable(pencils[2].Variable, 3, pencils[2].IsAdditionalDataEmpty);
                    // XYColor uses three pencils, so pencil 4 is cleared instead of loaded.
                    if (result.ChartMode != ChartType.XYColor)
                    {
                        SelectVariable(pencils[3].Variable, 4, pencils[3].IsAdditionalDataEmpty);
                    }
                    else
                    {
                        SelectVariable("None", 4);
                    }
                    // Writes "id|symbol|size" into each marker panel Tag, for example "1|Circle|5"
                    // for pencil 1. btnSavePencilSet splits this string on '|' later.
                    pnlMarker1.Tag = string.Format("1|{0}|{1}", pencils[0].SymbolType, pencils[0].SymbolSize);
                    pnlMarker2.Tag = string.Format("2|{0}|{1}", pencils[1].SymbolType, pencils[1].SymbolSize);
                    pnlMarker3.Tag = string.Format("3|{0}|{1}", pencils[2].SymbolType, pencils[2].SymbolSize);
                    pnlMarker4.Tag = string.Format("4|{0}|{1}", pencils[3].SymbolType, pencils[3].SymbolSize);
                    if (_mode != result.ChartMode)
                    {
                        // When moving to scatter from the three-phase view, the 3-phase button is
                        // clicked first to leave that view before the mode changes.
                        if (_threePhaseView && result.ChartMode == ChartType.Scatter)
                        {
                            btn3Phasic.PerformClick();
                        }
                        cmbChartType.SelectedItem = result.ChartMode;
                    }
                    // A pencil's saved scaling is applied only if it has additional data and a
                    // variable other than "None". Pencil 4 is also excluded in XYColor. SetScaling
                    // gets null for the pencils that are left out.
                    bool pencil1Selected = !pencils[0].IsAdditionalDataEmpty &&
                        pencils[0].Variable != "None";
                    bool pencil2Selected = !pencils[1].IsAdditionalDataEmpty &&
                        pencils[1].Variable != "None";
                    bool pencil3Selected = !pencils[2].IsAdditionalDataEmpty &&
                        pencils[2].Variable != "None";
                    bool pencil4Selected = !pencils[3].IsAdditionalDataEmpty &&
                        pencils[3].Variable != "None" &&
                        !result.ChartMode.Equals(ChartType.XYColor);
                    SetScaling(pencil1Selected ? pencils[0] : null,
                        pencil2Selected ? pencils[1] : null,
                        pencil3Selected ? pencils[2] : null,
                        pencil4Selected ? pencils[3] : null);
                    ResetShownCurves(pencils[0], pencils[1], pencils[2], pencils[3]);
                }
            }
            else
            {
                MessagePopup.Show(Messages.WebServerNotAvailable);
            }
        }

        /// <summary>
        /// Needs a web connection. Builds a config for each of the four pencils, adds marker symbol
        /// data from the panel Tags, and hands them to SavePencilSet.Ask with the current mode.
        /// </summary>
        private void btnSavePencilSet_Click(object sender, EventArgs e)
        {
            if (WebClient.Instance.Connected)
            {
                PencilConfig confPencil1 = this.InstancePencilConfig(1);
                PencilConfig confPencil2 = this.InstancePencilConfig(2);
                PencilConfig confPencil3 = this.InstancePencilConfig(3);
                PencilConfig confPencil4 = this.InstancePencilConfig(4);

                try
                {
                    // From "1|Circle|5", index 1 gives SymbolType "Circle" and index 2 gives
                    // SymbolSize 5. float.Parse uses the current culture, as does the
                    // string.Format that wrote the Tag. Any failure skips the remaining
                    // assignments, and those pencils keep what InstancePencilConfig produced.
                    string[] data1 = this.pnlMarker1.Tag.ToString().Split(new char[] { '|' });
                    string[] data2 = this.pnlMarker2.Tag.ToString().Split(new char[] { '|' });
                    string[] data3 = this.pnlMarker3.Tag.ToString().Split(new char[] { '|' });
                    string[] data4 = this.pnlMarker4.Tag.ToString().Split(new char[] { '|' });

                    confPencil1.SymbolType = data1[1];
                    confPencil1.SymbolSize = float.Parse(data1[2]);

                    confPencil2.SymbolType = data2[1];
                    confPencil2.SymbolSize = float.Parse(data2[2]);

                    confPencil3.SymbolType = data3[1];
                    confPencil3.SymbolSize = float.Parse(data3[2]);

                    confPencil4.SymbolType = data4[1];
                    confPencil4.SymbolSize = float.Parse(data4[2]);
                }
                catch
                {
                }

                // If the graph is zoomed, the zoom state is kept and the graph is unzoomed, so
                // SavePencilConfig runs on the unzoomed graph. The zoom is put back afterward so
                // the user's view does not change.
                CustomZedGraph.CustomZoomState previousState = null;
                if (graphCustomTrendings.Zoomed)
                {
                    previousState = graphCustomTrendings.LastZoomState;
                    graphCustomTrendings.UnzoomAll();
                }
                this.SavePencilConfig(confPencil1, confPencil2, confPencil3, confPencil4);
                if (previousState != null)
                {
                    graphCustomTrendings.LastZoomState = previousState;
                }

                SavePencilSet.Ask(_mode, LoadPencilSet.DataHandlingTarget, confPencil1, confPencil2, confPencil3, confPencil4);
            }
            else
            {
                MessagePopup.Show(Messages.WebServerNotAvailable);
            }
        }

        /// <summary>
        /// SavePencilConfig fills the four configs before ScaleSelector shows them. The flag tells
        /// the selector whether the chart is a trend, and pencil 4 is passed as null in XYColor.
        /// Nothing is applied unless the dialog returns OK.
        /// </summary>
        private void btnScaling_Click(object sender, EventArgs e)
        {
            PencilConfig confPencil1 = this.InstancePencilConfig(1);
            PencilConfig confPencil2 = this.InstancePencilConfig(2);
            PencilConfig confPencil3 = this.InstancePencilConfig(3);
            PencilConfig confPencil4 = this.InstancePencilConfig(4);

            SavePencilConfig(confPencil1, confPencil2, confPencil3, confPencil4);

            if (ScaleSelector.SelectConfig(_mode == ChartType.Trend, confPencil1, confPencil2, confPencil3,
                _mode == ChartType.XYColor ? null : confPencil4) == DialogResult.OK)
            {
                this.SetScaling(confPencil1, confPencil2, confPencil3, confPencil4);
                // The sampling frequency comes from user preferences as Int16. A value that does
                // not convert, such as text or anything above 32767, throws and is ignored, so the
                // previous SamplingFreq stays.
                try
                {
                    graphCustomTrendings.SamplingFreq = Convert.ToInt16(
                        ModelManager.Instance.GetValue("Edit.UserPreferences.TrendsFreq"));
                }
                catch (Exception)
                {
                    //The Freq is a invalid value. 
                }
                graphCustomTrendings.UpdateView();

                // XYColor is redrawn through its timer handler so the new scaling shows at once.
                if (_mode == ChartType.XYColor)
                {
                    tmrUpdateXYColor_Tick(sender, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Exports every series the graph reports. A "Timestamps" column from the real-time
        /// collection is added only when there is at least one series and none already has that
        /// name. An empty dictionary is passed through as it is.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Shift at click time makes the export ask whether to open the file.
            bool askForOpen = (ModifierKeys == Keys.Shift);

            IDictionary<string, double[]> items = graphCustomTrendings.GetSeriesItems();

            if (items.Count > 0 && !items.ContainsKey("Timestamps"))
            {
                items.Add("Timestamps", SerieCollection.RTInstance["Timestamps"].Items);
            }

            Util.ExportTrends(items, askForOpen);
        }
    }
}
