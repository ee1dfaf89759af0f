/*
 * Runs the sine-type electrode speed test and shows its results in two analysis slots. The start
 * handler checks three things: the model is saved, the configured maximum time is positive and at
 * least one phase is chosen. It then sends a valve test command tagged with a random id, and the
 * stop handler reuses that id to abort. Each slot loader fills the name labels, phase checkboxes,
 * parameter list, speed displays and shift preferences from a stored test composite, then redraws
 * the valve response and analysis graphs. Phase checkboxes and permissive LEDs together decide
 * whether the start button is enabled, and that state drives the status icon.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Tools;

using Kernel.Message;

using SelviVex.Data;
using SelviVex.Model;
using SelviVex.Diagnostics;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Widgets;
using DataWidgets = SelviVex.Widgets.Data;


namespace SelviVex.Hmi.Screens
{
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        #region Speed Test T1 - T2

        // ********************************** 
        // ********* Test 1 & 2 *************
        // ********************************** 
        #region Test 1 - Test 2 buttons
        private void btnSpeedTestStart_Click(object sender, EventArgs e)
        {
            // The handler assumes the sender is a CustomButton; a disabled button returns before
            // any check or dialog.
            CustomButton btn = sender as CustomButton;
            if (!btn.Enabled)
                return;

            // VALIDACIONES
            DialogResult yn = DialogResult.None;
            // Active is set before any validation, so it stays set even when one of the checks
            // below returns early.
            Active = true;
            if (tbSpeedTest.Status != ModelStatus.Saved)
            {
                // The answer is kept in yn. A Yes here also counts as the start confirmation,
                // because the second question below is only asked when yn is not Yes.
                yn = ConfirmDialog.Ask(ConfirmationType.Question,
                    SelviVex.Hmi.Properties.Resources.SaveModelToContinue,
                    tbSpeedTest.Title,
                    SelviVex.Hmi.Properties.Resources.SaveAndStart);
                // No ends the click without saving; any other answer saves the model and
                // continues.
                if (yn == DialogResult.No)
                    return;
                tbSpeedTest.PerformSaveAction();
            }

            // A zero or negative maximum time blocks the start and highlights the max time button.
            // The highlight is cleared only after a later start passes all checks and its command
            // is sent.
            int testTime = ModelManager.Instance.GetIntValue("ElectrodeSpeedTest.MaxTime");
            if (testTime <= 0)
            {
                ConfirmDialog.Ask(ConfirmationType.Warning, SelviVex.Hmi.Properties.Resources.NotValidParameters);
                btnSpeedTestMaxTime.Highlight = true;
                return;
            }

            // Index 0 is phase 1. The same flags are passed to the command builder, so the phases
            // tested are exactly the ones checked here.
            bool[] ph_choice = new bool[3] { ckbSpeedTestForPh1.Checked, ckbSpeedTestForPh2.Checked, ckbSpeedTestForPh3.Checked };
            if (!ph_choice[0] && !ph_choice[1] && !ph_choice[2])
            {
                ConfirmDialog.Ask(ConfirmationType.Warning, SelviVex.Hmi.Properties.Resources.NotValidParameters);
                return;
            }

            // Example: an unsaved model answered Yes above skips this question; a saved model
            // leaves yn at None and gets asked here, with the selected tab's text formatted into
            // the message.
            if (yn != DialogResult.Yes)
            {
                yn = ConfirmDialog.Ask(ConfirmationType.Question,
                    String.Format(System.Globalization.CultureInfo.InvariantCulture, SelviVex.Hmi.Properties.Resources.StartTestAnaunsment, tabControlTest.SelectedTab.Text),
                    SelviVex.Hmi.Properties.Resources.ElectrodeSpeedTest);
            }

            // INICIAR
            if (yn == DialogResult.Yes)
            {
                try
                {
                    // All following changes are made on the composite returned by
                    // ElectrodeSpeedTestModel.TestAnalysis, which the running test field now
                    // refers to.
                    this.speedTestRunning = ElectrodeSpeedTestModel.TestAnalysis;
                    Random rnd = new Random();
                    // Random.Next excludes its upper bound, so the id is 1 to 32766. That fits
                    // both short and UInt16, so the casts here and in the stop handler keep the
                    // same value, and the abort reaches the same test.
                    this.speedTestId = (short)rnd.Next(1, Int16.MaxValue);

                    // The UTC start time is stored on the composite and read back in the finally
                    // block for the log line.
                    this.speedTestRunning.Properties["StartTime"] = TimeClient.Instance.DateTimeUtcNow;

                    // Remove takes the element rather than the key. Any previous command is
                    // dropped so the composite holds only this run's command.
                    if (this.speedTestRunning.ContainsKey("ValveTestCommand"))
                        this.speedTestRunning.Remove(this.speedTestRunning["ValveTestCommand"]);
                    this.speedTestRunning.Add("ValveTestCommand", ValveTestCommand.BuildValveTestCommand(ValveTestCommandVerb.Test,
                                                                                                         ph_choice,
                                                                                                         ValveTestType.SINE,
                                                                                                         (UInt16)this.speedTestId));

                    // The enum name gives "SINE", the value the load handlers accept when they
                    // check a selected set's TestType.
                    this.speedTestRunning.Properties["TestType"] = System.Enum.GetName(typeof(ValveTestType), ValveTestType.SINE);
                    HmiClient.Instance.ValveTestCommand(this.speedTestRunning["ValveTestCommand"] as Composite);

                    // BeginInvoke queues the lock change on the UI thread; the stop handler calls
                    // the same method directly with true.
                    this.BeginInvoke(new LockControlsSTHandler(LockControlsSTInvoke), new object[] { false });
                }
                catch (Exception ex)
                {
                    // On failure the error is logged and the click ends, so the max time highlight
                    // is not cleared. The finally block still runs after this return.
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest", ex, true, true);
                    return;
                }
                finally
                {
                    // Runs after success and after the catch's return, reading StartTime back and
                    // logging it as local long time.
                    DateTime testStart = (DateTime)this.speedTestRunning.Properties["StartTime"];
                    Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTestStart", "Test started at : " + testStart.ToLocalTime().ToLongTimeString(), true, false);
                }


                this.btnSpeedTestMaxTime.Highlight = false;
            }
        }

        /// <summary>
        /// Loads a test composite into slot 1. The three arrays pair each phase's checkbox, shift
        /// panel and min/max displays by index, 0 being phase 1.
        /// </summary>
        private void LoadSpeedTest1Data(Composite test)
        {
            CustomCheckBox[] ckb = new CustomCheckBox[3] { ckbSTAnalysisT1Ph1, ckbSTAnalysisT1Ph2, ckbSTAnalysisT1Ph3 };
            CustomPanel[] pnls = new CustomPanel[3] { pnlSTShiftOptPh1, pnlSTShiftOptPh2, pnlSTShiftOptPh3 };
            DataWidgets.NumericDisplay[] minels = new DataWidgets.NumericDisplay[3] { lblSTMinSpeedT1Ph1, lblSTMinSpeedT1Ph2, lblSTMinSpeedT1Ph3 };
            DataWidgets.NumericDisplay[] maxels = new DataWidgets.NumericDisplay[3] { lblSTMaxSpeedT1Ph1, lblSTMaxSpeedT1Ph2, lblSTMaxSpeedT1Ph3 };

            // The field is set first, so Save As and Trim act on this composite even when loading
            // returns early below.
            this.speedTestAnalysis_1 = test;
            // IsValid must exist and be a bool. The cast sits outside the try, so a missing or
            // wrong value throws to the caller instead of being logged here.
            bool isValid = (bool)this.speedTestAnalysis_1.Properties["IsValid"];
            try
            {
                // The working indicator is hidden in the finally block on every path, including
                // the early returns for a timeout.
                this._workingCtrl.Show();
                this._workingCtrl.BringToFront();

                // For an invalid set the name labels copy the placeholder label's text, the phases
                // are unchecked and disabled, the speeds are zeroed and the list and graphs are
                // cleared. The graphs are then redrawn below.
                if (!isValid)
                {
                    this.lblSTAnalysisLogDataT1Name.Text = this.lblST1Name.Text = this.lblSTAnalysisLogDataT1Fake.Text;
                    foreach (var chk in ckb)
                        chk.Enabled = chk.Checked = false;
                    foreach (var lbl in minels)
                        lbl.Value = 0.0;
                    foreach (var lbl in maxels)
                        lbl.Value = 0.0;
                    this.lstSTParamsT1.Items.Clear();

                    this.graphSTValveResp.Clear();
                    this.ClearSTAnalysisGraph();
                }
                else
                {
                    this.lblSTAnalysisLogDataT1Name.Text = this.lblST1Name.Text = this.speedTestAnalysis_1.Properties["TestName"] as string;

                    Composite vtCommand = this.speedTestAnalysis_1["ValveTestCommand"] as Composite;
                    string command = vtCommand.Properties["Command"] as string;
                    // No command text means the test never got a command back. A timeout message
                    // is shown and loading stops, but the finally block still hides the indicator
                    // and repaints.
                    if (String.IsNullOrEmpty(command))
                    {
                        MessagePopup.Show(SelviVex.Hmi.Properties.Resources.TestTimeout);
                        return;
                    }

                    // The split gives at most three tokens, and the second lists the tested phase
                    // digits. Example: for three tokens with "13" in second place, phases 1 and 3
                    // are checked and enabled and phase 2 is unchecked and disabled. With fewer
                    // tokens, the later phases are not updated.
                    string[] parts = command.Split(new char[] { ' ' }, 3);
                    for (int i = 0; i < parts.Length; i++)
                    {
                        int b = i + 1;
                        // Each phase's shift option controls follow that phase checkbox's enabled
                        // state.
                        ckb[i].Enabled = ckb[i].Checked = parts[1].Contains(b.ToString());
                        foreach (Control ctrl in pnls[i].Controls)
                        {
                            ctrl.Enabled = ckb[i].Enabled;
                        }
                    }

                    Composite configuration = this.speedTestAnalysis_1["Configuration"] as Composite;
                    // A set without a Configuration composite is treated like a timeout: the
                    // message is shown and loading stops.
                    if (configuration == null)
                    {
                        MessagePopup.Show(SelviVex.Hmi.Properties.Resources.TestTimeout);
                        return;
                    }
                    // Matching is by substring, so any key that contains one of these words is
                    // hidden. For example, "ModelName" is hidden because it contains "Name".
                    string[] ignore = new string[] { "Name", "Status", "ModelVersion", "TimeStamp" };
                    this.lstSTParamsT1.Items.Clear();
                    // Each remaining property is listed as "key = value", in the order the
                    // property collection enumerates them.
                    foreach (System.Collections.DictionaryEntry entry in configuration.Properties)
                    {
                        bool forbid = false;
                        foreach (string param in ignore)
                            if (entry.Key.ToString().Contains(param))
                            {
                                forbid = true;
                                break;
                            }
                        if (!forbid)
                            this.lstSTParamsT1.Items.Add(entry.Key.ToString() + " = " + entry.Value.ToString());
                    }

                    // A set without preferences gets defaults of shift 0 and type "Custom" for
                    // each phase. This branch does not update last_shift, last_shiftType or the
                    // trim button, so they keep earlier values.
                    if (!this.speedTestAnalysis_1.ContainsKey("AnalysisPreferences"))
                    {
                        Collection prefs = new Collection("AnalysisPreferences");
                        for (int i = 1; i <= 3; i++)
                        {
                            string shiftKey = "ShiftPh" + i;
                            string shiftTypeKey = "ShiftTypePh" + i;
                            prefs.Add(shiftKey, 0);
                            prefs.Add(shiftTypeKey, "Custom");
                        }
                        this.speedTestAnalysis_1.Add("AnalysisPreferences", prefs);
                    }
                    else
                    {
                        Collection prefs = this.speedTestAnalysis_1["AnalysisPreferences"] as Collection;
                        for (int i = 1; i <= 3; i++)
                        {
                            string shiftKey = "ShiftPh" + i;
                            string shiftTypeKey = "ShiftTypePh" + i;
                            // The unboxing cast requires each stored shift to be an int.
                            this.last_shift[i - 1] = (int)prefs[shiftKey];
                            this.last_shiftType[i - 1] = prefs[shiftTypeKey] as string;
                            // FIX WRONG TRIMED DATA
                            if (this.last_shift[i - 1] < 0)
                            {
                                // A negative shift is reset to 0 with type Custom and written back
                                // into the preferences, so the composite itself is corrected. For
                                // example, a stored -5 becomes 0 and "Custom".
                                this.last_shift[i - 1] = 0;
                                this.last_shiftType[i - 1] = Enum.GetName(typeof(ShiftType), ShiftType.Custom);
                                prefs[shiftKey] = this.last_shift[i - 1];
                                prefs[shiftTypeKey] = this.last_shiftType[i - 1];
                            }

                            // The assignment repeats for each phase; after the loop, with every
                            // phase read, the button is enabled only when no phase has a shift.
                            this.btnSTTrimT1.Enabled = (this.last_shift[0] == 0 && this.last_shift[1] == 0 && this.last_shift[2] == 0);
                        }
                    }

                    // Statistics are read by path under DataPackages.EventLog.Statistics. A
                    // minimum equal to Double.MinValue or a maximum equal to Double.MaxValue means
                    // no data and shows NaN. Any exception is swallowed, leaving the remaining
                    // displays with their previous values.
                    if (this.speedTestAnalysis_1.ContainsKey("DataPackages"))
                    {
                        try
                        {
                            for (int i = 0; i < minels.Length; i++)
                            {
                                int b = i + 1;
                                string paramname = "MinElectrodeSpeedPh" + b;
                                double value = (double)KernelMessageUtils.GetValue(this.speedTestAnalysis_1, "DataPackages.EventLog.Statistics." + paramname);
                                minels[i].Value = (value == Double.MinValue ? Double.NaN : value);
                                paramname = "MaxElectrodeSpeedPh" + b;
                                value = (double)KernelMessageUtils.GetValue(this.speedTestAnalysis_1, "DataPackages.EventLog.Statistics." + paramname);
                                maxels[i].Value = (value == Double.MaxValue ? Double.NaN : value);
                            }
                        }
                        catch
                        {
                        }
                    }

                    // Units are reset first, so a set without unit properties does not keep units
                    // from an earlier load. The stored values are shorts cast to the unit enums.
                    this.stPositionUnits = String.Empty;
                    this.stSpeedUnits = String.Empty;
                    if (this.speedTestAnalysis_1.Properties.ContainsKey("ElectrodePositionUnits"))
                    {
                        LengthUnits positionUnit = (LengthUnits)(short)this.speedTestAnalysis_1.Properties["ElectrodePositionUnits"];
                        this.stPositionUnits = ScreenManager.GetShortNamePositionUnit(positionUnit);
                    }
                    if (this.speedTestAnalysis_1.Properties.ContainsKey("ElectrodeSpeedUnits"))
                    {
                        SpeedUnits speedUnit = (SpeedUnits)(short)this.speedTestAnalysis_1.Properties["ElectrodeSpeedUnits"];
                        this.stSpeedUnits = ScreenManager.GetShortNameSpeedUnit(speedUnit);
                    }

                }

                // Both graphs are redrawn for valid and invalid sets alike, after all slot data
                // has been filled in.
                this.UpdateSTValveResponseGraph(false);

                this.UpdateSTAnalysisGraph(false);
            }
            catch (Exception ex)
            {
                // Exceptions inside the try are logged with high priority and are not rethrown.
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTest.LoadSpeedTest1Data", ex, true, true);
            }
            finally
            {
                this._workingCtrl.Hide();
                // Invalidate(true) also repaints every child control.
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// Loads slot 2 from the speedTestAnalysis_2 field, which the caller must set first. Unlike
        /// slot 1, it has no shift panels, does not correct negative shifts, leaves the trim button
        /// and units unchanged, and logs under slot 1's method name.
        /// </summary>
        private void LoadSpeedTest2Data()
        {
            CustomCheckBox[] ckb = new CustomCheckBox[3] { ckbSTAnalysisT2Ph1, ckbSTAnalysisT2Ph2, ckbSTAnalysisT2Ph3 };
            DataWidgets.NumericDisplay[] minels = new DataWidgets.NumericDisplay[3] { lblSTMinSpeedT2Ph1, lblSTMinSpeedT2Ph2, lblSTMinSpeedT2Ph3 };
            DataWidgets.NumericDisplay[] maxels = new DataWidgets.NumericDisplay[3] { lblSTMaxSpeedT2Ph1, lblSTMaxSpeedT2Ph2, lblSTMaxSpeedT2Ph3 };
            // As in slot 1, IsValid is cast outside the try, so a missing value throws to the
            // caller.
            bool isValid = (bool)this.speedTestAnalysis_2.Properties["IsValid"];
            try
            {
                this._workingCtrl.Show();
                this._workingCtrl.BringToFront();

                if (!isValid)
                {
                    this.lblSTAnalysisLogDataT2Name.Text = this.lblST2Name.Text = this.lblSTAnalysisLogDataT2Fake.Text;
                    foreach (var chk in ckb)
                        chk.Enabled = chk.Checked = false;
                    foreach (var lbl in minels)
                        lbl.Value = 0.0;
                    foreach (var lbl in maxels)
                        lbl.Value = 0.0;
                    this.lstSTParamsT2.Items.Clear();

                    this.graphSTValveResp.Clear();
                    this.ClearSTAnalysisGraph();
                }
                else
                {
                    this.lblSTAnalysisLogDataT2Name.Text = this.lblST2Name.Text = this.speedTestAnalysis_2.Properties["TestName"] as string;

                    Composite vtCommand = this.speedTestAnalysis_2["ValveTestCommand"] as Composite;
                    string command = vtCommand.Properties["Command"] as string;
                    if (String.IsNullOrEmpty(command))
                    {
                        MessagePopup.Show(SelviVex.Hmi.Properties.Resources.TestTimeout);
                        return;
                    }

                    // Same rule as slot 1: the second token's digits decide which phase checkboxes
                    // are checked and enabled.
                    string[] parts = command.Split(new char[] { ' ' }, 3);
                    for (int i = 0; i < parts.Length; i++)
                    {
                        int b = i + 1;
                        ckb[i].Enabled = ckb[i].Checked = parts[1].Contains(b.ToString());
                    }

                    Composite configuration = this.speedTestAnalysis_2["Configuration"] as Composite;
                    if (configuration == null)
                    {
                        MessagePopup.Show(SelviVex.Hmi.Properties.Resources.TestTimeout);
                        return;
                    }
                    string[] ignore = new string[] { "Name", "Status", "ModelVersion", "TimeStamp" };
                    this.lstSTParamsT2.Items.Clear();
                    foreach (System.Collections.DictionaryEntry entry in configuration.Properties)
                    {
                        bool forbid = false;
                        foreach (string param in ignore)
                            if (entry.Key.ToString().Contains(param))
                            {
                                forbid = true;
                                break;
                            }
                        if (!forbid)
                            this.lstSTParamsT2.Items.Add(entry.Key.ToString() + " = " + entry.Value.ToString());
                    }

                    if (!this.speedTestAnalysis_2.ContainsKey("AnalysisPreferences"))
                    {
                        Collection prefs = new Collection("AnalysisPreferences");
                        for (int i = 1; i <= 3; i++)
                        {
                            string shiftKey = "ShiftPh" + i;
                            string shiftTypeKey = "ShiftTypePh" + i;
                            prefs.Add(shiftKey, 0);
                            prefs.Add(shiftTypeKey, "Custom");
                        }
                        this.speedTestAnalysis_2.Add("AnalysisPreferences", prefs);
                    }
                    else
                    {
                        Collection prefs = this.speedTestAnalysis_2["AnalysisPreferences"] as Collection;
                        for (int i = 1; i <= 3; i++)
                        {
                            string shiftKey = "ShiftPh" + i;
                            string shiftTypeKey = "ShiftTypePh" + i;
                            // The stored values are copied as they are; no negative correction is
                            // applied for slot 2.
                            this.last_shift[i - 1] = (int)prefs[shiftKey];
                            this.last_shiftType[i - 1] = prefs[shiftTypeKey] as string;
                        }
                    }

                    if (this.speedTestAnalysis_2.ContainsKey("DataPackages"))
                    {
                        try
                        {
                            for (int i = 0; i < minels.Length; i++)
                            {
                                int b = i + 1;
                                string paramname = "MinElectrodeSpeedPh" + b;
                                double value = (double)KernelMessageUtils.GetValue(this.speedTestAnalysis_2, "DataPackages.EventLog.Statistics." + paramname);
                                minels[i].Value = (value == Double.MinValue ? Double.NaN : value);
                                paramname = "MaxElectrodeSpeedPh" + b;
                                value = (double)KernelMessageUtils.GetValue(this.speedTestAnalysis_2, "DataPackages.EventLog.Statistics." + paramname);
                                maxels[i].Value = (value == Double.MaxValue ? Double.NaN : value);
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                this.UpdateSTValveResponseGraph(false);

                this.UpdateSTAnalysisGraph(false);
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTest.LoadSpeedTest1Data", ex, true, true);
            }
            finally
            {
                this._workingCtrl.Hide();
                this.Invalidate(true);
            }
        }

        private void btnSpeedTestStop_Click(object sender, EventArgs e)
        {
            try
            {
                // The abort uses the id of the last start. Any exception is logged and shown, and
                // the controls are then not unlocked.
                ValveTestCommand.SendAbort(ValveTestType.SINE, (UInt16)this.speedTestId);
                this.LockControlsSTInvoke(true);
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTestStop", ex, true, true);
            }
        }

        /// <summary>
        /// A null result means nothing was selected, and the click does nothing.
        /// </summary>
        private void btnSTLoadT1_Click(object sender, EventArgs e)
        {
            Composite newTest = LoadTestAnalysis.SelectSet(ValveTestType.SINE);
            if (newTest != null)
            {
                if (newTest.Properties.ContainsKey("TestType"))
                {
                    // Only "SINE" or an empty type passes silently. Both error dialogs are
                    // informational, and the selected set is loaded in every case.
                    if ((string)newTest.Properties["TestType"] != "SINE" && (string)newTest.Properties["TestType"] != "")
                    {
                        ConfirmDialog.Ask(ConfirmationType.Error, SelviVex.Hmi.Properties.Messages.SelectedTest_SpeedTest_Error, this.Title);
                    }
                }
                else { ConfirmDialog.Ask(ConfirmationType.Error, SelviVex.Hmi.Properties.Messages.SelectedTest_Properties_Error, this.Title); }

                // The force-replace flag is cleared before loading; Save As for slot 1 passes it
                // to the save dialog.
                this.stForceReplace = false;
                this.LoadSpeedTest1Data(newTest);
            }
        }

        private void btnSTLoadT2_Click(object sender, EventArgs e)
        {
            Composite newTest = LoadTestAnalysis.SelectSet(ValveTestType.SINE);
            if (newTest != null)
            {
                if (newTest.Properties.ContainsKey("TestType"))
                {
                    if ((string)newTest.Properties["TestType"] != "SINE" && (string)newTest.Properties["TestType"] != "")
                    {
                        ConfirmDialog.Ask(ConfirmationType.Error, SelviVex.Hmi.Properties.Messages.SelectedTest_SpeedTest_Error, this.Title);
                    }
                }
                else { ConfirmDialog.Ask(ConfirmationType.Error, SelviVex.Hmi.Properties.Messages.SelectedTest_Properties_Error, this.Title); }
                // The field is set before LoadSpeedTest2Data, which reads it, and all three slot 2
                // checkboxes start checked.
                this.speedTestAnalysis_2 = newTest;
                this.ckbST_T2_Ph1.Checked = true;
                this.ckbST_T2_Ph2.Checked = true;
                this.ckbST_T2_Ph3.Checked = true;
                this.LoadSpeedTest2Data();
            }
        }

        private void btnSTSaveAsT1_Click(object sender, EventArgs e)
        {
            // An empty or null title leaves the test name and labels unchanged.
            string title = SaveTestAnalysis.Ask(ValveTestType.SINE, this.speedTestAnalysis_1, this.stForceReplace);
            if (!String.IsNullOrEmpty(title))
            {
                this.speedTestAnalysis_1.Properties["TestName"] = title;
                this.lblSTAnalysisLogDataT1Name.Text = this.lblST1Name.Text = title;
            }
        }

        private void btnSTSaveAsT2_Click(object sender, EventArgs e)
        {
            // Slot 2 always passes false as the replace flag.
            string title = SaveTestAnalysis.Ask(ValveTestType.SINE, this.speedTestAnalysis_2, false);
            if (!String.IsNullOrEmpty(title))
            {
                this.speedTestAnalysis_2.Properties["TestName"] = title;
                this.lblSTAnalysisLogDataT2Name.Text = this.lblST2Name.Text = title;
            }
        }
        #endregion


        #region Speed Test T1 - T2 State

        /// <summary>
        /// Copies the phase choice to that phase's speed, position and regulator output checkboxes.
        /// It then calls the permissive handler with a null sender to re-evaluate the start button;
        /// phases 2 and 3 do the same.
        /// </summary>
        private void ckbSpeedTestForPh1_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox ckb = sender as CustomCheckBox;
            this.ckbSTElectrodeSpeed1.Checked = ckb.Checked;
            this.ckbSTElectrodePos1.Checked = ckb.Checked;
            this.ckbSTRegOut1.Checked = ckb.Checked;
            this.ledSTPermissivePh_ValueChanged(null, EventArgs.Empty);
        }

        private void ckbSpeedTestForPh2_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox ckb = sender as CustomCheckBox;
            this.ckbSTElectrodeSpeed2.Checked = ckb.Checked;
            this.ckbSTElectrodePos2.Checked = ckb.Checked;
            this.ckbSTRegOut2.Checked = ckb.Checked;
            this.ledSTPermissivePh_ValueChanged(null, EventArgs.Empty);
        }

        private void ckbSpeedTestForPh3_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox ckb = sender as CustomCheckBox;
            this.ckbSTElectrodeSpeed3.Checked = ckb.Checked;
            this.ckbSTElectrodePos3.Checked = ckb.Checked;
            this.ckbSTRegOut3.Checked = ckb.Checked;
            this.ledSTPermissivePh_ValueChanged(null, EventArgs.Empty);
        }

        private void dplySpeedTestValveStatusPh1_ValueChanged(object sender, EventArgs e)
        {
            DataWidgets.ObjectStringAdapterDisplay ctrl = sender as DataWidgets.ObjectStringAdapterDisplay;

            // The display's text is formatted by Util from the widget's value.
            Util.SetElectrodeStatusString(ctrl);
        }

        private void ckbSTAnalysisT1Ph_CheckedChanged(object sender, EventArgs e)
        {
            CustomPanel[] pnls = new CustomPanel[3] { pnlSTShiftOptPh1, pnlSTShiftOptPh2, pnlSTShiftOptPh3 };
            CustomCheckBox ckb = sender as CustomCheckBox;

            // The checkbox Tag holds the phase number 1 to 3, which becomes the panel index 0 to
            // 2.
            int g = Convert.ToInt32(ckb.Tag);
            int i = g - 1;
            foreach (Control ctrl in pnls[i].Controls)
            {
                ctrl.Enabled = ckb.Checked;
            }

            this.UpdateSTValveResponseGraph(true);
        }

        private void ckbSTAnalysisT2Ph_CheckedChanged(object sender, EventArgs e)
        {
            // Slot 2 checkboxes have no shift panels, so only the valve response graph is updated.
            this.UpdateSTValveResponseGraph(true);
        }

        /// <summary>
        /// Start is enabled when at least one checked phase has a LED value of false, meaning no
        /// fault, since the permissive panel writes faults into these LEDs. Example: phase 1
        /// checked with a fault and phase 2 checked without one enables start.
        /// </summary>
        private void ledSTPermissivePh_ValueChanged(object sender, EventArgs e)
        {
            CustomCheckBox[] phases = new CustomCheckBox[3] { this.ckbSpeedTestForPh1, this.ckbSpeedTestForPh2, this.ckbSpeedTestForPh3 };
            DataWidgets.DataLed[] permissives = new DataWidgets.DataLed[3] { this.ledSTPermissivePh1, this.ledSTPermissivePh2, this.ledSTPermissivePh3 };
            MethodInvoker invoker = new MethodInvoker(() =>
            {
                btnSpeedTestStart.Enabled = false;
                for (int i = 0; i < phases.Length; i++)
                {
                    if (phases[i].Checked && !permissives[i].Value)
                        btnSpeedTestStart.Enabled = true;
                }
                this.btnSpeedTestStart.Invalidate();
            });
            // The update is marshalled to the button's thread when the call comes from another
            // thread.
            if (this.btnSpeedTestStart.InvokeRequired)
                this.btnSpeedTestStart.BeginInvoke(invoker);
            else
                invoker();
        }

        private void btnSpeedTestStart_EnabledChanged(object sender, EventArgs e)
        {
            // The status icon mirrors the start button, so every enable change above also updates
            // it.
            this.UpdateStatusIcon(this.picSTStatus, this.btnSpeedTestStart.Enabled);
        }

        private void ledSTPermissivePh_Click(object sender, EventArgs e)
        {
            // Clicking a LED shows the permissive detail panel; clicking the panel sends it back.
            this.pnlSTPermissives.BringToFront();
        }

        private void pnlSTPermissives_Click(object sender, EventArgs e)
        {
            this.pnlSTPermissives.SendToBack();
        }

        private void pnlSTPermissives_PermissiveChange(object sender, EventArgs e)
        {
            DataWidgets.DataLed[] permissives = new DataWidgets.DataLed[3] { this.ledSTPermissivePh1, this.ledSTPermissivePh2, this.ledSTPermissivePh3 };
            // Faults are indexed by phase from 0 and must hold at least three entries.
            bool[] faults = this.pnlSTPermissives.Faults;
            for (int i = 0; i < permissives.Length; i++)
            {
                permissives[i].Value = faults[i];
            }
        }
        #endregion

        // ********************************** 
        // ********* Test 1  ****************
        // ********************************** 
        #region Test 1
        private void btnSTTrimT1_Click(object sender, EventArgs e)
        {
            try
            {
                // The trimmed package replaces every data package under its own name. Slot 1 is
                // then reloaded from a copy, and the loader makes that copy the new slot 1
                // composite. Any exception shows the trim failure message.
                Composite toSave = TrimPackages(this.speedTestAnalysis_1, true);
                Composite packages = this.speedTestAnalysis_1["DataPackages"] as Composite;
                packages.Clear();
                packages.Add(toSave.Name, toSave);

                this.LoadSpeedTest1Data(this.speedTestAnalysis_1.Copy() as Composite);
            }
            catch
            {
                MessagePopup.Show(SelviVex.Hmi.Properties.Messages.TrimOperationFailure);
            }
        }
        #endregion


        // ********************************** 
        // ********* Test 2  ****************
        // ********************************** 
        #region Test 2

        private void lblST1Name_Click(object sender, EventArgs e)
        {
            // Only Shift on its own matches, not Shift combined with other modifier keys. Each
            // such click toggles the load-from-date button.
            if (Control.ModifierKeys == Keys.Shift)
            {
                this.btnSTLoadFromDate.Visible = !this.btnSTLoadFromDate.Visible;
            }
        }
        #endregion

        #endregion
    }
}
