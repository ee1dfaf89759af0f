/*
 * Event handlers for the valve step-sequence test and the fast raise test on the electrode speed
 * test screen. Valve test handlers load and save two analyses through dialogs, gate the Start
 * button on phase checkboxes and permissive LEDs, and can build analysis 1 from a typed start time
 * and duration, then hand it to _workerValveTest. The fast raise part sets up the real-time and
 * analysis graphs and follows the started and finished LEDs. When every checked phase reports a
 * result for the current command identifier, it copies the running analysis, stamps status and
 * configuration, sends an abort and hands the copy to _workerFastRaiseTest. UI updates from LED
 * events go through BeginInvoke so they run on the control's thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Diagnostics;
using System.Web.Services.Protocols;
using SelviVex.LogPackage;
using System.Configuration;
using Kernel.Message;

using CommonUtilities;


namespace SelviVex.Hmi.Screens
{
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        #region Event handlers
        #region ValveTest Event Handlers

        /// <summary>
        /// Loads a saved step-sequence analysis into slot 1. A wrong or missing TestType only shows
        /// an information message; loading still goes ahead.
        /// </summary>
        private void btnVTLoadT1_Click(object sender, EventArgs e)
        {
            // SelectSet returns null when nothing is chosen, and then the handler does nothing.
            Composite testAnalysis = LoadTestAnalysis.SelectSet(ValveTestType.STEPSEQUENCE);
            if (testAnalysis != null)
            {
                if (testAnalysis.Properties.ContainsKey("TestType"))
                {
                    // An empty TestType is accepted silently, the same as "STEPSEQUENCE"; any
                    // other value gets the step error message.
                    if ((string)testAnalysis.Properties["TestType"] != "STEPSEQUENCE" && (string)testAnalysis.Properties["TestType"] != "")
                        ConfirmDialog.Ask(
                            ConfirmationType.Information,
                            Properties.Messages.SelectedTest_Step_Error,
                            this.Title);
                }
                else
                    ConfirmDialog.Ask(
                            ConfirmationType.Information,
                            Properties.Messages.SelectedTest_Properties_Error,
                            this.Title);
                valveTestZoomReset = true;
                // Clearing vtForceReplace means a later save of analysis 1 will not be told to
                // force a replace. picVTStatus_Click sets it to true for analyses loaded from the
                // last run.
                vtForceReplace = false;
                // Slot 1 passes the composite as an argument. Slot 2 below assigns
                // valveTestAnalysis_2 first and then calls LoadValveTest2Data with no argument, so
                // that order matters there.
                LoadValveTest1Data(testAnalysis);
            }
        }

        private void btnVTSaveT1_Click(object sender, EventArgs e)
        {
            // A null or empty name from the save dialog leaves the analysis properties and the
            // label unchanged.
            string name = SaveTestAnalysis.Ask(ValveTestType.STEPSEQUENCE, valveTestAnalysis_1, vtForceReplace);
            if (!string.IsNullOrEmpty(name))
            {
                valveTestAnalysis_1.Properties["TestName"] = name;
                lblVT1Name.Text = name;
            }
        }

        private void btnVTLoadT2_Click(object sender, EventArgs e)
        {
            //Analysis 2
            Composite testAnalysis = LoadTestAnalysis.SelectSet(ValveTestType.STEPSEQUENCE);
            if (testAnalysis != null)
            {
                if (testAnalysis.Properties.ContainsKey("TestType"))
                {
                    if ((string)testAnalysis.Properties["TestType"] != "STEPSEQUENCE" && (string)testAnalysis.Properties["TestType"] != "")
                        ConfirmDialog.Ask(
                            ConfirmationType.Information,
                            Properties.Messages.SelectedTest_Step_Error,
                            this.Title);
                }
                else
                    ConfirmDialog.Ask(
                            ConfirmationType.Information,
                            Properties.Messages.SelectedTest_Properties_Error,
                            this.Title);
                // The field must be set before LoadValveTest2Data runs, because that method takes
                // no argument.
                valveTestAnalysis_2 = testAnalysis;
                valveTestZoomReset = true;
                LoadValveTest2Data();
            }
        }

        private void btnVTSaveT2_Click(object sender, EventArgs e)
        {

            // Analysis 2 is always saved with the force-replace flag off.
            string name = SaveTestAnalysis.Ask(ValveTestType.STEPSEQUENCE, valveTestAnalysis_2, false);
            if (!string.IsNullOrEmpty(name))
            {
                valveTestAnalysis_2.Properties["TestName"] = name;
                lblVT1Name.Text = name;
            }
        }

        private void graphValveTestAnalysis_ZoomStackChanged(object sender, EventArgs e)
        {
            // Both unzoom buttons are enabled only while the graph is zoomed.
            btnVTAnalysisUnzoom.Enabled = btnVTAnalysisUnzoomAll.Enabled = graphValveTestAnalysis.Zoomed;
            if (graphValveTestAnalysis.Zoomed)
            {
                // When zoomed, milliseconds are added to the tick labels by rewriting the
                // culture's long time pattern. For example, "HH:mm:ss" becomes "HH:mm:ss.fff". A
                // pattern with no "ss" stays as it is.
                graphValveTestAnalysis.XTickValuesFormat = DateTimeFormatInfo.CurrentInfo.LongTimePattern.Replace("ss", "ss.fff");
            }
            else
            {
                graphValveTestAnalysis.XTickValuesFormat = DateTimeFormatInfo.CurrentInfo.LongTimePattern;
            }
        }

        /// <summary>
        /// Start is enabled when at least one checked phase has its permissive LED off. Example:
        /// phase 2 is checked with its LED false, so Start is enabled. If every checked phase has
        /// its LED true, or no phase is checked, Start stays disabled.
        /// </summary>
        private void ledVTPermissivePh_ValueChanged(object sender, EventArgs e)
        {
            CustomCheckBox[] phases = new CustomCheckBox[] { ckbValveTestForPh1, ckbValveTestForPh2, ckbValveTestForPh3 };
            DataLed[] permissives = new DataLed[] { ledVTPermissivePh1, ledVTPermissivePh2, ledVTPermissivePh3 };
            MethodInvoker mi = new MethodInvoker(() =>
            {
                // Start is reset to disabled first, and any qualifying phase turns it back on. The
                // result therefore depends only on the current checkbox and LED states.
                btnValveTestStart.Enabled = false;
                for (int i = 0; i < phases.Length; i++)
                {
                    if (phases[i].Checked && !permissives[i].Value)
                    {
                        btnValveTestStart.Enabled = true;
                    }
                }
                btnValveTestStart.Invalidate();
            });

            // The LED event may arrive off the UI thread, so the update is posted to the button's
            // thread when needed.
            if (btnValveTestStart.InvokeRequired)
            {
                btnValveTestStart.BeginInvoke(mi);
            }
            else
            {
                mi();
            }
        }

        private void btnValveTestStart_EnabledChanged(object sender, EventArgs e)
        {
            // The status icon follows the Start button's enabled state, so any change to Start
            // from the permissive logic also updates picVTStatus.
            UpdateStatusIcon(picVTStatus, btnValveTestStart.Enabled);
        }

        private void ledVTPermissivePh_Click(object sender, EventArgs e)
        {
            // Clicking any permissive LED raises the permissive detail panel above the other
            // controls; clicking the panel sends it back.
            pnlVTPermissives.BringToFront();
        }

        private void pnlVTPermissives_Click(object sender, EventArgs e)
        {
            pnlVTPermissives.SendToBack();
        }

        private void pnlVTPermissives_PermissiveChange(object sender, EventArgs e)
        {
            DataLed[] permissives = new DataLed[] { ledVTPermissivePh1, ledVTPermissivePh2, ledVTPermissivePh3 };
            // Faults is read by index, with entry 0 for phase 1 through entry 2 for phase 3. It
            // must hold at least three entries.
            bool[] def = pnlVTPermissives.Faults;
            for (int i = 0; i < permissives.Length; i++)
            {
                permissives[i].Value = def[i];
            }
        }

        /// <summary>
        /// Builds analysis 1 from a typed string of the form "start*seconds". For example, a start
        /// followed by "*30" gives an EndTime 30 seconds after the start. It then sends the
        /// analysis to _workerValveTest.
        /// </summary>
        private void btnVTLoadFromDate_Click(object sender, EventArgs e)
        {
            KeyboardResult result = Keyboard.CaptureString();
            try
            {
                if (result.DialogResult == DialogResult.OK)
                {
                    // If a valve test save is already running, the typed input is discarded after
                    // a message.
                    if (_workerValveTest.IsBusy)
                    {
                        MessagePopup.Show(Title, SelviVex.Hmi.Properties.Messages.TestInProcess);
                        return;
                    }
                    vtForceReplace = false;
                    bool[] testForPh = new bool[] { ckbValveTestForPh1.Checked, ckbValveTestForPh2.Checked, ckbValveTestForPh3.Checked };
                    string strDateDuration = result.GetStringValue();
                    // A missing '*' leaves str with one element, so str[1] throws and the catch
                    // below resets analysis 1. DateTime.Parse uses the current culture, and
                    // Convert.ToInt16 limits the duration to 32767 seconds.
                    string[] str = strDateDuration.Split(new char[] { '*' });
                    DateTime start = DateTime.Parse(str[0]);
                    short duration = Convert.ToInt16(str[1]);
                    
                    // Analysis 1 is replaced by the model's TestAnalysis before its properties are
                    // filled, so earlier values held in valveTestAnalysis_1 are not reused.
                    valveTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;
                    valveTestAnalysis_1.Properties["StartTime"] = Util.ToUniversalTime(start);
                    valveTestAnalysis_1.Properties["EndTime"] = Util.ToUniversalTime(start.AddSeconds(duration));
                    valveTestAnalysis_1.Properties["IsValid"] = true;
                    valveTestAnalysis_1.Properties["TestName"] = SelviVex.Hmi.Properties.Resources.ValveTest + " from: " + str[0];
                    valveTestAnalysis_1.Properties["TestType"] = Enum.GetName(typeof(ValveTestType), ValveTestType.STEPSEQUENCE);
                    // An existing ValveTestCommand child is removed before the new one is added,
                    // so the composite holds a single entry under that key.
                    if (valveTestAnalysis_1.ContainsKey("ValveTestCommand"))
                        valveTestAnalysis_1.Remove(valveTestAnalysis_1["ValveTestCommand"]);
                    // The command uses the Test verb, the three checked-phase flags and
                    // STEPSEQUENCE, with 0 as the last argument.
                    valveTestAnalysis_1.Add("ValveTestCommand", ValveTestCommand.BuildValveTestCommand(ValveTestCommandVerb.Test, testForPh, ValveTestType.STEPSEQUENCE, 0));
                    Composite config = ModelManager.Instance.GetValue("ValveTest") as Composite;
                    if (config == null)
                        throw new Exception("Test Analysis error. ValveTest does not exist in ModelManager.");
                    if (valveTestAnalysis_1.ContainsKey("Configuration"))
                        valveTestAnalysis_1.Remove(valveTestAnalysis_1["Configuration"]);
                    valveTestAnalysis_1.Add("Configuration", config);
                    PencilConfig speedData = new PencilConfig("ElectrodeSpeed");
                    PencilConfig posData = new PencilConfig("ElectrodePosition");
                    PencilConfig regOutData = new PencilConfig("RegulatorOut");
                    string[] pencilData = new string[] { speedData.ToString(), posData.ToString(), regOutData.ToString() };
                    // PencilsConfig must already exist as a Binary child. The three pencil strings
                    // are written back to back in the order speed, position, regulator out, with
                    // no separator between them.
                    Binary bin = valveTestAnalysis_1["PencilsConfig"] as Binary;
                    MemoryStream ms = new MemoryStream();
                    // Disposing the writer flushes it into the MemoryStream. ToArray still returns
                    // the bytes after the stream is closed.
                    using (StreamWriter sw = new StreamWriter(ms))
                    {
                        foreach (string pd in pencilData)
                        {
                            sw.Write(pd);
                        }
                    }
                    bin.Memory = ms.ToArray();
                    // With no web connection the analysis is prepared but never sent, and no
                    // message is shown.
                    if (WebClient.Instance.Connected)
                        _workerValveTest.RunWorkerAsync(valveTestAnalysis_1);
                }
            }
            catch
            {
                // Any failure in parsing, configuration lookup or building restores analysis 1 to
                // the model's TestAnalysis without telling the user.
                valveTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;
            }
        }

        private void lblVT1Name_Click(object sender, EventArgs e)
        {
            // Only Shift on its own counts, because Shift combined with Ctrl or Alt does not equal
            // Keys.Shift. Each such click toggles the load-from-date button.
            if (ModifierKeys == Keys.Shift)
            {
                btnVTLoadFromDate.Visible = !btnVTLoadFromDate.Visible;
            }
        }

        private void btnVTMinPos_ValueChanged(object sender, EventArgs e)
        {
            // The permissive panel receives the minimum position so it can use it in its
            // permissive display.
            pnlVTPermissives.ParamMinPos = btnVTMinPos.DoubleValue;
        }

        private void btnVTMinPos_ValueChangedUI(object sender, EventArgs e)
        {
            // The UI variant applies the same panel update and then runs the shared valve test
            // input handler.
            btnVTMinPos_ValueChanged(sender, e);
            DataInputVT_ValueChangedUI(sender, e);
        }

        private void btnVTMaxPos_ValueChanged(object sender, EventArgs e)
        {
            pnlVTPermissives.ParamMaxPos = btnVTMaxPos.DoubleValue;
        }

        private void btnVTMaxPos_ValueChangedUI(object sender, EventArgs e)
        {
            btnVTMaxPos_ValueChanged(sender, e);
            DataInputVT_ValueChangedUI(sender, e);
        }

        private void pnlVTConfig_Click(object sender, EventArgs e)
        {
            if (Control.ModifierKeys == Keys.Shift)
            {
                // Each display is flipped on its own. If their visibility ever differs, it stays
                // different after the toggle.
                dplyVTNumSteps.Visible = !dplyVTNumSteps.Visible;
                dplyVTNumSteps2.Visible = !dplyVTNumSteps2.Visible;
            }
        }

        private void tbValveTest_ImportButtonPressed(object sender, EventArgs e)
        {
            // Import marks the screen active, rebinds its data and refreshes the enabled state of
            // the valve test setup controls.
            this.Active = true;
            BindData();
            BaseScreen.UpdateChildrenControlsState(this.pnlSetUpValveTest);
        }

        private void picVTStatus_Click(object sender, EventArgs e)
        {
            // Tag holds a Composite only when a finished test has been stored there. A null Tag
            // makes the click do nothing.
            if (picVTStatus.Tag != null)
            {
                Composite testAnalysis = picVTStatus.Tag as Composite;
                // Loading from the status icon sets force replace, so saving this analysis
                // afterwards asks the dialog to replace.
                vtForceReplace = true;
                LoadValveTest1Data(testAnalysis);
                // Switches to the valve test page and its analysis tab so the loaded result is
                // shown.
                tabControlTest.SelectedTab = xtraTabPage3;
                tabValveTest.SelectedTab = tabVTAnalysis;
                UpdateStatusIcon(picVTStatus, btnValveTestStart.Enabled);
            }
        }
        #endregion

        #region Fast Raise Test

        /// <summary>
        /// Sets up the fast raise real-time and analysis graphs and its permissive panel. Both
        /// graphs use three fixed-scale axes: YAxis for electrode speed, YAxis2 for electrode
        /// position and Y2Axis for fast raise. Each axis's limits come from the VarsManager entry
        /// for that variable.
        /// </summary>
        private void InitFastRaiseTestTab()
        {
            #region Graph RT
            graphFastRaiseTestRT.YAxisName = lblFRTElectrodeSpeed.Text;
            graphFastRaiseTestRT.YAxis2Name = lblFRTElectrodePosition.Text;
            graphFastRaiseTestRT.Y2AxisName = lblFRTFastRaise.Text;
            graphFastRaiseTestRT.CustomMenuButton1 = Properties.Resources.Scaling;

            graphFastRaiseTestRT.XTickValuesFormat = DateTimeFormatInfo.CurrentInfo.LongTimePattern;

            graphFastRaiseTestRT.YAxisScaleAuto = false;
            graphFastRaiseTestRT.YAxisScaleMax = VarsManager.Instance["ElectrodeSpeed"].MaxLimit;
            graphFastRaiseTestRT.YAxisScaleMin = VarsManager.Instance["ElectrodeSpeed"].MinLimit;

            graphFastRaiseTestRT.YAxis2ScaleAuto = false;
            graphFastRaiseTestRT.YAxis2ScaleMax = VarsManager.Instance["ElectrodePosition"].MaxLimit;
            graphFastRaiseTestRT.YAxis2ScaleMin = VarsManager.Instance["ElectrodePosition"].MinLimit;

            graphFastRaiseTestRT.Y2AxisScaleAuto = false;
            graphFastRaiseTestRT.Y2AxisScaleMax = VarsManager.Instance["FastRaise"].MaxLimit;
            graphFastRaiseTestRT.Y2AxisScaleMin = VarsManager.Instance["FastRaise"].MinLimit;

            #region Add ref to automatic graph highlight
            // A Timestamps series is added and used as the X reference, so the highlight
            // checkboxes below are tied to curves named by their Tag strings.
            Util.AddSeriesToGraph(graphFastRaiseTestRT, new string[] { "Timestamps" });
            graphFastRaiseTestRT.SetXAxisSerieRef(new string[] { "Timestamps" });
            //Electrode speed
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTElectrodeSpeed1, ckbFRTElectrodeSpeed1.Tag as string);
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTElectrodeSpeed2, ckbFRTElectrodeSpeed2.Tag as string);
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTElectrodeSpeed3, ckbFRTElectrodeSpeed3.Tag as string);
            //Electrode position
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTElectrodePos1, ckbFRTElectrodePos1.Tag as string);
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTElectrodePos2, ckbFRTElectrodePos2.Tag as string);
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTElectrodePos3, ckbFRTElectrodePos3.Tag as string);
            //Regulator out
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTRegOut1, ckbFRTRegOut1.Tag as string);
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTRegOut2, ckbFRTRegOut2.Tag as string);
            graphFastRaiseTestRT.AddAutoHighlightControl(ckbFRTRegOut3, ckbFRTRegOut3.Tag as string);
            #endregion
            // Sets the base path on the fast raise test toolbar.
            tbFRTTest.BasePath = "Edit.FastRaiseTest";
            #endregion

            #region Graph Analysis
            graphFRTAnalysis.YAxisName = lblFRTElectrodeSpeed.Text;
            graphFRTAnalysis.YAxis2Name = lblFRTElectrodePosition.Text;
            graphFRTAnalysis.Y2AxisName = lblFRTFastRaise.Text;
            graphFRTAnalysis.CustomMenuButton1 = Properties.Resources.Scaling;

            graphFRTAnalysis.XTickValuesFormat = DateTimeFormatInfo.CurrentInfo.LongTimePattern;

            //Y1
            graphFRTAnalysis.YAxisScaleAuto = false;
            graphFRTAnalysis.YAxisScaleMax = VarsManager.Instance["ElectrodeSpeed"].MaxLimit;
            graphFRTAnalysis.YAxisScaleMin = VarsManager.Instance["ElectrodeSpeed"].MinLimit;
            //Y2
            graphFRTAnalysis.YAxis2ScaleAuto = false;
            graphFRTAnalysis.YAxis2ScaleMax = VarsManager.Instance["ElectrodePosition"].MaxLimit;
            graphFRTAnalysis.YAxis2ScaleMin = VarsManager.Instance["ElectrodePosition"].MinLimit;
            //Y3
            graphFRTAnalysis.Y2AxisScaleAuto = false;
            graphFRTAnalysis.Y2AxisScaleMax = VarsManager.Instance["FastRaise"].MaxLimit;
            graphFRTAnalysis.Y2AxisScaleMin = VarsManager.Instance["FastRaise"].MinLimit;

            // Unlike the real-time graph, the analysis graph does not scroll right on its own. It
            // auto-scales X over a date axis and draws lines.
            graphFRTAnalysis.RightAutoScroll = false;
            graphFRTAnalysis.XAxisScaleAuto = true;
            graphFRTAnalysis.CurvesRendering = CurvesRendering.Line;
            graphFRTAnalysis.XAxisType = SelviVex.Widgets.Data.AxisType.Date;
            graphFRTAnalysis.XTickValuesFormat = DateTimeFormatInfo.CurrentInfo.LongTimePattern;
            // Both fast raise analysis slots start from the model's TestAnalysis.
            fastRaiseTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;
            fastRaiseTestAnalysis_2 = ElectrodeSpeedTestModel.TestAnalysis;
            //paint default for y ref
            fastRaiseTestYAxisNames.Add(ckbFRTElectSpeed.Tag as string, graphFRTAnalysis.YAxisName);
            fastRaiseTestYAxisNames.Add(ckbFRTElectPos.Tag as string, graphFRTAnalysis.YAxis2Name);
            fastRaiseTestYAxisNames.Add(ckbFRTFastRaise.Tag as string, graphFRTAnalysis.Y2AxisName);
            #endregion
            // The permissive panel follows the screen's position inversion and reads the offline
            // permissives under the "FastRaiseTest" path.
            pnlFRTPermissives.InvertPosition = this._InvertPosition;
            pnlFRTPermissives.TestPath = "FastRaiseTest";
            pnlFRTPermissives.PermissiveType = TestPermisiveType.OffLine;
        }

        /// <summary>
        /// Passing false disables the fast raise inputs and sends all four test start buttons
        /// behind other controls while a test runs. Passing true enables the inputs and brings the
        /// buttons forward again.
        /// </summary>
        public void LockControlsFRTInvoke(bool value)
        {
            btnFRTMaxPos.Enabled = btnFRTMinPos.Enabled = btnFRTTimeOn.Enabled = tbFRTTest.Enabled =
            ckbFastRaiseTestForPh1.Enabled = ckbFastRaiseTestForPh2.Enabled = ckbFastRaiseTestForPh3.Enabled = value;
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

        private void dhFRTIdStarted_ValueChanged(object sender, EventArgs e)
        {

            DataLed led = sender as DataLed;
            // Only a change to true is handled; a change back to false is ignored.
            if (led.Value) 
            { 
                ushort currentIdentifier = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");
                // A start is acted on only when the controller's current command identifier equals
                // fastRaiseTestId, so starts of other commands are ignored.
                if (currentIdentifier == this.fastRaiseTestId)
                {
                    MethodInvoker mi = new MethodInvoker(() =>
                    {
                        // Each matching start appends the in-progress text to Path.
                        Path = Path + " " + Properties.Resources.InProgress;

                        UpdateStatusIcon(picFRTStatus, Properties.Resources.ImgTestRunning);
                    });
                    if (InvokeRequired)
                        BeginInvoke(mi);
                    else
                        mi();
                    
                    // BeginInvoke requires the screen's handle to exist; the lock is always
                    // queued, even when this handler is already on the UI thread.
                    this.BeginInvoke((MethodInvoker)(delegate { LockControlsFRTInvoke(false); }));
                }
            }


        }

        /// <summary>
        /// Runs when a fast raise result LED turns on. It saves the run once every checked phase
        /// has a succeeded, failed or aborted LED and the command identifier matches
        /// fastRaiseTestId.
        /// </summary>
        private void dhFRTIdSucceeded_ValueChanged(object sender, EventArgs e)
        {
            DataLed led = sender as DataLed;
            if (led.Value)//we are waiting for the updated led only
            {
                bool runStep = false;
                bool allDone = true;
                string phases = String.Empty;
                // The entries are, in order, whether any phase succeeded, any phase failed and any
                // phase aborted. They are pooled across phases, not split per phase.
                bool[] fastRaisetSucceeded = new bool[] { ledFRTIdSucceededPh1.Value || ledFRTIdSucceededPh2.Value || ledFRTIdSucceededPh3.Value,
                                                ledFRTIdFailedPh1.Value || ledFRTIdFailedPh2.Value || ledFRTIdFailedPh3.Value,
                                                ledFRTIdAbortedPh1.Value || ledFRTIdAbortedPh2.Value || ledFRTIdAbortedPh3.Value};
                // Phase i counts as done when any one of its succeeded, failed or aborted LEDs is
                // on.
                bool[] bForPHDone = new bool[] { ledFRTIdSucceededPh1.Value || ledFRTIdFailedPh1.Value || ledFRTIdAbortedPh1.Value,
                                                ledFRTIdSucceededPh2.Value || ledFRTIdFailedPh2.Value || ledFRTIdAbortedPh2.Value,
                                                ledFRTIdSucceededPh3.Value || ledFRTIdFailedPh3.Value || ledFRTIdAbortedPh3.Value };

                CustomCheckBox[] ckbs = new CustomCheckBox[] { ckbFastRaiseTestForPh1, ckbFastRaiseTestForPh2, ckbFastRaiseTestForPh3};
                // runStep is true only when every checked phase is done. With phases 1 and 3
                // checked, phase 1 not done and phase 3 done, runStep ends false. With no phase
                // checked it stays false and nothing is saved.
                for (int i = 0; i < ckbs.Length; i++)
                {
                    if (ckbs[i].Checked)
                    {
                        phases += (i == 0 ? " " : ", ") + ckbs[i].Text;
                        allDone = allDone && bForPHDone[i];
                        runStep = allDone;
                    }
                    
                }

               
                // A later check overrides an earlier one, so aborted wins over failed and failed
                // wins over succeeded. Example: phase 1 succeeded and phase 2 failed gives Failed.
                // If no result LED is on, the status stays Aborted.
                ElectrodeTestFinishedStatus status = ElectrodeTestFinishedStatus.Aborted;
                if (fastRaisetSucceeded[0])
                    status = ElectrodeTestFinishedStatus.Succeeded;
                if (fastRaisetSucceeded[1])
                    status = ElectrodeTestFinishedStatus.Failed;
                if (fastRaisetSucceeded[2])
                    status = ElectrodeTestFinishedStatus.Aborted;

                // The status text is used in the saved name, in the log and to choose the status
                // icon.
                string testResult = GetTestStatusString(status);

                if (runStep)
                {
                    // Worker do not have a progress report, so we can not ensure that we do not have two setups running
                    if (_workerFastRaiseTest.IsBusy)
                        return;
                    // Use the backgroundworker to save the data
                    ushort currentIdentifier = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");
                    // An identifier that no longer matches fastRaiseTestId means the results
                    // belong to another command, and nothing is saved.
                    if (currentIdentifier == this.fastRaiseTestId)
                    {
                        // A copy is saved, so stamping properties does not change
                        // fastRaiseTestRunning.
                        Composite testAnalysis = (Composite)fastRaiseTestRunning.Copy();
                        
                        try
                        {
                            this.BeginInvoke((MethodInvoker)(delegate { LockControlsFRTInvoke(true); }));

                            MethodInvoker invokeUicter = new MethodInvoker(() =>
                            {
                                // The ready icon is shown only when the status text equals the
                                // succeeded resource string; any other result shows the failure
                                // icon.
                                UpdateStatusIcon(picFRTStatus, testResult == Properties.Resources.TestSucceeded ? Properties.Resources.ImgTestReady : Properties.Resources.ImgTestFailured);
                            });


                            this.BeginInvoke((MethodInvoker)(delegate  { invokeUicter(); }));


                            // Blocks the calling thread for one second before EndTime is stamped.
                            // If this runs on the UI thread, the two queued BeginInvoke updates
                            // run only after the handler returns.
                            System.Threading.Thread.Sleep(1000);
                            testAnalysis.Properties["IsValid"] = true;
                            testAnalysis.Properties["Status"] = (int)status;
                            // For example, identifier 42 gives "[AutoSaved]_", then the fast raise
                            // test name, "_42_" and the status text.
                            testAnalysis.Properties["TestName"] = 
                                String.Format(CultureInfo.InvariantCulture, "[AutoSaved]_{0}_{1}_{2}"
                                , SelviVex.Hmi.Properties.Resources.FastRaiseTest, currentIdentifier, testResult);
                            testAnalysis.Properties["EndTime"] = TimeClient.Instance.DateTimeUtcNow;
                            Composite config = ModelManager.Instance.GetValue("FastRaiseTest") as Composite;
                            if (config == null)
                                throw new Exception("Test Analysis error. FastRaiseTest does not exist in ModelManager.");
                            if (testAnalysis.ContainsKey("Configuration"))
                                testAnalysis.Remove(testAnalysis["Configuration"]);
                            testAnalysis.Add("Configuration", config);
                            PencilConfig speedData = new PencilConfig("ElectrodeSpeed");
                            PencilConfig posData = new PencilConfig("ElectrodePosition");
                            PencilConfig regOutData = new PencilConfig("RegulatorOut");
                            string[] pencilData = new string[] { speedData.ToString(), posData.ToString(), regOutData.ToString() };
                            // PencilsConfig must exist as a Binary child on the copied analysis,
                            // and it is filled the same way as in the valve test load-from-date
                            // path.
                            Binary bin = testAnalysis["PencilsConfig"] as Binary;
                            MemoryStream ms = new MemoryStream();
                            using (StreamWriter sw = new StreamWriter(ms))
                            {
                                foreach (string pd in pencilData)
                                {
                                    sw.Write(pd);
                                }
                            }
                            bin.Memory = ms.ToArray();

                            #region Add units and decimals on pencils configuration
                            // Position and speed units and decimals from FurnaceType are stored
                            // with the analysis, so the saved run carries its display settings.
                            short elePosUnits = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodePositionUnits");
                            short eleSpeUnits = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodeSpeedUnits");
                            testAnalysis.Properties.Add("ElectrodePositionUnits", elePosUnits);
                            testAnalysis.Properties.Add("ElectrodeSpeedUnits", eleSpeUnits);
                            short elePosDec = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodePositionDecimals");
                            short eleSpeDec = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodeSpeedDecimals");
                            testAnalysis.Properties.Add("ElectrodePositionDecimals", elePosDec);
                            testAnalysis.Properties.Add("ElectrodeSpeedDecimals", eleSpeDec);
                            #endregion

                            // An abort for this identifier is sent to the fast raise test before
                            // the save starts.
                            ValveTestCommand.SendAbort(ValveTestType.FASTRAISE, (ushort)fastRaiseTestId);
                            // The save runs on the worker only with a web connection. Without one,
                            // the run is logged at high priority and the user gets a message box.
                            if (WebClient.Instance.Connected)
                                _workerFastRaiseTest.RunWorkerAsync(testAnalysis);
                            else
                            {
                                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow,"HMI.ElectrodeSpeeedTest.FastRaiseTest", "No WebServer connection.");
                                MessageBox.Show(SelviVex.Hmi.Properties.Resources.WebServerConnectionError);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest", ex);
                        }
                        finally
                        {
                            // Whatever the outcome of the save, the end time and result are
                            // logged, with the time converted to local time.
                            DateTime endTime = (DateTime)testAnalysis.Properties["EndTime"];
                            Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, 
                                "HMI.ElectrodeSpeeedTest.FastRaiseTestFinished", "Test ends " +testResult +" at : " +  endTime.ToLocalTime().ToLongTimeString());                        
                        }
                    }
                }
            }

        }
        #endregion
        #endregion
    }
}
