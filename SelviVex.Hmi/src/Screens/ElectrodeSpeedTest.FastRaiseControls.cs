/*
 * Runs the fast raise part of the electrode speed test screen. It starts and aborts a fast raise
 * valve test, loads two stored test results side by side, and picks which curves the analysis
 * graph shows. The start handler checks the model and the chosen phases, builds a ValveTestCommand
 * inside the shared TestAnalysis composite and sends it. The stop handler sends an abort with the
 * same random id, which is held in fastRaiseTestId. The load buttons pick a stored set, keep it in
 * fastRaiseTestAnalysis_1 or fastRaiseTestAnalysis_2, fill the per-phase displays and parameter
 * lists, and redraw the graph, while the checkbox handlers build curve names as test prefix,
 * variable tag and phase tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;
using SelviVex.LogPackage;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;
using NCalc;
using SynapticEffect;
using SynapticEffect.Forms;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using ZedGraph;



namespace SelviVex.Hmi.Screens
{
    public partial class ElectrodeSpeedTest : BaseScreen, IView
    {
        #region Event Handlers

        private void ckbFRT_T2_Ph_Click(object sender, EventArgs e)
        {
            // Toggles the test 2 curves of one phase, whose number is in the sender's Tag. For
            // each of the three variable checkboxes, a curve is shown only when both the phase and
            // that variable are checked, and hidden otherwise. Test 2 curves are drawn as symbols,
            // which sets them apart from the test 1 curves shown by ckbFRT_Variable_Click.
            CustomCheckBox cb = sender as CustomCheckBox;
            bool igobool = cb.Checked;
            // Phase tags are 1-based text, so j is the 0-based colour column; a tag of "2" gives j
            // = 1.
            int j = Convert.ToInt32(cb.Tag) - 1;

            // The order of this array fixes the colour row k: ckbFRTElectSpeed uses row 0,
            // ckbFRTElectPos row 1 and ckbFRTFastRaise row 2.
            CustomCheckBox[] cbs = new CustomCheckBox[] { ckbFRTElectSpeed, ckbFRTElectPos, ckbFRTFastRaise };

            int k = 0;
            foreach (CustomCheckBox cb1 in cbs)
            {
                // The name is prefix, then variable tag, then phase tag; with variable tag V and
                // phase tag "3" it becomes "T2 V3", the same scheme ckbFRT_Variable_Click builds.
                string curveName = "T2 " + cb1.Tag;
                curveName = curveName + (cb.Tag as string);

                if (igobool && cb1.Checked)
                {
                    // The variable tag also selects, through fastRaiseTestYAxisNames, the Y axis
                    // this curve is plotted against.
                    graphFRTAnalysis.ShowCurve(curveName, colors[k, j], fastRaiseTestYAxisNames[cb1.Tag as string]);
                    graphFRTAnalysis.SetCurveRendering(curveName, CurvesRendering.Symbols);
                }
                else
                    graphFRTAnalysis.HideCurve(curveName);
                k++;
            }
        }

        private void ckbFRT_Variable_Click(object sender, EventArgs e)
        {
            // Shows or hides one variable for every checked phase of both tests, then sets the
            // visibility of that variable's Y axis to match the checkbox.
            CustomCheckBox cb = sender as CustomCheckBox;
            bool igobool = cb.Checked;
            string wd = cb.Tag as string;
            // s is the position of the tag among the dictionary keys in enumeration order and
            // becomes the colour row; if the tag is not found, s ends equal to the key count.
            int s = 0;
            foreach (string key in fastRaiseTestYAxisNames.Keys)
            {
                if (key == wd)
                    break;

                s++;
            }

            // Curves for test 1
            CustomCheckBox[] cbs = new CustomCheckBox[] { ckbFRT_T1_Ph1, ckbFRT_T1_Ph2, ckbFRT_T1_Ph3 };
            // Test 1 curves keep the graph's default rendering; only the test 2 curves below are
            // switched to symbols.
            foreach (CustomCheckBox cb1 in cbs)
            {
                int j = Convert.ToInt32(cb1.Tag) - 1;

                string curveName = "T1 " + wd;
                curveName = curveName + (cb1.Tag as string);

                // A curve appears only when this variable and that phase are both checked;
                // unchecking either one hides it.
                if (igobool && cb1.Checked)
                {
                    graphFRTAnalysis.ShowCurve(curveName, colors[s, j], fastRaiseTestYAxisNames[wd]);
                }
                else
                    graphFRTAnalysis.HideCurve(curveName);
            }

            // Curves for test 2
            cbs = new CustomCheckBox[] { ckbFRT_T2_Ph1, ckbFRT_T2_Ph2, ckbFRT_T2_Ph3 };
            foreach (CustomCheckBox cb1 in cbs)
            {
                int j = Convert.ToInt32(cb1.Tag) - 1;

                string curveName = "T2 " + wd;
                curveName = curveName + (cb1.Tag as string);

                if (igobool && cb1.Checked)
                {
                    graphFRTAnalysis.ShowCurve(curveName, colors[s, j], fastRaiseTestYAxisNames[wd]);
                    graphFRTAnalysis.SetCurveRendering(curveName, CurvesRendering.Symbols);
                }
                else
                    graphFRTAnalysis.HideCurve(curveName);
            }

            // Each variable has its own Y axis, which is shown or hidden along with it; the three
            // comparisons are independent and at most one of them matches the sender.
            if (cb == ckbFRTElectSpeed)
            {
                graphFRTAnalysis.YAxisVisible = igobool;
            }
            if (cb == ckbFRTElectPos)
            {
                graphFRTAnalysis.YAxis2Visible = igobool;
            }
            if (cb == ckbFRTFastRaise)
            {
                graphFRTAnalysis.Y2AxisVisible = igobool;
            }
        }

        // Fast Raise Test Methods ------------------------------------------------------------------------------------------------
        private void btnFastRaiseTestStart_Click(object sender, EventArgs e)
        {
            // Starting goes through its checks in order: an unsaved model must be saved, TimeOn
            // must be positive and at least one phase must be ticked. Each failed check returns
            // before anything is sent.
            CustomButton ctrl = sender as CustomButton;
            // A disabled button returns at once, so no dialog or command follows.
            if (!ctrl.Enabled)
                return;

            DialogResult result = DialogResult.None;
            Active = true;
            // Any answer other than No saves the model. A Yes is kept in result, so the second
            // confirmation below is skipped.
            if (tbFRTTest.Status != ModelStatus.Saved)
            {
                result = ConfirmDialog.Ask(ConfirmationType.YesNo, Resources.SaveModelToContinue, tbFRTTest.Title, Resources.SaveAndStart);
                if (result == DialogResult.No)
                    return;

                tbFRTTest.PerformSaveAction();
            }

            int timeOn = ModelManager.Instance.GetIntValue("FastRaiseTest.TimeOn");
            // A zero or negative TimeOn is refused and its button highlighted; the highlight is
            // cleared only once a test has been started.
            if (timeOn <= 0)
            {
                ConfirmDialog.Ask(ConfirmationType.Warning, Resources.NotValidParameters);
                btnFRTTimeOn.Highlight = true;
                return;
            }

            // One flag per phase, with index 0 for phase 1; this same array is passed to
            // BuildValveTestCommand.
            bool[] dch = new bool[] { ckbFastRaiseTestForPh1.Checked, ckbFastRaiseTestForPh2.Checked, ckbFastRaiseTestForPh3.Checked };

            if (!dch[0] && !dch[1] && !dch[2])
            {
                ConfirmDialog.Ask(ConfirmationType.Warning, Resources.NotValidParameters);
                return;
            }

            // Asked only when the save dialog did not already return Yes; the message names the
            // currently selected tab.
            if (result != DialogResult.Yes)
            {
                result = ConfirmDialog.Ask(ConfirmationType.YesNo,
                    string.Format(CultureInfo.InvariantCulture, Resources.StartTestAnaunsment, tabControlTest.SelectedTabPage.Text), Resources.FastRaiseTest);
            }

            if (result == DialogResult.Yes)
            {
                try
                {
                    // The run is recorded in the model's shared TestAnalysis composite, not a new
                    // one, so its StartTime, TestType and command replace those of any earlier
                    // run.
                    fastRaiseTestRunning = ElectrodeSpeedTestModel.TestAnalysis;

                    Random rnd = new Random();
                    // Next(1, short.MaxValue) yields 1 to 32766. The id is therefore always
                    // positive and fits both short and the ushort sent here and in the abort from
                    // the stop button.
                    fastRaiseTestId = (short)rnd.Next(1, short.MaxValue);
                    fastRaiseTestRunning.Properties["StartTime"] = TimeClient.Instance.DateTimeUtcNow;

                    // Any earlier command child is removed first so that only one ValveTestCommand
                    // is present; Remove takes the child object itself, looked up by its key.
                    if (fastRaiseTestRunning.ContainsKey("ValveTestCommand"))
                        fastRaiseTestRunning.Remove(fastRaiseTestRunning["ValveTestCommand"]);

                    fastRaiseTestRunning.Add("ValveTestCommand",
                                           ValveTestCommand.BuildValveTestCommand(ValveTestCommandVerb.Test, dch,
                                               ValveTestType.FASTRAISE, (ushort)fastRaiseTestId));

                    // TestType stores the enum name "FASTRAISE", the text that the load buttons
                    // compare against.
                    fastRaiseTestRunning.Properties["TestType"] = Enum.GetName(typeof(ValveTestType), ValveTestType.FASTRAISE);

                    HmiClient.Instance.ValveTestCommand(fastRaiseTestRunning["ValveTestCommand"] as Composite);

                    // BeginInvoke queues LockControlsFRTInvoke(false) on the UI thread to run
                    // after this handler returns; the stop button calls it with true.
                    this.BeginInvoke(new LockControlsSTHandler(LockControlsFRTInvoke), new Object[] { false });

                }
                catch (Exception ex)
                {
                    // An error is logged at high priority and ends the handler, leaving the TimeOn
                    // highlight unchanged.
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.FastRaiseTest", ex, true, true);
                    return;
                }
                finally
                {
                    // Registrar evento en el log
                    DateTime d = (DateTime)fastRaiseTestRunning.Properties["StartTime"];
                    // The finally block runs even after the catch returns; it reads StartTime back
                    // from the composite and logs it in local time.
                    Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow,
                        "HMI.ElectrodeSpeeedTest.FastRaiseTestStart",
                        "Test started at : " + d.ToLocalTime().ToLongTimeString(), true, false);
                }

                btnFRTTimeOn.Highlight = false;
            }
        }

        private void LoadFastRaiseTest1Data(Composite test)
        {
            // Shows a stored fast raise result as test 1: its name, phase checkboxes, parameter
            // list, per-phase statistics and the units used by the graph, then redraws the graph.
            CustomCheckBox[] ckbs = new CustomCheckBox[] { ckbFRTAnalysisT1Ph1, ckbFRTAnalysisT1Ph2, ckbFRTAnalysisT1Ph3 };
            NumericDisplay[] nds1 = new NumericDisplay[] { lblFRTMaxSpeedT1Ph1, lblFRTMaxSpeedT1Ph2, lblFRTMaxSpeedT1Ph3 };
            NumericDisplay[] nds2 = new NumericDisplay[] { lblFRTSSSpeedT1Ph1, lblFRTSSSpeedT1Ph2, lblFRTSSSpeedT1Ph3 };
            StringDisplay[] nds3 = new StringDisplay[] { lblFRTTimeCycleT1Ph1, lblFRTTimeCycleT1Ph2, lblFRTTimeCycleT1Ph3 };
            StringDisplay[] nds4 = new StringDisplay[] { lblFRTTimeMaxSpeedT1Ph1, lblFRTTimeMaxSpeedT1Ph2, lblFRTTimeMaxSpeedT1Ph3 };
            StringDisplay[] nds5 = new StringDisplay[] { lblFRTTimeSST1Ph1, lblFRTTimeSST1Ph2, lblFRTTimeSST1Ph3 };
            
            // The set is stored before anything is checked, so even an invalid or incomplete set
            // becomes the one that the test 1 save button writes.
            fastRaiseTestAnalysis_1 = test;
            // IsValid is unboxed outside the try, so a missing or non-bool value throws to the
            // caller instead of being logged here.
            bool isValid = (bool)fastRaiseTestAnalysis_1.Properties["IsValid"];

            try
            {
                // The busy indicator is hidden again in finally, and that also happens on the
                // early returns below.
                _workingCtrl.Show();
                _workingCtrl.BringToFront();

                // An invalid set blanks test 1: the name labels take the fallback label's text,
                // the phases are disabled and unchecked, values are zero, times read "00:00:00",
                // the list is emptied and the graph is cleared.
                if (!isValid)
                {
                    lblFRTAnalysisLogDataT1Name.Text = lblFRTNameT1.Text = lblFRTAnalysisLogDataT1Fake.Text;
                    foreach (CustomCheckBox ctrl in ckbs)
                        ctrl.Enabled = ctrl.Checked = false;

                    for (int i = 0; i < nds1.Length; i++)
                    {
                        nds1[i].Value = 0.0d;
                        nds2[i].Value = 0.0d;
                        nds3[i].Value = TimeSpan.Zero.ToString();
                        nds4[i].Value = TimeSpan.Zero.ToString();
                        nds5[i].Value = TimeSpan.Zero.ToString();
                    }
                    lstFRTParamsT1.Items.Clear();
                    ClearFRTAnalysisGraph();
                }
                else
                {
                    lblFRTAnalysisLogDataT1Name.Text = lblFRTNameT1.Text = fastRaiseTestAnalysis_1.Properties["TestName"] as string;

                    Composite valveTestCommand = fastRaiseTestAnalysis_1["ValveTestCommand"] as Composite;
                    string Command = valveTestCommand.Properties["Command"] as string;
                    // With no command text the test is reported as timed out; the return skips the
                    // graph update but still runs finally.
                    if (string.IsNullOrEmpty(Command))
                    {
                        MessagePopup.Show(Resources.TestTimeout);
                        return;
                    }

                    // Splits into at most three words, and the second word holds the phase digits.
                    // If it is "13", phases 1 and 3 are enabled and checked and phase 2 is
                    // disabled.
                    string[] strx = Command.Split(new char[] { ' ' }, 3);

                    for (int i = 0; i < strx.Length; i++)
                    {
                        int x = i + 1;
                        ckbs[i].Enabled = ckbs[i].Checked = strx[1].Contains(x.ToString());
                    }

                    Composite Configuration = fastRaiseTestAnalysis_1["Configuration"] as Composite;
                    if (Configuration == null)
                    {
                        MessagePopup.Show(Resources.TestTimeout);
                        return;
                    }

                    // Matching is by substring, so any key that contains one of these words, such
                    // as "TestName", is also left out.
                    string[] keysToAvoid = new string[] { "Name", "Status", "ModelVersion", "TimeStamp" };
                    lstFRTParamsT1.Items.Clear();
                    foreach (DictionaryEntry entry in Configuration.Properties)
                    {
                        bool avoid = false;
                        foreach (string st in keysToAvoid)
                            if (entry.Key.ToString().Contains(st))
                            {
                                avoid = true;
                                break;
                            }

                        // Each remaining entry is listed as "Key = Value" in the order the
                        // properties enumerate.
                        if (!avoid)
                            lstFRTParamsT1.Items.Add(entry.Key.ToString() + " = " + entry.Value.ToString());
                    }

                    if (fastRaiseTestAnalysis_1.ContainsKey("DataPackages"))
                    {
                        // An exception here silently stops the phase loop; the displays not yet
                        // reached keep their earlier values and the load carries on.
                        try
                        {
                            // Statistics are read per phase under DataPackages.EventLog.Statistics
                            // with the phase number appended, for example MaxElectrodeSpeedPh2
                            // when i = 1. The key names are used exactly as written.
                            for (int i = 0; i < nds1.Length; i++)
                            {
                                int ph = i + 1;

                                double tmp = 0.0d;
                                long t = 0L;
                                TimeSpan ts = TimeSpan.Zero;

                                string key = string.Empty;

                                // Max Electrode Speed in Phase
                                key = "MaxElectrodeSpeedPh" + ph;
                                tmp = (double)KernelMessageUtils.GetValue(fastRaiseTestAnalysis_1, "DataPackages.EventLog.Statistics." + key);
                                // double.MaxValue marks a missing speed and is shown as NaN.
                                nds1[i].Value = (tmp == double.MaxValue) ? double.NaN : tmp;

                                // Stady State Speed
                                key = "StadyStateSpeedPh" + ph;
                                tmp = (double)KernelMessageUtils.GetValue(fastRaiseTestAnalysis_1, "DataPackages.EventLog.Statistics." + key);
                                nds2[i].Value = (tmp == double.MaxValue) ? double.NaN : tmp;

                                // Max Electrode Speed Time
                                key = "MaxElectrodeSpeed2TimePh" + ph;
                                // This value goes to the cycle time display, nds3.
                                t = (long)KernelMessageUtils.GetValue(fastRaiseTestAnalysis_1, "DataPackages.EventLog.Statistics." + key);
                                // The value is in ticks: 834560000 ticks is 83.456 s, or
                                // "00:01:23.4560000", and Substring(3) drops the hours to give
                                // "01:23.4560000". A zero value shows as "--:--:--".
                                ts = new TimeSpan(t);
                                nds3[i].Value = (ts == TimeSpan.Zero) ? "--:--:--" : ts.ToString().Substring(3);

                                // Max Electrode Speed Time
                                key = "MaxElectrodeSpeedTimePh" + ph;
                                t = (long)KernelMessageUtils.GetValue(fastRaiseTestAnalysis_1, "DataPackages.EventLog.Statistics." + key);
                                ts = new TimeSpan(t);
                                nds4[i].Value = (ts == TimeSpan.Zero) ? "--:--:--" : ts.ToString().Substring(3);

                                // Stady State Elec.Speed Time
                                key = "StadyDateSpeedTimePh" + ph;
                                t = (long)KernelMessageUtils.GetValue(fastRaiseTestAnalysis_1, "DataPackages.EventLog.Statistics." + key);
                                ts = new TimeSpan(t);
                                nds5[i].Value = (ts == TimeSpan.Zero) ? "--:--:--" : ts.ToString().Substring(3);
                            }
                        }
                        catch
                        {
                        }
                    }

                    // Units are cleared first so that a set without unit properties does not keep
                    // those of a previous set. Only test 1 sets them; loading test 2 leaves them
                    // as they are.
                    frtPositionUnits = string.Empty;
                    frtSpeedUnits = string.Empty;

                    if (fastRaiseTestAnalysis_1.Properties.ContainsKey("ElectrodePositionUnits"))
                    {
                        // Units are stored as short enum values and turned into short unit names
                        // for the graph.
                        short electrodePosUnits = (short)fastRaiseTestAnalysis_1.Properties["ElectrodePositionUnits"];
                        frtPositionUnits = ScreenManager.GetShortNamePositionUnit((LengthUnits)electrodePosUnits);
                    }
                    if (fastRaiseTestAnalysis_1.Properties.ContainsKey("ElectrodeSpeedUnits"))
                    {
                        short electrodeSpeedUnits = (short)fastRaiseTestAnalysis_1.Properties["ElectrodeSpeedUnits"];
                        frtSpeedUnits = ScreenManager.GetShortNameSpeedUnit((SpeedUnits)electrodeSpeedUnits);
                    }
                }

                // Reached for both valid and invalid sets, but not after the early returns.
                UpdateFRTAnalysisGraph(false);
            }
            catch (Exception ax)
            {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.FastRaise.LoadFastRaiseTest1Data", ax, true, true);
            }
            finally
            {
                _workingCtrl.Hide();
                // Invalidate(true) repaints the screen together with its child controls.
                this.Invalidate(true);
            }
        }

        private void LoadFastRaiseTest2Data()
        {
            // Works like LoadFastRaiseTest1Data but for test 2. It reads the set its caller has
            // already stored in fastRaiseTestAnalysis_2 and leaves the graph units unchanged.
            CustomCheckBox[] ckbs = new CustomCheckBox[] { ckbFRTAnalysisT2Ph1, ckbFRTAnalysisT2Ph2, ckbFRTAnalysisT2Ph3 };
            NumericDisplay[] nds1 = new NumericDisplay[] { lblFRTMaxSpeedT2Ph1, lblFRTMaxSpeedT2Ph2, lblFRTMaxSpeedT2Ph3 };
            NumericDisplay[] nds2 = new NumericDisplay[] { lblFRTSSSpeedT2Ph1, lblFRTSSSpeedT2Ph2, lblFRTSSSpeedT2Ph3 };
            StringDisplay[] nds3 = new StringDisplay[] { lblFRTTimeCycleT2Ph1, lblFRTTimeCycleT2Ph2, lblFRTTimeCycleT2Ph3 };
            StringDisplay[] nds4 = new StringDisplay[] { lblFRTTimeMaxSpeedT2Ph1, lblFRTTimeMaxSpeedT2Ph2, lblFRTTimeMaxSpeedT2Ph3 };
            StringDisplay[] nds5 = new StringDisplay[] { lblFRTTimeSST2Ph1, lblFRTTimeSST2Ph2, lblFRTTimeSST2Ph3 };

            // Unboxed outside the try, so a missing or non-bool IsValid throws to the caller.
            bool isValid = (bool)fastRaiseTestAnalysis_2.Properties["IsValid"];
            
            try
            {
                _workingCtrl.Show();
                _workingCtrl.BringToFront();

                if (!isValid)
                {
                    lblFRTAnalysisLogDataT2Name.Text = lblFRTNameT2.Text = lblFRTAnalysisLogDataT2Fake.Text;
                    foreach (CustomCheckBox ctrl in ckbs)
                        ctrl.Enabled = ctrl.Checked = false;

                    for (int i = 0; i < nds1.Length; i++)
                    {
                        nds1[i].Value = 0.0d;
                        nds2[i].Value = 0.0d;
                        nds3[i].Value = TimeSpan.Zero.ToString();
                        nds4[i].Value = TimeSpan.Zero.ToString();
                        nds5[i].Value = TimeSpan.Zero.ToString();
                    }
                    lstFRTParamsT2.Items.Clear();
                    ClearFRTAnalysisGraph();
                }
                else
                {
                    lblFRTAnalysisLogDataT2Name.Text = lblFRTNameT2.Text = fastRaiseTestAnalysis_2.Properties["TestName"] as string;

                    Composite valveTestCommand = fastRaiseTestAnalysis_2["ValveTestCommand"] as Composite;
                    string Command = valveTestCommand.Properties["Command"] as string;
                    if (string.IsNullOrEmpty(Command))
                    {
                        MessagePopup.Show(Resources.TestTimeout);
                        return;
                    }

                    // Same parsing as for test 1: the phase digits in the second word set the test
                    // 2 phase checkboxes.
                    string[] strx = Command.Split(new char[] { ' ' }, 3);

                    for (int i = 0; i < strx.Length; i++)
                    {
                        int x = i + 1;
                        ckbs[i].Enabled = ckbs[i].Checked = strx[1].Contains(x.ToString());
                    }

                    Composite Configuration = fastRaiseTestAnalysis_2["Configuration"] as Composite;
                    if (Configuration == null)
                    {
                        MessagePopup.Show(Resources.TestTimeout);
                        return;
                    }

                    string[] keysToAvoid = new string[] { "Name", "Status", "ModelVersion", "TimeStamp" };
                    lstFRTParamsT2.Items.Clear();
                    foreach (DictionaryEntry entry in Configuration.Properties)
                    {
                        bool avoid = false;
                        foreach (string st in keysToAvoid)
                            if (entry.Key.ToString().Contains(st))
                            {
                                avoid = true;
                                break;
                            }

                        if (!avoid)
                            lstFRTParamsT2.Items.Add(entry.Key.ToString() + " = " + entry.Value.ToString());
                    }

                    // Same statistics keys and display rules as test 1; an exception stops the
                    // loop and leaves the remaining phases unchanged.
                    if (fastRaiseTestAnalysis_2.ContainsKey("DataPackages"))
                    {
                        try
                        {
                            for (int i = 0; i < nds1.Length; i++)
                            {
                                int ph = i + 1;

                                double tmp = 0.0d;
                                long t = 0L;
                                TimeSpan ts = TimeSpan.Zero;
                                string key = string.Empty;

                                // Max Electrode Speed in Phase
                                key = "MaxElectrodeSpeedPh" + ph;
                                tmp = (double)KernelMessageUtils.GetValue(fastRaiseTestAnalysis_2, "DataPackages.EventLog.Statistics." + key);
                                nds1[i].Value = (tmp == double.MaxValue) ? double.NaN : tmp;

                                // Stady State Speed
                                key = "StadyStateSpeedPh" + ph;
                                tmp = (double)KernelMessageUtils.GetValue(fastRaiseTestAnalysis_2, "DataPackages.EventLog.Statistics." + key);
                                nds2[i].Value = (tmp == double.MaxValue) ? double.NaN : tmp;

                                // Max Electrode Speed Time
                                key = "MaxElectrodeSpeed2TimePh" + ph;
                                t = (long)KernelMessageUtils.GetValue(fastRaiseTestAnalysis_2, "DataPackages.EventLog.Statistics." + key);
                                ts = new TimeSpan(t);
                                nds3[i].Value = (ts == TimeSpan.Zero) ? "--:--:--" : ts.ToString().Substring(3);

                                // Max Electrode Speed Time
                                key = "MaxElectrodeSpeedTimePh" + ph;
                                t = (long)KernelMessageUtils.GetValue(fastRaiseTestAnalysis_2, "DataPackages.EventLog.Statistics." + key);
                                ts = new TimeSpan(t);
                                nds4[i].Value = (ts == TimeSpan.Zero) ? "--:--:--" : ts.ToString().Substring(3);

                                // Stady State Elec.Speed Time
                                key = "StadyDateSpeedTimePh" + ph;
                                t = (long)KernelMessageUtils.GetValue(fastRaiseTestAnalysis_2, "DataPackages.EventLog.Statistics." + key);
                                ts = new TimeSpan(t);
                                nds5[i].Value = (ts == TimeSpan.Zero) ? "--:--:--" : ts.ToString().Substring(3);
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                UpdateFRTAnalysisGraph(false);
            }
            catch (Exception ax)
            {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.FastRaise.LoadFastRaiseTest2Data", ax, true, true);
            }
            finally
            {
                _workingCtrl.Hide();
                this.Invalidate(true);
            }
        }

        private void btnFastRaiseTestStop_Click(object sender, EventArgs e)
        {
            // Sends an abort carrying the id chosen at the last start. It then calls
            // LockControlsFRTInvoke(true) directly, since a click handler already runs on the UI
            // thread.
            try
            {
                ValveTestCommand.SendAbort(ValveTestType.FASTRAISE, (ushort)fastRaiseTestId);
                LockControlsFRTInvoke(true);
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.FastRaiseTestStop", ex, true, true);
            }
        }

        private void btnFRTLoadT1_Click(object sender, EventArgs e)
        {
            // Lets the user pick a stored fast raise set; null means nothing was chosen, and
            // nothing changes.
            Composite test = LoadTestAnalysis.SelectSet(ValveTestType.FASTRAISE);
            if (test != null)
            {
                // A missing or different TestType only shows a message; the set is loaded either
                // way.
                if (test.Properties.ContainsKey("TestType"))
                {
                    if ((string)test.Properties["TestType"] == "FASTRAISE") { }
                    else
                        ConfirmDialog.Ask(ConfirmationType.Ok, Messages.SelectedTest_FRaise_Error, Title);
                }
                else
                    ConfirmDialog.Ask(ConfirmationType.Ok, Messages.SelectedTest_Properties_Error, Title);

                // Loading clears frtForceReplace, the flag that btnFRTSaveAsT1_Click passes to
                // SaveTestAnalysis.Ask.
                frtForceReplace = false;
                LoadFastRaiseTest1Data(test);
            }
        }

        private void btnFRTLoadT2_Click(object sender, EventArgs e)
        {
            Composite test = LoadTestAnalysis.SelectSet(ValveTestType.FASTRAISE);
            if (test != null)
            {
                if (test.Properties.ContainsKey("TestType"))
                {
                    if ((string)test.Properties["TestType"] == "FASTRAISE") { }
                    else
                        ConfirmDialog.Ask(ConfirmationType.Ok, Messages.SelectedTest_FRaise_Error, Title);
                }
                else
                    ConfirmDialog.Ask(ConfirmationType.Ok, Messages.SelectedTest_Properties_Error, Title);

                // The set is stored and all three test 2 graph phase checkboxes are ticked before
                // the load runs.
                fastRaiseTestAnalysis_2 = test;
                ckbFRT_T2_Ph1.Checked = true;
                ckbFRT_T2_Ph2.Checked = true;
                ckbFRT_T2_Ph3.Checked = true;

                LoadFastRaiseTest2Data();
            }
        }

        private void btnFRTSaveAsT1_Click(object sender, EventArgs e)
        {
            // A null or empty name means nothing was saved, and nothing changes; otherwise the
            // name goes into TestName and both test 1 labels.
            string name = SaveTestAnalysis.Ask(ValveTestType.FASTRAISE, fastRaiseTestAnalysis_1, frtForceReplace);
            if (!string.IsNullOrEmpty(name))
            {
                fastRaiseTestAnalysis_1.Properties["TestName"] = name;
                lblFRTAnalysisLogDataT1Name.Text = lblFRTNameT1.Text = name;
            }
        }

        private void btnFRTSaveAsT2_Click(object sender, EventArgs e)
        {
            // Test 2 always passes false where test 1 passes frtForceReplace.
            string name = SaveTestAnalysis.Ask(ValveTestType.FASTRAISE, fastRaiseTestAnalysis_2, false);
            if (!string.IsNullOrEmpty(name))
            {
                fastRaiseTestAnalysis_2.Properties["TestName"] = name;
                lblFRTAnalysisLogDataT2Name.Text = lblFRTNameT2.Text = name;
            }
        }
        #endregion
    }
}
