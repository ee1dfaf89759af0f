namespace SelviVex.Hmi.Screens
{
    using SelviVex.Diagnostics;
    using SelviVex.Hmi.Client;
    using SelviVex.Hmi.Properties;
    using SelviVex.Model;
    using SelviVex.Widgets;
    using SelviVex.Widgets.Data;
    using Kernel.Message;
    using SynapticEffect.Forms;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Timers;
    using System.Windows.Forms;

    /// <summary>
    ///  The HMI Electrode Speed Test Screen.
    /// </summary>
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        #region Methods

        /// <summary>
        /// Loads the set of Fast Raise Test analysis data.
        /// </summary>
        private void LoadFastRaiseTest2Data()
        {
            CustomCheckBox[] ckbFastRaisePhases = new CustomCheckBox[] { ckbFRTAnalysisT2Ph1, ckbFRTAnalysisT2Ph2, ckbFRTAnalysisT2Ph3 };
            NumericDisplay[] lblFRTMAXSpeedPhases = new NumericDisplay[] { lblFRTMaxSpeedT2Ph1, lblFRTMaxSpeedT2Ph2, lblFRTMaxSpeedT2Ph3 };
            NumericDisplay[] lblFRTSSSpeedPhases = new NumericDisplay[] { lblFRTSSSpeedT2Ph1, lblFRTSSSpeedT2Ph2, lblFRTSSSpeedT2Ph3 };
            StringDisplay[] lblFRTCycleTimePhases = new StringDisplay[] { lblFRTTimeCycleT2Ph1, lblFRTTimeCycleT2Ph2, lblFRTTimeCycleT2Ph3 };
            StringDisplay[] lblFRTTimeMAXSpeedPhases = new StringDisplay[] { lblFRTTimeMaxSpeedT2Ph1, lblFRTTimeMaxSpeedT2Ph2, lblFRTTimeMaxSpeedT2Ph3 };
            StringDisplay[] lblFRTTimeSSPhases = new StringDisplay[] { lblFRTTimeSST2Ph1, lblFRTTimeSST2Ph2, lblFRTTimeSST2Ph3 };
            // The cast throws if "IsValid" is absent or not a bool; it runs before the try block,
            // so that exception is not logged here and reaches the caller.
            bool isValid = (bool)fastRaiseTestAnalysis_2.Properties["IsValid"];

            try
            {
                _workingCtrl.Show();
                _workingCtrl.BringToFront();

                // An invalid analysis resets every phase display to zero, disables the phase
                // checkboxes and empties the settings list and the graph, so nothing from a
                // previous load remains on screen.
                if (!isValid)
                {
                    lblFRTAnalysisLogDataT2Name.Text = lblFRTNameT2.Text = lblFRTAnalysisLogDataT2Fake.Text;

                    foreach (CustomCheckBox ckbItem in ckbFastRaisePhases)
                    {
                        ckbItem.Enabled = ckbItem.Checked = false;
                    }

                    for (int cont = 0; cont < lblFRTMAXSpeedPhases.Length; cont++)
                    {
                        lblFRTMAXSpeedPhases[cont].Value = 0.0;
                        lblFRTSSSpeedPhases[cont].Value = 0.0;
                        lblFRTCycleTimePhases[cont].Value = TimeSpan.Zero.ToString();
                        lblFRTTimeMAXSpeedPhases[cont].Value = TimeSpan.Zero.ToString();
                        lblFRTTimeSSPhases[cont].Value = TimeSpan.Zero.ToString();
                    }

                    lstFRTParamsT2.Items.Clear();

                    ClearFRTAnalysisGraph();
                }
                else
                {
                    lblFRTAnalysisLogDataT2Name.Text = lblFRTNameT2.Text = fastRaiseTestAnalysis_2.Properties["TestName"] as string;

                    Composite findValveTestCommand = fastRaiseTestAnalysis_2["ValveTestCommand"] as Composite;
                    string fandcommand = findValveTestCommand.Properties["Command"] as string;
                    // A missing command is treated as a timed-out test; returning here still runs
                    // the finally block, which hides the busy indicator, but skips the graph
                    // update.
                    if (String.IsNullOrEmpty(fandcommand))
                    {
                        MessagePopup.Show(SelviVex.Hmi.Properties.Resources.TestTimeout);
                        return;
                    }

                    // The command text is split into at most three space-separated parts; only the
                    // second part is read, and a phase checkbox is enabled and checked when that
                    // part contains the phase digit (1, 2 or 3). For a second part of "13", phases
                    // 1 and 3 are set and phase 2 is cleared.
                    string[] fandparams = fandcommand.Split(new char[] { ' ' }, 3); //Splits every command in 3 strings to get the action
                    // The loop bound is the number of split parts, not the number of phases, so a
                    // command with fewer than three parts leaves the later phase checkboxes as
                    // they were, and a command with a single part makes fandparams[1] throw, which
                    // is caught by the outer handler and logged.
                    for (int cont = 0; cont < fandparams.Length; cont++)
                    {
                        ckbFastRaisePhases[cont].Enabled = ckbFastRaisePhases[cont].Checked = fandparams[1].Contains((cont + 1).ToString());
                    }

                    Composite findTestConfig = fastRaiseTestAnalysis_2["Configuration"] as Composite;
                    if (findTestConfig == null)
                    {
                        MessagePopup.Show(SelviVex.Hmi.Properties.Resources.TestTimeout);
                        return;
                    }

                    // Settings whose key contains any of these words are left out of the list; the
                    // match is by substring, so a key such as "TestStatusFlag" is also excluded.
                    string[] paramsToExclude = new string[] { "Name", "Status", "ModelVersion", "TimeStamp" };
                    lstFRTParamsT2.Items.Clear();
                    foreach (DictionaryEntry complexItem in findTestConfig.Properties)
                    {
                        bool isItemToExclude = false;
                        foreach (string ParamToExclude in paramsToExclude)
                        {
                            if (complexItem.Key.ToString().Contains(ParamToExclude))
                            {
                                isItemToExclude = true;
                                break;
                            }
                        }

                        if (!isItemToExclude)
                        {
                            // The value's ToString is called unchecked, so a null setting value
                            // throws and is logged by the outer handler, ending the list at that
                            // entry.
                            lstFRTParamsT2.Items.Add(complexItem.Key.ToString() + " = " + complexItem.Value.ToString());
                        }
                    }

                    if (fastRaiseTestAnalysis_2.ContainsKey("DataPackages"))
                    {
                        // Any missing or mistyped statistic stops the per-phase fill silently,
                        // leaving the remaining phases with whatever they showed before, while the
                        // graph is still updated below.
                        try
                        {
                            for (int cont = 0; cont < lblFRTMAXSpeedPhases.Length; cont++)
                            {
                                int contPH = cont + 1;
                                double valueKeeper = 0.0;
                                long dateTimeRawKeeper = 0;
                                TimeSpan dateTimeKeeper = new TimeSpan();
                                string prop = string.Empty;

                                //MaxElectrodeSpeed
                                prop = "MaxElectrodeSpeedPh" + contPH;
                                valueKeeper = (double)KernelMessageUtils.GetValue(fastRaiseTestAnalysis_2,
                                              "DataPackages.EventLog.Statistics." + prop);
                                // Double.MaxValue in the statistics marks a value that was not
                                // computed; it is shown as NaN so the display does not print a
                                // huge number.
                                lblFRTMAXSpeedPhases[cont].Value = (valueKeeper == Double.MaxValue) ? Double.NaN : valueKeeper;

                                //StadyStateSpeed
                                prop = "StadyStateSpeedPh" + contPH;
                                valueKeeper = (double)KernelMessageUtils.GetValue(fastRaiseTestAnalysis_2,
                                              "DataPackages.EventLog.Statistics." + prop);
                                lblFRTSSSpeedPhases[cont].Value = (valueKeeper == Double.MaxValue) ? Double.NaN : valueKeeper;

                                //MaxElectrodeSpeed2Time
                                prop = "MaxElectrodeSpeed2TimePh" + contPH;
                                dateTimeRawKeeper = (long)KernelMessageUtils.GetValue(fastRaiseTestAnalysis_2,
                                                    "DataPackages.EventLog.Statistics." + prop);
                                dateTimeKeeper = new TimeSpan(dateTimeRawKeeper);
                                // A zero tick count marks a missing time and is shown as
                                // "--:--:--". Otherwise the first three characters of the default
                                // TimeSpan text are dropped, so "00:01:23.4560000" becomes
                                // "01:23.4560000", showing minutes and seconds only; a span of a
                                // day or more would lose part of its hours field instead.
                                lblFRTCycleTimePhases[cont].Value = (dateTimeKeeper == TimeSpan.Zero) ? "--:--:--" : dateTimeKeeper.ToString().Substring(3);

                                //MaxElectrodeTime
                                prop = "MaxElectrodeSpeedTimePh" + contPH;
                                dateTimeRawKeeper = (long)KernelMessageUtils.GetValue(fastRaiseTestAnalysis_2,
                                                    "DataPackages.EventLog.Statistics." + prop);
                                dateTimeKeeper = new TimeSpan(dateTimeRawKeeper);
                                lblFRTTimeMAXSpeedPhases[cont].Value = (dateTimeKeeper == TimeSpan.Zero) ? "--:--:--" : dateTimeKeeper.ToString().Substring(3);

                                //StadyDateSpeedTime
                                prop = "StadyDateSpeedTimePh" + contPH;
                                dateTimeRawKeeper = (long)KernelMessageUtils.GetValue(fastRaiseTestAnalysis_2,
                                                    "DataPackages.EventLog.Statistics." + prop);
                                dateTimeKeeper = new TimeSpan(dateTimeRawKeeper);
                                lblFRTTimeSSPhases[cont].Value = (dateTimeKeeper == TimeSpan.Zero) ? "--:--:--" : dateTimeKeeper.ToString().Substring(3);
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                // The graph is refreshed for both valid and invalid analyses, after the phase
                // displays are set.
                UpdateFRTAnalysisGraph(false);
            }
            catch (Exception ex)
            {
                SelviVex.Diagnostics.Logger.Instance.Publish(SelviVex.Diagnostics.Priority.Low, TimeClient.Instance.DateTimeUtcNow,
                    "HMI.ElectrodeSpeeedTest.FastRaise.LoadFastRaiseTest2Data", ex, true, true);
            }
            finally
            {
                // The busy indicator is always hidden here, including after an early return or a
                // logged exception.
                _workingCtrl.Hide();
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnFRTStop control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnFastRaiseTestStop_Click(object sender, EventArgs e)
        {
            try
            {
                // The test id is narrowed to ushort for the abort message; controls are locked
                // only when sending the abort did not throw.
                ValveTestCommand.SendAbort(ValveTestType.FASTRAISE, (ushort)fastRaiseTestId);
                LockControlsFRTInvoke(true);
            }
            catch (Exception ex)
            {
                SelviVex.Diagnostics.Logger.Instance.Publish(SelviVex.Diagnostics.Priority.Low, TimeClient.Instance.DateTimeUtcNow,
                    "HMI.ElectrodeSpeeedTest.FastRaise.btnFastRaiseTestStop_Click", ex, true, true);
                MessagePopup.Show(this.Title, ex.Message);
            }
        }

        /// <summary>
        ///  Click event for loading Fast Raise Test Set 1 data.
        /// </summary>
        /// <param name="sender">
        ///  Source of the Event.
        /// </param>
        /// <param name="e">
        ///  The  <see cref="System.EventArgs" /> instance containing the event data.
        /// </param>
        private void btnFRTLoadT1_Click(object sender, EventArgs e)
        {
            Composite studiedTestAnalysis = Dialogs.LoadTestAnalysis.SelectSet(ValveTestType.FASTRAISE);
            if (studiedTestAnalysis != null)
            {
                if (studiedTestAnalysis.Properties.ContainsKey("TestType"))
                {
                    // A TestType of "FASTRAISE" or an empty string is accepted; any other type, or
                    // a missing TestType, only shows a warning and the selected analysis is still
                    // loaded below.
                    if ((string)studiedTestAnalysis.Properties["TestType"] != "FASTRAISE" &&
                        (string)studiedTestAnalysis.Properties["TestType"] != "")
                    {
                        ConfirmDialog.Ask(ConfirmationType.Ok, Messages.SelectedTest_FRaise_Error, this.Title);
                    }
                }
                else
                {
                    ConfirmDialog.Ask(ConfirmationType.Ok, Messages.SelectedTest_Properties_Error, this.Title);
                }

                // Loading a saved set clears the force-replace flag, so a later Save As of set 1
                // does not overwrite without asking.
                frtForceReplace = false;
                LoadFastRaiseTest1Data(studiedTestAnalysis);
            }
        }

        /// <summary>
        ///  Click event for loading  Fast Raise Test Set 2 data.
        /// </summary>
        /// <param name="sender">
        ///  Source of the Event.
        /// </param>
        /// <param name="e">
        ///  The  <see cref="System.EventArgs" /> instance containing the event data.
        /// </param>
        private void btnFRTLoadT2_Click(object sender, EventArgs e)
        {
            Composite studiedTestAnalysis = Dialogs.LoadTestAnalysis.SelectSet(ValveTestType.FASTRAISE);

            if (studiedTestAnalysis != null)
            {
                if (studiedTestAnalysis.Properties.ContainsKey("TestType"))
                {
                    if ((string)studiedTestAnalysis.Properties["TestType"] != "FASTRAISE" &&
                        (string)studiedTestAnalysis.Properties["TestType"] != "")
                    {
                        ConfirmDialog.Ask(ConfirmationType.Ok, Messages.SelectedTest_FRaise_Error, this.Title);
                    }
                }
                else
                {
                    ConfirmDialog.Ask(ConfirmationType.Ok, Messages.SelectedTest_Properties_Error, this.Title);
                }

                // Set 2 is replaced and all three of its phase checkboxes are checked before
                // loading, so every phase is shown unless the loaded command disables it.
                fastRaiseTestAnalysis_2 = studiedTestAnalysis;
                ckbFRT_T2_Ph1.Checked = true;
                ckbFRT_T2_Ph2.Checked = true;
                ckbFRT_T2_Ph3.Checked = true;

                LoadFastRaiseTest2Data();
            }
        }

        /// <summary>
        /// SaveAs FRT Set1 Button control click event.
        /// </summary>
        /// <param name="sender">
        ///  Source of the Event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs" /> instance containing the event data.
        /// </param>
        private void btnFRTSaveAsT1_Click(object sender, EventArgs e)
        {
            // Set 1 passes the force-replace flag, which is set only when the set came from the
            // status icon; set 2 never forces replacement.
            string fileName = Dialogs.SaveTestAnalysis.Ask(ValveTestType.FASTRAISE, fastRaiseTestAnalysis_1, frtForceReplace);

            if (!string.IsNullOrEmpty(fileName))
            {
                // An empty or null name means the dialog was cancelled, so the stored name and
                // labels are left unchanged.
                fastRaiseTestAnalysis_1.Properties["TestName"] = fileName;
                lblFRTAnalysisLogDataT1Name.Text = lblFRTNameT1.Text = fileName;
            }
        }

        /// <summary>
        /// SaveAs FRT Set2 Button control click event.
        /// </summary>
        /// <param name="sender">
        ///  Source of the Event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs" /> instance containing the event data.
        /// </param>
        private void btnFRTSaveAsT2_Click(object sender, EventArgs e)
        {
            string fileName = Dialogs.SaveTestAnalysis.Ask(ValveTestType.FASTRAISE, fastRaiseTestAnalysis_2, false);

            if (!string.IsNullOrEmpty(fileName))
            {
                fastRaiseTestAnalysis_2.Properties["TestName"] = fileName;
                lblFRTAnalysisLogDataT2Name.Text = lblFRTNameT2.Text = fileName;
            }
        }

        /// <summary>
        /// Functions related to pencils show/hide.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void ckbFastRaiseTestForPh1_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox ckbFRT = sender as CustomCheckBox;

            // Selecting a phase shows or hides its speed, position and regulator-output curves
            // together, then re-evaluates whether the test can start.
            ckbFRTElectrodeSpeed1.Checked = ckbFRT.Checked;
            ckbFRTElectrodePos1.Checked = ckbFRT.Checked;
            ckbFRTRegOut1.Checked = ckbFRT.Checked;

            // Called with a null sender; the permissive handler does not read its arguments.
            ledFRTPermissivePh_ValueChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Ckbs the fast raise test for ph2_ checked changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void ckbFastRaiseTestForPh2_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox ckbFRT = sender as CustomCheckBox;

            ckbFRTElectrodeSpeed2.Checked = ckbFRT.Checked;
            ckbFRTElectrodePos2.Checked = ckbFRT.Checked;
            ckbFRTRegOut2.Checked = ckbFRT.Checked;

            ledFRTPermissivePh_ValueChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Ckbs the fast raise test for ph3_ checked changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void ckbFastRaiseTestForPh3_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox ckbFRT = sender as CustomCheckBox;

            ckbFRTElectrodeSpeed3.Checked = ckbFRT.Checked;
            ckbFRTElectrodePos3.Checked = ckbFRT.Checked;
            ckbFRTRegOut3.Checked = ckbFRT.Checked;

            ledFRTPermissivePh_ValueChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Dplies the fast raise test valve status_ value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void dplyFastRaiseTestValveStatusPh1_ValueChanged(object sender, EventArgs e)
        {
            ObjectStringAdapterDisplay dplyFRTValvePh = sender as ObjectStringAdapterDisplay;
            SelviVex.Hmi.Util.SetElectrodeStatusString(dplyFRTValvePh);
        }

        /// <summary>
        /// Led Fast Raise Test enabled event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void ledFRTPermissivePh_ValueChanged(object sender, EventArgs e)
        {
            CustomCheckBox[] phases = new CustomCheckBox[] { ckbFastRaiseTestForPh1, ckbFastRaiseTestForPh2, ckbFastRaiseTestForPh3 };
            DataLed[] permissives = new DataLed[] { ledFRTPermissivePh1, ledFRTPermissivePh2, ledFRTPermissivePh3 };

            // Start is enabled when at least one checked phase has its permissive LED at false;
            // the LED value holds the phase's fault state, so false means no fault.
            MethodInvoker enableChange = new MethodInvoker(
                () =>
                {
                    btnFRTStart.Enabled = false;
                    for (int i = 0; i < phases.Length; i++)
                    {
                        if (phases[i].Checked && permissives[i].Value == false)
                        {
                            btnFRTStart.Enabled = true;
                        }
                    }
                    btnFRTStart.Invalidate();
                });

            // Permissive changes can arrive off the UI thread, so the button update is posted to
            // it asynchronously in that case.
            if (btnFRTStart.InvokeRequired)
            {
                btnFRTStart.BeginInvoke(enableChange);
            }
            else
            {
                enableChange.Invoke();
            }
        }

        /// <summary>
        /// Led Fast Raise Test authorized event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void ledFRTPermissivePh_Click(object sender, EventArgs e)
        {
            pnlFRTPermissives.BringToFront();
        }

        /// <summary>
        /// Test permissives panel click event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void pnlFRTPermissives_Click(object sender, EventArgs e)
        {
            pnlFRTPermissives.SendToBack();
        }

        /// <summary>
        /// Test permissives panel permissive change event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void pnlFRTPermissives_PermissiveChange(object sender, EventArgs e)
        {
            DataLed[] permissives =
            new DataLed[] { ledFRTPermissivePh1, ledFRTPermissivePh2, ledFRTPermissivePh3 };

            bool[] faults = pnlFRTPermissives.Faults;

            for (int i = 0; i < permissives.Length; i++)
            {
                // Assumes the permissives panel reports one fault per phase in phase order; fewer
                // than three entries throws.
                permissives[i].Value = faults[i];
            }
        }

        /// <summary>
        ///  EnableChanged event for the Fast Raise Test start button.
        /// </summary>
        /// <param name="sender">
        ///  Source of the event.
        /// </param>
        /// <param name="e">
        ///  Event data.
        /// </param>
        private void btnFastRaiseTestStart_EnabledChanged(object sender, EventArgs e)
        {
            UpdateStatusIcon(picFRTStatus, btnFRTStart.Enabled);
        }

        /// <summary>
        /// Checks if HMI data is modified.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void DataInputFRT_ValueChangedUI(object sender, EventArgs e)
        {
            // Marking the screen active and the model modified lets the toolbar offer saving the
            // changed test setup.
            this.Active = true;
            this.tbFRTTest.ModelModified();
        }

        /// <summary>
        /// Loads from an specified date (debug button).
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnFRLoadFromDate_Click(object sender, EventArgs e)
        {
            KeyboardResult kbString = Keyboard.CaptureString();

            try
            {
                if (kbString.DialogResult == DialogResult.OK)
                {
                    // A debug load is refused while a test run is in progress, because it replaces
                    // set 1 and starts the same worker.
                    if (_workerFastRaiseTest.IsBusy == true)
                    {
                        MessagePopup.Show(this.Title, Messages.TestInProcess);
                    }
                    else
                    {
                        this.frtForceReplace = false;
                        bool[] phases = new bool[]
                        {
                            ckbFastRaiseTestForPh1.Checked,
                            ckbFastRaiseTestForPh2.Checked,
                            ckbFastRaiseTestForPh3.Checked
                        };

                        string inputMessage = kbString.GetStringValue();
                        // The input is expected as "<start time>*<cycle seconds>"; a parse failure
                        // or missing part falls into the catch, which resets set 1 to a fresh
                        // model analysis.
                        string[] splitMessage = inputMessage.Split(new char[] { '*' });
                        DateTime startTime = DateTime.Parse(splitMessage[0]);
                        // The cycle length must fit in a 16-bit signed integer; the end time is
                        // the start plus that many seconds.
                        short cycleTime = System.Convert.ToInt16(splitMessage[1]);

                        fastRaiseTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;
                        fastRaiseTestAnalysis_1.Properties["StartTime"] = SelviVex.Hmi.Util.ToUniversalTime(startTime);
                        fastRaiseTestAnalysis_1.Properties["EndTime"] = SelviVex.Hmi.Util.ToUniversalTime(startTime.AddSeconds(cycleTime));
                        fastRaiseTestAnalysis_1.Properties["IsValid"] = true;
                        fastRaiseTestAnalysis_1.Properties["TestName"] = Resources.FastRaiseTest + " from: " + splitMessage[0];
                        fastRaiseTestAnalysis_1.Properties["TestType"] = Enum.GetName(typeof(ValveTestType), ValveTestType.FASTRAISE);

                        // Existing command and configuration entries are removed first so each key
                        // appears once after Add.
                        if (fastRaiseTestAnalysis_1.ContainsKey("ValveTestCommand"))
                        {
                            fastRaiseTestAnalysis_1.Remove(fastRaiseTestAnalysis_1["ValveTestCommand"]);
                        }

                        // The command uses the currently checked phases and test id 0.
                        fastRaiseTestAnalysis_1.Add("ValveTestCommand", ValveTestCommand.BuildValveTestCommand(ValveTestCommandVerb.Test, phases, ValveTestType.FASTRAISE, 0));

                        Composite testConfig = ModelManager.Instance.GetValue("FastRaiseTest") as Composite;
                        if (testConfig == null)
                        {
                            throw new Exception("Test Analysis error. FastRaiseTest does not exist in ModelManager.");
                        }

                        if (fastRaiseTestAnalysis_1.ContainsKey("Configuration"))
                        {
                            fastRaiseTestAnalysis_1.Remove(fastRaiseTestAnalysis_1["Configuration"]);
                        }

                        fastRaiseTestAnalysis_1.Add("Configuration", testConfig);

                        //Pencil Configs
                        PencilConfig penConfig1 = new PencilConfig("ElectrodeSpeed");
                        PencilConfig penConfig2 = new PencilConfig("ElectrodePosition");
                        PencilConfig penConfig3 = new PencilConfig("RegulatorOut");

                        string[] pencilConfigs =
                        {
                        penConfig1.ToString(),
                        penConfig2.ToString(),
                        penConfig3.ToString()
                        };

                        // Assumes the analysis already holds a "PencilsConfig" binary; if it does
                        // not, the assignment below throws and the catch resets set 1.
                        Binary pencilsBinary = fastRaiseTestAnalysis_1["PencilsConfig"] as Binary;

                        // The three pencil configurations are written back to back with no
                        // separator; disposing the writer flushes it before the bytes are read,
                        // and ToArray still works on the closed stream.
                        MemoryStream mem = new MemoryStream();
                        using (StreamWriter streamWriter = new StreamWriter(mem))
                        {
                            foreach (string pencilConfig in pencilConfigs)
                            {
                                streamWriter.Write(pencilConfig);
                            }
                        }

                        pencilsBinary.Memory = mem.ToArray();

                        // The analysis is only queued when the client is connected; otherwise set
                        // 1 is prepared but nothing is run and no message is shown.
                        if (WebClient.Instance.Connected)
                        {
                            _workerFastRaiseTest.RunWorkerAsync(fastRaiseTestAnalysis_1);
                        }
                    }
                }
            }
            catch { fastRaiseTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis; }
        }

        /// <summary>
        /// Handles tests label Click event to show date row.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void lblFRTNameT1_Click(object sender, System.EventArgs e)
        {
            // Shift+click on the set 1 name toggles the hidden load-from-date button.
            if (ModifierKeys == Keys.Shift)
            {
                btnFRLoadFromDate.Visible = !btnFRLoadFromDate.Visible;
            }
        }

        /// <summary>
        /// Min. pos. change event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnFRTMinPos_ValueChanged(object sender, EventArgs e)
        {
            pnlFRTPermissives.ParamMinPos = btnFRTMinPos.DoubleValue;
        }

        /// <summary>
        /// Min. pos. Change UI event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnFRTMinPos_ValueChangedUI(object sender, EventArgs e)
        {
            // A UI change updates the permissives panel limit and also marks the setup as
            // modified.
            btnFRTMinPos_ValueChanged(sender, e);
            DataInputFRT_ValueChangedUI(sender, e);
        }

        /// <summary>
        /// Max. pos. change event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnFRTMaxPos_ValueChanged(object sender, EventArgs e)
        {
            pnlFRTPermissives.ParamMaxPos = btnFRTMaxPos.DoubleValue;
        }

        /// <summary>
        /// Max. pos. Change UI event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnFRTMaxPos_ValueChangedUI(object sender, EventArgs e)
        {
            btnFRTMaxPos_ValueChanged(sender, e);
            DataInputFRT_ValueChangedUI(sender, e);
        }

        /// <summary>
        /// Handles tests tbFRTTest ImportButtonPressed event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void tbFRTTest_ImportButtonPressed(object sender, EventArgs e)
        {
            this.Active = true;
            BindData();
            UpdateChildrenControlsState(pnlFRTSetUp);
        }

        /// <summary>
        /// Handles tests Status Picture Clicked event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void picFRTStatus_Click(object sender, EventArgs e)
        {
            if (picFRTStatus.Tag != null)
            {
                Composite linkedTestAnalysis = picFRTStatus.Tag as Composite;
                // An analysis opened from the status icon is flagged for forced replacement on
                // Save As, then the analysis tab is shown.
                this.frtForceReplace = true;
                LoadFastRaiseTest1Data(linkedTestAnalysis);

                this.tabControlTest.SelectedTab = this.xtraTabPage4;
                this.tabFRTest.SelectedTab = this.tabAnalysis;

                // The icon is refreshed with the start button state after loading.
                UpdateStatusIcon(picFRTStatus, btnFRTStart.Enabled);
            }
        }

        /// <summary>
        /// Handles ZoomH button click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnFRTZoomH_Click(object sender, EventArgs e)
        {
            graphFastRaiseTestRT.ZoomHorizontal();
        }

        /// <summary>
        /// Handles ZoomV button click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnFRTZoomV_Click(object sender, EventArgs e)
        {
            graphFastRaiseTestRT.ZoomVertical();
        }

        /// <summary>
        /// Handles Unzoom button click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnFRTUnzoom_Click(object sender, EventArgs e)
        {
            graphFastRaiseTestRT.Unzoom();
        }

        /// <summary>
        /// Handles UnzoomAll button click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnFRTUnzoomAll_Click(object sender, EventArgs e)
        {
            graphFastRaiseTestRT.UnzoomAll();
        }

        /// <summary>
        /// Handles the Click event of the btnFRTScaling control.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnFRTScaling_Click(object sender, System.EventArgs e)
        {
            PencilConfig ElectrodeSpeed = new PencilConfig("ElectrodeSpeed");
            PencilConfig ElectrodePosition = new PencilConfig("ElectrodePosition");
            PencilConfig RegulatorOut = new PencilConfig("RegulatorOut");
            SelviVex.Hmi.Util.RequestScaling(graphFastRaiseTestRT, ElectrodeSpeed, ElectrodePosition, RegulatorOut, null);
        }

        /// <summary>
        /// Handles decreasing zoom stack.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void graphFastRaiseTestRT_ZoomStackChanged(object sender, EventArgs e)
        {
            // Unzoom buttons are usable only while the graph is zoomed.
            btnFRTUnzoom.Enabled = btnFRTUnzoomAll.Enabled = graphFastRaiseTestRT.Zoomed;

            if (graphFastRaiseTestRT.Zoomed)
            {
                // While zoomed, milliseconds are added to the time axis by turning "ss" into
                // "ss.fff" in the culture's long time pattern; a pattern without "ss" is left
                // unchanged.
                graphFastRaiseTestRT.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
            }
            else
            {
                graphFastRaiseTestRT.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            }
        }

        /// <summary>
        /// Handles Datalog exporter.
        /// </summary>
        /// <param name="sender">
        ///  Source of the event.
        /// </param>
        /// <param name="e">
        ///  Event data.
        /// </param>
        private void btnFRTAnalysisExport_Click(object sender, EventArgs e)
        {
            if (fastRaiseTestAnalysis_1.ContainsKey("DataPackages"))
            {
                // Holding Shift asks whether to open the exported file.
                bool askForOpen = (ModifierKeys == Keys.Shift);
                Composite dataPackages = fastRaiseTestAnalysis_1["DataPackages"] as Composite;
                IDictionary<string, double[]> seriesToExport = GetAllSeries(ref dataPackages);
                string testName = fastRaiseTestAnalysis_1.Properties["TestName"] as string;
                // The test name becomes the export file stem with spaces, colons, dots and dashes
                // removed, so "Test 12:30.5-1" becomes "Test123051"; a null name throws here.
                testName = testName.Replace(" ", "").Replace(":", "").Replace(".", "").Replace("-", "");

                SelviVex.Hmi.Util.ExportTrends(testName, seriesToExport, askForOpen);
            }
        }

        /// <summary>
        /// Clears all curves present on Fast Raise Test Analysis graph.
        /// </summary>
        private void ClearFRTAnalysisGraph()
        {
            try
            {
                graphFRTAnalysis.RemoveAll();
            }
            catch (Exception ex)
            {
                // Errors while clearing the graph are shown to the operator in a message box
                // rather than logged.
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion Methods
    }
}
