/*
 * Handles the valve-test part of the electrode speed test screen: it loads up to two stored valve
 * test records into labels, parameter lists and phase checkboxes, plots them together, locks the
 * test controls while a run is active, and saves a finished run. LoadValveTest1Data receives its
 * record and stores it in valveTestAnalysis_1, while LoadValveTest2Data reads valveTestAnalysis_2,
 * which must already be set. Both loaders end by calling UpdateVTAnalysisGraph, which rebuilds the
 * whole graph from both fields. That graph also reads vtPositionUnits and vtSpeedUnits, which only
 * the test 1 loader sets. The two DataLed handlers follow a live run: the started handler marks it
 * in progress and locks the controls, and the succeeded handler, once every selected phase has
 * finished, unlocks them, builds the result record, sends an abort and passes the record to
 * _workerValveTest.
 */
using System;
using System.IO;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Collections;
using System.Windows.Forms;
using System.Globalization;
using System.Xml.Serialization;
using System.Threading;

using Kernel.Message;

using SelviVex.Hmi.Client;
using SelviVex.Diagnostics;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Screens
{
    public partial class ElectrodeSpeedTest : BaseScreen, IView
    {
        #region ElectrodeSpeedTest
        /// <summary>
        /// Rebuilds the valve test analysis graph from scratch out of whichever of
        /// valveTestAnalysis_1 and valveTestAnalysis_2 are set. Each channel adds a timestamp
        /// series and twelve curves (four variable types times three phases), and shows only those
        /// whose variable-type and phase checkboxes are both ticked. It then fixes the four y-axis
        /// ranges from the VarsManager limits. It is called by both loaders and by anything else
        /// that changes which curves should be visible.
        /// </summary>
        private void UpdateVTAnalysisGraph()
        {
            CustomZedGraph.CustomZoomState lastZoomState = null;
            // A zoom state is captured only when the graph is zoomed and no zoom reset has been
            // requested; the flag is cleared right after, so a requested reset applies to this
            // rebuild only.
            if (graphValveTestAnalysis.Zoomed && !valveTestZoomReset)
            {
                lastZoomState = graphValveTestAnalysis.LastZoomState;
            }
            valveTestZoomReset = false;
            // Series from the previous rebuild are cleared first, so curves from a record that has
            // since been replaced or invalidated do not remain.
            ClearVTAnalysisGraph();
            #region Update Units
            // An axis title is rewritten only when a unit string is known; otherwise it keeps its
            // previous text.
            if (!string.IsNullOrEmpty(vtPositionUnits))
            {
                graphValveTestAnalysis.YAxis2Name = Resources.ElectrodesPosition + " (" + vtPositionUnits + ")";
                // The title is also stored in valveTestYAxisNames under the checkbox tag, because
                // ShowCurve below looks up the axis name for each variable type through that same
                // key.
                valveTestYAxisNames[ckbVTElectPos.Tag.ToString()] = graphValveTestAnalysis.YAxis2Name;
            }
            if (!string.IsNullOrEmpty(vtSpeedUnits))
            {
                graphValveTestAnalysis.Y2Axis2Name = Resources.ElectrodesSpeed + " (" + vtSpeedUnits + ")";
                valveTestYAxisNames[ckbVTElectSpeed.Tag.ToString()] = graphValveTestAnalysis.Y2Axis2Name;
            }
            #endregion
            #region Add Channel 1 curves
            if (valveTestAnalysis_1 != null)
            {
                // Each channel has its own try block, so an error while building channel 1 is
                // logged and shown but does not stop channel 2 from being drawn.
                try
                {          
                    var dataPackage = valveTestAnalysis_1["DataPackages"] as Composite;
                    //Find On26, graph points. Imped, Pos, RO, Speed, x axis is time.
                    if (dataPackage != null && dataPackage.Count > 0)
                    {
                        // Both arguments are passed by ref, so the call can replace the package
                        // reference and update the shared valveTestSamplingFreq.
                        var timestamp = GetTimestampSerie(ref dataPackage, ref valveTestSamplingFreq);
                        // With no timestamps, no curves are added for this channel and the axis
                        // ranges are left as they were.
                        if (timestamp.Count > 0)
                        {
                            graphValveTestAnalysis.AddSerie(timestamp);
                            // The x axis points at the series named "Timestamps", so every curve
                            // added below is plotted against time.
                            graphValveTestAnalysis.SetXAxisSerieRef(new string[] { "Timestamps" });
                            // The index of a variable type chooses the row of colors and, through
                            // its checkbox tag, the y axis. The phase index chooses the column of
                            // colors.
                            CustomCheckBox[] phases = { ckbVTAnalysisT1Ph1, ckbVTAnalysisT1Ph2, ckbVTAnalysisT1Ph3 };
                            CustomCheckBox[] varTypes = { ckbVTImpedance, ckbVTElectPos, ckbVTRegOut, ckbVTElectSpeed };
                            float[] ylim = new float[4];
                            float[] y2lim = { 1, 1, 1, 1 };
                            int phIndex = 0, varTypeIndex = 0;
                            foreach (CustomCheckBox type in varTypes)
                            {
                                string varName = "None";
                                phIndex = 0;
                                foreach (CustomCheckBox phase in phases)
                                {
                                    // The curve ID joins the two checkbox tags. For example, a
                                    // type tag "A" and a phase tag "2" give varName "A2" and curve
                                    // ID "T1 A2".
                                    varName = type.Tag.ToString() + phase.Tag.ToString();
                                    string test1CurveID = "T1 " + varName;
                                    Serie test1 = CreateSerie(ref valveTestAnalysis_1, dataPackage, test1CurveID);
                                    // Every series is added whether or not it is shown. Only pairs
                                    // whose type and phase checkboxes are both ticked are drawn.
                                    graphValveTestAnalysis.AddSerie(test1);
                                    if (phase.Checked && type.Checked)
                                    {
                                        graphValveTestAnalysis.ShowCurve(test1CurveID, colors[varTypeIndex, phIndex], valveTestYAxisNames[type.Tag as string]);
                                    }
                                    // varName is turned into a variable ID on every pass, but only
                                    // the value from the last phase survives the inner loop.
                                    varName = VarsManager.Instance.PathToVarId(varName);
                                    phIndex++;
                                }
                                //Impedance and electrode position can be distioned by its limits if they are not well configured. Get limits from VarsManager.
                                ylim[varTypeIndex] = VarsManager.Instance[varName].MinLimit;
                                // The range for each variable type comes from the min and max
                                // limits of the third phase's variable, so all three phases of one
                                // type share one scale.
                                y2lim[varTypeIndex] = VarsManager.Instance[varName].MaxLimit;
                                varTypeIndex++;
                            }
                            // The ranges are mapped in the order of varTypes: impedance to YAxis,
                            // electrode position to YAxis2, regulator out to Y2Axis and speed to
                            // Y2Axis2. Turning auto-scale off keeps these configured limits in
                            // place.
                            graphValveTestAnalysis.YAxisScaleMin = ylim[0];
                            graphValveTestAnalysis.YAxisScaleMax = y2lim[0];
                            graphValveTestAnalysis.YAxisScaleAuto = false;
                            graphValveTestAnalysis.YAxis2ScaleMin = ylim[1];
                            graphValveTestAnalysis.YAxis2ScaleMax = y2lim[1];
                            graphValveTestAnalysis.YAxis2ScaleAuto = false;
                            graphValveTestAnalysis.Y2AxisScaleMin = ylim[2];
                            graphValveTestAnalysis.Y2AxisScaleMax = y2lim[2];
                            graphValveTestAnalysis.Y2AxisScaleAuto = false;
                            graphValveTestAnalysis.Y2Axis2ScaleMin = ylim[3];
                            graphValveTestAnalysis.Y2Axis2ScaleMax = y2lim[3];
                            graphValveTestAnalysis.Y2Axis2ScaleAuto = false;         
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The full exception text is logged at high priority and also shown to the
                    // operator in a message box.
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest", ex, true, true);
                    MessageBox.Show(ex.ToString());
                }
            }
            #endregion
            #region Add Channel 2 curves
            // Channel 2 repeats the channel 1 steps with its own phase checkboxes and the same
            // four variable-type checkboxes.
            if (valveTestAnalysis_2 != null)
            {
                try
                {
                    var dataPackage2 = valveTestAnalysis_2["DataPackages"] as Composite;
                    //Find On26, graph points. Imped, Pos, RO, Speed, x axis is time.
                    if (dataPackage2 != null && dataPackage2.Count > 0)
                    {
                        var timestamp2 = GetTimestampSerie(ref dataPackage2, ref valveTestSamplingFreq);
                        if (timestamp2.Count > 0)
                        {
                            graphValveTestAnalysis.AddSerie(timestamp2);
                            graphValveTestAnalysis.SetXAxisSerieRef(new string[] { "Timestamps" });
                            CustomCheckBox[] phases = { ckbVTAnalysisT2Ph1, ckbVTAnalysisT2Ph2, ckbVTAnalysisT2Ph3 };
                            CustomCheckBox[] varTypes = { ckbVTImpedance, ckbVTElectPos, ckbVTRegOut, ckbVTElectSpeed };
                            float[] ylim = new float[4];
                            float[] y2lim = { 1, 1, 1, 1 };
                            int phIndex = 0, varTypeIndex = 0;
                            foreach (CustomCheckBox type in varTypes)
                            {
                                string varName = "None";
                                phIndex = 0;
                                foreach (CustomCheckBox phase in phases)
                                {
                                    varName = type.Tag.ToString() + phase.Tag.ToString();
                                    // The "T2 " prefix keeps these curve IDs distinct from the
                                    // channel 1 curves that share the same tags.
                                    string test2CurveID = "T2 " + varName;
                                    Serie test2 = CreateSerie(ref valveTestAnalysis_2, dataPackage2, test2CurveID);
                                    graphValveTestAnalysis.AddSerie(test2);
                                    if (phase.Checked && type.Checked)
                                    {
                                        graphValveTestAnalysis.ShowCurve(test2CurveID, colors[varTypeIndex, phIndex], valveTestYAxisNames[type.Tag as string]);
                                        //Both curves: Vref1, Vref2 ha Vref3 at Ph2 are red, so to differentiate test 1 from test 2, draw it with points.
                                        graphValveTestAnalysis.SetCurveRendering(test2CurveID, CurvesRendering.LineAndSymbols);
                                    }
                                    varName = VarsManager.Instance.PathToVarId(varName);
                                    phIndex++;
                                }
                                //Impedance and electrode position can be distioned by its limits if they are not well configured. Get limits from VarsManager.
                                y2lim[varTypeIndex] = VarsManager.Instance[varName].MaxLimit;
                                ylim[varTypeIndex] = VarsManager.Instance[varName].MinLimit;
                                varTypeIndex++;
                            }
                            // These ranges are assigned after channel 1's, so when both records
                            // are loaded the axes end up scaled from channel 2's lookup.
                            graphValveTestAnalysis.YAxisScaleMin = ylim[0];
                            graphValveTestAnalysis.YAxisScaleMax = y2lim[0];
                            graphValveTestAnalysis.YAxisScaleAuto = false;
                            graphValveTestAnalysis.YAxis2ScaleMin = ylim[1];
                            graphValveTestAnalysis.YAxis2ScaleMax = y2lim[1];
                            graphValveTestAnalysis.YAxis2ScaleAuto = false;
                            graphValveTestAnalysis.Y2AxisScaleMin = ylim[2];
                            graphValveTestAnalysis.Y2AxisScaleMax = y2lim[2];
                            graphValveTestAnalysis.Y2AxisScaleAuto = false;
                            graphValveTestAnalysis.Y2Axis2ScaleMin = ylim[3];
                            graphValveTestAnalysis.Y2Axis2ScaleMax = y2lim[3];
                            graphValveTestAnalysis.Y2Axis2ScaleAuto = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest", ex, true, true);
                    MessageBox.Show(ex.ToString());
                }
            }
            #endregion
            if (lastZoomState != null)
            {
                lastZoomState = graphValveTestAnalysis.LastZoomState;
            }
            // Redraws the graph once, after both channels have added their series.
            graphValveTestAnalysis.UpdateView();
        }

        /// <summary>
        /// Loads a stored valve test record as test 1. It fills the name label, enables and ticks
        /// the phases named in its command, and lists the configuration parameters and step table
        /// in lstVTParamsT1. It also takes the position and speed units, then redraws the graph. A
        /// busy indicator stays up for the whole load.
        /// </summary>
        private void LoadValveTest1Data(Composite test)
        {
            CustomCheckBox[] phases = { ckbVTAnalysisT1Ph1, ckbVTAnalysisT1Ph2, ckbVTAnalysisT1Ph3 };
            valveTestAnalysis_1 = test;
            // IsValid is read before the try block, so a missing key or a non-bool value reaches
            // the caller without the busy indicator being shown.
            bool valid = (bool)valveTestAnalysis_1.Properties["IsValid"];
            try
            {
                // The finally block hides this indicator again on every exit, including the early
                // returns below.
                _workingCtrl.Show();
                _workingCtrl.BringToFront();
                // For an invalid record, the test 1 label, phase checkboxes and parameter list are
                // cleared. valveTestAnalysis_1 still keeps the record, and the graph is redrawn
                // from it.
                if (!valid)
                {
                    lblVT1Name.Text = string.Empty;
                    foreach (CustomCheckBox ckbPhase in phases)
                    {
                        ckbPhase.Enabled = ckbPhase.Checked = false;
                    }
                    lstVTParamsT1.Items.Clear();
                    UpdateVTAnalysisGraph();
                    return;
                }
                #region Load Name
                lblVT1Name.Text = valveTestAnalysis_1.Properties["TestName"] as string;
                #endregion
                #region Load Command
                var cmd = valveTestAnalysis_1["ValveTestCommand"] as Composite;
                var commandValue = cmd.Properties["Command"] as string;
                // An empty command shows the timeout popup and stops loading. The name label has
                // already been updated by then, but the phases, parameters and units keep their
                // earlier state.
                if (string.IsNullOrEmpty(commandValue))
                {
                    MessagePopup.Show(Resources.TestTimeout);
                    return;
                }
                // The command is split on spaces into at most three parts, and the second part
                // lists the phase digits. For example, "X 13 Y" enables and ticks phases 1 and 3
                // and clears phase 2.
                string[] cmdType = commandValue.Split(new char[] { ' ' }, 3);
                for (int i = 0; i < cmdType.Length; i++)
                {
                    int k = i + 1;
                    // Only as many phase checkboxes are updated as there are parts. For a two-part
                    // command, phase 3 keeps its previous state.
                    phases[i].Enabled = phases[i].Checked = cmdType[1].Contains(k.ToString());
                }
                #endregion
                #region Load Params
                var configCmd = valveTestAnalysis_1["Configuration"] as Composite;
                if (configCmd == null)
                {
                    MessagePopup.Show(Resources.TestTimeout);
                    return;
                }
                // Exclusion is by substring, so any key that contains one of these words is also
                // left out, such as "TestName" or "StepStatus".
                string[] paramsExcluded = { "Name", "Status", "ModelVersion", "TimeStamp" };
                lstVTParamsT1.Items.Clear();
                foreach (DictionaryEntry paramValue in configCmd.Properties)
                {
                    bool bContinue = false;
                    foreach (string paramExcluded in paramsExcluded)
                    {
                        if (paramValue.Key.ToString().Contains(paramExcluded))
                        {
                            bContinue = true;
                            break;
                        }
                    }
                    if (bContinue)
                        continue;

                    // Each remaining configuration property is listed as "key = value".
                    lstVTParamsT1.Items.Add(paramValue.Key.ToString() + " = " + paramValue.Value.ToString());
                }
                // NumSteps is unboxed directly as an int, and steps are looked up by index
                // starting at 0.
                int steps = (int)configCmd.Properties["NumSteps"];
                for (int i = 0; i < steps; i++)
                {
                    string item = "Step:" + i;
                    // A step value is read through a path with an index filter. For step 0 the
                    // line reads, for example, "Step:0 Amplitude=1.5 Duration=2".
                    double amp = (double)KernelMessageUtils.GetValue(configCmd, "Steps.[Step=" + i + "].Amplitude");
                    item += " Amplitude=" + amp;
                    double dur = (double)KernelMessageUtils.GetValue(configCmd, "Steps.[Step=" + i + "].Duration");
                    item += " Duration=" + dur;
                    lstVTParamsT1.Items.Add(item);
                }
                #endregion
                #region Load Units
                // The units are reset first, so a record without these properties leaves the axis
                // titles unchanged instead of showing stale units.
                vtPositionUnits = string.Empty;
                vtSpeedUnits = string.Empty;
                if (valveTestAnalysis_1.Properties.ContainsKey("ElectrodePositionUnits"))
                {
                    var positionUnits = (short)valveTestAnalysis_1.Properties["ElectrodePositionUnits"];
                    // The stored short values are cast to the unit enums and turned into short
                    // display names for the axis titles.
                    vtPositionUnits = ScreenManager.GetShortNamePositionUnit((LengthUnits)positionUnits);
                }
                if (valveTestAnalysis_1.Properties.ContainsKey("ElectrodeSpeedUnits"))
                {
                    var speedUnits = (short)valveTestAnalysis_1.Properties["ElectrodeSpeedUnits"];
                    vtSpeedUnits = ScreenManager.GetShortNameSpeedUnit((SpeedUnits)speedUnits);
                }
                #endregion
                UpdateVTAnalysisGraph();
            } 
            catch (Exception ex)
            {
                // Errors here are only logged. Unlike the graph rebuild, no message box is shown.
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.ValveTest.LoadValveTest1Data", ex, true, true);
            }
            finally
            {
                _workingCtrl.Hide();
                // Invalidate(true) repaints the screen together with its child controls after the
                // busy indicator is hidden.
                Invalidate(true);
            }
        }

        /// <summary>
        /// Loads test 2 from valveTestAnalysis_2, which the caller must have set beforehand. It
        /// follows the same steps as LoadValveTest1Data but fills the T2 controls.
        /// </summary>
        private void LoadValveTest2Data()
        {
            CustomCheckBox[] phases = { ckbVTAnalysisT2Ph1, ckbVTAnalysisT2Ph2, ckbVTAnalysisT2Ph3 };
            // Reading IsValid before the try means a null valveTestAnalysis_2 or a missing key
            // reaches the caller.
            bool valid = (bool)valveTestAnalysis_2.Properties["IsValid"];
            try
            {
                _workingCtrl.Show();
                _workingCtrl.BringToFront();
                if (!valid)
                {
                    lblVT2Name.Text = string.Empty;
                    foreach (CustomCheckBox ckbPhase in phases)
                    {
                        ckbPhase.Enabled = ckbPhase.Checked = false;
                    }
                    lstVTParamsT2.Items.Clear();
                    UpdateVTAnalysisGraph();
                    return;
                }
                #region Load Name
                lblVT2Name.Text = valveTestAnalysis_2.Properties["TestName"] as string;
                #endregion
                #region Load Command
                var cmd = valveTestAnalysis_2["ValveTestCommand"] as Composite;
                var commandValue = cmd.Properties["Command"] as string;
                if (string.IsNullOrEmpty(commandValue))
                {
                    MessagePopup.Show(Resources.TestTimeout);
                    return;
                }
                string[] cmdType = commandValue.Split(new char[] { ' ' }, 3);
                for (int i = 0; i < cmdType.Length; i++)
                {
                    int k = i + 1;
                    phases[i].Enabled = phases[i].Checked = cmdType[1].Contains(k.ToString());
                }
                #endregion
                #region Load Params
                var configCmd = valveTestAnalysis_2["Configuration"] as Composite;
                if (configCmd == null)
                {
                    MessagePopup.Show(Resources.TestTimeout);
                    return;
                }
                string[] paramsExcluded = { "Name", "Status", "ModelVersion", "TimeStamp" };
                lstVTParamsT2.Items.Clear();
                foreach (DictionaryEntry paramValue in configCmd.Properties)
                {
                    bool bContinue = false;
                    foreach (string paramExcluded in paramsExcluded)
                    {
                        if (paramValue.Key.ToString().Contains(paramExcluded))
                        {
                            bContinue = true;
                            break;
                        }
                    }
                    if (bContinue)
                        continue;

                    lstVTParamsT2.Items.Add(paramValue.Key.ToString() + " = " + paramValue.Value.ToString());
                }
                int steps = (int)configCmd.Properties["NumSteps"];
                for (int i = 0; i < steps; i++)
                {
                    string item = "Step:" + i;
                    double amp = (double)KernelMessageUtils.GetValue(configCmd, "Steps.[Step=" + i + "].Amplitude");
                    item += " Amplitude=" + amp;
                    double dur = (double)KernelMessageUtils.GetValue(configCmd, "Steps.[Step=" + i + "].Duration");
                    item += " Duration=" + dur;
                    lstVTParamsT2.Items.Add(item);
                }
                #endregion
                // This loader does not touch vtPositionUnits or vtSpeedUnits, so the graph keeps
                // the units last taken from test 1.
                UpdateVTAnalysisGraph();
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.ValveTest.LoadValveTest2Data", ex, true, true);
            }
            finally
            {
                _workingCtrl.Hide();
                Invalidate(true);
            }
        }

        /// <summary>
        /// Passing false locks the valve test setup controls (the amplitude buttons, the position
        /// and time buttons, the tab and the phase selectors) while a test runs, and passing true
        /// unlocks them. It touches controls directly, so the handlers below reach it through
        /// BeginInvoke.
        /// </summary>
        public void LockControlsVTInvoke(bool value)
        {
            btnVTAmplitude1.Enabled =
            btnVTAmplitude2.Enabled =
            btnVTAmplitude3.Enabled =
            btnVTAmplitude4.Enabled =
            btnVTAmplitude5.Enabled =
            btnVTAmplitude6.Enabled =
            btnVTAmplitude7.Enabled =
            btnVTAmplitude8.Enabled =
            btnVTAmplitude9.Enabled =
            btnVTAmplitude10.Enabled =
            btnVTAmplitude11.Enabled =
            btnVTAmplitude12.Enabled =
            btnVTAmplitude13.Enabled =
            btnVTAmplitude14.Enabled =
            tbValveTest.Enabled =
            btnVTMaxPos.Enabled =
            btnVTMinPos.Enabled =
            btnVTMaxTime.Enabled =
            ckbValveTestForPh1.Enabled =
            ckbValveTestForPh2.Enabled =
            ckbValveTestForPh3.Enabled = value;

            // Along with the enable state, the z-order of the four test start buttons changes:
            // they are brought to the front when unlocking and sent to the back when locking.
            if (value)
            {
                btnSpeedTestStart.BringToFront();
                btnGainTestStart.BringToFront();
                btnValveTestStart.BringToFront();
                btnFRTStart.BringToFront();
            }
            else
            {
                btnSpeedTestStart.SendToBack();
                btnGainTestStart.SendToBack();
                btnValveTestStart.SendToBack();
                btnFRTStart.SendToBack();
            }
        }

        /// <summary>
        /// Reacts to the valve test started LED. It acts only when the LED turns on and the current
        /// command identifier matches valveTestId, so a start signal for some other command is
        /// ignored.
        /// </summary>
        private void dhVTIdStarted_ValueChanged(object sender, EventArgs e)
        {
            DataLed dataLed = sender as DataLed;
            if (dataLed.Value)
            {
                // The identifier is read as a short from the model and cast to ushort before being
                // compared with valveTestId.
                ushort commandId = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");

                if (commandId == valveTestId)
                {
                    MethodInvoker action = null;
                    if (action == null)
                    {
                       action = delegate ()   
                        { Path = Path + " " + Resources.InProgress;
                            UpdateStatusIcon(picVTStatus, Resources.ImgTestRunning);
                        };
                    } 

                    // The UI update runs directly when already on the UI thread, and is otherwise
                    // queued with BeginInvoke.
                    if (InvokeRequired) BeginInvoke(action); else action();
                    
                    // The lock is always queued with BeginInvoke, so it runs after the status
                    // update queued above.
                    this.BeginInvoke(new LockControlsVTHandler(LockControlsVTInvoke), false);
                }
            }
        }

        /// <summary>
        /// Runs when the valve test succeeded LED turns on. It works out an overall result from the
        /// per-phase LEDs. Once every phase ticked in the selectors has reached a final state, it
        /// saves the run as a new record and hands it to the background worker.
        /// </summary>
        private void dhVTIdSucceeded_ValueChanged(object sender, EventArgs e)
        {
            DataLed dataLed = sender as DataLed;
            if (dataLed.Value)
            {
                #region Estimate test result
                bool readFiles = false;
                bool allCompleted = true;
                string strPhases= string.Empty;
                // Each entry is true if any phase has that outcome: index 0 for succeeded, 1 for
                // failed and 2 for aborted.
                bool[] bExecuting = new bool[3] 
                { 
                    ledVTIdSucceededPh1.Value || ledVTIdSucceededPh2.Value || ledVTIdSucceededPh3.Value, 
                    ledVTIdFailedPh1.Value || ledVTIdFailedPh2.Value || ledVTIdFailedPh3.Value, 
                    ledVTIdAbortedPh1.Value || ledVTIdAbortedPh2.Value || ledVTIdAbortedPh3.Value
                };
                // A phase counts as completed when any of its succeeded, failed or aborted LEDs is
                // on.
                bool[] bPhasesCompleted = new Boolean[3]
                { 
                    ledVTIdSucceededPh1.Value || ledVTIdFailedPh1.Value || ledVTIdAbortedPh1.Value,
                    ledVTIdSucceededPh2.Value || ledVTIdFailedPh2.Value || ledVTIdAbortedPh2.Value,
                    ledVTIdSucceededPh3.Value || ledVTIdFailedPh3.Value || ledVTIdAbortedPh3.Value
                };
                
                //Put phases selected on flags
                CustomCheckBox[] executingPhases = new CustomCheckBox[3] { ckbValveTestForPh1, ckbValveTestForPh2, ckbValveTestForPh3 };
                for (int i = 0; i < executingPhases.Length; i++)
                {
                    if (executingPhases[i].Checked)
                    {
                        strPhases += (i != 0 ? ", " : " ") + executingPhases[i].Text;
                        // Files are read only when every checked phase has completed.
                        allCompleted = allCompleted && bPhasesCompleted[i];
                        // After the loop, readFiles is true only if at least one phase is ticked
                        // and every ticked phase is completed. For example, with phases 1 and 3
                        // ticked and only phase 1 finished, nothing is saved yet.
                        readFiles = allCompleted;
                    }
                }

                //Get test result
                ElectrodeTestFinishedStatus testStatus = ElectrodeTestFinishedStatus.Unknown;
                // Later checks win, so aborted beats failed, which beats succeeded. For example,
                // phase 1 succeeded and phase 2 failed gives Failed, and no outcome at all leaves
                // Unknown.
                if (bExecuting[0]) testStatus = ElectrodeTestFinishedStatus.Succeeded;// foundSucceeded
                if (bExecuting[1]) testStatus = ElectrodeTestFinishedStatus.Failed;//foundFailed
                if (bExecuting[2]) testStatus = ElectrodeTestFinishedStatus.Aborted;// foundAborted);

                string testResult = GetTestStatusString(testStatus);
                #endregion
                if (readFiles)
                {
                    // If the worker is still saving an earlier record, this event is dropped.
                    if (_workerValveTest.IsBusy) return;
                    //If CommandIdentifier was changed, then this VT is not running. Dont continue
                    ushort curCommandId = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");
                    // The command identifier is read again, because the run is saved only if it is
                    // still the active command.
                    if (curCommandId == valveTestId)
                    {
                        //To avoid test is overrided put copy of ValveTestRunning
                        Composite test = (Composite)valveTestRunning.Copy();
                        try
                        {
                            //Avoid changes on mode and cmd identifier
                            this.BeginInvoke(new LockControlsVTHandler(LockControlsVTInvoke), true);

                            MethodInvoker action = null;
                            if (action == null)
                            {
                                action = delegate()
                                {
                                    //Change icon of valve test screen, so test is finised
                                    UpdateStatusIcon(picVTStatus, testResult == Resources.TestSucceeded ? Resources.ImgTestReady : Resources.ImgTestFailured);
                                };
                            }
                            // The icon shows ready only when the result string equals the
                            // succeeded text; failed, aborted and unknown all get the failure
                            // image.
                            this.BeginInvoke(action);

                            // Blocks the calling thread for one second before the record is built.
                            System.Threading.Thread.Sleep(1000);
                            //Log the results: Buid Composite and save in serverDb
                            test.Properties["IsValid"] = true;//ok
                            // Status is stored as the integer value of the enum. The name follows
                            // "[AutoSaved]_{test type}_{command id}_{result}", with command id 12
                            // for example.
                            test.Properties["Status"] = (int)testStatus;
                            test.Properties["TestName"] = string.Format(CultureInfo.InvariantCulture, "[AutoSaved]_{0}_{1}_{2}", Resources.ValveTest,curCommandId,testResult);

                            #region Configuration
                            // The current ValveTest configuration is taken from the model. If it
                            // is missing, the exception skips the save and is logged by the catch
                            // below.
                            var configParams = ModelManager.Instance.GetValue("ValveTest") as Composite;
                            if (configParams == null)
                                throw new Exception("Test Analysis error. ValveTest does not exist in ModelManager.");

                            if (test.ContainsKey("Configuration"))
                            {
                                // Any Configuration child inherited from the copied running test
                                // is removed first, so only one is present when the current one is
                                // added.
                                test.Remove(test["Configuration"]);
                            }
                            test.Add("Configuration", configParams);
                            #endregion

                            #region PencilsConfig
                            // The three pencil descriptions are written one after another, with no
                            // separator, into the PencilsConfig binary of the copied test. This
                            // throws if the copy has no Binary under that key.
                            PencilConfig impedancePencil = new PencilConfig("Impedance");
                            PencilConfig positionPencil = new PencilConfig("ElectrodePosition");
                            PencilConfig regulatorPencil = new PencilConfig("RegulatorOut");
                            string[] pencilsList = { impedancePencil.ToString(), positionPencil.ToString(), regulatorPencil.ToString() };
                            Binary pencilsConfigValue = test["PencilsConfig"] as Binary;
                            MemoryStream pencilsConfigstream = new MemoryStream();

                            // The writer is disposed before ToArray, so its buffered text has been
                            // flushed into the memory stream. ToArray still works after the
                            // MemoryStream is closed.
                            using (StreamWriter sw = new StreamWriter(pencilsConfigstream))
                            {
                                foreach (var pencil in pencilsList)
                                    sw.Write(pencil);
                            }

                            pencilsConfigValue.Memory = pencilsConfigstream.ToArray();
                            #endregion

                            // The end time is in UTC. The finally block reads it back and converts
                            // it to local time for the log.
                            test.Properties["EndTime"] = TimeClient.Instance.DateTimeUtcNow;
                            // The furnace's position and speed units and decimal counts are stored
                            // in the record, and the test 1 loader later reads the units back from
                            // it.
                            short positionUnits = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodePositionUnits");
                            short speedUnits = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodeSpeedUnits");
                            test.Properties.Add("ElectrodePositionUnits", positionUnits);
                            test.Properties.Add("ElectrodeSpeedUnits", speedUnits);
                            short posDecimals = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodePositionDecimals");
                            short speedDecimals = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodeSpeedDecimals");
                            test.Properties.Add("ElectrodePositionDecimals", posDecimals);
                            test.Properties.Add("ElectrodeSpeedDecimals", speedDecimals);

                            //If time client is using NTP synchronization, abort command can be delayed
                            ValveTestCommand.SendAbort(ValveTestType.STEPSEQUENCE, ((ushort)valveTestId));

                            // The save runs on _workerValveTest only when the web server is
                            // connected. Otherwise it is logged and the operator is told, and this
                            // record is not saved.
                            if (WebClient.Instance.Connected)
                            {
                                _workerValveTest.RunWorkerAsync(test);
                            }
                            else
                            {
                                Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.ValveTest", "No WebServer connection.");
                                MessageBox.Show(Resources.WebServerConnectionError);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest", ex, true, true);
                        }
                        finally
                        {
                            // The end-of-test log entry is written on every path that reached the
                            // try block, including failures.
                            DateTime endTime = (DateTime)test.Properties["EndTime"];
                            Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.ValveDynamicsTestFinished", "Test ends " + testResult + " at : " + endTime.ToLocalTime().ToLongTimeString(), true, false);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
