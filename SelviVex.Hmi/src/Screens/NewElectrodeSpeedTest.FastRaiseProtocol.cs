/*
 * Runs the fast raise valve test on the electrode speed test screen, from start to displayed
 * analysis. The start button validates the saved model, the TimeOn parameter and the selected
 * phases. It then builds a valve test command tagged with a random identifier, sends it through
 * HmiClient and locks the controls. The abort LED handler reuses that identifier, in
 * fastRaiseTestId, to check that an abort belongs to this screen's command before marking the test
 * failed and unlocking. A background worker collects and trims the data packages and computes
 * statistics; its completion handler saves the result and flags the status icon. The checkbox
 * handlers show or hide real-time and analysis curves, and LoadFastRaiseTest1Data fills the
 * analysis labels, parameter list and graph from a stored test.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using Control = System.Windows.Forms.Control;
using SelviVex.Widgets.Data;
using SelviVex.Diagnostics;
using SelviVex.Model;
using SelviVex.Hmi.Client;
using Kernel.Message;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace SelviVex.Hmi.Screens
{
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        #region Fast Raise Test
        /// <summary>
        /// Saves fast raise test 1 analysis and updates the status icon
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FRTCollectDataPackages_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Result is only set when the data packages were collected. If collection failed
            // or the worker threw, there is nothing to save and the handler returns.
            if (e.Error != null || e.Cancelled || e.Result == null)
                return;
            // The composite produced by FRTCollectDataPackages_DoWork; its TestName property is
            // used as the file name for saving.
            var resultTest = (Composite)e.Result;
            var fileName = (string)resultTest.Properties["TestName"];
            
            // Saving is only attempted while the web client is connected. A failed save is logged
            // and does not stop the status icon update below.
            if (WebClient.Instance.Connected)
            {
                try
                {
                    WebClient.Instance.SaveTestAnalysis(fileName, resultTest);
                }
                catch (Exception exception)
                {
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.FastRaiseTestStart", "Auto Save", exception);
                }
            }

            // The analysed test is kept in the status picture box's Tag, and the icon is switched
            // to the exclamation image.
            MethodInvoker goToTestAnalysis = delegate
            {
                picFRTStatus.Tag = resultTest;
                UpdateStatusIcon(picFRTStatus, Resources.ImgTestExclamation);
            };
            // The worker's completion handler can run off the UI thread, so the control update is
            // posted with BeginInvoke in that case and run directly otherwise.
            if (this.InvokeRequired)
                this.BeginInvoke(goToTestAnalysis);
            else
                goToTestAnalysis();

        }

        /// <summary>
        /// Collet data from packeges and generate fast raise test 1 data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FRTCollectDataPackages_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the test composite handed to the worker; it is modified in place and
            // later returned as the result.
            var test = (Composite)e.Argument;
            // When collection returns false, e.Result stays null and the completion handler skips
            // saving and the icon update.
            var r = CollectDataPackages(test);
            if (r)
            {
                // Trim analysis data packeges
                var trimed = TrimPackages(test, false);

                // Update packeges with fast raise test 1 data
                var packeges = test["DataPackages"] as Composite;
                // After this step the DataPackages child holds only the trimmed package, keyed by
                // that package's own name.
                packeges.Clear();
                packeges.Add(trimed.Name, trimed);

                // Both arguments are passed by ref, so GetFastRaiseStatistics may replace the test
                // or package references before the test is returned.
                GetFastRaiseStatistics(ref test, ref packeges);

                // Associate entire test clone to operation return
                e.Result = test;
            }
        }

        /// <summary>
        /// Event handler for FastRaise Test IdAborted 
        /// Update pictureBox status to failured if is actived
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dhFRTIdAborted_ValueChanged(object sender, EventArgs e)
        {
            
            // The sender is expected to be a DataLed; its Value is true while the abort signal is
            // active.
            DataLed dLed = sender as DataLed;
            if (dLed.Value) // Is aborted
            {

                // The abort is ignored while any phase reports started or executed, so the failure
                // icon and abort command are only sent when no phase has begun.
                if (ledFRTIdStartedPh1.Value || ledFRTIdExecutedPh1.Value ||
                    ledFRTIdStartedPh2.Value || ledFRTIdExecutedPh2.Value ||
                    ledFRTIdStartedPh3.Value || ledFRTIdExecutedPh3.Value)
                    return;

                // Check if aborted command is my command
                ushort cmdIdMe = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");

                // fastRaiseTestId is set when the start button sends the command. Both values are
                // positive, so comparing the ushort with the short gives a match exactly when the
                // identifiers agree.
                if (cmdIdMe != fastRaiseTestId)
                    return;

                // Marks the status icon failed on the UI thread, posting through BeginInvoke when
                // called from another thread.
                MethodInvoker updateAbortTest = delegate
                {
                    UpdateStatusIcon(picFRTStatus, Resources.ImgTestFailured);
                };
                if (this.InvokeRequired)
                    this.BeginInvoke(updateAbortTest);
                else
                    updateAbortTest();

                // Send to PX-3 abort of fast raise test 1
                ValveTestCommand.SendAbort(ValveTestType.FASTRAISE, (ushort)fastRaiseTestId);

                // Posts the control lock handler with true, the same handler the start button
                // posts with false. Active is set afterwards.
                this.BeginInvoke(new LockControlsFRTHandler(LockControlsFRTInvoke), true);
                Active = true; 
            }
            
        }

        /// <summary>
        /// Event Handler for electrodePosition check changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbFRTElectrodePos1_CheckedChanged(object sender, EventArgs e)
        {
            // Electrode position curves on the real-time graph are plotted against YAxis2Name.
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.YAxis2Name);
        }

        /// <summary>
        /// Event Handler for electrodePosition check changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbFRTElectrodePos2_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.YAxis2Name);
        }

        /// <summary>
        /// Event Handler for electrodePosition check changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbFRTElectrodePos3_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.YAxis2Name);
        }

        /// <summary>
        /// Event Handler for electrodeSpeed check changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbFRTElectrodeSpeed1_CheckedChanged(object sender, EventArgs e)
        {
            // Electrode speed curves on the real-time graph are plotted against YAxisName.
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.YAxisName);
        }

        /// <summary>
        /// Event handler for electrodeSpeed check changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbFRTElectrodeSpeed2_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.YAxisName);
        }

        /// <summary>
        /// Event Handler for electrodeSpeed check changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbFRTElectrodeSpeed3_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.YAxisName);
        }


        /// <summary>
        /// Event Handler for regOut check changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbFRTRegOut1_CheckedChanged(object sender, EventArgs e)
        {
            // Regulator output curves on the real-time graph are plotted against Y2AxisName, a
            // different axis from YAxis2Name used for position.
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.Y2AxisName);
        }

        /// <summary>
        /// Event Handler for regOut check changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbFRTRegOut2_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.Y2AxisName);
        }

        /// <summary>
        /// Event Handler for regOut check changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbFRTRegOut3_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphFastRaiseTestRT, sender as CustomCheckBox, graphFastRaiseTestRT.Y2AxisName);
        }

        /// <summary>
        /// Checkbox T1 evet - Show/Hide on Analisis graph again selected variable
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbFRT_T1_Ph_Click(object sender, EventArgs e)
        {
            var ckbRtSelected = sender as CustomCheckBox;
            var state = ckbRtSelected.Checked;
            // The phase checkbox Tag holds the phase number as text; for example, Tag "2" gives
            // phSelected 1, the colour column for phase 2.
            var phSelected = Convert.ToInt32(ckbRtSelected.Tag) - 1;
            // The order here (speed, position, fast raise) fixes iVar, the colour row, for each
            // variable.
            var selectedFRTVariables = new CustomCheckBox[] { ckbFRTElectSpeed, ckbFRTElectPos, ckbFRTFastRaise };

            var iVar = 0;
            foreach (var ckb in selectedFRTVariables)
            {
                // The curve name is "T1 ", then the variable tag, then the phase tag. For a
                // variable tagged V and phase tag "2" this gives "T1 V2".
                var curveName = "T1 " + ckb.Tag;
                curveName += ckbRtSelected.Tag as string;

                // A curve is shown only when both its phase box and its variable box are checked;
                // any other combination hides it.
                if (state && ckb.Checked)
                {
                    graphFRTAnalysis.ShowCurve(curveName, colors[iVar, phSelected], fastRaiseTestYAxisNames[ckb.Tag as string]);
                }
                else
                {
                    graphFRTAnalysis.HideCurve(curveName);
                }

                iVar++;
            }
        }

        /// <summary>
        /// Checkbox T2 evet - Show/Hide on Analisis graph again selected variable
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbFRT_T2_Ph_Click(object sender, EventArgs e)
        {
            var ckbRtSelected = sender as CustomCheckBox;
            var state = ckbRtSelected.Checked;
            var phSelected = Convert.ToInt32(ckbRtSelected.Tag) - 1;

            var selectedFRTVariables = new CustomCheckBox[] { ckbFRTElectSpeed, ckbFRTElectPos, ckbFRTFastRaise };

            var iVar = 0;
            foreach (var ckb in selectedFRTVariables)
            {
                var curveName = "T2 " + ckb.Tag;
                curveName += ckbRtSelected.Tag as string;

                if (state && ckb.Checked)
                {
                    // This matches the T1 handler except that T2 curves are drawn as lines with
                    // symbols, so the two runs can be told apart on the same graph.
                    graphFRTAnalysis.ShowCurve(curveName, colors[iVar, phSelected], fastRaiseTestYAxisNames[ckb.Tag as string]);
                    graphFRTAnalysis.SetCurveRendering(curveName, CurvesRendering.LineAndSymbols);
                }
                else
                {
                    graphFRTAnalysis.HideCurve(curveName);
                }

                iVar++;
            }
        }

        /// <summary>
        /// Show/Hide specific curves group on Analysis T1/T2 by selected variable to show Y Axis zoom
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbFRT_Variable_Click(object sender, EventArgs e)
        {
            // Track checkbox states YAxis/Y2Axis to hide others
            var ckbRtSelected = sender as CustomCheckBox;
            var state = ckbRtSelected.Checked;
            var var = ckbRtSelected.Tag as string;
            int iVar = 0;

            // iVar is the position of the tag among the dictionary's keys and selects the colour
            // row. If the tag is not a key, iVar ends equal to the key count. A curve gets the
            // same colour here as in the T1/T2 handlers only while this key order matches their
            // checkbox order.
            foreach (var str in this.fastRaiseTestYAxisNames.Keys)
            {
                if (str == var) break;
                
                iVar++;
            }

            // T1
            var arrCkb = new CustomCheckBox[] { ckbFRT_T1_Ph1, ckbFRT_T1_Ph2, ckbFRT_T1_Ph3 };
            // Each T1 phase curve for the clicked variable is shown or hidden by the same two-box
            // rule as in the phase handlers.
            foreach (var ckb in arrCkb)
            {
                var phSelected = Convert.ToInt32(ckb.Tag) - 1;

                var curveName = "T1 " + var;
                curveName += ckb.Tag as string;

                if (state && ckb.Checked)
                {
                    graphFRTAnalysis.ShowCurve(curveName, colors[iVar, phSelected], fastRaiseTestYAxisNames[var]);
                }
                else
                {
                    graphFRTAnalysis.HideCurve(curveName);
                }
            }

            // T2
            var arrCkbT2 = new CustomCheckBox[] { ckbFRT_T2_Ph1, ckbFRT_T2_Ph2, ckbFRT_T2_Ph3 };
            // The T2 curves follow the same rule and also get the line-and-symbols rendering used
            // by ckbFRT_T2_Ph_Click.
            foreach (var ckb in arrCkbT2)
            {
                var phSelected = Convert.ToInt32(ckb.Tag) - 1;

                var curveName = "T2 " + var;
                curveName += ckb.Tag as string;

                if (state && ckb.Checked)
                {
                    graphFRTAnalysis.ShowCurve(curveName, colors[iVar, phSelected], fastRaiseTestYAxisNames[var]);
                    graphFRTAnalysis.SetCurveRendering(curveName, CurvesRendering.LineAndSymbols);
                }
                else
                {
                    graphFRTAnalysis.HideCurve(curveName);
                }
            }

            // Show YAxis when ElectrodeSpeed variable
            if (ckbRtSelected == ckbFRTElectSpeed)
                graphFRTAnalysis.YAxisVisible = state;

            // Show Y2Axis when ElectrodePosition variable
            if (ckbRtSelected == ckbFRTElectPos)
                graphFRTAnalysis.YAxis2Visible = state;

            // Show Y3Axis when RegOut variable
            if (ckbRtSelected == ckbFRTFastRaise)
                graphFRTAnalysis.Y2AxisVisible = state;
        }
        #endregion


        #region StartTest
        /// <summary>
        /// Start the Fast Raise Test for Ph1-Ph2-Ph3 or both T1/T2
        /// Depending on the active tab page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFastRaiseTestStart_Click(object sender, EventArgs e)
        {
            var btn = sender as CustomButton;
            // Clicks on a disabled button are ignored.
            if (btn.Enabled == false)
                return;

            var dr = DialogResult.None;

            // Active is set before any validation, so it stays set even when a check below returns
            // early.
            Active = true;
            // Save model
            if (this.tbFRTTest.Status != ModelStatus.Saved)
            {
                // Answering Yes here both saves the model and counts as the start confirmation,
                // because dr stays Yes and the second prompt below is skipped.
                dr = ConfirmDialog.Ask(ConfirmationType.YesNo, Resources.SaveModelToContinue, this.tbFRTTest.Title, Resources.SaveAndStart);
                if (dr == DialogResult.No)
                    return;
                // Save model
                this.tbFRTTest.PerformSaveAction();
            }

            // Check parameter valid
            int timeOn = ModelManager.Instance.GetIntValue("FastRaiseTest.TimeOn");

            //If time_on < 1, then no test and inform it to the user:
            if (timeOn <= 0)
            {
                // The TimeOn button stays highlighted until a later successful start clears it.
                ConfirmDialog.Ask(ConfirmationType.Ok, Resources.NotValidParameters);
                this.btnFRTTimeOn.Highlight = true;
                return;
            }

            // Check selected phases
            var arrPhases = new[] { ckbFastRaiseTestForPh1.Checked, ckbFastRaiseTestForPh2.Checked, ckbFastRaiseTestForPh3.Checked };

            // At least one phase must be selected; the same three flags are passed to the command
            // builder.
            if (!arrPhases[0] && !arrPhases[1] && !arrPhases[2])
            {
                ConfirmDialog.Ask(ConfirmationType.Ok, Resources.NotValidParameters);
                return;
            }
            // Ask for start
            if (dr != DialogResult.Yes)
                dr = ConfirmDialog.Ask(ConfirmationType.YesNo, String.Format(CultureInfo.InvariantCulture, Resources.StartTestAnaunsment, this.tabControlTest.SelectedTab.Text), Resources.FastRaiseTest);

            if (dr == DialogResult.Yes)
            {
                try
                {
                    // The running test is the model's current analysis composite, and StartTime
                    // and the command are written into it.
                    fastRaiseTestRunning = ElectrodeSpeedTestModel.TestAnalysis;

                    // Send the command to PX-3
                    Random rnd = new Random();
                    // Random.Next with upper bound Int16.MaxValue yields 1 to 32766, so the value
                    // fits in a short, is never zero or negative, and converts unchanged to
                    // ushort.
                    fastRaiseTestId = (short)rnd.Next(1, Int16.MaxValue);

                    fastRaiseTestRunning.Properties["StartTime"] = TimeClient.Instance.DateTimeUtcNow;
                    // Any ValveTestCommand child left from an earlier run is removed first, so the
                    // composite holds a single command for the new identifier.
                    if (fastRaiseTestRunning.ContainsKey("ValveTestCommand"))
                    {
                        fastRaiseTestRunning.Remove(fastRaiseTestRunning["ValveTestCommand"]);
                    }
                    fastRaiseTestRunning.Add("ValveTestCommand", ValveTestCommand.BuildValveTestCommand(ValveTestCommandVerb.Test, arrPhases, ValveTestType.FASTRAISE, (ushort)fastRaiseTestId));
                    
                    fastRaiseTestRunning.Properties["TestType"] = Enum.GetName(typeof(ValveTestType), ValveTestType.FASTRAISE);
                    // The command is read back from the composite and sent, so the sent command is
                    // the one stored with the test.
                    HmiClient.Instance.ValveTestCommand(fastRaiseTestRunning["ValveTestCommand"] as Composite);

                    // Lock the controls during the FastRaiseTest ...
                    this.BeginInvoke(new LockControlsSTHandler(LockControlsFRTInvoke), false);
                }
                catch (Exception ex)
                {
                    // On failure the exception is logged as fatal and the method returns before
                    // the highlight is cleared. The finally block still runs first.
                    Logger.Instance.Publish(Priority.Fatal, TimeClient.Instance.DateTimeUtcNow, "HMI.FastRaiseTest", ex, true, true);
                    return;
                }
                finally
                {
                    // The finally block runs on success and on failure, so the start time is
                    // logged in both cases.
                    DateTime st = (DateTime)fastRaiseTestRunning.Properties["StartTime"];
                    Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.FastRaiseTestStart", "Test started at : " + st.ToLocalTime().ToLongTimeString(), true, false);
                }
                // Reached only when sending succeeded, clearing the highlight left by an earlier
                // TimeOn validation failure.
                this.btnFRTTimeOn.Highlight = false;
            }
        }
        #endregion

        #region FRT_Analisis
        /// <summary>
        /// Load Fast Raise test 1 ND/AD data
        /// </summary>
        /// <param name="test"></param>
        private void LoadFastRaiseTest1Data(Composite test)
        {
            // Each array holds the per-phase controls in phase order, so index 0 is phase 1. The
            // loops below index them by phase minus one.
            var arrCkbFRT_PhT1 = new[] { ckbFRTAnalysisT1Ph1, ckbFRTAnalysisT1Ph2, ckbFRTAnalysisT1Ph3 };
            var arrFRT_MaxSpeedT1 = new[] { lblFRTMaxSpeedT1Ph1, lblFRTMaxSpeedT1Ph2, lblFRTMaxSpeedT1Ph3 };
            var arrFRT_SS_SpeedT1 = new[] { lblFRTSSSpeedT1Ph1, lblFRTSSSpeedT1Ph2, lblFRTSSSpeedT1Ph3 };
            var arrFRT_TimeCycleT1 = new[] { lblFRTTimeCycleT1Ph1, lblFRTTimeCycleT1Ph2, lblFRTTimeCycleT1Ph3 };
            var arrFRT_TimeMaxSpeedT1 = new[] { lblFRTTimeMaxSpeedT1Ph1,  lblFRTTimeMaxSpeedT1Ph2,  lblFRTTimeMaxSpeedT1Ph3 };
            var arrFRT_TimeSST1 = new[] { lblFRTTimeSST1Ph1,  lblFRTTimeSST1Ph2, lblFRTTimeSST1Ph3 };

            // The loaded test is stored in a field so other handlers can use the currently
            // displayed analysis.
            fastRaiseTestAnalysis_1 = test;

            // The IsValid property has to be present and boolean; the cast runs before the try
            // block, so a bad value is not caught by it.
            bool testIsValid = (bool)fastRaiseTestAnalysis_1.Properties["IsValid"];

            try
            {
                // The working indicator is hidden in finally, which also covers the early returns
                // below.
                _workingCtrl.Show();
                _workingCtrl.BringToFront();

                if (!testIsValid)
                {
                    // An invalid test shows the text of the placeholder label as its name, and
                    // every phase checkbox is disabled and unchecked.
                    lblFRTAnalysisLogDataT1Name.Text = lblFRTNameT1.Text = lblFRTAnalysisLogDataT1Fake.Text;

                    foreach (var item in arrCkbFRT_PhT1)
                    {
                        item.Enabled = item.Checked = false;
                    }

                    for (int i=0; i < arrFRT_MaxSpeedT1.Length; i++)
                    {
                        arrFRT_MaxSpeedT1[i].Value = 0.0;
                        arrFRT_SS_SpeedT1[i].Value = 0.0;
                        // TimeSpan.Zero.ToString() gives "00:00:00"; a valid test shows "--:--:--"
                        // for zero times instead.
                        arrFRT_TimeCycleT1[i].Value = TimeSpan.Zero.ToString();
                        arrFRT_TimeMaxSpeedT1[i].Value = TimeSpan.Zero.ToString();
                        arrFRT_TimeSST1[i].Value = TimeSpan.Zero.ToString();
                    }

                    lstFRTParamsT1.Items.Clear();

                    // Even an invalid test reaches UpdateFRTAnalysisGraph after this branch, on
                    // the cleared graph.
                    ClearFRTAnalysisGraph();
                }
                else
                {
                    lblFRTAnalysisLogDataT1Name.Text = lblFRTNameT1.Text = fastRaiseTestAnalysis_1.Properties["TestName"] as string;

                    // Phases
                    var valveTestCommand = fastRaiseTestAnalysis_1["ValveTestCommand"] as Composite;
                    // An empty or missing Command string is reported as a timeout and the load
                    // stops before parameters, statistics and graph are updated.
                    var cmdStatus = valveTestCommand.Properties["Command"] as string;
                    if (String.IsNullOrEmpty(cmdStatus))
                    {
                        MessagePopup.Show(Resources.TestTimeout);
                        return;
                    }

                    // The split makes at most three tokens, and the third keeps any remaining
                    // text. For "A B C D" the tokens are "A", "B" and "C D".
                    var arrPhases = cmdStatus.Split(new[] { ' ' }, 3);

                    for (int pIndex = 0; pIndex < arrPhases.Length; pIndex++)
                    {
                        var phase = pIndex + 1;
                        // Each phase box is enabled and checked when the second token contains
                        // that phase's digit. With second token "13", phases 1 and 3 are on and
                        // phase 2 is off.
                        arrCkbFRT_PhT1[pIndex].Enabled = arrCkbFRT_PhT1[pIndex].Checked = arrPhases[1].Contains(phase.ToString());
                    }

                    // A missing Configuration child is also reported as a timeout and ends the
                    // load early.
                    var config = fastRaiseTestAnalysis_1["Configuration"] as Composite;
                    if (config == null)
                    {
                        MessagePopup.Show(Resources.TestTimeout);
                        return;
                    }

                    // Params
                    string[] arrIgnore = new[] { "Name", "Status", "ModelVersion", "TimeStamp" };

                    lstFRTParamsT1.Items.Clear();
                    foreach (DictionaryEntry item in config.Properties)
                    {
                        bool add = true;
                        foreach (var ignoreKey in arrIgnore)
                        {
                            // Keys are matched by case-sensitive substring, so any key containing
                            // one of the ignored words is left out, not only exact matches.
                            if (item.Key.ToString().Contains(ignoreKey))
                            {
                                add = false;
                                break;
                            }
                        }

                        // Remaining configuration properties are listed as "key = value".
                        if (add)
                            lstFRTParamsT1.Items.Add(item.Key + " = " + item.Value);
                    }

                    // Graph
                    if (fastRaiseTestAnalysis_1.ContainsKey("DataPackages"))
                    {
                        try
                        {
                            // Each statistic is read from the dotted path
                            // DataPackages.EventLog.Statistics.<name>Ph<n>, with n from 1 to 3.
                            for (int iPh = 0; iPh < arrFRT_MaxSpeedT1.Length; iPh++)
                            {
                                int phSel = iPh + 1;
                                double dVal = 0.0;
                                long lVal = 0;
                                TimeSpan tVal = TimeSpan.Zero;
                                string valName = string.Empty;


                                valName = "MaxElectrodeSpeedPh" + phSel;
                                dVal = (double)Kernel.Message.KernelMessageUtils.GetValue(fastRaiseTestAnalysis_1, "DataPackages.EventLog.Statistics." + valName);
                                // A statistic equal to Double.MaxValue is displayed as NaN rather
                                // than as the number.
                                arrFRT_MaxSpeedT1[iPh].Value = ((dVal == Double.MaxValue) ? Double.NaN : dVal);

                                valName = "StadyStateSpeedPh" + phSel;
                                dVal = (double)Kernel.Message.KernelMessageUtils.GetValue(fastRaiseTestAnalysis_1, "DataPackages.EventLog.Statistics." + valName);
                                arrFRT_SS_SpeedT1[iPh].Value = ((dVal == Double.MaxValue) ? Double.NaN : dVal);

                                valName = "MaxElectrodeSpeed2TimePh" + phSel;
                                lVal = (long)Kernel.Message.KernelMessageUtils.GetValue(fastRaiseTestAnalysis_1, "DataPackages.EventLog.Statistics." + valName);
                                // The stored long is used as a tick count. The first three
                                // characters of the TimeSpan text are dropped, so 2.5 seconds
                                // ("00:00:02.5000000") shows as "00:02.5000000".
                                tVal = new TimeSpan(lVal);
                                arrFRT_TimeCycleT1[iPh].Value = (tVal == TimeSpan.Zero) ? "--:--:--" : tVal.ToString().Substring(3);

                                valName = "MaxElectrodeSpeedTimePh" + phSel;
                                lVal = (long)Kernel.Message.KernelMessageUtils.GetValue(fastRaiseTestAnalysis_1, "DataPackages.EventLog.Statistics." + valName);
                                tVal = new TimeSpan(lVal);
                                arrFRT_TimeMaxSpeedT1[iPh].Value = (tVal == TimeSpan.Zero) ? "--:--:--" : tVal.ToString().Substring(3);

                                valName = "StadyDateSpeedTimePh" + phSel;
                                lVal = (long)Kernel.Message.KernelMessageUtils.GetValue(fastRaiseTestAnalysis_1, "DataPackages.EventLog.Statistics." + valName);
                                tVal = new TimeSpan(lVal);
                                // Zero durations show as "--:--:--".
                                arrFRT_TimeSST1[iPh].Value = (tVal == TimeSpan.Zero) ? "--:--:--" : tVal.ToString().Substring(3);
                            }

                        }
                        catch 
                        { }
                    }

                    // The unit strings are reset first, so a test without unit properties does not
                    // keep the previous test's units.
                    frtPositionUnits = string.Empty;
                    frtSpeedUnits = string.Empty;

                    if (fastRaiseTestAnalysis_1.Properties.ContainsKey("ElectrodePositionUnits"))
                    {
                        // The units are stored as shorts and converted through the LengthUnits and
                        // SpeedUnits enums to their short display names.
                        short position = (short)fastRaiseTestAnalysis_1.Properties["ElectrodePositionUnits"];
                        frtPositionUnits = ScreenManager.GetShortNamePositionUnit((LengthUnits)position);
                    }
                    if (fastRaiseTestAnalysis_1.Properties.ContainsKey("ElectrodeSpeedUnits"))
                    {
                        short speed = (short)fastRaiseTestAnalysis_1.Properties["ElectrodeSpeedUnits"];
                        frtSpeedUnits = ScreenManager.GetShortNameSpeedUnit((SpeedUnits)speed);
                    }

                }

                // Update graph
                UpdateFRTAnalysisGraph(false);
            }
            catch (Exception ex)
            {
                // Any other failure while loading is logged as fatal. The finally block still
                // hides the working indicator and repaints the screen and its child controls.
                Logger.Instance.Publish(Priority.Fatal, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.FastRaise.LoadFastRaiseTest1Data", ex, true, true);
            }
            finally
            {
                _workingCtrl.Hide();
                this.Invalidate(true);
            }
        }

        #endregion

    }
}
