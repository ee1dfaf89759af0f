/*
 * Handles the valve test and fast raise test parts of the electrode speed test screen. A hidden
 * manual load builds a valve test analysis from a typed start time and duration and passes it to
 * _workerValveTest. For the fast raise test, DataLed change handlers follow the started, succeeded
 * and aborted signals for the command identifier held in fastRaiseTestId, lock or unlock the
 * inputs and update picFRTStatus. Once every checked phase reports an outcome, a copy of
 * fastRaiseTestRunning is filled in and run on _workerFastRaiseTest. The collect handlers take a
 * test as the worker argument, trim its data packages, add statistics and auto-save it through
 * WebClient. InitFastRaiseTestTab must run before the phase-curve handler, because that handler
 * reads fastRaiseTestYAxisNames, which InitFastRaiseTestTab fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;
using SelviVex.Hmi.Client;
using SelviVex.Diagnostics;
using System.Threading;
using ZedGraph;
using System.Globalization;
using System.ComponentModel;
using SelviVex.Model;
using System.Drawing.Imaging;
using System.IO;
using SelviVex.Domain;
using Syncfusion.Windows.Forms.Grid;

namespace SelviVex.Hmi.Screens
{
    public partial class ElectrodeSpeedTest : BaseScreen, IView
    {
        #region Valve Test Events

        /// <summary>
        /// Builds a step-sequence valve test analysis for a time window the user types, rather than
        /// one the controller just ran. Any exception in the body, such as a malformed entry, an
        /// out-of-range duration or a missing ValveTest configuration, is caught without a message,
        /// and valveTestAnalysis_1 is reassigned from the model.
        /// </summary>
        private void btnVTLoadFromDate_Click(object sender, EventArgs e)
        {
            // The keyboard is shown before the busy check, so the user types a value even when it
            // will then be rejected.
            KeyboardResult keyboardResult = Keyboard.CaptureString();
            try
            {
                if (keyboardResult.DialogResult == DialogResult.OK)
                {
                    if (_workerValveTest.IsBusy)
                    {
                        // Only a message is shown; a running valve test is never replaced.
                        MessagePopup.Show(Title, SelviVex.Hmi.Properties.Messages.TestInProcess);
                    }
                    else
                    {
                        vtForceReplace = false;
                        Boolean[] activePhases = { ckbValveTestForPh1.Checked, ckbValveTestForPh2.Checked, ckbValveTestForPh3.Checked };

                        string strDateTime = keyboardResult.GetStringValue();

                        // The typed value must have the form "<date>*<seconds>". For "<date>*30",
                        // parameters[0] is parsed as the local start time and parameters[1] as a
                        // 30 second duration. With no '*', parameters[1] throws and the catch
                        // block handles it.
                        string[] parameters = strDateTime.Split('*');
                        DateTime dt = DateTime.Parse(parameters[0]);
                        // Convert.ToInt16 limits the duration to 32767 seconds; a larger or
                        // non-numeric value throws.
                        short duration = Convert.ToInt16(parameters[1]);

                        this.valveTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;
                        // Both bounds are stored in UTC. EndTime is the start plus the duration,
                        // so for a 30 second entry it is 30 s after StartTime.
                        valveTestAnalysis_1.Properties["StartTime"] = Util.ToUniversalTime(dt);
                        valveTestAnalysis_1.Properties["EndTime"] = Util.ToUniversalTime(dt.AddSeconds(duration));
                        valveTestAnalysis_1.Properties["IsValid"] = true;
                        valveTestAnalysis_1.Properties["TestName"] = SelviVex.Hmi.Properties.Resources.ValveTest + " from: " + parameters[0];
                        valveTestAnalysis_1.Properties["TestType"] = Enum.GetName(typeof(ValveTestType), ValveTestType.STEPSEQUENCE);
                        // The old command is removed before the add, so the analysis holds exactly
                        // one ValveTestCommand entry.
                        if (valveTestAnalysis_1.ContainsKey("ValveTestCommand"))
                        {
                            valveTestAnalysis_1.Remove(valveTestAnalysis_1["ValveTestCommand"]);
                        }
                        // The command carries one flag per phase checkbox, in phase 1 to 3 order,
                        // and the test type is STEPSEQUENCE.
                        valveTestAnalysis_1.Add("ValveTestCommand", ValveTestCommand.BuildValveTestCommand(
                            ValveTestCommandVerb.Test, activePhases, ValveTestType.STEPSEQUENCE, 0));

                        Composite vt = ModelManager.Instance.GetValue("ValveTest") as Composite;
                        if (vt == null)
                        {
                            // Thrown on purpose so the catch block abandons the load instead of
                            // saving an analysis with no configuration.
                            throw new Exception("Test Analysis error. ValveTest does not exist in ModelManager.");
                        }
                        // The current ValveTest configuration replaces any earlier one, in the
                        // same way as ValveTestCommand above.
                        if (valveTestAnalysis_1.ContainsKey("Configuration"))
                        {
                            valveTestAnalysis_1.Remove(valveTestAnalysis_1["Configuration"]);
                        }
                        valveTestAnalysis_1.Add("Configuration", vt);

                        PencilConfig electrodeSpeedPencilConfig = new PencilConfig("ElectrodeSpeed");
                        PencilConfig electrodePositionPencilConfig = new PencilConfig("ElectrodePosition");
                        PencilConfig regulatorOutPencilConfig = new PencilConfig("RegulatorOut");
                        // The three pencil definitions are written back to back, with no
                        // separator, in speed, position, regulator out order.
                        String[] pencilConfigStrings = new String[] 
                        { 
                            electrodeSpeedPencilConfig.ToString(), 
                            electrodePositionPencilConfig.ToString(), 
                            regulatorOutPencilConfig.ToString() 
                        };
                        var binarypencilsConfig = valveTestAnalysis_1["PencilsConfig"] as Binary;

                        MemoryStream memoryStream = new MemoryStream();
                        StreamWriter sw = new StreamWriter(memoryStream);

                        foreach (String pencilConfigString in pencilConfigStrings)
                        {
                            sw.Write(pencilConfigString);
                        }
                        // Closing the writer flushes its buffered text into the memory stream;
                        // without it ToArray could return an empty or partial array.
                        // MemoryStream.ToArray still works after the stream is closed.
                        sw.Close();

                        binarypencilsConfig.Memory = memoryStream.ToArray();

                        // With no web connection nothing is started and no message is shown; the
                        // prepared analysis simply stays in valveTestAnalysis_1.
                        if (WebClient.Instance.Connected)
                        {
                            _workerValveTest.RunWorkerAsync(valveTestAnalysis_1);
                        }
                    }
                }
            }
            catch
            {
                this.valveTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;
            }
        }

        /// <summary>
        /// Shift-clicking the valve test name shows or hides the load-from-date button. The check
        /// is an exact equality, so Shift together with Ctrl or Alt does nothing.
        /// </summary>
        private void lblVT1Name_Click(object sender, EventArgs e)
        {
            if (ModifierKeys == Keys.Shift)
            {
                btnVTLoadFromDate.Visible = !btnVTLoadFromDate.Visible;
            }
        }

        /// <summary>
        /// Passes the minimum position to the permissives panel so its checks use the edited limit.
        /// </summary>
        private void btnVTMinPos_ValueChanged(object sender, EventArgs e)
        {
            pnlVTPermissives.ParamMinPos = btnVTMinPos.DoubleValue;
        }

        /// <summary>
        /// UI edits do more than programmatic changes: they update the panel and also run the
        /// shared valve test input handler.
        /// </summary>
        private void btnVTMinPos_ValueChangedUI(object sender, EventArgs e)
        {
            btnVTMinPos_ValueChanged(sender, e);
            DataInputVT_ValueChangedUI(sender, e);
        }

        private void btnVTMaxPos_ValueChanged(object sender, EventArgs e)
        {
            pnlVTPermissives.ParamMaxPos = btnVTMaxPos.DoubleValue;
        }

        /// <summary>
        /// Same pairing as the minimum position: update the panel limit, then run the shared input
        /// handler.
        /// </summary>
        private void btnVTMaxPos_ValueChangedUI(object sender, EventArgs e)
        {
            btnVTMaxPos_ValueChanged(sender, e);
            DataInputVT_ValueChangedUI(sender, e);
        }

        #endregion

        /// <summary>
        /// Show steps settings when Shift key is pressed.
        /// </summary>
        private void pnlVTConfig_Click(object sender, EventArgs e)
        {
            // Each display is flipped on its own. If one was already hidden while the other was
            // shown, they stay out of step.
            if (ModifierKeys == Keys.Shift)
            {
                dplyVTNumSteps.Visible = !dplyVTNumSteps.Visible;
                dplyVTNumSteps2.Visible = !dplyVTNumSteps2.Visible;
            }
        }

        /// <summary>
        /// Configure user inputs.
        /// </summary>
        private void tbValveTest_ImportButtonPressed(object sender, EventArgs e)
        {
            // Re-binds the screen data after an import and refreshes the enabled state of every
            // setup control.
            Active = true;
            BindData();
            BaseScreen.UpdateChildrenControlsState(pnlSetUpValveTest);
        }

        /// <summary>
        /// Show Valve Test results at picture click
        /// </summary>
        private void picVTStatus_Click(object sender, EventArgs e)
        {
            // The picture's Tag holds the last test composite; with no Tag set, a click does
            // nothing.
            if (picVTStatus.Tag != null)
            {
                Composite test = picVTStatus.Tag as Composite;
                // Sets vtForceReplace so that LoadValveTest1Data overwrites whatever is already
                // loaded; the date loader clears the same flag.
                vtForceReplace = true;
                LoadValveTest1Data(test);
                tabControlTest.SelectedTabPage = xtraTabPage3;
                tabValveTest.SelectedTabPage = tabVTAnalysis;
                // Here the icon is refreshed from the start button's enabled state, not from an
                // image resource.
                UpdateStatusIcon(picVTStatus, btnValveTestStart.Enabled);
            }
        }

        /// <summary>
        /// Sets up the real-time and analysis graphs for the fast raise test, maps each curve-type
        /// checkbox to its axis, and configures the permissives panel for an offline check.
        /// </summary>
        private void InitFastRaiseTestTab()
        {        
            // Gaph RT
            graphFastRaiseTestRT.YAxisName = lblFRTElectrodeSpeed.Text;
            // Speed uses the left Y axis, position the second Y axis and fast raise the right Y2
            // axis. The checkbox handlers below depend on this mapping.
            graphFastRaiseTestRT.YAxis2Name = lblFRTElectrodePosition.Text;
            graphFastRaiseTestRT.Y2AxisName = lblFRTFastRaise.Text;

            graphFastRaiseTestRT.CustomMenuButton1 = Hmi.Properties.Resources.Scaling;
            graphFastRaiseTestRT.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            
            // Each axis has a fixed scale taken from the variable's configured limits, so curves
            // from different runs can be compared on the same scale.
            graphFastRaiseTestRT.YAxisScaleAuto = false;
            graphFastRaiseTestRT.YAxisScaleMax = VarsManager.Instance["ElectrodeSpeed"].MaxLimit;
            graphFastRaiseTestRT.YAxisScaleMin = VarsManager.Instance["ElectrodeSpeed"].MinLimit;

            graphFastRaiseTestRT.YAxis2ScaleAuto = false;
            graphFastRaiseTestRT.YAxis2ScaleMax = VarsManager.Instance["ElectrodePosition"].MaxLimit;
            graphFastRaiseTestRT.YAxis2ScaleMin = VarsManager.Instance["ElectrodePosition"].MinLimit;

            graphFastRaiseTestRT.Y2AxisScaleAuto = false;
            graphFastRaiseTestRT.Y2AxisScaleMax = VarsManager.Instance["FastRaise"].MaxLimit;
            graphFastRaiseTestRT.Y2AxisScaleMin = VarsManager.Instance["FastRaise"].MinLimit;

            // The X axis follows the "Timestamps" series, so that series must be added before it
            // is set as the reference.
            Util.AddSeriesToGraph(graphFastRaiseTestRT, new string[] { "Timestamps" });
            graphFastRaiseTestRT.SetXAxisSerieRef(new String[] { "Timestamps" });

            // Electrode Speed
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTElectrodeSpeed1, (string)ckbFRTElectrodeSpeed1.Tag);
            // Each checkbox's Tag names the series it highlights.
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTElectrodeSpeed2, (string)ckbFRTElectrodeSpeed2.Tag);
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTElectrodeSpeed3, (string)ckbFRTElectrodeSpeed3.Tag);

            // Electrode Position
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTElectrodePos1, (string)ckbFRTElectrodePos1.Tag);
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTElectrodePos2, (string)ckbFRTElectrodePos2.Tag);
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTElectrodePos3, (string)ckbFRTElectrodePos3.Tag);

            // Fast Raise
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTRegOut1, (string)ckbFRTRegOut1.Tag);
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTRegOut2, (string)ckbFRTRegOut2.Tag);
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTRegOut3, (string)ckbFRTRegOut3.Tag);

            // Edit base path for the test input toolbar.
            tbFRTTest.BasePath = "Edit.FastRaiseTest";

            // Graph RT Analysis
            graphFRTAnalysis.YAxisName = lblFRTElectrodeSpeed.Text;
            graphFRTAnalysis.YAxis2Name = lblFRTElectrodePosition.Text;
            graphFRTAnalysis.Y2AxisName = lblFRTFastRaise.Text;

            graphFRTAnalysis.CustomMenuButton1 = Hmi.Properties.Resources.Scaling;
            graphFRTAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            
            graphFRTAnalysis.YAxisScaleAuto = false;
            graphFRTAnalysis.YAxisScaleMax = VarsManager.Instance["ElectrodeSpeed"].MaxLimit;
            graphFRTAnalysis.YAxisScaleMin = VarsManager.Instance["ElectrodeSpeed"].MinLimit;
            
            graphFRTAnalysis.YAxis2ScaleAuto = false;
            graphFRTAnalysis.YAxis2ScaleMax = VarsManager.Instance["ElectrodePosition"].MaxLimit;
            graphFRTAnalysis.YAxis2ScaleMin = VarsManager.Instance["ElectrodePosition"].MinLimit;

            graphFRTAnalysis.Y2AxisScaleAuto = false;
            graphFRTAnalysis.Y2AxisScaleMax = VarsManager.Instance["FastRaise"].MaxLimit;
            graphFRTAnalysis.Y2AxisScaleMin = VarsManager.Instance["FastRaise"].MinLimit;
            
            // The analysis graph shows a finished test, so it does not scroll to the newest point,
            // and its X range scales to the data.
            graphFRTAnalysis.RightAutoScroll = false;
            
            graphFRTAnalysis.XAxisScaleAuto = true;
            graphFRTAnalysis.CurvesRendering = SelviVex.Widgets.Data.CurvesRendering.Line;
            graphFRTAnalysis.XAxisType = SelviVex.Widgets.Data.AxisType.Linear;
            graphFRTAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

            // Both analysis slots start from the model's test analysis.
            fastRaiseTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;
            fastRaiseTestAnalysis_2 = ElectrodeSpeedTestModel.TestAnalysis;

            // Keys are the Tags of the curve-type checkboxes. ckbFRT_T1_Ph_Click looks up these
            // keys to pick the axis for each curve.
            fastRaiseTestYAxisNames.Add(ckbFRTElectSpeed.Tag as string, graphFRTAnalysis.YAxisName);
            fastRaiseTestYAxisNames.Add(ckbFRTElectPos.Tag as string, graphFRTAnalysis.YAxis2Name);
            fastRaiseTestYAxisNames.Add(ckbFRTFastRaise.Tag as string, graphFRTAnalysis.Y2AxisName);

            pnlFRTPermissives.InvertPosition = _InvertPosition;
            pnlFRTPermissives.TestPath = "FastRaiseTest";
            pnlFRTPermissives.PermissiveType = TestPermisiveType.OffLine;
        }

        /// <summary>
        /// Locks the fast raise inputs when value is false and unlocks them when it is true. The
        /// start handler passes false; the success and abort handlers pass true.
        /// </summary>
        public void LockControlsFRTInvoke(bool value)
        {
            btnFRTMaxPos.Enabled = btnFRTMinPos.Enabled = btnFRTTimeOn.Enabled = tbFRTTest.Enabled = 
                                   ckbFastRaiseTestForPh1.Enabled = ckbFastRaiseTestForPh2.Enabled = ckbFastRaiseTestForPh3.Enabled = value;

            // The start buttons of all four tests change z-order with the lock. When unlocked they
            // are brought in front of overlapping controls, and when locked they are sent behind
            // them.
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
        /// Fast Raise Test Id Started.
        /// </summary>
        private void dhFRTIdStarted_ValueChanged(object sender, EventArgs e)
        {
            // The invoker is created fresh on every call, so the null check below is always true.
            MethodInvoker UIInvoker = null;
            DataLed dataLed = sender as DataLed;
            // Acts only when the LED turns on; turning off is ignored.
            if (dataLed.Value)
            {
                ushort commandIdentifier = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");
                // Reacts only when the active command identifier matches this screen's fast raise
                // test, so signals for other commands are ignored.
                if (commandIdentifier == fastRaiseTestId)
                {
                    if (UIInvoker == null)
                    {
                        UIInvoker = () =>
                        {
                            // The in-progress text is appended to the screen path shown to the
                            // user.
                            Path = Path + " " + SelviVex.Hmi.Properties.Resources.InProgress;
                            UpdateStatusIcon(picFRTStatus, SelviVex.Hmi.Properties.Resources.ImgTestRunning);
                        };
                    }

                    if (InvokeRequired)
                    {
                        BeginInvoke(UIInvoker);
                    }
                    else
                    {
                        UIInvoker();
                    }

                    // The lock is always posted to the UI thread with BeginInvoke, whichever
                    // thread raised the event.
                    BeginInvoke(new LockControlsFRTHandler(this.LockControlsFRTInvoke), false);
                }
            }
        }

        /// <summary>
        /// Fast Raise Test Id Succedded.
        /// </summary>
        private void dhFRTIdSucceeded_ValueChanged(object sender, EventArgs e)
        {
            // Runs when a succeeded LED turns on. It decides the overall outcome, then freezes a
            // copy of the running test and starts data collection for it.
            DataLed dataLed = sender as DataLed;

            if (dataLed.Value)
            {
                MethodInvoker UIInvoker = null;
                // bStarted is true only when every checked phase reported an outcome. Example:
                // phases 1 and 3 checked, phase 1 reported and phase 3 not, gives false until
                // phase 3 reports.
                bool bStarted = false;
                bool allStarted = true;
                string testPhases = string.Empty;
                
                // Each entry tells whether any phase reported that outcome: index 0 succeeded, 1
                // failed, 2 aborted.
                bool[] phases = { ledFRTIdSucceededPh1.Value || ledFRTIdSucceededPh2.Value || ledFRTIdSucceededPh3.Value, // Success
                                  ledFRTIdFailedPh1.Value || ledFRTIdFailedPh2.Value || ledFRTIdFailedPh3.Value, // Failed
                                  ledFRTIdAbortedPh1.Value || ledFRTIdAbortedPh2.Value || ledFRTIdAbortedPh3.Value };// Aborted

                // Each entry tells whether that phase reported any outcome at all.
                bool[] startedPh = { ledFRTIdSucceededPh1.Value || ledFRTIdFailedPh1.Value || ledFRTIdAbortedPh1.Value,// Phase 1
                                     ledFRTIdSucceededPh2.Value || ledFRTIdFailedPh2.Value || ledFRTIdAbortedPh2.Value,// Phase 2
                                     ledFRTIdSucceededPh3.Value || ledFRTIdFailedPh3.Value || ledFRTIdAbortedPh3.Value }; ;// Phase 3

                Control[] ckbPhases = { ckbFastRaiseTestForPh1, ckbFastRaiseTestForPh2, ckbFastRaiseTestForPh3 };

                // If no phase box is checked, bStarted stays false and nothing is saved.
                for (int i = 0; i < ckbPhases.Length; i++)
                {
                    if (((CustomCheckBox)ckbPhases[i]).Checked)
                    {
                        testPhases += ((i == 0) ? " " : ", ") + ckbPhases[i].Text;

                        allStarted = allStarted && startedPh[i];
                        bStarted = allStarted;
                    }
                }

                // Later checks overwrite earlier ones, so Aborted wins over Failed and Failed over
                // Succeeded. For example, phase 1 succeeded and phase 2 failed gives Failed.
                ElectrodeTestFinishedStatus status = ElectrodeTestFinishedStatus.Unknown;

                if (phases[0]) { status = ElectrodeTestFinishedStatus.Succeeded; }
                if (phases[1]) { status = ElectrodeTestFinishedStatus.Failed; }
                if (phases[2]) { status = ElectrodeTestFinishedStatus.Aborted; }

                string testResult = GetTestStatusString(status);

                // The result is saved only once every checked phase reported an outcome. A second
                // Succeeded signal while the worker is still collecting returns early, so one test
                // is never saved twice.
                if (bStarted)
                {
                    if (_workerFastRaiseTest.IsBusy)
                    {
                        return;
                    }

                    // The identifier is checked again here, so a result is only saved for this
                    // screen's test.
                    ushort commandIdentifier = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");
                    if (commandIdentifier == fastRaiseTestId)
                    {
                        // The running test is copied, so the worker and the saved result don't
                        // share the live composite.
                        Composite fastRaiseTest = (Composite)(fastRaiseTestRunning.Copy());
                        try
                        {
                            // Controls are unlocked as soon as the outcome is known, before
                            // saving. The delegate type differs from the one the other handlers
                            // use, but the target method is the same.
                            BeginInvoke(new LockControlsSTHandler(LockControlsFRTInvoke), true);

                            if (UIInvoker == null)
                            {
                                UIInvoker = () =>
                                {
                                    // The icon is chosen by comparing the result text with the
                                    // succeeded resource string; every other outcome shows the
                                    // failure image.
                                    UpdateStatusIcon(picFRTStatus, (testResult == SelviVex.Hmi.Properties.Resources.TestSucceeded) ? 
                                        SelviVex.Hmi.Properties.Resources.ImgTestReady :
                                        SelviVex.Hmi.Properties.Resources.ImgTestFailured);
                                };
                            }
                            // Thread.Sleep below blocks the calling thread. If that is the UI
                            // thread, this posted update and the unlock above run only after the
                            // second has passed.
                            BeginInvoke(UIInvoker);

                            // Wait a second to give time for DataPackages to reach the HMI.
                            Thread.Sleep(1000);

                            fastRaiseTest.Properties["IsValid"] = true;
                            fastRaiseTest.Properties["Status"] = (int)status;
                            // Invariant culture keeps the identifier digits fixed. For identifier
                            // 12 the name is "[AutoSaved]_", the fast raise name, "_12_", then the
                            // result text. The completed handler saves the test under this name.
                            fastRaiseTest.Properties["TestName"] = string.Format(CultureInfo.InvariantCulture, "[AutoSaved]_{0}_{1}_{2}", SelviVex.Hmi.Properties.Resources.FastRaiseTest, commandIdentifier, testResult);
                            fastRaiseTest.Properties["EndTime"] = TimeClient.Instance.DateTimeUtcNow;

                            Composite ft = ModelManager.Instance.GetValue("FastRaiseTest") as Composite;
                            if (ft == null)
                            {
                                throw new Exception("Test Analysis error. FastRaiseTest does not exist in ModelManager.");
                            }
                            // The configuration is replaced with the current FastRaiseTest model
                            // value.
                            if (fastRaiseTest.ContainsKey("Configuration"))
                            {
                                fastRaiseTest.Remove(fastRaiseTest["Configuration"]);
                            }
                            fastRaiseTest.Add("Configuration", ft);
                            PencilConfig electrodeSpeedPencilConfig = new PencilConfig("ElectrodeSpeed");
                            PencilConfig electrodePositionPencilConfig = new PencilConfig("ElectrodePosition");
                            PencilConfig regulatorOutPencilConfig = new PencilConfig("RegulatorOut");
                            // Pencil definitions are packed as in the valve load path: three
                            // strings in a row, with the writer closed before ToArray.
                            String[] pencilConfigStrings = new String[] 
                            { 
                                electrodeSpeedPencilConfig.ToString(), 
                                electrodePositionPencilConfig.ToString(), 
                                regulatorOutPencilConfig.ToString() 
                            };
                            var binarypencilsConfig = fastRaiseTest["PencilsConfig"] as Binary;

                            MemoryStream memoryStream = new MemoryStream();
                            StreamWriter sw = new StreamWriter(memoryStream);

                            foreach (String pencilConfigString in pencilConfigStrings)
                            {
                                sw.Write(pencilConfigString);
                            }
                            sw.Close();

                            binarypencilsConfig.Memory = memoryStream.ToArray();

                            //Send electrode position, electrode speed, position units and speed units to test configuration
                            Int16 electrodePositionUnits = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodePositionUnits");
                            Int16 electrodeSpeedUnits = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodeSpeedUnits");

                            fastRaiseTest.Properties.Add("ElectrodePositionUnits", electrodePositionUnits);
                            fastRaiseTest.Properties.Add("ElectrodeSpeedUnits", electrodeSpeedUnits);

                            Int16 electrodePositionDecimals = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodePositionDecimals");
                            Int16 electrodeSpeedDecimals = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodeSpeedDecimals");
                            
                            fastRaiseTest.Properties.Add("ElectrodePositionDecimals", electrodePositionDecimals);
                            fastRaiseTest.Properties.Add("ElectrodeSpeedDecimals", electrodeSpeedDecimals);
                            // An abort for this fast raise identifier is sent once the outcome is
                            // recorded and before collection starts.
                            ValveTestCommand.SendAbort(ValveTestType.FASTRAISE, (ushort)fastRaiseTestId);
                            
                            if (WebClient.Instance.Connected)
                            {
                                _workerFastRaiseTest.RunWorkerAsync(fastRaiseTest);
                            }
                            else
                            {
                                // When offline the result is only logged and reported; no
                                // collection runs, so nothing is auto-saved.
                                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.FastRaiseTest", "No WebServer connection.");
                                MessageBox.Show(SelviVex.Hmi.Properties.Resources.WebServerConnectionError);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Publish(Priority.Critical, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest", ex, true, true);
                        }
                        finally
                        {
                            // Runs whatever the outcome and logs the end time, converted to local
                            // time, together with the result text.
                            DateTime endTime = (DateTime)fastRaiseTest.Properties["EndTime"];
                            Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.FastRaiseTestFinished", "Test ends " + testResult + " at : " + endTime.ToLocalTime().ToLongTimeString(), true, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collect Data packages worker completed
        /// </summary>
        private void FRTCollectDataPackages_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error is checked before Result on purpose: reading Result on a worker that threw
            // raises an exception. A null Result means collection failed in DoWork.
            if (e.Error != null || e.Cancelled || e.Result == null)
            {
                return;
            }
            Composite test = (Composite)e.Result;
            string varName = (string)test.Properties["TestName"];
            // Auto Save Fast Raise Test.
            if (WebClient.Instance.Connected)
            {
                try
                {
                    // A save failure is only logged; the status icon below is still updated.
                    WebClient.Instance.SaveTestAnalysis(varName, test);
                }
                catch (Exception ex)
                {
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.FastRaiseTestStart", "Auto Save", ex);
                }
            }

            MethodInvoker UIInvoker = () =>
            {
                // The collected test is kept on the picture's Tag, and the exclamation icon tells
                // the user a result is ready.
                picFRTStatus.Tag = test;
                UpdateStatusIcon(picFRTStatus, SelviVex.Hmi.Properties.Resources.ImgTestExclamation);
            };

            if (this.InvokeRequired)
            {
                this.BeginInvoke(UIInvoker);
            }
            else
            {
                UIInvoker();
            }
        }

        /// <summary>
        /// Collect Data packages
        /// </summary>
        private void FRTCollectDataPackages_DoWork(object sender, DoWorkEventArgs e)
        {
            Composite test = (Composite)e.Argument;

            // If collection fails, e.Result stays null. The completed handler then returns
            // without saving.
            if (CollectDataPackages(test))
            {
                Composite info = TrimPackages(test, false);
                Composite packages = test["DataPackages"] as Composite;
                // After this step DataPackages holds exactly one entry: the trimmed composite,
                // stored under its own name.
                packages.Clear();
                packages.Add(info.Name, info);
                // Statistics are computed from the trimmed packages and written into the test
                // before it becomes the result.
                GetFastRaiseStatistics(ref test, ref packages);
                e.Result = test;
            }
        }

        /// <summary>
        /// Fast Raise Test Id Aborted.
        /// </summary>
        private void dhFRTIdAborted_ValueChanged(object sender, EventArgs e)
        {
            // Handles aborts that come before any phase has started or executed. Later aborts
            // reach the user through the aborted LEDs that the succeeded handler reads.
            MethodInvoker UIInvoker = null;
            DataLed dataLed = sender as DataLed;
            if (dataLed.Value)
            {
                // If any phase has started or executed, the handler returns at once: no icon
                // change, no abort command and no unlock.
                if (
                    ledFRTIdStartedPh1.Value || ledFRTIdExecutedPh1.Value ||
                    ledFRTIdStartedPh2.Value || ledFRTIdExecutedPh2.Value ||
                    ledFRTIdStartedPh3.Value || ledFRTIdExecutedPh3.Value)
                {
                    return;
                }
                ushort commandIdentifier = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");
                if (commandIdentifier == fastRaiseTestId)
                {
                    if(UIInvoker == null)
                    {
                        UIInvoker = () =>
                        {
                            // An early abort shows the same failure image as a failed test.
                            UpdateStatusIcon(picFRTStatus, SelviVex.Hmi.Properties.Resources.ImgTestFailured);
                        };
                    }

                    if (InvokeRequired)
                    {
                        BeginInvoke(UIInvoker);
                    }
                    else
                    {
                        UIInvoker();
                    }

                    // The abort is sent again for this identifier, then the inputs are unlocked
                    // and the screen is marked active.
                    ValveTestCommand.SendAbort(ValveTestType.FASTRAISE, (ushort)fastRaiseTestId);
                    BeginInvoke(new LockControlsFRTHandler(this.LockControlsFRTInvoke), true);
                    Active = true;
                }
            }
        }

        #region Screen events FRT

        /// <summary>
        /// Click on Electrode Position checkbox.
        /// </summary>
        private void ckbFRTElectrodePos1_CheckedChanged(object sender, EventArgs e)
        {
            // Electrode position checkboxes draw on the second Y axis of the real-time graph.
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.YAxis2Name);
        }

        /// <summary>
        /// Click on Electrode Position checkbox.
        /// </summary>
        private void ckbFRTElectrodePos2_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.YAxis2Name);
        }

        /// <summary>
        /// Click on Electrode Position checkbox.
        /// </summary>
        private void ckbFRTElectrodePos3_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.YAxis2Name);
        }

        /// <summary>
        /// Click on Electrode Speed checkbox.
        /// </summary>
        private void ckbFRTElectrodeSpeed1_CheckedChanged(object sender, EventArgs e)
        {
            // Electrode speed checkboxes draw on the primary Y axis.
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.YAxisName);
        }

        /// <summary>
        /// Click on Electrode Speed checkbox.
        /// </summary>
        private void ckbFRTElectrodeSpeed2_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.YAxisName);
        }

        /// <summary>
        /// Click on Electrode Speed checkbox.
        /// </summary>
        private void ckbFRTElectrodeSpeed3_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.YAxisName);
        }

        /// <summary>
        /// Click on Regulator Out checkbox.
        /// </summary>
        private void ckbFRTRegOut1_CheckedChanged(object sender, EventArgs e)
        {
            // Regulator out checkboxes draw on the Y2 axis, which is scaled from the FastRaise
            // limits.
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.Y2AxisName);
        }

        /// <summary>
        /// Click on Regulator Out checkbox.
        /// </summary>
        private void ckbFRTRegOut2_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.Y2AxisName);
        }

        /// <summary>
        /// Click on Regulator Out checkbox.
        /// </summary>
        private void ckbFRTRegOut3_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.Y2AxisName);
        }

        /// <summary>
        /// Turn On/Off the curve by clicking on the check box.
        /// </summary>
        private void ckbFRT_T1_Ph_Click(object sender, EventArgs e)
        {
            // A phase checkbox turns on or off all three curve types of test 1 for its phase on
            // the analysis graph.
            CustomCheckBox ckb = sender as CustomCheckBox;
            bool showCurve = ckb.Checked;
            // The phase Tag holds "1" to "3", so phase is 0 to 2 and picks the color column.
            int phase = Convert.ToInt32(ckb.Tag) - 1;

            // This order sets the color row j: 0 speed, 1 position, 2 fast raise.
            CustomCheckBox[] FRTModes = new CustomCheckBox[] { ckbFRTElectSpeed, ckbFRTElectPos, ckbFRTFastRaise };
            int j = 0;
            string curveName;
            
            foreach (CustomCheckBox FRTModeCb in FRTModes)
            {
                // The name is "T1 ", then the curve-type Tag, then the phase Tag. For a mode Tag
                // of X and phase "2" it gives "T1 X2", drawn with colors[j, 1]. Only test 1 curves
                // are affected.
                curveName = "T" + (1).ToString() + " " + FRTModeCb.Tag;
                curveName += ckb.Tag as string; // Phase 1, 2 or 3

                // A curve is shown only when both its phase and its curve type are checked;
                // otherwise it is hidden, so unchecking either one removes it.
                if (showCurve && FRTModeCb.Checked)
                {
                    graphFRTAnalysis.ShowCurve(curveName, colors[j, phase], fastRaiseTestYAxisNames[FRTModeCb.Tag as string]);
                }
                else
                {
                    graphFRTAnalysis.HideCurve(curveName);
                }
                j++;
            }
        }
        #endregion
    }
}
