/*
 * Handles the speed test's per-phase shift controls and sets up and loads the gain test tab. The
 * shift handlers read a phase number of 1 to 3 from the sender's Tag and use it to build the keys
 * "ShiftPh{n}" and "ShiftTypePh{n}". Each records the stored shift and type in last_shift and
 * last_shiftType, writes the new value to the AnalysisPreferences collection and through
 * KernelMessageUtils.SetValue, and then redraws both speed test graphs. InitGainTestTab fixes the
 * gain test graph axes to the variable limits. LoadGainTest1Data takes a test Composite, fills the
 * displays, parameter list and shaper controls from it, and redraws the gain test graphs.
 */
using System;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using ZedGraph;
using Kernel.Message;

namespace SelviVex.Hmi.Screens
{
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        /// <summary>
        /// Raises the custom shift of one phase by one. Example: Tag "2" gives arrayIndex 1 and
        /// keys "ShiftPh2" and "ShiftTypePh2", and a stored shift of 5 becomes 6.
        /// </summary>
        private void arwUp_Click(object sender, EventArgs e)
        {
            NumericInput[] inputs = new NumericInput[] { btnCustomShiftPh1, btnCustomShiftPh2, btnCustomShiftPh3 };
            RadioButton[] radios = new RadioButton[] { rdbCustomShiftPh1, rdbCustomShiftPh2, rdbCustomShiftPh3 };

            Control nud = sender as Control;
            // Tag must convert to 1, 2 or 3. Any other value, including a null Tag (which converts
            // to 0), makes the array lookups throw.
            int index = Convert.ToInt32(nud.Tag);
            int arrayIndex = index - 1;
            string customKey = "ShiftPh" + index;
            string customShiftTypeKey = "ShiftTypePh" + index;

            // The custom radio is checked even when the test has no AnalysisPreferences, so the
            // selection changes although no value is written.
            radios[arrayIndex].Checked = true;

            if (speedTestAnalysis_1.ContainsKey("AnalysisPreferences"))
            {
                Collection analysisPrefs = (speedTestAnalysis_1["AnalysisPreferences"] as Collection);
                // The unboxing cast needs the stored shift to be a boxed Int32, or it throws
                // InvalidCastException.
                int prevVal = (Int32)analysisPrefs[customKey];
                string prevType = analysisPrefs[customShiftTypeKey] as string;
                // The old value and type are saved before they are overwritten, so last_shift and
                // last_shiftType hold the state from before this click.
                last_shift[arrayIndex] = prevVal;
                last_shiftType[arrayIndex] = prevType;
                // The prefix increment makes the input, the collection and the message all receive
                // the new value, not the old one.
                inputs[arrayIndex].Value = ++prevVal;
                analysisPrefs[customKey] = prevVal;
                // A nudged value is only meaningful as a custom shift, so the type is forced to
                // Custom whatever it was before.
                analysisPrefs[customShiftTypeKey] = Enum.GetName(typeof(ShiftType), ShiftType.Custom);
                // The same value is also set by its dotted path, so speedTestAnalysis_1 carries it
                // as well as the local collection reference.
                KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + customKey, prevVal);
                KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + customShiftTypeKey, Enum.GetName(typeof(ShiftType), ShiftType.Custom));
                // Both graphs are redrawn so the new shift shows at once.
                UpdateSTValveResponseGraph(true);
                UpdateSTAnalysisGraph(true);
            }
        }

        /// <summary>
        /// Lowers the custom shift of one phase by one. It mirrors arwUp_Click. No lower bound is
        /// checked here, so repeated clicks can take the shift below zero, unlike the keypad entry,
        /// which is limited to 0 through 1000.
        /// </summary>
        private void arwDown_Click(object sender, EventArgs e)
        {
            NumericInput[] inputs = new NumericInput[] { btnCustomShiftPh1, btnCustomShiftPh2, btnCustomShiftPh3 };
            RadioButton[] radios = new RadioButton[] { rdbCustomShiftPh1, rdbCustomShiftPh2, rdbCustomShiftPh3 };

            Control nud = sender as Control;
            int index = Convert.ToInt32(nud.Tag);
            int arrayIndex = index - 1;
            string customKey = "ShiftPh" + index;
            string customShiftTypeKey = "ShiftTypePh" + index;

            radios[arrayIndex].Checked = true;

            if (speedTestAnalysis_1.ContainsKey("AnalysisPreferences"))
            {
                Collection analysisPrefs = (speedTestAnalysis_1["AnalysisPreferences"] as Collection);
                int prevVal = (Int32)analysisPrefs[customKey];
                string prevType = analysisPrefs[customShiftTypeKey] as string;
                last_shift[arrayIndex] = prevVal;
                last_shiftType[arrayIndex] = prevType;
                // The prefix decrement means a stored 5 becomes 4 in the input and in both stores.
                inputs[arrayIndex].Value = --prevVal;
                analysisPrefs[customKey] = prevVal;
                analysisPrefs[customShiftTypeKey] = Enum.GetName(typeof(ShiftType), ShiftType.Custom);
                KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + customKey, prevVal);
                KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + customShiftTypeKey, Enum.GetName(typeof(ShiftType), ShiftType.Custom));
                UpdateSTValveResponseGraph(true);
                UpdateSTAnalysisGraph(true);
            }
        }

        /// <summary>
        /// Lets the user type a custom shift for one phase on a keypad limited to 0 through 1000
        /// and seeded with the input's current text. Cancelling leaves the radio, input and
        /// preferences unchanged.
        /// </summary>
        private void btnCustomShift_Click(object sender, EventArgs e)
        {
            RadioButton[] radios = new RadioButton[] { rdbCustomShiftPh1, rdbCustomShiftPh2, rdbCustomShiftPh3 };

            NumericInput nud = sender as NumericInput;
            int index = Convert.ToInt32(nud.Tag);
            int arrayIndex = index - 1;
            string customKey = "ShiftPh" + index;
            string customShiftTypeKey = "ShiftTypePh" + index;

            KeypadResult res = Keypad.CaptureInteger(0, 1000, nud.Text);
            if (res.DialogResult == DialogResult.OK)
            {
                // PerformClick raises the radio's Click event before the input holds the new
                // number. The value written below is read from the input afterwards, so the keyed
                // number is what ends up stored.
                radios[arrayIndex].PerformClick();

                nud.Value = res.IntValue;
                if (speedTestAnalysis_1.ContainsKey("AnalysisPreferences"))
                {
                    Collection analysisPrefs = (speedTestAnalysis_1["AnalysisPreferences"] as Collection);
                    int prevVal = (Int32)analysisPrefs[customKey];
                    string prevType = analysisPrefs[customShiftTypeKey] as string;
                    last_shift[arrayIndex] = prevVal;
                    last_shiftType[arrayIndex] = prevType;
                    // The stored value is taken back from the input after assignment. Example:
                    // keying 250 stores 250 under "ShiftPh{n}".
                    prevVal = nud.IntValue;
                    // Only the shift value is written here. ShiftTypePh{n} is left as it was when
                    // the radio click ran.
                    analysisPrefs[customKey] = prevVal;
                    KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + customKey, prevVal);

                    UpdateSTValveResponseGraph(true);
                    UpdateSTAnalysisGraph(true);
                }
            }
        }

        /// <summary>
        /// Switches one phase to a zero shift. Only the type key changes. The numeric ShiftPh{n} is
        /// read just to record it in last_shift and is left untouched.
        /// </summary>
        private void rdbZeroShift_Click(object sender, EventArgs e)
        {
            RadioButton rdb = sender as RadioButton;
            int index = Convert.ToInt32(rdb.Tag);
            int arrayIndex = index - 1;
            string customKey = "ShiftPh" + index;
            string customShiftTypeKey = "ShiftTypePh" + index;

            // The Checked test means the preferences change only when the radio is actually
            // selected after the click.
            if (rdb.Checked && speedTestAnalysis_1.ContainsKey("AnalysisPreferences"))
            {
                Collection analysisPrefs = (speedTestAnalysis_1["AnalysisPreferences"] as Collection);
                int prevVal = (Int32)analysisPrefs[customKey];
                string prevType = analysisPrefs[customShiftTypeKey] as string;
                last_shift[arrayIndex] = prevVal;
                last_shiftType[arrayIndex] = prevType;
                analysisPrefs[customShiftTypeKey] = Enum.GetName(typeof(ShiftType), ShiftType.Zero);
                KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + customShiftTypeKey, Enum.GetName(typeof(ShiftType), ShiftType.Zero));

                UpdateSTValveResponseGraph(true);
                UpdateSTAnalysisGraph(true);
            }
        }

        /// <summary>
        /// Switches one phase to a peak shift. Like the zero case, it changes only the type and
        /// keeps the stored numeric shift.
        /// </summary>
        private void rdbPeakShift_Click(object sender, EventArgs e)
        {
            RadioButton rdb = sender as RadioButton;
            int index = Convert.ToInt32(rdb.Tag);
            int arrayIndex = index - 1;
            string customKey = "ShiftPh" + index;
            string customShiftTypeKey = "ShiftTypePh" + index;

            if (rdb.Checked && speedTestAnalysis_1.ContainsKey("AnalysisPreferences"))
            {
                Collection analysisPrefs = (speedTestAnalysis_1["AnalysisPreferences"] as Collection);
                int prevVal = (Int32)analysisPrefs[customKey];
                string prevType = analysisPrefs[customShiftTypeKey] as string;
                last_shift[arrayIndex] = prevVal;
                last_shiftType[arrayIndex] = prevType;
                analysisPrefs[customShiftTypeKey] = Enum.GetName(typeof(ShiftType), ShiftType.Peak);
                KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + customShiftTypeKey, Enum.GetName(typeof(ShiftType), ShiftType.Peak));

                UpdateSTValveResponseGraph(true);
                UpdateSTAnalysisGraph(true);
            }
        }

        /// <summary>
        /// Selects the custom shift for one phase. It takes the value from that phase's numeric
        /// input, so the number shown becomes effective again after Zero or Peak was chosen.
        /// </summary>
        private void rdbCustomShift_Click(object sender, EventArgs e)
        {
            NumericInput[] inputs = new NumericInput[] { btnCustomShiftPh1, btnCustomShiftPh2, btnCustomShiftPh3 };

            RadioButton rdb = sender as RadioButton;
            int index = Convert.ToInt32(rdb.Tag);
            int arrayIndex = index - 1;
            string customKey = "ShiftPh" + index;
            string customShiftTypeKey = "ShiftTypePh" + index;

            if (rdb.Checked && speedTestAnalysis_1.ContainsKey("AnalysisPreferences"))
            {
                Collection analysisPrefs = (speedTestAnalysis_1["AnalysisPreferences"] as Collection);
                int prevVal = (Int32)analysisPrefs[customKey];
                string prevType = analysisPrefs[customShiftTypeKey] as string;
                last_shift[arrayIndex] = prevVal;
                last_shiftType[arrayIndex] = prevType;
                analysisPrefs[customShiftTypeKey] = Enum.GetName(typeof(ShiftType), ShiftType.Custom);
                // The input's value replaces the stored shift. Example: if the input shows 12
                // while the preferences still hold 7, the preferences become 12.
                analysisPrefs[customKey] = inputs[arrayIndex].IntValue;
                KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + customKey, inputs[arrayIndex].IntValue);
                KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + customShiftTypeKey, Enum.GetName(typeof(ShiftType), ShiftType.Custom));

                UpdateSTValveResponseGraph(true);
                UpdateSTAnalysisGraph(true);
            }
        }

        #region ValveResponse
        /// <summary>
        /// The toggle button's Checked state picks the graph's click mode: zoom out while checked,
        /// zoom in otherwise.
        /// </summary>
        private void btnSTValveRespClickZoom_Click(object sender, EventArgs e)
        {
            CustomButton btn = sender as CustomButton;
            graphSTValveResp.ClickAction = btn.Checked ? ClickAction.ZoomOut : ClickAction.ZoomIn;
        }

        private void btnSTValveRespUnzoomAll_Click(object sender, EventArgs e)
        {
            graphSTValveResp.UnzoomAll();
        }

        /// <summary>
        /// Unzoom-all is enabled only while the graph reports a zoomed state, and it follows every
        /// change to the zoom stack.
        /// </summary>
        private void graphSTValveResp_ZoomStackChanged(object sender, EventArgs e)
        {
            btnSTValveRespUnzoomAll.Enabled = graphSTValveResp.Zoomed;
        }
        #endregion
        #region Gain Test
        /// <summary>
        /// Configures the real-time and analysis gain test graphs with the same titles and fixed
        /// axis ranges, connects the series highlight checkboxes, and sets up the valve and
        /// regulator response graphs, the shaper selection and the permissives panel.
        /// </summary>
        private void InitGainTestTab()
        {
            #region PX3 #46446
            //Y axis limits so that the navigator bar will always shows all the magnitude in the same range
            // Analysis Results tab
            graphGainTestRT.YAxisName = lblGTElectrodeSpeed.Text;
            // The graphs have three value axes: YAxis for speed, YAxis2 for position and Y2Axis
            // for regulator output, each titled from its label.
            graphGainTestRT.YAxis2Name = lblGTElectrodePosition.Text;
            graphGainTestRT.Y2AxisName = lblGTRegOut.Text;
            graphGainTestRT.CustomMenuButton1 = Properties.Resources.Scaling;
            graphGainTestRT.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

            graphGainTestRT.YAxisScaleAuto = false;
            // Each fixed range comes from the named variable's MaxLimit and MinLimit converted to
            // double, so a change to those limits moves the axis bounds.
            graphGainTestRT.YAxisScaleMax = Convert.ToDouble(VarsManager.Instance["ElectrodeSpeed"].MaxLimit);
            graphGainTestRT.YAxisScaleMin = Convert.ToDouble(VarsManager.Instance["ElectrodeSpeed"].MinLimit);

            graphGainTestRT.YAxis2ScaleAuto = false;
            graphGainTestRT.YAxis2ScaleMax = Convert.ToDouble(VarsManager.Instance["ElectrodePosition"].MaxLimit);
            graphGainTestRT.YAxis2ScaleMin = Convert.ToDouble(VarsManager.Instance["ElectrodePosition"].MinLimit);

            graphGainTestRT.Y2AxisScaleAuto = false;
            graphGainTestRT.Y2AxisScaleMax = Convert.ToDouble(VarsManager.Instance["RegulatorOut"].MaxLimit);
            graphGainTestRT.Y2AxisScaleMin = Convert.ToDouble(VarsManager.Instance["RegulatorOut"].MinLimit);

            // The "Timestamps" series is added first and then made the X reference, so the other
            // series are plotted against it.
            Util.AddSeriesToGraph(this.graphGainTestRT, new string[] { "Timestamps" });
            graphGainTestRT.SetXAxisSerieRef(new string[] { "Timestamps" });

            // Each checkbox's Tag is cast to string and names the series it highlights. A Tag that
            // is not a string makes the cast throw.
            graphGainTestRT.AddAutoHighlightControl(this.ckbSTElectrodePos1, (string)ckbSTElectrodePos1.Tag);
            graphGainTestRT.AddAutoHighlightControl(this.ckbSTElectrodePos2, (string)ckbSTElectrodePos2.Tag);
            graphGainTestRT.AddAutoHighlightControl(this.ckbSTElectrodePos3, (string)ckbSTElectrodePos3.Tag);
            graphGainTestRT.AddAutoHighlightControl(this.ckbSTElectrodeSpeed1, (string)ckbSTElectrodeSpeed1.Tag);
            graphGainTestRT.AddAutoHighlightControl(this.ckbSTElectrodeSpeed2, (string)ckbSTElectrodeSpeed2.Tag);
            graphGainTestRT.AddAutoHighlightControl(this.ckbSTElectrodeSpeed3, (string)ckbSTElectrodeSpeed3.Tag);
            graphGainTestRT.AddAutoHighlightControl(this.ckbSTRegOut1, (string)ckbSTRegOut1.Tag);
            graphGainTestRT.AddAutoHighlightControl(this.ckbSTRegOut2, (string)ckbSTRegOut2.Tag);
            graphGainTestRT.AddAutoHighlightControl(this.ckbSTRegOut3, (string)ckbSTRegOut3.Tag);

            // Configuration tab
            this.tbGainTest.BasePath = "Edit.GainTest";

            // Analysis Results tab
            graphGainTestAnalysis.YAxisName = lblGTElectrodeSpeed.Text;
            graphGainTestAnalysis.YAxis2Name = lblGTElectrodePosition.Text;
            graphGainTestAnalysis.Y2AxisName = lblGTRegOut.Text;
            graphGainTestAnalysis.CustomMenuButton1 = Properties.Resources.Scaling;
            graphGainTestAnalysis.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

            graphGainTestAnalysis.YAxisScaleAuto = false;
            graphGainTestAnalysis.YAxisScaleMax = Convert.ToDouble(VarsManager.Instance["ElectrodeSpeed"].MaxLimit);
            graphGainTestAnalysis.YAxisScaleMin = Convert.ToDouble(VarsManager.Instance["ElectrodeSpeed"].MinLimit);

            graphGainTestAnalysis.YAxis2ScaleAuto = false;
            graphGainTestAnalysis.YAxis2ScaleMax = Convert.ToDouble(VarsManager.Instance["ElectrodePosition"].MaxLimit);
            graphGainTestAnalysis.YAxis2ScaleMin = Convert.ToDouble(VarsManager.Instance["ElectrodePosition"].MinLimit);

            graphGainTestAnalysis.Y2AxisScaleAuto = false;
            graphGainTestAnalysis.Y2AxisScaleMax = Convert.ToDouble(VarsManager.Instance["RegulatorOut"].MaxLimit);
            graphGainTestAnalysis.Y2AxisScaleMin = Convert.ToDouble(VarsManager.Instance["RegulatorOut"].MinLimit);

            // The analysis graph shows a finished test, so right auto-scroll is off, X scales
            // automatically, and the timestamps are placed as ordinal dates.
            graphGainTestAnalysis.RightAutoScroll = false;
            graphGainTestAnalysis.XAxisScaleAuto = true;
            graphGainTestAnalysis.CurvesRendering = CurvesRendering.Line;
            graphGainTestAnalysis.XAxisType = SelviVex.Widgets.Data.AxisType.DateAsOrdinal;
            graphGainTestAnalysis.XTickValuesFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

            // Both analysis slots start from ElectrodeSpeedTestModel.TestAnalysis.
            // LoadGainTest1Data later replaces gainTestAnalysis_1 with a loaded test.
            gainTestAnalysis_1 = SelviVex.Model.ElectrodeSpeedTestModel.TestAnalysis;
            gainTestAnalysis_2 = SelviVex.Model.ElectrodeSpeedTestModel.TestAnalysis;

            // Maps each series checkbox Tag to the axis title it belongs to: speed, position or
            // regulator output.
            gainTestYAxisNames.Add(ckbGTElectSpeed.Tag as string, graphGainTestAnalysis.YAxisName);
            gainTestYAxisNames.Add(ckbGTElectPos.Tag as string, graphGainTestAnalysis.YAxis2Name);
            gainTestYAxisNames.Add(ckbGTRegOut.Tag as string, graphGainTestAnalysis.Y2AxisName);

            graphGTValveResp.XAxisScaleAuto = true;
            // The regulator response X axis is fixed from -10 to 10, while the valve response X
            // axis scales automatically.
            graphGTRegulatorResp.XAxisScaleAuto = false;
            graphGTRegulatorResp.XAxisScaleMin = -10;
            graphGTRegulatorResp.XAxisScaleMax = 10;
            graphGTValveResp.YAxisScaleAuto = graphGTRegulatorResp.YAxisScaleAuto = true;
            graphGTValveResp.InnerZedGraph.IsShowHScrollBar = graphGTRegulatorResp.InnerZedGraph.IsShowHScrollBar = false;
            graphGTValveResp.InnerZedGraph.IsShowVScrollBar = graphGTRegulatorResp.InnerZedGraph.IsShowVScrollBar = false;
            graphGTValveResp.CurvesRendering = graphGTRegulatorResp.CurvesRendering = CurvesRendering.Line;
            graphGTValveResp.ClickAction = graphGTRegulatorResp.ClickAction = ClickAction.ZoomIn;
            graphGTValveResp.ClickZoom = graphGTRegulatorResp.ClickZoom = false;

            // The active regulator profile number selects that profile's Shaper number, the same
            // two-step lookup as GetActiveShaperProfile.
            int active = ModelManager.Instance.GetIntValue("RegulatorProfiles.ActiveProfile");
            int shaper = ModelManager.Instance.GetIntValue(string.Format("RegulatorProfiles.Profile.[Number={0}].Shaper", active));

            btnGTShaperT1.Enabled = cmbGTStageT1.Enabled = false; // Not allowed for generic gains

            // Example: shaper 2 selects "ShaperGains.Profile2".
            ModelManager.Instance.DetachedSelect("ShaperGains.Profile" + shaper);
            #endregion

            #region #46346
            pnlGTPermissives.InvertPosition = this._InvertPosition;
            #endregion

            pnlGTPermissives.TestPath = "GainTest";
            pnlGTPermissives.PermissiveType = TestPermisiveType.OffLine;
        }

        /// <summary>
        /// Returns the shaper number of the active regulator profile. Example: ActiveProfile 3
        /// reads "RegulatorProfiles.Profile.[Number=3].Shaper".
        /// </summary>
        private int GetActiveShaperProfile()
        {
            string profileCollection = "RegulatorProfiles";
            int activeProfile = ModelManager.Instance.GetIntValue(profileCollection + ".ActiveProfile");
            return ModelManager.Instance.GetIntValue(profileCollection + ".Profile.[Number=" + activeProfile + "].Shaper");
        }

        /// <summary>
        /// Switches the configuration layout on the gain test model version. Version 3 or lower
        /// shows btnGTSpeedDuration and hides the millisecond duration, estimated test time and max
        /// steady time. Higher versions show those and hide the first. The value must convert to
        /// Int16.
        /// </summary>
        private void dhGainTestModelVersion_ValueChanged(object sender, EventArgs e)
        {
            DataHolder dhGainTestModelVersion = sender as DataHolder;
            if (Convert.ToInt16(dhGainTestModelVersion.Value) <= 3)
            {
                btnGTSpeedDuration.Visible = true;
                this.lblGTSpeedDuration.Visible = true;
                btnGTSpeedDurationMs.Visible = false;
                this.lblGTSpeedDurationMs.Visible = false;
                this.lblEstimatedTestTime.Visible = false;
                this.lblEstimatedTestTimeUnits.Visible = false;
                dplyGTEstimatedTestTime.Visible = false;
                this.lblGTMaxSteadyTime.Visible = false;
                this.lblGTMaxSteadyTimeUnits.Visible = false;
                dplyGTMaxSteadyTime.Visible = false;
            }
            else
            {
                btnGTSpeedDuration.Visible = false;
                this.lblGTSpeedDuration.Visible = false;
                btnGTSpeedDurationMs.Visible = true;
                this.lblGTSpeedDurationMs.Visible = true;
                this.lblEstimatedTestTime.Visible = true;
                this.lblEstimatedTestTimeUnits.Visible = true;
                dplyGTEstimatedTestTime.Visible = true;
                this.lblGTMaxSteadyTime.Visible = true;
                this.lblGTMaxSteadyTimeUnits.Visible = true;
                dplyGTMaxSteadyTime.Visible = true;
            }
        }
        /// <summary>
        /// One flag drives the enabled state of every gain test configuration control listed and
        /// the z-order of the four start buttons.
        /// </summary>
        public void LockControlsGTInvoke(bool value)
        {
            btnGTIniSpeed.Enabled = btnGTSpeedInterval.Enabled = btnGTSpeedDuration.Enabled = btnGTMinPos.Enabled = btnGTMaxPos.Enabled =
            btnGTMaxTime.Enabled = tbGainTest.Enabled = ckbGainTestForPh1.Enabled = ckbGainTestForPh2.Enabled = ckbGainTestForPh3.Enabled =
                    btnShaperProfile.Enabled = btnGTUpAcc.Enabled = btnGTUpDec.Enabled = btnGTDwnAcc.Enabled = btnGTDwnDec.Enabled = value;

            // True brings the start buttons in front of any controls that share their place, and
            // false sends them behind.
            if (value)
            {
                this.btnSpeedTestStart.BringToFront();
                this.btnGainTestStart.BringToFront();
                this.btnValveTestStart.BringToFront();
                this.btnFRTStart.BringToFront();
            }
            else
            {
                this.btnSpeedTestStart.SendToBack();
                this.btnGainTestStart.SendToBack();
                this.btnValveTestStart.SendToBack();
                this.btnFRTStart.SendToBack();
            }
        }

        /// <summary>
        /// Loads a gain test result into the first analysis slot. A busy control is shown for the
        /// whole load. The finally block always hides it and repaints, even after the early returns
        /// or a caught exception. Any exception is logged at Debug priority and not rethrown.
        /// </summary>
        private void LoadGainTest1Data(Composite test)
        {
            try
            {
                NumericDisplay[] minValDisplays = new NumericDisplay[] { lblGTMinSpeedT1Ph1, lblGTMinSpeedT1Ph2, lblGTMinSpeedT1Ph3 };
                NumericDisplay[] maxValDisplays = new NumericDisplay[] { lblGTMaxSpeedT1Ph1, lblGTMaxSpeedT1Ph2, lblGTMaxSpeedT1Ph3 };
                CustomCheckBox[] analysis = new CustomCheckBox[] { ckbGTAnalysisT1Ph1, ckbGTAnalysisT1Ph2, ckbGTAnalysisT1Ph3 };

                this.gainTestAnalysis_1 = test;
                // IsValid must be a boxed Boolean. A false value takes the empty-data path, which
                // clears every display, list and graph.
                bool isValid = (Boolean)gainTestAnalysis_1.Properties["IsValid"];
                _workingCtrl.Show();
                _workingCtrl.BringToFront();
                if (!isValid) // Empty data
                {
                    lblGTAnalysisLogDataT1Name.Text = lblGT1Name.Text = lblGTAnalysisLogDataT1Fake.Text;
                    for (int i = 0; i < analysis.Length; i++)
                    {
                        analysis[i].Enabled = analysis[i].Checked = false;
                    }
                    btnGTTrimT1.Visible = false;
                    foreach (NumericDisplay nd in minValDisplays)
                    {
                        nd.Value = 0d;
                    }

                    foreach (NumericDisplay nd in maxValDisplays)
                    {
                        nd.Value = 0d;
                    }
                    lstGTParamsT1.Items.Clear();

                    this.graphGTValveResp.Clear();
                    this.graphGTRegulatorResp.Clear();
                    btnGTShaperT1.Enabled = cmbGTStageT1.Enabled = false;
                }
                else
                {
                    // The same test name fills both the analysis log label and the test label.
                    lblGTAnalysisLogDataT1Name.Text = lblGT1Name.Text = gainTestAnalysis_1.Properties["TestName"] as string;
                    Composite cmd = this.gainTestAnalysis_1["ValveTestCommand"] as Composite;
                    // A test without a valve command string shows the timeout message and returns
                    // before the graphs are updated.
                    if (string.IsNullOrEmpty((string)cmd.Properties["Command"]))
                    {
                        MessagePopup.Show(Resources.TestTimeout);
                        return;
                    }

                    // The command is split at spaces into at most three parts, and the second part
                    // lists the tested phases. Example: "X 13 rest" enables and checks phases 1
                    // and 3 only. With fewer than three parts, only the first split.Length
                    // checkboxes are set. A command with one part makes split[1] throw, and the
                    // outer catch logs it.
                    string[] split = (cmd.Properties["Command"] as string).Split(new char[] { ' ' }, 3);
                    for (int i = 0; i < split.Length; i++)
                    {
                        analysis[i].Enabled = analysis[i].Checked = split[1].Contains((i + 1).ToString());
                    }
                    // The trim button follows phase 1's checkbox.
                    this.btnGTTrimT1.Visible = analysis[0].Enabled;

                    Composite config = this.gainTestAnalysis_1["Configuration"] as Composite;
                    if (config == null)
                    {
                        MessagePopup.Show(Resources.TestTimeout);
                        return;
                    }


                    // A key is hidden if it contains any of these strings anywhere. Example:
                    // "TestName" is hidden because it contains "Name", while "Gain" is listed as
                    // "Gain = value".
                    string[] prohibitKey = new string[] { "Name", "Status", "ModelVersion", "TimeStamp" };

                    // BeginUpdate and EndUpdate batch the clear and the additions so the list
                    // repaints once.
                    this.lstGTParamsT1.BeginUpdate();
                    this.lstGTParamsT1.Items.Clear();
                    foreach (DictionaryEntry de in config.Properties)
                    {
                        bool found = false;
                        foreach (string key in prohibitKey)
                        {
                            if (de.Key.ToString().Contains(key))
                            {
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            this.lstGTParamsT1.Items.Add(de.Key.ToString() + " = " + de.Value.ToString());
                        }
                    }
                    this.lstGTParamsT1.EndUpdate();
                    #region #46854
                    // A test saved without shaper preferences gets defaults: the active shaper's
                    // gains profile, the current gainT1ShaperType and heat stage 1. These are
                    // stored on the test, so later loads reuse them.
                    if (!gainTestAnalysis_1.ContainsKey("ShaperProfilePreferences"))
                    {
                        Composite prefs = new Composite("ShaperProfilePreferences");
                        string key = string.Format(CultureInfo.InvariantCulture, "ShaperGains.Profile{0}", GetActiveShaperProfile());
                        Composite sp = ModelManager.Instance.GetValue(key) as Composite;
                        prefs.Add("ShaperProfile", sp);
                        prefs.Properties.Add("ShaperType", this.gainT1ShaperType);
                        prefs.Properties.Add("HeatStage", 1);
                        gainTestAnalysis_1.Add("ShaperProfilePreferences", prefs);
                    }
                    Composite spp = gainTestAnalysis_1["ShaperProfilePreferences"] as Composite;
                    if (spp != null)
                    {
                        Composite sp = spp["ShaperProfile"] as Composite;
                        btnGTShaperT1.Enabled = cmbGTStageT1.Enabled = true;

                        // The button shows the shaper profile's Number property as text.
                        btnGTShaperT1.Text = Convert.ToString(sp.Properties["Number"]);

                        int stage = (Int32)spp.Properties["HeatStage"];
                        // The stored heat stage is 1-based and the combo index is 0-based.
                        // Example: stage 1 selects index 0.
                        cmbGTStageT1.SelectedIndex = (stage - 1);
                    }
                    #endregion
                    if (gainTestAnalysis_1.ContainsKey("DataPackages"))
                    {
                        // One try covers the whole loop, so a missing statistic stops the
                        // remaining phases while phases already filled keep their values.
                        try //If variable doesn't exist it will throw an exception, avoid it
                        {
                            for (int j = 0; j < minValDisplays.Length; j++)
                            {
                                int phase = j + 1;
                                string nameMin = "MinElectrodeSpeedPh" + phase;
                                double val = (Double)KernelMessageUtils.GetValue(gainTestAnalysis_1, "DataPackages.EventLog.Statistics." + nameMin);
                                // Double.MinValue for the minimum and Double.MaxValue for the
                                // maximum are treated as "no value" and shown as NaN.
                                minValDisplays[j].Value = val == Double.MinValue ? Double.NaN : val;

                                string nameMax = "MaxElectrodeSpeedPh" + phase;
                                val = (Double)KernelMessageUtils.GetValue(gainTestAnalysis_1, "DataPackages.EventLog.Statistics." + nameMax);
                                maxValDisplays[j].Value = val == Double.MaxValue ? Double.NaN : val;
                            }
                        }
                        catch
                        {
                        }
                    }

                    // The unit strings are reset first, so a test without unit properties leaves
                    // them empty rather than keeping the previous test's units.
                    gtPositionUnits = string.Empty;
                    gtSpeedUnits = string.Empty;
                    //needed for zoom
                    if (gainTestAnalysis_1.Properties.ContainsKey("ElectrodePositionUnits"))
                    {
                        // The units are stored as a boxed Int16. It is unboxed to short first and
                        // only then cast to the enum.
                        LengthUnits mu = (LengthUnits)(Int16)gainTestAnalysis_1.Properties["ElectrodePositionUnits"];
                        gtPositionUnits = ScreenManager.GetShortNamePositionUnit(mu);
                    }
                    if (gainTestAnalysis_1.Properties.ContainsKey("ElectrodeSpeedUnits"))
                    {
                        SpeedUnits mu = (SpeedUnits)(Int16)gainTestAnalysis_1.Properties["ElectrodeSpeedUnits"];
                        gtSpeedUnits = ScreenManager.GetShortNameSpeedUnit(mu);
                    }

                }
                // The graphs are refreshed on both the valid and the empty-data paths. They are
                // skipped only by the two early returns.
                UpdateGTAnalysisGraph();
                UpdateGTValveResponseGraph(false);

                UpdateGTRegulatorResponseGraph(false);
            }
            catch (Exception ex)
            {
                // The error is logged against the load method's name, and the screen stays in
                // whatever partial state it reached.
                Logger.Instance.Publish(Priority.Debug, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.GainTest.LoadGainTest1Data", ex, true, true);
            }
            finally
            {
                _workingCtrl.Hide();
                this.Invalidate(true);
            }
        }
        #endregion
    }
}
