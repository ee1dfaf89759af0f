/*
 * Adds, shows and hides chart curves, saves axis and pencil settings, and applies filter
 * conditions, driven by the phase and average checkboxes, the condition list and the pencil
 * buttons. ShowHideCurveA acts on _mode: it averages real-time phase data into a histogram curve,
 * reruns the scatter or XY-color timer handlers, or shows and hides trend curves. FillSerieY and
 * FillRTSerieY fill three dictionaries that share one key per series: values, colour and axis.
 * AddConditions and RemoveConditions keep the list box and the graph's condition set in step,
 * switch filtered mode, reselect the chart type and refresh. SavePencilConfig copies the graph's
 * axis state into pencil configs like those InstancePencilConfig builds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds
{
    public partial class RTDataHandling : UserControl
    {
        /// <summary>
        /// Shows or hides the curve for ckbA, depending on _mode. In histogram mode it builds or
        /// removes an average of the three phase series. In scatter mode with conditions active,
        /// and in XYColor mode, it rebuilds the whole chart through the timer handlers instead. In
        /// the other modes it shows or hides an existing curve, together with the phase series when
        /// the phase boxes are visible.
        /// </summary>
        private void ShowHideCurveA(CustomCheckBox ckbA, CustomCheckBox ckbPh1, CustomCheckBox ckbPh2, CustomCheckBox ckbPh3,
            string yAxisName)
        {
            if (_mode == ChartType.Histogram)
            {
                // All three phase series must already exist in the real-time collection. If any
                // one is missing, the histogram is left as it is, whether ckbA is checked or
                // unchecked.
                if (SerieCollection.RTInstance.Contains(ckbPh1.Tag.ToString()) &&
                    SerieCollection.RTInstance.Contains(ckbPh2.Tag.ToString()) &&
                    SerieCollection.RTInstance.Contains(ckbPh3.Tag.ToString()))
                {
                    if (ckbA.Checked == true)
                    {
                        var serie1 = SerieCollection.RTInstance[ckbPh1.Tag.ToString()];
                        var serie2 = SerieCollection.RTInstance[ckbPh2.Tag.ToString()];
                        var serie3 = SerieCollection.RTInstance[ckbPh3.Tag.ToString()];
                        // The average name drops the last character of the first phase tag, so the
                        // tag "V1" gives "V [Avg]". The unchecked branch builds the same name, so
                        // RemoveCurve finds this curve.
                        string serieName = ckbPh1.Tag.ToString().Remove(ckbPh1.Tag.ToString().Length - 1, 1) + " [Avg]";

                        Serie serie = new Serie(serieName);
                        // One expression object is reused for every sample; only its three
                        // parameters change on each loop pass.
                        NCalc.Expression formula = new NCalc.Expression("([s1] + [s2] + [s3])/3", NCalc.EvaluateOptions.None);
                        // Averaging stops at the shortest of the three series. Lengths 100, 98 and
                        // 99 give 98 averaged points, and the extra samples of the longer series
                        // are ignored.
                        int min = serie1.Items.Length;
                        if (min > serie2.Count)
                            min = serie2.Items.Length;

                        if (min > serie3.Count)
                            min = serie3.Items.Length;

                        for (int i = 0; i < min; i++)
                        {
                            formula.Parameters["s1"] = serie1[i];
                            formula.Parameters["s2"] = serie2[i];
                            formula.Parameters["s3"] = serie3[i];

                            // Each point is (s1+s2+s3)/3; for example, 230, 231 and 232 give 231.
                            serie.Add((double)formula.Evaluate());
                        }

                        // Bins the averaged values with the min, max and bin count stored for the
                        // first phase's histogram, so the average shares that phase's x range and
                        // bin layout. A missing histogram entry under that tag fails here.
                        DiscretizedSerie serieDist = new DiscretizedSerie(serie, SerieHistCollection.Instance[ckbPh1.Tag.ToString()].MinValue, SerieHistCollection.Instance[ckbPh1.Tag.ToString()].Maxvalue);
                        // The x positions use the same min, max and bin count, so the x and y
                        // point counts match.
                        AutoSerie Xitem = new AutoSerie(SerieHistCollection.Instance[ckbPh1.Tag.ToString()].MinValue, SerieHistCollection.Instance[ckbPh1.Tag.ToString()].Maxvalue, SerieHistCollection.Instance[ckbPh1.Tag.ToString()].NumberOfBins);
                        CustomPointPairList list = new CustomPointPairList(Xitem, serieDist);


                        // The curve goes on the axis named yAxisName, with the symbol and symbol
                        // size chosen for that axis, and is then shown in ckbA's colour.
                        graphCustomTrendings.AddCurve(serieName,
                            list, ckbA.ForeColor, yAxisName, new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName), false, true ,true));
                        graphCustomTrendings.ShowCurve(serieName, ckbA.ForeColor, yAxisName);
                    }
                    else
                    {
                        var serieName = ckbPh1.Tag.ToString().Remove(ckbPh1.Tag.ToString().Length - 1, 1) + " [Avg]";
                        // After removal, UpdateView(true) redraws the chart without the average
                        // curve.
                        graphCustomTrendings.RemoveCurve(serieName, yAxisName);
                        graphCustomTrendings.UpdateView(true);
                    }
                }
            }
            else if (_mode == ChartType.Scatter && _advancedFiltering)
            {
                // With filter conditions active, the scatter chart is rebuilt from all current
                // selections by calling its tick handler directly, rather than by adding one
                // curve.
                tmrUpdateScatter_Tick(tmrUpdateScatter, EventArgs.Empty);
            }
            else if (_mode == ChartType.XYColor)
            {
                // XYColor charts are likewise rebuilt whole by calling the tick handler right
                // away.
                tmrUpdateXYColor_Tick(tmrUpdateScatter, EventArgs.Empty);
            }
            else
            {
                string serieNameA = ckbA.Tag.ToString();

                // Visible phase checkboxes mean the variable has three phases. ckbA then stands
                // for their average, and its curve is shown using the three phase names.
                // Otherwise, ckbA's tag names a single series on its own.
                if (ckbPh1.Visible)
                {
                    string[] SerieName =
                    {
                        ckbPh1.Tag.ToString(),
                        ckbPh2.Tag.ToString(),
                        ckbPh3.Tag.ToString()
                    };

                    // Here the average name is the A tag plus " [Avg]", unlike the histogram
                    // branch, which derives it from the first phase tag. Highlighting uses this
                    // name, while showing and hiding use serieNameA.
                    string serieNameAvg = serieNameA + " [Avg]";

                    if (ckbA.Checked)
                    {
                        // The three phase series are added to the graph first, so they are present
                        // when ShowCurve receives their names for the curve serieNameA.
                        Util.AddRTSeriesToGraph(graphCustomTrendings, SerieName);
                        graphCustomTrendings.ShowCurve(serieNameA, yAxisName, ckbA.ForeColor,
                            new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName)), SerieName);

                        graphCustomTrendings.AddAutoHighlightControl(ckbA, serieNameAvg);
                    }
                    else
                    {
                        // Clears the highlight linked by AddAutoHighlightControl in the checked
                        // path, then hides the curve, undoing both steps of that path.
                        graphCustomTrendings.HighlightCurveItem(serieNameAvg, false);
                        graphCustomTrendings.HideCurve(serieNameA, yAxisName);                        
                    }
                }
                else
                {
                    if (ckbA.Checked)
                    {
                        // In the single-series path, the A tag itself is the series name, so one
                        // name is used to add, show, highlight and hide.
                        Util.AddRTSeriesToGraph(graphCustomTrendings, new[] { serieNameA });
                        graphCustomTrendings.ShowCurve(serieNameA, ckbA.ForeColor, yAxisName,
                            new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName)));

                        graphCustomTrendings.AddAutoHighlightControl(ckbA, serieNameA);
                    }
                    else
                    {
                        graphCustomTrendings.HighlightCurveItem(serieNameA, false);
                        graphCustomTrendings.HideCurve(serieNameA, yAxisName);
                    }
                }

            }
        }

        /// <summary>
        /// Pairs x positions, built from the stored min, max and bin count, with the discretized
        /// series itself. Returns null when no histogram exists under the name, so callers must
        /// check for null.
        /// </summary>
        public static CustomPointPairList GetHistCurvePoints(string serieName)
        {
            if (SerieHistCollection.Instance.Contains(serieName))
            {
                var dserie = SerieHistCollection.Instance[serieName];
                AutoSerie Xitem = new AutoSerie(dserie.MinValue, dserie.Maxvalue, dserie.NumberOfBins);

                return new CustomPointPairList(Xitem, dserie);
            }

            return null;
        }

        /// <summary>
        /// For each checked box, adds the stored series values, the box's ForeColor and axisName to
        /// the three dictionaries under one shared key. Unchecked boxes add nothing.
        /// IDictionary.Add throws ArgumentException on a key that is already present, so filling
        /// the same dictionaries twice with the same checkboxes fails.
        /// </summary>
        static void FillSerieY(IDictionary<string, double[]> serieItems, IDictionary<string, Color> serieColor, IDictionary<string, string> serieAxis, string axisName, CustomCheckBox ckbPh1, CustomCheckBox ckbPh2, CustomCheckBox ckbPh3, CustomCheckBox ckbAvg)
        {
            if (ckbPh1.Visible)
            {
                string[] SerieName =
                {
                    ckbPh1.Tag.ToString(),
                    ckbPh2.Tag.ToString(),
                    ckbPh3.Tag.ToString()
                };

                
                // Each phase is handled on its own; for example, if only phase 2 is checked, only
                // the second tag is added.
                if (ckbPh1.Checked)
                {
                    serieItems.Add(SerieName[0], SerieCollection.Instance[SerieName[0]].Items);
                    serieColor.Add(SerieName[0], ckbPh1.ForeColor);
                    serieAxis.Add(SerieName[0], axisName);
                }

                if (ckbPh2.Checked)
                {
                    serieItems.Add(SerieName[1], SerieCollection.Instance[SerieName[1]].Items);
                    serieColor.Add(SerieName[1], ckbPh2.ForeColor);
                    serieAxis.Add(SerieName[1], axisName);
                }

                if (ckbPh3.Checked)
                {
                    serieItems.Add(SerieName[2], SerieCollection.Instance[SerieName[2]].Items);
                    serieColor.Add(SerieName[2], ckbPh3.ForeColor);
                    serieAxis.Add(SerieName[2], axisName);
                }

                if (ckbAvg.Checked)
                {
                    // TrimEnd strips every trailing 1, 2 or 3, so both "P1" and "P21" give "P
                    // [Avg]". The average values come from all three phase names, whether or not
                    // the phase boxes are checked.
                    string serieNameAvg = ckbPh1.Tag.ToString().TrimEnd('1', '2', '3') + " [Avg]";

                    serieItems.Add(serieNameAvg, SerieCollection.Instance.GetAvgItems(SerieName));
                    serieColor.Add(serieNameAvg, ckbAvg.ForeColor);
                    serieAxis.Add(serieNameAvg, axisName);
                }
            }
            else if (ckbAvg.Checked)
            {
                // Without visible phases, the average checkbox's own tag names a plain series,
                // whose values are read directly.
                string serieName = ckbAvg.Tag.ToString();

                serieItems.Add(serieName, SerieCollection.Instance[serieName].Items);
                serieColor.Add(serieName, ckbAvg.ForeColor);
                serieAxis.Add(serieName, axisName);
            }
        }

        /// <summary>
        /// Works the same as FillSerieY, with the same keys, colours and axis rules, but reads the
        /// real-time collection RTInstance instead of Instance.
        /// </summary>
        static void FillRTSerieY(IDictionary<string, double[]> serieItems, IDictionary<string, Color> serieColor, IDictionary<string, string> serieAxis, string axisName, CustomCheckBox ckbPh1, CustomCheckBox ckbPh2, CustomCheckBox ckbPh3, CustomCheckBox ckbAvg)
        {
            if (ckbPh1.Visible)
            {
                string[] SerieName =
                {
                    ckbPh1.Tag.ToString(),
                    ckbPh2.Tag.ToString(),
                    ckbPh3.Tag.ToString()
                };

                
                if (ckbPh1.Checked)
                {
                    serieItems.Add(SerieName[0], SerieCollection.RTInstance[SerieName[0]].Items);
                    serieColor.Add(SerieName[0], ckbPh1.ForeColor);
                    serieAxis.Add(SerieName[0], axisName);
                }

                if (ckbPh2.Checked)
                {
                    serieItems.Add(SerieName[1], SerieCollection.RTInstance[SerieName[1]].Items);
                    serieColor.Add(SerieName[1], ckbPh2.ForeColor);
                    serieAxis.Add(SerieName[1], axisName);
                }

                if (ckbPh3.Checked)
                {
                    serieItems.Add(SerieName[2], SerieCollection.RTInstance[SerieName[2]].Items);
                    serieColor.Add(SerieName[2], ckbPh3.ForeColor);
                    serieAxis.Add(SerieName[2], axisName);
                }

                if (ckbAvg.Checked)
                {
                    // Uses the same name rule as FillSerieY, so both methods produce the same
                    // average key for the same checkboxes.
                    string serieNameAvg = ckbPh1.Tag.ToString().TrimEnd('1', '2', '3') + " [Avg]";

                    serieItems.Add(serieNameAvg, SerieCollection.RTInstance.GetAvgItems(SerieName));
                    serieColor.Add(serieNameAvg, ckbAvg.ForeColor);
                    serieAxis.Add(serieNameAvg, axisName);
                }
            }
            else if (ckbAvg.Checked)
            {
                string serieName = ckbAvg.Tag.ToString();

                serieItems.Add(serieName, SerieCollection.RTInstance[serieName].Items);
                serieColor.Add(serieName, ckbAvg.ForeColor);
                serieAxis.Add(serieName, axisName);
            }
        }

        /// <summary>
        /// The foreach casts each element to ConditionDesc, so an element of any other type throws
        /// InvalidCastException. Every condition goes into both the list box and the graph,
        /// matching RemoveConditions, which removes from both.
        /// </summary>
        private void AddConditions(ArrayList array)
        {
            foreach (ConditionDesc condition in array)
            {
                lstConditions.Items.Add(condition);
                graphCustomTrendings.Conditions.Add(condition);
            }

            // Filtered mode turns on as soon as any condition is listed. This method never turns
            // it off, even when given an empty array.
            if (lstConditions.Items.Count > 0)
                _advancedFiltering = true;

            // Instance view updates are switched off on every call. Only RemoveConditions switches
            // them back on, once the list is empty.
            graphCustomTrendings.AllowUpdateInstancesView = false;

            // Reapplies the last selected chart type so the chart is rebuilt with the new
            // conditions. Both the scatter and XY-color handlers then run, so whichever chart is
            // showing refreshes at once.
            PerformSelectChartType((ChartType)_lastChartTypeIndex);


            tmrUpdateScatter_Tick(tmrUpdateScatter, EventArgs.Empty);
            tmrUpdateXYColor_Tick(tmrUpdateXYColor, EventArgs.Empty);
        }

        private void RemoveConditions(ArrayList array)
        {
            foreach (ConditionDesc condition in array)
            {
                // ListBox.ObjectCollection.Remove does nothing for an item that is not in the
                // list.
                lstConditions.Items.Remove(condition);
                graphCustomTrendings.Conditions.Remove(condition);
            }

            // Filtered mode ends only when the last condition is gone: the filtered trend timer
            // stops and instance view updates resume. While any condition remains, filtering stays
            // on.
            if (lstConditions.Items.Count == 0)
            {
                _advancedFiltering = false;
                tmrUpdateFilteredTrend.Stop();
                graphCustomTrendings.AllowUpdateInstancesView = true;
            }

            // As in AddConditions, the chart type is reselected and both refresh handlers run.
            PerformSelectChartType((ChartType)_lastChartTypeIndex);


            tmrUpdateScatter_Tick(tmrUpdateScatter, EventArgs.Empty);
            tmrUpdateXYColor_Tick(tmrUpdateScatter, EventArgs.Empty);
        }

        /// <summary>
        /// Tag holds an integer state. For a nonzero state, Tag is set to 0 while Checked is
        /// cleared and is restored afterwards, so any handler raised by the Checked change reads 0.
        /// A Tag of zero or null leaves the box unchanged, since Convert.ToInt32 gives 0 for null.
        /// A non-numeric Tag throws.
        /// </summary>
        private void Uncheck(CustomCheckBox ckb)
        {
            int originalState = Convert.ToInt32(ckb.Tag);
            if (originalState != 0)
            {
                ckb.Tag = 0;
                ckb.Checked = false;
                ckb.Tag = originalState;
            }
        }

        /// <summary>
        /// Generates a pencil config from current values
        /// </summary>
        private PencilConfig InstancePencilConfig(int pencil)
        {
            // Pencil numbers 1 to 4 map to btnChangeP1 to btnChangeP4, and the config is built
            // from that button's AltTag. An AltTag of "None" marks an empty pencil and returns
            // null. Any other pencil number, such as 0 or 5, also returns null.
            if (pencil == 1)
            {
                if(btnChangeP1.AltTag != "None")
                    return new PencilConfig(btnChangeP1.AltTag);
            }
            else if (pencil == 2)
            {
                if(btnChangeP2.AltTag != "None")
                    return new PencilConfig(btnChangeP2.AltTag);
            }
            else if (pencil == 3)
            {
                if(btnChangeP3.AltTag != "None")
                    return new PencilConfig(btnChangeP3.AltTag);
            }
            else if (pencil == 4)
            {
                if(btnChangeP4.AltTag != "None")
                    return new PencilConfig(btnChangeP4.AltTag);
            }

            return null;
        }

        /// <summary>
        /// Writes the graph's current axis settings and the checkbox or radio-button states into
        /// the given configs, skipping any that are null. Which graph axis feeds which pencil
        /// depends on _mode at the moment of the call.
        /// </summary>
        private void SavePencilConfig(PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3,
                                      PencilConfig pencil4)
        {
            // In Scatter and XYColor, pencil 1 takes the X axis and pencil 2 the Y axis. Frequency
            // filters are saved as 0, and pencil 1's phase flags come from radio buttons.
            if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
            {
                if (pencil1 != null)
                {
                    pencil1.Auto = graphCustomTrendings.XAxisScaleAuto;
                    // With auto scale on, the saved limits are the variable's MinLimit and
                    // MaxLimit from VarsManager, found by the button's AltTag, not the scale on
                    // screen. For example, auto scale with MaxLimit 500 saves 500 even while the
                    // axis shows 0 to 320. With manual scale, the axis values are saved.
                    pencil1.MaxValue = pencil1.Auto ? VarsManager.Instance[btnChangeP1.AltTag].MaxLimit : graphCustomTrendings.XAxisScaleMax;
                    pencil1.MinValue = pencil1.Auto ? VarsManager.Instance[btnChangeP1.AltTag].MinLimit : graphCustomTrendings.XAxisScaleMin;
                    pencil1.FreqFilter = 0;
                    pencil1.AdditionalData.Phase1 = rdbPencil1Ph1.Checked;
                    pencil1.AdditionalData.Phase2 = rdbPencil1Ph2.Checked;
                    pencil1.AdditionalData.Phase3 = rdbPencil1Ph3.Checked;
                    pencil1.AdditionalData.Average = rdbPencil1A.Checked;
                }

                if (pencil2 != null)
                {
                    pencil2.Auto = graphCustomTrendings.YAxisScaleAuto;
                    pencil2.MaxValue = pencil2.Auto ? VarsManager.Instance[btnChangeP2.AltTag].MaxLimit : graphCustomTrendings.YAxisScaleMax;
                    pencil2.MinValue = pencil2.Auto ? VarsManager.Instance[btnChangeP2.AltTag].MinLimit : graphCustomTrendings.YAxisScaleMin;
                    pencil2.FreqFilter = 0;
                }
            }
            else
            {
                // In every other mode, pencil 1 takes the primary Y axis and pencil 2 the second Y
                // axis, along with the graph's frequency filters and the checkbox phase states.
                if (pencil1 != null)
                {
                    pencil1.Auto = graphCustomTrendings.YAxisScaleAuto;
                    pencil1.MaxValue = pencil1.Auto ? VarsManager.Instance[btnChangeP1.AltTag].MaxLimit : graphCustomTrendings.YAxisScaleMax;
                    pencil1.MinValue = pencil1.Auto ? VarsManager.Instance[btnChangeP1.AltTag].MinLimit : graphCustomTrendings.YAxisScaleMin;
                    pencil1.FreqFilter = graphCustomTrendings.YAxisFreqFilter;
                    pencil1.AdditionalData.Phase1 = ckbPencil1Ph1.Checked;
                    pencil1.AdditionalData.Phase2 = ckbPencil1Ph2.Checked;
                    pencil1.AdditionalData.Phase3 = ckbPencil1Ph3.Checked;
                    pencil1.AdditionalData.Average = ckbPencil1A.Checked;
                }

                if (pencil2 != null)
                {
                    pencil2.Auto = graphCustomTrendings.YAxis2ScaleAuto;
                    pencil2.MaxValue = pencil2.Auto ? VarsManager.Instance[btnChangeP2.AltTag].MaxLimit : graphCustomTrendings.YAxis2ScaleMax;
                    pencil2.MinValue = pencil2.Auto ? VarsManager.Instance[btnChangeP2.AltTag].MinLimit : graphCustomTrendings.YAxis2ScaleMin;
                    pencil2.FreqFilter = graphCustomTrendings.YAxis2FreqFilter;
                }
            }

            // Colours always come from the checkboxes' ForeColor, in every mode, even where the
            // phase flags came from radio buttons.
            if (pencil1 != null)
            {
                pencil1.AdditionalData.ColorPhase1 = ckbPencil1Ph1.ForeColor;
                pencil1.AdditionalData.ColorPhase2 = ckbPencil1Ph2.ForeColor;
                pencil1.AdditionalData.ColorPhase3 = ckbPencil1Ph3.ForeColor;
                pencil1.AdditionalData.ColorAverage = ckbPencil1A.ForeColor;
            }

            if (pencil2 != null)
            {
                // Pencil 2's phase flags come from radio buttons only in XYColor; in Scatter they
                // still come from the checkboxes.
                if (_mode == ChartType.XYColor)
                {
                    pencil2.AdditionalData.Phase1 = rdbPencil2Ph1.Checked;
                    pencil2.AdditionalData.Phase2 = rdbPencil2Ph2.Checked;
                    pencil2.AdditionalData.Phase3 = rdbPencil2Ph3.Checked;
                    pencil2.AdditionalData.Average = rdbPencil2A.Checked;
                }
                else
                {
                    pencil2.AdditionalData.Phase1 = ckbPencil2Ph1.Checked;
                    pencil2.AdditionalData.Phase2 = ckbPencil2Ph2.Checked;
                    pencil2.AdditionalData.Phase3 = ckbPencil2Ph3.Checked;
                    pencil2.AdditionalData.Average = ckbPencil2A.Checked;
                }

                pencil2.AdditionalData.ColorPhase1 = ckbPencil2Ph1.ForeColor;
                pencil2.AdditionalData.ColorPhase2 = ckbPencil2Ph2.ForeColor;
                pencil2.AdditionalData.ColorPhase3 = ckbPencil2Ph3.ForeColor;
                pencil2.AdditionalData.ColorAverage = ckbPencil2A.ForeColor;
            }

            if (pencil3 != null)
            {
                // In XYColor, pencil 3 is the Z colour axis: its range and the colours at both
                // ends of the range are saved. In every other mode, it maps to Y2Axis.
                if (_mode == ChartType.XYColor)
                {
                    pencil3.Auto = graphCustomTrendings.ZColorAxisScaleAuto;
                    pencil3.MaxValue = pencil3.Auto ? VarsManager.Instance[btnChangeP3.AltTag].MaxLimit : graphCustomTrendings.ZColorAxisScaleMax;
                    pencil3.MinValue = pencil3.Auto ? VarsManager.Instance[btnChangeP3.AltTag].MinLimit : graphCustomTrendings.ZColorAxisScaleMin;
                    pencil3.FreqFilter = 0;
                    pencil3.AdditionalData.Phase1 = rdbPencil3Ph1.Checked;
                    pencil3.AdditionalData.Phase2 = rdbPencil3Ph2.Checked;
                    pencil3.AdditionalData.Phase3 = rdbPencil3Ph3.Checked;
                    pencil3.AdditionalData.Average = rdbPencil3A.Checked;
                    pencil3.AdditionalData.MinRangeColor = graphCustomTrendings.ZColorAxisScaleMinColor;
                    pencil3.AdditionalData.MaxRangeColor = graphCustomTrendings.ZColorAxisScaleMaxColor;
                }
                else
                {
                    pencil3.Auto = graphCustomTrendings.Y2AxisScaleAuto;
                    pencil3.MaxValue = pencil3.Auto ? VarsManager.Instance[btnChangeP3.AltTag].MaxLimit : graphCustomTrendings.Y2AxisScaleMax;
                    pencil3.MinValue = pencil3.Auto ? VarsManager.Instance[btnChangeP3.AltTag].MinLimit : graphCustomTrendings.Y2AxisScaleMin;
                    // This branch is never reached in XYColor, so the 0 applies only in Scatter.
                    // Other modes save the graph's Y2Axis frequency filter.
                    pencil3.FreqFilter = _mode == ChartType.Scatter || _mode == ChartType.XYColor ? 0
                                           : graphCustomTrendings.Y2AxisFreqFilter;
                    pencil3.AdditionalData.Phase1 = ckbPencil3Ph1.Checked;
                    pencil3.AdditionalData.Phase2 = ckbPencil3Ph2.Checked;
                    pencil3.AdditionalData.Phase3 = ckbPencil3Ph3.Checked;
                    pencil3.AdditionalData.Average = ckbPencil3A.Checked;
                }

                pencil3.AdditionalData.ColorPhase1 = ckbPencil3Ph1.ForeColor;
                pencil3.AdditionalData.ColorPhase2 = ckbPencil3Ph2.ForeColor;
                pencil3.AdditionalData.ColorPhase3 = ckbPencil3Ph3.ForeColor;
                pencil3.AdditionalData.ColorAverage = ckbPencil3A.ForeColor;
            }

            if (pencil4 != null)
            {
                // Pencil 4 maps to Y2Axis2 in every mode. Its frequency filter is saved as 0 in
                // Scatter and XYColor.
                pencil4.Auto = graphCustomTrendings.Y2Axis2ScaleAuto;
                pencil4.MaxValue = pencil4.Auto ? VarsManager.Instance[btnChangeP4.AltTag].MaxLimit : graphCustomTrendings.Y2Axis2ScaleMax;
                pencil4.MinValue = pencil4.Auto ? VarsManager.Instance[btnChangeP4.AltTag].MinLimit : graphCustomTrendings.Y2Axis2ScaleMin;
                pencil4.FreqFilter = _mode == ChartType.Scatter || _mode == ChartType.XYColor ? 0
                                       : graphCustomTrendings.Y2Axis2FreqFilter;
                pencil4.AdditionalData.Phase1 = ckbPencil4Ph1.Checked;
                pencil4.AdditionalData.Phase2 = ckbPencil4Ph2.Checked;
                pencil4.AdditionalData.Phase3 = ckbPencil4Ph3.Checked;
                pencil4.AdditionalData.Average = ckbPencil4A.Checked;
                pencil4.AdditionalData.ColorPhase1 = ckbPencil4Ph1.ForeColor;
                pencil4.AdditionalData.ColorPhase2 = ckbPencil4Ph2.ForeColor;
                pencil4.AdditionalData.ColorPhase3 = ckbPencil4Ph3.ForeColor;
                pencil4.AdditionalData.ColorAverage = ckbPencil4A.ForeColor;
            }
        }
    }
}
