/*
 * Handles the gain-test part of the electrode speed test screen: it queries a past gain test by a
 * typed date, keeps the position-limit inputs in step with the permissives panel, and redraws
 * three graphs from two analysis composites. A date query fills gainTestAnalysis_1 and hands it to
 * _workerGainTest, while a click on the status picture loads a finished test's composite through
 * LoadGainTest1Data. Each redraw plots series for T1 (gainTestAnalysis_1) and then T2
 * (gainTestAnalysis_2), showing only the phases and variables whose check boxes are ticked. Shared
 * state includes the unit strings gtSpeedUnits and gtPositionUnits, the gainTestYAxisNames map and
 * the colors table. Every graph redraw saves the zoom state before Clear and restores it just
 * before UpdateView, because clearing the graph would otherwise lose it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using SelviVex.LogPackage;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;
using ZedGraph;
using Logger = SelviVex.Diagnostics.Logger;
using Priority = SelviVex.Diagnostics.Priority;
using Resource = SelviVex.Hmi.Properties.Resources;
using Messages = SelviVex.Hmi.Properties.Messages;

namespace SelviVex.Hmi.Screens
{
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        #region Gain Test

        #region Event Handlers & Co  
        /// <summary>
        /// Expects keyboard text of the form "date*seconds", for example "date*30", which makes
        /// EndTime 30 seconds after StartTime. If the text has no '*', the date does not parse, or
        /// the seconds do not fit an Int16, the catch below handles it and nothing is sent.
        /// </summary>
        private void btnGTLoadFromDate_Click(object sender, EventArgs e)
        {
            Widgets.KeyboardResult kr = Widgets.Keyboard.CaptureString();
            try
            {
                if (kr.DialogResult == DialogResult.OK)
                {
                    // The busy check comes before gainTestAnalysis_1 is reassigned, so the
                    // composite a running test uses is not rewritten under it.
                    if (_workerGainTest.IsBusy)
                    {
                        Widgets.MessagePopup.Show(Title, Messages.TestInProcess);
                        return;
                    }
                    // This sets the flag to false; picGTStatus_Click sets it to true before it
                    // loads a stored test with LoadGainTest1Data.
                    gtForceReplace = false;
                    // The order Ph1, Ph2, Ph3 is the phase order handed to BuildValveTestCommand.
                    bool[] phasesList = new bool[] { ckbGainTestForPh1.Checked, ckbGainTestForPh2.Checked, ckbGainTestForPh3.Checked };
                    string startDate = kr.GetStringValue();
                    // Part 0 is the date text and part 1 is the sample length in seconds. With
                    // fewer than two parts, stringData[1] throws and the catch handles it.
                    string[] stringData = startDate.Split('*');

                    DateTime dt = DateTime.Parse(stringData[0]);
                    Int16 sampleTime = Convert.ToInt16(stringData[1]);

                    // The properties below are written onto the object that
                    // ElectrodeSpeedTestModel.TestAnalysis returns, and the same object is sent to
                    // the worker.
                    gainTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;
                    // Both ends are converted with Util.ToUniversalTime. A start of 10:00:00 with
                    // sampleTime 30 gives an EndTime of 10:00:30 before conversion.
                    gainTestAnalysis_1.Properties["StartTime"] = Util.ToUniversalTime(dt);
                    gainTestAnalysis_1.Properties["EndTime"] = Util.ToUniversalTime(dt.AddSeconds(sampleTime));
                    gainTestAnalysis_1.Properties["IsValid"] = true;
                    // The test name contains the date text exactly as typed, not the parsed
                    // DateTime.
                    gainTestAnalysis_1.Properties["TestName"] = String.Concat(Resource.GainTest, " from: ", stringData[0]);
                    gainTestAnalysis_1.Properties["TestType"] = Enum.GetName(typeof(ValveTestType), ValveTestType.GAIN);
                    // Any earlier command entry is removed before Add, so only the command built
                    // from the current phase check boxes stays under this key.
                    if (gainTestAnalysis_1.ContainsKey("ValveTestCommand"))
                    {
                        gainTestAnalysis_1.Remove(gainTestAnalysis_1["ValveTestCommand"]);
                    }
                    gainTestAnalysis_1.Add("ValveTestCommand", ValveTestCommand.BuildValveTestCommand(ValveTestCommandVerb.Test, phasesList, ValveTestType.GAIN, 0));

                    // The configuration comes from the ModelManager entry "GainTest". If that
                    // entry is missing or is not a Composite, the exception thrown here is
                    // swallowed by the catch below.
                    Composite testConfiguration = ModelManager.Instance.GetValue("GainTest") as Composite;
                    if (testConfiguration == null)
                    {
                        throw new Exception("Test Analysis error. GainTest does not exist in ModelManager.");
                    }
                    if (gainTestAnalysis_1.ContainsKey("Configuration"))
                    {
                        gainTestAnalysis_1.Remove(gainTestAnalysis_1["Configuration"]);
                    }
                    gainTestAnalysis_1.Add("Configuration", testConfiguration);

                    // The three pencil configurations are written in the order speed, position,
                    // regulator output.
                    PencilConfig pencilConfigElectSpeed = new PencilConfig("ElectrodeSpeed");
                    PencilConfig pencilConfigElectPos = new PencilConfig("ElectrodePosition");
                    PencilConfig pencilConfigRegOut = new PencilConfig("RegulatorOut");

                    string[] pencils = new string[] { pencilConfigElectSpeed.ToString(), pencilConfigElectPos.ToString(), pencilConfigRegOut.ToString() };
                    Binary pencilsBinary = gainTestAnalysis_1["PencilsConfig"] as Binary;
                    MemoryStream stream = new MemoryStream();
                    // Each pencil string is written straight after the one before, with no
                    // separator. Disposing the writer flushes it into the stream before ToArray
                    // reads the bytes, and a MemoryStream still returns its bytes from ToArray
                    // after it is closed.
                    using (StreamWriter writer = new StreamWriter(stream))
                    {
                        foreach (string pencil in pencils)
                        {
                            writer.Write(pencil);
                        }
                    }
                    // If "PencilsConfig" is missing or is not a Binary, pencilsBinary is null,
                    // this line throws, and the catch below takes over.
                    pencilsBinary.Memory = stream.ToArray();

                    // When there is no connection, the composite is prepared but no query runs and
                    // the user sees no message.
                    if (WebClient.Instance.Connected)
                    {
                        _workerGainTest.RunWorkerAsync(gainTestAnalysis_1);
                    }
                }

            }
            catch
            {
                // Any failure in the handler is swallowed without a message. gainTestAnalysis_1 is
                // simply set back to the model's TestAnalysis.
                gainTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;
                return;
            }

        }

        /// <summary>
        /// Only a click with Shift alone shows or hides the load-from-date button, because the test
        /// is for equality. Shift together with Ctrl or Alt does nothing, and so does a plain
        /// click.
        /// </summary>
        private void lblGT1Name_Click(object sender, EventArgs e)
        {
            if (ModifierKeys == Keys.Shift)
            {
                btnGTLoadFromDate.Visible = !btnGTLoadFromDate.Visible;
            }
        }

        /// <summary>
        /// Copies the minimum position input into the permissives panel.
        /// </summary>
        private void btnGTMinPos_ValueChanged(object sender, EventArgs e)
        {
            pnlGTPermissives.ParamMinPos = btnGTMinPos.DoubleValue;
        }

        /// <summary>
        /// The UI path first updates the panel and then runs the shared DataInputGT_ValueChangedUI
        /// handler.
        /// </summary>
        private void btnGTMinPos_ValueChangedUI(object sender, EventArgs e)
        {
            btnGTMinPos_ValueChanged(sender, e);
            DataInputGT_ValueChangedUI(sender, e);
        }

        /// <summary>
        /// Copies the maximum position input into the permissives panel.
        /// </summary>
        private void btnGTMaxPos_ValueChanged(object sender, EventArgs e)
        {
            pnlGTPermissives.ParamMaxPos = btnGTMaxPos.DoubleValue;
        }

        /// <summary>
        /// Same order as the minimum input: the panel is updated first, then the shared UI handler
        /// runs.
        /// </summary>
        private void btnGTMaxPos_ValueChangedUI(object sender, EventArgs e)
        {
            btnGTMaxPos_ValueChanged(sender, e);
            DataInputGT_ValueChangedUI(sender, e);
        }

        /// <summary>
        /// After an import, the screen is marked active, the data is bound again, and the enabled
        /// state of the controls in the setup panel is refreshed.
        /// </summary>
        private void tbGainTest_ImportButtonPressed(object sender, EventArgs e)
        {
            Active = true;
            BindData();
            UpdateChildrenControlsState(pnlSetUpGainTest);
        }

        /// <summary>
        /// The picture's Tag holds the composite of a test. With no Tag, a click does nothing. If
        /// the Tag is not a Composite, LoadGainTest1Data receives null.
        /// </summary>
        private void picGTStatus_Click(object sender, EventArgs e)
        {
            if (picGTStatus.Tag != null)
            {
                Kernel.Message.Composite state = picGTStatus.Tag as Kernel.Message.Composite;

                gtForceReplace = true;
                LoadGainTest1Data(state);

                // After the data loads, the view switches to the analysis tab, and the status icon
                // is refreshed from whether the start button is enabled.
                tabControlTest.SelectedTab = xtraTabPage2;
                tabGainTest.SelectedTab = this.tabGTAnalysis;
                UpdateStatusIcon(picGTStatus, btnGainTestStart.Enabled);
            }
        }

        /// <summary>
        /// Any exception from RemoveAll is shown in a message box and not passed on, so
        /// UpdateGTAnalysisGraph goes on to rebuild the graph.
        /// </summary>
        private void ClearGTAnalysisGraph()
        {
            try
            {
                graphGainTestAnalysis.RemoveAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the analysis graph from the start every time: it empties it, sets the axis
        /// names from the current units, adds the timestamp and data series of T1 and then T2, and
        /// shows only the curves that are ticked. T1 and T2 each have their own try, so a failure
        /// while plotting T1 is logged and shown, and T2 is still drawn.
        /// </summary>
        private void UpdateGTAnalysisGraph()
        {
            CustomZedGraph.CustomZoomState lastState = null;

            // The zoom is kept only if the graph is zoomed and no reset was asked for.
            // gainTestZoomReset is cleared straight after, so a reset applies to one redraw only.
            if (graphGainTestAnalysis.Zoomed && gainTestZoomReset == false)
            {
                lastState = graphGainTestAnalysis.LastZoomState;
            }
            graphGainTestAnalysis.Clear();
            gainTestZoomReset = false;

            ClearGTAnalysisGraph();

            // Each axis name is also stored in gainTestYAxisNames under its check box's Tag.
            // ShowCurve later uses that key to find the axis for a variable. The regulator-output
            // key is not set here, so it must already be in the map, or ShowCurve's lookup throws
            // into the catch.
            if (!string.IsNullOrEmpty(gtPositionUnits))
            {
                graphGainTestAnalysis.YAxis2Name = string.Concat(Resource.ElectrodesPosition, " (", gtPositionUnits, ")");
                gainTestYAxisNames[ckbGTElectPos.Tag.ToString()] = graphGainTestAnalysis.YAxis2Name;
            }
            if (!string.IsNullOrEmpty(gtSpeedUnits))
            {
                graphGainTestAnalysis.YAxisName = string.Concat(Resource.ElectrodesSpeed, " (", gtSpeedUnits, ")");
                gainTestYAxisNames[ckbGTElectSpeed.Tag.ToString()] = graphGainTestAnalysis.YAxisName;
            }

            if (gainTestAnalysis_1 != null)
            {
                try
                {
                    Kernel.Message.Composite dataPackages = gainTestAnalysis_1["DataPackages"] as Kernel.Message.Composite;

                    if (dataPackages != null && dataPackages.Count > 0)
                    {

                        // gainTestSamplingFreq is passed by ref in both the T1 and T2 blocks. If
                        // GetTimestampSerie changes it, the value left by the T2 call is the one
                        // that stays.
                        Serie timestampsSerie = GetTimestampSerie(ref dataPackages, ref gainTestSamplingFreq);
                        if (timestampsSerie.Count > 0)
                        {
                            // The timestamp series is added first and set as the X reference, so
                            // every data series added afterwards is plotted against it.
                            graphGainTestAnalysis.AddSerie(timestampsSerie);
                            graphGainTestAnalysis.SetXAxisSerieRef(new string[] { "Timestamps" });


                            // The outer loop goes over variables (speed, position, regulator
                            // output) with yAxisIdx, and the inner loop over phases with colorIdx,
                            // so colors acts as a 3×3 table. For example, position on phase 2 uses
                            // colors[1,1].
                            CustomCheckBox[] checkBoxesPhases = new CustomCheckBox[] { ckbGT_T1_Ph1, ckbGT_T1_Ph2, ckbGT_T1_Ph3 };
                            CustomCheckBox[] checkBoxesYaxis = new CustomCheckBox[] { ckbGTElectSpeed, ckbGTElectPos, ckbGTRegOut };
                            int colorIdx = 0;
                            int yAxisIdx = 0;
                            string serieName;
                            string tempo;
                            foreach (CustomCheckBox ckbTempo in checkBoxesYaxis)
                            {
                                tempo = "None";
                                colorIdx = 0;
                                foreach (CustomCheckBox ckb in checkBoxesPhases)
                                {
                                    // A series name is the test prefix, the variable Tag and the
                                    // phase Tag, for example "T1 " followed by the speed tag and
                                    // the phase-1 tag.
                                    tempo = string.Concat(ckbTempo.Tag.ToString(), ckb.Tag.ToString());
                                    serieName = "T1 " + tempo;
                                    // Every variable and phase series is built and added, even
                                    // when unticked. Only the ticked ones are made visible through
                                    // ShowCurve.
                                    Serie serie = CreateSerie(ref gainTestAnalysis_1, dataPackages, serieName);
                                    graphGainTestAnalysis.AddSerie(serie);

                                    if (ckb.Checked && ckbTempo.Checked)
                                    {
                                        graphGainTestAnalysis.ShowCurve(serieName, colors[yAxisIdx, colorIdx], gainTestYAxisNames[ckbTempo.Tag as string]);
                                    }

                                    tempo = VarsManager.Instance.PathToVarId(tempo);
                                    colorIdx++;
                                }
                                yAxisIdx++;
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged at high priority and also shown to the user. Execution
                    // then moves on to the T2 block.
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest.GainTest", ex, true, true);
                    MessageBox.Show(ex.ToString());
                }
            }

            // Mirrors the T1 block but uses the "T2 " prefix and the T2 phase check boxes. Its
            // visible curves are drawn with line and symbols so they stand apart from T1 on the
            // same axes.
            if (gainTestAnalysis_2 != null)
            {
                try
                {
                    Kernel.Message.Composite dataPackages = gainTestAnalysis_2["DataPackages"] as Kernel.Message.Composite;

                    if (dataPackages != null && dataPackages.Count > 0)
                    {

                        Serie timestampsSerie = GetTimestampSerie(ref dataPackages, ref gainTestSamplingFreq);
                        if (timestampsSerie.Count > 0)
                        {
                            graphGainTestAnalysis.AddSerie(timestampsSerie);
                            graphGainTestAnalysis.SetXAxisSerieRef(new string[] { "Timestamps" });


                            CustomCheckBox[] checkBoxesPhases = new CustomCheckBox[] { ckbGT_T2_Ph1, ckbGT_T2_Ph2, ckbGT_T2_Ph3 };
                            CustomCheckBox[] checkBoxesYaxis = new CustomCheckBox[] { ckbGTElectSpeed, ckbGTElectPos, ckbGTRegOut };
                            int colorIdx = 0;
                            int yAxisIdx = 0;
                            string serieName;
                            string tempo;
                            foreach (CustomCheckBox ckbTempo in checkBoxesYaxis)
                            {
                                tempo = "None";
                                colorIdx = 0;
                                foreach (CustomCheckBox ckb in checkBoxesPhases)
                                {
                                    tempo = string.Concat(ckbTempo.Tag.ToString(), ckb.Tag.ToString());
                                    serieName = "T2 " + tempo;
                                    Serie serie = CreateSerie(ref gainTestAnalysis_2, dataPackages, serieName);
                                    graphGainTestAnalysis.AddSerie(serie);

                                    if (ckb.Checked && ckbTempo.Checked)
                                    {
                                        graphGainTestAnalysis.ShowCurve(serieName, colors[yAxisIdx, colorIdx], gainTestYAxisNames[ckbTempo.Tag as string]);
                                        graphGainTestAnalysis.SetCurveRendering(serieName, CurvesRendering.LineAndSymbols);
                                    }

                                    tempo = VarsManager.Instance.PathToVarId(tempo);
                                    colorIdx++;
                                }
                                yAxisIdx++;
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest.GainTest", ex, true, true);
                    MessageBox.Show(ex.ToString());
                }
            }

            // The saved zoom is restored only after all series have been added again, so it
            // applies to the rebuilt graph.
            if (lastState != null)
            {
                graphGainTestAnalysis.LastZoomState = lastState;
            }

            graphGainTestAnalysis.UpdateView();
        }
       
        /// <summary>
        /// Plots XSerie against YSerie from DataPackages.EventLog.ValveResponseData.PhaseN for each
        /// ticked phase of T1 and then T2. The zoom is kept only when the caller passes keepZoom
        /// and the graph is zoomed at that moment.
        /// </summary>
        private void UpdateGTValveResponseGraph(bool keepZoom)
        {
            CustomZedGraph.CustomZoomState lastState = null;
            if (graphGTValveResp.Zoomed)
            {
                if (keepZoom)
                {
                    lastState = graphGTValveResp.LastZoomState;
                }
            }
            graphGTValveResp.Clear();
            if (!string.IsNullOrEmpty(gtSpeedUnits))
            {
                graphGTValveResp.YAxisName = Resource.ElectrodesSpeed + " (" + gtSpeedUnits + ")";
            }
            try
            {
                CustomCheckBox[] checkBoxesPhases = new CustomCheckBox[] { ckbGTAnalysisT1Ph1, ckbGTAnalysisT1Ph2, ckbGTAnalysisT1Ph3 };

                // A test that lacks the valve response path adds no curves for that test, and this
                // is not treated as an error.
                if (KernelMessageUtils.PathExist(gainTestAnalysis_1, "DataPackages.EventLog.ValveResponseData"))
                {
                    Kernel.Message.Composite valveData = (Kernel.Message.Composite)KernelMessageUtils.GetValue(gainTestAnalysis_1, "DataPackages.EventLog.ValveResponseData");
                    
                    int phaseIdx = 0;

                    foreach (CustomCheckBox ckb in checkBoxesPhases)
                    {
                        if (ckb.Checked)
                        {
                            // phaseIdx goes up for every check box, ticked or not, so the third
                            // box always maps to "Phase3".
                            int curentPhase = phaseIdx + 1;
                            string phase = "Phase" + curentPhase;

                            string serieName = "T1_" + phase;
                            string vOutSerieName = "T1_vout_" + phase;
                            string speedSerieName = "T1_speed_" + phase;

                            // If the phase entry is missing or is not a Table, phaseData is null.
                            // The Count access then throws, the exception is logged below, and the
                            // remaining curves are skipped.
                            Table phaseData = valveData[phase] as Table;

                            // The capacity is one more than the number of rows, and one X and one
                            // Y value are added per row.
                            Serie vOutSerie = new Serie(vOutSerieName, phaseData.Count + 1);
                            Serie speedSerie = new Serie(speedSerieName, phaseData.Count + 1);
                            for (int i = 0; i < phaseData.Count; i++)
                            {
                                DataLine dl = phaseData[i];

                                // The (double) casts unbox, so the stored values must be boxed
                                // doubles. A boxed int or float throws InvalidCastException, which
                                // goes to the catch.
                                vOutSerie.Add((double)dl["XSerie"]);
                                speedSerie.Add((double)dl["YSerie"]);
                            }

                            CustomPointPairList valves = new CustomPointPairList(vOutSerie, speedSerie);

                            // The curve takes the colour of its check box's text, so each check
                            // box also serves as the legend entry for its curve.
                            graphGTValveResp.AddCurve(serieName, valves, ckb.ForeColor, graphGTValveResp.YAxisName);
                        }
                        phaseIdx++;
                    }
                }
                
                
                // T2 runs inside the same try as T1, so an exception while plotting T1 also skips
                // every T2 curve.
                CustomCheckBox[] checkBoxesPhases2 = new CustomCheckBox[] { ckbGTAnalysisT2Ph1, ckbGTAnalysisT2Ph2, ckbGTAnalysisT2Ph3 };

                if (KernelMessageUtils.PathExist(gainTestAnalysis_2, "DataPackages.EventLog.ValveResponseData"))
                {
                    Kernel.Message.Composite valveData = (Kernel.Message.Composite)KernelMessageUtils.GetValue(gainTestAnalysis_2, "DataPackages.EventLog.ValveResponseData");

                    int phaseIdx = 0;

                    foreach (CustomCheckBox ckb in checkBoxesPhases2)
                    {
                        if (ckb.Checked)
                        {
                            int curentPhase = phaseIdx + 1;
                            string phase = "Phase" + curentPhase;

                            string serieName = "T2_" + phase;
                            string vOutSerieName = "T2_vout_" + phase;
                            string speedSerieName = "T2_speed_" + phase;

                            Table phaseData = valveData[phase] as Table;

                            Serie vOutSerie = new Serie(vOutSerieName, phaseData.Count + 1);
                            Serie speedSerie = new Serie(speedSerieName, phaseData.Count + 1);
                            for (int i = 0; i < phaseData.Count; i++)
                            {
                                DataLine dl = phaseData[i];

                                vOutSerie.Add((double)dl["XSerie"]);
                                speedSerie.Add((double)dl["YSerie"]);
                            }

                            CustomPointPairList valves = new CustomPointPairList(vOutSerie, speedSerie);

                            graphGTValveResp.AddCurve(serieName, valves, ckb.ForeColor, graphGTValveResp.YAxisName);
                        }
                        phaseIdx++;
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors on this graph are only logged and are not shown in a message box.
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.GainTest.UpdateValveResponseGraph", ex, true, true);
            }

            if (keepZoom && lastState != null)
            {
                graphGTValveResp.LastZoomState = lastState;
            }

            graphGTValveResp.UpdateView();
        }

        /// <summary>
        /// When the toggle button is checked, mouse clicks zoom; when it is unchecked, they pan.
        /// </summary>
        private void btnGTValveRespClickZoom_Click(object sender, EventArgs e)
        {
            CustomButton btn = sender as CustomButton;
            graphGTValveResp.ClickAction = btn.Checked ? ZedGraph.ClickAction.Zoom : ZedGraph.ClickAction.DoPan;
        }

        private void btnGTValveRespUnzoomAll_Click(object sender, EventArgs e)
        {
            graphGTValveResp.UnzoomAll();
        }

        /// <summary>
        /// Unzoom-all is enabled only while the graph has zoom history.
        /// </summary>
        private void graphGTValveResp_ZoomStackChanged(object sender, EventArgs e)
        {
            btnGTValveRespUnzoomAll.Enabled = graphGTValveResp.Zoomed;
        }


        /// <summary>
        /// For each ticked phase, RegulatorResponseSeries produces a regulator-output series and an
        /// error series from the test composite, using ShaperType and HeatStage from
        /// ShaperProfilePreferences. The two series are then paired into one curve. As with the
        /// valve graph, T1 and T2 share one try, and zoom is kept only when asked for.
        /// </summary>
        private void UpdateGTRegulatorResponseGraph(bool keepZoom)
        {
            CustomZedGraph.CustomZoomState lastState = null;
            if (graphGTRegulatorResp.Zoomed)
            {
                if (keepZoom)
                {
                    lastState = graphGTRegulatorResp.LastZoomState;
                }
            }
            graphGTRegulatorResp.Clear();
            if (!string.IsNullOrEmpty(gtSpeedUnits))
            {
                graphGTRegulatorResp.YAxisName = Resource.ElectrodesSpeed + " (" + gtSpeedUnits + ")";
            }
            try
            {
                CustomCheckBox[] checkBoxesPhases = new CustomCheckBox[] { ckbGTAnalysisT1Ph1, ckbGTAnalysisT1Ph2, ckbGTAnalysisT1Ph3 };
                
                // A test with no ShaperProfilePreferences adds no curves for that test.
                if (KernelMessageUtils.PathExist(gainTestAnalysis_1, "ShaperProfilePreferences"))
                {
                    Composite oShaperPreferences = gainTestAnalysis_1["ShaperProfilePreferences"] as Composite;

                    int phaseIdx = 0;

                    foreach (CustomCheckBox ckb in checkBoxesPhases)
                    {
                        if (ckb.Checked)
                        {
                            int curentPhase = phaseIdx + 1;
                            string phase = "Phase" + curentPhase;

                            string serieName = "T1_" + phase;

                            // Shaper type and heat stage are read again on each ticked phase, but
                            // they come from the same preferences, so every phase of one test uses
                            // the same values.
                            string sShaperType = oShaperPreferences.Properties["ShaperType"] as string;
                            HeatStage heatStage = (HeatStage)oShaperPreferences.Properties["HeatStage"];
                            Serie regOutSerie;
                            Serie errSerie;
                            // The phase number 1 to 3 is cast straight to RegulatorPhase.
                            RegulatorResponseSeries(gainTestAnalysis_1, sShaperType, heatStage, (RegulatorPhase)curentPhase,
                                out regOutSerie, out errSerie);

                            CustomPointPairList regOutVsErr = new CustomPointPairList(regOutSerie, errSerie);
                            // Every regulator curve is given the same series properties, including
                            // _errorMaxValue, so T1 and T2 curves differ only by colour and name.
                            graphGTRegulatorResp.AddCurve(serieName, regOutVsErr, ckb.ForeColor, graphGTRegulatorResp.YAxisName, new ChartSerieProperties((SymbolType)13, _errorMaxValue, true, true, false));
                        }
                        phaseIdx++;
                    }
                }
                // As on the valve graph, the T2 curves are lost whenever the T1 block throws.
                CustomCheckBox[] checkBoxesPhases2 = new CustomCheckBox[] { ckbGTAnalysisT2Ph1, ckbGTAnalysisT2Ph2, ckbGTAnalysisT2Ph3 };

                if (KernelMessageUtils.PathExist(gainTestAnalysis_2, "ShaperProfilePreferences"))
                {
                    Composite oShaperPreferences = gainTestAnalysis_2["ShaperProfilePreferences"] as Composite;

                    int phaseIdx = 0;

                    foreach (CustomCheckBox ckb in checkBoxesPhases2)
                    {
                        if (ckb.Checked)
                        {
                            int curentPhase = phaseIdx + 1;
                            string phase = "Phase" + curentPhase;

                            string serieName = "T2_" + phase;

                            string sShaperType = oShaperPreferences.Properties["ShaperType"] as string;
                            HeatStage heatStage = (HeatStage)oShaperPreferences.Properties["HeatStage"];
                            Serie regOutSerie;
                            Serie errSerie;
                            RegulatorResponseSeries(gainTestAnalysis_2, sShaperType, heatStage, (RegulatorPhase)curentPhase,
                                out regOutSerie, out errSerie);

                            CustomPointPairList regOutVsErr = new CustomPointPairList(regOutSerie, errSerie);
                            graphGTRegulatorResp.AddCurve(serieName, regOutVsErr, ckb.ForeColor, graphGTRegulatorResp.YAxisName, new ChartSerieProperties((SymbolType)13, _errorMaxValue, true, true, false));
                        }
                        phaseIdx++;
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are only logged, with a source name of their own for this graph.
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.GainTest.UpdateRegulatorResponseGraph", ex, true, true);
            }

            if (keepZoom && lastState != null)
            {
                graphGTRegulatorResp.LastZoomState = lastState;
            }

            graphGTRegulatorResp.UpdateView();
        }

        /// <summary>
        /// Sets click behaviour the same way as the valve graph's zoom toggle: zoom when checked,
        /// pan otherwise.
        /// </summary>
        private void btnGTRegulatorRespClickZoom_Click(object sender, EventArgs e)
        {
            CustomButton btn = sender as CustomButton;
            graphGTRegulatorResp.ClickAction = btn.Checked ? ZedGraph.ClickAction.Zoom : ZedGraph.ClickAction.DoPan;
        }

        private void btnGTRegulatorRespUnzoomAll_Click(object sender, EventArgs e)
        {
            graphGTRegulatorResp.UnzoomAll();
        }

        /// <summary>
        /// Keeps the regulator graph's unzoom-all button enabled only while the graph is zoomed.
        /// </summary>
        private void graphGTRegulatorResp_ZoomStackChanged(object sender, EventArgs e)
        {
            btnGTRegRespUnzoomAll.Enabled = graphGTRegulatorResp.Zoomed;
        }

        #endregion


        #endregion

    }
}
