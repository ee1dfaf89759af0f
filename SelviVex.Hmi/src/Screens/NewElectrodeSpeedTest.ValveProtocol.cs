/*
 * Runs the step-sequence valve test on the electrode speed test screen and drives its two graphs.
 * The start button validates the saved model, the maximum time and the phase selection. It then
 * picks a random command id and sends the test command. LED handlers react to the controller's
 * per-phase succeeded and aborted signals, and only for that same id. On success the running test
 * is copied, stamped and handed to a background worker, which collects and trims its data
 * packages; the completion handler auto-saves the result to the web server. The UI handlers map
 * check boxes to curves and axes, zoom and scaling, and the step count.
 */
namespace SelviVex.Hmi.Screens
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Globalization;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;
    using SelviVex.Hmi.Client;
    using SelviVex.Hmi.Properties;
    using SelviVex.Model;
    using SelviVex.Widgets;
    using SelviVex.Widgets.Data;
    using Kernel.Message;
    using SelviVex.Diagnostics;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Electrode Speed Test screen
    /// </summary>
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        #region Electrode Speed Test

        private void dhVTIdSucceeded_ValueChanged(object sender, EventArgs e)
        {
            // The handler only acts on a rising edge: when the LED switches off, nothing happens.
            var led = sender as DataLed;
            if (led.Value)
            {
                var isTestPerformed = false;
                var allPerformed = true;

                var testStatusString = string.Empty;

                // These three flags say whether any phase reported each outcome; they drive the
                // overall status below.
                var oneSucceededPh = ledVTIdSucceededPh1.Value || ledVTIdSucceededPh2.Value || ledVTIdSucceededPh3.Value;
                var oneFailedPh = ledVTIdFailedPh1.Value || ledVTIdFailedPh2.Value || ledVTIdFailedPh3.Value;
                var oneAbortedPh = ledVTIdAbortedPh1.Value || ledVTIdAbortedPh2.Value || ledVTIdAbortedPh3.Value;
                bool[] acum = new bool[] {oneSucceededPh, oneFailedPh, oneAbortedPh };
                // A phase counts as finished when it reported any outcome: succeeded, failed or
                // aborted.
                var secceededPh1 = ledVTIdSucceededPh1.Value || ledVTIdFailedPh1.Value || ledVTIdAbortedPh1.Value;
                var secceededPh2 = ledVTIdSucceededPh2.Value || ledVTIdFailedPh2.Value || ledVTIdAbortedPh2.Value;
                var secceededPh3 = ledVTIdSucceededPh3.Value || ledVTIdFailedPh3.Value || ledVTIdAbortedPh3.Value;
                bool[] secceeded = new bool[] { secceededPh1, secceededPh2, secceededPh3 };
                var checkBoxes = new [] { ckbValveTestForPh1, ckbValveTestForPh2, ckbValveTestForPh3 };
                // isTestPerformed is true only when every checked phase has finished. For
                // example, with phases 1 and 3 checked and either one not yet finished, nothing is
                // saved. The status text lists every checked phase, separated by ", ".
                for(int i = 0; i < checkBoxes.Length; i ++)
                {
                    if (checkBoxes[i].Checked)
                    {
                        testStatusString += (i == 0 ? " " : ", ") + checkBoxes[i].Text;
                        allPerformed = allPerformed && secceeded[i];
                        isTestPerformed = allPerformed;
                    }
                }

                // The later checks override the earlier ones, so Aborted outranks Failed and
                // Failed outranks Succeeded. For example, phase 1 succeeded and phase 2 failed
                // gives Failed. If no phase reported anything, the status stays at the enum's
                // default value.
                var status = default(ElectrodeTestFinishedStatus);
                if (acum[0]) status = ElectrodeTestFinishedStatus.Succeeded;
                if (acum[1]) status = ElectrodeTestFinishedStatus.Failed;
                if (acum[2]) status = ElectrodeTestFinishedStatus.Aborted;
                // testResult is the localized status text; it is compared with
                // Resources.TestSucceeded to pick the icon and is embedded in the saved test name.
                var testResult = this.GetTestStatusString(status);
                if (isTestPerformed)
                {
                    // If the worker is still processing a previous result, this signal is dropped
                    // rather than queueing a second save.
                    if (_workerValveTest.IsBusy)
                    {
                        return;
                    }

                    // Only finish signals for the command id that this screen generated at start
                    // are processed; a signal left over from another command is ignored.
                    var id = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");//latestId

                    if (id != this.valveTestId)
                    {
                        return;
                    }

                    // The record is built on a copy, so the running test template set up at start
                    // is not altered by the fields added below.
                    var testAnalysis = valveTestRunning.Copy() as Composite;
                    try
                    {
                        // Lock and icon updates are posted to the UI thread with BeginInvoke, so
                        // they run asynchronously while this method continues.
                        this.BeginInvoke(new LockControlsVTHandler(this.LockControlsVTInvoke), new object[] { true });
                        this.BeginInvoke(new MethodInvoker(() =>
                            this.UpdateStatusIcon(picVTStatus, (testResult == Resources.TestSucceeded)
                                                      ? Resources.ImgTestReady
                                                      : Resources.ImgTestFailured)));
                        // Blocks the calling thread for one second before the result record is
                        // filled in.
                        Thread.Sleep(1000);
                        testAnalysis.Properties["IsValid"] = true;
                        testAnalysis.Properties["Status"] = (int) status;
                        // The name is built with the invariant culture from the localized test
                        // label, the command id and the status text. It becomes the key under
                        // which the result is saved.
                        testAnalysis.Properties["TestName"] = string.Format(CultureInfo.InvariantCulture,
                            "[AutoSaved]_{0}_{1}_{2}", Resources.ValveTest, id, testResult);

                        var modelComposite = ModelManager.Instance.GetValue("ValveTest") as Composite;
                        if (modelComposite == null)
                        {
                            throw new Exception("Test Analysis error. ValveTest does not exist in ModelManager.");
                        }

                        // An existing Configuration entry is removed first so that the Add below
                        // replaces it instead of colliding with the existing key.
                        if (testAnalysis.ContainsKey("Configuration"))
                        {
                            testAnalysis.Remove(testAnalysis["Configuration"]);
                        }
                        testAnalysis.Add("Configuration", modelComposite);

                        var impedance = new PencilConfig("Impedance");
                        var electrodePosition = new PencilConfig("ElectrodePosition");
                        var regulatorOut = new PencilConfig("RegulatorOut");

                        // The three pencil configurations are written one after another, with no
                        // separator, into the PencilsConfig binary.
                        var pencilConfigs = new[]
                                                {
                                                    impedance.ToString(), electrodePosition.ToString(),
                                                    regulatorOut.ToString()
                                                };
                        var pencilsConfig = testAnalysis["PencilsConfig"] as Binary;
                        var stream = new MemoryStream();
                        using (var writer = new StreamWriter(stream))
                        {
                            foreach (var item in pencilConfigs)
                            {
                                writer.Write(item);
                            }
                        }
                        // ToArray is called after the using block has disposed the writer, so all
                        // buffered text has been flushed. MemoryStream.ToArray still returns the
                        // data after the stream is closed.
                        pencilsConfig.Memory = stream.ToArray();

                        // EndTime is read back in the finally block for the completion log entry.
                        testAnalysis.Properties["EndTime"] = TimeClient.Instance.DateTimeUtcNow;

                        //Add Units
                        var positionUnits = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodePositionUnits");
                        var speedUnits = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodeSpeedUnits");

                        testAnalysis.Properties.Add("ElectrodePositionUnits", positionUnits);
                        testAnalysis.Properties.Add("ElectrodeSpeedUnits", speedUnits);

                        var positionDecimals = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodePositionDecimals");
                        var speedDecimals = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodeSpeedDecimals");

                        testAnalysis.Properties.Add("ElectrodePositionDecimals", positionDecimals);
                        testAnalysis.Properties.Add("ElectrodeSpeedDecimals", speedDecimals);

                        // An abort is sent for the same id once results are captured, to close out
                        // the command on the controller side.
                        ValveTestCommand.SendAbort(ValveTestType.STEPSEQUENCE, (ushort) this.valveTestId);

                        // Without a web server connection the worker is not started. The result is
                        // only logged and reported to the operator, and nothing is saved.
                        if (WebClient.Instance.Connected)
                        {
                            _workerValveTest.RunWorkerAsync(testAnalysis);
                        }
                        else
                        {
                            Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow,
                                "HMI.ElectrodeSpeeedTest.ValveTest", "No WebServer connection.");
                            MessageBox.Show(Resources.WebServerConnectionError);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while building the record is logged at high priority; the
                        // method then falls through to the finally block.
                        Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow,
                                                "HMI.ElectrodeSpeedTest",
                                                ex, true, true);
                    }
                    finally
                    {
                        // Logs the test end time, converted to local time, with its status text,
                        // whether or not the save was started.
                        var end = (DateTime) testAnalysis.Properties["EndTime"];
                        Logger.Instance.Publish(Priority.Notice, TimeClient.Instance.DateTimeUtcNow,
                                                "HMI.ElectrodeSpeeedTest.ValveDynamicsTestFinished",
                                                "Test ends " + testResult + " at : " +
                                                end.ToLocalTime().ToLongTimeString(), true, false);
                    }
                }

            }
        }

        /// <summary>
        /// Runs after VTCollectDataPackages_DoWork. A null result means data collection failed, and
        /// nothing is saved or shown.
        /// </summary>
        private void VTCollectDataPackages_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var test = (Composite)e.Result;
            if (test == null)
            {
                return;
            }
            var testName = (string)test.Properties["TestName"];
            // Saves under the name stamped in dhVTIdSucceeded_ValueChanged. A save error is logged
            // but does not stop the icon update below.
            if(WebClient.Instance.Connected)
            {
                try
                {
                    WebClient.Instance.SaveTestAnalysis(testName, test);
                }
                catch(Exception ex)
                {
                    Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow,
                            "HMI.ElectrodeSpeeedTest.ValveTestStart", "Auto Save", ex);
                }
            }
            // Stores the finished test in the status picture's Tag and switches it to the
            // exclamation icon. This is posted to the UI thread when the handler runs on another
            // thread.
            var t = new MethodInvoker(() =>
                {
                    picVTStatus.Tag = test;
                    this.UpdateStatusIcon(picVTStatus, Resources.ImgTestExclamation);
                });
            if (InvokeRequired)
            {
            this.BeginInvoke(t);
            }
            else { t(); }
        }

        /// <summary>
        /// Background work for the worker started in dhVTIdSucceeded_ValueChanged. The argument is
        /// the copied test record. e.Result is set only when CollectDataPackages returns true;
        /// otherwise it stays null, which the completion handler treats as failure.
        /// </summary>
        private void VTCollectDataPackages_DoWork(object sender, DoWorkEventArgs e)
        {
            var test = (Composite)e.Argument;
            if(this.CollectDataPackages(test))
            {
                // The collected packages are replaced by one trimmed package, keyed by its own
                // name.
                var testCleaned = this.TrimPackages(test, false);
                var dataPackages = (Composite) test["DataPackages"];
                dataPackages.Clear();
                dataPackages.Add(testCleaned.Name, testCleaned);
                e.Result = test;
            }
        }

        /// <summary>
        /// Handles the aborted signal. It is ignored while any phase still shows started or
        /// executed, so an abort is acted on only once no phase is running.
        /// </summary>
        private void dhVTIdAborted_ValueChanged(object sender, EventArgs e)
        {
            var led = sender as DataLed;
            if (led.Value)
            {
                if (this.ledVTIdStartedPh1.Value || this.ledVTIdExecutedPh1.Value ||
                    this.ledVTIdStartedPh2.Value || this.ledVTIdExecutedPh2.Value ||
                    this.ledVTIdStartedPh3.Value || this.ledVTIdExecutedPh3.Value)
                {
                    return;
                }
                var id = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");
                // As with the succeeded signal, only the command id generated at start is handled.
                if (id == this.valveTestId)
                {
                    // Sets the failed icon on the UI thread, then sends the abort for this id and
                    // calls the lock routine with true, the same call used on finish and on stop.
                    var t = new MethodInvoker(() =>
                                                  {
                                                      this.UpdateStatusIcon(picVTStatus,
                                                                            Resources.ImgTestFailured);
                                                  });

                    if (InvokeRequired)
                    {
                        this.BeginInvoke(t);
                    }
                    else { t(); }
                    ValveTestCommand.SendAbort(ValveTestType.STEPSEQUENCE, (ushort)this.valveTestId);
                    this.BeginInvoke(new LockControlsVTHandler(this.LockControlsVTInvoke), new object[] { true });
                }

            }
        }

        /// <summary>
        /// Starts a valve test. The checks run in order: the button is enabled, the model is saved,
        /// the maximum time is positive and at least one phase is selected. Each failing check
        /// returns before anything is sent.
        /// </summary>
        private void btnValveTestStart_Click(object sender, EventArgs e)
        {
            var control = sender as CustomButton;
            if (!control.Enabled)
            {
                return;
            }
            var result = DialogResult.None;
            this.Active = true;
            // Answering Yes here saves the model, and that Yes also counts as the start
            // confirmation. The second prompt below is shown only when the model was already
            // saved.
            if(this.tbValveTest.Status != ModelStatus.Saved)
            {
                result = ConfirmDialog.Ask(ConfirmationType.YesNo, Resources.SaveModelToContinue, this.tbValveTest.Title, Resources.SaveAndStart);
                if (result == DialogResult.No) return;
                this.tbValveTest.PerformSaveAction();
            }

            var maxTime = ModelManager.Instance.GetIntValue("ValveTest.MaxTime");
            // A zero or negative maximum time is rejected, and its input button is highlighted;
            // the highlight is cleared after a successful start.
            if (maxTime <= 0)
            {
                ConfirmDialog.Ask(ConfirmationType.Informative, Resources.NotValidParameters);
                this.btnVTMaxTime.Highlight = true;
                return;
            }
            var valveTestForPh = new[]
                                     {
                                         this.ckbValveTestForPh1.Checked, this.ckbValveTestForPh2.Checked,
                                         this.ckbValveTestForPh3.Checked
                                     };
            if (!valveTestForPh[0] && !valveTestForPh[1] && !valveTestForPh[2])
            {
                ConfirmDialog.Ask(ConfirmationType.Informative, Resources.NotValidParameters);
                return;
            }

            if (result != DialogResult.Yes)
            {
                result = ConfirmDialog.Ask(ConfirmationType.YesNo,
                    string.Format(CultureInfo.InvariantCulture, Resources.StartTestAnaunsment,
                                  this.tabControlTest.SelectedTab.Text), Resources.ValveTest);
            }

            if (result == DialogResult.Yes)
            {                
                try
                {
                    // valveTestRunning is the template that dhVTIdSucceeded_ValueChanged copies
                    // when the test finishes.
                    valveTestRunning = ElectrodeSpeedTestModel.TestAnalysis;
                    var random = new Random();
                    // Random.Next excludes its upper bound, so the id lies in 1 to 32766. It
                    // always fits in a short and later in a ushort, and is never zero.
                    this.valveTestId = Convert.ToInt16(random.Next(1, short.MaxValue));

                    valveTestRunning.Properties["StartTime"] = TimeClient.Instance.DateTimeUtcNow;

                    // Any command left from a previous run is removed so Add does not fail on an
                    // existing key.
                    if (valveTestRunning.ContainsKey("ValveTestCommand"))
                    {
                        valveTestRunning.Remove(valveTestRunning["ValveTestCommand"]);
                    }
                    // The command carries the per-phase selection, the step-sequence type and the
                    // new id. The finish and abort handlers compare this id with the one the
                    // controller reports.
                    valveTestRunning.Add("ValveTestCommand",
                                         ValveTestCommand.BuildValveTestCommand(
                                             ValveTestCommandVerb.Test, valveTestForPh, ValveTestType.STEPSEQUENCE, (ushort)this.valveTestId));
                    valveTestRunning.Properties["TestType"] = Enum.GetName(typeof(ValveTestType), ValveTestType.STEPSEQUENCE);

                    HmiClient.Instance.ValveTestCommand(valveTestRunning["ValveTestCommand"] as Composite);
                    // Called with false on start. The finish, abort and stop paths call the same
                    // routine with true.
                    this.BeginInvoke(new LockControlsVTHandler(this.LockControlsVTInvoke), new object[] { false });
                }
                catch (Exception ex)
                {
                    // A failed start is logged and the method returns. The finally block still
                    // logs the start time, and the max-time highlight is left unchanged.
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow,
                                            "HMI.ElectrodeSpeedValveTest.TestStart", ex, true, true);
                    return;
                }
                finally
                {
                    // Runs on both paths; the start time was set before anything that can throw in
                    // this try block.
                    var testStartDateTime = (DateTime) valveTestRunning.Properties["StartTime"];
                    Logger.Instance.Publish(Priority.Notice, TimeClient.Instance.DateTimeUtcNow,
                                            "HMI.ElectrodeSpeeedTest.ValveTestStart",
                                            "Test started at : " + testStartDateTime.ToLocalTime().ToLongTimeString(), true, false);
                }
                this.btnVTMaxTime.Highlight = false;
            }
        }

        /// <summary>
        /// Manual stop: sends an abort for the current command id and calls the lock routine with
        /// true, just as the aborted signal handler does.
        /// </summary>
        private void btnValveTestStop_Click(object sender, EventArgs e)
        {
            ValveTestCommand.SendAbort(ValveTestType.STEPSEQUENCE, (ushort)this.valveTestId);
            this.BeginInvoke(new LockControlsVTHandler(this.LockControlsVTInvoke), new object[] { true });
        }

        #endregion

        #region UI

        /// <summary>
        /// Each curve check box toggles its curve on the live graph. Electrode position uses the
        /// second Y axis, impedance the first, regulator output Y2, and electrode speed Y2's second
        /// axis.
        /// </summary>
        private void ckbVTElectrodePos1_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowCurve(this.graphValveTestRT, sender as CustomCheckBox, this.graphValveTestRT.YAxis2Name);
        }

        private void ckbVTElectrodePos2_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowCurve(this.graphValveTestRT, sender as CustomCheckBox, this.graphValveTestRT.YAxis2Name);
        }

        private void ckbVTElectrodePos3_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowCurve(this.graphValveTestRT, sender as CustomCheckBox, this.graphValveTestRT.YAxis2Name);
        }

        private void ckbVTImpedance1_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowCurve(this.graphValveTestRT, sender as CustomCheckBox, this.graphValveTestRT.YAxisName);
        }

        private void ckbVTImpedance2_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowCurve(this.graphValveTestRT, sender as CustomCheckBox, this.graphValveTestRT.YAxisName);
        }

        private void ckbVTImpedance3_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowCurve(this.graphValveTestRT, sender as CustomCheckBox, this.graphValveTestRT.YAxisName);
        }

        private void ckbVTRegOut1_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowCurve(this.graphValveTestRT, sender as CustomCheckBox, this.graphValveTestRT.Y2AxisName);
        }

        private void ckbVTRegOut2_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowCurve(this.graphValveTestRT, sender as CustomCheckBox, this.graphValveTestRT.Y2AxisName);
        }

        private void ckbVTRegOut3_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowCurve(this.graphValveTestRT, sender as CustomCheckBox, this.graphValveTestRT.Y2AxisName);
        }

        private void ckbVTElectrodeSpeed1_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowCurve(this.graphValveTestRT,sender as CustomCheckBox, this.graphValveTestRT.Y2Axis2Name);
        }

        private void btnVTZoomH_Click(object sender, EventArgs e)
        {
            this.graphValveTestRT.ZoomHorizontal();
        }

        private void btnVTZoomV_Click(object sender, EventArgs e)
        {
            this.graphValveTestRT.ZoomVertical();
        }

        private void btnVTUnzoom_Click(object sender, EventArgs e)
        {
            this.graphValveTestRT.Unzoom();
        }

        private void btnVTUnzoomAll_Click(object sender, EventArgs e)
        {
            this.graphValveTestRT.UnzoomAll();
        }

        private void btnVTScaling_Click(object sender, EventArgs e)
        {
            var impedance = new PencilConfig("Z");
            var electrodePosition = new PencilConfig("ElectrodePosition");
            var regulatorOut = new PencilConfig("RegulatorOut");
            var electrodeSpeed = new PencilConfig("ElectrodeSpeed");
            SelviVex.Hmi.Util.RequestScaling(this.graphValveTestRT, impedance, electrodePosition, regulatorOut, electrodeSpeed);
        }

        /// <summary>
        /// The unzoom buttons are enabled only while the graph is zoomed. When zoomed, the time
        /// labels gain milliseconds: a pattern such as "HH:mm:ss" becomes "HH:mm:ss.fff".
        /// </summary>
        private void graphValveTestRT_ZoomStackChanged(object sender, EventArgs e)
        {
            this.btnVTUnzoom.Enabled = this.btnVTUnzoomAll.Enabled = this.graphValveTestRT.Zoomed;
            if (this.graphValveTestRT.Zoomed)
            {
                this.graphValveTestRT.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
            }
            else
            {
                this.graphValveTestRT.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            }
        }

        /// <summary>
        /// Refreshes the text of the phase valve status display from its current value through the
        /// shared helper.
        /// </summary>
        private void dplyValveTestValveStatusPh1_ValueChanged(object sender, EventArgs e)
        {
            var dataDisplay = sender as ObjectStringAdapterDisplay;
            SelviVex.Hmi.Util.SetElectrodeStatusString(dataDisplay);
        }

        /// <summary>
        /// Selecting a phase for the test mirrors its state onto that phase's four curve check
        /// boxes. It then re-runs the permissive evaluation with a null sender.
        /// </summary>
        private void ckbValveTestForPh1_CheckedChanged(object sender, EventArgs e)
        {
            var curveChkBox = sender as CustomCheckBox;
            this.ckbVTImpedance1.Checked = curveChkBox.Checked;
            this.ckbVTElectrodoPos1.Checked = curveChkBox.Checked;
            this.ckbVTRegOut1.Checked = curveChkBox.Checked;
            this.ckbVTElectrodoSpeed1.Checked = curveChkBox.Checked;
            this.ledVTPermissivePh_ValueChanged(null, EventArgs.Empty);
        }

        private void ckbValveTestForPh2_CheckedChanged(object sender, EventArgs e)
        {
            var curveChkBox = sender as CustomCheckBox;
            this.ckbVTImpedance2.Checked = curveChkBox.Checked;
            this.ckbVTElectrodoPos2.Checked = curveChkBox.Checked;
            this.ckbVTRegOut2.Checked = curveChkBox.Checked;
            this.ckbVTElectrodoSpeed2.Checked = curveChkBox.Checked;
            this.ledVTPermissivePh_ValueChanged(null, EventArgs.Empty);
        }

        private void ckbValveTestForPh3_CheckedChanged(object sender, EventArgs e)
        {
            var curveChkBox = sender as CustomCheckBox;
            this.ckbVTImpedance3.Checked = curveChkBox.Checked;
            this.ckbVTElectrodoPos3.Checked = curveChkBox.Checked;
            this.ckbVTRegOut3.Checked = curveChkBox.Checked;
            this.ckbVTElectrodoSpeed3.Checked = curveChkBox.Checked;
            this.ledVTPermissivePh_ValueChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Marks the screen active and stores the step count in the model: the number of the last
        /// step whose duration is positive. For example, durations 5, 0, 3 and then zeros give 3,
        /// since the gap still counts; all zeros give 0.
        /// </summary>
        private void DataInputVT_ValueChangedUI(object sender, EventArgs e)
        {
            this.Active = true;
            var controls = new[]
                               {
                                   btnVTDuration1, btnVTDuration2, btnVTDuration3, btnVTDuration4, btnVTDuration5,
                                   btnVTDuration6, btnVTDuration7, btnVTDuration8, btnVTDuration9, btnVTDuration10,
                                   btnVTDuration11, btnVTDuration12, btnVTDuration13, btnVTDuration14
                               };
            var duration = 0;
            for(var i = 0; i< controls.Length;i++)
            {
                if(controls[i].DoubleValue > 0)
                {
                    duration = i + 1;
                }
            }
            // After writing NumSteps, the panel is flagged as modified, so starting a test prompts
            // to save it first.
            ModelManager.Instance.SetValue(tbValveTest.BasePath + ".NumSteps", duration);
            this.tbValveTest.ModelModified();
        }

        /// <summary>
        /// Toggles one phase of the first analysed test. The phase index comes from the check box
        /// Tag minus one, so Tags are expected to be "1" to "3". A curve is named "T1 ", then the
        /// variable Tag, then the phase Tag. It is shown only when both the phase box and that
        /// variable's box are checked; otherwise it is hidden.
        /// </summary>
        private void ckbVT_T1_Ph_Click(object sender, EventArgs e)
        {
            var chBox = sender as CustomCheckBox;
            var showCurve = chBox.Checked;
            var phase = Convert.ToInt32(chBox.Tag) - 1;
            var chBoxes = new[] { ckbVTImpedance, ckbVTElectPos, ckbVTRegOut, ckbVTElectSpeed };
            for (var i = 0; i < chBoxes.Length; i++)
            {
                var name = "T1 " + chBoxes[i].Tag;
                name += chBox.Tag as string;
                if (showCurve && chBoxes[i].Checked)
                {                    
                    // The colour comes from the variable's position in chBoxes and the phase
                    // index; the axis comes from the variable Tag.
                    this.graphValveTestAnalysis.ShowCurve(name, this.colors[i, phase],
                                                          this.valveTestYAxisNames[chBoxes[i].Tag as string]);
                }
                else
                {
                    this.graphValveTestAnalysis.HideCurve(name);
                }
            }
        }

        /// <summary>
        /// Same as ckbVT_T1_Ph_Click for the second analysed test, whose curve names start with "T2
        /// ".
        /// </summary>
        private void ckbVT_T2_Ph_Click(object sender, EventArgs e)
        {
            var chBox = sender as CustomCheckBox;
            var showCurve = chBox.Checked;
            var phase = Convert.ToInt32(chBox.Tag) - 1;
            var chBoxes = new[] { ckbVTImpedance, ckbVTElectPos, ckbVTRegOut, ckbVTElectSpeed };
            for (var i = 0; i < chBoxes.Length; i++)
            {
                var name = "T2 " + chBoxes[i].Tag;
                name += chBox.Tag as string;
                if (showCurve && chBoxes[i].Checked)
                {
                    this.graphValveTestAnalysis.ShowCurve(name, this.colors[i, phase],
                                                          this.valveTestYAxisNames[chBoxes[i].Tag as string]);
                }
                else
                {
                    this.graphValveTestAnalysis.HideCurve(name);
                }
            }
        }

        /// <summary>
        /// Toggles one variable across all phases of both analysed tests. The colour row i is the
        /// variable's position among the axis-name keys. That order must match the check box order
        /// used in ckbVT_T1_Ph_Click and ckbVT_T2_Ph_Click, or the colours will differ.
        /// </summary>
        private void ckbVT_Variable_Click(object sender, EventArgs e)
        {
            var chBox = sender as CustomCheckBox;
            var showCurve = chBox.Checked;
            var selectedCurve = chBox.Tag as string;
            var i = 0;
            foreach (var curveName in this.valveTestYAxisNames.Keys)
            {
                if (curveName == selectedCurve)
                {
                    break;
                }
                i++;
            }
            {
                var chBoxes = new[] { ckbVTAnalysisT1Ph1, ckbVTAnalysisT1Ph2, ckbVTAnalysisT1Ph3 };
                foreach (var checkBox in chBoxes)
                {
                    var phase = Convert.ToInt32(checkBox.Tag) - 1;
                    var name = "T1 " + selectedCurve;
                    name += checkBox.Tag as string;
                    if (showCurve && checkBox.Checked)
                    {
                        this.graphValveTestAnalysis.ShowCurve(name, this.colors[i, phase],
                                                              this.valveTestYAxisNames[selectedCurve]);
                    }
                    else
                    {
                        this.graphValveTestAnalysis.HideCurve(name);
                    }
                }
            }
            {
                var chBoxes = new[] { ckbVTAnalysisT2Ph1, ckbVTAnalysisT2Ph2, ckbVTAnalysisT2Ph3 };
                foreach (var checkBox in chBoxes)
                {
                    var phase = Convert.ToInt32(checkBox.Tag) - 1;
                    var name = "T2 " + selectedCurve;
                    name += checkBox.Tag as string;
                    if (showCurve && checkBox.Checked)
                    {
                        this.graphValveTestAnalysis.ShowCurve(name, this.colors[i, phase],
                                                              this.valveTestYAxisNames[selectedCurve]);
                        this.graphValveTestAnalysis.SetCurveRendering(name, CurvesRendering.LineAndSymbols);
                    }
                    else
                    {
                        this.graphValveTestAnalysis.HideCurve(name);
                    }                    
                }
            }
        }

        /// <summary>
        /// Exports every series of the first analysed test. The handler does nothing when that test
        /// has no DataPackages entry.
        /// </summary>
        private void btnVTAnalysisExport_Click(object sender, EventArgs e)
        {
            if (!this.valveTestAnalysis_1.ContainsKey("DataPackages"))
            {
                return;
            }
            // Holding Shift while clicking passes the ask-for-open flag to the export.
            var askForOpen = Control.ModifierKeys == Keys.Shift;

            var package = this.valveTestAnalysis_1["DataPackages"] as Composite;

            // The package is passed by reference, so GetAllSeries may replace the local variable.
            var seriesDictionary = this.GetAllSeries(ref package);

            var fileName = this.valveTestAnalysis_1.Properties["TestName"] as string;
            fileName = fileName.Replace(" ", "").Replace(":", "").Replace(".", "").Replace("-", "");
            SelviVex.Hmi.Util.ExportTrends(seriesDictionary, askForOpen);
        }

        private void btnVTAnalysisUnzoomAll_Click(object sender, EventArgs e)
        {
            this.graphValveTestAnalysis.UnzoomAll();
        }

        private void btnVTAnalysisUnzoom_Click(object sender, EventArgs e)
        {
            this.graphValveTestAnalysis.Unzoom();
        }

        /// <summary>
        /// Unlike the live graph's scaling request, this one uses the trend chart type and passes
        /// the analysis sampling frequency.
        /// </summary>
        private void btnVTAnalysisScaling_Click(object sender, EventArgs e)
        {
            var impedance = new PencilConfig("Z");
            var electrodePosition = new PencilConfig("ElectrodePosition");
            var regulatorOut = new PencilConfig("RegulatorOut");
            var electrodeSpeed = new PencilConfig("ElectrodeSpeed");
            SelviVex.Hmi.Util.RequestScaling(ChartType.Trend, this.graphValveTestAnalysis, impedance, electrodePosition, regulatorOut,
                                electrodeSpeed, this.valveTestSamplingFreq);
        }

        #endregion
    }
}
