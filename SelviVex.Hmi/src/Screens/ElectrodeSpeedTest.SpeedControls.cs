/*
 * Runs the electrode speed (sine valve) test and shows up to two saved test results side by side.
 * Pressing start checks the model, the maximum time and the phase selection, then builds a
 * ValveTestCommand with a random id inside the shared TestAnalysis composite and sends it through
 * HmiClient; stop sends an abort with that same id. Loading fills slot 1 or slot 2 from a chosen
 * stored analysis by reading its command, configuration, analysis preferences, statistics and
 * units into the controls before the graphs are redrawn. Both slots share the last_shift and
 * last_shiftType arrays. The permissive LEDs and the phase checkboxes together decide whether the
 * start button is enabled.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Globalization;

using System.Windows.Forms;

using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Grouping;

using Kernel.Message;
using SelviVex.Data;
using SelviVex.Hmi.Dialogs;
using SelviVex.Diagnostics;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Model;
using SelviVex.Domain;
using SelviVex.Hmi.Client;

#endregion

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// Summary description for Set Speed Test Screen.
    /// </summary>
    public partial class ElectrodeSpeedTest : BaseScreen, IView
    {
        #region Speed Test
        #region Control Events

        /// <summary>
        /// Handles de StartSpeedTest button Click event
        /// Send ValveTestCommand of type SPEED TEST to PS
        /// </summary>
        private void btnSpeedTestStart_Click(object sender, EventArgs e)
        {
            // A disabled button returns at once, so a click that arrives after the button has been
            // disabled starts nothing.
            CustomButton lbtSender = sender as CustomButton;
            if (!lbtSender.Enabled) return;

            // The result is kept across both dialogs. If the save prompt is answered Yes, the
            // second confirmation is skipped. For example, with an unsaved model: Yes saves it,
            // lResult stays Yes, and the test starts without a second question.
            DialogResult lResult = DialogResult.None;
            Active = true;

            // An unsaved model must be saved before a test can run, and the user is asked first.
            // Answering No cancels the start and saves nothing.
            if (tbSpeedTest.Status != ModelStatus.Saved) {

                lResult = ConfirmDialog.Ask(ConfirmationType.YesNo, Properties.Resources.SaveModelToContinue
                    , tbSpeedTest.Title, Properties.Resources.SaveAndStart);

                if (lResult == DialogResult.No) return;
                tbSpeedTest.PerformSaveAction();
            }

            // A maximum time of zero or less blocks the start. The max-time button is highlighted,
            // and the highlight is cleared only after a later start goes through.
            int maxTimeout = ModelManager.Instance.GetIntValue("ElectrodeSpeedTest.MaxTime");
            if (maxTimeout <= 0)
            {
                ConfirmDialog.Ask(ConfirmationType.Critic, Properties.Resources.NotValidParameters);
                btnSpeedTestMaxTime.Highlight = true;
                return;
            }

            // Index 0 to 2 holds phases 1 to 3. The same array is passed to BuildValveTestCommand
            // as the phases to test.
            bool[] lPhases = new bool[]{
                this.ckbSpeedTestForPh1.Checked,
                this.ckbSpeedTestForPh2.Checked,
                this.ckbSpeedTestForPh3.Checked };

            //No phase selected
            if (!lPhases[0] && !lPhases[1] && !lPhases[2])
            {
                ConfirmDialog.Ask(ConfirmationType.Critic, Properties.Resources.NotValidParameters);
                return;
            }

            // This confirmation is asked only when the save prompt has not already returned Yes.
            if (lResult != DialogResult.Yes)
            {
                lResult = ConfirmDialog.Ask(ConfirmationType.YesNo
                   , string.Format(CultureInfo.InvariantCulture, Properties.Resources.StartTestAnaunsment, tabControlTest.SelectedTabPage.Text)
                   , Properties.Resources.ElectrodeSpeedTest);
            }

            // Any answer other than Yes, such as No or closing the dialog, leaves without sending
            // anything.
            if (lResult == DialogResult.Yes)
            {
                try
                {
                    // The running test is the model's shared TestAnalysis composite, not a copy.
                    // Any earlier command inside it is replaced below.
                    speedTestRunning = ElectrodeSpeedTestModel.TestAnalysis;

                    Random r = new Random();
                    // Random.Next excludes its upper bound, so the id falls between 1 and 32766.
                    // The stop button sends this same id, cast to ushort, to abort the test.
                    speedTestId = (short)r.Next(1, short.MaxValue);

                    // The start time is stored before the send so that the finally block can log
                    // it, even when the send fails.
                    speedTestRunning.Properties["StartTime"] = TimeClient.Instance.DateTimeUtcNow;

                    // A composite holds only one "ValveTestCommand" entry, so the one from the
                    // previous run is removed before the new one is added.
                    if (speedTestRunning.ContainsKey("ValveTestCommand"))
                    {
                        speedTestRunning.Remove(speedTestRunning["ValveTestCommand"]);
                    }

                    // Construye el Composite a enviar.
                    speedTestRunning.Add(
                        "ValveTestCommand",
                        ValveTestCommand.BuildValveTestCommand(
                            ValveTestCommandVerb.Test,
                            lPhases,
                            ValveTestType.SINE,
                            (ushort)speedTestId
                        )
                    );

                    // Inserta el tipo de test
                    speedTestRunning.Properties["TestType"] = Enum.GetName(typeof(ValveTestType), ValveTestType.SINE);

                    // The command is sent, and then the control lock is queued on the UI thread
                    // with false. Stop applies the same handler directly with true.
                    HmiClient.Instance.ValveTestCommand(speedTestRunning["ValveTestCommand"] as Composite); // Envía.
                    this.BeginInvoke(new LockControlsSTHandler(LockControlsSTInvoke), false);
                }
                catch (Exception ex)
                {
                    // A failure is logged as critical and the method returns. The finally block
                    // still logs the start time, but the max-time highlight is not cleared.
                    Logger.Instance.Publish(Priority.Critical, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest", ex, true, true);
                    return;
                }
                finally
                {
                    // This runs on success and on failure alike. It reads back the StartTime
                    // stored above and logs it in local time.
                    DateTime lStart = (DateTime)speedTestRunning.Properties["StartTime"];
                    Logger.Instance.Publish(
                        SelviVex.Diagnostics.Priority.Notice,
                        TimeClient.Instance.DateTimeUtcNow,
                        "HMI.ElectrodeSpeeedTest.SpeedTestStart",
                        "Test started at : " + lStart.ToLocalTime().ToLongTimeString(),
                        true, false);
                }
                // This point is reached only after a successful send, so the maximum-time warning
                // is no longer needed.
                btnSpeedTestMaxTime.Highlight = false;
            }
        }

        /// <summary>
        /// Fills slot 1 from the given analysis and stores that analysis in speedTestAnalysis_1
        /// before reading anything from it, so later trim and save actions act on it. An invalid
        /// test clears every slot-1 field. A valid one loads its phases, its parameters, its shift
        /// preferences, its min and max speeds and its units, and then redraws both graphs.
        /// </summary>
        private void LoadSpeedTest1Data(Composite test)
        {

            CustomCheckBox[] lPhChecks = new CustomCheckBox[] { this.ckbSTAnalysisT1Ph1, this.ckbSTAnalysisT1Ph2, this.ckbSTAnalysisT1Ph3 };
            CustomPanel[] lShiftPnl = new CustomPanel[] { this.pnlSTShiftOptPh1, this.pnlSTShiftOptPh2, this.pnlSTShiftOptPh3 };
            NumericDisplay[] lSpMins = new NumericDisplay[] { this.lblSTMinSpeedT1Ph1, this.lblSTMinSpeedT1Ph2, this.lblSTMinSpeedT1Ph3 };
            NumericDisplay[] lSpMaxs = new NumericDisplay[] { this.lblSTMaxSpeedT1Ph1, this.lblSTMaxSpeedT1Ph2, this.lblSTMaxSpeedT1Ph3 };

            speedTestAnalysis_1 = test; //Set LastTest Analysis

            // This cast happens before the try block. A missing or non-bool IsValid therefore
            // throws to the caller, the working indicator is never shown, and the catch below
            // never logs it.
            bool lIsValid = (bool)speedTestAnalysis_1.Properties["IsValid"];

            try
            {
                // The working indicator is shown here, and the finally block hides it again on
                // every path, including the early returns below.
                _workingCtrl.Show();
                _workingCtrl.BringToFront();

                if (!lIsValid)
                {

                    // An invalid test takes its display name from the text of the fake-name label
                    // instead of from the analysis.
                    lblSTAnalysisLogDataT1Name.Text = lblST1Name.Text = lblSTAnalysisLogDataT1Fake.Text;

                    #region Clear Fields

                    foreach (CustomCheckBox phCb in lPhChecks)
                        phCb.Enabled = phCb.Checked = false;

                    foreach (NumericDisplay numLbl in lSpMins)
                        numLbl.Value = 0d;

                    foreach (NumericDisplay numLbl in lSpMaxs)
                        numLbl.Value = 0d;

                    // set params 
                    lstSTParamsT1.Items.Clear();
                    graphSTValveResp.Clear();
                    ClearSTAnalysisGraph();
                    #endregion
                }
                else
                {

                    lblSTAnalysisLogDataT1Name.Text = lblST1Name.Text = speedTestAnalysis_1.Properties["TestName"] as String;


                    // Read the test params in the ValveTestCommand	
                    Composite lValveTestCommand = speedTestAnalysis_1["ValveTestCommand"] as Composite;
                    // An empty command is reported as a timeout. The return skips the graph
                    // updates, but the finally block still runs.
                    string lcmd = lValveTestCommand.Properties["Command"] as String;

                    if (string.IsNullOrEmpty(lcmd))
                    {
                        MessagePopup.Show(Properties.Resources.TestTimeout);
                        return;
                    }

                    // The command is split on spaces into at most three tokens. The second token
                    // lists the phase numbers that were tested.
                    string[] cmdparts = lcmd.Split(new char[] { ' ' }, 3);


                    // Enable and check phases tested
                    for (int i = 0; i < cmdparts.Length; i++)
                    {
                        int phid = i + 1;
                        // Phase i+1 counts as tested when its digit appears in the second token.
                        // For example, with "13" phases 1 and 3 are checked and enabled, and phase
                        // 2 is cleared. The loop runs once per token, so a two-token command
                        // updates only phases 1 and 2.
                        lPhChecks[i].Enabled = lPhChecks[i].Checked = cmdparts[1].Contains(phid.ToString());
                        // A phase's shift options can be used only while that phase is enabled.
                        foreach (Control pnlCtrl in lShiftPnl[i].Controls)
                            pnlCtrl.Enabled = lPhChecks[i].Enabled;
                    }

                    // Completes the lstSTParamsT1 with all parameters used 
                    Composite lConfiguration = speedTestAnalysis_1["Configuration"] as Composite;
                    if (lConfiguration == null)
                    {
                        MessagePopup.Show(Properties.Resources.TestTimeout);
                        return;
                    }

                    // Keys are matched by substring, so "TestName" or "ModelVersionX" is hidden as
                    // well.
                    string[] lNoShowParams = { "Name", "Status", "ModelVersion", "TimeStamp" }; // Params that not need to show up.
                    lstSTParamsT1.Items.Clear();

                    foreach (System.Collections.DictionaryEntry lParam in lConfiguration.Properties)
                    {
                        // lShow becomes true when the key matches a hidden name, and the entry is
                        // listed only while it stays false.
                        bool lShow = false;
                        foreach (string noshow in lNoShowParams)
                            if (lParam.Key.ToString().Contains(noshow))
                            { lShow = true; break; }

                        if (!lShow)
                            lstSTParamsT1.Items.Add(lParam.Key.ToString() + " = " + lParam.Value.ToString());
                    }

                    // Load Anaysis Preferences for this test
                    if (!speedTestAnalysis_1.ContainsKey("AnalysisPreferences"))
                    {
                        // A test without preferences gets default preferences for all three
                        // phases: shift 0 and type "Custom". In this path last_shift and
                        // last_shiftType keep their earlier values, and the trim button is left as
                        // it was.
                        Collection colSettings = new Collection("AnalysisPreferences");

                        for (int i = 1; i <= 3; i++)
                        {
                            string ph = "ShiftPh" + i;
                            string shpt = "ShiftTypePh" + i;

                            colSettings.Add(ph, 0);
                            colSettings.Add(shpt, "Custom");
                        }
                        speedTestAnalysis_1.Add("AnalysisPreferences", colSettings);
                    }
                    else
                    {
                        // Stored preferences are copied into the shared last_shift and
                        // last_shiftType arrays, which the other slot also writes.
                        Collection shOptCol = speedTestAnalysis_1["AnalysisPreferences"] as Collection;

                        for (int i = 1; i <= 3; i++)
                        {
                            string ph = "ShiftPh" + i;
                            string shpt = "ShiftTypePh" + i;
                            last_shift[i - 1] = (int)shOptCol[ph];
                            last_shiftType[i - 1] = shOptCol[shpt] as string;

                            // A negative shift is reset to 0 with type Custom and written back
                            // into the preferences, so the stored data stays consistent with what
                            // is shown.
                            if (last_shift[i - 1] < 0)
                            {
                                last_shift[i - 1] = 0;
                                last_shiftType[i - 1] = Enum.GetName(typeof(ShiftType), ShiftType.Custom);
                                shOptCol[ph] = last_shift[i - 1];
                                shOptCol[shpt] = last_shiftType[i - 1];
                            }
                            // Trimming is offered only while no shift is applied. The value is
                            // reassigned for each phase; after the loop, with every phase read, it
                            // is true only when no phase has a shift.
                            btnSTTrimT1.Enabled = last_shift[0] == 0 && last_shift[1] == 0 && last_shift[2] == 0;
                        } // phases for
                    }
                    // Coleción con los datos (en esta caso mínimos y máximos
                    if (speedTestAnalysis_1.ContainsKey("DataPackages"))
                    {
                        try
                        {
                            // The statistics are read by dotted path under DataPackages. If any
                            // lookup or cast throws, the empty catch stops the loop, and the
                            // remaining phases keep their previous values.
                            for (int ph = 0; ph < lSpMins.Length; ph++)
                            {
                                int phid = ph + 1;
                                string param = "MinElectrodeSpeedPh" + phid;
                                double value = (double)KernelMessageUtils.GetValue(speedTestAnalysis_1, "DataPackages.EventLog.Statistics." + param);
                                // double.MinValue stored as a minimum is shown as NaN instead of
                                // as a number. The same holds for double.MaxValue stored as a
                                // maximum.
                                lSpMins[ph].Value = (value == double.MinValue) ? double.NaN : value;

                                param = "MaxElectrodeSpeedPh" + phid;
                                double value2 = (double)KernelMessageUtils.GetValue(speedTestAnalysis_1, "DataPackages.EventLog.Statistics." + param);
                                lSpMaxs[ph].Value = (value2 == double.MaxValue) ? double.NaN : value2;
                            }

                        }
                        catch
                        {
                        }
                    }

                    // The units are reset first so that a test without unit properties does not
                    // show the units of the previously loaded test.
                    stPositionUnits = string.Empty;
                    stSpeedUnits = string.Empty;
                    if (speedTestAnalysis_1.Properties.ContainsKey("ElectrodePositionUnits"))
                    {
                        // The boxed value must be an Int16 for this unboxing cast to work. It is
                        // then mapped to a short unit name that the graphs use.
                        Int16 posUnits = (Int16)speedTestAnalysis_1.Properties["ElectrodePositionUnits"];
                        stPositionUnits = ScreenManager.GetShortNamePositionUnit((LengthUnits)posUnits);
                    }
                    if (speedTestAnalysis_1.Properties.ContainsKey("ElectrodeSpeedUnits"))
                    {
                        Int16 spdUnits = (Int16)speedTestAnalysis_1.Properties["ElectrodeSpeedUnits"];
                        stSpeedUnits = ScreenManager.GetShortNameSpeedUnit((SpeedUnits)spdUnits);
                    }

                } //If IsValid=true 

                // Both graphs are redrawn with false on both the valid and the invalid path.
                this.UpdateSTValveResponseGraph(false);
                this.UpdateSTAnalysisGraph(false);

            } // TRY
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Critical, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTest.LoadSpeedTest1Data", ex, true, true);
            }
            finally
            {
                // The working indicator is hidden and the screen, with its children, is repainted
                // on every exit: after success, after a caught exception, and after an early
                // return.
                _workingCtrl.Hide();
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// Fills slot 2 from speedTestAnalysis_2, which the caller must set first. It follows the
        /// slot-1 steps, except that it does not enable the shift panels, does not clamp negative
        /// shifts, does not touch the trim button and does not read units.
        /// </summary>
        private void LoadSpeedTest2Data()
        {
            CustomCheckBox[] lPhChecks = new CustomCheckBox[] { this.ckbSTAnalysisT2Ph1, this.ckbSTAnalysisT2Ph2, this.ckbSTAnalysisT2Ph3 };
            NumericDisplay[] lSpMins = new NumericDisplay[] { this.lblSTMinSpeedT2Ph1, this.lblSTMinSpeedT2Ph2, this.lblSTMinSpeedT2Ph3 };
            NumericDisplay[] lSpMaxs = new NumericDisplay[] { this.lblSTMaxSpeedT2Ph1, this.lblSTMaxSpeedT2Ph2, this.lblSTMaxSpeedT2Ph3 };

            // As in slot 1, this cast runs outside the try block, so a missing IsValid throws to
            // the caller.
            bool lIsValid = (bool)speedTestAnalysis_2.Properties["IsValid"];

            try
            {
                _workingCtrl.Show();
                _workingCtrl.BringToFront();

                if (!lIsValid)
                {

                    lblSTAnalysisLogDataT2Name.Text = lblST2Name.Text = lblSTAnalysisLogDataT2Fake.Text;

                    #region Clear Fields

                    foreach (CustomCheckBox phCb in lPhChecks)
                        phCb.Enabled = phCb.Checked = false;

                    foreach (NumericDisplay numLbl in lSpMins)
                        numLbl.Value = 0d;

                    foreach (NumericDisplay numLbl in lSpMaxs)
                        numLbl.Value = 0d;

                    // set params 
                    lstSTParamsT2.Items.Clear();
                    graphSTValveResp.Clear();
                    ClearSTAnalysisGraph();
                    #endregion
                }
                else
                {

                    lblSTAnalysisLogDataT2Name.Text = lblST2Name.Text = speedTestAnalysis_2.Properties["TestName"] as String;


                    // Read the test params in the ValveTestCommand	
                    Composite lValveTestCommand = speedTestAnalysis_2["ValveTestCommand"] as Composite;
                    string lcmd = lValveTestCommand.Properties["Command"] as String;

                    if (string.IsNullOrEmpty(lcmd))
                    {
                        MessagePopup.Show(Properties.Resources.TestTimeout);
                        return;
                    }

                    string[] cmdparts = lcmd.Split(new char[] { ' ' }, 3);


                    // Enable and check phases tested
                    for (int i = 0; i < cmdparts.Length; i++)
                    {
                        int phid = i + 1;
                        // Phases are enabled and checked by the same digit test as in slot 1, for
                        // example "2" enables only phase 2.
                        lPhChecks[i].Enabled = lPhChecks[i].Checked = cmdparts[1].Contains(phid.ToString());

                    }

                    // Completes the lstSTParamsT2 with all parameters used 
                    Composite lConfiguration = speedTestAnalysis_2["Configuration"] as Composite;
                    if (lConfiguration == null)
                    {
                        MessagePopup.Show(Properties.Resources.TestTimeout);
                        return;
                    }

                    string[] lNoShowParams = { "Name", "Status", "ModelVersion", "TimeStamp" }; // Params that not need to show up.
                    lstSTParamsT2.Items.Clear();

                    foreach (System.Collections.DictionaryEntry lParam in lConfiguration.Properties)
                    {
                        bool lShow = false;
                        foreach (string noshow in lNoShowParams)
                            if (lParam.Key.ToString().Contains(noshow))
                            { lShow = true; break; }

                        if (!lShow)
                            lstSTParamsT2.Items.Add(lParam.Key.ToString() + " = " + lParam.Value.ToString());
                    }

                    // Load Anaysis Preferences for this test
                    if (!speedTestAnalysis_2.ContainsKey("AnalysisPreferences"))
                    {
                        Collection colSettings = new Collection("AnalysisPreferences");

                        for (int i = 1; i <= 3; i++)
                        {
                            string ph = "ShiftPh" + i;
                            string shpt = "ShiftTypePh" + i;

                            colSettings.Add(ph, 0);
                            colSettings.Add(shpt, "Custom");
                        }
                        speedTestAnalysis_2.Add("AnalysisPreferences", colSettings);
                    }
                    else
                    {
                        // Reading slot-2 preferences overwrites the last_shift and last_shiftType
                        // values that slot 1 stored.
                        Collection shOptCol = speedTestAnalysis_2["AnalysisPreferences"] as Collection;

                        for (int i = 1; i <= 3; i++)
                        {
                            string ph = "ShiftPh" + i;
                            string shpt = "ShiftTypePh" + i;
                            last_shift[i - 1] = (int)shOptCol[ph];
                            last_shiftType[i - 1] = shOptCol[shpt] as string;
                        } // phases for
                    }
                    // Coleción con los datos (en esta caso mínimos y máximos
                    if (speedTestAnalysis_2.ContainsKey("DataPackages"))
                    {
                        try
                        {
                            // Statistics are read the same way as in slot 1. A failure silently
                            // stops the remaining phases.
                            for (int ph = 0; ph < lSpMins.Length; ph++)
                            {
                                int phid = ph + 1;
                                string param = "MinElectrodeSpeedPh" + phid;
                                double value = (double)KernelMessageUtils.GetValue(speedTestAnalysis_2, "DataPackages.EventLog.Statistics." + param);
                                lSpMins[ph].Value = (value == double.MinValue) ? double.NaN : value;

                                param = "MaxElectrodeSpeedPh" + phid;
                                double value2 = (double)KernelMessageUtils.GetValue(speedTestAnalysis_2, "DataPackages.EventLog.Statistics." + param);
                                lSpMaxs[ph].Value = (value2 == double.MaxValue) ? double.NaN : value2;
                            }

                        }
                        catch
                        {
                        }
                    }



                } //If IsValid=true 

                // Both graphs are redrawn after slot 2 changes.
                this.UpdateSTValveResponseGraph(false);
                this.UpdateSTAnalysisGraph(false);

            } // TRY
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Critical, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTest.LoadSpeedTest1Data", ex, true, true);
            }
            finally
            {
                _workingCtrl.Hide();
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// Handles de StopSpeedTest button Click event
        /// Send ValveTestCommand of type ABORT to PS
        /// </summary>
        private void btnSpeedTestStop_Click(object sender, EventArgs e)
        {
            try
            {
                // The abort uses the id from the last start. If no test has been started, that is
                // the field's current value.
                ValveTestCommand.SendAbort(ValveTestType.SINE, (ushort)speedTestId);
                // The handler runs on the UI thread, so the lock handler is called directly here
                // instead of through BeginInvoke.
                LockControlsSTInvoke(true);
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Critical, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest", ex, true, true);
            }
        }

        /// <summary>
        /// Loads a stored sine test into slot 1. If the selection returns null, nothing changes.
        /// </summary>
        private void btnSTLoadT1_Click(object sender, EventArgs e)
        {
            Composite cmp = LoadTestAnalysis.SelectSet(ValveTestType.SINE);
            if (cmp != null)
            {
                // A wrong or missing test type shows only an information message. The selected
                // test is still loaded.
                if (cmp.Properties.ContainsKey("TestType"))
                {
                    string desc = ((string)cmp.Properties["TestType"]);
                    if (desc != "SINE")
                    {
                        ConfirmDialog.Ask(ConfirmationType.Info, Properties.Messages.SelectedTest_SpeedTest_Error, Title);
                    }
                }
                else
                {
                    ConfirmDialog.Ask(ConfirmationType.Info, Properties.Messages.SelectedTest_Properties_Error, Title);
                }
                // The force-replace flag is cleared for a freshly loaded test and later passed to
                // the slot-1 Save As dialog.
                stForceReplace = false;
                LoadSpeedTest1Data(cmp);
            }
        }

        /// <summary>
        /// Loads a stored sine test into slot 2, with the same type checks, which only inform the
        /// user.
        /// </summary>
        private void btnSTLoadT2_Click(object sender, EventArgs e)
        {
            Composite cmp = LoadTestAnalysis.SelectSet(ValveTestType.SINE);
            if (cmp != null)
            {
                if (cmp.Properties.ContainsKey("TestType"))
                {
                    string desc = ((string)cmp.Properties["TestType"]);
                    if (desc != "SINE")
                    {
                        ConfirmDialog.Ask(ConfirmationType.Info, Properties.Messages.SelectedTest_SpeedTest_Error, Title);
                    }
                }
                else
                {
                    ConfirmDialog.Ask(ConfirmationType.Info, Properties.Messages.SelectedTest_Properties_Error, Title);
                }
                // The field must be set before LoadSpeedTest2Data runs, because that method reads
                // speedTestAnalysis_2 instead of taking a parameter.
                speedTestAnalysis_2 = cmp;

                // All three slot-2 phase checkboxes are checked before loading.
                ckbST_T2_Ph1.Checked = true;
                ckbST_T2_Ph2.Checked = true;
                ckbST_T2_Ph3.Checked = true;
                LoadSpeedTest2Data();
            }
        }

        private void btnSTSaveAsT1_Click(object sender, EventArgs e)
        {
            // The slot-1 Save As uses stForceReplace. A null or empty name, for example after a
            // cancel, leaves the test name and labels unchanged.
            string lName = SaveTestAnalysis.Ask(ValveTestType.SINE, speedTestAnalysis_1, stForceReplace);
            if (!string.IsNullOrEmpty(lName))
            {
                speedTestAnalysis_1.Properties["TestName"] = lName;
                lblSTAnalysisLogDataT1Name.Text = lblST1Name.Text = lName;
            }
        }

        private void btnSTSaveAsT2_Click(object sender, EventArgs e)
        {
            // Slot 2 always passes false for force-replace.
            string lName = SaveTestAnalysis.Ask(ValveTestType.SINE, speedTestAnalysis_2, false);
            if (!string.IsNullOrEmpty(lName))
            {
                speedTestAnalysis_2.Properties["TestName"] = lName;
                lblSTAnalysisLogDataT2Name.Text = lblST2Name.Text = lName;
            }
        }


        /// <summary>
        /// The phase 1 selection is mirrored into its speed, position and regulator-output
        /// checkboxes, and then the start button's enabled state is worked out again.
        /// </summary>
        private void ckbSpeedTestForPh1_CheckedChanged(object sender, System.EventArgs e)
        {
            CustomCheckBox ckbSender = sender as CustomCheckBox;
            ckbSTElectrodeSpeed1.Checked = ckbSender.Checked;
            ckbSTElectrodePos1.Checked = ckbSender.Checked;
            ckbSTRegOut1.Checked = ckbSender.Checked;

            // The permissive handler ignores its arguments, so it is called here with a null
            // sender.
            ledSTPermissivePh_ValueChanged(null, EventArgs.Empty);
        }

        private void ckbSpeedTestForPh2_CheckedChanged(object sender, System.EventArgs e)
        {
            CustomCheckBox ckbSender = sender as CustomCheckBox;
            ckbSTElectrodeSpeed2.Checked = ckbSender.Checked;
            ckbSTElectrodePos2.Checked = ckbSender.Checked;
            ckbSTRegOut2.Checked = ckbSender.Checked;

            ledSTPermissivePh_ValueChanged(null, EventArgs.Empty);
        }

        private void ckbSpeedTestForPh3_CheckedChanged(object sender, System.EventArgs e)
        {
            CustomCheckBox ckbSender = sender as CustomCheckBox;
            ckbSTElectrodeSpeed3.Checked = ckbSender.Checked;
            ckbSTElectrodePos3.Checked = ckbSender.Checked;
            ckbSTRegOut3.Checked = ckbSender.Checked;

            ledSTPermissivePh_ValueChanged(null, EventArgs.Empty);
        }

        private void dplySpeedTestValveStatusPh1_ValueChanged(object sender, System.EventArgs e)
        {
            ObjectStringAdapterDisplay statusSender = sender as ObjectStringAdapterDisplay;
            Util.SetElectrodeStatusString(statusSender);
        }

        /// <summary>
        /// Shared handler for the slot-1 phase checkboxes.
        /// </summary>
        private void ckbSTAnalysisT1Ph_CheckedChanged(object sender, EventArgs e)
        {
            CustomPanel[] lShiftPnl = new CustomPanel[] { this.pnlSTShiftOptPh1, this.pnlSTShiftOptPh2, this.pnlSTShiftOptPh3 };
            CustomCheckBox lCB = sender as CustomCheckBox;
            // The checkbox Tag holds the phase number 1 to 3. For example, Tag 2 gives index 1 and
            // enables or disables pnlSTShiftOptPh2.
            int phid = Convert.ToInt32(lCB.Tag);
            int idx = phid - 1;
            foreach (Control pnlCtrl in lShiftPnl[idx].Controls)
                pnlCtrl.Enabled = lCB.Checked;

            // The valve response graph is redrawn with true after the phase visibility changes.
            UpdateSTValveResponseGraph(true);
        }

        /// <summary>
        /// Unlike slot 1, slot-2 phase changes only redraw the graph. No shift panels are involved.
        /// </summary>
        private void ckbSTAnalysisT2Ph_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSTValveResponseGraph(true);
        }

        /// <summary>
        /// Works out whether the start button is enabled from the phase checkboxes and the
        /// permissive LEDs. It is called by the LEDs and by the phase checkboxes.
        /// </summary>
        private void ledSTPermissivePh_ValueChanged(object sender, EventArgs e)
        {
            CustomCheckBox[] phases = new CustomCheckBox[] { ckbSpeedTestForPh1, ckbSpeedTestForPh2, ckbSpeedTestForPh3 };
            DataLed[] permissives = new DataLed[] { ledSTPermissivePh1, ledSTPermissivePh2, ledSTPermissivePh3 };

            // The button starts disabled and is enabled when at least one checked phase has its
            // LED off. For example, phase 1 checked with LED false enables it, while only checked
            // phases with LEDs on keep it disabled.
            MethodInvoker updateDelegate = delegate()
            {
                btnSpeedTestStart.Enabled = false;
                for (int i = 0; i < phases.Length; i++)
                {
                    if (phases[i].Checked && !permissives[i].Value)
                    {
                        btnSpeedTestStart.Enabled = true;
                    }
                }
                btnSpeedTestStart.Invalidate();
                return;
            };

            // A call from a non-UI thread is marshalled to the button's thread and returns at
            // once. Otherwise the update runs right away.
            if (btnSpeedTestStart.InvokeRequired)
            {
                btnSpeedTestStart.BeginInvoke(updateDelegate);
                return;
            }

            updateDelegate();
        }

        /// <summary>
        /// The status icon follows the start button's enabled state, whatever changed it.
        /// </summary>
        private void btnSpeedTestStart_EnabledChanged(object sender, EventArgs e)
        {
            UpdateStatusIcon(picSTStatus, btnSpeedTestStart.Enabled);
        }

        /// <summary>
        /// Clicking a permissive LED brings the detail panel to the front, and clicking the panel
        /// sends it back.
        /// </summary>
        private void ledSTPermissivePh_Click(object sender, EventArgs e)
        {
            pnlSTPermissives.BringToFront();
        }

        private void pnlSTPermissives_Click(object sender, EventArgs e)
        {
            pnlSTPermissives.SendToBack();
        }

        /// <summary>
        /// The panel's Faults array drives the LEDs by index, so it must hold at least three
        /// entries.
        /// </summary>
        private void pnlSTPermissives_PermissiveChange(object sender, EventArgs e)
        {
            DataLed[] permissives = new DataLed[] { ledSTPermissivePh1, ledSTPermissivePh2, ledSTPermissivePh3 };
            bool[] permit = this.pnlSTPermissives.Faults;
            for (int i = 0; i < permissives.Length; i++)
            {
                // A fault sets the LED to true, and a phase whose LED is true cannot enable the
                // start button.
                permissives[i].Value = permit[i];
            }
        }

        /// <summary>
        /// Trims the slot-1 data and loads the result again.
        /// </summary>
        private void btnSTTrimT1_Click(object sender, EventArgs e)
        {
            try
            {
                // The trim result replaces all of DataPackages as a single entry keyed by its own
                // Name.
                Composite package2Trim = TrimPackages(speedTestAnalysis_1, true);

                Composite packages = speedTestAnalysis_1["DataPackages"] as Composite;

                // If an exception occurs after this Clear, DataPackages stays empty, and only a
                // failure popup is shown.
                packages.Clear();
                packages.Add(package2Trim.Name, package2Trim);

                // A copy is loaded, so speedTestAnalysis_1 then refers to the copy. stForceReplace
                // is not reset here.
                this.LoadSpeedTest1Data(speedTestAnalysis_1.Copy() as Composite);
            }
            catch
            {
                MessagePopup.Show(Properties.Messages.TrimOperationFailure);
            }
        }


        /// <summary>
        /// A click with Shift held toggles the visibility of the load-from-date button.
        /// </summary>
        private void lblST1Name_Click(object sender, EventArgs e)
        {
            // The equality test matches Shift alone. Shift combined with Ctrl or Alt does not
            // toggle the button.
            if (Control.ModifierKeys == Keys.Shift)
            {
                btnSTLoadFromDate.Visible = !btnSTLoadFromDate.Visible;
            }

        }
        #endregion
        #endregion     
    }
}
