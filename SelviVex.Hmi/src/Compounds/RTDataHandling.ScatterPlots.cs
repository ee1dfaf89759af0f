/*
 * Refreshes the scatter and XY-colour charts from the live series in SerieCollection.RTInstance on
 * timer ticks, and handles the chart's zoom, auto-scale and condition-editing controls. Both
 * refresh handlers follow the same path: read the series chosen by the pencil radio buttons and
 * checkboxes, map each ConditionDesc from graphCustomTrendings to a series name, keep only the
 * sample indexes where every condition holds, then rebuild the curves from those indexes. Each
 * handler returns at once unless _mode matches its chart type, so calling both in a row redraws
 * only the active chart. The file also owner-draws the chart-type combo entries, builds the marker
 * GraphicsPaths and registers series paths in the live collection.
 */
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds {
    /// <summary>
    /// RT Data Handling interface
    /// </summary>
    public partial class RTDataHandling : UserControl {

        #region Events Handling
        /// <summary>
        /// Rebuilds the scatter chart: pencil 1 gives the X values and pencils 2 to 4 give one
        /// curve per selected phase, each point kept only at sample indexes that pass every
        /// condition. Exceptions are logged through Logger, not rethrown.
        /// </summary>
        private void tmrUpdateScatter_Tick(object sender, EventArgs e) {
            try {
                // Stops unless the control is shown, the scatter mode is active and the condition
                // list has at least one entry; the conditions actually evaluated later come from
                // graphCustomTrendings.Conditions.
                if(!this.Visible || _mode != ChartType.Scatter || lstConditions.Items.Count == 0) {
                    return;
                }

                double[] rtBaseItems = null;
                // When the phase radio is visible, pencil 1 has three phase sources: one checked
                // phase reads that series, and "A" averages the three through GetAvgItems. When it
                // is hidden, only the single dplyP1A source can be used.
                if(this.rdbPencil1Ph1.Visible) {
                    if(this.rdbPencil1Ph1.Checked) {
                        rtBaseItems = SerieCollection.RTInstance[this.dplyP1Ph1.DataSourcePath].Items;
                    } else if(this.rdbPencil1Ph2.Checked) {
                        rtBaseItems = SerieCollection.RTInstance[this.dplyP1Ph2.DataSourcePath].Items;
                    } else if(this.rdbPencil1Ph3.Checked) {
                        rtBaseItems = SerieCollection.RTInstance[this.dplyP1Ph3.DataSourcePath].Items;
                    } else if(this.rdbPencil1A.Checked) {
                        rtBaseItems = SerieCollection.RTInstance.GetAvgItems(new string[] { dplyP1Ph1.DataSourcePath, dplyP1Ph2.DataSourcePath, dplyP1Ph3.DataSourcePath });
                    }
                } else {
                    if(this.rdbPencil1A.Checked) {
                        rtBaseItems = SerieCollection.RTInstance[this.dplyP1A.DataSourcePath].Items;
                    }
                }

                // The three dictionaries are filled in step by FillRTSerieY and read later with
                // the same key, so a key present in rtYItems must also exist in rtYColors and
                // rtYSymbols.
                Dictionary<string, double[]> rtYItems = new Dictionary<string, double[]>();
                Dictionary<string, Color> rtYColors = new Dictionary<string, Color>();
                Dictionary<string, string> rtYSymbols = new Dictionary<string, string>();
                FillRTSerieY(rtYItems, rtYColors, rtYSymbols, this.lblPencil2.Text, this.ckbPencil2Ph1, this.ckbPencil2Ph2, this.ckbPencil2Ph3, this.ckbPencil2A);
                FillRTSerieY(rtYItems, rtYColors, rtYSymbols, this.lblPencil3.Text, this.ckbPencil3Ph1, this.ckbPencil3Ph2, this.ckbPencil3Ph3, this.ckbPencil3A);
                FillRTSerieY(rtYItems, rtYColors, rtYSymbols, this.lblPencil4.Text, this.ckbPencil4Ph1, this.ckbPencil4Ph2, this.ckbPencil4Ph3, this.ckbPencil4A);

                // Maps each condition to the name of the live series it tests; an empty name means
                // no matching series was found and the condition is skipped during filtering.
                Dictionary<ConditionDesc, string> conditions = new Dictionary<ConditionDesc, string>();
                foreach(ConditionDesc cd in this.graphCustomTrendings.Conditions) {
                    string serieName = String.Empty;
                    // Three-phase conditions with Phase 1 to 3 test the path at index Phase-1, but
                    // only if RTInstance lists that name. Phase 0 joins every path with ";", for
                    // example "a", "b", "c" becomes "a;b;c", so all phases are later passed to
                    // Evaluate together. Any other phase value leaves the name empty.
                    if(cd.ThreePhase) {
                        switch(cd.Phase) {
                            case 1:
                            case 2:
                            case 3:
                                int index = cd.Phase - 1;
                                foreach(string s in SerieCollection.RTInstance.SeriesName) {
                                    if(s == cd.VariablePaths[index]) {
                                        serieName = s;
                                    }
                                }
                                break;
                            case 0:
                                string serie = cd.VariablePaths[0];
                                for(int i = 1; i < cd.VariablePaths.Count; i++) {
                                    serie += ";";
                                    serie += cd.VariablePaths[i];
                                }
                                serieName = serie;
                                break;
                        }
                    } else {
                        // A single-phase condition uses its first path, and only when RTInstance
                        // lists a series by that name.
                        foreach(string s in SerieCollection.RTInstance.SeriesName) {
                            if(s == cd.VariablePaths[0]) {
                                serieName = s;
                            }
                        }
                    }

                    conditions.Add(cd, serieName);
                }

                // Limits the scan to the shortest array so every index is valid for the X and all
                // Y series; for example with 3600 X samples and Y arrays of 3500 and 3550, only
                // indexes 0 to 3499 are checked.
                int countItems = rtBaseItems.Length;
                foreach(double[] v in rtYItems.Values) {
                    if(v.Length < countItems) {
                        countItems = v.Length;
                    }
                }

                // An index is kept only when all resolved conditions pass; the loop breaks at the
                // first failure, and conditions with an empty series name are passed over with
                // continue, leaving matchConditions unchanged.
                List<int> indexes = new List<int>();
                for(int i = 0; i < countItems; i++) {
                    bool matchConditions = true;
                    foreach(KeyValuePair<ConditionDesc, string> kvp in conditions) {
                        double rtValue = 0.0;
                        string name = kvp.Value;
                        ConditionDesc cond = kvp.Key;
                        // A ";"-joined name holds a phase-0 condition: the value at index i is
                        // read from each listed series and the whole array is handed to Evaluate.
                        if(name.Contains(";")) {
                            string[] serieNames = name.Split(new char[] { ';' });
                            double[] rtValues = new double[serieNames.Length];
                            for(int j = 0; j < serieNames.Length; j++) {
                                rtValues[j] = SerieCollection.RTInstance[serieNames[j]][i];
                            }
                            matchConditions = cond.Evaluate(rtValues);
                        } else {
                            if(string.IsNullOrEmpty(name)) {
                                continue;
                            }
                            rtValue = SerieCollection.RTInstance[name][i];
                            matchConditions = cond.Evaluate(rtValue);
                        }

                        if(!matchConditions) {
                            break;
                        }

                    }
                    if(matchConditions) {
                        indexes.Add(i);
                    }
                }

                // The old curves are removed before the rebuild; the false argument is passed
                // straight to Clear.
                this.graphCustomTrendings.Clear(false);
                // Each Y curve gets its own X series built from the same filtered indexes, so X
                // and Y stay paired point for point.
                foreach(string s in rtYItems.Keys) {
                    Serie sX = new Serie("Timestamp");
                    Serie sY = new Serie(s);
                    double[] vals = rtYItems[s];
                    foreach(int i in indexes) {
                        sX.Add(rtBaseItems[i]);
                        sY.Add(vals[i]);
                    }
                    this.graphCustomTrendings.AddCurve(sY.Name, new CustomPointPairList(sX, sY), rtYColors[s], rtYSymbols[s]);
                }

                // Redraws the chart once, after every curve has been added.
                this.graphCustomTrendings.UpdateView(true);
            } catch(Exception ex) {
                Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.RTDataHandling", ex, true, true);
            }
        }

        /// <summary>
        /// Rebuilds the XY-colour chart: pencil 1 gives X, pencil 2 gives Y and pencil 3 gives a
        /// third value per point, which AddCurve maps between the min and max colours of pencil 3's
        /// config. Only indexes that pass every condition are plotted.
        /// </summary>
        private void tmrUpdateXYColor_Tick(object sender, EventArgs e) {
            double[] rtXItems = null;
            double[] rtYItems = null;
            double[] rtZItems = null;
            try {
                // Because this return sits inside the try, the finally block still runs and clears
                // the arrays and calls GC.Collect on every tick, even when the chart is hidden or
                // in another mode.
                if(!this.Visible || !(_mode == ChartType.XYColor)) {
                    return;
                }

                // All three pencil buttons must carry a variable in AltTag; an empty tag or "None"
                // on any of them skips the update.
                if(String.IsNullOrEmpty(this.btnChangeP1.AltTag) || this.btnChangeP1.AltTag == "None" ||
                    String.IsNullOrEmpty(this.btnChangeP2.AltTag) || this.btnChangeP2.AltTag == "None" ||
                    String.IsNullOrEmpty(this.btnChangeP3.AltTag) || this.btnChangeP3.AltTag == "None"
                ) {
                    return;
                }

                string lastPencilX = this.lblPencil1.Text;
                // Same selection rules as for the scatter X values. When no radio is checked, an
                // empty array is used, which makes countItems zero so no points are drawn.
                if(this.rdbPencil1Ph1.Visible) {
                    if(this.rdbPencil1Ph1.Checked) {
                        rtXItems = SerieCollection.RTInstance[this.dplyP1Ph1.DataSourcePath].Items;
                    } else if(this.rdbPencil1Ph2.Checked) {
                        rtXItems = SerieCollection.RTInstance[this.dplyP1Ph2.DataSourcePath].Items;
                    } else if(this.rdbPencil1Ph3.Checked) {
                        rtXItems = SerieCollection.RTInstance[this.dplyP1Ph3.DataSourcePath].Items;
                    } else if(this.rdbPencil1A.Checked) {
                        string[] dataSourcePath = { this.dplyP1Ph1.DataSourcePath, this.dplyP1Ph2.DataSourcePath, this.dplyP1Ph3.DataSourcePath };
                        rtXItems = SerieCollection.RTInstance.GetAvgItems(dataSourcePath);
                    } else {
                        rtXItems = new double[0];
                    }
                } else {
                    if(this.rdbPencil1A.Checked) {
                        rtXItems = SerieCollection.RTInstance[this.dplyP1A.DataSourcePath].Items;
                    } else {
                        rtXItems = new double[0];
                    };
                }


                string lastPencilY = this.lblPencil2.Text;
                if(this.rdbPencil2Ph1.Visible) {
                    if(this.rdbPencil2Ph1.Checked) {
                        rtYItems = SerieCollection.RTInstance[this.dplyP2Ph1.DataSourcePath].Items;
                    } else if(this.rdbPencil2Ph2.Checked) {
                        rtYItems = SerieCollection.RTInstance[this.dplyP2Ph2.DataSourcePath].Items;
                    } else if(this.rdbPencil2Ph3.Checked) {
                        rtYItems = SerieCollection.RTInstance[this.dplyP2Ph3.DataSourcePath].Items;
                    } else if(this.rdbPencil2A.Checked) {
                        string[] dataSourcePath = { this.dplyP2Ph1.DataSourcePath, this.dplyP2Ph2.DataSourcePath, this.dplyP2Ph3.DataSourcePath };
                        rtYItems = SerieCollection.RTInstance.GetAvgItems(dataSourcePath);
                    } else {
                        rtYItems = new double[0];
                    }
                } else {
                    if(this.rdbPencil2A.Checked) {
                        rtYItems = SerieCollection.RTInstance[this.dplyP2A.DataSourcePath].Items;
                    } else {
                        rtYItems = new double[0];
                    }
                }


                string lastPencilZ = this.lblPencil3.Text;
                Color lastZColor = Color.Empty;
                // Pencil 3 is read with the same rules as pencils 1 and 2 and supplies the third
                // value of each point.
                if(this.rdbPencil3Ph1.Visible) {
                    if(this.rdbPencil3Ph1.Checked) {
                        rtZItems = SerieCollection.RTInstance[this.dplyP3Ph1.DataSourcePath].Items;
                        lastZColor = this.rdbPencil3Ph1.ForeColor;
                    } else if(this.rdbPencil3Ph2.Checked) {
                        rtZItems = SerieCollection.RTInstance[this.dplyP3Ph2.DataSourcePath].Items;
                        lastZColor = this.rdbPencil3Ph2.ForeColor;
                    } else if(this.rdbPencil3Ph3.Checked) {
                        rtZItems = SerieCollection.RTInstance[this.dplyP3Ph3.DataSourcePath].Items;
                        lastZColor = this.rdbPencil3Ph3.ForeColor;
                    } else if(this.rdbPencil3A.Checked) {
                        string[] dataSourcePath = { this.dplyP3Ph1.DataSourcePath, this.dplyP3Ph2.DataSourcePath, this.dplyP3Ph3.DataSourcePath };
                        rtZItems = SerieCollection.RTInstance.GetAvgItems(dataSourcePath);
                        lastZColor = this.rdbPencil3A.ForeColor;
                    } else {
                        rtZItems = new double[0];
                    }
                } else {
                    if(this.rdbPencil3A.Checked) {
                        rtZItems = SerieCollection.RTInstance[this.dplyP3A.DataSourcePath].Items;
                        lastZColor = this.rdbPencil3A.ForeColor;
                    } else {
                        rtZItems = new double[0];
                    }
                }

                // Resolves condition series exactly as the scatter update does: an empty name
                // skips the condition, and a ";"-joined name evaluates all phases together.
                Dictionary<ConditionDesc, string> conditions = new Dictionary<ConditionDesc, string>();
                foreach(ConditionDesc cd in this.graphCustomTrendings.Conditions) {
                    string serieName = String.Empty;
                    if(cd.ThreePhase) {
                        switch(cd.Phase) {
                            case 1:
                            case 2:
                            case 3:
                                int index = cd.Phase - 1;
                                foreach(string s in SerieCollection.RTInstance.SeriesName) {
                                    if(s == cd.VariablePaths[index]) {
                                        serieName = s;
                                    }
                                }
                                break;
                            case 0:
                                string serie = cd.VariablePaths[0];
                                for(int i = 1; i < cd.VariablePaths.Count; i++) {
                                    serie += ";";
                                    serie += cd.VariablePaths[i];
                                }
                                serieName = serie;
                                break;
                        }
                    } else {
                        foreach(string s in SerieCollection.RTInstance.SeriesName) {
                            if(s == cd.VariablePaths[0]) {
                                serieName = s;
                            }
                        }
                    }

                    conditions.Add(cd, serieName);
                }

                // The point count is the smallest of the three lengths, e.g. 3600, 3590 and 3595
                // give 3590, so each kept index is valid in X, Y and Z.
                int countItems = Math.Min(rtXItems.Length, rtYItems.Length);
                countItems = Math.Min(countItems, rtZItems.Length);

                List<int> indexes = new List<int>();
                for(int i = 0; i < countItems; i++) {
                    bool matchConditions = true;
                    foreach(KeyValuePair<ConditionDesc, string> kvp in conditions) {
                        double rtValue = 0.0;
                        string name = kvp.Value;
                        ConditionDesc cond = kvp.Key;
                        if(name.Contains(";")) {
                            string[] serieNames = name.Split(new char[] { ';' });
                            double[] rtValues = new double[serieNames.Length];
                            for(int j = 0; j < serieNames.Length; j++) {
                                rtValues[j] = SerieCollection.RTInstance[serieNames[j]][i];
                            }
                            matchConditions = cond.Evaluate(rtValues);
                        } else {
                            if(string.IsNullOrEmpty(name)) {
                                continue;
                            }
                            rtValue = SerieCollection.RTInstance[name][i];
                            matchConditions = cond.Evaluate(rtValue);
                        }

                        if(!matchConditions) {
                            break;
                        }

                    }
                    if(matchConditions) {
                        indexes.Add(i);
                    }
                }

                // The config built for pencil 3 is saved first, and its MinValue, MaxValue and
                // range colours then set the colour scale of the curve.
                PencilConfig pcfg = InstancePencilConfig(3);
                SavePencilConfig(null, null, pcfg, null);

                this.graphCustomTrendings.Clear(false);

                // Each series is named after its pencil label, and the curve and its symbol and
                // symbol size are resolved from the Y pencil's label.
                Serie sA = new Serie(lastPencilX), sB = new Serie(lastPencilY), sC = new Serie(lastPencilZ);
                foreach(int i in indexes) {
                    sA.Add(rtXItems[i]);
                    sB.Add(rtYItems[i]);
                    sC.Add(rtZItems[i]);
                }

                this.graphCustomTrendings.AddCurve(sB.Name, new CustomPointPairList(sA, sB, sC), lastPencilY, pcfg.MinValue, pcfg.MaxValue, pcfg.AdditionalData.MinRangeColor, pcfg.AdditionalData.MaxRangeColor, new ChartSerieProperties(this.ResolveSymbol(lastPencilY), this.ResolveSymbolSize(lastPencilY), false, false, true));
                this.graphCustomTrendings.UpdateView();
            } catch(Exception ex) {
                Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.RTDataHandling", ex, true, true);
            } finally {
                // These statements run after every path through the try, including the early
                // returns and the catch.
                rtXItems = null;
                rtYItems = null;
                rtZItems = null;
                GC.Collect();
            }

        }

        /// <summary>
        /// Lets the user double-click a condition to edit its Value1 on the keypad and then
        /// refreshes the chart at once, without waiting for the next timer tick.
        /// </summary>
        private void lstConditions_MouseDoubleClick(object sender, MouseEventArgs e) {
            int index = this.lstConditions.IndexFromPoint(e.Location);
            // IndexFromPoint returns ListBox.NoMatches when the click is not over an item, so
            // empty-space double-clicks do nothing.
            if(index != ListBox.NoMatches) {
                ConditionDesc cond = this.lstConditions.Items[index] as ConditionDesc;

                // The keypad accepts values from -10000 to 10000, starts at the current Value1 and
                // shows the variable name; any result other than OK leaves the condition
                // unchanged.
                KeypadResult kr = Keypad.CaptureDouble(-10000, 10000, cond.Value1, cond.VariableName);
                if(kr.DialogResult == DialogResult.OK) {
                    cond.Value1 = kr.DoubleValue;
                    // Removing and reinserting the same object at the same index makes the ListBox
                    // redraw the entry with its new value.
                    this.lstConditions.Items.RemoveAt(index);
                    this.lstConditions.Items.Insert(index, cond);
                    // Both update handlers are called directly; each returns early unless its mode
                    // is active, so only the current chart is rebuilt before the last chart type
                    // is applied again.
                    this.tmrUpdateScatter_Tick(this.tmrUpdateScatter, EventArgs.Empty);
                    this.tmrUpdateXYColor_Tick(this.tmrUpdateXYColor, EventArgs.Empty);
                    this.PerformSelectChartType((ChartType)_lastChartTypeIndex);
                }
            }
        }

        private void btnZoomH_Click(object sender, EventArgs e) {
            this.graphCustomTrendings.ZoomHorizontal();
        }

        private void btnZoomV_Click(object sender, EventArgs e) {
            this.graphCustomTrendings.ZoomVertical();
        }

        private void btnUnzoom_Click(object sender, EventArgs e) {
            this.graphCustomTrendings.Unzoom();
        }

        private void btnCursorValues_Click(object sender, EventArgs e) {
            this.graphCustomTrendings.ShowCurvesPointsValues = this.btnCursorValues.Checked;
        }

        private void btnClickZoom_Click(object sender, EventArgs e) {
            this.graphCustomTrendings.ClickZoom = this.btnClickZoom.Checked;
        }

        /// <summary>
        /// Drag zoom is set to the opposite of the button's checked state.
        /// </summary>
        private void btnDragZoom_Click(object sender, EventArgs e) {
            this.graphCustomTrendings.DragZoom = !this.btnDragZoom.Checked;
        }

        /// <summary>
        /// Checking auto-scale stops right auto-scroll and turns on automatic X scaling. Unchecking
        /// restores auto-scroll only in trend mode and leaves XAxisScaleAuto as it was.
        /// </summary>
        private void btnAutoScale_Click(object sender, EventArgs e) {
            if (this.btnAutoScale.Checked) {
                this.graphCustomTrendings.RightAutoScroll = false;
                this.graphCustomTrendings.XAxisScaleAuto = true;
            } else {
                if (_mode == ChartType.Trend)
                {
                    this.graphCustomTrendings.RightAutoScroll = true;
                }
            }
        }

        private void btnUnzoomAll_Click(object sender, EventArgs e) {
            this.graphCustomTrendings.UnzoomAll();
        }

        /// <summary>
        /// Keeps the zoom buttons in line with the chart's zoom stack: the unzoom buttons are
        /// enabled only while zoomed, and auto-scale only when not zoomed and not in histogram,
        /// scatter or XY-colour mode.
        /// </summary>
        private void graphCustomTrendings_ZoomStackChanged(object sender, EventArgs e) {
            this.btnUnzoom.Enabled = this.btnUnzoomAll.Enabled = this.graphCustomTrendings.Zoomed;
            this.btnAutoScale.Enabled = !this.graphCustomTrendings.Zoomed && _mode != ChartType.Histogram && _mode != ChartType.Scatter && !(_mode == ChartType.XYColor);
            // In trend mode, zooming stops auto-scroll, unchecks auto-scale and adds milliseconds
            // to the X tick labels, for example a pattern "HH:mm:ss" becomes "HH:mm:ss.fff".
            // Leaving zoom restores the plain long-time pattern and auto-scroll.
            if (_mode == ChartType.Trend) {
                this.graphCustomTrendings.RightAutoScroll = !this.graphCustomTrendings.Zoomed;
                if (this.graphCustomTrendings.Zoomed) {
                    this.graphCustomTrendings.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
                    this.btnAutoScale.Checked = false;
                    this.graphCustomTrendings.RightAutoScroll = this.btnAutoScale.Checked;
                } else {
                    this.graphCustomTrendings.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                }
            }
        }

        /// <summary>
        /// Owner-draws each chart-type entry on a vertical SteelBlue-to-Navy gradient, with a white
        /// top-left edge and a SteelBlue bottom-right edge that give a raised look.
        /// </summary>
        private void cmbChartType_DrawItem(object sender, DrawItemEventArgs e) {
            e.DrawBackground();
            Rectangle rec = e.Bounds;
            Rectangle tmp = e.Bounds;
            using(LinearGradientBrush lgb = new LinearGradientBrush(tmp, Color.SteelBlue, Color.Navy, LinearGradientMode.Vertical)) {
                e.Graphics.FillRectangle(lgb, tmp);
            }

            using(Pen p = new Pen(Color.White)) {
                e.Graphics.DrawLine(p, tmp.X, tmp.Y, tmp.X, tmp.Bottom - 1);
                e.Graphics.DrawLine(p, tmp.X, tmp.Y, tmp.Right - 1, tmp.Y);

                p.Color = Color.SteelBlue;
                e.Graphics.DrawLine(p, tmp.X + 1, tmp.Bottom - 1, tmp.Right - 1, tmp.Bottom - 1);
                e.Graphics.DrawLine(p, tmp.Right - 1, tmp.Y + 1, tmp.Right - 1, tmp.Bottom - 1);
            }

            // A negative index means there is no item to draw, so only the background and edges
            // are painted.
            if(e.Index < 0) {
                return;
            }

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            ChartType type = (ChartType)this.cmbChartType.Items[e.Index];
            string text = Util.GetChartTypeName(type);

            Rectangle rgn = rec;
            // In the three-phase view the scatter entry is drawn greyed with ControlPaint to show
            // it cannot be used there.
            if(_threePhaseView && type == ChartType.Scatter) {
                ControlPaint.DrawStringDisabled(e.Graphics, text, e.Font, e.ForeColor, rec, sf);
            } else {
                Brush shadowSB = new SolidBrush(Color.FromArgb(50, Color.Black));
                Brush shadowSB2 = new SolidBrush(Color.FromArgb(20, Color.Black));

                // The offsets add up, so the shadow copies land at (0,1) and (1,0) with alpha 50,
                // then at (1,1), (0,2) and (2,0) with alpha 20, around the final text drawn at
                // (0,0) in the item colour.
                rgn.Offset(0, 1);
                e.Graphics.DrawString(text, e.Font, shadowSB, rgn, sf);
                rgn.Offset(1, -1);
                e.Graphics.DrawString(text, e.Font, shadowSB, rgn, sf);
                rgn.Offset(0, 1);
                e.Graphics.DrawString(text, e.Font, shadowSB2, rgn, sf);
                rgn.Offset(-1, 1);
                e.Graphics.DrawString(text, e.Font, shadowSB2, rgn, sf);
                rgn.Offset(2, -2);
                e.Graphics.DrawString(text, e.Font, shadowSB2, rgn, sf);

                shadowSB.Dispose();
                shadowSB2.Dispose();

                using(Brush sb = new SolidBrush(e.ForeColor)) {
                    e.Graphics.DrawString(text, e.Font, sb, rec, sf);
                }
            }

            sf.Dispose();

            e.DrawFocusRectangle();
        }

        #endregion Events Handling



        #region Methods

        /// <summary>
        /// Generate the markers paths
        /// </summary>
        private void GenerateMarkersPaths() {
            // Each marker is drawn inside the square from 5 to 15 centred on (10,10). StartFigure
            // begins a new stroke so crossing lines are not joined to the end of the previous one.
            // The paths are appended to, so this method must run only once per set of paths.
            this._circlePath.AddEllipse(5, 5, 10, 10);

            this._squarePath.AddLine(15, 5, 5, 5);
            this._squarePath.AddLine(5, 5, 5, 15);
            this._squarePath.AddLine(5, 15, 15, 15);
            this._squarePath.AddLine(15, 15, 15, 5);

            this._trianglePath.AddLine(10, 5, 5, 15);
            this._trianglePath.AddLine(5, 15, 15, 15);
            this._trianglePath.AddLine(10, 5, 15, 15);

            this._diamondPath.AddLine(10, 5, 5, 10);
            this._diamondPath.AddLine(10, 5, 15, 10);
            this._diamondPath.AddLine(15, 10, 10, 15);
            this._diamondPath.AddLine(10, 15, 5, 10);

            this._xcrossPath.AddLine(5, 5, 15, 15);
            this._xcrossPath.StartFigure();
            this._xcrossPath.AddLine(5, 15, 15, 5);

            this._plusPath.AddLine(10, 5, 10, 15);
            this._plusPath.StartFigure();
            this._plusPath.AddLine(5, 10, 15, 10);

            this._starPath.AddLine(5, 5, 15, 15);
            this._starPath.StartFigure();
            this._starPath.AddLine(5, 15, 15, 5);
            this._starPath.StartFigure();
            this._starPath.AddLine(10, 5, 10, 15);
            this._starPath.StartFigure();
            this._starPath.AddLine(5, 10, 15, 10);

            this._triangleDownPath.AddLine(10, 15, 5, 5);
            this._triangleDownPath.AddLine(5, 5, 15, 5);
            this._triangleDownPath.AddLine(15, 5, 10, 15);

            this._vdashPath.AddLine(10, 5, 10, 15);

            this._hdashPath.AddLine(5, 10, 15, 10);

        }

        /// <summary>
        /// These overloads feed the main SelectVariable: show defaults to true, and a null config
        /// selects "None".
        /// </summary>
        private void SelectVariable(string variable,int pencil) {
            this.SelectVariable(variable, pencil, true);
        }

        private void SelectVariable(PencilConfig config,int pencil) {
            this.SelectVariable(config != null ? config.Variable : "None", pencil, true);
        }

        private void SelectVariable(PencilConfig config,int pencil, bool show) {
            this.SelectVariable(config != null ? config.Variable : "None", pencil, show);
        }

        /// <summary>
        /// Registers every path except the first in the live collection, each with the value 3600,
        /// and then calls ResetSeries. ResetSeries still runs when the array is empty or holds one
        /// entry.
        /// </summary>
        private void AddToSerieCollection(string[] namePaths) {
            bool first = true;
            foreach(string name in namePaths) {
                if(first) {
                    first = false;
                    continue;
                }
                SerieCollection.RTInstance.Add(name, 3600);
            }
            SerieCollection.RTInstance.ResetSeries();
        }

        #endregion Methods
    }
}
