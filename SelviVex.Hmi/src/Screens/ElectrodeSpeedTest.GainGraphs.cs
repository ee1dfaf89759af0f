/*
 * Handles the gain-test and valve-test parts of the electrode speed test screen. It forwards
 * gain-test position inputs to the permissive panel and to the shared input handler, and loads a
 * stored gain test result. It then draws three gain-test graphs from gainTestAnalysis_1 and
 * gainTestAnalysis_2, whose curves are labelled T1 and T2. Each graph refresh follows one order:
 * capture zoom, clear, set axis titles from gtPositionUnits and gtSpeedUnits, rebuild curves for
 * the checked boxes, restore zoom, then UpdateView. InitValveTestTab gives the real-time and
 * analysis valve test graphs the same four fixed-range Y axes, taken from the VarsManager limits.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using Kernel.Message;

using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Screens;
using SelviVex.Hmi.Client;
using SelviVex.LogPackage;


namespace SelviVex.Hmi.Screens
{
    public partial class ElectrodeSpeedTest : BaseScreen, IView
    {
        /// <summary>
        /// Runs the plain min-position handler before DataInputGT_ValueChangedUI, so whatever the
        /// plain handler stores is in place when the shared gain-test handler runs.
        /// </summary>
        private void btnGTMinPos_ValueChangedUI(object sender, System.EventArgs e)
{
btnGTMinPos_ValueChanged(sender, e);
DataInputGT_ValueChangedUI(sender, e);
}
/// <summary>
/// Copies the new maximum into pnlGTPermissives.ParamMaxPos and does nothing else; the UI variant
/// below calls it and then adds the shared input handling.
/// </summary>
private void btnGTMaxPos_ValueChanged(object sender, System.EventArgs e)
{
                pnlGTPermissives.ParamMaxPos = btnGTMaxPos.DoubleValue;
            }

            /// <summary>
            /// Same order as the min-position handler: the permissive panel gets the value first,
            /// then the shared gain-test handler runs.
            /// </summary>
            private void btnGTMaxPos_ValueChangedUI(object sender, System.EventArgs e)
{
btnGTMaxPos_ValueChanged(sender, e);
DataInputGT_ValueChangedUI(sender, e);
}


        #region UI GainTest

        /// <summary>
        /// Sets Active before BindData, so binding runs with the screen already active, and only
        /// then refreshes the state of the controls inside pnlSetUpGainTest.
        /// </summary>
        private void tbGainTest_ImportButtonPressed(object sender, EventArgs e)
        {
            Active = true;
            BindData();
            UpdateChildrenControlsState(pnlSetUpGainTest);
        }

        /// <summary>
        /// The status picture's Tag carries a stored gain test result; with no Tag the click does
        /// nothing, and a Tag of another type reaches LoadGainTest1Data as null through the as
        /// cast.
        /// </summary>
        private void picGTStatus_Click(object sender, EventArgs e)
        {
            if (picGTStatus.Tag != null)
            {
                Composite gt1 = picGTStatus.Tag as Composite;
                // Set before the load call so LoadGainTest1Data sees the forced-replace request
                // for this load.
                gtForceReplace = true;
                LoadGainTest1Data(gt1);
                // After loading, the view moves to the second test tab and its analysis page, and
                // the status icon is redrawn from whether the start button is enabled.
                tabControlTest.SelectedTabPage = this.xtraTabPage2;
                tabGainTest.SelectedTabPage = this.tabGTAnalysis;
                UpdateStatusIcon(this.picGTStatus, btnGainTestStart.Enabled);
            }
        }

        /// <summary>
        /// Errors from RemoveAll are shown in a message box and not rethrown, so the caller always
        /// carries on with the rebuild.
        /// </summary>
        private void ClearGTAnalysisGraph()
        {
            try
            {
                graphGainTestAnalysis.RemoveAll();
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }

        }

        /// <summary>
        /// Rebuilds the gain test analysis graph from both shaper results, T1 curves first and then
        /// T2 curves on the same axes.
        /// </summary>
        private void UpdateGTAnalysisGraph()
        {
            // Zoom is captured before the graph is cleared and restored after all series are
            // rebuilt, so a data refresh keeps the operator's view. A pending zoom reset from
            // gainTestZoomReset skips the capture, and the flag is consumed below either way.
            CustomZedGraph.CustomZoomState currZoomState = null;

            // Save last zoom if needed
            if (graphGainTestAnalysis.Zoomed && !gainTestZoomReset)
            {
                currZoomState = graphGainTestAnalysis.LastZoomState;
            }
            graphGainTestAnalysis.Clear();

            gainTestZoomReset = false;

            // Clear any graph previous data to prevent crashes
            ClearGTAnalysisGraph();

            // Axis titles change only when units are known. gainTestYAxisNames maps a variable
            // checkbox Tag to its axis title, so the ShowCurve calls below place each curve on the
            // axis of its variable. Only the position and speed entries are refreshed here; the
            // regulator-output entry keeps whatever title it already holds.
            if (!string.IsNullOrEmpty(gtPositionUnits))
            {
                graphGainTestAnalysis.YAxis2Name = Properties.Resources.ElectrodesPosition + " (" + gtPositionUnits + ")";
                gainTestYAxisNames[ckbGTElectPos.Tag.ToString()] = graphGainTestAnalysis.YAxis2Name;
            }
            if (!string.IsNullOrEmpty(gtSpeedUnits))
            {
                graphGainTestAnalysis.YAxisName = Properties.Resources.ElectrodesSpeed + " (" + gtSpeedUnits + ")";
                gainTestYAxisNames[ckbGTElectSpeed.Tag.ToString()] = graphGainTestAnalysis.YAxisName;
            }

            #region Shaper 1
            if (gainTestAnalysis_1 != null)
            {
                try
                {
                    // The as cast yields null when DataPackages is missing or is not a Composite,
                    // and the check below then skips shaper 1 entirely.
                    Composite GainTest1_dataPackages = gainTestAnalysis_1["DataPackages"] as Composite;

                    if (GainTest1_dataPackages != null && GainTest1_dataPackages.Count > 0)
                    {
                        //Series
                        Serie timestampsSquence = GetTimestampSerie( ref GainTest1_dataPackages, ref gainTestSamplingFreq);

                        // GT -> Loaded tab graph -> Time series
                        if (timestampsSquence.Count > 0)
                        {
                            // The timestamp series is added first and made the X reference, so
                            // every series added after it is plotted against this time axis.
                            // gainTestSamplingFreq is passed by ref, so both shapers share it and
                            // the shaper 2 call sees whatever the shaper 1 call left in it.
                            graphGainTestAnalysis.AddSerie(timestampsSquence);
                            graphGainTestAnalysis.SetXAxisSerieRef("Timestamps");

                            // Array order sets the colour index: variables pick the row (vIdx) of
                            // colors and phases pick the column (idx). For example, ckbGTElectPos
                            // (vIdx 1) with ckbGT_T1_Ph3 (idx 2) gives colors[1,2] and a curve
                            // named "T1 " plus the position tag plus the phase-3 tag.
                            CustomCheckBox[] phases = new CustomCheckBox[] { ckbGT_T1_Ph1, ckbGT_T1_Ph2, ckbGT_T1_Ph3 };

                            CustomCheckBox[] variables = new CustomCheckBox[] { ckbGTElectSpeed, ckbGTElectPos, ckbGTRegOut };
                            int idx = 0;
                            int vIdx = 0;
                            string tag = "None";
                            foreach (CustomCheckBox variable in variables)
                            {
                                // Both counters are reset per variable, so idx always runs 0 to 2
                                // within each row.
                                tag = "None";
                                idx = 0;
                                foreach (CustomCheckBox phase in phases)
                                {
                                    tag = variable.Tag.ToString() + phase.Tag.ToString();
                                    string name = "T1 " + tag;
                                    // All nine variable/phase series are built and added whatever
                                    // the checkboxes say. Only pairs whose phase box and variable
                                    // box are both checked get a ShowCurve call, which gives them
                                    // a colour and an axis.
                                    Serie s = CreateSerie(ref gainTestAnalysis_1, GainTest1_dataPackages, name);
                                    graphGainTestAnalysis.AddSerie(s);
                                    if (phase.Checked && variable.Checked)
                                        graphGainTestAnalysis.ShowCurve(name, colors[vIdx, idx], gainTestYAxisNames[variable.Tag as string]);

                                    tag = VarsManager.Instance.PathToVarId(tag);
                                    ++idx;
                                }
                                ++vIdx;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure while building shaper 1 is logged at high priority and shown.
                    // Shaper 2 has its own try block, so it is still drawn.
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest.GainTest", ex, true, true);
                    MessageBox.Show(ex.ToString());
                }
            }
            #endregion

            #region Shaper 2

            // Mirrors the shaper 1 block but reads gainTestAnalysis_2, uses the T2 phase boxes and
            // names curves with "T2 ".
            if (gainTestAnalysis_2 != null)
            {
                try
                {
                    Composite GainTest2_dataPackages = gainTestAnalysis_2["DataPackages"] as Composite;

                    if (GainTest2_dataPackages != null && GainTest2_dataPackages.Count > 0)
                    {
                        // Receives the sampling frequency that the shaper 1 call may already have
                        // changed through the shared ref argument.
                        Serie timestampsSquence = GetTimestampSerie( ref GainTest2_dataPackages, ref gainTestSamplingFreq);

                        // GT -> Loaded tab graph -> Time series
                        if (timestampsSquence.Count > 0)
                        {
                            // Adds a second timestamp series and sets the X reference again. When
                            // both shapers have data, the reference is set twice by name.
                            graphGainTestAnalysis.AddSerie(timestampsSquence);
                            graphGainTestAnalysis.SetXAxisSerieRef("Timestamps");


                            // Only the phase boxes are per shaper. The variable boxes are the same
                            // three used for T1, so one variable box controls both shapers' curves
                            // of that variable.
                            CustomCheckBox[] phases = new CustomCheckBox[] { ckbGT_T2_Ph1, ckbGT_T2_Ph2, ckbGT_T2_Ph3 };

                            CustomCheckBox[] variables = new CustomCheckBox[] { ckbGTElectSpeed, ckbGTElectPos, ckbGTRegOut };
                            int idx = 0;
                            int vIdx = 0;
                            string tag = "None";
                            foreach (CustomCheckBox variable in variables)
                            {
                                tag = "None";
                                idx = 0;
                                foreach (CustomCheckBox phase in phases)
                                {
                                    tag = variable.Tag.ToString() + phase.Tag.ToString();
                                    string name = "T2 " + tag;

                                    Serie s = CreateSerie(ref gainTestAnalysis_2, GainTest2_dataPackages, name);
                                    graphGainTestAnalysis.AddSerie(s);
                                    if (phase.Checked && variable.Checked)
                                    {
                                        // T2 curves draw from the same colour table cell as the
                                        // matching T1 curve. Symbol rendering is therefore what
                                        // tells a T2 curve from its T1 counterpart, which keeps
                                        // the default rendering.
                                        graphGainTestAnalysis.ShowCurve(name, colors[vIdx, idx], gainTestYAxisNames[variable.Tag as string]);
                                        graphGainTestAnalysis.SetCurveRendering(name, CurvesRendering.Symbols);
                                    }
                                    tag = VarsManager.Instance.PathToVarId(tag);
                                    ++idx;
                                }
                                ++vIdx;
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
            #endregion

            //Return Zoom to previous level
            if (currZoomState != null)
            {
                // Restored only after every series is back in the graph, so the saved zoom applies
                // to the rebuilt curves; it stays null when the graph was not zoomed or a reset
                // was pending.
                graphGainTestAnalysis.LastZoomState = currZoomState;
            }

            // A single UpdateView at the end redraws once for both shapers, even when one of them
            // failed.
            graphGainTestAnalysis.UpdateView();
        }

        /// <summary>
        /// Draws one curve per checked analysis phase of each shaper, using each row of that
        /// phase's valve response table as an XSerie/YSerie point. The zoom is put back only when
        /// keepZoom is true and the graph was zoomed; otherwise the redraw shows the default view.
        /// </summary>
        private void UpdateGTValveResponseGraph(bool keepZoom)
        {
            // Save previous zoom
            CustomZedGraph.CustomZoomState currZoom = null;
            if (graphGTValveResp.Zoomed)
            {
                if (keepZoom)
                {
                    currZoom = graphGTValveResp.LastZoomState;
                }
            }
            // clear graph
            graphGTValveResp.Clear();

            // Set units
            if (!string.IsNullOrEmpty(gtSpeedUnits))
                graphGTValveResp.YAxisName = Properties.Resources.ElectrodesSpeed + " (" + gtSpeedUnits + ")";

            try
            {
                CustomCheckBox[] shaper1Phases = new CustomCheckBox[] { ckbGTAnalysisT1Ph1, ckbGTAnalysisT1Ph2, ckbGTAnalysisT1Ph3 };
                {
                    // A result without valve response data under this path skips shaper 1 without
                    // error.
                    if (KernelMessageUtils.PathExist(gainTestAnalysis_1, "DataPackages.EventLog.ValveResponseData"))
                    {
                        Composite valveResponseData = (Composite)KernelMessageUtils.GetValue(gainTestAnalysis_1, "DataPackages.EventLog.ValveResponseData");
                        int idx = 0;
                        foreach (CustomCheckBox ckb in shaper1Phases)
                        {
                            if (ckb.Checked)
                            {
                                // idx advances for unchecked boxes too, so the phase number stays
                                // tied to the box position. The third box always reads table
                                // "Phase3" and draws curve "T1_Phase3", even when the first two
                                // boxes are unchecked.
                                int phaseNumber = idx + 1;

                                string phase = "Phase" + phaseNumber;
                                string name = "T1_" + phase;
                                string xSerieMame = "T1_vout_" + phase;
                                string ySerieName = "T1_speed_" + phase;

                                // When the phase entry is missing or is not a Table, the as cast
                                // gives null and the Count access throws. The outer catch then
                                // logs it, and the remaining phases and all of shaper 2 are
                                // skipped.
                                Table valveResponseLog = valveResponseData[phase] as Table;
                                // Capacity is one more than the row count, while exactly one value
                                // per row is added to each series, so both series always have
                                // equal length.
                                Serie xSerie = new Serie(xSerieMame, valveResponseLog.Count + 1);
                                Serie ySerie = new Serie(ySerieName, valveResponseLog.Count + 1);

                                for (int i = 0; i < valveResponseLog.Count; i++)
                                {
                                    DataLine line = valveResponseLog[i];
                                    xSerie.Add((double)line["XSerie"]);
                                    ySerie.Add((double)line["YSerie"]);
                                }

                                CustomPointPairList values = new CustomPointPairList(xSerie, ySerie);
                                // The curve takes the checkbox's ForeColor, so the curve colour
                                // matches the box that enabled it, and it is placed on the speed
                                // axis named above.
                                graphGTValveResp.AddCurve(name, values, ckb.ForeColor, graphGTValveResp.YAxisName);
                            }
                            ++idx;
                        }
                    }
                }

                // Mirrors the shaper 1 block for gainTestAnalysis_2 with T2 names. It sits inside
                // the same try block, so an exception in shaper 1 also leaves shaper 2 undrawn.
                CustomCheckBox[] shaper2Phases = new CustomCheckBox[] { ckbGTAnalysisT2Ph1, ckbGTAnalysisT2Ph2, ckbGTAnalysisT2Ph3 };
                {
                    if (KernelMessageUtils.PathExist(gainTestAnalysis_2, "DataPackages.EventLog.ValveResponseData"))
                    {
                        Composite valveResponseData = (Composite)KernelMessageUtils.GetValue(gainTestAnalysis_2, "DataPackages.EventLog.ValveResponseData");
                        int idx = 0;
                        foreach (CustomCheckBox ckb in shaper2Phases)
                        {
                            if (ckb.Checked)
                            {
                                int phaseNumber = idx + 1;

                                string phase = "Phase" + phaseNumber;
                                string name = "T2_" + phase;
                                string xSerieMame = "T2_vout_" + phase;
                                string ySerieName = "T2_speed_" + phase;

                                Table valveResponseLog = valveResponseData[phase] as Table;
                                Serie xSerie = new Serie(xSerieMame, valveResponseLog.Count + 1);
                                Serie ySerie = new Serie(ySerieName, valveResponseLog.Count + 1);

                                for (int i = 0; i < valveResponseLog.Count; i++)
                                {
                                    DataLine line = valveResponseLog[i];
                                    xSerie.Add((double)line["XSerie"]);
                                    ySerie.Add((double)line["YSerie"]);
                                }

                                CustomPointPairList values = new CustomPointPairList(xSerie, ySerie);
                                graphGTValveResp.AddCurve(name, values, ckb.ForeColor, graphGTValveResp.YAxisName);
                            }
                            ++idx;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the analysis graph, failures here are only logged with no message box.
                // Curves added before the failure stay, and the graph is still redrawn below.
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.GainTest.UpdateValveResponseGraph", ex, true, true);
            }

            if (keepZoom)
            {
                //reapply zoom
                if (currZoom != null)
                    graphGTValveResp.LastZoomState = currZoom;
            }

            graphGTValveResp.UpdateView();
        }

        /// <summary>
        /// The toggle button sets the mouse mode: checked switches clicks to Grab, unchecked
        /// switches back to Zoom.
        /// </summary>
        private void btnGTValveRespClickZoom_Click(object sender, EventArgs e)
        {
            CustomButton btn = sender as CustomButton;
            graphGTValveResp.ClickAction = btn.Checked ? ZedGraph.ClickAction.Grab : ZedGraph.ClickAction.Zoom;
        }

        /// <summary>
        /// Clears the whole zoom stack; the ZoomStackChanged handler below then disables this
        /// button.
        /// </summary>
        private void btnGTValveRespUnzoomAll_Click(object sender, EventArgs e)
        {
            graphGTValveResp.UnzoomAll();
        }

        /// <summary>
        /// The unzoom-all button is enabled only while the graph reports it is zoomed, so it tracks
        /// each zoom and unzoom step.
        /// </summary>
        private void graphGTValveResp_ZoomStackChanged(object sender, EventArgs e)
        {
            btnGTValveRespUnzoomAll.Enabled = graphGTValveResp.Zoomed;
        }



        #region GT Analysis tab
        /// <summary>
        /// For each checked analysis phase of each shaper, plots speed against positive error
        /// through RegulatorResponseSeries, using the ShaperType and HeatStage stored in that
        /// result's ShaperProfilePreferences. The zoom is handled the same way as in the valve
        /// response graph.
        /// </summary>
        private void UpdateGTRegulatorResponseGraph(bool keepZoom)
        {
            // Save previous zoom
            CustomZedGraph.CustomZoomState currZoom = null;
            if (graphGTRegulatorResp.Zoomed)
            {
                if (keepZoom)
                {
                    currZoom = graphGTRegulatorResp.LastZoomState;
                }
            }
            // clear graph
            graphGTRegulatorResp.Clear();

            // Set units
            if (!string.IsNullOrEmpty(gtSpeedUnits))
                graphGTRegulatorResp.YAxisName = Properties.Resources.ElectrodesSpeed + " (" + gtSpeedUnits + ")";

            try
            {
                CustomCheckBox[] shaper1Phases = new CustomCheckBox[] { ckbGTAnalysisT1Ph1, ckbGTAnalysisT1Ph2, ckbGTAnalysisT1Ph3 };
                {
                    if (KernelMessageUtils.PathExist(gainTestAnalysis_1, "ShaperProfilePreferences"))
                    {
                        // Reads the preferences once per shaper; their ShaperType and HeatStage
                        // properties are then read again for each checked phase, giving the same
                        // values each time.
                        Composite shaperProfilePreferences = gainTestAnalysis_1["ShaperProfilePreferences"] as Composite;
                        int idx = 0;
                        foreach (CustomCheckBox ckb in shaper1Phases)
                        {
                            if (ckb.Checked)
                            {
                                int phaseNumber = idx + 1;

                                string phase = "Phase" + phaseNumber;
                                string name = "T1_" + phase;

                                string shaperType = shaperProfilePreferences.Properties["ShaperType"] as string;
                                HeatStage heatStage = (HeatStage)shaperProfilePreferences.Properties["HeatStage"];
                                // The 1-based phase number is cast straight to RegulatorPhase, so
                                // box position 1, 2 or 3 selects the enum member with that numeric
                                // value.
                                RegulatorResponseSeries(gainTestAnalysis_1, shaperType, heatStage, (RegulatorPhase)phaseNumber, out Serie seriePositiveError, out Serie serieSpeed);

                                CustomPointPairList values = new CustomPointPairList(seriePositiveError, serieSpeed);
                                // Every regulator curve uses HDash symbols and the same
                                // _errorMaxValue, whichever shaper or phase it belongs to.
                                graphGTRegulatorResp.AddCurve(name, values, ckb.ForeColor, graphGTRegulatorResp.YAxisName, new ChartSerieProperties(ZedGraph.SymbolType.HDash, _errorMaxValue, true, true, false));
                            }
                            ++idx;
                        }
                    }
                }

                // Mirrors the shaper 1 block for gainTestAnalysis_2 with "T2_" curve names. It
                // shares the try block, so a shaper 1 failure skips it.
                CustomCheckBox[] shaper2Phases = new CustomCheckBox[] { ckbGTAnalysisT2Ph1, ckbGTAnalysisT2Ph2, ckbGTAnalysisT2Ph3 };
                {
                    if (KernelMessageUtils.PathExist(gainTestAnalysis_2, "ShaperProfilePreferences"))
                    {
                        Composite shaperProfilePreferences = gainTestAnalysis_2["ShaperProfilePreferences"] as Composite;
                        int idx = 0;
                        foreach (CustomCheckBox ckb in shaper2Phases)
                        {
                            if (ckb.Checked)
                            {
                                int phaseNumber = idx + 1;

                                string phase = "Phase" + phaseNumber;
                                string name = "T2_" + phase;

                                string shaperType = shaperProfilePreferences.Properties["ShaperType"] as string;
                                HeatStage heatStage = (HeatStage)shaperProfilePreferences.Properties["HeatStage"];
                                RegulatorResponseSeries(gainTestAnalysis_2, shaperType, heatStage, (RegulatorPhase)phaseNumber, out Serie seriePositiveError, out Serie serieSpeed);

                                CustomPointPairList values = new CustomPointPairList(seriePositiveError, serieSpeed);
                                graphGTRegulatorResp.AddCurve(name, values, ckb.ForeColor, graphGTRegulatorResp.YAxisName, new ChartSerieProperties(ZedGraph.SymbolType.HDash, _errorMaxValue, true, true, false));
                            }
                            ++idx;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged only, like the valve response graph; curves added before the failure are
                // still shown.
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.GainTest.UpdateRegulatorResponseGraph", ex, true, true);
            }

            if (keepZoom)
            {
                //reapply zoom
                if (currZoom != null)
                    graphGTRegulatorResp.LastZoomState = currZoom;
            }

            graphGTRegulatorResp.UpdateView();
        }

        /// <summary>
        /// Same toggle as the valve response graph: checked switches clicks to Grab, unchecked
        /// switches back to Zoom.
        /// </summary>
        private void btnGTRegulatorRespClickZoom_Click(object sender, EventArgs e)
        {
            CustomButton btn = sender as CustomButton;
            graphGTRegulatorResp.ClickAction = btn.Checked ? ZedGraph.ClickAction.Grab : ZedGraph.ClickAction.Zoom;
        }

        private void btnGTRegulatorRespUnzoomAll_Click(object sender, EventArgs e)
        {
            graphGTRegulatorResp.UnzoomAll();
        }
        /// <summary>
        /// Keeps the unzoom-all button enabled only while the regulator graph is zoomed.
        /// </summary>
        private void graphGTRegulatorResp_ZoomStackChanged(object sender, EventArgs e)
        {
            btnGTRegRespUnzoomAll.Enabled = graphGTRegulatorResp.Zoomed;
        }
        #endregion
        #endregion


        #region UI ValveTest
        /// <summary>
        /// Sets up the real-time and analysis valve test graphs with the same four Y axes. It links
        /// the per-phase checkboxes to the real-time graph and prepares the axis-title map and the
        /// permissive panel.
        /// </summary>
        private void InitValveTestTab()
        {
            // Axis titles are taken from the screen's labels, so both graphs show the same wording
            // as the labels beside the checkboxes.
            graphValveTestRT.YAxisName = lblVTImpedance.Text;
            graphValveTestRT.YAxis2Name = lblVTElectrodePos.Text;
            graphValveTestRT.Y2AxisName = lblVTRegOut.Text;
            graphValveTestRT.Y2Axis2Name = lblVTElectrodeSpeed.Text;
            // Editable Y axes
            graphValveTestRT.CustomMenuButton1 = Properties.Resources.Scaling;

            // Tick labels follow the long time pattern of the current culture, so the time format
            // changes with the system locale.
            graphValveTestRT.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

            // Autoscale is turned off and each axis is pinned to the MinLimit/MaxLimit of its
            // VarsManager variable, so live data never rescales the axes.
            graphValveTestRT.YAxisScaleAuto = false;
            graphValveTestRT.YAxisScaleMax = (double)VarsManager.Instance["Impedance"].MaxLimit;
            graphValveTestRT.YAxisScaleMin = (double)VarsManager.Instance["Impedance"].MinLimit;
            graphValveTestRT.YAxis2ScaleAuto = false;
            graphValveTestRT.YAxis2ScaleMax = (double)VarsManager.Instance["ElectrodePosition"].MaxLimit;
            graphValveTestRT.YAxis2ScaleMin = (double)VarsManager.Instance["ElectrodePosition"].MinLimit;
            graphValveTestRT.Y2AxisScaleAuto = false;
            graphValveTestRT.Y2AxisScaleMax = (double)VarsManager.Instance["RegulatorOut"].MaxLimit;
            graphValveTestRT.Y2AxisScaleMin = (double)VarsManager.Instance["RegulatorOut"].MinLimit;
            graphValveTestRT.Y2Axis2ScaleAuto = false;
            graphValveTestRT.Y2Axis2ScaleMax = (double)VarsManager.Instance["ElectrodeSpeed"].MaxLimit;
            graphValveTestRT.Y2Axis2ScaleMin = (double)VarsManager.Instance["ElectrodeSpeed"].MinLimit;

            // The timestamp series is added before it is made the X reference, the same order the
            // gain test graph uses.
            Util.AddSeriesToGraph(graphValveTestRT, "Timestamps");
            graphValveTestRT.SetXAxisSerieRef("Timestamps");

            // Each of the twelve phase checkboxes (four variables times three phases) is
            // registered with the graph together with its own Tag string.
            graphValveTestRT.AddAutoHighlightControl(ckbVTImpedance1, (string)ckbVTImpedance1.Tag);
            graphValveTestRT.AddAutoHighlightControl(ckbVTImpedance2, (string)ckbVTImpedance2.Tag);
            graphValveTestRT.AddAutoHighlightControl(ckbVTImpedance3, (string)ckbVTImpedance3.Tag);
            graphValveTestRT.AddAutoHighlightControl(ckbVTElectrodoPos1, (string)ckbVTElectrodoPos1.Tag);
            graphValveTestRT.AddAutoHighlightControl(ckbVTElectrodoPos2, (string)ckbVTElectrodoPos2.Tag);
            graphValveTestRT.AddAutoHighlightControl(ckbVTElectrodoPos3, (string)ckbVTElectrodoPos3.Tag);
            graphValveTestRT.AddAutoHighlightControl(ckbVTRegOut1, (string)ckbVTRegOut1.Tag);
            graphValveTestRT.AddAutoHighlightControl(ckbVTRegOut2, (string)ckbVTRegOut2.Tag);
            graphValveTestRT.AddAutoHighlightControl(ckbVTRegOut3, (string)ckbVTRegOut3.Tag);
            graphValveTestRT.AddAutoHighlightControl(ckbVTElectrodoSpeed1, (string)ckbVTElectrodoSpeed1.Tag);
            graphValveTestRT.AddAutoHighlightControl(ckbVTElectrodoSpeed2, (string)ckbVTElectrodoSpeed2.Tag);
            graphValveTestRT.AddAutoHighlightControl(ckbVTElectrodoSpeed3, (string)ckbVTElectrodoSpeed3.Tag);

            tbValveTest.BasePath = "Edit.ValveTest";

            graphValveTestAnalysis.YAxisName = lblVTImpedance.Text;
            graphValveTestAnalysis.YAxis2Name = lblVTElectrodePos.Text;
            graphValveTestAnalysis.Y2AxisName = lblVTRegOut.Text;
            graphValveTestAnalysis.Y2Axis2Name = lblVTElectrodeSpeed.Text;
            // Editable Y axes
            graphValveTestAnalysis.CustomMenuButton1 = Properties.Resources.Scaling;

            graphValveTestAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

            graphValveTestAnalysis.YAxisScaleAuto = false;
            graphValveTestAnalysis.YAxisScaleMax = (double)VarsManager.Instance["Impedance"].MaxLimit;
            graphValveTestAnalysis.YAxisScaleMin = (double)VarsManager.Instance["Impedance"].MinLimit;
            graphValveTestAnalysis.YAxis2ScaleAuto = false;
            graphValveTestAnalysis.YAxis2ScaleMax = (double)VarsManager.Instance["ElectrodePosition"].MaxLimit;
            graphValveTestAnalysis.YAxis2ScaleMin = (double)VarsManager.Instance["ElectrodePosition"].MinLimit;
            graphValveTestAnalysis.Y2AxisScaleAuto = false;
            graphValveTestAnalysis.Y2AxisScaleMax = (double)VarsManager.Instance["RegulatorOut"].MaxLimit;
            graphValveTestAnalysis.Y2AxisScaleMin = (double)VarsManager.Instance["RegulatorOut"].MinLimit;
            graphValveTestAnalysis.Y2Axis2ScaleAuto = false;
            graphValveTestAnalysis.Y2Axis2ScaleMax = (double)VarsManager.Instance["ElectrodeSpeed"].MaxLimit;
            graphValveTestAnalysis.Y2Axis2ScaleMin = (double)VarsManager.Instance["ElectrodeSpeed"].MinLimit;

            // The analysis graph does not scroll to the newest data. Its X axis autoscales and is
            // a date-as-ordinal axis rendered with lines.
            graphValveTestAnalysis.RightAutoScroll = false;

            graphValveTestAnalysis.XAxisScaleAuto = true;
            graphValveTestAnalysis.CurvesRendering = CurvesRendering.Line;
            graphValveTestAnalysis.XAxisType = AxisType.DateAsOrdinal;
            graphValveTestAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

            // Both valve test analysis fields start from the same
            // ElectrodeSpeedTestModel.TestAnalysis value.
            valveTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;
            valveTestAnalysis_2 = ElectrodeSpeedTestModel.TestAnalysis;

            // Maps each variable checkbox Tag to the title of the axis that variable is drawn on,
            // as gainTestYAxisNames does for the gain test graph.
            valveTestYAxisNames.Add(ckbVTImpedance.Tag as string, graphValveTestAnalysis.YAxisName);
            valveTestYAxisNames.Add(ckbVTElectPos.Tag as string, graphValveTestAnalysis.YAxis2Name);
            valveTestYAxisNames.Add(ckbVTRegOut.Tag as string, graphValveTestAnalysis.Y2AxisName);
            valveTestYAxisNames.Add(ckbVTElectSpeed.Tag as string, graphValveTestAnalysis.Y2Axis2Name);

            // The permissive panel gets the screen's position inversion setting, the "ValveTest"
            // test path and the OnLine permissive type.
            pnlVTPermissives.InvertPosition = _InvertPosition;
            pnlVTPermissives.TestPath = "ValveTest";
            pnlVTPermissives.PermissiveType = TestPermisiveType.OnLine;
        }

        /// <summary>
        /// Same pattern as the gain test clear: errors are shown in a message box and swallowed, so
        /// callers continue.
        /// </summary>
        private void ClearVTAnalysisGraph()
        {
            try
            {
                graphValveTestAnalysis.RemoveAll();
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }
        #endregion
    }
}
