/*
 * Event handlers for the gain test analysis view, which works on two analysis sets:
 * gainTestAnalysis_1 (T1) and gainTestAnalysis_2 (T2). They load, save, trim and export these
 * sets, and draw them on graphGainTestAnalysis. A curve is shown when both its phase checkbox and
 * its variable checkbox are checked; its name is "T1 " or "T2 ", then the variable tag, then the
 * phase tag. Choosing a shaper profile or heat stage rewrites the "ShaperProfilePreferences" node
 * of the matching set and redraws the regulator response graph. The start button depends on which
 * phases are chosen and on the permissive LEDs. Loading from a date builds a new T1 set and hands
 * it to a background worker.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using Kernel.Message;

using SelviVex.Data;
using SelviVex.Model;


using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using ZedGraph;

using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Screens;
using SelviVex.Hmi.Properties;

using Point = System.Drawing.Point;

using System.IO;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SelviVex.Hmi.Screens
{
    public partial class ElectrodeSpeedTest : BaseScreen, IView
    {
        private void btnGTAnalysisExport_Click(object sender, System.EventArgs e)
        {
            // Nothing is exported until the T1 set holds a "DataPackages" node.
            if (gainTestAnalysis_1.ContainsKey("DataPackages"))
            {
                // Holding Shift while pressing export passes askForOpen = true to the trend export,
                // which then offers to open the exported file.
                var askForOpen = (Control.ModifierKeys == Keys.Shift);

                var usedTestPackages = gainTestAnalysis_1["DataPackages"] as Composite;
                // Collects the series of the used packages into the list that the trend export
                // writes.
                var allSeries = GetAllSeries(ref usedTestPackages);

                var name = this.gainTestAnalysis_1.Properties["TestName"] as string;
                // Strips spaces, colons, dots and hyphens so the test name can be used as an
                // export name; for example, "Gain Test A-1.2" becomes "GainTestA12".
                name = name.Replace(" ", "").Replace(":", "").Replace(".", "").Replace("-","");
                Util.ExportTrends(name, allSeries, askForOpen);
            }
        }

        /// <summary>
        /// Shows or hides the three T1 curves of one phase. The phase checkbox's Tag holds the
        /// phase number, so tag "2" gives column 1 of colors. The row comes from the position in
        /// chkCombos: speed 0, position 1, regulator output 2.
        /// </summary>
        private void ckbGT_T1_Ph_Click(object sender, EventArgs e)
        {
            var cb = sender as CustomCheckBox;
            var chkVisible = cb.Checked;
            var index = Convert.ToInt32(cb.Tag) - 1;

            // ckbGT_Variable_Click takes the color row from the key order of gainTestYAxisNames
            // instead. The two orders must match, or a curve changes color depending on which
            // checkbox drew it.
            var chkCombos = new CustomCheckBox[] { ckbGTElectSpeed, ckbGTElectPos, ckbGTRegOut };
            var combInd = 0;

            foreach (var chk in chkCombos)
            {
                // For example, a variable tag "X" with phase tag "2" gives curve "T1 X2", drawn
                // with colors[0,1] when X is the first entry.
                var curveName = "T1 " + chk.Tag;
                curveName += cb.Tag as string;

                // A curve needs both its phase box and its variable box checked; clearing either
                // one hides it.
                if (chkVisible && chk.Checked)
                {
                    graphGainTestAnalysis.ShowCurve(curveName, colors[combInd, index], gainTestYAxisNames[chk.Tag as string]);
                }
                else
                {
                    graphGainTestAnalysis.HideCurve(curveName);
                }

                combInd++;
            }
        }

        /// <summary>
        /// Same as the T1 handler, but it targets the "T2 " curves and forces each shown curve to
        /// line rendering.
        /// </summary>
        private void ckbGT_T2_Ph_Click(object sender, EventArgs e)
        {
            var cb = sender as CustomCheckBox;
            var chkVisible = cb.Checked;
            var index = Convert.ToInt32(cb.Tag) - 1;

            var chkCombos = new CustomCheckBox[] { ckbGTElectSpeed, ckbGTElectPos, ckbGTRegOut };
            var combInd = 0;

            foreach (var chk in chkCombos)
            {
                var curveName = "T2 " + chk.Tag;
                curveName += cb.Tag as string;

                if (chkVisible && chk.Checked)
                {
                    graphGainTestAnalysis.ShowCurve(curveName, colors[combInd, index], gainTestYAxisNames[chk.Tag as string]);
                    graphGainTestAnalysis.SetCurveRendering(curveName, CurvesRendering.Line);
                }
                else
                {
                    graphGainTestAnalysis.HideCurve(curveName);
                }
                combInd++;
            }
        }

        /// <summary>
        /// Shows or hides one variable across all six phase checkboxes of T1 and T2, then toggles
        /// the Y axis of that variable.
        /// </summary>
        private void ckbGT_Variable_Click(object sender, EventArgs e)
        {
            var cb = sender as CustomCheckBox;
            var chkVisible = cb.Checked;
            var tag = cb.Tag as string;

            // Finds the color row as the position of the tag among the keys of gainTestYAxisNames.
            // If the tag is missing, varInd ends equal to the key count.
            var varInd = 0;
            foreach (var key in gainTestYAxisNames.Keys)
            {
                if (key == tag)
                {
                    break;
                }
                varInd++;
            }
            {
                var chkCombos_ph = new CustomCheckBox[] { ckbGT_T1_Ph1, ckbGT_T1_Ph2, ckbGT_T1_Ph3 };

                foreach (var chk in chkCombos_ph)
                {
                    var phInd = Convert.ToInt32(chk.Tag) - 1;
                    var curveName = "T1 " + tag;
                    curveName += chk.Tag as string;

                    // A phase curve for this variable is shown only when that phase is also
                    // checked for the test.
                    if (chkVisible && chk.Checked)
                    {
                        graphGainTestAnalysis.ShowCurve(curveName, colors[varInd, phInd], gainTestYAxisNames[tag]);
                    }
                    else
                    {
                        graphGainTestAnalysis.HideCurve(curveName);
                    }
                }

                var chkCombos_ph2 = new CustomCheckBox[] { ckbGT_T2_Ph1, ckbGT_T2_Ph2, ckbGT_T2_Ph3 };

                foreach (var chk in chkCombos_ph2)
                {
                    var phInd = Convert.ToInt32(chk.Tag) - 1;
                    var curveName = "T2 " + tag;
                    curveName += chk.Tag as string;

                    if (chkVisible && chk.Checked)
                    {
                        graphGainTestAnalysis.ShowCurve(curveName, colors[varInd, phInd], gainTestYAxisNames[tag]);
                        // T2 curves are switched to line rendering each time they are shown,
                        // matching ckbGT_T2_Ph_Click.
                        graphGainTestAnalysis.SetCurveRendering(curveName, CurvesRendering.Line);
                    }
                    else
                    {
                        graphGainTestAnalysis.HideCurve(curveName);
                    }
                }

                // Each variable has its own axis: speed uses YAxisVisible, position uses
                // YAxis2Visible and regulator output uses Y2AxisVisible.
                if (cb == ckbGTElectSpeed)
                {
                    graphGainTestAnalysis.YAxisVisible = chkVisible;
                }
                if (cb == ckbGTElectPos)
                {
                    graphGainTestAnalysis.YAxis2Visible = chkVisible;
                }
                if (cb == ckbGTRegOut)
                {
                    graphGainTestAnalysis.Y2AxisVisible = chkVisible;
                }
            }
        }

        /// <summary>
        /// Lets the user pick a stored gain test set and loads it as T1.
        /// </summary>
        private void btnGTLoadT1_Click(object sender, EventArgs e)
        {
            var test = LoadTestAnalysis.SelectSet(ValveTestType.GAIN);

            if (test != null)
            {
                if (test.Properties.ContainsKey("TestType"))
                {
                    // The type and property checks only show a message. Once a set is selected, it
                    // is passed to HLoadGT whatever the result of the checks.
                    if ((string)test.Properties["TestType"] != "GAIN")
                    {
                        ConfirmDialog.Ask(ConfirmationType.OKOnly, Messages.SelectedTest_Gain_Error, this.Title);
                    }
                }
                else
                {
                    ConfirmDialog.Ask(ConfirmationType.OKOnly, Messages.SelectedTest_Properties_Error, this.Title);
                }

                HLoadGT(test, 1);
            }
        }

        /// <summary>
        /// Same as the T1 load, but the chosen set goes to graph 2.
        /// </summary>
        private void btnGTLoadT2_Click(object sender, EventArgs e)
        {
            var test = LoadTestAnalysis.SelectSet(ValveTestType.GAIN);

            if (test != null)
            {
                if (test.Properties.ContainsKey("TestType"))
                {
                    if ((string)test.Properties["TestType"] != "GAIN")
                    {
                        ConfirmDialog.Ask(ConfirmationType.OKOnly, Messages.SelectedTest_Gain_Error, this.Title);
                    }
                }
                else
                {
                    ConfirmDialog.Ask(ConfirmationType.OKOnly, Messages.SelectedTest_Properties_Error, this.Title);
                }
                HLoadGT(test, 2);
            }
        }

        /// <summary>
        /// Prepares a loaded set and routes it to the T1 or T2 loader, then reapplies the shaper
        /// profile shown on that graph's button.
        /// </summary>
        private void HLoadGT(Composite test, int graph)
        {
            // Asks for a zoom reset on the next draw. It also clears gtForceReplace, so a later T1
            // save does not replace without asking.
            gainTestZoomReset = true;
            gtForceReplace = false;

            // For sets saved with ModelVersion below 2, the stored event log statistics are
            // rebuilt. The (short) unboxing needs the property to be stored as a short, otherwise
            // it throws InvalidCastException.
            if (
                test.Properties.ContainsKey("ModelVersion") &&
                test.PathExist("DataPackages.EventLog.Statistics") &&
                (short)test.Properties["ModelVersion"] < 2
                )
            {
                // The old collection is removed before the recalculated one is added under the
                // same "Statistics" key.
                var stats = test.GetValue("DataPackages.EventLog.Statistics") as Collection;
                ((test["DataPackages"] as Composite)["EventLog"] as Composite).Remove(stats);
                stats = RecalculateStatistics(test);
                ((test["DataPackages"] as Composite)["EventLog"] as Composite).Add("Statistics", stats);
            }

            // A graph value other than 1 or 2 loads no data. ShaperProfile still runs for it and
            // uses the T2 controls.
            if (graph == 1)
            {
                LoadGainTest1Data(test);
            }
            else if (graph == 2)
            {
                LoadGainTest2Data(test);
            }

            ShaperProfile(graph);
        }

        private void btnGTSaveAsT1_Click(object sender, EventArgs e)
        {
            // Only the T1 save passes gtForceReplace. The T2 save always passes false.
            var testName = SaveTestAnalysis.Ask(ValveTestType.GAIN, gainTestAnalysis_1, this.gtForceReplace);
            if (!string.IsNullOrEmpty(testName))
            {
                // On success, the chosen name is stored in the set and shown on both T1 name
                // labels.
                this.gainTestAnalysis_1.Properties["TestName"] = testName;
                this.lblGTAnalysisLogDataT1Name.Text = lblGT1Name.Text = testName;
            }
        }

        private void btnGTSaveAsT2_Click(object sender, EventArgs e)
        {

            var testName = SaveTestAnalysis.Ask(ValveTestType.GAIN, gainTestAnalysis_2, false);
            if (!string.IsNullOrEmpty(testName))
            {
                this.gainTestAnalysis_2.Properties["TestName"] = testName;
                this.lblGTAnalysisLogDataT2Name.Text = lblGT2Name.Text = testName;
            }
        }

        /// <summary>
        /// Asks for a profile number from 1 to 10 and attaches that profile to the T1 set. Entering
        /// 3, for example, reads "ShaperGains.Profile3" from the model.
        /// </summary>
        private void btnGTShaperT1_Click(object sender, EventArgs e)
        {
            var result = Keypad.CaptureInteger(1, 10, lblShaperProfile.Text);
            if (result.DialogResult == DialogResult.OK)
            {
                var profilePath = string.Format(CultureInfo.InvariantCulture, "{0}.Profile{1}", "ShaperGains", result.StringValue);

                var shaperProfile = ModelManager.Instance.GetValue(profilePath) as Composite;

                // Nothing changes unless the set already carries "ShaperProfilePreferences".
                if (this.gainTestAnalysis_1.ContainsKey("ShaperProfilePreferences"))
                {
                    var shaperProfilePreferences = this.gainTestAnalysis_1["ShaperProfilePreferences"] as Composite;

                    if (!shaperProfilePreferences.ContainsKey("ShaperProfile"))
                    {
                        shaperProfilePreferences.Add("ShaperProfile", shaperProfile);
                    }
                    else
                    {
                        // Removes any existing "ShaperProfile" before adding the new one, so the
                        // node holds a single profile.
                        shaperProfilePreferences.Remove(shaperProfilePreferences["ShaperProfile"]);
                        shaperProfilePreferences.Add("ShaperProfile", shaperProfile);
                    }

                    // Changing the button text raises btnGTShaperT1_TextChanged, which moves the
                    // dhGTShaperT1 subscription to the new profile path.
                    btnGTShaperT1.Text = Convert.ToString(shaperProfile.Properties["Number"]);

                    // HeatStage is stored 1-based and the combo is 0-based, so stage 2 selects
                    // index 1. If the index changes, cmbGTStageT1_SelectedIndexChanged writes the
                    // same stage back and redraws.
                    var stage = (int)shaperProfilePreferences.Properties["HeatStage"];
                    cmbGTStageT1.SelectedIndex = stage - 1;

                    UpdateGTRegulatorResponseGraph(false);
                    
                }
            }
        }

        /// <summary>
        /// Same as the T1 shaper selection, but it uses the T2 set, button and stage combo.
        /// </summary>
        private void btnGTShaperT2_Click(object sender, EventArgs e)
        {
            var result = Keypad.CaptureInteger(1, 10, lblShaperProfile.Text);
            if (result.DialogResult == DialogResult.OK)
            {
                var profilePath = string.Format(CultureInfo.InvariantCulture, "{0}.Profile{1}", "ShaperGains", result.StringValue);

                var shaperProfile = ModelManager.Instance.GetValue(profilePath) as Composite;

                if (this.gainTestAnalysis_2.ContainsKey("ShaperProfilePreferences"))
                {
                    var shaperProfilePreferences = this.gainTestAnalysis_2["ShaperProfilePreferences"] as Composite;

                    if (!shaperProfilePreferences.ContainsKey("ShaperProfile"))
                    {
                        shaperProfilePreferences.Add("ShaperProfile", shaperProfile);
                    }
                    else
                    {
                        shaperProfilePreferences.Remove(shaperProfilePreferences["ShaperProfile"]);
                        shaperProfilePreferences.Add("ShaperProfile", shaperProfile);
                    }

                    btnGTShaperT2.Text = Convert.ToString(shaperProfile.Properties["Number"]);

                    var stage = (int)shaperProfilePreferences.Properties["HeatStage"];
                    cmbGTStageT2.SelectedIndex = stage - 1;

                    UpdateGTRegulatorResponseGraph(false);
                    
                }
            }
        }

        /// <summary>
        /// Reattaches the profile named by the graph's shaper button to a freshly loaded set. It
        /// then syncs the button text and stage combo from the set's own HeatStage.
        /// </summary>
        private void ShaperProfile(int graph)
        {
            // Any graph value other than 1 reads the T2 button text.
            var profilePath = string.Format(CultureInfo.InvariantCulture, "{0}.Profile{1}", "ShaperGains", graph == 1 ? this.btnGTShaperT1.Text : this.btnGTShaperT2.Text);

            var shaperProfile = ModelManager.Instance.GetValue(profilePath) as Composite;

            var shaperContainsKey = graph == 1 ? this.gainTestAnalysis_1.ContainsKey("ShaperProfilePreferences") : this.gainTestAnalysis_2.ContainsKey("ShaperProfilePreferences");
            if (shaperContainsKey)
            {
                // The profile itself comes from the model path. Only HeatStage is taken from the
                // loaded set.
                var shaperProfilePreferences = (graph == 1 ? this.gainTestAnalysis_1["ShaperProfilePreferences"] : this.gainTestAnalysis_2["ShaperProfilePreferences"]) as Composite;

                if (!shaperProfilePreferences.ContainsKey("ShaperProfile"))
                {
                    shaperProfilePreferences.Add("ShaperProfile", shaperProfile);
                }
                else
                {
                    shaperProfilePreferences.Remove(shaperProfilePreferences["ShaperProfile"]);
                    shaperProfilePreferences.Add("ShaperProfile", shaperProfile);
                }

                var stage = (int)shaperProfilePreferences.Properties["HeatStage"];
                if (graph == 1)
                {
                    btnGTShaperT1.Text = Convert.ToString(shaperProfile.Properties["Number"]);
                    cmbGTStageT1.SelectedIndex = stage - 1;
                }
                else if (graph == 2)
                {
                    btnGTShaperT2.Text = Convert.ToString(shaperProfile.Properties["Number"]);
                    cmbGTStageT2.SelectedIndex = stage - 1;
                }

                // The redraw happens only when the set has shaper preferences; otherwise the
                // method changes nothing.
                UpdateGTRegulatorResponseGraph(false);
            }
        }

        /// <summary>
        /// Stores the chosen heat stage as SelectedIndex + 1 in the T1 preferences and redraws.
        /// Index 0, for example, becomes stage 1.
        /// </summary>
        private void cmbGTStageT1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cmbHeatStage = sender as ComboBox;

            if (this.gainTestAnalysis_1.ContainsKey("ShaperProfilePreferences"))
            {
                var shaperProfilePreferences = this.gainTestAnalysis_1["ShaperProfilePreferences"] as Composite;
                shaperProfilePreferences.Properties["HeatStage"] = cmbHeatStage.SelectedIndex + 1;

                UpdateGTRegulatorResponseGraph(false);
            }
        }

        /// <summary>
        /// T2 counterpart of cmbGTStageT1_SelectedIndexChanged.
        /// </summary>
        private void cmbGTStageT2_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cmbHeatStage = sender as ComboBox;

            if (this.gainTestAnalysis_2.ContainsKey("ShaperProfilePreferences"))
            {
                var shaperProfilePreferences = this.gainTestAnalysis_2["ShaperProfilePreferences"] as Composite;
                shaperProfilePreferences.Properties["HeatStage"] = cmbHeatStage.SelectedIndex + 1;

                UpdateGTRegulatorResponseGraph(false);

            }
        }

        /// <summary>
        /// Any change in the T1 analysis phase selection redraws both the valve response graph and
        /// the regulator response graph.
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
        /// Checking a phase for the test run sets its three variable boxes to match. The start
        /// button is then reevaluated through ledGTPermissivePh_ValueChanged.
        /// </summary>
        private void ckbGainTestForPh1_CheckedChanged(object sender, EventArgs e)
        {
            var cb = sender as CustomCheckBox;
            this.ckbGTElectrodeSpeed1.Checked = cb.Checked;
            this.ckbGTElectrodePos1.Checked = cb.Checked;
            this.ckbGTRegOut1.Checked = cb.Checked;
            this.ledGTPermissivePh_ValueChanged(this, EventArgs.Empty);
        }

        private void ckbGainTestForPh2_CheckedChanged(object sender, EventArgs e)
        {
            var cb = sender as CustomCheckBox;
            this.ckbGTElectrodeSpeed2.Checked = cb.Checked;
            this.ckbGTElectrodePos2.Checked = cb.Checked;
            this.ckbGTRegOut2.Checked = cb.Checked;
            this.ledGTPermissivePh_ValueChanged(this, EventArgs.Empty);
        }

        private void ckbGainTestForPh3_CheckedChanged(object sender, EventArgs e)
        {
            var cb = sender as CustomCheckBox;
            this.ckbGTElectrodeSpeed3.Checked = cb.Checked;
            this.ckbGTElectrodePos3.Checked = cb.Checked;
            this.ckbGTRegOut3.Checked = cb.Checked;
            this.ledGTPermissivePh_ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The unzoom buttons are usable only while the graph is zoomed. Zoomed axes add
        /// milliseconds to the time labels; for example, "HH:mm:ss" becomes "HH:mm:ss.fff". A
        /// pattern without "ss" is left as it is.
        /// </summary>
        private void graphGainTestAnalysis_ZoomStackChanged(object sender, EventArgs e)
        {
            btnGTAnalysisUnzoom.Enabled = btnGTAnalysisUnzoomAll.Enabled = graphGainTestAnalysis.Zoomed;
            if (graphGainTestAnalysis.Zoomed)
            {
                graphGainTestAnalysis.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
            }
            else
            {
                graphGainTestAnalysis.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            }
        }

        /// <summary>
        /// Moves the data holder's subscription to the profile now named on the button, so
        /// dhGTShaperT1_ValueChanged follows that profile. Any exception from the unsubscribe, path
        /// change or subscribe is swallowed.
        /// </summary>
        private void btnGTShaperT1_TextChanged(object sender, EventArgs e)
        {
            var shaperProfilePath = string.Format(CultureInfo.InvariantCulture, "{0}.Profile{1}", "ShaperGains", this.btnGTShaperT1.Text);
            try
            {
                ModelManager.Instance.Unsubscribe(this.dhGTShaperT1);
                this.dhGTShaperT1.DataSourcePath = shaperProfilePath;
                ModelManager.Instance.Subscribe(this.dhGTShaperT1);
            }
            catch { }
        }

        /// <summary>
        /// Runs when the subscribed profile changes in the model. It reattaches the current profile
        /// data to the T1 preferences and redraws.
        /// </summary>
        private void dhGTShaperT1_ValueChanged(object sender, EventArgs e)
        {
            var shaperProfilePath = string.Format(CultureInfo.InvariantCulture, "{0}.Profile{1}", "ShaperGains", this.btnGTShaperT1.Text);
            var shaperProfile = ModelManager.Instance.GetValue(shaperProfilePath) as Composite;

            if (this.gainTestAnalysis_1.ContainsKey("ShaperProfilePreferences"))
            {
                var shaperProfilePreferences = this.gainTestAnalysis_1["ShaperProfilePreferences"] as Composite;

                if (!shaperProfilePreferences.ContainsKey("ShaperProfile"))
                {
                    shaperProfilePreferences.Add("ShaperProfile", shaperProfile);
                }
                else
                {
                    shaperProfilePreferences.Remove(shaperProfilePreferences["ShaperProfile"]);
                    shaperProfilePreferences.Add("ShaperProfile", shaperProfile);
                }
            }

            // The regulator graph is redrawn even when the set has no shaper preferences.
            UpdateGTRegulatorResponseGraph(false);
        }

        /// <summary>
        /// Same resubscription as for T1, but without the try/catch, so an exception here reaches
        /// the caller.
        /// </summary>
        private void btnGTShaperT2_TextChanged(object sender, EventArgs e)
        {
            var shaperProfilePath = string.Format(CultureInfo.InvariantCulture, "{0}.Profile{1}", "ShaperGains", this.btnGTShaperT2.Text);
            ModelManager.Instance.Unsubscribe(this.dhGTShaperT2);
            this.dhGTShaperT2.DataSourcePath = shaperProfilePath;
            ModelManager.Instance.Subscribe(this.dhGTShaperT2);
        }

        /// <summary>
        /// T2 counterpart of dhGTShaperT1_ValueChanged.
        /// </summary>
        private void dhGTShaperT2_ValueChanged(object sender, EventArgs e)
        {
            var shaperProfilePath = string.Format(CultureInfo.InvariantCulture, "{0}.Profile{1}", "ShaperGains", this.btnGTShaperT2.Text);
            var shaperProfile = ModelManager.Instance.GetValue(shaperProfilePath) as Composite;

            if (this.gainTestAnalysis_2.ContainsKey("ShaperProfilePreferences"))
            {
                var shaperProfilePreferences = this.gainTestAnalysis_2["ShaperProfilePreferences"] as Composite;

                if (!shaperProfilePreferences.ContainsKey("ShaperProfile"))
                {
                    shaperProfilePreferences.Add("ShaperProfile", shaperProfile);
                }
                else
                {
                    shaperProfilePreferences.Remove(shaperProfilePreferences["ShaperProfile"]);
                    shaperProfilePreferences.Add("ShaperProfile", shaperProfile);
                }
            }

            UpdateGTRegulatorResponseGraph(false);
        }

        /// <summary>
        /// Enables start when at least one phase is checked whose permissive LED Value is false.
        /// For example, Ph1 checked with the LED true and Ph2 checked with the LED false gives
        /// enabled; with no phase checked it stays disabled.
        /// </summary>
        private void ledGTPermissivePh_ValueChanged(object sender, EventArgs e)
        {
            var phases = new[] { ckbGainTestForPh1, ckbGainTestForPh2, ckbGainTestForPh3 };
            var permissives = new[] { ledGTPermissivePh1, ledGTPermissivePh2, ledGTPermissivePh3 };

            // The button is disabled first and only turned back on inside the loop, so one
            // qualifying phase is enough.
            var update = new MethodInvoker(() =>
            {
                this.btnGainTestStart.Enabled = false;

                for (int i = 0; i < phases.Length; i++)
                {
                    if (phases[i].Checked && !permissives[i].Value)
                    {
                        this.btnGainTestStart.Enabled = true;
                    }
                }

                this.btnGainTestStart.Invalidate();
            });

            // This can be reached from a non-UI thread, so the update is posted to the button's
            // thread with BeginInvoke. Otherwise it runs at once.
            if (btnGainTestStart.InvokeRequired)
            {
                btnGainTestStart.BeginInvoke(update);
            }
            else
            {
                update();
            }
        }

        /// <summary>
        /// Clicking any permissive LED raises the permissives panel above the other controls.
        /// Clicking the panel sends it back.
        /// </summary>
        private void ledGTPermissivePh_Click(object sender, EventArgs e)
        {
            this.pnlGTPermissives.BringToFront();
        }

        private void pnlGTPermissives_Click(object sender, EventArgs e)
        {
            this.pnlGTPermissives.SendToBack();
        }


        /// <summary>
        /// Copies the panel's fault flags onto the three LEDs by position. Faults must therefore
        /// hold at least three entries. LED changes feed the start-button check through
        /// ledGTPermissivePh_ValueChanged.
        /// </summary>
        private void pnlGTPermissives_PermissiveChange(object sender, EventArgs e)
        {
            var leds = new[] { ledGTPermissivePh1, ledGTPermissivePh2, ledGTPermissivePh3 };
            var permissives = pnlGTPermissives.Faults;

            for (int i = 0; i < leds.Length; i++)
            {
                leds[i].Value = permissives[i];
            }
        }

        private void btnGainTestStart_EnabledChanged(object sender, EventArgs e)
        {
            UpdateStatusIcon(picGTStatus, btnGainTestStart.Enabled);
        }

        /// <summary>
        /// Trims the T1 set, replaces all its data packages with the single trimmed package,
        /// discretizes the series and reloads T1.
        /// </summary>
        private void btnGTTrimT1_Click(object sender, EventArgs e)
        {
            var trimmed = TrimPackages(gainTestAnalysis_1, false);
            var packs = gainTestAnalysis_1["DataPackages"] as Composite;
            packs.Clear();
            packs.Add(trimmed.Name, trimmed);
            DiscretizeSeries(ref gainTestAnalysis_1, ref packs);
            // The loader receives the result of Copy(), not gainTestAnalysis_1 itself.
            LoadGainTest1Data((Composite)gainTestAnalysis_1.Copy());
        }

        /// <summary>
        /// Opens the screen named by the button's AltTag for the profile number in its text, as a
        /// popup when Shift is held. The text must parse as an integer in the current culture, or
        /// Int32.Parse throws.
        /// </summary>
        private void btnShaperProfile_Click(object sender, EventArgs e)
        {
            var button = sender as CustomButton;
            if (Control.ModifierKeys == Keys.Shift)
            {
                ScreenManager.Instance.ShowScreenPopup(button.AltTag, Int32.Parse(button.Text, CultureInfo.CurrentCulture));
            }
            else
            {
                ScreenManager.Instance.ShowScreen(button.AltTag, Int32.Parse(button.Text, CultureInfo.CurrentCulture));
            }
        }

        /// <summary>
        /// Builds a T1 gain test from text typed as "start*seconds" and sends it to the background
        /// worker. The start part is parsed with DateTime.Parse and the current culture. The
        /// seconds part is converted with Convert.ToInt16, so it must fit in a short.
        /// </summary>
        private void btnGTLoadFromDate_Click(object sender, EventArgs e)
        {
            var result = Keyboard.CaptureString();
            
            try
            {

                if (result.DialogResult == DialogResult.OK)
                {
                    // A running gain test worker blocks a new load. This returns without resetting
                    // gainTestAnalysis_1.
                    if (_workerGainTest.IsBusy)
                    {
                        MessagePopup.Show(this.Title, Messages.TestInProcess);
                        return;
                    }

                    gtForceReplace = false;
                    var chks = new bool[] { ckbGainTestForPh1.Checked, ckbGainTestForPh2.Checked, ckbGainTestForPh3.Checked };


                    var input = result.GetStringValue();

                    var values = input.Split(new[] { '*' });
                    var testStart = DateTime.Parse(values[0]);
                    // The end time is start plus duration; "*30", for example, ends 30 seconds
                    // after the parsed start. A missing '*' gives an out-of-range index, and both
                    // parse errors land in the catch below.
                    var duration = Convert.ToInt16(values[1]);

                    gainTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;

                    gainTestAnalysis_1.Properties["StartTime"] = Util.ToUniversalTime(testStart);
                    gainTestAnalysis_1.Properties["EndTime"] = Util.ToUniversalTime(testStart.AddSeconds(duration));
                    gainTestAnalysis_1.Properties["IsValid"] = true;

                    gainTestAnalysis_1.Properties["TestName"] = SelviVex.Hmi.Properties.Resources.GainTest + " from: " + values[0];
                    gainTestAnalysis_1.Properties["TestType"] = Enum.GetName(typeof(ValveTestType), ValveTestType.GAIN);

                    // The command and configuration nodes are removed before being added again
                    // under the same key. The command covers the phases checked for the test run.
                    if (gainTestAnalysis_1.ContainsKey("ValveTestCommand"))
                    {
                        gainTestAnalysis_1.Remove(gainTestAnalysis_1["ValveTestCommand"]);
                    }
                    gainTestAnalysis_1.Add("ValveTestCommand", ValveTestCommand.BuildValveTestCommand(ValveTestCommandVerb.Test, chks, ValveTestType.GAIN, 0));

                    // A missing "GainTest" model node aborts the load through the catch below.
                    var gt = ModelManager.Instance.GetValue("GainTest") as Composite;
                    if (gt == null)
                    {
                        throw new Exception("Test Analysis error. GainTest does not exist in ModelManager.");
                    }

                    if (gainTestAnalysis_1.ContainsKey("Configuration"))
                    {
                        gainTestAnalysis_1.Remove(gainTestAnalysis_1["Configuration"]);
                    }
                    gainTestAnalysis_1.Add("Configuration", gt);

                    PencilConfig SpeedPencil = new PencilConfig("ElectrodeSpeed");
                    PencilConfig PosPencil = new PencilConfig("ElectrodePosition");
                    PencilConfig ROutPencil = new PencilConfig("RegulatorOut");
                    // Create a string array with the lines of text
                    string[] lines = { SpeedPencil.ToString(), PosPencil.ToString(), ROutPencil.ToString() };

                    // The three pencil configuration strings are written one after another, with
                    // no separator, into the "PencilsConfig" binary node.
                    Binary mem = gainTestAnalysis_1["PencilsConfig"] as Binary;
                    MemoryStream pencilConfigStream = new MemoryStream();
                    StreamWriter writer = new StreamWriter(pencilConfigStream);
                    try
                    {
                        foreach (string line in lines) 
                            writer.Write(line);
                    }
                    finally
                    {
                        // Disposing the writer flushes its buffer into the memory stream before
                        // ToArray reads it. ToArray still works after the stream is closed.
                        if (writer != null) ((IDisposable)writer).Dispose();
                    }
                    mem.Memory = pencilConfigStream.ToArray();

                    

                    // Without a connection, the prepared set is stored in gainTestAnalysis_1 but
                    // the worker is not started.
                    if (WebClient.Instance.Connected)
                    {
                        _workerGainTest.RunWorkerAsync(this.gainTestAnalysis_1);
                    }
                }
            }
            catch
            {
                // Any failure while building the set replaces T1 with
                // ElectrodeSpeedTestModel.TestAnalysis.
                gainTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;
            }
        }

        /// <summary>
        /// Shift-clicking the T1 name label shows or hides the load-from-date button.
        /// </summary>
        private void lblGT1Name_Click(object sender, EventArgs e)
        {
            if (Control.ModifierKeys == Keys.Shift)
            {
                btnGTLoadFromDate.Visible = !btnGTLoadFromDate.Visible;
            }
        }

        private void btnGTMinPos_ValueChanged(object sender, EventArgs e)
        {
            // Passes the minimum position entered on the button to the permissives panel.
            this.pnlGTPermissives.ParamMinPos = btnGTMinPos.DoubleValue;
        }
    }
}
