/*
 * Drives the analysis side of the electrode speed test screen. It turns a typed time window into a
 * test request for the background worker, draws both tests' trends, and draws the valve response
 * scatter (regulator output against electrode speed) with per-phase time shifts. It also keeps
 * zoom, scaling and export buttons in step with the real-time and analysis graphs. State is shared
 * through the speedTestAnalysis_1 and speedTestAnalysis_2 composites, whose DataPackages,
 * AnalysisPreferences and Properties entries are read and written by several methods. The unit
 * strings, the speedTestYAxisNames map, speedTestSamplingFreq and the last_shift and
 * last_shiftType arrays link the graph builders and the rollback helper. Graph rebuilds capture
 * zoom before clearing and add the Timestamps serie before any data serie.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using Syncfusion.Windows.Forms.Grid;
using Kernel.Message;
using Syncfusion.Windows.Forms.Grid.Grouping;
using ZedGraph;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Data.Services;
using SelviVex.Diagnostics;
using System.Collections.Generic;
using SelviVex.Widgets.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

namespace SelviVex.Hmi.Screens
{
    public partial class ElectrodeSpeedTest : BaseScreen, IView
    {

        /// <summary>
        /// Expects keyboard text of the form "start*seconds": the part before '*' is parsed as a
        /// local DateTime, and the part after it as an Int16 count of seconds. For example, a start
        /// followed by "*30" sets EndTime 30 seconds after StartTime. A missing '*', unparsable
        /// text or a duration above 32767 throws, and the catch below resets the analysis.
        /// </summary>
        private void btnSTLoadFromDate_Click(object sender, EventArgs e)
        {
            KeyboardResult keyboard = SelviVex.Widgets.Keyboard.CaptureString();
            try
            {
                if (keyboard.DialogResult == DialogResult.OK)
                {
                    // Checked before any field is touched, so a running test's analysis composite
                    // is not replaced while the worker uses it.
                    if (_workerSpeedTest.IsBusy)
                    {
                        SelviVex.Widgets.MessagePopup.Show(this.Title, Properties.Messages.TestInProcess);
                        return;
                    }
                    // Cleared on this path, whereas picSTStatus_Click sets it to true before
                    // loading a stored test.
                    stForceReplace = false;
                    // Phase flags in Ph1, Ph2, Ph3 order, as
                    // ValveTestCommand.BuildValveTestCommand receives them.
                    bool[] phases = new bool[] 
                    { 
                        ckbSpeedTestForPh1.Checked, 
                        ckbSpeedTestForPh2.Checked, 
                        ckbSpeedTestForPh3.Checked 
                    };
                    string input = keyboard.GetStringValue();
                    string[] dateData = input.Split(new char[] { '*' });
                    // DateTime.Parse uses the current culture, so the typed start must match the
                    // operator's regional format.
                    DateTime StartTime = DateTime.Parse(dateData[0]);
                    Int16 Duration = Convert.ToInt16(dateData[1]);
                    speedTestAnalysis_1 = SelviVex.Model.ElectrodeSpeedTestModel.TestAnalysis;
                    // Both bounds are stored in UTC, and the end is the local start plus Duration
                    // seconds, converted the same way.
                    speedTestAnalysis_1.Properties["StartTime"] = Util.ToUniversalTime(StartTime);
                    speedTestAnalysis_1.Properties["EndTime"] = Util.ToUniversalTime(StartTime.AddSeconds(Duration));
                    speedTestAnalysis_1.Properties["IsValid"] = true;
                    speedTestAnalysis_1.Properties["TestName"] = SelviVex.Hmi.Properties.Resources.ElectrodeSpeedTest + " from: " + dateData[0];
                    speedTestAnalysis_1.Properties["TestType"] = System.Enum.GetName(typeof(SelviVex.Model.ValveTestType), SelviVex.Model.ValveTestType.SINE);
                    // The old entry is removed first, looked up by key but removed by element, so
                    // the new command takes its place under the same key.
                    if (speedTestAnalysis_1.ContainsKey("ValveTestCommand"))
                        speedTestAnalysis_1.Remove(speedTestAnalysis_1["ValveTestCommand"]);
                    speedTestAnalysis_1.Add("ValveTestCommand", ValveTestCommand.BuildValveTestCommand(ValveTestCommandVerb.Test, phases, SelviVex.Model.ValveTestType.SINE, 0));
                    // If the configuration is missing, the exception raised here is swallowed by
                    // the catch below, so the operator sees no message and the analysis is reset.
                    Composite configuration = ModelManager.Instance.GetValue("ElectrodeSpeedTest") as Composite;
                    if (configuration == null)
                        throw new Exception("Test Analysis error. ElectrodeSpeedTest does not exist in ModelManager.");
                    // Replaced the same way as ValveTestCommand, so the analysis carries the
                    // configuration current at request time.
                    if (speedTestAnalysis_1.ContainsKey("Configuration"))
                        speedTestAnalysis_1.Remove(speedTestAnalysis_1["Configuration"]);
                    speedTestAnalysis_1.Add("Configuration", configuration);
                    // The three pencil configurations are written as strings with no separator, in
                    // speed, position, regulator order, into the PencilsConfig binary of the
                    // analysis.
                    PencilConfig electrodeSpeedPencil = new PencilConfig("ElectrodeSpeed");
                    PencilConfig electrodePositionPencil = new PencilConfig("ElectrodePosition");
                    PencilConfig regulatorOutPencil = new PencilConfig("RegulatorOut");
                    string[] graphScaling = new string[3] { electrodeSpeedPencil.ToString(), electrodePositionPencil.ToString(), regulatorOutPencil.ToString() };
                    // PencilsConfig must already exist in the analysis; if it does not, cfg is
                    // null and the assignment below throws into the catch.
                    Kernel.Message.Binary cfg = speedTestAnalysis_1["PencilsConfig"] as Kernel.Message.Binary;
                    MemoryStream binaryStream = new MemoryStream();
                    // Disposing the writer flushes its buffer into the memory stream, and
                    // MemoryStream.ToArray still returns the bytes after the stream is closed.
                    using (StreamWriter sw = new StreamWriter(binaryStream))
                    {
                        foreach (string cfg2Save in graphScaling)
                            sw.Write(cfg2Save);
                    }
                    cfg.Memory = binaryStream.ToArray();
                    // When the client is not connected, the analysis is prepared but no test runs
                    // and nothing is shown to the operator.
                    if (WebClient.Instance.Connected)
                        _workerSpeedTest.RunWorkerAsync(speedTestAnalysis_1);
                }
            }
            catch
            {
                // Any failure in the steps above leaves speedTestAnalysis_1 pointing at the
                // model's TestAnalysis again.
                speedTestAnalysis_1 = SelviVex.Model.ElectrodeSpeedTestModel.TestAnalysis;
            }
        }

        /// <summary>
        /// Pushes the minimum position into the permissives panel so its limit check uses the
        /// current input.
        /// </summary>
        private void btnSpeedTestMinPos_ValueChanged(object sender, EventArgs e)
        {
            pnlSTPermissives.ParamMinPos = btnSpeedTestMinPos.DoubleValue;
        }

        /// <summary>
        /// UI variant: updates the panel first, then runs the shared data-input handling for the
        /// same control.
        /// </summary>
        private void btnSpeedTestMinPos_ValueChangedUI(object sender, EventArgs e)
        {
            this.btnSpeedTestMinPos_ValueChanged(sender, e);
            DataInput_ValueChangedUI(sender, e);
        }

        /// <summary>
        /// Pushes the maximum position into the permissives panel in the same way as the minimum.
        /// </summary>
        private void btnSpeedTestMaxPos_ValueChanged(object sender, EventArgs e)
        {
            pnlSTPermissives.ParamMaxPos = btnSpeedTestMaxPos.DoubleValue;
        }

        private void btnSpeedTestMaxPos_ValueChangedUI(object sender, EventArgs e)
        {
            this.btnSpeedTestMaxPos_ValueChanged(sender, e);
            DataInput_ValueChangedUI(sender, e);

        }

        /// <summary>
        /// Sets Active before BindData, then refreshes the enabled state of the setup panel's child
        /// controls from the newly bound data.
        /// </summary>
        private void tbSpeedTest_ImportButtonPressed(object sender, EventArgs e)
        {
            Active = true;
            this.BindData();
            BaseScreen.UpdateChildrenControlsState(pnlSetUpSpeedTest);
        }

        /// <summary>
        /// The icon's Tag holds the Composite of a stored test, and a null Tag does nothing. The
        /// test is loaded with stForceReplace set, the analysis tab is brought forward, and the
        /// icon is redrawn from the start button's enabled state.
        /// </summary>
        private void picSTStatus_Click(object sender, EventArgs e)
        {
            if (picSTStatus.Tag != null)
            {
                Composite speedTest = picSTStatus.Tag as Composite;
                stForceReplace = true;
                LoadSpeedTest1Data(speedTest);
                tabControlTest.SelectedTabPage = this.xtraTabPage1;
                tabSpeedTest.SelectedTabPage = tabSTAnalysis;
                UpdateStatusIcon(picSTStatus, this.btnSpeedTestStart.Enabled);
            }
        }

        /// <summary>
        /// The checkbox Tag is the serie key. When checked, the serie is ensured on the graph,
        /// shown in the checkbox colour on the named axis, and linked to the checkbox for hover
        /// highlighting. When unchecked, it is unhighlighted before being hidden.
        /// </summary>
        private void ShowCurve(CustomZedGraph graph, CustomCheckBox ckb, string axisName)
        {
            string tag = ckb.Tag.ToString();
            if (ckb.Checked)
            {
                Util.AddSeriesToGraph(graph, new string[] { tag });
                graph.ShowCurve(tag, ckb.ForeColor, axisName);
                graph.AddAutoHighlightControl(ckb, tag);
            }
            else
            {
                graph.HighlightCurveItem(tag, false);
                graph.HideCurve(tag);
            }
        }
        /// <summary>
        /// Same as the overload above, except the given serie properties are passed to ShowCurve.
        /// </summary>
        private void ShowCurve(CustomZedGraph graph, CustomCheckBox ckb, string axisName, ChartSerieProperties props)
        {
            string tag = ckb.Tag.ToString();
            if (ckb.Checked)
            {
                Util.AddSeriesToGraph(graph, new string[] { tag });
                graph.ShowCurve(tag, ckb.ForeColor, axisName, props);
                graph.AddAutoHighlightControl(ckb, tag);
            }
            else
            {
                graph.HighlightCurveItem(tag, false);
                graph.HideCurve(tag);
            }
        }

        /// <summary>
        /// The zoom and unzoom buttons act only on the real-time graph.
        /// </summary>
        private void btnSTZoomH_Click(object sender, EventArgs e)
        {
            graphSpeedTestRT.ZoomHorizontal();
        }

        private void btnSTZoomV_Click(object sender, EventArgs e)
        {
            graphSpeedTestRT.ZoomVertical();
        }

        private void btnSTUnzoom_Click(object sender, EventArgs e)
        {
            graphSpeedTestRT.Unzoom();
        }

        private void btnSTUnzoomAll_Click(object sender, EventArgs e)
        {
            graphSpeedTestRT.UnzoomAll();
        }

        /// <summary>
        /// Sends the three pencil configurations with the real-time graph to the shared scaling
        /// request.
        /// </summary>
        private void btnSTScaling_Click(object sender, EventArgs e)
        {
            PencilConfig electrodeSpeedPencil = new PencilConfig("ElectrodeSpeed");
            PencilConfig electrodePositionPencil = new PencilConfig("ElectrodePosition");
            PencilConfig regulatorOutPencil = new PencilConfig("RegulatorOut");
            Util.RequestScaling(graphSpeedTestRT, electrodeSpeedPencil, electrodePositionPencil, regulatorOutPencil, null);
        }

        /// <summary>
        /// The unzoom buttons are enabled only while a zoom is stacked. Zoomed ticks gain
        /// milliseconds, so a pattern of "HH:mm:ss" becomes "HH:mm:ss.fff", while a pattern without
        /// "ss" stays unchanged.
        /// </summary>
        private void graphSpeedTestRT_ZoomStackChanged(object sender, EventArgs e)
        {
            btnSTUnzoom.Enabled = btnSTUnzoomAll.Enabled = graphSpeedTestRT.Zoomed;
            if (graphSpeedTestRT.Zoomed)
                graphSpeedTestRT.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
            else
                graphSpeedTestRT.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
        }

        /// <summary>
        /// Export only runs once data packages exist. The file name is the test name with spaces,
        /// colons, dots and hyphens removed, so "A-B 1.2: x" becomes "AB12x".
        /// </summary>
        private void btnSTAnalysisExport_Click(object sender, EventArgs e)
        {
            if (speedTestAnalysis_1.ContainsKey("DataPackages"))
            {
                // Holding Shift while clicking export passes askForOpen as true to the export.
                bool askForOpen = ModifierKeys == Keys.Shift;
                var data = speedTestAnalysis_1["DataPackages"] as Composite;
                // Series are keyed by name, and each key maps to the serie's values as doubles.
                IDictionary<string, double[]> series = GetAllSeries(ref data);
                string testName = speedTestAnalysis_1.Properties["TestName"] as string;
                testName = testName.Replace(" ", "").Replace(":", "").Replace(".", "").Replace("-", "");

                Util.ExportTrends(testName, series, askForOpen);
            }
        }

        /// <summary>
        /// RemoveAll failures are shown rather than rethrown, so a rebuild continues onto a graph
        /// that may still hold old series.
        /// </summary>
        private void ClearSTAnalysisGraph()
        {
            try
            {
                graphSpeedTestAnalysis.RemoveAll();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the trend from both tests. When zoomed or asked to keep zoom, the zoom stack
        /// and the ranges of all three Y axes are saved before clearing. The zoom stack is restored
        /// whenever it was saved, but the ranges are restored only when keepZoom is true.
        /// </summary>
        private void UpdateSTAnalysisGraph(bool keepZoom)
        {
            SelviVex.Widgets.Data.NumericInput[] stShiftInputs = new NumericInput[] { btnCustomShiftPh1, btnCustomShiftPh2, btnCustomShiftPh3 };
            double[] paramLeftAxis, paramRightAxis, paramRight2Axis;
            paramLeftAxis = new double[] { 0, 0 };
            paramRightAxis = new double[] { 0, 0 };
            paramRight2Axis = new double[] { 0, 0 };

            CustomZedGraph.CustomZoomState lastZoomState = null;

            if (graphSpeedTestAnalysis.Zoomed || keepZoom)
            {
                lastZoomState = graphSpeedTestAnalysis.LastZoomState;

                paramLeftAxis[0] = graphSpeedTestAnalysis.YAxisScaleMin;
                paramLeftAxis[1] = graphSpeedTestAnalysis.YAxisScaleMax;

                paramRightAxis[0] = graphSpeedTestAnalysis.YAxis2ScaleMin;
                paramRightAxis[1] = graphSpeedTestAnalysis.YAxis2ScaleMax;

                paramRight2Axis[0] = graphSpeedTestAnalysis.Y2AxisScaleMin;
                paramRight2Axis[1] = graphSpeedTestAnalysis.Y2AxisScaleMax;
            }

            this.ClearSTAnalysisGraph();

            // Axis names include units only when they are known. They are stored under the
            // parameter checkbox's Tag so that ShowCurve below can pick the axis by parameter.
            if (!string.IsNullOrEmpty(stPositionUnits))
            {
                graphSpeedTestAnalysis.YAxis2Name = SelviVex.Hmi.Properties.Resources.ElectrodesPosition + " (" + stPositionUnits + ")";
                speedTestYAxisNames[ckbSTElectPos.Tag.ToString()] = graphSpeedTestAnalysis.YAxis2Name;
            }

            if (!string.IsNullOrEmpty(stSpeedUnits))
            {
                graphSpeedTestAnalysis.YAxisName = SelviVex.Hmi.Properties.Resources.ElectrodesSpeed + " (" + stSpeedUnits + ")";
                speedTestYAxisNames[ckbSTElectSpeed.Tag.ToString()] = graphSpeedTestAnalysis.YAxisName;
            }

            if (speedTestAnalysis_1 != null)
            {
                try
                {
                    Composite composite1 = speedTestAnalysis_1["DataPackages"] as Composite;
                    if ((composite1 != null) && (composite1.Count > 0))
                    {
                        // The timestamp serie also sets speedTestSamplingFreq by ref, and
                        // btnSTAnalisisScaling_Click later passes that value on. The serie is
                        // added and made the X reference before any data serie.
                        Serie timestamp = GetTimestampSerie(ref composite1, ref speedTestSamplingFreq);
                        if (timestamp.Count > 0)
                        {
                            graphSpeedTestAnalysis.AddSerie(timestamp);
                            graphSpeedTestAnalysis.SetXAxisSerieRef(new string[] { "Timestamps" });
                            CustomCheckBox[] checkBoxes = new CustomCheckBox[] { ckbST_T1_Ph1, ckbST_T1_Ph2, ckbST_T1_Ph3 };
                            CustomCheckBox[] paramCheckboxes = new CustomCheckBox[] { ckbSTElectSpeed, ckbSTElectPos, ckbSTRegOut };

                            // Builds 3 parameters by 3 phases, 9 series in all, named "T1 " plus
                            // the parameter Tag plus the phase Tag. Every serie is added, but only
                            // those whose parameter and phase boxes are both checked are shown.
                            // The colour comes from colors[paramIdx, i], so position on phase 3
                            // uses colors[1, 2].
                            int i = 0;
                            int paramIdx = 0;
                            foreach (CustomCheckBox cbParam in paramCheckboxes)
                            {
                                string elem1Elem2 = "None";
                                i = 0;
                                foreach (SelviVex.Widgets.CustomCheckBox cb in checkBoxes)
                                {
                                    elem1Elem2 = cbParam.Tag.ToString() + cb.Tag.ToString();
                                    string name2 = "T1 " + elem1Elem2;
                                    Serie serie2 = CreateSerie(ref speedTestAnalysis_1, composite1, name2);
                                    // Only speed series are shifted for test 1, using the
                                    // operator's custom shift input for that phase; position and
                                    // regulator series are left unshifted.
                                    if (elem1Elem2.StartsWith("PhysicalFrame.ElectrodeSpeed"))
                                        ApplySerieShift(ref serie2, stShiftInputs[i].IntValue);

                                    graphSpeedTestAnalysis.AddSerie(serie2);
                                    if (cb.Checked && cbParam.Checked)
                                        graphSpeedTestAnalysis.ShowCurve(name2, colors[paramIdx, i], speedTestYAxisNames[cbParam.Tag as string]);
                                    elem1Elem2 = VarsManager.Instance.PathToVarId(elem1Elem2);
                                    i++;
                                }
                                paramIdx++;
                            }
                        }
                    }
                }
                catch (Exception exp)
                {
                    // A failure is logged as a warning and shown, and test 2 is still drawn
                    // afterwards.
                    Logger.Instance.Publish(SelviVex.Diagnostics.Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest", exp, true, true);
                    MessageBox.Show(exp.ToString());
                }
            }
            // Test 2 follows the same layout as test 1, but its speed shift comes from its own
            // stored preferences, a zero shift is skipped, and shown curves are drawn as lines.
            if (speedTestAnalysis_2 != null)
            {
                try
                {
                    Kernel.Message.Composite composite2 = speedTestAnalysis_2["DataPackages"] as Composite;
                    if ((composite2 != null) && (composite2.Count > 0))
                    {
                        Serie timestamp = GetTimestampSerie(ref composite2, ref speedTestSamplingFreq);
                        if (timestamp.Count > 0)
                        {
                            graphSpeedTestAnalysis.AddSerie(timestamp);
                            graphSpeedTestAnalysis.SetXAxisSerieRef(new string[] { "Timestamps" });

                            CustomCheckBox[] checkBoxes = new CustomCheckBox[] { ckbST_T2_Ph1, ckbST_T2_Ph2, ckbST_T2_Ph3 };
                            CustomCheckBox[] paramCheckboxes = new CustomCheckBox[] { ckbSTElectSpeed, ckbSTElectPos, ckbSTRegOut };

                            int i = 0;
                            int paramIdx = 0;
                            foreach (CustomCheckBox cbParam in paramCheckboxes)
                            {
                                string elem1Elem2 = "None";
                                i = 0;
                                foreach (CustomCheckBox cb in checkBoxes)
                                {
                                    elem1Elem2 = cbParam.Tag.ToString() + cb.Tag.ToString();
                                    string name2 = "T2 " + elem1Elem2;
                                    Serie serie2 = CreateSerie(ref speedTestAnalysis_2, composite2, name2);                                    
                                    if (elem1Elem2.StartsWith("PhysicalFrame.ElectrodeSpeed"))
                                    {
                                        // The key is built from the phase checkbox Tag, so it
                                        // resolves only if that Tag matches the numeric suffix of
                                        // the ShiftPh1 to ShiftPh3 keys used elsewhere.
                                        int shift = (int)Kernel.Message.KernelMessageUtils.GetValue(speedTestAnalysis_2, "AnalysisPreferences.ShiftPh" + cb.Tag.ToString());
                                        if (shift != 0)
                                            ApplySerieShift(ref serie2, shift);
                                    }
                                    graphSpeedTestAnalysis.AddSerie(serie2);
                                    if (cb.Checked && cbParam.Checked)
                                    {
                                        graphSpeedTestAnalysis.ShowCurve(name2, colors[paramIdx, i], speedTestYAxisNames[cbParam.Tag as string]);
                                        graphSpeedTestAnalysis.SetCurveRendering(name2, CurvesRendering.Line);
                                    }
                                    elem1Elem2 = VarsManager.Instance.PathToVarId(elem1Elem2);
                                    i++;
                                }
                                paramIdx++;
                            }
                        }
                    }
                }
                catch (Exception exp)
                {
                    Logger.Instance.Publish(SelviVex.Diagnostics.Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest", exp, true, true);
                    MessageBox.Show(exp.ToString());
                }
            }
            // Restored after both tests are added, because clearing the graph above discarded the
            // zoom stack.
            if (lastZoomState != null)
                graphSpeedTestAnalysis.LastZoomState = lastZoomState;
            // Axis ranges are reapplied only on request, even when a zoom state was captured
            // because the graph was zoomed.
            if (keepZoom)
            {
                graphSpeedTestAnalysis.YAxisScaleMin = paramLeftAxis[0];
                graphSpeedTestAnalysis.YAxisScaleMax = paramLeftAxis[1];

                graphSpeedTestAnalysis.YAxis2ScaleMin = paramRightAxis[0];
                graphSpeedTestAnalysis.YAxis2ScaleMax = paramRightAxis[1];

                graphSpeedTestAnalysis.Y2AxisScaleMin = paramRight2Axis[0];
                graphSpeedTestAnalysis.Y2AxisScaleMax = paramRight2Axis[1];
            }
            // One view refresh after all series, zoom and ranges are in place.
            graphSpeedTestAnalysis.UpdateView();
        }

        /// <summary>
        /// The analysis zoom buttons act only on the analysis graph.
        /// </summary>
        private void btnSTAnalisisUnzoomAll_Click(object sender, EventArgs e)
        {
            graphSpeedTestAnalysis.UnzoomAll();
        }

        private void btnSTAnalisisUnzoom_Click(object sender, EventArgs e)
        {
            graphSpeedTestAnalysis.Unzoom();
        }

        /// <summary>
        /// A pencil is passed only for parameters whose checkbox is checked, and null otherwise.
        /// The sampling frequency is the one set by the last timestamp serie build.
        /// </summary>
        private void btnSTAnalisisScaling_Click(object sender, EventArgs e)
        {
            PencilConfig electrodeSpeedPencil = new PencilConfig("ElectrodeSpeed");
            PencilConfig electrodePositionPencil = new PencilConfig("ElectrodePosition");
            PencilConfig regulatorOutPencil = new PencilConfig("RegulatorOut");
            Util.RequestScaling(ChartType.Trend, graphSpeedTestAnalysis, ckbSTElectSpeed.Checked ? electrodeSpeedPencil : null, ckbSTElectPos.Checked ? electrodePositionPencil : null, ckbSTRegOut.Checked ? regulatorOutPencil : null, null, speedTestSamplingFreq);
        }

        /// <summary>
        /// Same button and tick-format logic as the real-time graph, applied to the analysis graph.
        /// </summary>
        private void graphSpeedTestAnalysis_ZoomStackChanged(object sender, EventArgs e)
        {
            btnSTAnalysisUnzoom.Enabled = btnSTAnalysisUnzoomAll.Enabled = graphSpeedTestAnalysis.Zoomed;
            if (graphSpeedTestAnalysis.Zoomed)
                graphSpeedTestAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
            else
                graphSpeedTestAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
        }

        /// <summary>
        /// Restores one phase (ph_idx 0 to 2) to its last accepted shift: the radio button, the
        /// numeric input and both preference keys. The preference keys use the 1-based number, so
        /// ph_idx 0 writes ShiftPh1 and ShiftTypePh1. Enum.Parse throws if the stored type text is
        /// not a ShiftType name.
        /// </summary>
        private void RollbackShiftChange(ref Collection preferences, int ph_idx)
        {
            int phaseIdx = ph_idx + 1;
            NumericInput[] stShiftInputs = new NumericInput[] { btnCustomShiftPh1, btnCustomShiftPh2, btnCustomShiftPh3 };
            RadioButton[] stShiftZero = new RadioButton[] { rdbZeroShiftPh1, rdbZeroShiftPh2, rdbZeroShiftPh3 };
            RadioButton[] stShiftPeak = new RadioButton[] { rdbPeakShiftPh1, rdbPeakShiftPh2, rdbPeakShiftPh3 };
            RadioButton[] stShiftCustom = new RadioButton[] { rdbCustomShiftPh1, rdbCustomShiftPh2, rdbCustomShiftPh3 };

            string shiftKey = "ShiftPh" + phaseIdx;
            string shiftTypeKey = "ShiftTypePh" + phaseIdx;

            int s = last_shift[ph_idx];
            string s_type = last_shiftType[ph_idx];

            ShiftType shiftType = (ShiftType)Enum.Parse(typeof(ShiftType), s_type);

            switch (shiftType)
            {
                case ShiftType.Zero:
                    stShiftZero[ph_idx].Checked = true;
                    break;
                case ShiftType.Peak:
                    stShiftPeak[ph_idx].Checked = true;
                    break;
                case ShiftType.Custom:
                    stShiftCustom[ph_idx].Checked = true;
                    break;
            }
            stShiftInputs[ph_idx].Value = s;
            // Trim is enabled only when the restored shift is zero, matching the rule in
            // UpdateSTValveResponseGraph.
            this.btnSTTrimT1.Enabled = (s == 0);
            preferences[shiftTypeKey] = s_type;
            // Stores the input's IntValue after assignment rather than s, so the preference
            // matches what the control reports.
            preferences[shiftKey] = stShiftInputs[ph_idx].IntValue;
        }

        /// <summary>
        /// Draws each checked phase as a scatter of regulator output paired with electrode speed.
        /// For test 1, the speed shift is recomputed per phase from its stored shift type. Test 2
        /// applies its stored shift unchanged.
        /// </summary>
        private void UpdateSTValveResponseGraph(bool keepZoom)
        {
            SelviVex.Widgets.Data.NumericInput[] stShiftInputs = new NumericInput[] { btnCustomShiftPh1, btnCustomShiftPh2, btnCustomShiftPh3 };
            RadioButton[] stShiftZero = new RadioButton[] { rdbZeroShiftPh1, rdbZeroShiftPh2, rdbZeroShiftPh3 };
            RadioButton[] stShiftPeak = new RadioButton[] { rdbPeakShiftPh1, rdbPeakShiftPh2, rdbPeakShiftPh3 };
            RadioButton[] stShiftCustom = new RadioButton[] { rdbCustomShiftPh1, rdbCustomShiftPh2, rdbCustomShiftPh3 };

            // Counts test 1 phases whose resulting shift is nonzero. Shifts of 0, 3 and 0 give a
            // count of 1, which disables trimming.
            int shiftsSetWithZero = 0;
            CustomZedGraph.CustomZoomState lastZoomState = null;
            // The zoom is saved only when both zoomed and asked to keep it, because the graph is
            // cleared next.
            if (graphSTValveResp.Zoomed)
            {
                if (keepZoom) lastZoomState = graphSTValveResp.LastZoomState;
            }
            graphSTValveResp.Clear();

            if (!string.IsNullOrEmpty(stSpeedUnits))
                graphSTValveResp.YAxisName = SelviVex.Hmi.Properties.Resources.ElectrodesSpeed + " (" + stSpeedUnits + ")";

            #region Graph for Test 1
            // ph_idx advances for every checkbox, checked or not, so it always matches the phase
            // position and k equals the phase number.
            int ph_idx = 0;
            try
            {
                {
                    SelviVex.Widgets.CustomCheckBox[] checkBoxes = new SelviVex.Widgets.CustomCheckBox[] { ckbSTAnalysisT1Ph1, ckbSTAnalysisT1Ph2, ckbSTAnalysisT1Ph3 };

                    if (speedTestAnalysis_1.ContainsKey("DataPackages"))
                    {
                        Kernel.Message.Composite composite1 = speedTestAnalysis_1["DataPackages"] as Composite;
                        if ((composite1 != null) && (composite1.Count > 0))
                        {
                            foreach (SelviVex.Widgets.CustomCheckBox cb in checkBoxes)
                            {
                                if (cb.Checked)
                                {
                                    #region Calculo de los Shifts
                                    int k = ph_idx + 1;
                                    string shiftTest = "T1";
                                    shiftTest = shiftTest.Trim() + "_Ph" + k;
                                    Serie serieT1Pos = CreateSerie(ref speedTestAnalysis_1, composite1, "RegOutputs.RegulatorOutPhase" + k.ToString());
                                    Serie serieT1Vel = CreateSerie(ref speedTestAnalysis_1, composite1, "PhysicalFrame.ElectrodeSpeed" + k.ToString());
                                    // The preferences collection is modified in place, so accepted
                                    // shifts are stored back into speedTestAnalysis_1.
                                    Collection preferences = speedTestAnalysis_1["AnalysisPreferences"] as Collection;
                                    string shiftKey = "ShiftPh" + k;
                                    string shiftTypeKey = "ShiftTypePh" + k;

                                    int shift = (int)preferences[shiftKey];
                                    string shift_type = preferences[shiftTypeKey] as string;
                                    // Throws if the stored type is not a ShiftType name. The outer
                                    // catch then logs the error and skips the remaining test 1
                                    // phases and all of test 2.
                                    ShiftType shiftType = (ShiftType)Enum.Parse(typeof(ShiftType), shift_type);

                                    try
                                    {
                                        bool shiftFound = true;
                                        switch (shiftType)
                                        {
                                            case ShiftType.Zero:
                                                stShiftZero[ph_idx].Checked = true;
                                                try
                                                {
                                                    // The zero and peak shifts are computed from the
                                                    // regulator and speed series. On failure, the phase
                                                    // is rolled back to its last shift and its speed
                                                    // serie is left unshifted.
                                                    shift = ZeroShiftSeries(ref serieT1Pos, ref serieT1Vel);
                                                    stShiftInputs[ph_idx].Value = shift;
                                                    shiftsSetWithZero += shift == 0 ? 0 : 1;
                                                }
                                                catch
                                                {
                                                    MessagePopup.Show(SelviVex.Hmi.Properties.Resources.NoZeroShiftFound);
                                                    RollbackShiftChange(ref preferences, ph_idx);
                                                    shiftFound = false;
                                                }
                                                break;
                                            case ShiftType.Peak:
                                                stShiftPeak[ph_idx].Checked = true;
                                                try
                                                {
                                                    shift = PeakShiftSeries(ref serieT1Pos, ref serieT1Vel);
                                                    stShiftInputs[ph_idx].Value = shift;
                                                    shiftsSetWithZero += shift == 0 ? 0 : 1;
                                                }
                                                catch
                                                {
                                                    MessagePopup.Show(SelviVex.Hmi.Properties.Resources.NoPeakShiftFound);
                                                    RollbackShiftChange(ref preferences, ph_idx);
                                                    shiftFound = false;
                                                }
                                                break;
                                            case ShiftType.Custom:
                                                stShiftCustom[ph_idx].Checked = true;
                                                // A custom shift uses the stored value as-is, and
                                                // nothing is computed.
                                                stShiftInputs[ph_idx].Value = shift;
                                                shiftsSetWithZero += shift == 0 ? 0 : 1;
                                                break;
                                        }
                                        // The type and shift are written back only when a shift
                                        // was found, and the speed serie is shifted by the stored
                                        // value, which is the input's IntValue.
                                        if (shiftFound)
                                        {
                                            preferences[shiftTypeKey] = shift_type;
                                            preferences[shiftKey] = stShiftInputs[ph_idx].IntValue;
                                            ApplySerieShift(ref serieT1Vel, (int)preferences[shiftKey]);
                                        }
                                    }
                                    catch { }

                                    #endregion
                                    CustomPointPairList list = new CustomPointPairList(serieT1Pos, serieT1Vel);
                                    graphSTValveResp.AddCurve(shiftTest, list, cb.ForeColor, graphSTValveResp.YAxisName, new ChartSerieProperties(SymbolType.Circle, 4, false, false, true));
                                }
                                ph_idx++;
                            }
                        }
                        // The trim button is updated only when test 1 has data packages; otherwise
                        // it keeps its previous state.
                        btnSTTrimT1.Enabled = shiftsSetWithZero == 0;
                    }
                }
                #endregion

                #region Graph for Test 2

                // Test 2 only reads its stored shift. It neither recomputes the shift nor touches
                // the radio buttons or inputs, which reflect test 1.
                ph_idx = 0;
                {
                    SelviVex.Widgets.CustomCheckBox[] checkBoxes = new SelviVex.Widgets.CustomCheckBox[] { ckbSTAnalysisT2Ph1, ckbSTAnalysisT2Ph2, ckbSTAnalysisT2Ph3 };

                    if (speedTestAnalysis_2.ContainsKey("DataPackages"))
                    {
                        Kernel.Message.Composite composite1 = speedTestAnalysis_2["DataPackages"] as Composite;
                        if ((composite1 != null) && (composite1.Count > 0))
                        {
                            foreach (SelviVex.Widgets.CustomCheckBox cb in checkBoxes)
                            {
                                if (cb.Checked)
                                {
                                    #region Calculo del Shift
                                    int k = ph_idx + 1;
                                    string shiftTest = "T2";
                                    shiftTest = shiftTest.Trim() + "_Ph" + k;
                                    Serie serieT2Pos = CreateSerie(ref speedTestAnalysis_2, composite1, "RegOutputs.RegulatorOutPhase" + k.ToString());
                                    Serie serieT2Vel = CreateSerie(ref speedTestAnalysis_2, composite1, "PhysicalFrame.ElectrodeSpeed" + k.ToString());
                                    Collection preferences = speedTestAnalysis_2["AnalysisPreferences"] as Collection;
                                    string shiftKey = "ShiftPh" + k;
                                    string shiftTypeKey = "ShiftTypePh" + k;

                                    int shift = (int)preferences[shiftKey];
                                    string shift_type = preferences[shiftTypeKey] as string;

                                    // Applied even when the shift is zero, unlike the analysis
                                    // graph, which skips a zero shift for test 2.
                                    ApplySerieShift(ref serieT2Vel, shift);
                                    #endregion
                                    CustomPointPairList list = new CustomPointPairList(serieT2Pos, serieT2Vel);
                                    graphSTValveResp.AddCurve(shiftTest, list, cb.ForeColor, graphSTValveResp.YAxisName, new ChartSerieProperties(SymbolType.Circle, 4, false, false, true));
                                }
                                ph_idx++;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                Logger.Instance.Publish(SelviVex.Diagnostics.Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest.UpdateValveResponseGraph", exp, true, true);
            }
            #endregion
            // Only the zoom stack is restored here, because this graph keeps no separate axis
            // ranges.
            if (keepZoom)
            {
                if (lastZoomState != null)
                    graphSTValveResp.LastZoomState = lastZoomState;
            }
            graphSTValveResp.UpdateView();
        }
    }
}
