/*
 * Backs the speed-test tabs of the electrode speed test screen: loading a past test window by
 * date, driving the real-time and analysis graphs, and plotting valve response as regulator output
 * paired with electrode speed. The date loader fills the shared speedTestAnalysis_1 composite with
 * times, command, configuration and pencil preferences, then hands it to _workerSpeedTest.
 * UpdateSTAnalysisGraph rebuilds the analysis graph from the DataPackages of speedTestAnalysis_1
 * and speedTestAnalysis_2. UpdateSTValveResponseGraph applies each phase's shift mode from
 * AnalysisPreferences and falls back to last_shift and last_shiftType through RollbackShiftChange
 * when a shift cannot be found. Both redraws capture the zoom state before clearing and restore it
 * afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Model;
using SelviVex.Hmi.Client;
using Kernel.Message;
using SelviVex.Diagnostics;
using System.IO;
using System.Globalization;

namespace SelviVex.Hmi.Screens
{
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        /// <summary>
        /// The keyboard text is expected as "start*seconds". For example, a start time followed by
        /// "*60" gives an EndTime 60 seconds after the start. Any failure while parsing or building
        /// the request lands in the catch at the end, which resets the analysis without showing a
        /// message.
        /// </summary>
        private void btnSTLoadFromDate_Click(object sender, EventArgs e)
        {
            KeyboardResult res = Keyboard.CaptureString();
            try
            {
                if (res.DialogResult == DialogResult.OK)
                {
                    
                    // This check comes before any change to speedTestAnalysis_1, so the composite
                    // handed to a running worker is never rewritten while the test runs.
                    if (_workerSpeedTest.IsBusy)
                    {
                        MessagePopup.Show(Title, Hmi.Properties.Messages.TestInProcess);
                        return;
                    }
                    
                    // picSTStatus_Click sets this flag to true before loading a stored test; a
                    // load by date always clears it.
                    stForceReplace = false;
                    // The flags are taken in phase order Ph1, Ph2, Ph3 and passed as they are into
                    // the test command.
                    bool[] phases = { ckbSpeedTestForPh1.Checked, ckbSpeedTestForPh2.Checked, ckbSpeedTestForPh3.Checked};
                    string dt = res.GetStringValue();
                    // The first part is parsed with the current culture. The second part must fit
                    // an Int16, which caps the duration at 32767 seconds. Text without a '*' makes
                    // dtSplt[1] throw, and that exception is caught below.
                    string[] dtSplt = dt.Split('*');
                    DateTime start = DateTime.Parse(dtSplt[0]);
                    Int16 duration = Convert.ToInt16(dtSplt[1]);
                    // The properties set below are written on whatever object TestAnalysis
                    // returns, and the field keeps that object for later graphing and export.
                    speedTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;
                    // Both bounds are stored in universal time, and EndTime is start plus the
                    // duration. For example, a duration of 120 puts the end two minutes after the
                    // start.
                    speedTestAnalysis_1.Properties["StartTime"] = Util.ToUniversalTime(start);
                    speedTestAnalysis_1.Properties["EndTime"] = Util.ToUniversalTime(start.AddSeconds(duration));
                    speedTestAnalysis_1.Properties["IsValid"] = true;
                    // The name embeds the raw date text. btnSTAnalysisExport_Click later strips
                    // spaces, colons, dots and dashes from it to build the export file name.
                    speedTestAnalysis_1.Properties["TestName"] = Hmi.Properties.Resources.ElectrodeSpeedTest + " from: " + dtSplt[0];
                    speedTestAnalysis_1.Properties["TestType"] = Enum.GetName(typeof(ValveTestType), ValveTestType.SINE);
                    // Remove takes the stored element rather than the key. Removing it before Add
                    // leaves a single current ValveTestCommand entry in the composite.
                    if (speedTestAnalysis_1.ContainsKey("ValveTestCommand"))
                    {
                        speedTestAnalysis_1.Remove(speedTestAnalysis_1["ValveTestCommand"]);
                    }
                    // The command asks for a sine test on the checked phases, with a final
                    // argument of 0.
                    speedTestAnalysis_1.Add("ValveTestCommand", ValveTestCommand.BuildValveTestCommand(ValveTestCommandVerb.Test, phases, ValveTestType.SINE, 0));
                    
                    // A missing configuration throws, but the outer catch swallows it, so the user
                    // only sees that nothing started.
                    Composite config = ModelManager.Instance.GetValue("ElectrodeSpeedTest") as Composite;
                    if (config == null)
                        throw new Exception("Test Analysis error. ElectrodeSpeedTest does not exist in ModelManager.");

                    // The configuration entry is replaced the same way as ValveTestCommand, so
                    // repeated loads do not accumulate entries.
                    if(speedTestAnalysis_1.ContainsKey("Configuration"))
                    {
                        speedTestAnalysis_1.Remove(speedTestAnalysis_1["Configuration"]);
                    }
                    speedTestAnalysis_1.Add("Configuration", config);

                    // The three pencil strings are written back to back with no separator, in the
                    // order speed, position, regulator output.
                    PencilConfig pencilSpeed = new PencilConfig("ElectrodeSpeed");
                    PencilConfig pencilPosition = new PencilConfig("ElectrodePosition");
                    PencilConfig pencilRegOut = new PencilConfig("RegulatorOut");
                    string[] pencilsConfig = { pencilSpeed.ToString(), pencilPosition.ToString(), pencilRegOut.ToString() };
                    // The PencilsConfig entry must already exist in the composite; if it does not,
                    // prefsBin is null and the assignment below throws into the outer catch.
                    Kernel.Message.Binary prefsBin = speedTestAnalysis_1["PencilsConfig"] as Kernel.Message.Binary;
                    MemoryStream stream = new MemoryStream();
                    // Disposing the writer flushes it and closes the MemoryStream. ToArray still
                    // returns the written bytes after the stream is closed.
                    using (StreamWriter writer = new StreamWriter(stream))
                    {
                        foreach (string s in pencilsConfig)
                            writer.Write(s);
                    }
                    prefsBin.Memory = stream.ToArray();
                    // When the client is not connected, the composite is prepared but no worker
                    // run starts and no message is shown.
                    if (WebClient.Instance.Connected)
                    {
                        _workerSpeedTest.RunWorkerAsync(speedTestAnalysis_1);
                    }
                }
            }
            catch
            {
                // On any error the field is reset to the model's analysis object, so the graphs
                // never work from a half-built request.
                speedTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;
            }
        }

        /// <summary>
        /// Passes the new minimum position straight to the permissives panel.
        /// </summary>
        private void btnSpeedTestMinPos_ValueChanged(object sender, EventArgs e)
        {
            pnlSTPermissives.ParamMinPos = btnSpeedTestMinPos.DoubleValue;
        }

        /// <summary>
        /// The UI variant also raises the screen's common data-input handling after updating the
        /// panel.
        /// </summary>
        private void btnSpeedTestMinPos_ValueChangedUI(object sender, EventArgs e)
        {
            btnSpeedTestMinPos_ValueChanged(sender, e);
            DataInput_ValueChangedUI(sender, e);
        }

        /// <summary>
        /// Passes the new maximum position straight to the permissives panel.
        /// </summary>
        private void btnSpeedTestMaxPos_ValueChanged(object sender, EventArgs e)
        {
            pnlSTPermissives.ParamMaxPos = btnSpeedTestMaxPos.DoubleValue;
        }

        private void btnSpeedTestMaxPos_ValueChangedUI(object sender, EventArgs e)
        {
            btnSpeedTestMaxPos_ValueChanged(sender, e);
            DataInput_ValueChangedUI(sender, e);
        }

        /// <summary>
        /// Activates the screen, rebinds its data and refreshes the enabled state of every control
        /// in the setup panel.
        /// </summary>
        private void tbSpeedTest_ImportButtonPressed(object sender, EventArgs e)
        {
            this.Active = true;
            this.BindData();
            BaseScreen.UpdateChildrenControlsState(pnlSetUpSpeedTest);
        }

        /// <summary>
        /// The status icon's Tag holds a stored test composite. Clicking the icon loads that test
        /// with stForceReplace set, switches to the analysis tab, and refreshes the icon against
        /// the start button's state.
        /// </summary>
        private void picSTStatus_Click(object sender, EventArgs e)
        {
            if (picSTStatus.Tag != null)
            {
                Composite cmp = picSTStatus.Tag as Composite;
                stForceReplace = true;
                LoadSpeedTest1Data(cmp);
                this.tabControlTest.SelectedTab = xtraTabPage1;
                this.tabSpeedTest.SelectedTab = tabSTAnalysis;
                UpdateStatusIcon(picSTStatus, btnSpeedTestStart.Enabled);
            }
        }

        /// <summary>
        /// The checkbox Tag names the variable. When checked, the series is added and shown in the
        /// checkbox colour on the named axis, and the checkbox is linked for auto-highlight. When
        /// unchecked, the curve is un-highlighted and hidden but stays in the graph.
        /// </summary>
        private void ShowCurve(CustomZedGraph graph, CustomCheckBox ckb, string axisName)
        {
            string varName = ckb.Tag.ToString();
            if (ckb.Checked)
            {
                Util.AddSeriesToGraph(graph, new string[] { varName });
                graph.ShowCurve(varName, ckb.ForeColor, axisName);
                graph.AddAutoHighlightControl(ckb, varName);
            }
            else
            {
                graph.HighlightCurveItem(varName, false);
                graph.HideCurve(varName);
            }
        }
        /// <summary>
        /// Behaves like the overload above but passes explicit serie properties through to
        /// ShowCurve.
        /// </summary>
        private void ShowCurve(CustomZedGraph graph, CustomCheckBox ckb, string axisName, ChartSerieProperties props)
        {
            string varName = ckb.Tag.ToString();
            if (ckb.Checked)
            {
                Util.AddSeriesToGraph(graph, new string[] { varName });
                graph.ShowCurve(varName, ckb.ForeColor, axisName, props);
                graph.AddAutoHighlightControl(ckb, varName);
            }
            else
            {
                graph.HighlightCurveItem(varName, false);
                graph.HideCurve(varName);
            }
        }

        /// <summary>
        /// These four buttons forward directly to the real-time graph's zoom stack.
        /// graphSpeedTestRT_ZoomStackChanged keeps the unzoom buttons in step with it.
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
        /// Asks for scaling of the real-time graph with all three pencils, whatever the checkbox
        /// states are.
        /// </summary>
        private void btnSTScaling_Click(object sender, EventArgs e)
        {
            PencilConfig speedPencil = new PencilConfig("ElectrodeSpeed");
            PencilConfig posPencil = new PencilConfig("ElectrodePosition");
            PencilConfig regPencil = new PencilConfig("RegulatorOut");
            Util.RequestScaling(graphSpeedTestRT, speedPencil, posPencil, regPencil, null);
        }

        /// <summary>
        /// The unzoom buttons are enabled only while zoomed. When zoomed, the tick format gains
        /// milliseconds, so "HH:mm:ss" becomes "HH:mm:ss.fff". A culture pattern without "ss" is
        /// left unchanged.
        /// </summary>
        private void graphSpeedTestRT_ZoomStackChanged(object sender, EventArgs e)
        {
            this.btnSTUnzoom.Enabled = this.btnSTUnzoomAll.Enabled = graphSpeedTestRT.Zoomed;
            if (graphSpeedTestRT.Zoomed)
                graphSpeedTestRT.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss","ss.fff");
            else
                graphSpeedTestRT.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
        }

        /// <summary>
        /// Exports only when the current analysis has DataPackages. GetAllSeries collects every
        /// series by name, and the file name is the stripped test name. For example, "Speed test
        /// from: 10:15" becomes "Speedtestfrom1015".
        /// </summary>
        private void btnSTAnalysisExport_Click(object sender, EventArgs e)
        {
            if (speedTestAnalysis_1.ContainsKey("DataPackages"))
            {
                // Holding Shift while pressing export asks whether to open the exported file.
                bool askForOpen = Control.ModifierKeys == Keys.Shift;
                Composite pkgs = speedTestAnalysis_1["DataPackages"] as Composite;
                IDictionary<string, double[]> all_series = GetAllSeries(ref pkgs);
                string testName = speedTestAnalysis_1.Properties["TestName"] as string;
                testName = testName.Replace(" ", "").Replace(":", "").Replace(".", "").Replace("-", "");
                Util.ExportTrends(testName, all_series, askForOpen);
            }
        }

        /// <summary>
        /// Any exception is shown in a message box instead of being thrown, so the redraw in
        /// UpdateSTAnalysisGraph carries on after a failed clear.
        /// </summary>
        private void ClearSTAnalysisGraph()
        {
            try
            {
                graphSpeedTestAnalysis.RemoveAll();
            }
            catch (System.Exception exc)
            { 
                MessageBox.Show(exc.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the analysis graph for both tests. Axis scales are saved when the graph is
        /// zoomed or keepZoom is set, but they are written back only when keepZoom is set. A
        /// captured zoom state is restored in either case.
        /// </summary>
        private void UpdateSTAnalysisGraph(bool keepZoom)
        {
            NumericInput[] phShiftValues = new NumericInput[] { btnCustomShiftPh1, btnCustomShiftPh2, btnCustomShiftPh3 };
            double[] yAxis1Scale = new double[2];
            double[] yAxis2Scale = new double[2];
            double[] y2AxisScale = new double[2];
            CustomZedGraph.CustomZoomState zoomState = null;
            if (graphSpeedTestAnalysis.Zoomed || keepZoom)
            {
                zoomState = graphSpeedTestAnalysis.LastZoomState;
                yAxis1Scale[0] = graphSpeedTestAnalysis.YAxisScaleMin;
                yAxis1Scale[1] = graphSpeedTestAnalysis.YAxisScaleMax;
                yAxis2Scale[0] = graphSpeedTestAnalysis.YAxis2ScaleMin;
                yAxis2Scale[1] = graphSpeedTestAnalysis.YAxis2ScaleMax;
                y2AxisScale[0] = graphSpeedTestAnalysis.Y2AxisScaleMin;
                y2AxisScale[1] = graphSpeedTestAnalysis.Y2AxisScaleMax;
            }

            ClearSTAnalysisGraph();

            // Each axis title carries the units when they are known. The title is also stored in
            // speedTestYAxisNames under the checkbox tag, so ShowCurve below finds the axis by
            // that name.
            if (!String.IsNullOrEmpty(stPositionUnits))
            {
                graphSpeedTestAnalysis.YAxis2Name = Hmi.Properties.Resources.ElectrodesPosition + " (" + stPositionUnits + ")";
                speedTestYAxisNames[ckbSTElectPos.Tag.ToString()] = graphSpeedTestAnalysis.YAxis2Name;
            }
            if (!String.IsNullOrEmpty(stSpeedUnits))
            {
                graphSpeedTestAnalysis.YAxisName = Hmi.Properties.Resources.ElectrodesSpeed + " (" + stSpeedUnits + ")";
                speedTestYAxisNames[ckbSTElectSpeed.Tag.ToString()] = graphSpeedTestAnalysis.YAxisName;
            }
            // Each test sits in its own try block, so a failure while building T1 still lets T2 be
            // drawn.
            if (speedTestAnalysis_1 != null)
            {
                try
                {
                    Composite pkgs = speedTestAnalysis_1["DataPackages"] as Composite;
                    if (pkgs != null && pkgs.Count > 0)
                    {
                        // The sampling frequency is passed by ref and may be updated here. The T2
                        // call below can overwrite it again, and btnSTAnalisisScaling_Click uses
                        // the last value.
                        Serie t1_timestamps = GetTimestampSerie(ref pkgs, ref speedTestSamplingFreq);
                        if (t1_timestamps.Count > 0)
                        {
                            graphSpeedTestAnalysis.AddSerie(t1_timestamps);
                            // Both tests reference the X axis through the series named
                            // "Timestamps".
                            graphSpeedTestAnalysis.SetXAxisSerieRef(new string[] { "Timestamps" });
                            // Every measurement and phase pair is added, which gives 3 × 3 = 9
                            // series per test, but only pairs where both checkboxes are checked
                            // are shown. The series id is "T1 " plus the measurement tag and the
                            // phase tag. Its colour comes from colors[measurement, phase], so
                            // speed on phase 3 uses colors[0, 2].
                            CustomCheckBox[] yAxis2Chk = new[] { ckbST_T1_Ph1, ckbST_T1_Ph2, ckbST_T1_Ph3 };
                            CustomCheckBox[] yAXis1Chk = new[] { ckbSTElectSpeed, ckbSTElectPos, ckbSTRegOut };
                            int phIdx = 0, chkIdx = 0;
                            foreach (CustomCheckBox yChk in yAXis1Chk)
                            {
                                string path = "None";
                                phIdx = 0;
                                foreach (CustomCheckBox y2Chk in yAxis2Chk)
                                {
                                    path = yChk.Tag.ToString() + y2Chk.Tag.ToString();
                                    string serieId = "T1 " + path;
                                    Serie ost1_serie = CreateSerie(ref speedTestAnalysis_1, pkgs, serieId);
                                    // Only paths beginning with the speed prefix are shifted. T1
                                    // takes its shift from the phase's custom shift input on
                                    // screen, not from the stored preferences.
                                    if (path.StartsWith("PhysicalFrame.ElectrodeSpeed"))
                                    {
                                        ApplySerieShift(ref ost1_serie, phShiftValues[phIdx].IntValue);
                                    }
                                    graphSpeedTestAnalysis.AddSerie(ost1_serie);
                                    if (y2Chk.Checked && yChk.Checked)
                                    {
                                        graphSpeedTestAnalysis.ShowCurve(serieId, colors[chkIdx, phIdx], speedTestYAxisNames[yChk.Tag as string]);
                                    }
                                    path = VarsManager.Instance.PathToVarId(path);
                                    phIdx += 1;
                                }
                                chkIdx += 1;
                            }
                        }
                    }
                }
                catch(System.Exception exc)
                {
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest", exc, true, true);
                    MessageBox.Show(exc.ToString());
                }
            }
            if (speedTestAnalysis_2 != null)
            {
                try
                {
                    Composite pkgs = speedTestAnalysis_2["DataPackages"] as Composite;
                    if (pkgs != null && pkgs.Count > 0)
                    {
                        Serie t2_timestamps = GetTimestampSerie(ref pkgs, ref speedTestSamplingFreq);
                        if (t2_timestamps.Count > 0)
                        {
                            graphSpeedTestAnalysis.AddSerie(t2_timestamps);
                            graphSpeedTestAnalysis.SetXAxisSerieRef(new string[] { "Timestamps" });
                            CustomCheckBox[] yAxis2Chk = new[] { ckbST_T2_Ph1, ckbST_T2_Ph2, ckbST_T2_Ph3 };
                            CustomCheckBox[] yAXis1Chk = new[] { ckbSTElectSpeed, ckbSTElectPos, ckbSTRegOut };
                            int phIdx = 0, chkIdx = 0;
                            foreach (CustomCheckBox yChk in yAXis1Chk)
                            {
                                string path = "None";
                                phIdx = 0;
                                foreach (CustomCheckBox y2Chk in yAxis2Chk)
                                {
                                    path = yChk.Tag.ToString() + y2Chk.Tag.ToString();
                                    string serieId = "T2 " + path;
                                    Serie os2_serie = CreateSerie(ref speedTestAnalysis_2, pkgs, serieId);
                                    if (path.StartsWith("PhysicalFrame.ElectrodeSpeed"))
                                    {
                                        // T2 takes its shift from its own AnalysisPreferences
                                        // under "ShiftPh" plus the phase tag, and a zero shift is
                                        // skipped.
                                        int shift = (int)Kernel.Message.KernelMessageUtils.GetValue(speedTestAnalysis_2, "AnalysisPreferences.ShiftPh" + y2Chk.Tag.ToString());
                                        if (shift != 0)
                                        {
                                            ApplySerieShift(ref os2_serie, shift);
                                        }
                                    }
                                    graphSpeedTestAnalysis.AddSerie(os2_serie);
                                    if (y2Chk.Checked && yChk.Checked)
                                    {
                                        graphSpeedTestAnalysis.ShowCurve(serieId, colors[chkIdx, phIdx], speedTestYAxisNames[yChk.Tag as string]);
                                        // T2 curves are drawn with lines and symbols, which sets
                                        // them apart from the T1 curves of the same colour.
                                        graphSpeedTestAnalysis.SetCurveRendering(serieId, CurvesRendering.LineAndSymbols);
                                    }
                                    path = VarsManager.Instance.PathToVarId(path);
                                    phIdx++;
                                }
                                chkIdx += 1;
                            }
                        }
                    }
                }
                catch (System.Exception exc)
                {
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest", exc, true, true);
                    MessageBox.Show(exc.ToString());
                }
            }
            
            // The view is restored only after both tests are rebuilt, because the clearing at the
            // start dropped the previous view.
            if (zoomState != null) graphSpeedTestAnalysis.LastZoomState = zoomState;
            if (keepZoom)
            {
                graphSpeedTestAnalysis.YAxisScaleMin = yAxis1Scale[0];
                graphSpeedTestAnalysis.YAxisScaleMax = yAxis1Scale[1];
                graphSpeedTestAnalysis.YAxis2ScaleMin = yAxis2Scale[0];
                graphSpeedTestAnalysis.YAxis2ScaleMax = yAxis2Scale[1];
                graphSpeedTestAnalysis.Y2AxisScaleMin = y2AxisScale[0];
                graphSpeedTestAnalysis.Y2AxisScaleMax = y2AxisScale[1];
            }
            graphSpeedTestAnalysis.UpdateView();
        }

        private void btnSTAnalisisUnzoomAll_Click(object sender, EventArgs e)
        {
            graphSpeedTestAnalysis.UnzoomAll();
        }

        private void btnSTAnalisisUnzoom_Click(object sender, EventArgs e)
        {
            graphSpeedTestAnalysis.Unzoom();
        }

        private void btnSTAnalisisScaling_Click(object sender, EventArgs e)
        {
            PencilConfig speedPencil = new PencilConfig("ElectrodeSpeed");
            PencilConfig posPencil = new PencilConfig("ElectrodePosition");
            PencilConfig regPencil = new PencilConfig("RegulatorOut");
            // Only checked measurements pass their pencil; unchecked ones pass null. The last
            // sampling frequency read from the packages is passed along as well.
            Util.RequestScaling(ChartType.Trend, graphSpeedTestAnalysis, ckbSTElectSpeed.Checked ? speedPencil : null, ckbSTElectPos.Checked ? posPencil : null,
                ckbSTRegOut.Checked ? regPencil : null, null, speedTestSamplingFreq);
        }

        /// <summary>
        /// Mirrors the real-time graph handler: the unzoom buttons follow the zoom state, and
        /// millisecond ticks are shown only while zoomed.
        /// </summary>
        private void graphSpeedTestAnalysis_ZoomStackChanged(object sender, EventArgs e)
        {
            this.btnSTAnalysisUnzoom.Enabled = this.btnSTAnalysisUnzoomAll.Enabled = graphSpeedTestAnalysis.Zoomed;
            if (graphSpeedTestAnalysis.Zoomed)
                graphSpeedTestAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
            else
                graphSpeedTestAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
        }
        /// <summary>
        /// Restores one phase, with ph_idx counted from zero, to the shift it had before a failed
        /// Zero or Peak search. The saved value and type come from last_shift and last_shiftType,
        /// and both the radio buttons and the preferences are reset. For example, ph_idx 1 writes
        /// keys "ShiftPh2" and "ShiftTypePh2".
        /// </summary>
        private void RollbackShiftChange(ref Collection preferences, int ph_idx)
        {
            int phOneBased = ph_idx + 1;
            NumericInput[] phShiftValues = new NumericInput[] { btnCustomShiftPh1, btnCustomShiftPh2, btnCustomShiftPh3 };
            RadioButton[] phShiftZeroRdb = new RadioButton[] { rdbZeroShiftPh1, rdbZeroShiftPh2, rdbZeroShiftPh3 };
            RadioButton[] phShiftPeakRdb = new RadioButton[] { rdbPeakShiftPh1, rdbPeakShiftPh2, rdbPeakShiftPh3 };
            RadioButton[] phShiftCustomRdb = new RadioButton[] { rdbCustomShiftPh1, rdbCustomShiftPh2, rdbCustomShiftPh3 };
            string shift = "ShiftPh" + phOneBased;
            string shiftType = "ShiftTypePh" + phOneBased;

            int oldShift = last_shift[ph_idx];
            string oldShiftType = last_shiftType[ph_idx];
            // Enum.Parse throws when the saved text is not a ShiftType name, and that exception
            // propagates to the caller.
            ShiftType shiftMode = (ShiftType)Enum.Parse(typeof(ShiftType), oldShiftType);
            switch (shiftMode)
            {
                case ShiftType.Zero:
                    phShiftZeroRdb[ph_idx].Checked = true;
                    break;
                case ShiftType.Peak:
                    phShiftPeakRdb[ph_idx].Checked = true;
                    break;
                case ShiftType.Custom:
                    phShiftCustomRdb[ph_idx].Checked = true;
                    break;
            }
            phShiftValues[ph_idx].Value = oldShift;
            // Trimming stays enabled only when the restored shift is zero.
            btnSTTrimT1.Enabled = (oldShift == 0);
            preferences[shiftType] = oldShiftType;
            // The preference takes the control's IntValue after the assignment, so the stored
            // shift matches what the input now shows.
            preferences[shift] = phShiftValues[ph_idx].IntValue;

        }
        /// <summary>
        /// Plots each checked phase as regulator output paired point by point with electrode speed,
        /// for T1 and then T2. The zoom state is captured only when the graph is zoomed and
        /// keepZoom is set.
        /// </summary>
        private void UpdateSTValveResponseGraph(bool keepZoom)
        {
            NumericInput[] phShiftValues = new NumericInput[] { btnCustomShiftPh1, btnCustomShiftPh2, btnCustomShiftPh3 };
            RadioButton[] phShiftZeroRdb = new RadioButton[] { rdbZeroShiftPh1, rdbZeroShiftPh2, rdbZeroShiftPh3 };
            RadioButton[] phShiftPeakRdb = new RadioButton[] { rdbPeakShiftPh1, rdbPeakShiftPh2, rdbPeakShiftPh3 };
            RadioButton[] phShiftCustomRdb = new RadioButton[] { rdbCustomShiftPh1, rdbCustomShiftPh2, rdbCustomShiftPh3 };
            
            // Counts T1 phases whose final shift is non-zero. For example, Ph1 at 0 and Ph2 at 3
            // give 1, which disables btnSTTrimT1.
            int trimCount = 0;
                
            CustomZedGraph.CustomZoomState zoomState = null;
            if (graphSTValveResp.Zoomed)
            {
                if (keepZoom)
                    zoomState = graphSTValveResp.LastZoomState;
            }
            graphSTValveResp.Clear();
            if (!string.IsNullOrEmpty(stSpeedUnits))
                graphSTValveResp.YAxisName = Hmi.Properties.Resources.ElectrodesSpeed + " (" + stSpeedUnits + ")";
            try
            {
                CustomCheckBox[] T1_chks = new[] { ckbSTAnalysisT1Ph1, ckbSTAnalysisT1Ph2, ckbSTAnalysisT1Ph3 };
                if (speedTestAnalysis_1.ContainsKey("DataPackages"))
                {
                    Composite pkgs = speedTestAnalysis_1["DataPackages"] as Composite;
                    if (pkgs != null && pkgs.Count > 0)
                    {
                        int phIndex = 0;
                        foreach (CustomCheckBox chk in T1_chks)
                        {
                            if (chk.Checked)
                            {
                                int T1_phOneBased = phIndex + 1;
                                string T1_variableName = "T1";
                                T1_variableName = T1_variableName.Trim() + "_Ph" + T1_phOneBased;
                                // The regulator output and speed series for the same one-based
                                // phase are read from the same packages, so their points line up
                                // sample for sample.
                                Serie T1_s1_outputs_serie = CreateSerie(ref speedTestAnalysis_1, pkgs, "RegOutputs.RegulatorOutPhase" + T1_phOneBased.ToString());
                                Serie T1_s2_speed_serie = CreateSerie(ref speedTestAnalysis_1, pkgs, "PhysicalFrame.ElectrodeSpeed" + T1_phOneBased.ToString());

                                Collection T1_prefs = speedTestAnalysis_1["AnalysisPreferences"] as Collection;
                                String T1_shift = "ShiftPh" + T1_phOneBased;
                                String T1_shiftType = "ShiftTypePh" + T1_phOneBased;
                                int T1_currentShift = (int)T1_prefs[T1_shift];
                                string T1_currentShiftType = T1_prefs[T1_shiftType] as string;
                                // A stored type that is not a ShiftType name throws outside the
                                // inner try. The outer catch then ends the whole redraw, including
                                // any remaining phases and T2.
                                ShiftType T1_shiftMode = (ShiftType)Enum.Parse(typeof(ShiftType), T1_currentShiftType);
                                try
                                {
                                    bool T1_rolledBack = false;
                                    // Zero and Peak compute the shift from the two series. Custom
                                    // keeps the stored value. Each branch also checks the matching
                                    // radio button, so the screen reflects the stored mode.
                                    switch (T1_shiftMode)
                                    {
                                        case ShiftType.Zero:
                                            phShiftZeroRdb[phIndex].Checked = true;
                                            try
                                            {
                                                T1_currentShift = ZeroShiftSeries(ref T1_s1_outputs_serie, ref T1_s2_speed_serie);
                                                phShiftValues[phIndex].Value = T1_currentShift;
                                                trimCount += T1_currentShift == 0 ? 0 : 1;
                                            }
                                            catch
                                            {
                                                MessagePopup.Show(Hmi.Properties.Resources.NoZeroShiftFound);
                                                RollbackShiftChange(ref T1_prefs, phIndex);
                                                T1_rolledBack = true;
                                                break;
                                            }
                                            break;
                                        case ShiftType.Peak:
                                            phShiftPeakRdb[phIndex].Checked = true;
                                            try
                                            {
                                                T1_currentShift = PeakShiftSeries(ref T1_s1_outputs_serie, ref T1_s2_speed_serie);
                                                phShiftValues[phIndex].Value = T1_currentShift;
                                                trimCount += T1_currentShift == 0 ? 0 : 1;
                                            }
                                            catch
                                            {
                                                MessagePopup.Show(Hmi.Properties.Resources.NoPeakShiftFound);
                                                RollbackShiftChange(ref T1_prefs, phIndex);
                                                T1_rolledBack = true;
                                                break;
                                            }
                                            break;
                                        case ShiftType.Custom:
                                            phShiftCustomRdb[phIndex].Checked = true;
                                            phShiftValues[phIndex].Value = T1_currentShift;
                                            trimCount += T1_currentShift == 0 ? 0 : 1;
                                            break;
                                    }

                                    // Accepted shifts are written back into the preferences, and
                                    // the speed series is moved by that amount before it is paired
                                    // with the outputs.
                                    if (!T1_rolledBack)
                                    {
                                        T1_prefs[T1_shiftType] = T1_currentShiftType;
                                        T1_prefs[T1_shift] = phShiftValues[phIndex].IntValue;
                                        ApplySerieShift(ref T1_s2_speed_serie, (int)T1_prefs[T1_shift]);
                                    }
                                }
                                catch
                                {
                                }

                                CustomPointPairList T1_trList = new CustomPointPairList(T1_s1_outputs_serie, T1_s2_speed_serie);
                                graphSTValveResp.AddCurve(T1_variableName, T1_trList, chk.ForeColor, graphSTValveResp.YAxisName,
                                    new ChartSerieProperties(ZedGraph.SymbolType.Circle, 4, false, false, true));

                            }
                            phIndex++;
                        }
                    }
                    // Trimming is allowed only when every checked T1 phase ended with a zero
                    // shift. This runs only when T1 has DataPackages.
                    btnSTTrimT1.Enabled = (trimCount == 0);
                }
                CustomCheckBox[] T2_chks = new[] { ckbSTAnalysisT2Ph1, ckbSTAnalysisT2Ph2, ckbSTAnalysisT2Ph3 };
                if (speedTestAnalysis_2.ContainsKey("DataPackages"))
                {
                    Composite pkgs = speedTestAnalysis_2["DataPackages"] as Composite;
                    if (pkgs != null && pkgs.Count > 0)
                    {
                        int phIndex = 0;
                        foreach (CustomCheckBox chk in T2_chks)
                        {
                            if (chk.Checked)
                            {
                                int T2_phOneBased = phIndex + 1;
                                string T2_variableName = "T2";
                                T2_variableName = T2_variableName.Trim() + "_Ph" + T2_phOneBased;
                                Serie T2_s1_outputs_serie = CreateSerie(ref speedTestAnalysis_2, pkgs, "RegOutputs.RegulatorOutPhase" + T2_phOneBased.ToString());
                                Serie T2_s2_speed_serie = CreateSerie(ref speedTestAnalysis_2, pkgs, "PhysicalFrame.ElectrodeSpeed" + T2_phOneBased.ToString());

                                Collection T2_prefs = speedTestAnalysis_2["AnalysisPreferences"] as Collection;
                                String T2_shift = "ShiftPh" + T2_phOneBased;
                                String T2_shiftType = "ShiftTypePh" + T2_phOneBased;
                                int T2_currentShift = (int)T2_prefs[T2_shift];
                                string T2_currentShiftType = T2_prefs[T2_shiftType] as string;

                                // T2 applies the stored shift as it is, with no Zero or Peak
                                // search and no change to the controls.
                                ApplySerieShift(ref T2_s2_speed_serie, T2_currentShift);
                                CustomPointPairList T2_trList = new CustomPointPairList(T2_s1_outputs_serie, T2_s2_speed_serie);
                                graphSTValveResp.AddCurve(T2_variableName, T2_trList, chk.ForeColor, graphSTValveResp.YAxisName,
                                    new ChartSerieProperties(ZedGraph.SymbolType.Circle, 4, false, false, true));

                            }
                            phIndex++;
                        }
                    }
                }
            }catch (System.Exception exc)
            {
                // Errors are only logged here, with no message box, unlike the analysis graph.
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest.UpdateValveResponseGraph", exc, true, true);
            }
            // The zoom is restored only when keepZoom was set and the graph was zoomed before
            // clearing.
            if (keepZoom && zoomState != null)
            {
                graphSTValveResp.LastZoomState = zoomState;
            }
            graphSTValveResp.UpdateView();
        }
    }
}
