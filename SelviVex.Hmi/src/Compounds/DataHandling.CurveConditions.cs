/*
 * Chooses which curves the DataHandling trend graph shows and saves its chart state.
 * ShowHideCurveA adds or removes an average curve. In histogram mode it computes the per-index
 * mean of three phase series and bins it like phase 1; in other modes it hands the phase keys to
 * the graph. FillSerieY gathers the checked series into three caller-owned dictionaries that share
 * keys. AddConditions, RemoveConditions and UpdateConditions keep lstConditions, the graph's
 * Conditions and the filter timer in step, and each ends with ResetShowCurves(false).
 * InstancePencilConfig and SavePencilConfig create pencil settings and fill them from axis scales
 * and checkbox states.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using ZedGraph;

namespace SelviVex.Hmi.Compounds
{
    public partial class DataHandling : UserControl
    {
        #region Methods
        /// <summary>
        /// Shows/hides the curves for the average.
        /// </summary>
        /// <param name="ckbA">Checkbox of the average curve.</param>
        /// <param name="ckbPh1">Checkbox of the phase 1 curve.</param>
        /// <param name="ckbPh2">Checkbox of the phase 2 curve.</param>
        /// <param name="ckbPh3">Checkbox of the phase 3 curve.</param>
        /// <param name="yAxisName">Y axis name.</param>
        private void ShowHideCurveA(CustomCheckBox ckbA, CustomCheckBox ckbPh1, CustomCheckBox ckbPh2,
                                CustomCheckBox ckbPh3, string yAxisName)
        {
            // In histogram mode the average is computed and binned here; in every other mode the
            // graph builds it from the phase keys.
            if (_mode == ChartType.Histogram)
            {
                // The average is built only when all three phase series are loaded; if any is
                // missing nothing happens, even when the box is unchecked.
                if (SerieCollection.Instance.Contains(ckbPh1.Tag.ToString()) &&
                    SerieCollection.Instance.Contains(ckbPh2.Tag.ToString()) &&
                    SerieCollection.Instance.Contains(ckbPh3.Tag.ToString()))
                {
                    if (ckbA.Checked)
                    {
                        Serie serieP = SerieCollection.Instance[ckbPh1.Tag.ToString()];
                        Serie serieS = SerieCollection.Instance[ckbPh2.Tag.ToString()];
                        Serie serieT = SerieCollection.Instance[ckbPh3.Tag.ToString()];
                        // The name drops the last character of the phase 1 tag and appends "
                        // [Avg]", so "Current1" gives "Current [Avg]". The else branch builds the
                        // same name, and removal depends on the two matching.
                        string avgName = ckbPh1.Tag.ToString().Remove(ckbPh1.Tag.ToString().Length - 1, 1) + " [Avg]";

                        //Creates the average serie
                        Serie serie = new Serie(avgName);
                        //Calculates the average
                        NCalc.Expression expression = new NCalc.Expression("([s1] + [s2] + [s3])/3", NCalc.EvaluateOptions.None);
                        // Count is cut to the shortest series so no index runs past any of them;
                        // lengths 100, 98 and 99 give 98 points.
                        int count = serieP.Items.Length;
                        if (count > serieS.Count) count = serieS.Items.Length;
                        if (count > serieT.Count) count = serieT.Items.Length;

                        for (int index = 0; index < count; index++)
                        {
                            // Each index gets the mean of the three phase samples; 10, 11 and 12
                            // give 11.
                            expression.Parameters["s1"] = serieP[index];
                            expression.Parameters["s2"] = serieS[index];
                            expression.Parameters["s3"] = serieT[index];
                            serie.Add((double)expression.Evaluate());
                        }

                        // The average is binned with phase 1's min, max and bin count, so its bins
                        // line up with the phase histograms.
                        DiscretizedSerie dSerie = new DiscretizedSerie(
                                                serie,
                                                SerieHistCollection.Instance[ckbPh1.Tag.ToString()].MinValue,
                                                SerieHistCollection.Instance[ckbPh1.Tag.ToString()].Maxvalue);

                        // The x values span the same range in the same number of steps, giving one
                        // x per bin of dSerie.
                        AutoSerie xS = new AutoSerie(
                                                SerieHistCollection.Instance[ckbPh1.Tag.ToString()].MinValue,
                                                SerieHistCollection.Instance[ckbPh1.Tag.ToString()].Maxvalue,
                                                SerieHistCollection.Instance[ckbPh1.Tag.ToString()].NumberOfBins);

                        CustomPointPairList points = new CustomPointPairList(xS, dSerie);
                        // The curve is added and then shown under the same name and axis.
                        graphCustomTrendings.AddCurve(avgName, points, ckbA.ForeColor, yAxisName,
                                                      new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName), false, true, true));
                        graphCustomTrendings.ShowCurve(avgName, ckbA.ForeColor, yAxisName);
                    }
                    else
                    {
                        string avgName =
                            ckbPh1.Tag.ToString().Remove(ckbPh1.Tag.ToString().Length - 1, 1) + " [Avg]";
                        // The curve is removed and the view redrawn, so the average disappears at
                        // once.
                        graphCustomTrendings.RemoveCurve(avgName, yAxisName);
                        graphCustomTrendings.UpdateView(true);
                    }
                }
            }
            else
            {
                // Outside histogram mode the average checkbox's own tag is the curve key.
                string keyA = ckbA.Tag.ToString();

                // When the phase 1 checkbox is visible, the average is drawn from the three phase
                // keys. Otherwise keyA names one series that is drawn directly.
                if (ckbPh1.Visible)
                {
                    string[] keys = 
                        {ckbPh1.Tag.ToString(), ckbPh2.Tag.ToString(), ckbPh3.Tag.ToString()};
                    // Highlighting follows the name with " [Avg]", while show and hide use keyA.
                    string keyName = keyA + " [Avg]";

                    if (ckbA.Checked)
                    {
                        // The phase series must be in the graph before ShowCurve is called with
                        // their keys.
                        Util.AddSeriesToGraph(graphCustomTrendings, keys);
                        graphCustomTrendings.ShowCurve(keyA, yAxisName, ckbA.ForeColor,
                            new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName)),
                            keys);

                        // Links the checkbox to the curve name so the graph can highlight that
                        // curve.
                        graphCustomTrendings.AddAutoHighlightControl(ckbA, keyName);
                    }
                    else
                    {
                        // The highlight is cleared before hiding, so no hidden curve stays marked.
                        graphCustomTrendings.HighlightCurveItem(keyName, false);
                        graphCustomTrendings.HideCurve(keyA, yAxisName);
                    }
                }
                else
                {
                    if (ckbA.Checked)
                    {
                        Util.AddSeriesToGraph(graphCustomTrendings, new string[] { keyA });
                        graphCustomTrendings.ShowCurve(keyA, ckbA.ForeColor, yAxisName,
                            new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName)), null);
                        graphCustomTrendings.AddAutoHighlightControl(ckbA, keyA);
                    }
                    else
                    {
                        graphCustomTrendings.HighlightCurveItem(keyA, false);
                        graphCustomTrendings.HideCurve(keyA, yAxisName);
                    }
                }
            }
        }

        /// <summary>
        /// Builds histogram points for a series: x from an AutoSerie over its min, max and bin
        /// count, y from its discretized values. Returns null when the name is not in
        /// SerieHistCollection, so callers must check for null.
        /// </summary>
        public static CustomPointPairList GetHistCurvePoints(string serieName)
        {
            if (SerieHistCollection.Instance.Contains(serieName))
            {
                DiscretizedSerie sH = SerieHistCollection.Instance[serieName];

                AutoSerie xS = new AutoSerie(sH.MinValue, sH.Maxvalue, sH.NumberOfBins);

                return new CustomPointPairList(xS, sH);
            }
            return null;
        }

        /// <summary>
        /// Appends the checked series to three dictionaries under the same key: values, colour and
        /// axis name. Add raises an exception for a key already present, so the same key may be
        /// filled only once per set of dictionaries.
        /// </summary>
        private static void FillSerieY(System.Collections.Generic.IDictionary<string, double[]> serieItems, System.Collections.Generic.IDictionary<string, 
                                       Color> serieColor, System.Collections.Generic.IDictionary<string, string> serieAxis, string axisName, CustomCheckBox ckbPh1, 
                                       CustomCheckBox ckbPh2, CustomCheckBox ckbPh3, CustomCheckBox ckbAvg)
        {
            if (ckbPh1.Visible)
            {
                string[] keys = 
                    {ckbPh1.Tag.ToString(), ckbPh2.Tag.ToString(), ckbPh3.Tag.ToString()};

                if (ckbPh1.Checked)
                {
                    // The series indexer is used without a Contains check, so each checked phase's
                    // tag must already be in SerieCollection.
                    serieItems.Add(keys[0], SerieCollection.Instance[keys[0]].Items);
                    serieColor.Add(keys[0], ckbPh1.ForeColor);
                    serieAxis.Add(keys[0], axisName);
                }
                if (ckbPh2.Checked)
                {
                    serieItems.Add(keys[1], SerieCollection.Instance[keys[1]].Items);
                    serieColor.Add(keys[1], ckbPh2.ForeColor);
                    serieAxis.Add(keys[1], axisName);
                }
                if (ckbPh3.Checked)
                {
                    serieItems.Add(keys[2], SerieCollection.Instance[keys[2]].Items);
                    serieColor.Add(keys[2], ckbPh3.ForeColor);
                    serieAxis.Add(keys[2], axisName);
                }
                if (ckbAvg.Checked)
                {
                    // TrimEnd removes every trailing 1, 2 or 3, so "V1" gives "V [Avg]" and so
                    // does "V31".
                    string key =
                        ckbPh1.Tag.ToString().TrimEnd('1', '2', '3') + " [Avg]";

                    // The average values come from SerieCollection from all three phase keys,
                    // whichever phases are checked.
                    serieItems.Add(key, SerieCollection.Instance.GetAvgItems(keys));
                    serieColor.Add(key, ckbAvg.ForeColor);
                    serieAxis.Add(key, axisName);
                }
            }
            else
            {
                if (ckbAvg.Checked)
                {
                    // With the phase boxes hidden, the average checkbox's tag is the series key
                    // and its items are taken as they are.
                    string key = ckbAvg.Tag.ToString();

                    serieItems.Add(key, SerieCollection.Instance[key].Items);
                    serieColor.Add(key, ckbAvg.ForeColor);
                    serieAxis.Add(key, axisName);
                }
            }
        }

        /// <summary>
        /// Each condition is listed, its variables are loaded into the graph, and it is added to
        /// the graph's Conditions. A path already in the graph or absent from SerieCollection is
        /// skipped without error.
        /// </summary>
        private void AddConditions(System.Collections.ArrayList array)
        {
            foreach (ConditionDesc condition in array)
            {
                lstConditions.Items.Add(condition);

                foreach (string path in condition.VariablePaths)
                {
                    if (!graphCustomTrendings.ContainsSerie(path) && SerieCollection.Instance.Contains(path))
                        graphCustomTrendings.AddSerie(SerieCollection.Instance[path]);
                }
                graphCustomTrendings.Conditions.Add(condition);
            }

            // The filter timer starts once the list holds a condition, and only if it is not
            // already running.
            if (lstConditions.Items.Count > 0 && !tmrUpdateFilteredTrend.Enabled)
                tmrUpdateFilteredTrend.Start();

            // Instance view updates are turned off here and turned back on by RemoveConditions
            // only when the list becomes empty.
            graphCustomTrendings.AllowUpdateInstancesView = false;
            graphCustomTrendings.ResetShowCurves(false);
        }

        /// <summary>
        /// Takes each condition out of both the list and the graph. Once none remain, it stops the
        /// timer and turns instance view updates back on.
        /// </summary>
        private void RemoveConditions(System.Collections.ArrayList array)
        {
            foreach (ConditionDesc condition in array)
            {
                lstConditions.Items.Remove(condition);
                graphCustomTrendings.Conditions.Remove(condition);
            }

            if (lstConditions.Items.Count == 0)
            {
                tmrUpdateFilteredTrend.Stop();
                graphCustomTrendings.AllowUpdateInstancesView = true;
            }

            graphCustomTrendings.ResetShowCurves(false);
        }

        /// <summary>
        /// Rebuilds the graph's conditions from the list. Clearing first stops duplicates from
        /// building up.
        /// </summary>
        private void UpdateConditions()
        {
            graphCustomTrendings.RemoveAllCondition();

            // With filtering unchecked the graph has no conditions, but lstConditions keeps them
            // for later.
            if (chbFiltering.Checked)
            {
                foreach (object item in lstConditions.Items)
                {
                    // Items that are not ConditionDesc become null through "as" and are skipped.
                    ConditionDesc condition = (item as ConditionDesc);

                    if (condition != null)
                        graphCustomTrendings.Conditions.Add(condition);
                }
            }
            graphCustomTrendings.ResetShowCurves(false);
        }

        /// <summary>
        /// Uncheks the checkbox suspending the checked event.
        /// </summary>
        /// <param name="ckb">Checkbox to disable.</param>
        private void Uncheck(CustomCheckBox ckb)
        {
            // Convert.ToInt32 gives 0 for a null Tag, so a null or zero Tag leaves the box
            // untouched. A non-numeric Tag throws.
            int oldval = Convert.ToInt32(ckb.Tag);

            if (oldval != 0)
            {
                // Tag is 0 only while Checked changes and is then restored; per the summary this
                // is what suspends the checked event.
                ckb.Tag = 0;
                ckb.Checked = false;
                ckb.Tag = oldval;
            }
        }

        /// <summary>
        /// Maps pencil 1 to 4 to its change button. It returns null when the button's AltTag is
        /// "None" or the number is out of range.
        /// </summary>
        private PencilConfig InstancePencilConfig(int pencil)
        {
            if (pencil == 1)
            {
                if (btnChangeP1.AltTag != "None")
                    return new PencilConfig(btnChangeP1.AltTag);
            }
            else if (pencil == 2)
            {
                if (btnChangeP2.AltTag != "None")
                    return new PencilConfig(btnChangeP2.AltTag);
            }
            else if (pencil == 3)
            {
                if (btnChangeP3.AltTag != "None")
                    return new PencilConfig(btnChangeP3.AltTag);
            }
            else if (pencil == 4)
            {
                if (btnChangeP4.AltTag != "None")
                    return new PencilConfig(btnChangeP4.AltTag);
            }
            return null;
        }

        /// <summary>
        /// Writes the graph's current scale, filter, phase choices and colours into each non-null
        /// pencil. In Scatter and XYColor, pencils 1 and 2 follow the X and Y axes. In other types
        /// they follow YAxis and YAxis2, and pencils 3 and 4 follow the Y2 axes.
        /// </summary>
        private void SavePencilConfig(ChartType type, PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3, PencilConfig pencil4)
        {
            if (type == ChartType.Scatter || type == ChartType.XYColor)
            {
                if (pencil1 != null)
                {
                    pencil1.Auto = graphCustomTrendings.XAxisScaleAuto;
                    // With Auto on, the limits come from the variable named by AltTag in
                    // VarsManager rather than the graph's current scale, so that name must be
                    // known to VarsManager.
                    pencil1.MaxValue = (pencil1.Auto) ? VarsManager.Instance[btnChangeP1.AltTag].MaxLimit : graphCustomTrendings.XAxisScaleMax;
                    pencil1.MinValue = (pencil1.Auto) ? VarsManager.Instance[btnChangeP1.AltTag].MinLimit : graphCustomTrendings.XAxisScaleMin;
                    // Scatter and XYColor save no frequency filter, so the value is fixed at 0.
                    pencil1.FreqFilter = 0;
                    // These chart types pick phases with radio buttons, so at most one phase flag
                    // is true for pencil 1.
                    pencil1.AdditionalData.Phase1 = rdbPencil1Ph1.Checked;
                    pencil1.AdditionalData.Phase2 = rdbPencil1Ph2.Checked;
                    pencil1.AdditionalData.Phase3 = rdbPencil1Ph3.Checked;
                    pencil1.AdditionalData.Average = rdbPencil1A.Checked;
                }
                if (pencil2 != null)
                {
                    pencil2.Auto = graphCustomTrendings.YAxisScaleAuto;
                    pencil2.MaxValue = (pencil2.Auto) ? VarsManager.Instance[btnChangeP2.AltTag].MaxLimit : graphCustomTrendings.YAxisScaleMax;
                    pencil2.MinValue = (pencil2.Auto) ? VarsManager.Instance[btnChangeP2.AltTag].MinLimit : graphCustomTrendings.YAxisScaleMin;
                    pencil2.FreqFilter = 0;
                }
            }
            else
            {
                if (pencil1 != null)
                {
                    pencil1.Auto = graphCustomTrendings.YAxisScaleAuto;
                    pencil1.MaxValue = (pencil1.Auto) ? VarsManager.Instance[btnChangeP1.AltTag].MaxLimit : graphCustomTrendings.YAxisScaleMax;
                    pencil1.MinValue = (pencil1.Auto) ? VarsManager.Instance[btnChangeP1.AltTag].MinLimit : graphCustomTrendings.YAxisScaleMin;
                    pencil1.FreqFilter = graphCustomTrendings.YAxisFreqFilter;
                    pencil1.AdditionalData.Phase1 = ckbPencil1Ph1.Checked;
                    pencil1.AdditionalData.Phase2 = ckbPencil1Ph2.Checked;
                    pencil1.AdditionalData.Phase3 = ckbPencil1Ph3.Checked;
                    pencil1.AdditionalData.Average = ckbPencil1A.Checked;
                }
                if (pencil2 != null)
                {
                    pencil2.Auto = graphCustomTrendings.YAxis2ScaleAuto;
                    pencil2.MaxValue = (pencil2.Auto) ? VarsManager.Instance[btnChangeP2.AltTag].MaxLimit : graphCustomTrendings.YAxis2ScaleMax;
                    pencil2.MinValue = (pencil2.Auto) ? VarsManager.Instance[btnChangeP2.AltTag].MinLimit : graphCustomTrendings.YAxis2ScaleMin;
                    pencil2.FreqFilter = graphCustomTrendings.YAxis2FreqFilter;
                }
            }
            // Colours always come from the checkbox fore colours, even in chart types where radio
            // buttons chose the phases.
            if (pencil1 != null)
            {
                pencil1.AdditionalData.ColorPhase1 = ckbPencil1Ph1.ForeColor;
                pencil1.AdditionalData.ColorPhase2 = ckbPencil1Ph2.ForeColor;
                pencil1.AdditionalData.ColorPhase3 = ckbPencil1Ph3.ForeColor;
                pencil1.AdditionalData.ColorAverage = ckbPencil1A.ForeColor;
            }
            if (pencil2 != null)
            {
                // Only XYColor takes pencil 2's phases from radio buttons; Scatter and the rest
                // use checkboxes.
                if (type == ChartType.XYColor)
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
            // XYColor ties pencil 3 to the Z colour axis and also saves its min and max range
            // colours.
            if (pencil3 != null)
            {
                if (type == ChartType.XYColor)
                {
                    pencil3.Auto = graphCustomTrendings.ZColorAxisScaleAuto;
                    pencil3.MaxValue = (pencil3.Auto) ? VarsManager.Instance[btnChangeP3.AltTag].MaxLimit : graphCustomTrendings.ZColorAxisScaleMax;
                    pencil3.MinValue = (pencil3.Auto) ? VarsManager.Instance[btnChangeP3.AltTag].MinLimit : graphCustomTrendings.ZColorAxisScaleMin;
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
                    pencil3.MaxValue = (pencil3.Auto) ? VarsManager.Instance[btnChangeP3.AltTag].MaxLimit : graphCustomTrendings.Y2AxisScaleMax;
                    pencil3.MinValue = (pencil3.Auto) ? VarsManager.Instance[btnChangeP3.AltTag].MinLimit : graphCustomTrendings.Y2AxisScaleMin;
                    // This branch never sees XYColor, so only Scatter gets 0. Any other type
                    // stores the Y2 axis filter.
                    pencil3.FreqFilter = ((type == ChartType.Scatter) || (type == ChartType.XYColor)) ? 0 : graphCustomTrendings.Y2AxisFreqFilter;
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
            // Pencil 4 always takes the Y2Axis2 scale. Its filter is 0 in Scatter or XYColor and
            // otherwise comes from that axis.
            if (pencil4 != null)
            {
                pencil4.Auto = graphCustomTrendings.Y2Axis2ScaleAuto;
                pencil4.MaxValue = (pencil4.Auto) ? VarsManager.Instance[btnChangeP4.AltTag].MaxLimit : graphCustomTrendings.Y2Axis2ScaleMax;
                pencil4.MinValue = (pencil4.Auto) ? VarsManager.Instance[btnChangeP4.AltTag].MinLimit : graphCustomTrendings.Y2Axis2ScaleMin;
                pencil4.FreqFilter = ((type == ChartType.Scatter) || (type == ChartType.XYColor)) ?
                    0 : graphCustomTrendings.Y2Axis2FreqFilter;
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
        #endregion

    }
}
