/*
 * Runs the gain test of the electrode speed test screen, from start through live monitoring to
 * saving, and shows a stored gain test analysis in the second analysis panel. Starting a test
 * stores a random identifier in gainTestId, records the start time in gainTestRunning and sends a
 * valve test command. The status LED handlers act only when the model's
 * CaveInBreakpoints.CommandIdentifier equals that identifier. Once every checked phase has ended,
 * a copy of the running record is filled with configuration, pencils, units and end time and
 * handed to a background worker. The DoWork and RunWorkerCompleted handlers here collect and trim
 * its data packages, then save it and attach it to the status icon.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;
using MessageDataType = Kernel.Message.DataType;
using Resources=SelviVex.Hmi.Properties.Resources;

namespace SelviVex.Hmi.Screens
{
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        #region Gain Test 2 methods
        /// <summary>
        /// Fills the test-2 analysis panel from a stored record and keeps it in gainTestAnalysis_2
        /// for the graph updates at the end. A record whose IsValid property is false clears the
        /// panel; a valid one fills name, phase checkboxes, configuration list, shaper button and
        /// speed limits. Any exception is logged, and the finally block hides the busy indicator
        /// and repaints, also after the early returns.
        /// </summary>
        private void LoadGainTest2Data(Composite test)
        {
            try
            {
                var electrodeSpeedLimits = new[] { lblGTMinSpeedT2Ph1, lblGTMinSpeedT2Ph2, lblGTMinSpeedT2Ph3 };
                var electrodeSpeedLimits2 = new[] { lblGTMaxSpeedT2Ph1, lblGTMaxSpeedT2Ph2, lblGTMaxSpeedT2Ph3 };
                var checkBoxes = new[] { ckbGTAnalysisT2Ph1, ckbGTAnalysisT2Ph2, ckbGTAnalysisT2Ph3 };
                gainTestAnalysis_2 = test;
                bool isValidTest = (bool)gainTestAnalysis_2.Properties["IsValid"];

                // Shown before any work; the finally block hides it on every exit path, including
                // the early returns inside the valid branch.
                _workingCtrl.Show();
                _workingCtrl.BringToFront();

                if (!isValidTest)
                {
                    // An invalid record is labelled with the text of lblGTAnalysisLogDataT2Fake,
                    // and every phase control, limit and graph is reset to empty.
                    lblGTAnalysisLogDataT2Name.Text = lblGT2Name.Text = lblGTAnalysisLogDataT2Fake.Text;
                    foreach (var ckb in checkBoxes)
                        ckb.Enabled = ckb.Checked = false;
                    foreach (var ngn in electrodeSpeedLimits)
                        ngn.Value = 0d;
                    foreach (var ngn in electrodeSpeedLimits2)
                        ngn.Value = 0d;

                    lstGTParamsT2.Items.Clear();
                    graphGTValveResp.Clear();
                    graphGTRegulatorResp.Clear();
                    btnGTShaperT2.Enabled = cmbGTStageT2.Enabled = false;
                }
                else
                {
                    lblGTAnalysisLogDataT2Name.Text = lblGT2Name.Text = gainTestAnalysis_2.Properties["TestName"] as string;
                    var valveTestCommand = gainTestAnalysis_2["ValveTestCommand"] as Composite;
                    string valveTestCommandString = valveTestCommand.Properties["Command"] as string;
                    // A missing or empty command string ends loading here with a timeout popup, so
                    // units and graphs are not updated.
                    if (string.IsNullOrEmpty(valveTestCommandString))
                    {
                        MessagePopup.Show(Resources.TestTimeout);
                        return;
                    }
                    // Splits into at most three tokens and enables and checks each phase box whose
                    // number appears in the second token. For example, "T 13 x" gives cmds[1] =
                    // "13", so boxes 1 and 3 are checked and enabled and box 2 is cleared. With
                    // only two tokens the loop never touches the third box.
                    string[] cmds = valveTestCommandString.Split(new[] { ' ' }, 3);
                    for (int i = 0; i < cmds.Length; i++)
                        checkBoxes[i].Enabled = checkBoxes[i].Checked = cmds[1].Contains((i + 1).ToString());

                    // Configuration
                    var config = gainTestAnalysis_2["Configuration"] as Composite;
                    // Without a Configuration entry loading stops with the same timeout popup as a
                    // missing command.
                    if (config == null)
                    {
                        MessagePopup.Show(Resources.TestTimeout);
                        return;
                    }
                    else
                    {
                        // Keys containing any of these substrings are hidden. For example,
                        // "ModelVersionMajor" is skipped while "Gain" is listed as "Gain = 2.5".
                        var notVisibleLabels = new[] { "Name", "Status", "ModelVersion", "TimeStamp" };
                        lstGTParamsT2.Items.Clear();
                        foreach (DictionaryEntry entry in config.Properties)
                        {
                            // isValid becomes true when the key matches a hidden label, and only
                            // keys left false are added to the list.
                            bool isValid = false;
                            foreach (var lbl in notVisibleLabels)
                                if (entry.Key.ToString().Contains(lbl))
                                {
                                    isValid = true;
                                    break;
                                }
                            if (!isValid)
                                lstGTParamsT2.Items.Add(entry.Key + " = " + entry.Value);
                        }
                        // Shaper 2
                        if (!gainTestAnalysis_2.ContainsKey("ShaperProfilePreferences"))
                        {
                            // Older records without shaper preferences get a default block added
                            // to the record itself. It holds the active profile read from the
                            // model, for example "ShaperGains.Profile2", the current
                            // gainT2ShaperType and heat stage 1.
                            var shaperProfPrefs = new Composite("ShaperProfilePreferences");

                            var gainShaperProfile = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                                "ShaperGains.Profile{0}", GetActiveShaperProfile());
                            var ssProfile = ModelManager.Instance.GetValue(gainShaperProfile) as Composite;
                            shaperProfPrefs.Add("ShaperProfile", ssProfile);
                            shaperProfPrefs.Properties.Add("ShaperType", gainT2ShaperType);
                            shaperProfPrefs.Properties.Add("HeatStage", 1);
                            gainTestAnalysis_2.Add("ShaperProfilePreferences", shaperProfPrefs);
                        }
                        var test2shaperProfPrefs = gainTestAnalysis_2["ShaperProfilePreferences"] as Composite;

                        if (test2shaperProfPrefs != null)
                        {
                            var profile = test2shaperProfPrefs["ShaperProfile"] as Composite;
                            btnGTShaperT2.Enabled = cmbGTStageT2.Enabled = true;
                            btnGTShaperT2.Text = Convert.ToString(profile.Properties["Number"]);
                            int heatStage = (int)test2shaperProfPrefs.Properties["HeatStage"];
                            // HeatStage is stored 1-based while the combo index is 0-based, so
                            // stage 1 selects the first item.
                            cmbGTStageT2.SelectedIndex = heatStage - 1;
                        }

                        if (gainTestAnalysis_2.ContainsKey("DataPackages"))
                            try
                            {
                                // For each phase, reads the minimum and maximum electrode speeds
                                // from the record's statistics. A minimum equal to double.MinValue
                                // or a maximum equal to double.MaxValue is shown as NaN. The empty
                                // catch leaves any remaining labels unchanged once one path fails.
                                for (int i = 0; i < electrodeSpeedLimits.Length; i++)
                                {
                                    // Electrode Speed
                                    int n = i + 1;
                                    string variablePath = "MinElectrodeSpeedPh" + n;
                                    var fTemp = (double)KernelMessageUtils.GetValue(gainTestAnalysis_2, "DataPackages.EventLog.Statistics." + variablePath);
                                    electrodeSpeedLimits[i].Value = fTemp == double.MinValue ? double.NaN : fTemp;
                                    variablePath = "MaxElectrodeSpeedPh" + n;
                                    fTemp = (double)KernelMessageUtils.GetValue(gainTestAnalysis_2, "DataPackages.EventLog.Statistics." + variablePath);
                                    electrodeSpeedLimits2[i].Value = fTemp == double.MaxValue ? double.NaN : fTemp;
                                }
                            }
                            catch { }
                    }
                }
                // Units are reset first so a record without them shows no unit suffix. The stored
                // short codes are the same ones written into the record when a test finishes.
                gtPositionUnits = string.Empty;
                if (gainTestAnalysis_2.Properties.ContainsKey("ElectrodePositionUnits"))
                {
                    var pu = (short)gainTestAnalysis_2.Properties["ElectrodePositionUnits"];
                    gtPositionUnits = ScreenManager.GetShortNamePositionUnit((LengthUnits)pu);
                }
                gtSpeedUnits = string.Empty;
                if (gainTestAnalysis_2.Properties.ContainsKey("ElectrodeSpeedUnits"))
                {
                    var su = (short)gainTestAnalysis_2.Properties["ElectrodeSpeedUnits"];
                    gtSpeedUnits = ScreenManager.GetShortNameSpeedUnit((SpeedUnits)su);
                }
                // The graphs are redrawn after the unit strings are set; the invalid branch
                // reaches this point too.
                UpdateGTAnalysisGraph();
                UpdateGTValveResponseGraph(false);
                UpdateGTRegulatorResponseGraph(false);
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.GainTest.LoadGainTest2Data", ex, true, true);
            }
            finally
            {
                _workingCtrl.Hide();
                Invalidate(true);
            }
        }

        /// <summary>
        /// Reacts to a started LED turning on. Only when the model's command identifier matches
        /// gainTestId does it append the in-progress text to Path, show the running icon and post a
        /// lock call with false.
        /// </summary>
        private void dhGTIdStarted_ValueChanged(object sender, EventArgs e)
        {
            var led = sender as DataLed;
            if (led.Value)
            {
                var testId = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");
                if (testId == gainTestId)
                {
                    var tsbem = new MethodInvoker(() =>
                                                      {
                                                          Path = Path + " " + SelviVex.Hmi.Properties.Resources.InProgress;
                                                          UpdateStatusIcon(picGTStatus, Resources.ImgTestRunning);
                                                      });
                    // The lambda touches controls, so it is marshalled when the event arrives on a
                    // non-UI thread.
                    if (InvokeRequired)
                        BeginInvoke(tsbem);
                    else
                        tsbem();

                    BeginInvoke(new LockControlsGTHandler(LockControlsGTInvoke), new object[] { false });
                }
            }
        }

        /// <summary>
        /// Runs when a succeeded LED turns on and decides whether the whole test is over. It builds
        /// per-outcome flags across phases (outcomes) and per-phase ended flags (ended), and
        /// finishes the test only once every checked phase has ended.
        /// </summary>
        private void dhGTIdSucceeded_ValueChanged(object sender, EventArgs e)
        {
            var led = sender as DataLed;
            if (led.Value)
            {
                bool graphProcess = false;
                bool phaseRunning = false;
                string testPhases = string.Empty;
                var outcomes = new[] { ledGTIdSucceededPh1.Value || ledGTIdSucceededPh2.Value || ledGTIdSucceededPh3.Value,
                                        ledGTIdFailedPh1.Value || ledGTIdFailedPh2.Value || ledGTIdFailedPh3.Value,
                                        ledGTIdAbortedPh1.Value || ledGTIdAbortedPh2.Value || ledGTIdAbortedPh3.Value };
                var ended = new[] { ledGTIdSucceededPh1.Value || ledGTIdFailedPh1.Value || ledGTIdAbortedPh1.Value,
                                    ledGTIdSucceededPh2.Value || ledGTIdFailedPh2.Value || ledGTIdAbortedPh2.Value,
                                    ledGTIdSucceededPh3.Value || ledGTIdFailedPh3.Value || ledGTIdAbortedPh3.Value };
                var checkBoxes = new[] { ckbGainTestForPh1, ckbGainTestForPh2, ckbGainTestForPh3 };
                for (int i = 0; i < checkBoxes.Length; i++)
                {
                    if (checkBoxes[i].Checked)
                    {
                        testPhases += (i != 0 ? ", " : " ") + checkBoxes[i].Text;
                        // The results are processed only when every checked phase has ended; a
                        // checked phase that is still running keeps graphProcess false.
                        if (ended[i] && !phaseRunning)
                            graphProcess = true;
                        else
                        {
                            graphProcess = false;
                            phaseRunning = true;
                        }
                    }
                }
                // Later checks override earlier ones, so Aborted beats Failed and Failed beats
                // Succeeded when phases disagree. If no outcome LED is on, the enum's default
                // value is used.
                var status = default(SelviVex.Model.ElectrodeTestFinishedStatus);
                if (outcomes[0])
                    status = SelviVex.Model.ElectrodeTestFinishedStatus.Succeeded;
                if (outcomes[1])
                    status = SelviVex.Model.ElectrodeTestFinishedStatus.Failed;
                if (outcomes[2])
                    status = SelviVex.Model.ElectrodeTestFinishedStatus.Aborted;

                var testResult = GetTestStatusString(status);

                if (graphProcess)
                {
                    var testId = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");
                    if (testId == gainTestId)
                    {
                        // A finish event that arrives while a previous collection is still running
                        // is dropped.
                        if (_workerGainTest.IsBusy)
                            return;
                        // Fills in the value returned by Copy so that the background worker does
                        // not operate on gainTestRunning directly.
                        var gainTestRunningInvoke = (Composite)gainTestRunning.Copy();
                        try
                        {
                            BeginInvoke(new LockControlsGTHandler(LockControlsGTInvoke), new object[] { true });
                            var tsbem = new MethodInvoker(() =>
                                                              {
                                                                  UpdateStatusIcon(picGTStatus, testResult == Resources.TestSucceeded ? Resources.ImgTestReady : Resources.ImgTestFailured);
                                                              });
                            BeginInvoke(tsbem);
                            // Blocks the handling thread for one second after posting the lock and
                            // icon updates, before the record is filled.
                            System.Threading.Thread.Sleep(1000);
                            gainTestRunningInvoke.Properties["IsValid"] = true;
                            gainTestRunningInvoke.Properties["Status"] = (int)status;
                            // Auto-saved names join the gain test label, the identifier and the
                            // result text with underscores, for example "[AutoSaved]_<gain
                            // test>_1234_<result>".
                            gainTestRunningInvoke.Properties["TestName"] = string.Format(System.Globalization.CultureInfo.InvariantCulture, "[AutoSaved]_{0}_{1}_{2}",
                                                                            Resources.GainTest,
                                                                            testId,
                                                                            testResult);
                            var configuration = ModelManager.Instance.GetValue("GainTest") as Composite;
                            if (configuration == null)
                                throw new Exception("Test Analysis error. GainTest does not exist in ModelManager.");
                            // Any earlier Configuration child is removed first so that the copy
                            // carries only the current model configuration.
                            if (gainTestRunningInvoke.ContainsKey("Configuration"))
                                gainTestRunningInvoke.Remove(gainTestRunningInvoke["Configuration"]);
                            gainTestRunningInvoke.Add("Configuration", configuration);

                            var peSpeed = new PencilConfig("ElectrodeSpeed");
                            var pePos = new PencilConfig("ElectrodePosition");
                            var peRegOut = new PencilConfig("RegulatorOut");

                            // The three pencil configurations are concatenated as text into the
                            // PencilsConfig binary. ToArray is called after the writer is disposed
                            // so that its buffered text has been flushed into the stream.
                            var gainTestPencils = new[] { peSpeed.ToString(), pePos.ToString(), peRegOut.ToString() };
                            var pencilState = gainTestRunningInvoke["PencilsConfig"] as Binary;
                            var ms = new System.IO.MemoryStream();
                            using (var sw = new System.IO.StreamWriter(ms))
                            {
                                foreach (var gtPencil in gainTestPencils)
                                    sw.Write(gtPencil);
                            }

                            pencilState.Memory = ms.ToArray();

                            gainTestRunningInvoke.Properties["EndTime"] = TimeClient.Instance.DateTimeUtcNow;

                            var position = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodePositionUnits");
                            var speed = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodeSpeedUnits");
                            // These unit and decimal codes are what LoadGainTest2Data later reads
                            // back as ElectrodePositionUnits and ElectrodeSpeedUnits.
                            gainTestRunningInvoke.Properties.Add("ElectrodePositionUnits", position);
                            gainTestRunningInvoke.Properties.Add("ElectrodeSpeedUnits", speed);

                            var positionDecimals = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodePositionDecimals");
                            var speedDecimals = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodeSpeedDecimals");
                            gainTestRunningInvoke.Properties.Add("ElectrodePositionDecimals", positionDecimals);
                            gainTestRunningInvoke.Properties.Add("ElectrodeSpeedDecimals", speedDecimals);

                            // An abort for the same identifier is sent before the upload is
                            // queued.
                            ValveTestCommand.SendAbort(SelviVex.Model.ValveTestType.GAIN, (ushort)gainTestId);

                            // Data collection starts only with a web server connection; otherwise
                            // the failure is logged as critical and reported in a message box.
                            if (WebClient.Instance.Connected)
                                _workerGainTest.RunWorkerAsync(gainTestRunningInvoke);
                            else
                            {
                                Logger.Instance.Publish(Priority.Critical, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.GainTest", "No WebServer connection.");
                                MessageBox.Show(Resources.WebServerConnectionError);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest", ex, true, true);
                        }
                        finally
                        {
                            // Runs even after an exception and logs the end time stored in the
                            // record.
                            var testEndDateTime = (DateTime)gainTestRunningInvoke.Properties["EndTime"];
                            Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.GainTestFinished", "Test ends " + testResult + " at : " + testEndDateTime.ToLocalTime().ToLongTimeString(), true, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after background collection. A null result means nothing to save. Otherwise the
        /// record is saved under its TestName when connected, and then in every case it is stored
        /// in the status icon's Tag, which shows the exclamation image.
        /// </summary>
        private void GTCollectDataPackages_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If CollectDataPackages returned false, DoWork leaves Result null and there is
            // nothing to save.
            var test = e.Result as Composite;
            if (test == null)
                return;
            var testName = (string)test.Properties["TestName"];
            if (WebClient.Instance.Connected)
            {
                // A failed save is only logged, and the icon is still updated below.
                try
                {
                    WebClient.Instance.SaveTestAnalysis(testName, test);
                }
                catch (Exception ex)
                {
                    Logger.Instance.Publish(Priority.Critical, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.GainTestStart", "Auto Save", ex);
                }
            }
            var tsbem = new MethodInvoker(() =>
                                              {
                                                  picGTStatus.Tag = test;
                                                  UpdateStatusIcon(picGTStatus, Resources.ImgTestExclamation);
                                              });
            if (InvokeRequired)
                BeginInvoke(tsbem);
            else
                tsbem();
        }

        /// <summary>
        /// Takes the Composite passed as the worker argument and, when CollectDataPackages
        /// succeeds, turns its data packages into a trimmed, discretized form.
        /// </summary>
        private void GTCollectDataPackages_DoWork(object sender, DoWorkEventArgs e)
        {
            var test = (Composite)e.Argument;

            if (CollectDataPackages(test))
            {
                // The DataPackages child is emptied and refilled with the single trimmed package
                // under that package's own name. DiscretizeSeries then receives the test and
                // packages by reference.
                var trimedPackages = TrimPackages(test, false);
                var packages = test["DataPackages"] as Composite;
                packages.Clear();
                packages.Add(trimedPackages.Name, trimedPackages);
                DiscretizeSeries(ref test, ref packages);
                e.Result = test;
            }
        }

        /// <summary>
        /// Acts on an aborted LED only when no phase shows a started or executed LED and the
        /// command identifier matches. It then shows the failed icon, sends an abort and posts a
        /// lock with true.
        /// </summary>
        private void dhGTIdAborted_ValueChanged(object sender, EventArgs e)
        {
            var led = sender as DataLed;
            if (led.Value)
            {
                if (ledGTIdStartedPh1.Value || ledGTIdExecutedPh1.Value ||
                    ledGTIdStartedPh2.Value || ledGTIdExecutedPh2.Value ||
                    ledGTIdStartedPh3.Value || ledGTIdExecutedPh3.Value)
                    return;
                var testId = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");
                if (testId == gainTestId)
                {
                    var tsbem = new MethodInvoker(() => UpdateStatusIcon(picGTStatus, Resources.ImgTestFailured));
                    if (InvokeRequired)
                        BeginInvoke(tsbem);
                    else
                        tsbem();
                    ValveTestCommand.SendAbort(SelviVex.Model.ValveTestType.GAIN, (ushort)gainTestId);
                    BeginInvoke(new LockControlsGTHandler(LockControlsGTInvoke), new object[] { true });
                }
            }
        }
        #endregion

        #region Test Controls
        /// <summary>
        /// Starts a gain test after saving pending configuration and validating inputs. Answering
        /// No to the save prompt cancels; Yes or Cancel saves. Only Yes skips the second start
        /// confirmation, so Cancel leads to a second prompt.
        /// </summary>
        private void btnGainTestStart_Click(object sender, EventArgs e)
        {
            var ctrl = sender as CustomButton;
            if (!ctrl.Enabled)
                return;

            var result = DialogResult.None;
            Active = true;
            if (tbGainTest.Status != ModelStatus.Saved)
            {
                result = ConfirmDialog.Ask(ConfirmationType.YesCancelNo, Resources.SaveModelToContinue,
                                           tbGainTest.Title,
                                           Resources.SaveAndStart);
                if (result == DialogResult.No)
                    return;

                tbGainTest.PerformSaveAction();
            }

            // A non-positive maximum time highlights its button and stops the start; the highlight
            // is cleared only after a successful start.
            int maxTime = ModelManager.Instance.GetIntValue("GainTest.MaxTime");
            if (maxTime <= 0)
            {
                ConfirmDialog.Ask(ConfirmationType.OkCancel, Resources.NotValidParameters);
                btnGTMaxTime.Highlight = true;
                return;
            }
            var phases = new[] { ckbGainTestForPh1.Checked, ckbGainTestForPh2.Checked, ckbGainTestForPh3.Checked };

            // At least one phase must be checked.
            if (!(phases[0] || phases[1] || phases[2]))
            {
                ConfirmDialog.Ask(ConfirmationType.OkCancel, Resources.NotValidParameters);
                return;
            }

            if (result != DialogResult.Yes)
                result = ConfirmDialog.Ask(ConfirmationType.YesCancelNo,
                                           string.Format(System.Globalization.CultureInfo.InvariantCulture, Resources.StartTestAnaunsment, tabControlTest.SelectedTab.Text),
                                           Resources.GainTest);
            if (result == DialogResult.Yes)
            {
                try
                {
                    gainTestRunning = ElectrodeSpeedTestModel.TestAnalysis;

                    var rnd = new Random();
                    // Random.Next's upper bound is exclusive, so the identifier lies in 1 to 32766
                    // and fits the ushort cast used with commands.
                    gainTestId = (short)rnd.Next(1, short.MaxValue);

                    gainTestRunning.Properties["StartTime"] = TimeClient.Instance.DateTimeUtcNow;
                    // The previous command is removed so each start leaves exactly one
                    // ValveTestCommand in the record.
                    if (gainTestRunning.ContainsKey("ValveTestCommand"))
                        gainTestRunning.Remove(gainTestRunning["ValveTestCommand"]);
                    gainTestRunning.Add("ValveTestCommand",
                                        ValveTestCommand.BuildValveTestCommand(ValveTestCommandVerb.Test, phases,
                                                                               SelviVex.Model.ValveTestType.
                                                                                   GAIN, (ushort)gainTestId));
                    gainTestRunning.Properties["TestType"] = System.Enum.GetName(typeof(SelviVex.Model.ValveTestType), SelviVex.Model.ValveTestType.GAIN);
                    // The command sent here, with its phase list, is the ValveTestCommand entry
                    // that LoadGainTest2Data later parses to check phase boxes.
                    HmiClient.Instance.ValveTestCommand(gainTestRunning["ValveTestCommand"] as Composite);

                    BeginInvoke(new LockControlsGTHandler(LockControlsGTInvoke), new object[] { false });

                }
                catch (Exception ex)
                {
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedGainTest", ex, true, true);
                    return;
                }
                finally
                {
                    // Logs the start time even when the try block failed and returned.
                    var testStartDateTime = (DateTime)gainTestRunning.Properties["StartTime"];
                    Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.GainTestStart", "Test started at : " + testStartDateTime.ToLocalTime().ToLongTimeString(), true, false);
                }

                btnGTMaxTime.Highlight = false;
            }
        }

        /// <summary>
        /// Sends an abort for the current identifier and posts a lock with true, as in the aborted
        /// handler.
        /// </summary>
        private void btnGainTestStop_Click(object sender, EventArgs e)
        {
            ValveTestCommand.SendAbort(SelviVex.Model.ValveTestType.GAIN, (ushort)gainTestId);
            BeginInvoke(new LockControlsGTHandler(LockControlsGTInvoke), new object[] { true });
        }
        #endregion

        #region Curves: Gain Test
        /// <summary>
        /// The position checkboxes show their curves on YAxis2Name, the speed ones on YAxisName and
        /// the regulator outputs on Y2AxisName.
        /// </summary>
        private void ckbGTElectrodePos1_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphGainTestRT, sender as CustomCheckBox, graphGainTestRT.YAxis2Name);
        }

        private void ckbGTElectrodePos2_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphGainTestRT, sender as CustomCheckBox, graphGainTestRT.YAxis2Name);
        }

        private void ckbGTElectrodePos3_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphGainTestRT, sender as CustomCheckBox, graphGainTestRT.YAxis2Name);
        }

        private void ckbGTElectrodeSpeed1_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphGainTestRT, sender as CustomCheckBox, graphGainTestRT.YAxisName);
        }

        private void ckbGTElectrodeSpeed2_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphGainTestRT, sender as CustomCheckBox, graphGainTestRT.YAxisName);
        }

        private void ckbGTElectrodeSpeed3_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphGainTestRT, sender as CustomCheckBox, graphGainTestRT.YAxisName);
        }

        private void ckbGTRegOut1_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphGainTestRT, sender as CustomCheckBox, graphGainTestRT.Y2AxisName);
        }

        private void ckbGTRegOut2_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphGainTestRT, sender as CustomCheckBox, graphGainTestRT.Y2AxisName);
        }

        private void ckbGTRegOut3_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphGainTestRT, sender as CustomCheckBox, graphGainTestRT.Y2AxisName);
        }

        private void btnGTZoomH_Click(object sender, EventArgs e)
        {
            graphGainTestRT.ZoomHorizontal();
        }

        private void btnGTZoomV_Click(object sender, EventArgs e)
        {
            graphGainTestRT.ZoomVertical();
        }

        private void btnGTUnzoom_Click(object sender, EventArgs e)
        {
            graphGainTestRT.Unzoom();
        }

        private void btnGTUnzoomAll_Click(object sender, EventArgs e)
        {
            graphGainTestRT.UnzoomAll();
        }

        private void btnGTScaling_Click(object sender, EventArgs e)
        {
            var peSpeed = new PencilConfig("ElectrodeSpeed");
            var pePos = new PencilConfig("ElectrodePosition");
            var peRegOut = new PencilConfig("RegulatorOut");

            // Requests scaling for the same three pencils that a finished test stores, with null
            // for the remaining argument.
            Util.RequestScaling(graphGainTestRT, peSpeed, pePos, peRegOut, null);
        }

        /// <summary>
        /// Unzoom buttons are enabled only while zoomed. Zoomed ticks add milliseconds by replacing
        /// "ss" in the culture's long time pattern, turning "HH:mm:ss" into "HH:mm:ss.fff".
        /// </summary>
        private void graphGainTestRT_ZoomStackChanged(object sender, EventArgs e)
        {
            btnGTUnzoom.Enabled = btnGTUnzoomAll.Enabled = graphGainTestRT.Zoomed;
            if (graphGainTestRT.Zoomed)
                graphGainTestRT.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
            else
                graphGainTestRT.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
        }

        private void dplyGainTestValveStatusPh1_ValueChanged(object sender, EventArgs e)
        {
            var dply = sender as ObjectStringAdapterDisplay;
            Util.SetElectrodeStatusString(dply);
        }
        #endregion

        #region Configurator
        /// <summary>
        /// Marks the configuration modified and recomputes two derived displays from the input
        /// buttons.
        /// </summary>
        private void DataInputGT_ValueChangedUI(object sender, EventArgs e)
        {
            Active = true;
            tbGainTest.ModelModified();
            double accel = btnGTUpAcc.DoubleValue + btnGTDwnDec.DoubleValue;
            // For example, initial speed 100, interval 20, up decel 40 and down accel 100 give
            // decel = 40 + 100 * 80 / 100 = 120. Up accel 50 plus down decel 50 give accel = 100.
            // With double arithmetic, an initial speed of zero produces infinity or NaN here.
            double decel = btnGTUpDec.DoubleValue + btnGTDwnAcc.DoubleValue * (btnGTIniSpeed.DoubleValue - btnGTSpeedInterval.DoubleValue) / btnGTIniSpeed.DoubleValue;
            double mina = Math.Min(accel, decel);
            // Continuing the example with a duration of 5000: mina = 100, so the result is 5000 -
            // 100 * 100 / 10000 = 4999.
            dplyGTMaxSteadyTime.Value = btnGTSpeedDurationMs.DoubleValue - mina * btnGTIniSpeed.DoubleValue / (1000 * 10);
            // Rounds 2 * initial speed / duration to the nearest whole number, adds one,
            // multiplies by the duration and divides by 1000. For example, speed 5000 and duration
            // 2000 give floor(5 + 0.5) + 1 = 6, so 6 * 2000 / 1000 = 12.
            dplyGTEstimatedTestTime.Value = btnGTSpeedDurationMs.DoubleValue * (Math.Floor(2 * btnGTIniSpeed.DoubleValue / btnGTSpeedDurationMs.DoubleValue + 0.5) + 1) / 1e3;
        }
        #endregion
    }
}
