/*
 * Runs the gain test on three electrode phases, from start to auto-saved result, and loads a saved
 * result into the second analysis panel. A start click builds a valve test command tagged with a
 * random identifier in gainTestId and sends it. LED change handlers then compare the running
 * command identifier with gainTestId and update the status icon, the path text and control
 * locking. When every checked phase has reached an end state, the success handler completes a copy
 * of gainTestRunning and hands it to _workerGainTest. That worker collects, trims and discretizes
 * the data packages, and its completion handler saves the test and stores it in picGTStatus.Tag.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel;
using System.Threading;
using System.IO;
using System.Data;
using System.Reflection;

using ZedGraph;

using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;

using SelviVex.Hmi.Properties;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Model;
using SelviVex.Widgets.Data;
using Kernel.Message;


using SelviVex.Data;
using SelviVex.Diagnostics;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace SelviVex.Hmi.Screens
{
    public partial class ElectrodeSpeedTest : BaseScreen, IView
    {
        #region GainTest
        #region Test Analysis #2
        /// <summary>
        /// Fills the second analysis panel from a saved test. An invalid test resets the panel. A
        /// valid one shows its name, phases, configuration list, shaper preferences and per-phase
        /// speed statistics. Both paths then redraw the three analysis graphs.
        /// </summary>
        void LoadGainTest2Data(Composite test)
        {
            bool valid;

            // Index i in each array belongs to phase i+1, so the loops below can address the three
            // phases by position.
            NumericDisplay[] lblMinSpeedPhs =
                new NumericDisplay[] { lblGTMinSpeedT2Ph1, lblGTMinSpeedT2Ph2, lblGTMinSpeedT2Ph3 },
                lblMaxSpeedPhs =
                    new NumericDisplay[] { lblGTMaxSpeedT2Ph1, lblGTMaxSpeedT2Ph2, lblGTMaxSpeedT2Ph3 };
            CustomCheckBox[] ckbTsPhs = new CustomCheckBox[] { ckbGTAnalysisT2Ph1, ckbGTAnalysisT2Ph2, ckbGTAnalysisT2Ph3 };

            // The test is stored in the field before validation, so later graph updates work on
            // this test even when it is marked invalid.
            gainTestAnalysis_2 = test;
            // This cast sits outside the try block, so a missing or non-bool IsValid leaves the
            // method before the working indicator is shown or anything is logged.
            valid = (bool)gainTestAnalysis_2.Properties["IsValid"];
            // Every return inside this try still runs the finally block, so the working indicator
            // is always hidden again.
            try
            {
                _workingCtrl.Show();
                _workingCtrl.BringToFront();

                if (!valid)
                {
                    // Both name labels take the text of lblGTAnalysisLogDataT2Fake in place of a
                    // test name.
                    lblGT2Name.Text = lblGTAnalysisLogDataT2Name.Text = lblGTAnalysisLogDataT2Fake.Text;
                    foreach (CustomCheckBox ck in ckbTsPhs)
                        ck.Enabled = ck.Checked = false;
                    foreach (NumericDisplay lbl in lblMinSpeedPhs)
                        lbl.Value = 0d;
                    foreach (NumericDisplay lbl in lblMaxSpeedPhs)
                        lbl.Value = 0d;

                    // Clears the parameter list and the valve response graph so nothing from a
                    // previously loaded test stays visible.
                    lstGTParamsT2.Items.Clear();
                    graphGTValveResp.Clear();

                    btnGTShaperT2.Enabled = cmbGTStageT2.Enabled = false;
                }
                else
                {
                    lblGT2Name.Text = lblGTAnalysisLogDataT2Name.Text = gainTestAnalysis_2.Properties["TestName"] as string;

                    Composite command = gainTestAnalysis_2["ValveTestCommand"] as Composite;

                    // The Command property lists the phases that were run. An empty one is
                    // reported with the timeout message, and the panel is left partly filled.
                    string strActPhases = command.Properties["Command"] as string;

                    if (string.IsNullOrEmpty(strActPhases))
                    {
                        MessagePopup.Show(Resources.TestTimeout);
                        return;
                    }

                    // The split makes at most three tokens, so the loop never goes past the three
                    // checkboxes. Only the second token is searched for phase digits. For "A 13 B"
                    // it holds "13", so phases 1 and 3 are enabled and checked, and phase 2 is
                    // not.
                    string[] strSplit = strActPhases.Split(new char[] { ' ' }, 3);
                    for (int i = 0; i < strSplit.Length; i++)
                    {
                        int index = i + 1;
                        ckbTsPhs[i].Enabled = ckbTsPhs[i].Checked = strSplit[1].Contains(index.ToString());
                    }

                    Composite parameters = gainTestAnalysis_2["Configuration"] as Composite;
                    if (parameters == null)
                    {
                        MessagePopup.Show(Resources.TestTimeout);
                        return;
                    }

                    // These are substrings, not whole keys, so a key such as "TestName" or
                    // "StatusWord" is hidden too.
                    string[] excludable_parms = new string[] { "Name", "Status", "ModelVersion", "TimeStamp" };
                    lstGTParamsT2.Items.Clear();
                    foreach (DictionaryEntry entry in parameters.Properties)
                    {
                        bool excluded = false;
                        foreach (string value in excludable_parms)
                        {
                            if (entry.Key.ToString().Contains(value))
                            {
                                excluded = true;
                                break;
                            }
                        }
                        if (!excluded) lstGTParamsT2.Items.Add(entry.Key.ToString() + " = " + entry.Value.ToString());
                    }

                    // A test saved without shaper preferences gets defaults built from the active
                    // shaper profile and heat stage 1. They are stored into the test itself, so
                    // later loads of the same object reuse them.
                    if (!gainTestAnalysis_2.ContainsKey("ShaperProfilePreferences"))
                    {
                        Composite shaper_selected = new Composite("ShaperProfilePreferences");
                        // With an active profile of 2, the model key looked up is
                        // "ShaperGains.Profile2".
                        string key = string.Format(CultureInfo.InvariantCulture, "ShaperGains.Profile{0}", GetActiveShaperProfile());
                        Composite active_profile = ModelManager.Instance.GetValue(key) as Composite;
                        shaper_selected.Add("ShaperProfile", active_profile);
                        shaper_selected.Properties.Add("ShaperType", gainT2ShaperType);
                        shaper_selected.Properties.Add("HeatStage", 1);
                        gainTestAnalysis_2.Add("ShaperProfilePreferences", shaper_selected);
                    }

                    Composite shaper_selected2 = gainTestAnalysis_2["ShaperProfilePreferences"] as Composite;
                    if (shaper_selected2 != null)
                    {
                        Composite shaper_profile = shaper_selected2["ShaperProfile"] as Composite;
                        btnGTShaperT2.Enabled = cmbGTStageT2.Enabled = true;
                        // The shaper button caption shows the profile's Number property.
                        btnGTShaperT2.Text = Convert.ToString(shaper_profile.Properties["Number"]);
                        int stageNum = (int)shaper_selected2.Properties["HeatStage"];
                        // HeatStage is 1-based and the combo index is 0-based, so stage 1 selects
                        // the first entry.
                        cmbGTStageT2.SelectedIndex = stageNum - 1;
                    }

                    #region EventLog

                    if (gainTestAnalysis_2.ContainsKey("DataPackages"))
                    {
                        try
                        {
                            // Reads min and max electrode speed for each phase from the event log
                            // statistics at paths such as
                            // "DataPackages.EventLog.Statistics.MinElectrodeSpeedPh1".
                            for (int i = 0; i < lblMinSpeedPhs.Length; i++)
                            {
                                int index = i + 1;
                                string trace = "MinElectrodeSpeedPh" + index;
                                double minSpeed = (double)KernelMessageUtils.GetValue(gainTestAnalysis_2,
                                    "DataPackages.EventLog.Statistics." + trace);
                                // A minimum equal to double.MinValue, or a maximum equal to
                                // double.MaxValue, is shown as NaN rather than as that extreme
                                // number.
                                lblMinSpeedPhs[i].Value = minSpeed == double.MinValue ? double.NaN : minSpeed;
                                trace = "MaxElectrodeSpeedPh" + index;
                                double maxSpeed = (double)KernelMessageUtils.GetValue(gainTestAnalysis_2,
                                    "DataPackages.EventLog.Statistics." + trace);
                                lblMaxSpeedPhs[i].Value = maxSpeed == double.MaxValue ? double.NaN : maxSpeed;
                            }
                        }
                        catch { }
                    }

                    #endregion EventLog
                }

                // The graphs are redrawn for valid and invalid tests alike.
                UpdateGTAnalysisGraph();
                UpdateGTValveResponseGraph(false);
                UpdateGTRegulatorResponseGraph(false);
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow,
                    "HMI.ElectrodeSpeeedTest.GainTest.LoadGainTest2Data", ex, true, true);
            }
            finally
            {
                _workingCtrl.Hide();
                // Passing true also repaints the child controls.
                Invalidate(true);
            }
        }
        #endregion Test Analysis #2
        /// <summary>
        /// Reacts when the started LED turns on. It only acts if the command the target reports as
        /// running carries this screen's gainTestId, so other commands do not update this screen.
        /// </summary>
        private void dhGTIdStarted_ValueChanged(object sender, EventArgs e)
        {
            DataLed led = sender as DataLed;
            if (led.Value == true)
            {
                // Value changed to true.
                // Command Execution Started.
                // We have test ID to determine if the current test was the one sent to ExecuteValveCommand method.
                ushort command_in_run = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");
                // gainTestId holds a value from 1 to 32766, so comparing it with the unsigned
                // identifier works for every value it can take.
                if (command_in_run == gainTestId)
                {
                    MethodInvoker mtdUpdate = delegate
                    {
                        // Each matching start event appends the in-progress text to Path again.
                        Path += " " + Resources.InProgress;
                        UpdateStatusIcon(picGTStatus, Resources.ImgTestRunning);
                    };
                    // The icon update is marshalled to the UI thread only when needed. The lock
                    // call below is always posted with BeginInvoke, so it runs after this handler
                    // returns even on the UI thread.
                    if (InvokeRequired)
                        BeginInvoke(mtdUpdate);
                    else
                        mtdUpdate();

                    // Passes false, as the start click does. The stop, abort and success paths
                    // pass true.
                    BeginInvoke(new LockControlsGTHandler(LockControlsGTInvoke), false);
                }
            }
        }

        /// <summary>
        /// Reacts when the success LED turns on. When every checked phase has ended and the running
        /// command is this test, it completes a copy of the running test and starts the background
        /// download.
        /// </summary>
        private void dhGTIdSucceeded_ValueChanged(object sender, EventArgs e)
        {
            DataLed led = sender as DataLed;
            if (led.Value == true)
            {
                // Value changed to true.
                // Command Execution End Successfully.
                // We have test ID to determine if the current test was the one sent to ExecuteValveCommand method.
                #region Send test results downloading request
                bool validPhaseResult = false;
                string strPhasesActivUI = string.Empty;
                // Index 0 is true when any phase succeeded, index 1 when any failed, and index 2
                // when any aborted.
                bool[] oneLedTrue = new bool[]
                {
                    ledGTIdSucceededPh1.Value || ledGTIdSucceededPh2.Value || ledGTIdSucceededPh3.Value,
                    ledGTIdFailedPh1.Value || ledGTIdFailedPh2.Value || ledGTIdFailedPh3.Value,
                    ledGTIdAbortedPh1.Value || ledGTIdAbortedPh2.Value || ledGTIdAbortedPh3.Value
                };

                // Entry i is true when phase i+1 is in any end state: succeeded, failed or
                // aborted.
                bool[] allLedTrue = new bool[]
                {
                    ledGTIdSucceededPh1.Value || ledGTIdFailedPh1.Value || ledGTIdAbortedPh1.Value,
                    ledGTIdSucceededPh2.Value || ledGTIdFailedPh2.Value || ledGTIdAbortedPh2.Value,
                    ledGTIdSucceededPh3.Value || ledGTIdFailedPh3.Value || ledGTIdAbortedPh3.Value,
                };

                CustomCheckBox[] ckbGTPhs =
                    new CustomCheckBox[] { ckbGainTestForPh1, ckbGainTestForPh2, ckbGainTestForPh3 };

                // validPhaseResult is true only when every checked phase has reached an end
                // state. Once a checked phase is still running, it stays false.
                bool pendingPhase = false;
                for (int i = 0; i < ckbGTPhs.Length; i++)
                {
                    if (ckbGTPhs[i].Checked == true)
                    {
                        strPhasesActivUI += (i > 0 ? ", " : " ") + ckbGTPhs[i].Text;
                        // Example: with phases 1 and 3 checked, phase 1 succeeded and phase 3
                        // showing no end LED, the pass for phase 1 sets the flag to true. The pass
                        // for phase 3 then sets it back to false and marks a pending phase. With
                        // no phase checked the flag stays false.
                        if (allLedTrue[i] && !pendingPhase)
                            validPhaseResult = true;
                        else
                        {
                            validPhaseResult = false;
                            pendingPhase = true;
                        }
                    }
                }

                // Later checks override earlier ones, so Aborted outranks Failed and Failed
                // outranks Succeeded. With no end LED lit, the status stays 0.
                ElectrodeTestFinishedStatus allStatus = 0;
                if (oneLedTrue[0]) allStatus = ElectrodeTestFinishedStatus.Succeeded;
                if (oneLedTrue[1]) allStatus = ElectrodeTestFinishedStatus.Failed;
                if (oneLedTrue[2]) allStatus = ElectrodeTestFinishedStatus.Aborted;
                string testResult = GetTestStatusString(allStatus);

                if (validPhaseResult)
                {
                    ushort command = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");
                    // The running identifier is read again here, so a success event belonging to
                    // another command triggers no download.
                    if (command == gainTestId)
                    {
                        // While a previous download is still running, this success event is
                        // dropped.
                        if (_workerGainTest.IsBusy) return;

                        // get test info for downloading
                        Composite tstRunning = gainTestRunning.Copy() as Composite;

                        try
                        {
                            // Posts the lock with true. The icon update below is posted in the
                            // same way, so both run on the UI thread in the order they were
                            // posted.
                            BeginInvoke(new LockControlsGTHandler(LockControlsGTInvoke), true);

                            // set the test result finished icon
                            MethodInvoker mtdUpdate = delegate
                            {
                                // Only a result string equal to the succeeded text shows the ready
                                // icon. Every other status shows the failed icon.
                                UpdateStatusIcon(picGTStatus,
                                    testResult == Resources.TestSucceeded ? Resources.ImgTestReady : Resources.ImgTestFailured);
                            };
                            BeginInvoke(mtdUpdate);

                            // give client time to receive the LED complete state
                            Thread.Sleep(1000);

                            // complete and download the test results
                            tstRunning.Properties["IsValid"] = true;
                            // The combined status is stored as its integer value.
                            tstRunning.Properties["Status"] = (int)allStatus;
                            // With command 1234 and a succeeded result, the name is "[AutoSaved]_"
                            // followed by the gain test text, "_1234_" and the succeeded text.
                            tstRunning.Properties["TestName"] = string.Format(CultureInfo.InvariantCulture,
                                "[AutoSaved]_{0}_{1}_{2}", Resources.GainTest, command, testResult);

                            Composite testConfig = ModelManager.Instance.GetValue("GainTest") as Composite;
                            if (testConfig == null)
                                throw new Exception("Test Analysis error. GainTest does not exist in ModelManager.");

                            // Any stored configuration is replaced by the current GainTest model
                            // value, so the saved test carries the settings as they stand now.
                            if (tstRunning.ContainsKey("Configuration"))
                                tstRunning.Remove(tstRunning["Configuration"]);

                            tstRunning.Add("Configuration", testConfig);

                            PencilConfig ppVar = new PencilConfig("ElectrodeSpeed");
                            PencilConfig ppVar1 = new PencilConfig("ElectrodePosition");
                            PencilConfig ppVar2 = new PencilConfig("RegulatorOut");
                            // The three pencil configurations are written one after another with
                            // no separator between them.
                            string[] parms = { ppVar.ToString(), ppVar1.ToString(), ppVar2.ToString() };

                            Binary data = tstRunning["PencilsConfig"] as Binary;
                            // copy content into memory byte array
                            MemoryStream stream = new MemoryStream();
                            StreamWriter writer = new StreamWriter(stream);
                            try
                            {
                                foreach (string value in parms)
                                {
                                    writer.Write(value);
                                }
                            }
                            finally
                            {
                                // Disposing the writer flushes its buffered text into the stream.
                                // MemoryStream.ToArray still returns the bytes after the stream is
                                // closed, so the copy below sees all three strings.
                                if (writer != null)
                                    ((IDisposable)writer).Dispose();
                            }
                            data.Memory = stream.ToArray();

                            tstRunning.Properties["EndTime"] = TimeClient.Instance.DateTimeUtcNow;

                            short electrodePositionUnits = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodePositionUnits");
                            short electrodeSpeedUnits = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodeSpeedUnits");
                            // Units and decimal counts are read from the furnace type model and
                            // stored with the test alongside its data.
                            tstRunning.Properties.Add("ElectrodePositionUnits", electrodePositionUnits);
                            tstRunning.Properties.Add("ElectrodeSpeedUnits", electrodeSpeedUnits);

                            short electrodePositionDecimals = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodePositionDecimals");
                            short electrodeSpeedDecimals = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodeSpeedDecimals");
                            tstRunning.Properties.Add("ElectrodePositionDecimals", electrodePositionDecimals);
                            tstRunning.Properties.Add("ElectrodeSpeedDecimals", electrodeSpeedDecimals);

                            // Sends the same abort as the stop button for this test identifier,
                            // before the download starts.
                            ValveTestCommand.SendAbort(ValveTestType.GAIN, (ushort)gainTestId);
                            if (WebClient.Instance.Connected)
                            {
                                // The background worker receives the completed copy. The running
                                // test itself is not passed to it.
                                _workerGainTest.RunWorkerAsync(tstRunning);
                            }
                            else
                            {
                                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow,
                                    "HMI.ElectrodeSpeeedTest.GainTest", "No WebServer connection.");
                                MessageBox.Show(Resources.WebServerConnectionError);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow,
                                "HMI.ElectrodeSpeedTest", ex, true, true);
                        }
                        finally
                        {
                            // EndTime is only set part way through the try block. An exception
                            // before that point leaves the EndTime of the copied template here.
                            var endTime = (DateTime)tstRunning.Properties["EndTime"];
                            Logger.Instance.Publish(Priority.Debug, TimeClient.Instance.DateTimeUtcNow,
                                "HMI.ElectrodeSpeeedTest.GainTestFinished", "Test ends " + testResult + " at : "
                                + endTime.ToLocalTime().ToLongTimeString(), true, false);
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Runs after the collection worker. On error it logs and stops. Otherwise it saves the
        /// collected test to the web server when connected, then marks the status icon.
        /// </summary>
        private void GTCollectDataPackages_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Result stays null when DoWork fails to collect packages, and nothing is saved
            // then.
            if (e.Error != null)
            {
                Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow,
                    "HMI.ElectrodeSpeeedTest.GainTest", e.Error, true, true);
                return;
            }
            // The result is null when DoWork's collection returned false.
            Composite test = e.Result as Composite;
            if (test == null)
                return;
            string testName = test.Properties["TestName"] as string;
            if (WebClient.Instance.Connected)
            {
                try
                {
                    WebClient.Instance.SaveTestAnalysis(testName, test);
                }
                catch (Exception ex)
                {
                    // A failed save is logged, and the icon below is still updated.
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow,
                        "HMI.ElectrodeSpeeedTest.GainTestStart", "Auto Save", ex);
                }
            }

            MethodInvoker mtdUpdateIcon = delegate
            {
                // Keep test results
                picGTStatus.Tag = test;
                // The exclamation icon is set whether or not the save succeeded or a connection
                // existed.
                UpdateStatusIcon(picGTStatus, Resources.ImgTestExclamation);
            };

            if (InvokeRequired)
                BeginInvoke(mtdUpdateIcon);
            else
                mtdUpdateIcon();
        }

        /// <summary>
        /// Collects the test's data packages. On success it replaces everything under DataPackages
        /// with the single trimmed package, then discretizes the series. It sets a result only on
        /// success.
        /// </summary>
        private void GTCollectDataPackages_DoWork(object sender, DoWorkEventArgs e)
        {
            Composite testAnalysis = e.Argument as Composite;
            if (CollectDataPackages(testAnalysis))
            {
                Composite trimmedPackage = TrimPackages(testAnalysis, false);
                Composite callingPackages = testAnalysis["DataPackages"] as Composite;

                // Clearing first leaves the trimmed package as the only child, stored under its
                // own name.
                callingPackages.Clear();
                callingPackages.Add(trimmedPackage.Name, trimmedPackage);

                // Both arguments are passed by reference, so DiscretizeSeries can replace either
                // object. The result set below is the test as it stands after that call.
                DiscretizeSeries(ref testAnalysis, ref callingPackages);

                e.Result = testAnalysis;
            }
        }

        /// <summary>
        /// Reacts when the abort LED turns on. It marks the test failed and sends an abort for this
        /// identifier.
        /// </summary>
        private void dhGTIdAborted_ValueChanged(object sender, EventArgs e)
        {
            DataLed led = sender as DataLed;
            if (led.Value == true)
            {
                // Ignored while any phase still shows started or executed, so an abort only acts
                // once no phase is active.
                if (ledGTIdStartedPh1.Value || ledGTIdExecutedPh1.Value ||
                    ledGTIdStartedPh2.Value || ledGTIdExecutedPh2.Value ||
                    ledGTIdStartedPh3.Value || ledGTIdExecutedPh3.Value)
                    return;

                // Value changed to true.
                // Command Execution Aborted.
                // We have test ID to determine if the current test was the one sent to ExecuteValveCommand method.
                ushort command_in_run = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");
                if (command_in_run == gainTestId)
                {
                    MethodInvoker mtdUpdate = delegate
                    {
                        UpdateStatusIcon(picGTStatus, Resources.ImgTestFailured);
                    };
                    if (InvokeRequired)
                        BeginInvoke(mtdUpdate);
                    else
                        mtdUpdate();

                    // Invoke an order to test abortion.
                    ValveTestCommand.SendAbort(ValveTestType.GAIN, (ushort)gainTestId);
                    BeginInvoke(new LockControlsGTHandler(LockControlsGTInvoke), true);
                }
            }
        }

        /// <summary>
        /// Checks that the model is saved, that a positive max time is set and that at least one
        /// phase is chosen. It then confirms with the user, builds the command with a fresh
        /// identifier and sends it to the target.
        /// </summary>
        private void btnGainTestStart_Click(object sender, EventArgs e)
        {
            CustomButton s = sender as CustomButton;
            // Guards against clicks on a disabled button.
            if (s.Enabled == false)
                return;

            DialogResult resSaveModel = DialogResult.None;
            Active = true;
            // An unsaved model must be saved first. Answering Yes saves it, and that Yes also
            // counts as the start confirmation further down.
            if (!(tbGainTest.Status == ModelStatus.Saved))
            {
                DialogResult resSave = ConfirmDialog.Ask(ConfirmationType.YesNo,
                    Resources.SaveModelToContinue, tbGainTest.Title, Resources.SaveAndStart);
                resSaveModel = resSave;
                if (resSave == DialogResult.No)
                    return;
                tbGainTest.PerformSaveAction();
            }

            int maxTestTime = ModelManager.Instance.GetIntValue("GainTest.MaxTime");
            // Zero or negative max time is rejected, and the max time button is highlighted to
            // point at the field.
            if (maxTestTime <= 0)
            {
                ConfirmDialog.Ask(ConfirmationType.Delete, Resources.NotValidParameters);
                btnGTMaxTime.Highlight = true;
                return;
            }

            bool[] ph = new bool[]
            {
                 ckbGainTestForPh1.Checked,
                 ckbGainTestForPh2.Checked,
                 ckbGainTestForPh3.Checked
            };
            // At least one phase must be checked before a test can start.
            if ((!ph[0] && !ph[1] && !ph[2]))
            {
                ConfirmDialog.Ask(ConfirmationType.Delete, Resources.NotValidParameters);
                return;
            }

            // Start gain test
            DialogResult dlgRes = resSaveModel;
            // The start question is asked only when the save dialog did not already return Yes.
            if (dlgRes != DialogResult.Yes)
                dlgRes = ConfirmDialog.Ask(
                    ConfirmationType.YesNo,
                    string.Format(CultureInfo.InvariantCulture, Resources.StartTestAnaunsment,
                        tabControlTest.SelectedTabPage.Text), Resources.GainTest);

            if (dlgRes == DialogResult.Yes)
            {
                try
                {
                    gainTestRunning = ElectrodeSpeedTestModel.TestAnalysis;
                    Random rand = new Random();
                    // Random.Next excludes its upper bound, so the identifier lies between 1 and
                    // 32766 and is never zero.
                    gainTestId = (short)rand.Next(1, Int16.MaxValue); // not zero

                    // Set the test start time.
                    gainTestRunning.Properties["StartTime"] =
                        TimeClient.Instance.DateTimeUtcNow;

                    // Build command and add an identifier to be referenced in end message.
                    if (gainTestRunning.ContainsKey("ValveTestCommand"))
                        gainTestRunning.Remove(gainTestRunning["ValveTestCommand"]);

                    gainTestRunning.Add("ValveTestCommand", ValveTestCommand.BuildValveTestCommand(
                        ValveTestCommandVerb.Test,
                        ph,
                        ValveTestType.GAIN,
                        (ushort)gainTestId));

                    // TestType stores the enum member name, "GAIN".
                    gainTestRunning.Properties["TestType"] = Enum.GetName(typeof(ValveTestType), ValveTestType.GAIN);

                    // Execute test order in the target.
                    HmiClient.Instance.ValveTestCommand(gainTestRunning["ValveTestCommand"] as Composite);

                    BeginInvoke(new LockControlsGTHandler(LockControlsGTInvoke), false);
                }
                catch (Exception ex)
                {
                    // On failure the catch logs and returns, so the max time highlight below stays
                    // as it was.
                    Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow,
                        "HMI.ElectrodeSpeedGainTest", ex, true, true);
                    return;
                }
                finally
                {
                    // The finally block runs even after the return in the catch, so the start time
                    // is logged in both cases.
                    var startTime = (DateTime)gainTestRunning.Properties["StartTime"];
                    Logger.Instance.Publish(Priority.Debug, TimeClient.Instance.DateTimeUtcNow,
                        "HMI.ElectrodeSpeeedTest.GainTestStart", "Test started at : " + startTime.ToLocalTime().ToLongTimeString(), true, false);
                }
                btnGTMaxTime.Highlight = false;
            }
        }

        private void btnGainTestStop_Click(object sender, EventArgs e)
        {
            // Aborts the test that carries the current gainTestId and locks the controls, the same
            // way the abort LED path does.
            ValveTestCommand.SendAbort(ValveTestType.GAIN, (ushort)gainTestId);
            BeginInvoke(new LockControlsGTHandler(LockControlsGTInvoke), true);
        }

        /// <summary>
        /// In the three position handlers, toggling a checkbox shows or hides its curve on the axis
        /// named by YAxis2Name.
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

        /// <summary>
        /// In the three speed handlers, curves go on the axis named by YAxisName.
        /// </summary>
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

        /// <summary>
        /// In the three regulator output handlers, curves go on the axis named by Y2AxisName.
        /// </summary>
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

        /// <summary>
        /// These four buttons pass zoom requests straight to the real-time graph. Its
        /// ZoomStackChanged handler then updates the unzoom buttons.
        /// </summary>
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

        /// <summary>
        /// Requests scaling for all three series on the real-time graph, whatever their checkbox
        /// state.
        /// </summary>
        private void btnGTScaling_Click(object sender, EventArgs e)
        {
            PencilConfig ppVar = new PencilConfig("ElectrodeSpeed");
            PencilConfig ppVar1 = new PencilConfig("ElectrodePosition");
            PencilConfig ppVar2 = new PencilConfig("RegulatorOut");
            Util.RequestScaling(graphGainTestRT, ppVar, ppVar1, ppVar2, null);
        }

        private void graphGainTestRT_ZoomStackChanged(object sender, EventArgs e)
        {
            // Both unzoom buttons are enabled only while the graph is zoomed in.
            btnGTUnzoom.Enabled = btnGTUnzoomAll.Enabled = graphGainTestRT.Zoomed;

            // When zoomed, milliseconds are added by replacing "ss" in the culture's long time
            // pattern, so "HH:mm:ss" becomes "HH:mm:ss.fff". A pattern without "ss" stays
            // unchanged.
            if (graphGainTestRT.Zoomed)
                graphGainTestRT.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
            else
                graphGainTestRT.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
        }

        private void dplyGainTestValveStatusPh1_ValueChanged(object sender, EventArgs e)
        {
            var display = sender as ObjectStringAdapterDisplay;
            // Util formats the valve status string in place on the display that raised the event.
            Util.SetElectrodeStatusString(display);
        }

        /// <summary>
        /// Marks the model modified on each input change, then recomputes the steady time and
        /// estimated test time displays.
        /// </summary>
        private void DataInputGT_ValueChangedUI(object sender, EventArgs e)
        {
            Active = true;
            tbGainTest.ModelModified();

            double probeUpTime = btnGTUpAcc.DoubleValue + btnGTDwnDec.DoubleValue;
            // Multiplication binds first, so only btnGTDwnAcc is scaled. Example: UpAcc 200 and
            // DwnDec 300 give 500. UpDec 100, DwnAcc 400, IniSpeed 1000 and interval 250 give 100
            // + 400 × 750 / 1000 = 400. The smaller value, 400, is used.
            double probeUpAltTime = btnGTUpDec.DoubleValue + btnGTDwnAcc.DoubleValue *
                (btnGTIniSpeed.DoubleValue - btnGTSpeedInterval.DoubleValue) / btnGTIniSpeed.DoubleValue;
            double likeliestTime = Math.Min(probeUpTime, probeUpAltTime);

            // Continuing the example with a duration of 2000, the steady time is 2000 - 400 × 1000
            // / 10000 = 1960. Double division does not throw, so a zero initial speed or duration
            // yields NaN or infinity here.
            dplyGTMaxSteadyTime.Value = btnGTSpeedDurationMs.DoubleValue - likeliestTime * btnGTIniSpeed.DoubleValue / 10000.0;

            // With duration 2000 and initial speed 1000, floor(2 × 1000 / 2000 + 0.5) = 1, so the
            // estimate is 2000 × (1 + 1) / 1000 = 4.
            dplyGTEstimatedTestTime.Value =
                btnGTSpeedDurationMs.DoubleValue * (Math.Floor(2.0 * btnGTIniSpeed.DoubleValue / btnGTSpeedDurationMs.DoubleValue + .5) + 1.0) / 1000.0;
        }

        private void btnGTAnalisisUnzoomAll_Click(object sender, EventArgs e)
        {
            graphGainTestAnalysis.UnzoomAll();
        }

        private void btnGTAnalisisUnzoom_Click(object sender, EventArgs e)
        {
            graphGainTestAnalysis.Unzoom();
        }

        private void btnGTAnalisisScaling_Click(object sender, EventArgs e)
        {
            PencilConfig ppVar = new PencilConfig("ElectrodeSpeed");
            PencilConfig ppVar1 = new PencilConfig("ElectrodePosition");
            PencilConfig ppVar2 = new PencilConfig("RegulatorOut");
            // Only series whose analysis checkboxes are checked are passed. Unchecked ones go as
            // null, and the analysis sampling frequency is passed along.
            Util.RequestScaling(ChartType.Trend, graphGainTestAnalysis,
                ckbGTElectSpeed.Checked ? ppVar : null,
                ckbGTElectPos.Checked ? ppVar1 : null,
                ckbGTRegOut.Checked ? ppVar2 : null,
                null, gainTestSamplingFreq);
        }
        #endregion GainTest
    }
}
