/*
 * Runs the electrode speed test part of the screen. It sets up the real-time, analysis and
 * valve-response graphs, and it reacts to the started, succeeded and aborted LED signals of the
 * test whose command identifier equals speedTestId. When a run succeeds, the handler copies
 * speedTestRunning and fills in the status, name, configuration, pencil settings and units. It
 * then sends an abort for the sine command and hands the record to _workerSpeedTest, which
 * collects and trims data packages on a background thread. The completion handler saves the record
 * through WebClient and keeps it in picSTStatus.Tag. InitSpeedTestTab must run before the analysis
 * checkbox handlers, which read the axis names it stores in speedTestYAxisNames.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;

using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;
using SelviVex.Hmi.Screens;
using SelviVex.Model;
using SelviVex.LogPackage;
using System.ComponentModel;
using System.Windows.Forms;

using ZedGraph;
#endregion

namespace SelviVex.Hmi.Screens
{
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {

        /// <summary>
        /// Configures the three graphs and the permissives panel of the speed test; the analysis
        /// handlers below depend on the speedTestYAxisNames entries added here.
        /// </summary>
        void InitSpeedTestTab()
        {
            #region Speed Test RealTime

            // Each of the three measured quantities gets its own axis, labelled with the text of
            // its legend label, so the ShowCurve calls below can pick an axis by that same name.
            graphSpeedTestRT.YAxisName = lblSTElectrodeSpeed.Text;
            graphSpeedTestRT.YAxis2Name = lblSTElectrodePosition.Text;
            graphSpeedTestRT.Y2AxisName = lblSTRegulatorOut.Text;
            graphSpeedTestRT.CustomMenuButton1 = SelviVex.Hmi.Properties.Resources.Scaling;
            // Tick labels follow the current culture's long time pattern, so the X axis reads as
            // clock time.
            graphSpeedTestRT.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

            // Fixed scales taken from the variables' configured limits keep the axes steady while
            // live data arrives, instead of rescaling with every sample.
            graphSpeedTestRT.YAxisScaleAuto = false;
            graphSpeedTestRT.YAxisScaleMax = VarsManager.Instance["ElectrodeSpeed"].MaxLimit;
            graphSpeedTestRT.YAxisScaleMin = VarsManager.Instance["ElectrodeSpeed"].MinLimit;

            graphSpeedTestRT.YAxis2ScaleAuto = false;
            graphSpeedTestRT.YAxis2ScaleMax = VarsManager.Instance["ElectrodePosition"].MaxLimit;
            graphSpeedTestRT.YAxis2ScaleMin = VarsManager.Instance["ElectrodePosition"].MinLimit;

            graphSpeedTestRT.Y2AxisScaleAuto = false;
            graphSpeedTestRT.Y2AxisScaleMax = VarsManager.Instance["RegulatorOut"].MaxLimit;
            graphSpeedTestRT.Y2AxisScaleMin = VarsManager.Instance["RegulatorOut"].MinLimit;

            // The "Timestamps" series is the X reference, so every other curve on this graph is
            // plotted against it.
            Util.AddSeriesToGraph(graphSpeedTestRT, "Timestamps");
            graphSpeedTestRT.SetXAxisSerieRef("Timestamps");

            // Each checkbox's Tag is the series key it highlights; the Tag must be a string or the
            // cast throws.
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTElectrodeSpeed1, (string)ckbSTElectrodeSpeed1.Tag);
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTElectrodeSpeed2, (string)ckbSTElectrodeSpeed2.Tag);
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTElectrodeSpeed3, (string)ckbSTElectrodeSpeed3.Tag);
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTElectrodePos1, (string)ckbSTElectrodePos1.Tag);
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTElectrodePos2, (string)ckbSTElectrodePos2.Tag);
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTElectrodePos3, (string)ckbSTElectrodePos3.Tag);
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTRegOut1, (string)ckbSTRegOut1.Tag);
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTRegOut2, (string)ckbSTRegOut2.Tag);
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTRegOut3, (string)ckbSTRegOut3.Tag);

            // Root path under which the edit toolbar works on the test parameters.
            tbSpeedTest.BasePath = "Edit.ElectrodeSpeedTest";

            #region Tab Speed Test Analysis
            graphSpeedTestAnalysis.YAxisName = lblSTElectrodeSpeed.Text;
            graphSpeedTestAnalysis.YAxis2Name = lblSTElectrodePosition.Text;
            graphSpeedTestAnalysis.Y2AxisName = lblSTRegulatorOut.Text;

            graphSpeedTestAnalysis.CustomMenuButton1 = Hmi.Properties.Resources.Scaling;
            graphSpeedTestAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            graphSpeedTestAnalysis.YAxisScaleAuto = false;
            graphSpeedTestAnalysis.YAxisScaleMax = VarsManager.Instance["ElectrodeSpeed"].MaxLimit;
            graphSpeedTestAnalysis.YAxisScaleMin = VarsManager.Instance["ElectrodeSpeed"].MinLimit;
            graphSpeedTestAnalysis.YAxis2ScaleAuto = false;
            graphSpeedTestAnalysis.YAxis2ScaleMax = VarsManager.Instance["ElectrodePosition"].MaxLimit;
            graphSpeedTestAnalysis.YAxis2ScaleMin = VarsManager.Instance["ElectrodePosition"].MinLimit;


            graphSpeedTestAnalysis.Y2AxisScaleAuto = false;
            graphSpeedTestAnalysis.Y2AxisScaleMax = VarsManager.Instance["RegulatorOut"].MaxLimit;
            graphSpeedTestAnalysis.Y2AxisScaleMin = VarsManager.Instance["RegulatorOut"].MinLimit;
            // The analysis graph does not follow new points to the right and scales X by itself
            // over the loaded time range.
            graphSpeedTestAnalysis.RightAutoScroll = false;
            
            graphSpeedTestAnalysis.XAxisScaleAuto = true;
            graphSpeedTestAnalysis.CurvesRendering = SelviVex.Widgets.Data.CurvesRendering.Line;
            graphSpeedTestAnalysis.XAxisType = SelviVex.Widgets.Data.AxisType.Date;
            graphSpeedTestAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            
            // Both slots start from the same TestAnalysis value of the model.
            speedTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;
            speedTestAnalysis_2 = ElectrodeSpeedTestModel.TestAnalysis;

            // Maps each variable checkbox Tag to its axis name. The entries are added in the order
            // speed, position, regulator output. That is the row order of colors used by the T1
            // and T2 handlers, and ckbST_Variable_Click finds its row by walking these keys in
            // that order.
            this.speedTestYAxisNames.Add((string)ckbSTElectSpeed.Tag, graphSpeedTestAnalysis.YAxisName);
            this.speedTestYAxisNames.Add((string)ckbSTElectPos.Tag, graphSpeedTestAnalysis.YAxis2Name);
            this.speedTestYAxisNames.Add((string)ckbSTRegOut.Tag, graphSpeedTestAnalysis.Y2AxisName);
          
            #endregion

            #region Tab Valve Test Results
            // The valve-response graph scales both axes by itself and has no scroll bars, and a
            // click raises an event instead of zooming.
            graphSTValveResp.XAxisScaleAuto = true;
            graphSTValveResp.YAxisScaleAuto = true;
            graphSTValveResp.InnerZedGraph.IsShowHScrollBar = false;
            graphSTValveResp.InnerZedGraph.IsShowVScrollBar = false;
            graphSTValveResp.CurvesRendering = SelviVex.Widgets.Data.CurvesRendering.Line;
            graphSTValveResp.ClickAction = ZedGraph.ClickAction.ExecuteEvent;
            graphSTValveResp.ClickZoom = false;
            #endregion

            // The permissives panel checks the offline permissives under the "ElectrodeSpeedTest"
            // path.
            pnlSTPermissives.InvertPosition = this._InvertPosition;
            pnlSTPermissives.TestPath = "ElectrodeSpeedTest";
            pnlSTPermissives.PermissiveType = TestPermisiveType.OffLine;
            #endregion
        }

        /// <summary>
        /// Any edit of a test parameter marks the screen active and tells the toolbar the model has
        /// unsaved changes.
        /// </summary>
        void DataInput_ValueChangedUI(object sender, EventArgs e)
        {
            this.Active = true;
            tbSpeedTest.ModelModified();            
        }

        /// <summary>
        /// Passing false locks the test parameters while a test runs, and passing true unlocks
        /// them; the handlers here call it through BeginInvoke so it runs on the UI thread.
        /// </summary>
        public void LockControlsSTInvoke(bool value)
        {

            btnSpeedTestFreq.Enabled = btnSpeedTestAmpl.Enabled = btnSpeedTestCycles.Enabled =
                btnSpeedTestMaxPos.Enabled = btnSpeedTestMinPos.Enabled = btnSpeedTestMaxTime.Enabled =
                ckbSpeedTestForPh1.Enabled = ckbSpeedTestForPh2.Enabled = ckbSpeedTestForPh3.Enabled =
                tbSpeedTest.Enabled = value;

            // The start buttons of the tests share the same place and size.
            if (value)
            {
                //Bring buttons to the front
                btnSpeedTestStart.BringToFront();
                // Each BringToFront puts its button on top, so after this sequence btnFRTStart
                // lies topmost of the four.
                this.btnGainTestStart.BringToFront();
                this.btnValveTestStart.BringToFront();
                this.btnFRTStart.BringToFront();
            }
            else
            {
                //Bring buttons to the back
                btnSpeedTestStart.SendToBack();
                // Each SendToBack puts its button at the bottom, so afterwards the order from the
                // top is speed, gain, valve, FRT, all below the other controls.
                this.btnGainTestStart.SendToBack();
                this.btnValveTestStart.SendToBack();
                this.btnFRTStart.SendToBack();
            }
        }

        /// <summary>
        /// Acts only when the started LED turns on, and only when the command identifier in the
        /// model names this speed test.
        /// </summary>
        private void dhSTIdStarted_ValueChanged(object sender, EventArgs e)
        {
            DataLed led = sender as DataLed;

            if (led.Value)
            {
                ushort commandIdentifier = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");
                if (commandIdentifier == speedTestId)
                {
                    // Adds the in-progress text to the screen path and shows the running icon; it
                    // is marshalled to the UI thread when the LED event arrives on another thread.
                    MethodInvoker method = delegate
                    {
                        Path = Path + " " + Properties.Resources.InProgress;
                        UpdateStatusIcon(picSTStatus, Properties.Resources.ImgTestRunning);
                    };
                    if (InvokeRequired)
                        BeginInvoke(method);
                    else
                        method();

                    // Locks the parameter controls while the test runs.
                    BeginInvoke(new LockControlsSTHandler(LockControlsSTInvoke), new object[] { false });
                }
            }

        }


        /// <summary>
        /// Runs when the succeeded LED turns on and decides whether every phase chosen for the test
        /// has reported; if so, it builds and autosaves the test record.
        /// </summary>
        private void dhSTIdSucceeded_ValueChanged(object sender, EventArgs e)
        {
             DataLed led = sender as DataLed;
             if (led.Value)
             {
                 bool forPhase = false;
                 bool missingPhase = false;
                 string phaseTest = string.Empty;

                 // Outcome flags across all phases: index 0 means any succeeded, 1 any failed and
                 // 2 any aborted.
                 bool[] result = {ledSTIdSucceededPh1.Value ||ledSTIdSucceededPh2.Value ||ledSTIdSucceededPh3.Value,
                                ledSTIdFailedPh1.Value || ledSTIdFailedPh2.Value || ledSTIdFailedPh3.Value,
                                ledSTIdAbortedPh1.Value ||ledSTIdAbortedPh2.Value || ledSTIdAbortedPh3.Value};

                 // Per-phase flag that is true when that phase reported any outcome.
                 bool[] performingTest = { (ledSTIdSucceededPh1.Value || ledSTIdFailedPh1.Value || ledSTIdAbortedPh1.Value),
                                         (ledSTIdSucceededPh2.Value || ledSTIdFailedPh2.Value || ledSTIdAbortedPh2.Value),
                                        ledSTIdSucceededPh3.Value || ledSTIdFailedPh3.Value || ledSTIdAbortedPh3.Value};

                 CustomCheckBox[] forPhaseChecks = { ckbSpeedTestForPh1, ckbSpeedTestForPh2, ckbSpeedTestForPh3 };
                 // forPhase is true if a checked phase reported an outcome. missingPhase is true
                 // if any checked phase reported none.
                 for (int i = 0; i < forPhaseChecks.Length; i++)
                 {
                     // Only ticked phases count. Example: phases 1 and 3 are ticked, and phase 1
                     // has reported while phase 3 has not. Then forPhase and missingPhase are both
                     // true, and no record is built yet.
                     if (forPhaseChecks[i].Checked)
                     {
                         phaseTest += (i != 0 ? ", " : " ") + forPhaseChecks[i].Text;

                         if (performingTest[i])
                         {
                             forPhase = true;
                         }
                         else
                         {
                             missingPhase = true;
                         }
                     }
                 }

                 // Later checks override earlier ones, so aborted wins over failed and failed wins
                 // over succeeded. With phase 1 succeeded and phase 2 failed, the status is
                 // Failed. If no flag is set, status stays at the zero value.
                 ElectrodeTestFinishedStatus status = 0;
                   
                 if (result[0]) status = ElectrodeTestFinishedStatus.Succeeded;
                 if (result[1]) status = ElectrodeTestFinishedStatus.Failed;
                 if (result[2]) status = ElectrodeTestFinishedStatus.Aborted;
                 string testResult = GetTestStatusString(status);
                  
                 // The record is built only when at least one ticked phase reported and none is
                 // missing; with no phase ticked, nothing happens.
                 if (forPhase && !missingPhase)
                 {
                     ushort commandIdentifier = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");
                     if (commandIdentifier == speedTestId)
                     {
                         // A busy worker means a record is already being collected, so a repeated
                         // signal is ignored rather than starting the worker again.
                         if (this._workerSpeedTest.IsBusy) return;

                         Composite test = speedTestRunning.Copy() as Composite;

                         try
                         {
                             // Unlocks the parameters and sets the ready icon only when the result
                             // text equals the succeeded text, otherwise the failure icon.
                             BeginInvoke(new LockControlsSTHandler(LockControlsSTInvoke), new object[] { true});

                             BeginInvoke(new MethodInvoker(delegate { UpdateStatusIcon(picSTStatus, testResult == Properties.Resources.TestSucceeded ? Properties.Resources.ImgTestReady : Properties.Resources.ImgTestFailured); }));  
                             
                             // Blocks the calling thread for one second before the record is
                             // filled in.
                             Thread.Sleep(1000);

                             test.Properties["IsValid"] = true;
                             test.Properties["Status"] = (int)status;
                             // The name is built with the invariant culture from the test name
                             // resource, the command identifier and the result text; for
                             // identifier 7 it reads "[AutoSaved]_<test name>_7_<result>".
                             test.Properties["TestName"] = String.Format(CultureInfo.InvariantCulture, "[AutoSaved]_{0}_{1}_{2}",
                                                      Properties.Resources.ElectrodeSpeedTest,
                                                      commandIdentifier,
                                                      testResult
                                                      );
                             test.Properties["EndTime"] = TimeClient.Instance.DateTimeUtcNow;
                             
                             // A missing ElectrodeSpeedTest model throws here; the exception is
                             // caught below and logged, and no record is saved.
                             Composite model = ModelManager.Instance.GetValue("ElectrodeSpeedTest") as Composite;
                             if (model == null)
                                 throw new Exception("Test Analysis error. ElectrodeSpeedTest does not exist in ModelManager.");

                             // Any earlier Configuration entry is removed first so the record
                             // carries just the current model.
                             if (test.ContainsKey("Configuration"))
                                 test.Remove(test["Configuration"]);
                             test.Add("Configuration", model);

                             //Adding PencilConfiguration to device record
                             PencilConfig pencilConfigSpeed = new PencilConfig("ElectrodeSpeed");
                             PencilConfig pencilConfigPosition = new PencilConfig("ElectrodePosition");
                             PencilConfig pencilConfigRegulator = new PencilConfig("RegulatorOut");
                             // The three pencil settings are written back to back into the
                             // PencilsConfig binary, with no separator between them.
                             string[] pencilsConfig = { pencilConfigSpeed.ToString(), pencilConfigPosition.ToString(), pencilConfigRegulator.ToString() };
                             Binary binary = test["PencilsConfig"] as Binary;
                              
                             MemoryStream memoryStream = new MemoryStream();

                             // The writer must be disposed before ToArray so its buffered text is
                             // flushed into the stream; MemoryStream.ToArray still works after the
                             // stream is closed.
                             using (StreamWriter stmw = new StreamWriter(memoryStream))
                             {
                                 foreach (string w in pencilsConfig)
                                 {
                                     stmw.Write(w);
                                 }
                             }
                             binary.Memory = memoryStream.ToArray();


                             // Stores the unit and decimal settings of position and speed
                             // alongside the data.
                             short varType = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodePositionUnits");
                             short varCont = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodeSpeedUnits");
                             test.Properties.Add("ElectrodePositionUnits", varType);
                             test.Properties.Add("ElectrodeSpeedUnits", varCont);
                             
                             short varDecimalsType = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodePositionDecimals");
                             short varDecimalsCont = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodeSpeedDecimals");
                             test.Properties.Add("ElectrodePositionDecimals", varDecimalsType);
                             test.Properties.Add("ElectrodeSpeedDecimals", varDecimalsCont);

                             // Sends an abort for the sine command of this test id once the
                             // outcome has been recorded.
                             ValveTestCommand.SendAbort(ValveTestType.SINE, (ushort)speedTestId);
                             // The record is collected and saved only with a web server
                             // connection; otherwise the failure is logged and shown to the user,
                             // and the record is not passed on.
                             if (WebClient.Instance.Connected)
                             {
                                 _workerSpeedTest.RunWorkerAsync(test);  
                             }
                             else
                             {
                                 Logger.Instance.Publish(Priority.Critical, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTest",
                                                         "No WebServer connection.");
                                 MessageBox.Show(Properties.Resources.WebServerConnectionError);
                             }
                         }
                         catch (Exception es)
                         {
                             // Any failure while building the record is logged and ends the
                             // handler without starting the worker.
                             Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest", es, true, true);
                         }
                         finally
                         {
                             // Logs the end time converted to local time.
                             DateTime endT = (DateTime)test.Properties["EndTime"];
                             Logger.Instance.Publish(Priority.Information, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTestFinished",
                                 "Test ends " + testResult + " at : " + endT.ToLocalTime().ToLongTimeString(), true, false);
                         }
                     }
                 }
             }
        }

        /// <summary>
        /// Runs after the background collection. On error it logs and shows the failure icon.
        /// Otherwise it saves the record through WebClient when connected and keeps it in
        /// picSTStatus.Tag.
        /// </summary>
        private void STCollectDataPackages_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Logger.Instance.Publish(Priority.Critical, TimeClient.Instance.DateTimeUtcNow,
                    "HMI.ElectrodeSpeeedTest.SpeedTestStart", "Auto Save", e.Error);
                MethodInvoker errorMethod = delegate
                {
                    UpdateStatusIcon(picSTStatus, Properties.Resources.ImgTestFailured);
                };
                if (InvokeRequired)
                    BeginInvoke(errorMethod);
                else
                    errorMethod();
                return;
            }
            
                Composite test = (Composite)e.Result;
                string testName = (string)test.Properties["TestName"];

            if (WebClient.Instance.Connected)
            {
                try
                {
                    // A failed save is logged, but the record is still kept and the exclamation
                    // icon is shown.
                    WebClient.Instance.SaveTestAnalysis(testName, test);
                }
                catch (Exception ex)
                {
                    Logger.Instance.Publish(Priority.Critical, TimeClient.Instance.DateTimeUtcNow,
                        "HMI.ElectrodeSpeeedTest.SpeedTestStart", "Auto Save", ex);
                }
            }

            MethodInvoker method = delegate
            {
                // The status picture holds the last finished record.
                picSTStatus.Tag = test;
                UpdateStatusIcon(picSTStatus, Properties.Resources.ImgTestExclamation);
            };

            if (InvokeRequired)
                BeginInvoke(method);
            else
                method();
        }

        /// <summary>
        /// Runs on the worker thread. When CollectDataPackages succeeds, the record's DataPackages
        /// is replaced by the single trimmed package, stored under its own name; otherwise the
        /// record goes on with whatever packages it holds.
        /// </summary>
        private void STCollectDataPackages_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Composite test = (Composite)e.Argument;
            if (CollectDataPackages(test))
            {
                Composite testTrimmed = TrimPackages(test, true);

                Composite dataPackages = test["DataPackages"] as Composite;
                dataPackages.Clear();
                dataPackages.Add(testTrimmed.Name, testTrimmed);
            }
            e.Result = test;
        }



        /// <summary>
        /// Handles the aborted LED when it turns on.
        /// </summary>
        private void dhSTIdAborted_ValueChanged(object sender, EventArgs e)
        {
            DataLed led = sender as DataLed;
            if (led.Value)
            {
                // While any phase is still started or executing, the abort is ignored, so only an
                // abort with no phase active resets the test.
                if (ledSTIdStartedPh1.Value || ledSTIdExecutedPh1.Value ||
                    ledSTIdStartedPh2.Value || ledSTIdExecutedPh2.Value ||
                    ledSTIdStartedPh3.Value || ledSTIdExecutedPh3.Value)
                    return;

                ushort commandIdentifier = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");
                if (commandIdentifier == speedTestId)
                {
                    MethodInvoker method = delegate
                    {
                        UpdateStatusIcon(picSTStatus, Properties.Resources.ImgTestFailured);
                    };
                     
                    if (InvokeRequired)
                        BeginInvoke(method);
                    else
                        method();

                    // Sends the abort for the sine command, unlocks the parameters and marks the
                    // screen active.
                    ValveTestCommand.SendAbort(ValveTestType.SINE, (ushort)speedTestId);
                    BeginInvoke(new LockControlsSTHandler(LockControlsSTInvoke), new object[] { true});                    
                    Active = true;
                }
            }
        }


        /// <summary>
        /// Each of the nine real-time checkboxes shows or hides its curve on the axis of its
        /// quantity: speed on YAxisName, position on YAxis2Name and regulator output on Y2AxisName.
        /// </summary>
        private void ckbSTElectrodePos1_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, sender as CustomCheckBox, graphSpeedTestRT.YAxis2Name);
        }

        private void ckbSTElectrodePos2_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, sender as CustomCheckBox, graphSpeedTestRT.YAxis2Name); ;
        }

        private void ckbSTElectrodePos3_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, sender as CustomCheckBox, graphSpeedTestRT.YAxis2Name);
        }
        private void ckbSTElectrodeSpeed1_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, sender as CustomCheckBox, graphSpeedTestRT.YAxisName);
        }

        private void ckbSTElectrodeSpeed2_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, sender as CustomCheckBox, graphSpeedTestRT.YAxisName);
        }

        private void ckbSTElectrodeSpeed3_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, sender as CustomCheckBox, graphSpeedTestRT.YAxisName);
        }       

        private void ckbSTRegOut1_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, sender as CustomCheckBox, graphSpeedTestRT.Y2AxisName);
        }

        private void ckbSTRegOut2_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, sender as CustomCheckBox, graphSpeedTestRT.Y2AxisName);
        }

        private void ckbSTRegOut3_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, sender as CustomCheckBox, graphSpeedTestRT.Y2AxisName);
        }

        /// <summary>
        /// Shows or hides the three curves of the first test for the clicked phase.
        /// </summary>
        private void ckbST_T1_Ph_Click(object sender, EventArgs e)
        {
            CustomCheckBox ckbPhase = sender as CustomCheckBox;
            bool visible = ckbPhase.Checked;

            // The phase Tag holds its number from 1 to 3, giving the colour column i from 0 to 2;
            // the variable order gives the row j.
            int i = Convert.ToInt32(ckbPhase.Tag) - 1;
            CustomCheckBox[] variableChecks = { ckbSTElectSpeed, ckbSTElectPos, ckbSTRegOut };
            int j = 0;
            foreach (CustomCheckBox ckbVariable in variableChecks)
            {
                // Curve keys join the test prefix, the variable Tag and the phase Tag; a variable
                // tagged V on phase 2 gives "T1 V2", drawn in colour colors[j, 1].
                string curveKey = "T1 " + ckbVariable.Tag;
                curveKey += ckbPhase.Tag as string;

                // A curve is shown only if both its phase and its variable are ticked.
                if (visible && ckbVariable.Checked)
                {
                    graphSpeedTestAnalysis.ShowCurve(curveKey, colors[j, i], speedTestYAxisNames[(string)ckbVariable.Tag]);
                }
                else
                {
                    graphSpeedTestAnalysis.HideCurve(curveKey);
                }
                j++;
            }
        }

        /// <summary>
        /// Works like the T1 handler for the second test, whose curves also get symbols so they can
        /// be told apart from the first test's curves.
        /// </summary>
        private void ckbST_T2_Ph_Click(object sender, EventArgs e)
        {
            CustomCheckBox ckbPhase = sender as CustomCheckBox;
            bool visible = ckbPhase.Checked;

            int i = Convert.ToInt32(ckbPhase.Tag) - 1;
            CustomCheckBox[] variableChecks = { ckbSTElectSpeed, ckbSTElectPos, ckbSTRegOut };
            int j = 0;
            foreach (CustomCheckBox ckbVariable in variableChecks)
            {
                string curveKey = "T2 " + ckbVariable.Tag;
                curveKey += ckbPhase.Tag as string;

                if (visible && ckbVariable.Checked)
                {
                    graphSpeedTestAnalysis.ShowCurve(curveKey, colors[j, i], speedTestYAxisNames[(string)ckbVariable.Tag]);
                    graphSpeedTestAnalysis.SetCurveRendering(curveKey, SelviVex.Widgets.Data.CurvesRendering.LineAndSymbols);
                }
                else
                {
                    graphSpeedTestAnalysis.HideCurve(curveKey);
                }
                j++;
            }
        }

        /// <summary>
        /// Shows or hides one variable across all three phases of both tests, together with that
        /// variable's axis.
        /// </summary>
        private void ckbST_Variable_Click(object sender, EventArgs e)
        {
            CustomCheckBox ckbVariable = sender as CustomCheckBox;
            bool visible = ckbVariable.Checked;

            string variable = ckbVariable.Tag as string;

            // Finds the variable's row by its position among the keys added in InitSpeedTestTab; a
            // Tag not among them leaves j at the key count.
            int j = 0;
            foreach (string key in speedTestYAxisNames.Keys)
            {
                if (key == variable)
                    break;
                j++;
            }

            // First test curves, drawn as lines.
            CustomCheckBox[] phaseChecks = { ckbST_T1_Ph1, ckbST_T1_Ph2, ckbST_T1_Ph3 };
            foreach (CustomCheckBox ckbPhase in phaseChecks)
            {
                int i = Convert.ToInt32(ckbPhase.Tag) - 1;

                string curveKey = "T1 " + variable;
                curveKey += ckbPhase.Tag as string;

                if (visible && ckbPhase.Checked)
                {
                    graphSpeedTestAnalysis.ShowCurve(curveKey, colors[j, i], speedTestYAxisNames[variable]);
                }
                else
                {
                    graphSpeedTestAnalysis.HideCurve(curveKey);
                }
            }

            // Second test curves, switched to lines with symbols after being shown.
            CustomCheckBox[] phaseChecks1 = { ckbST_T2_Ph1, ckbST_T2_Ph2, ckbST_T2_Ph3 };
            foreach (CustomCheckBox ckbPhase in phaseChecks1)
            {
                int i = Convert.ToInt32(ckbPhase.Tag) - 1;

                string curveKey = "T2 " + variable;
                curveKey += ckbPhase.Tag as string;

                if (visible && ckbPhase.Checked)
                {
                    graphSpeedTestAnalysis.ShowCurve(curveKey, colors[j, i], speedTestYAxisNames[variable]);
                    graphSpeedTestAnalysis.SetCurveRendering(curveKey, SelviVex.Widgets.Data.CurvesRendering.LineAndSymbols);
                }
                else
                {
                    graphSpeedTestAnalysis.HideCurve(curveKey);
                }
            }

            // The axis of the clicked variable follows its checkbox.
            if (ckbVariable == ckbSTElectSpeed) graphSpeedTestAnalysis.YAxisVisible = visible;
            if (ckbVariable == ckbSTElectPos) graphSpeedTestAnalysis.YAxis2Visible = visible;
            if (ckbVariable == ckbSTRegOut) graphSpeedTestAnalysis.Y2AxisVisible = visible;
        }
    
    }


}
