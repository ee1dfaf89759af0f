/*
 * Event handlers for the gain test part of the electrode speed test screen. They let the operator
 * compare two stored gain tests (T1 and T2) on one trend chart, per phase and per variable, and
 * export or trim the loaded data. They also attach a shaper gain profile and heat stage to each
 * test and keep the start button in step with the phase selections and their permissive LEDs. The
 * loaded tests live in gainTestAnalysis_1 and gainTestAnalysis_2. Their "ShaperProfilePreferences"
 * composite is the shared state that the shaper buttons, stage combos and data handles all rewrite
 * before asking UpdateGTRegulatorResponseGraph to redraw.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Screens
{
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        #region Gain Test CallBacks

        private void btnGTAnalisisUnzoomAll_Click(object sender, EventArgs e)
        {
            graphGainTestAnalysis.UnzoomAll();
        }

        private void btnGTAnalisisUnzoom_Click(object sender, EventArgs e)
        {
            graphGainTestAnalysis.Unzoom();
        }

        /// <summary>
        /// Builds one pencil config per variable but hands only the checked ones to the scaling
        /// request; unchecked variables are passed as null. The fourth slot is always null, and the
        /// gain test sampling frequency goes last.
        /// </summary>
        private void btnGTAnalisisScaling_Click(object sender, EventArgs e)
        {
            var penSpeedConfig = new PencilConfig("ElectrodeSpeed");
            var penPositionConfig = new PencilConfig("ElectrodePosition");
            var penRegulatorConfig = new PencilConfig("RegulatorOut");

            Util.RequestScaling(ChartType.Trend, graphGainTestAnalysis,
                ckbGTElectSpeed.Checked ? penSpeedConfig : null,
                ckbGTElectPos.Checked ? penPositionConfig : null,
                ckbGTRegOut.Checked ? penRegulatorConfig : null,
                null, gainTestSamplingFreq);
        }

        private void btnGTAnalysisExport_Click(object sender, EventArgs e)
        {
            // Nothing is exported until a T1 test with a "DataPackages" entry is loaded. Only T1
            // is exported; T2 is never read here.
            if (gainTestAnalysis_1.ContainsKey("DataPackages"))
            {
                // Holding Shift while clicking asks whether to open the exported file. The flag is
                // passed straight to Util.ExportTrends.
                bool askForOpen = Control.ModifierKeys == Keys.Shift;

                var packs = gainTestAnalysis_1["DataPackages"] as Composite;

                // GetAllSeries takes packs by ref, so it may replace the local reference before
                // the series list is returned.
                var series = GetAllSeries(ref packs);

                string testName = (gainTestAnalysis_1.Properties["TestName"]) as string;
                // Strips spaces, colons, dots and dashes so the name can be used for the export.
                // For example, "Run 1: 12.5-A" becomes "Run1125A".
                testName = testName.Replace(" ", "").Replace(":", "").Replace(".", "").Replace("-", "");

                Util.ExportTrends(testName, series, askForOpen);
            }
        }

        /// <summary>
        /// Toggles the T1 curves of one phase. The sender's Tag holds the phase number as a string
        /// ("1" to "3"), and subtracting 1 gives the color column.
        /// </summary>
        private void ckbGT_T1_Ph_Click(object sender, EventArgs e)
        {
            var chk = sender as CustomCheckBox;
            bool isChecked = chk.Checked;
            int ph = Convert.ToInt32(chk.Tag) - 1;
            // The array order fixes the color row: 0 for speed, 1 for position and 2 for regulator
            // output. ckbGT_Variable_Click relies on the same row order.
            var chks = new CustomCheckBox[]
	        {
                ckbGTElectSpeed,
                ckbGTElectPos,
                ckbGTRegOut
            };
            int i = 0;

            foreach (var chk2 in chks)
            {
                // Curve names are "T1 " + variable tag + phase tag. A variable tag V with phase
                // "2" gives "T1 V2", which must match the names the loader gave the curves.
                string curveName = "T1 " + chk2.Tag;
                curveName += chk.Tag as string;

                // A curve is shown only when both its phase and its variable are checked.
                // Unchecking either one hides it.
                if (isChecked && chk2.Checked)
                {
                    graphGainTestAnalysis.ShowCurve(curveName, colors[i, ph], this.gainTestYAxisNames[chk2.Tag as string]);
                }
                else
                {
                    graphGainTestAnalysis.HideCurve(curveName);
                }

                i++;
            }
        }

        /// <summary>
        /// Same as the T1 phase handler, but for the T2 curves. These are also switched to
        /// line-and-symbol rendering so they stand out from the T1 lines.
        /// </summary>
        private void ckbGT_T2_Ph_Click(object sender, EventArgs e)
        {
            var chk = sender as CustomCheckBox;
            bool isChecked = chk.Checked;
            int ph = Convert.ToInt32(chk.Tag) - 1;
            var chks = new CustomCheckBox[]
	        {
                ckbGTElectSpeed,
                ckbGTElectPos,
                ckbGTRegOut
            };
            int i = 0;

            foreach (var chk2 in chks)
            {
                string curveName = "T2 " + chk2.Tag;
                curveName += chk.Tag as string;

                if (isChecked && chk2.Checked)
                {
                    graphGainTestAnalysis.ShowCurve(curveName, colors[i, ph], this.gainTestYAxisNames[chk2.Tag as string]);
                    graphGainTestAnalysis.SetCurveRendering(curveName, CurvesRendering.LineAndSymbols);
                }
                else
                {
                    graphGainTestAnalysis.HideCurve(curveName);
                }

                i++;
            }
        }

        /// <summary>
        /// Toggles one variable across every checked phase of both tests. Afterwards it shows or
        /// hides the Y axis that variable is plotted on.
        /// </summary>
        private void ckbGT_Variable_Click(object sender, EventArgs e)
        {
            var chk = sender as CustomCheckBox;
            bool isChecked = chk.Checked;
            var testGraph = chk.Tag as string;
            int Ymark = 0;

            // Ymark becomes the position of the variable's tag among the gainTestYAxisNames keys
            // and is used as the color row. The key order must therefore match the speed,
            // position, regulator row order used by the phase handlers. If the tag is missing,
            // Ymark ends up equal to the key count.
            foreach (var key in gainTestYAxisNames.Keys)
            {
                if (key == testGraph)
                {
                    break;
                }
                Ymark++;
            }

            var chks = new CustomCheckBox[]
	        {
                ckbGT_T1_Ph1,
                ckbGT_T1_Ph2,
                ckbGT_T1_Ph3
            };

            foreach (var chk2 in chks)
            {
                // The phase column comes from each phase checkbox's own Tag, not from the sender.
                int ph = Convert.ToInt32(chk2.Tag) - 1;
                string curveName = "T1 " + testGraph;
                curveName += chk2.Tag as string;

                if (isChecked && chk2.Checked)
                {
                    graphGainTestAnalysis.ShowCurve(curveName, colors[Ymark, ph], this.gainTestYAxisNames[testGraph]);
                }
                else
                {
                    graphGainTestAnalysis.HideCurve(curveName);
                }
            }

            chks = new CustomCheckBox[]
	        {
                ckbGT_T2_Ph1,
                ckbGT_T2_Ph2,
                ckbGT_T2_Ph3
            };

            foreach (var chk2 in chks)
            {
                int ph = Convert.ToInt32(chk2.Tag) - 1;
                string curveName = "T2 " + testGraph;
                curveName += chk2.Tag as string;

                // T2 curves again get line-and-symbol rendering when shown, so they look the same
                // whether the phase or the variable toggle revealed them.
                if (isChecked && chk2.Checked)
                {
                    graphGainTestAnalysis.ShowCurve(curveName, colors[Ymark, ph], gainTestYAxisNames[testGraph]);
                    graphGainTestAnalysis.SetCurveRendering(curveName, CurvesRendering.LineAndSymbols);
                }
                else
                {
                    graphGainTestAnalysis.HideCurve(curveName);
                }
            }

            // Each variable owns one axis: speed uses YAxis, position uses YAxis2 and regulator
            // output uses Y2Axis. Unchecking a variable hides its whole axis.
            if (chk == ckbGTElectSpeed)
            {
                graphGainTestAnalysis.YAxisVisible = isChecked;
            }
            if (chk == ckbGTElectPos)
            {
                graphGainTestAnalysis.YAxis2Visible = isChecked;
            }
            if (chk == ckbGTRegOut)
            {
                graphGainTestAnalysis.Y2AxisVisible = isChecked;
            }
        }

        /// <summary>
        /// Lets the operator pick a stored gain test and loads it into the T1 slot. A set whose
        /// TestType is neither "GAIN" nor empty, or that has no TestType at all, produces an error
        /// dialog. HLoadGT is called after the dialog in either case.
        /// </summary>
        private void btnGTLoadT1_Click(object sender, EventArgs e)
        {
            var gainTests = SelviVex.Hmi.Dialogs.LoadTestAnalysis.SelectSet(ValveTestType.GAIN);
            if (gainTests != null)
            {
                if (gainTests.Properties.ContainsKey("TestType"))
                {
                    if ((string)gainTests.Properties["TestType"] != "GAIN" && (string)gainTests.Properties["TestType"] != "")
                    {
                        ConfirmDialog.Ask(ConfirmationType.Error, Messages.SelectedTest_Gain_Error, this.Title);
                    }
                }
                else
                {
                    ConfirmDialog.Ask(ConfirmationType.Error, Messages.SelectedTest_Properties_Error, this.Title);
                }
                HLoadGT(gainTests, 1);
            }
        }

        /// <summary>
        /// Loads a test into slot 1 or 2. Statistics are rebuilt first for old models, then the
        /// test data is loaded, and finally the slot's shaper profile is reapplied.
        /// </summary>
        void HLoadGT(Composite test, int graph)
        {
            // Flags set before loading. gtForceReplace is the replace flag the T1 save-as dialog
            // later receives.
            gainTestZoomReset = true;
            gtForceReplace = false;

            // Only sets with a ModelVersion below 2 that already carry
            // DataPackages.EventLog.Statistics are upgraded. The old collection is removed and a
            // freshly computed one is added under the same key. The checks run before the (short)
            // cast, so sets without these entries skip the upgrade.
            if (test.Properties.ContainsKey("ModelVersion") && KernelMessageUtils.PathExist(test, "DataPackages.EventLog.Statistics") && (short)test.Properties["ModelVersion"] < 2)
            {
                Collection stat = (Collection)KernelMessageUtils.GetValue(test, "DataPackages.EventLog.Statistics");
                (((Composite)test["DataPackages"])["EventLog"] as Composite).Remove(stat);
                stat = RecalculateStatistics(test);
                (((Composite)test["DataPackages"])["EventLog"] as Composite).Add("Statistics", stat);
            }

            if (graph == 1)
            {
                LoadGainTest1Data(test);
            }
            else if (graph == 2)
            {
                LoadGainTest2Data(test);
            }

            // Runs after the data load, so the profile is written into the preferences of the test
            // that was just loaded.
            ShaperProfile(graph);
        }

        /// <summary>
        /// The T2 counterpart of btnGTLoadT1_Click. It does the same type check and then loads into
        /// slot 2.
        /// </summary>
        private void btnGTLoadT2_Click(object sender, EventArgs e)
        {
            var gainTests = SelviVex.Hmi.Dialogs.LoadTestAnalysis.SelectSet(ValveTestType.GAIN);
            if (gainTests != null)
            {
                if (gainTests.Properties.ContainsKey("TestType"))
                {
                    if ((string)gainTests.Properties["TestType"] != "GAIN" && (string)gainTests.Properties["TestType"] != "")
                    {
                        ConfirmDialog.Ask(ConfirmationType.Error, Messages.SelectedTest_Gain_Error, this.Title);
                    }
                }
                else
                {
                    ConfirmDialog.Ask(ConfirmationType.Error, Messages.SelectedTest_Properties_Error, this.Title);
                }

                HLoadGT(gainTests, 2);
            }
        }

        /// <summary>
        /// The dialog receives the current T1 test and the gtForceReplace flag. A null or empty
        /// result means the save was not done, and nothing is renamed.
        /// </summary>
        private void btnGTSaveAsT1_Click(object sender, EventArgs e)
        {

            string testName = SelviVex.Hmi.Dialogs.SaveTestAnalysis.Ask(ValveTestType.GAIN, gainTestAnalysis_1, gtForceReplace);
            if (!string.IsNullOrEmpty(testName))
            {
                gainTestAnalysis_1.Properties["TestName"] = testName;
                // Both T1 name labels are updated, so the analysis log header and the selector
                // show the same name.
                lblGTAnalysisLogDataT1Name.Text = lblGT1Name.Text = testName;
            }
        }

        private void btnGTSaveAsT2_Click(object sender, EventArgs e)
        {

            // For T2 the replace flag is always false.
            string testName = SelviVex.Hmi.Dialogs.SaveTestAnalysis.Ask(ValveTestType.GAIN, gainTestAnalysis_2, false);
            if (!string.IsNullOrEmpty(testName))
            {
                gainTestAnalysis_2.Properties["TestName"] = testName;
                lblGTAnalysisLogDataT2Name.Text = lblGT2Name.Text = testName;
            }
        }

        /// <summary>
        /// Asks for a profile number from 1 to 10 and stores that shaper profile in the T1 test's
        /// preferences. Entering 3, for example, reads model path "ShaperGains.Profile3".
        /// </summary>
        private void btnGTShaperT1_Click(object sender, EventArgs e)
        {
            var result = Keypad.CaptureInteger(1, 10, lblShaperProfile.Text);
            if (result.DialogResult == DialogResult.OK)
            {
                string path = string.Format(CultureInfo.InvariantCulture, "ShaperGains.Profile{0}", result.StringValue);
                Composite reg = ModelManager.Instance.GetValue(path) as Composite;

                if (gainTestAnalysis_1.ContainsKey("ShaperProfilePreferences"))
                {
                    var settings = gainTestAnalysis_1["ShaperProfilePreferences"] as Composite;

                    if (!settings.ContainsKey("ShaperProfile"))
                    {
                        settings.Add("ShaperProfile", reg);
                    }
                    else
                    {
                        // Any existing ShaperProfile entry is removed before the new one is added,
                        // so the preferences hold only the chosen profile.
                        settings.Remove(settings["ShaperProfile"]);
                        settings.Add("ShaperProfile", reg);
                    }
                    // The button text is taken from the profile's Number property, not from the
                    // keypad value. Changing it also drives btnGTShaperT1_TextChanged, which moves
                    // the data subscription.
                    btnGTShaperT1.Text = Convert.ToString(reg.Properties["Number"]);
                    // HeatStage is stored 1-based and the combo is 0-based. HeatStage 2, for
                    // example, selects index 1.
                    int index = (int)settings.Properties["HeatStage"];
                    cmbGTStageT1.SelectedIndex = index - 1;

                    // false redraws only the regulator response; the phase checkbox handlers pass
                    // true instead.
                    UpdateGTRegulatorResponseGraph(false);
                }
            }
        }

        /// <summary>
        /// The T2 counterpart of btnGTShaperT1_Click. It writes into gainTestAnalysis_2 and the T2
        /// controls.
        /// </summary>
        private void btnGTShaperT2_Click(object sender, EventArgs e)
        {
            var result = Keypad.CaptureInteger(1, 10, lblShaperProfile.Text);
            if (result.DialogResult == DialogResult.OK)
            {
                string path = string.Format(CultureInfo.InvariantCulture, "ShaperGains.Profile{0}", result.StringValue);
                Composite reg = ModelManager.Instance.GetValue(path) as Composite;

                if (gainTestAnalysis_2.ContainsKey("ShaperProfilePreferences"))
                {
                    var settings = gainTestAnalysis_2["ShaperProfilePreferences"] as Composite;

                    if (!settings.ContainsKey("ShaperProfile"))
                    {
                        settings.Add("ShaperProfile", reg);
                    }
                    else
                    {
                        settings.Remove(settings["ShaperProfile"]);
                        settings.Add("ShaperProfile", reg);
                    }
                    btnGTShaperT2.Text = Convert.ToString(reg.Properties["Number"]);
                    int index = (int)settings.Properties["HeatStage"];
                    cmbGTStageT2.SelectedIndex = index - 1;

                    UpdateGTRegulatorResponseGraph(false);
                }
            }
        }

        /// <summary>
        /// Reapplies the profile currently named on the slot's shaper button to a freshly loaded
        /// test. It then restores the button text and the stage combo from the test's own
        /// preferences. Any graph value other than 1 takes the T2 branches of the conditionals.
        /// </summary>
        private void ShaperProfile(int graph)
        {
            // The button text doubles as the profile number in the model path. A button showing
            // "4" reads "ShaperGains.Profile4".
            string path = string.Format(CultureInfo.InvariantCulture, "ShaperGains.Profile{0}",
                    graph == 1 ? btnGTShaperT1.Text : btnGTShaperT2.Text);
            Composite reg = ModelManager.Instance.GetValue(path) as Composite;

            bool contains = graph == 1 ?
                gainTestAnalysis_1.ContainsKey("ShaperProfilePreferences") :
                gainTestAnalysis_2.ContainsKey("ShaperProfilePreferences");

            if (contains)
            {
                // Tests without ShaperProfilePreferences are left untouched and no redraw happens.
                var settings = graph == 1 ?
                    gainTestAnalysis_1["ShaperProfilePreferences"] as Composite :
                    gainTestAnalysis_2["ShaperProfilePreferences"] as Composite;

                if (!settings.ContainsKey("ShaperProfile"))
                {
                    settings.Add("ShaperProfile", reg);
                }
                else
                {
                    settings.Remove(settings["ShaperProfile"]);
                    settings.Add("ShaperProfile", reg);
                }
                // The stage comes from the loaded test, not from the combo. Setting the combo
                // index here can trigger the stage handler, which writes index + 1, the same
                // value, back.
                int index = (int)settings.Properties["HeatStage"];
                if (graph == 1)
                {
                    btnGTShaperT1.Text = Convert.ToString(reg.Properties["Number"]);
                    cmbGTStageT1.SelectedIndex = index - 1;
                }
                else if (graph == 2)
                {
                    btnGTShaperT2.Text = Convert.ToString(reg.Properties["Number"]);
                    cmbGTStageT2.SelectedIndex = index - 1;
                }

                UpdateGTRegulatorResponseGraph(false);
            }
        }

        /// <summary>
        /// Maps the combo's 0-based index back to the 1-based HeatStage in the T1 preferences and
        /// redraws the regulator response. Nothing is written while no T1 test with preferences is
        /// loaded.
        /// </summary>
        private void cmbGTStageT1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cb = sender as ComboBox;

            if (gainTestAnalysis_1.ContainsKey("ShaperProfilePreferences"))
            {
                var settings = gainTestAnalysis_1["ShaperProfilePreferences"] as Composite;
                settings.Properties["HeatStage"] = cb.SelectedIndex + 1;

                UpdateGTRegulatorResponseGraph(false);
            }
        }

        /// <summary>
        /// The T2 counterpart of the stage handler. It writes HeatStage into gainTestAnalysis_2.
        /// </summary>
        private void cmbGTStageT2_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cb = sender as ComboBox;

            if (gainTestAnalysis_2.ContainsKey("ShaperProfilePreferences"))
            {
                var settings = gainTestAnalysis_2["ShaperProfilePreferences"] as Composite;
                settings.Properties["HeatStage"] = cb.SelectedIndex + 1;

                UpdateGTRegulatorResponseGraph(false);
            }
        }

        /// <summary>
        /// Phase selection changes affect both analysis graphs, so both are redrawn with true.
        /// </summary>
        private void ckbGTAnalysisT1Ph_CheckedChanged(object sender, EventArgs e)
        {
            UpdateGTValveResponseGraph(true);
            UpdateGTRegulatorResponseGraph(true);
        }

        private void ckbGTAnalysisT2Ph_CheckedChanged(object sender, EventArgs e)
        {
            UpdateGTValveResponseGraph(true);
            UpdateGTRegulatorResponseGraph(true);
        }

        /// <summary>
        /// One master checkbox per phase drives that phase's speed, position and regulator
        /// checkboxes together. It then re-evaluates whether the start button can be enabled.
        /// </summary>
        private void ckbGainTestForPh1_CheckedChanged(object sender, EventArgs e)
        {
            var ckb = sender as CustomCheckBox;
            ckbGTElectrodeSpeed1.Checked = ckb.Checked;
            ckbGTElectrodePos1.Checked = ckb.Checked;
            ckbGTRegOut1.Checked = ckb.Checked;
            ledGTPermissivePh_ValueChanged(this, EventArgs.Empty);
        }

        private void ckbGainTestForPh2_CheckedChanged(object sender, EventArgs e)
        {
            var ckb = sender as CustomCheckBox;
            ckbGTElectrodeSpeed2.Checked = ckb.Checked;
            ckbGTElectrodePos2.Checked = ckb.Checked;
            ckbGTRegOut2.Checked = ckb.Checked;
            ledGTPermissivePh_ValueChanged(this, EventArgs.Empty);
        }

        private void ckbGainTestForPh3_CheckedChanged(object sender, EventArgs e)
        {
            var ckb = sender as CustomCheckBox;
            ckbGTElectrodeSpeed3.Checked = ckb.Checked;
            ckbGTElectrodePos3.Checked = ckb.Checked;
            ckbGTRegOut3.Checked = ckb.Checked;
            ledGTPermissivePh_ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The unzoom buttons are usable only while the chart is zoomed.
        /// </summary>
        private void graphGainTestAnalysis_ZoomStackChanged(object sender, EventArgs e)
        {
            btnGTAnalysisUnzoom.Enabled = btnGTAnalysisUnzoomAll.Enabled = graphGainTestAnalysis.Zoomed;
            if (graphGainTestAnalysis.Zoomed)
            {
                // When zoomed, the time axis shows milliseconds: "HH:mm:ss" becomes
                // "HH:mm:ss.fff". A culture pattern without "ss" is left unchanged.
                graphGainTestAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
            }
            else
            {
                graphGainTestAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            }
        }

        /// <summary>
        /// Moves the T1 data handle to the profile now named on the button. It is unsubscribed
        /// before its path changes and subscribed again afterwards. Any exception from these calls
        /// is discarded.
        /// </summary>
        private void btnGTShaperT1_TextChanged(object sender, EventArgs e)
        {
            string path = string.Format(CultureInfo.InvariantCulture, "ShaperGains.Profile{0}", btnGTShaperT1.Text);
            try
            {
                ModelManager.Instance.Unsubscribe(dhGTShaperT1);
                dhGTShaperT1.DataSourcePath = path;
                ModelManager.Instance.Subscribe(dhGTShaperT1);
            }
            catch
            { }
        }

        /// <summary>
        /// Runs when the subscribed T1 profile changes in the model. It re-reads the profile into
        /// the T1 preferences when they exist and redraws the regulator response either way.
        /// </summary>
        private void dhGTShaperT1_ValueChanged(object sender, EventArgs e)
        {
            string path = string.Format(CultureInfo.InvariantCulture, "ShaperGains.Profile{0}", btnGTShaperT1.Text);
            Composite reg = ModelManager.Instance.GetValue(path) as Composite;

            if (gainTestAnalysis_1.ContainsKey("ShaperProfilePreferences"))
            {
                var settings = gainTestAnalysis_1["ShaperProfilePreferences"] as Composite;
                if (!settings.ContainsKey("ShaperProfile"))
                {
                    settings.Add("ShaperProfile", reg);
                }
                else
                {
                    settings.Remove(settings["ShaperProfile"]);
                    settings.Add("ShaperProfile", reg);
                }
            }

            UpdateGTRegulatorResponseGraph(false);
        }

        /// <summary>
        /// The T2 counterpart of the subscription move, without the exception guard.
        /// </summary>
        private void btnGTShaperT2_TextChanged(object sender, EventArgs e)
        {
            string path = string.Format(CultureInfo.InvariantCulture, "ShaperGains.Profile{0}", btnGTShaperT2.Text);
            ModelManager.Instance.Unsubscribe(dhGTShaperT2);
            dhGTShaperT2.DataSourcePath = path;
            ModelManager.Instance.Subscribe(dhGTShaperT2);
        }

        /// <summary>
        /// The T2 counterpart of dhGTShaperT1_ValueChanged. It refreshes gainTestAnalysis_2's
        /// profile and redraws.
        /// </summary>
        private void dhGTShaperT2_ValueChanged(object sender, EventArgs e)
        {
            string path = string.Format(CultureInfo.InvariantCulture, "ShaperGains.Profile{0}", btnGTShaperT2.Text);
            Composite reg = ModelManager.Instance.GetValue(path) as Composite;

            if (gainTestAnalysis_2.ContainsKey("ShaperProfilePreferences"))
            {
                var settings = gainTestAnalysis_2["ShaperProfilePreferences"] as Composite;
                if (!settings.ContainsKey("ShaperProfile"))
                {
                    settings.Add("ShaperProfile", reg);
                }
                else
                {
                    settings.Remove(settings["ShaperProfile"]);
                    settings.Add("ShaperProfile", reg);
                }
            }
            UpdateGTRegulatorResponseGraph(false);
        }

        /// <summary>
        /// Enables the start button when at least one checked phase has its LED value false. If
        /// phase 1 is checked with its LED on and phase 2 is checked with its LED off, the button
        /// is enabled. With no phase checked, it stays disabled.
        /// </summary>
        private void ledGTPermissivePh_ValueChanged(object sender, EventArgs e)
        {
            // Both arrays are indexed together, so phase i is paired with LED i.
            CustomCheckBox[] phases = new CustomCheckBox[]
            {
                ckbGainTestForPh1,
                ckbGainTestForPh2,
                ckbGainTestForPh3
            };
            DataLed[] permissives = new DataLed[]
            {
                ledGTPermissivePh1,
                ledGTPermissivePh2,
                ledGTPermissivePh3
            };

            MethodInvoker mi = delegate
            {
                btnGainTestStart.Enabled = false;
                for (int i = 0; i < phases.Length; i++)
                {
                    if (phases[i].Checked && !permissives[i].Value)
                    {
                        btnGainTestStart.Enabled = true;
                    }
                }

                btnGainTestStart.Invalidate();
            };

            // Calls from another thread are queued on the button's UI thread and return at once.
            // The update then happens later, not before this method returns.
            if (btnGainTestStart.InvokeRequired)
            {
                btnGainTestStart.BeginInvoke(mi);
                return; //exit
            }
            mi();
        }

        /// <summary>
        /// Clicking any permissive LED raises the permissive panel over the screen; clicking the
        /// panel lowers it again.
        /// </summary>
        private void ledGTPermissivePh_Click(object sender, EventArgs e)
        {
            pnlGTPermissives.BringToFront();
        }

        private void pnlGTPermissives_Click(object sender, EventArgs e)
        {
            pnlGTPermissives.SendToBack();
        }

        /// <summary>
        /// Copies the panel's Faults into the three phase LEDs by index. Faults must therefore have
        /// at least three entries, in phase order.
        /// </summary>
        private void pnlGTPermissives_PermissiveChange(object sender, EventArgs e)
        {
            var leds = new DataLed[] { ledGTPermissivePh1, ledGTPermissivePh2, ledGTPermissivePh3 };

            var permissives = pnlGTPermissives.Faults;

            for (int i = 0; i < leds.Length; i++)
            {
                leds[i].Value = permissives[i];
            }
        }

        /// <summary>
        /// Keeps the status icon matching the start button's enabled state, whichever code changed
        /// it.
        /// </summary>
        private void btnGainTestStart_EnabledChanged(object sender, EventArgs e)
        {
            UpdateStatusIcon(picGTStatus, btnGainTestStart.Enabled);
        }

        /// <summary>
        /// Replaces the T1 data packages with the single trimmed selection, stored under its own
        /// name. The series are then discretized in place and the screen is reloaded from a copy of
        /// the test.
        /// </summary>
        private void btnGTTrimT1_Click(object sender, EventArgs e)
        {
            var selection = TrimPackages(gainTestAnalysis_1, false);

            var datapackage = gainTestAnalysis_1["DataPackages"] as Composite;
            datapackage.Clear();
            datapackage.Add(selection.Name, selection);

            // Both arguments are passed by ref, so DiscretizeSeries may replace gainTestAnalysis_1
            // or the package composite before the reload.
            DiscretizeSeries(ref this.gainTestAnalysis_1, ref datapackage);

            this.LoadGainTest1Data(this.gainTestAnalysis_1.Copy() as Composite);
        }

        /// <summary>
        /// Opens the screen named by the sender's AltTag, passing the sender's Text parsed as an
        /// integer. Holding Shift opens it as a popup instead, and Text that is not an integer
        /// makes int.Parse throw.
        /// </summary>
        private void btnShaperProfile_Click(object sender, EventArgs e)
        {
            var notAnActualButton = sender as CustomButton;

            if (Control.ModifierKeys == Keys.Shift)
            {
                ScreenManager.Instance.ShowScreenPopup(notAnActualButton.AltTag, int.Parse(notAnActualButton.Text, CultureInfo.CurrentCulture));
            }
            else
            {
                ScreenManager.Instance.ShowScreen(notAnActualButton.AltTag, int.Parse(notAnActualButton.Text, CultureInfo.CurrentCulture));
            }
        }

        #endregion
    }
}
