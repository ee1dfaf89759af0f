/*
 * Runs the electrode speed test tab of the electrode test screen. It sets up a live graph and an
 * analysis graph, tracks a running test through LED value-changed events, and saves the finished
 * test. When a test's identifier matches speedTestId, the started event locks the inputs. The
 * succeeded event waits until every checked phase has an outcome LED lit, stamps a copy of
 * speedTestRunning with status, configuration, pencil and unit data, and hands it to
 * _workerSpeedTest. The worker collects and trims data packages, and its completion handler saves
 * the record through WebClient and puts it in picSTStatus.Tag. The checkbox handlers then show or
 * hide curves on the two graphs.
 */
namespace SelviVex.Hmi.Screens
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;
    using SelviVex.Hmi.Client;
    using SelviVex.Hmi.Properties;
    using SelviVex.Model;
    using SelviVex.Widgets;
    using SelviVex.Widgets.Data;
    using Kernel.Message;
    using System.Linq;
    using ZedGraph;
    using SelviVex.Diagnostics;
    using System.Globalization;

    public partial class ElectrodeSpeedTest : BaseScreen, IView
    {
        #region Speed Test Management

        /// <summary>
        /// Both graphs take their axis titles from the three variable labels and fixed scales from
        /// the VarsManager limits of ElectrodeSpeed, ElectrodePosition and RegulatorOut, so curves
        /// are drawn against the same ranges live and in analysis. It also fills
        /// speedTestYAxisNames, which the analysis click handlers need in order to pick an axis.
        /// </summary>
        private void InitSpeedTestTab()
        {
            graphSpeedTestRT.YAxisName = lblSTElectrodeSpeed.Text;
            graphSpeedTestRT.YAxis2Name = lblSTElectrodePosition.Text;
            graphSpeedTestRT.Y2AxisName = lblSTRegulatorOut.Text;
            graphSpeedTestRT.CustomMenuButton1 = Resources.Scaling;
            graphSpeedTestRT.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            graphSpeedTestRT.YAxisScaleAuto = false;
            graphSpeedTestRT.YAxisScaleMax = VarsManager.Instance["ElectrodeSpeed"].MaxLimit;
            graphSpeedTestRT.YAxisScaleMin = VarsManager.Instance["ElectrodeSpeed"].MinLimit;
            graphSpeedTestRT.YAxis2ScaleAuto = false;
            graphSpeedTestRT.YAxis2ScaleMax = VarsManager.Instance["ElectrodePosition"].MaxLimit;
            graphSpeedTestRT.YAxis2ScaleMin = VarsManager.Instance["ElectrodePosition"].MinLimit;
            graphSpeedTestRT.Y2AxisScaleAuto = false;
            graphSpeedTestRT.Y2AxisScaleMax = VarsManager.Instance["RegulatorOut"].MaxLimit;
            graphSpeedTestRT.Y2AxisScaleMin = VarsManager.Instance["RegulatorOut"].MinLimit;

            // Adds a Timestamps series with no widget, which the next line then sets as the X
            // reference of the live graph.
            SelviVex.Hmi.Util.AddSeriesToGraph(graphSpeedTestRT, new string[] { "Timestamps" });

            graphSpeedTestRT.SetXAxisSerieRef(new string[] { "Timestamps" }); // It is required to add it only once for each DataHook WITHOUT Widget

            // Each live-graph checkbox is linked to the series named by its Tag, so the graph can
            // highlight that series from the checkbox.
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTElectrodeSpeed1, ckbSTElectrodeSpeed1.Tag as string);
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTElectrodeSpeed2, ckbSTElectrodeSpeed2.Tag as string);
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTElectrodeSpeed3, ckbSTElectrodeSpeed3.Tag as string);
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTElectrodePos1, ckbSTElectrodePos1.Tag as string);
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTElectrodePos2, ckbSTElectrodePos2.Tag as string);
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTElectrodePos3, ckbSTElectrodePos3.Tag as string);
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTRegOut1, ckbSTRegOut1.Tag as string);
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTRegOut2, ckbSTRegOut2.Tag as string);
            graphSpeedTestRT.AddAutoHighlightControl(ckbSTRegOut3, ckbSTRegOut3.Tag as string);

            tbSpeedTest.BasePath = "Edit.ElectrodeSpeedTest";

            graphSpeedTestAnalysis.YAxisName = lblSTElectrodeSpeed.Text;
            graphSpeedTestAnalysis.YAxis2Name = lblSTElectrodePosition.Text;
            graphSpeedTestAnalysis.Y2AxisName = lblSTRegulatorOut.Text;
            graphSpeedTestAnalysis.CustomMenuButton1 = Resources.Scaling;
            graphSpeedTestAnalysis.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            graphSpeedTestAnalysis.YAxisScaleAuto = false;
            graphSpeedTestAnalysis.YAxisScaleMax = VarsManager.Instance["ElectrodeSpeed"].MaxLimit;
            graphSpeedTestAnalysis.YAxisScaleMin = VarsManager.Instance["ElectrodeSpeed"].MinLimit;
            graphSpeedTestAnalysis.YAxis2ScaleAuto = false;
            graphSpeedTestAnalysis.YAxis2ScaleMax = VarsManager.Instance["ElectrodePosition"].MaxLimit;
            graphSpeedTestAnalysis.YAxis2ScaleMin = VarsManager.Instance["ElectrodePosition"].MinLimit;
            graphSpeedTestAnalysis.Y2AxisScaleAuto = false;
            graphSpeedTestAnalysis.Y2AxisScaleMax = VarsManager.Instance["RegulatorOut"].MaxLimit;
            graphSpeedTestAnalysis.Y2AxisScaleMin = VarsManager.Instance["RegulatorOut"].MinLimit;
            graphSpeedTestAnalysis.RightAutoScroll = false;
            graphSpeedTestAnalysis.XAxisScaleAuto = true;
            graphSpeedTestAnalysis.CurvesRendering = CurvesRendering.Line;
            graphSpeedTestAnalysis.XAxisType = SelviVex.Widgets.Data.AxisType.Date;
            graphSpeedTestAnalysis.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            
            // Both analysis slots start from the same ElectrodeSpeedTestModel.TestAnalysis value.
            speedTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;
            speedTestAnalysis_2 = ElectrodeSpeedTestModel.TestAnalysis;

            //Relationship between CheckBoxes and Axis Name (speed, position, regulator out)
            speedTestYAxisNames.Add(ckbSTElectSpeed.Tag as string, graphSpeedTestAnalysis.YAxisName);
            // Keys are the Tag strings of the three variable checkboxes, in the order speed,
            // position, regulator out. ckbST_Variable_Click derives a colour row from a key's
            // position in this order, and the T1/T2 phase handlers use the same row order.
            speedTestYAxisNames.Add(ckbSTElectPos.Tag as string, graphSpeedTestAnalysis.YAxis2Name);
            speedTestYAxisNames.Add(ckbSTRegOut.Tag as string, graphSpeedTestAnalysis.Y2AxisName);

            #region Graph STValveResp definition
            // The valve response graph scales itself on both axes and hides its scroll bars. A
            // click scales the horizontal axis instead of zooming.
            graphSTValveResp.XAxisScaleAuto = true;
            graphSTValveResp.YAxisScaleAuto = true;
            graphSTValveResp.InnerZedGraph.IsShowHScrollBar = false;
            graphSTValveResp.InnerZedGraph.IsShowVScrollBar = false;
            graphSTValveResp.CurvesRendering = CurvesRendering.Line;
            graphSTValveResp.ClickAction = ClickAction.ScaleHorizontal;
            graphSTValveResp.ClickZoom = false;
            #endregion

            #region pnlSTPermissives VALORES DE INICIALIZACION
            // The permissives panel is given the test path and the offline permissive type, and it
            // shares the screen's _InvertPosition setting.
            pnlSTPermissives.InvertPosition = _InvertPosition;
            pnlSTPermissives.TestPath = "ElectrodeSpeedTest";
            pnlSTPermissives.PermissiveType = TestPermisiveType.OffLine;
            #endregion
        }

        private void DataInput_ValueChangedUI(object sender, EventArgs e)
        {
            // Any edit to a test input marks the screen active again.
            Active = true;
            // Calls the ModelModified function on every modification of a TextBox control
            tbSpeedTest.ModelModified();
        }

        #endregion

        #region Speed Test Protocol

        /// <summary>
        /// Called through BeginInvoke with false when a test starts and with true when it ends or
        /// aborts. False disables every test parameter button, the parameter box and the three
        /// phase checkboxes, and sends the four start buttons behind the controls that overlap
        /// them. True reverses both.
        /// </summary>
        public void LockControlsSTInvoke(bool value)
        {
            btnSpeedTestFreq.Enabled = btnSpeedTestAmpl.Enabled = btnSpeedTestCycles.Enabled = btnSpeedTestMaxPos.Enabled =
            btnSpeedTestMinPos.Enabled = btnSpeedTestMaxTime.Enabled = tbSpeedTest.Enabled = ckbSpeedTestForPh1.Enabled =
            ckbSpeedTestForPh2.Enabled = ckbSpeedTestForPh3.Enabled = value;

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

        /// <summary>
        /// Reacts only when the LED turns on and the CommandIdentifier in the model equals
        /// speedTestId, so start signals for other commands leave the tab alone.
        /// </summary>
        private void dhSTIdStarted_ValueChanged(object sender, EventArgs e)
        {
            DataLed dhLed = sender as DataLed;

            if (dhLed.Value == true)
            {
                ushort ActualSpeedTestId = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");

                if (ActualSpeedTestId == speedTestId)
                {
                    MethodInvoker mi = new MethodInvoker(() => // Inline delegate
                    {
                        // Appends the in-progress text to Path each time the matching start signal
                        // arrives.
                        Path += " " + Resources.InProgress;
                        UpdateStatusIcon(picSTStatus, Resources.ImgTestRunning);
                    });
                    if (this.InvokeRequired)
                    {
                        BeginInvoke(mi);
                    }
                    else
                    {
                        mi();
                    }
                    // BeginInvoke queues the lock on the UI thread whether or not the caller is on
                    // it, so it runs after any handler already in progress.
                    BeginInvoke(new LockControlsSTHandler(LockControlsSTInvoke), false);
                }
            }
        }

        private void dhSTIdSucceeded_ValueChanged(object sender, EventArgs e)
        {
            DataLed dhLed = sender as DataLed;

            if (dhLed.Value == true)
            {
                bool IsAnyChecked = false;
                bool allFinished = true;
                string checkedPhases = string.Empty;
                // Indexed by outcome: element 0 is set if any phase succeeded, element 1 if any
                // failed, element 2 if any aborted.
                bool[] AnyLedsChecked = { ledSTIdSucceededPh1.Value || ledSTIdSucceededPh2.Value || ledSTIdSucceededPh3.Value,
                                            ledSTIdFailedPh1.Value || ledSTIdFailedPh2.Value || ledSTIdFailedPh3.Value,
                                            ledSTIdAbortedPh1.Value || ledSTIdAbortedPh2.Value || ledSTIdAbortedPh3.Value };
                // Indexed by phase: an element is set when that phase has any outcome LED lit
                // (succeeded, failed or aborted), so the phase counts as finished.
                bool[] AllLedsChecked = { ledSTIdSucceededPh1.Value || ledSTIdFailedPh1.Value || ledSTIdAbortedPh1.Value,
                                            ledSTIdSucceededPh2.Value || ledSTIdFailedPh2.Value || ledSTIdAbortedPh2.Value,
                                            ledSTIdSucceededPh3.Value || ledSTIdFailedPh3.Value || ledSTIdAbortedPh3.Value };
                CustomCheckBox[] AllPhasesSelected = { ckbSpeedTestForPh1, ckbSpeedTestForPh2, ckbSpeedTestForPh3 };

                #region Check all the phases within received DSPS (IdSucceeded)
                // IsAnyChecked is true only when every checked phase has finished. For example,
                // with phases 1 and 3 checked, where either one has not finished, the result is
                // false. Phases that are not checked never change it, so with no phase checked it
                // stays false and nothing is saved.
                for (int i = 0; i < AllPhasesSelected.Length; ++i)
                {
                    if (AllPhasesSelected[i].Checked)
                    {
                        checkedPhases += string.Format("{0}{1}", i == 0 ? " " : ", ", AllPhasesSelected[i].Text);
                        allFinished = allFinished && AllLedsChecked[i];
                        IsAnyChecked = allFinished; // TEST finished for ALL phases
                }
                }
                ElectrodeTestFinishedStatus ElectrodeTestFinishStatus = ElectrodeTestFinishedStatus.Unknown;
                // The later checks override the earlier ones, so aborted outranks failed and
                // failed outranks succeeded. For example, phase 1 succeeded and phase 2 aborted
                // gives Aborted. If no outcome LED is lit, the status stays Unknown.
                if (AnyLedsChecked[0])
                {
                    ElectrodeTestFinishStatus = ElectrodeTestFinishedStatus.Succeeded;
                }
                if (AnyLedsChecked[1])
                {
                    ElectrodeTestFinishStatus = ElectrodeTestFinishedStatus.Failed;
                }
                if (AnyLedsChecked[2])
                {
                    ElectrodeTestFinishStatus = ElectrodeTestFinishedStatus.Aborted;
                }
                // testResult is later compared with Resources.TestSucceeded to choose the ready or
                // the failure icon, and it is also built into the saved test name and the end log
                // line.
                string testResult = GetTestStatusString(ElectrodeTestFinishStatus);
                #endregion

                if (IsAnyChecked)
                {
                    ushort ActualSpeedTestId = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");

                    if (ActualSpeedTestId == speedTestId)
                    {
                       
                        // While a previous save is still collecting packages, a repeated succeeded
                        // signal returns here before the try, so it neither saves nor logs.
                        if (_workerSpeedTest.IsBusy)
                        {
                            return;
                        }

                        Composite ElectrodeSpeedTestToSave = speedTestRunning.Copy() as Composite;

                        try
                        {
                            #region Locks buttons and show the test status image
                            // Unlocks the inputs and shows the final icon through queued UI calls
                            // before the save work starts on this thread.
                            BeginInvoke(new LockControlsSTHandler(LockControlsSTInvoke), true);

                            MethodInvoker mi = new MethodInvoker(() => // Inline delegate
                            {
                                UpdateStatusIcon(picSTStatus, testResult == Resources.TestSucceeded ?
                                    Resources.ImgTestReady : Resources.ImgTestFailured);
                            });
                            BeginInvoke(mi);

                            //Sleeps 1 second to let the WebClient to refresh packages count
                            System.Threading.Thread.Sleep(1000);
                            #endregion
                            #region Auto Saving
                            // The fields are set on the object returned by
                            // speedTestRunning.Copy(), not on speedTestRunning. The test name uses
                            // the invariant culture, so identifier 17 is written as 17 in
                            // "[AutoSaved]_<test name>_17_<result>" whatever the current culture.
                            ElectrodeSpeedTestToSave.Properties["IsValid"] = true;
                            ElectrodeSpeedTestToSave.Properties["Status"] = (int)ElectrodeTestFinishStatus;
                            ElectrodeSpeedTestToSave.Properties["TestName"] = string.Format(CultureInfo.InvariantCulture, "[AutoSaved]_{0}_{1}_{2}", Resources.ElectrodeSpeedTest, ActualSpeedTestId, testResult);
                            ElectrodeSpeedTestToSave.Properties["EndTime"] = TimeClient.Instance.DateTimeUtcNow;

                            // A missing ElectrodeSpeedTest entry throws here. The catch below logs
                            // it, and the worker is not started.
                            Composite ElectrodeSpeedTestModelConfiguration = ModelManager.Instance.GetValue("ElectrodeSpeedTest") as Composite;

                            if (ElectrodeSpeedTestModelConfiguration == null)
                            {
                                throw (new Exception("Test Analysis error. ElectrodeSpeedTest does not exist in ModelManager."));
                            }
                            else
                            {
                                // Stores current configuration values on test analysis configuration.

                                if (ElectrodeSpeedTestToSave.ContainsKey("Configuration"))
                                {
                                    // Any Configuration entry already on the record is removed
                                    // first, so only the entry from ModelManager ends up on the
                                    // saved record.
                                    ElectrodeSpeedTestToSave.Remove(ElectrodeSpeedTestToSave["Configuration"]);
                                }

                                ElectrodeSpeedTestToSave.Add("Configuration", ElectrodeSpeedTestModelConfiguration);
                            }

                            // One entry for each of the three plotted variables. Their ToString
                            // texts are written one after another with no separator into the
                            // existing PencilsConfig binary.
                            PencilConfig[] pencilsConfigList = new PencilConfig[] 
                                { 
                                    new PencilConfig("ElectrodeSpeed"),
                                    new PencilConfig("ElectrodePosition"),
                                    new PencilConfig("RegulatorOut")
                                };
                            string[] pencilsConfigStrings = pencilsConfigList.Select(pencil => pencil.ToString()).ToArray();

                            Binary pencilConfigBinaryList = ElectrodeSpeedTestToSave["PencilsConfig"] as Binary;
                            using (MemoryStream MemStream = new MemoryStream())
                            {
                                using (StreamWriter StrWriter = new StreamWriter(MemStream))
                                {
                                    foreach (String pencilConfig in pencilsConfigStrings)
                                    {
                                        StrWriter.Write(pencilConfig);
                                    }
                                }

                                // The StreamWriter's using block closes before ToArray, so its
                                // buffered text is flushed into the stream first. ToArray still
                                // returns the bytes of a closed MemoryStream.
                                pencilConfigBinaryList.Memory = MemStream.ToArray();
                            }

                            // The FurnaceType units and decimal counts for position and speed are
                            // stored as properties on the saved record.
                            var ElectrodePositionUnits = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodePositionUnits");
                            var ElectrodeSpeedUnits = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodeSpeedUnits");

                            ElectrodeSpeedTestToSave.Properties.Add("ElectrodePositionUnits", ElectrodePositionUnits);
                            ElectrodeSpeedTestToSave.Properties.Add("ElectrodeSpeedUnits", ElectrodeSpeedUnits);

                            var ElectrodePositionDecimals = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodePositionDecimals");
                            var ElectrodeSpeedDecimals = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodeSpeedDecimals");

                            ElectrodeSpeedTestToSave.Properties.Add("ElectrodePositionDecimals", ElectrodePositionDecimals);
                            ElectrodeSpeedTestToSave.Properties.Add("ElectrodeSpeedDecimals", ElectrodeSpeedDecimals);

                            // Sends an abort for the SINE valve test under the same identifier
                            // before the package collection is started.
                            ValveTestCommand.SendAbort(ValveTestType.SINE, (ushort)speedTestId);

                            // Without a web server connection, no worker is started and the record
                            // is not saved. Only a log entry and a message box result.
                            if (WebClient.Instance.Connected)
                            {
                                _workerSpeedTest.RunWorkerAsync(ElectrodeSpeedTestToSave);
                            }
                            else
                            {
                                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTest", "No WebServer connection.");
                                MessageBox.Show(Resources.WebServerConnectionError);
                            }

                            #endregion
                        }
                        catch (Exception ex)
                        {
                            // Catches any exception from the steps above, including a missing
                            // configuration, and logs it with high priority.
                            Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedTest", ex, true, true);
                        }
                        finally
                        {
                            // Logs the record's EndTime, converted from UTC to local time,
                            // together with testResult.
                            DateTime endTime = (DateTime)ElectrodeSpeedTestToSave.Properties["EndTime"];
                            Logger.Instance.Publish(Priority.Information, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTestFinished", "Test ends " + testResult + " at : "
                                                + endTime.ToLocalTime().ToLongTimeString(), true, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Termina la recolección de datos
        /// </summary>
        private void STCollectDataPackages_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If DoWork threw, reading Result would raise that exception: it is logged and
            // nothing is saved.
            if (e.Error != null)
            {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTestStart", "Auto Save", e.Error);
                return;
            }
            // The worker returns the same composite it received, with DataPackages replaced when
            // collection succeeded. TestName is the auto-saved name set in
            // dhSTIdSucceeded_ValueChanged.
            Composite test = e.Result as Composite;
            string TestName = test.Properties["TestName"] as string;

            #region AutoSave (Backend)
            if (WebClient.Instance.Connected)
            {
                try
                {
                    // A failed save is only logged. The icon and Tag update below still run.
                    WebClient.Instance.SaveTestAnalysis(TestName, test);
                }
                catch (Exception ex)
                {
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTestStart", "Auto Save", ex);
                }
            }
            #endregion

            MethodInvoker mi = new MethodInvoker(() => // Inline delegate
            {
                // picSTStatus.Tag holds the finished record and the icon changes to the
                // exclamation image, whether or not the save above ran.
                picSTStatus.Tag = test;

                this.UpdateStatusIcon(picSTStatus, Resources.ImgTestExclamation);
            });
            if (this.InvokeRequired)
            {
                BeginInvoke(mi);
            }
            else
            {
                mi();
            }
        }

        /// <summary>
        /// Collect packages asynchronously
        /// </summary>
        private void STCollectDataPackages_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread with the composite passed to RunWorkerAsync.
            Composite Test = e.Argument as Composite;

            #region STCollectPkgsAndSaveTest (Trims test's packages according with selected trimming)

            // When CollectDataPackages reports success, the collected packages are trimmed.
            // DataPackages is emptied and then holds just the trimmed composite, keyed by its
            // Name. On failure the test is returned with its packages as they were.
            if (CollectDataPackages(Test))
            {
                Composite newPackages = TrimPackages(Test, true);

                Composite DataPackages = Test["DataPackages"] as Composite;
                DataPackages.Clear();
                DataPackages.Add(newPackages.Name, newPackages);
            }
            #endregion
            e.Result = Test;
        }

        private void dhSTIdAborted_ValueChanged(object sender, EventArgs e)
        {
            DataLed dhLed = sender as DataLed;

            if (dhLed.Value == true)
            {
                // An abort signal is ignored while any phase still shows its started or executed
                // LED.
                if (ledSTIdStartedPh1.Value || ledSTIdExecutedPh1.Value ||
                    ledSTIdStartedPh2.Value || ledSTIdExecutedPh2.Value ||
                    ledSTIdStartedPh3.Value || ledSTIdExecutedPh3.Value)
                {
                    return;
                }

                ushort ActualSpeedTestId = (ushort)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");

                if (ActualSpeedTestId == speedTestId)
                {
                    MethodInvoker mi = new MethodInvoker(() => // Inline delegate
                    {
                        UpdateStatusIcon(picSTStatus, Resources.ImgTestFailured);
                    });
                    if (this.InvokeRequired)
                    {
                        BeginInvoke(mi);
                    }
                    else
                    {
                        mi();
                    }
                    // For a matching identifier it shows the failure icon, sends the SINE abort,
                    // and unlocks the inputs through a queued call.
                    ValveTestCommand.SendAbort(ValveTestType.SINE, (ushort) speedTestId);
                    BeginInvoke(new LockControlsSTHandler(LockControlsSTInvoke), true);
                    Active = true; // Unlocks the ValveTest main tab.
                }
            }
        }

        #endregion

        #region Speed Test Analysis

        /// <summary>
        /// The nine live-graph checkbox handlers differ only in the axis they pass: position curves
        /// go on YAxis2, speed curves on YAxis and regulator output curves on Y2Axis. ShowCurve
        /// receives the checkbox itself.
        /// </summary>
        private void ckbSTElectrodePos1_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, (sender as CustomCheckBox), graphSpeedTestRT.YAxis2Name);
        }

        private void ckbSTElectrodePos2_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, (sender as CustomCheckBox), graphSpeedTestRT.YAxis2Name);
        }

        private void ckbSTElectrodePos3_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, (sender as CustomCheckBox), graphSpeedTestRT.YAxis2Name);
        }

        private void ckbSTElectrodeSpeed1_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, (sender as CustomCheckBox), graphSpeedTestRT.YAxisName);
        }

        private void ckbSTElectrodeSpeed2_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, (sender as CustomCheckBox), graphSpeedTestRT.YAxisName);
        }

        private void ckbSTElectrodeSpeed3_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, (sender as CustomCheckBox), graphSpeedTestRT.YAxisName);
        }

        private void ckbSTRegOut1_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, (sender as CustomCheckBox), graphSpeedTestRT.Y2AxisName);
        }

        private void ckbSTRegOut2_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, (sender as CustomCheckBox), graphSpeedTestRT.Y2AxisName);
        }

        private void ckbSTRegOut3_CheckedChanged(object sender, EventArgs e)
        {
            ShowCurve(graphSpeedTestRT, (sender as CustomCheckBox), graphSpeedTestRT.Y2AxisName);
        }

        /// <summary>
        /// Shows or hides the three variable curves of the first analysis slot for one phase. A
        /// curve shows only when both the phase and that variable are checked.
        /// </summary>
        private void ckbST_T1_Ph_Click(object sender, EventArgs e)
        {
            CustomCheckBox senderCkb = sender as CustomCheckBox;
            bool IsChecked = senderCkb.Checked;
            // Phase checkbox Tags are numeric strings, so a Tag of "2" selects colour column 1.
            int ind = Convert.ToInt32(senderCkb.Tag) - 1; //indice para los colores

            CustomCheckBox[] SpeedTestAnalysisVariablesCBW = {  ckbSTElectSpeed,
                                                                ckbSTElectPos,
                                                                ckbSTRegOut };

            int index = 0;

            foreach (CustomCheckBox ckbST in SpeedTestAnalysisVariablesCBW)
            {
                // The series name is "T1 " plus the variable Tag plus the phase Tag. For example,
                // variable Tag V and phase Tag 2 give "T1 V2".
                string serieName = "T1 " + ckbST.Tag;
                serieName += senderCkb.Tag as string;

                if (IsChecked && ckbST.Checked)
                {
                    // index is the variable's row in the colour table (speed 0, position 1,
                    // regulator out 2), and its axis name comes from speedTestYAxisNames.
                    graphSpeedTestAnalysis.ShowCurve(serieName, colors[index, ind], speedTestYAxisNames[ckbST.Tag as string]);
                }
                else
                {
                    graphSpeedTestAnalysis.HideCurve(serieName);
                }

                index++;
            }
        }

        /// <summary>
        /// Same as the T1 handler, but for the "T2 " series of the second slot.
        /// </summary>
        private void ckbST_T2_Ph_Click(object sender, EventArgs e)
        {
            CustomCheckBox senderCkb = sender as CustomCheckBox;
            bool IsChecked = senderCkb.Checked;
            int ind = Convert.ToInt32(senderCkb.Tag) - 1; //indice para los colores

            CustomCheckBox[] SpeedTestAnalysisVariablesCBW = {  ckbSTElectSpeed,
                                                                ckbSTElectPos,
                                                                ckbSTRegOut };

            int index = 0;

            foreach (CustomCheckBox ckbST in SpeedTestAnalysisVariablesCBW)
            {
                string serieName = "T2 " + ckbST.Tag;
                serieName += senderCkb.Tag as string;

                if (IsChecked && ckbST.Checked)
                {
                    graphSpeedTestAnalysis.ShowCurve(serieName, colors[index, ind] , speedTestYAxisNames[ckbST.Tag as string]);
                    // Second-slot curves are drawn with line and symbols, while the graph default
                    // set in InitSpeedTestTab is plain line. This tells the two slots apart when
                    // both are shown.
                    graphSpeedTestAnalysis.SetCurveRendering(serieName, CurvesRendering.LineAndSymbols);
                }
                else
                {
                    graphSpeedTestAnalysis.HideCurve(serieName);
                }

                index++;
            }
        }
        /// <summary>
        /// Shows or hides one variable across all six T1/T2 phase curves, then toggles that
        /// variable's axis.
        /// </summary>
        private void ckbST_Variable_Click(object sender, EventArgs e)
        {
            CustomCheckBox senderCkb = sender as CustomCheckBox;
            bool IsChecked = senderCkb.Checked;
            string var = senderCkb.Tag as string;
            int index = 0;

            #region Get index based on the selected variable
            // index becomes the position of this Tag among the map keys, so speed gives 0,
            // position 1 and regulator out 2. This matches the colour rows used by the phase
            // handlers. If the Tag is not a key, index ends equal to the key count.
            foreach (String key in speedTestYAxisNames.Keys)
            {
                if (key == var)
                {
                    break;
                }
                ++index;
            }
            #endregion

            CustomCheckBox[] AnalysisT1VariableCBW = {  ckbST_T1_Ph1,
                                                        ckbST_T1_Ph2,
                                                        ckbST_T1_Ph3 };

            foreach (CustomCheckBox ckbT1 in AnalysisT1VariableCBW)
            {
                // Series names and colour columns are built exactly as in ckbST_T1_Ph_Click, so
                // both handlers show and hide the same series.
                int ind = Convert.ToInt32(ckbT1.Tag) - 1; //color index
                string serieName = "T1 " + var;
                serieName += ckbT1.Tag as string;

                // If Phase T1 is checked and variable Is cheked for that "phase" then SHOW
                if (IsChecked && ckbT1.Checked)
                {
                    graphSpeedTestAnalysis.ShowCurve(serieName, colors[index, ind], speedTestYAxisNames[var]);
                }
                else
                {
                    graphSpeedTestAnalysis.HideCurve(serieName);
                }
            }

            CustomCheckBox[] AnalysisT2VariableCBW = {  ckbST_T2_Ph1,
                                                        ckbST_T2_Ph2,
                                                        ckbST_T2_Ph3 };

            foreach (CustomCheckBox ckbT2 in AnalysisT2VariableCBW)
            {
                int ind = Convert.ToInt32(ckbT2.Tag) - 1; //color index
                string serieName = "T2 " + var;
                serieName += ckbT2.Tag as string;

                // If Phase T2 is checked and variable Is cheked for that "phase" then SHOW
                if (IsChecked && ckbT2.Checked)
                {
                    graphSpeedTestAnalysis.ShowCurve(serieName, colors[index, ind], speedTestYAxisNames[var]);
                    graphSpeedTestAnalysis.SetCurveRendering(serieName, CurvesRendering.LineAndSymbols);
                }
                else
                {
                    graphSpeedTestAnalysis.HideCurve(serieName);
                }
            }

            // If show/hide velocity then YAxis has to be shown/hidden
            if (senderCkb == ckbSTElectSpeed)
            {
                // Only the axis that belongs to the clicked variable changes visibility. The other
                // two axes keep their current state.
                graphSpeedTestAnalysis.YAxisVisible = IsChecked;
            }

            if (senderCkb == ckbSTElectPos)
            {
                graphSpeedTestAnalysis.YAxis2Visible = IsChecked;
            }

            if (senderCkb == ckbSTRegOut)
            {
                graphSpeedTestAnalysis.Y2AxisVisible = IsChecked;
            }
        }

        #endregion
    }
}
