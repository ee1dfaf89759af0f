/*
 * Event handlers and setup for the speed-test and gain-test tabs of the electrode speed test
 * screen. On the speed-test side, each per-phase shift control reads its phase number from the
 * sender's Tag. It saves the current shift and shift type into last_shift and last_shiftType,
 * writes the new values into the AnalysisPreferences collection of speedTestAnalysis_1, and
 * redraws both speed-test graphs. On the gain-test side, InitGainTestTab configures the real-time,
 * analysis and response graphs. LoadGainTest1Data fills the first analysis panel from a test
 * Composite and redraws the gain-test graphs. LockControlsGTInvoke enables or disables the
 * gain-test inputs.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using Kernel.Message;
using SynapticEffect.Forms;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Syncfusion.Windows.Forms.Tools;
using NCalc;
using SelviVex.Domain;

namespace SelviVex.Hmi.Screens
{
    public partial class ElectrodeSpeedTest : BaseScreen, IView
    {
        #region UI Events

        #region Speed test

        /// <summary>
        /// Steps the custom shift of one phase up by one and forces that phase to the Custom shift
        /// type. The phase comes from the clicked arrow's Tag, so the handler can be shared by all
        /// three phases.
        /// </summary>
        private void arwUp_Click(object sender, EventArgs e)
        {
            // These arrays are indexed by the zero-based phase offset, so each handler keeps its
            // Tag values between 1 and 3 to stay inside their three slots.
            NumericInput[] nmbrCustomShifts = new NumericInput[] { btnCustomShiftPh1, btnCustomShiftPh2, btnCustomShiftPh3 };
            RadioButton[] rdbShiftTypes = new RadioButton[] { rdbCustomShiftPh1, rdbCustomShiftPh2, rdbCustomShiftPh3 };
            Control myControl = sender as Control;
            // The Tag holds the 1-based phase number. For example, Tag "2" gives offset 1 and the
            // keys "ShiftPh2" and "ShiftTypePh2".
            int PhaseNumber_0 = Convert.ToInt32(myControl.Tag);
            int PhaseOffset = PhaseNumber_0 - 1;
            string myShift = "ShiftPh" + PhaseNumber_0.ToString();
            string shiftType = "ShiftTypePh" + PhaseNumber_0.ToString();
            // Setting Checked in code raises CheckedChanged but not Click, so this only moves the
            // radio selection to Custom. The Click-based shift handlers below are not run by it.
            rdbShiftTypes[PhaseOffset].Checked = true;

            // Without preferences in the analysis, only the radio selection changes and the graphs
            // are not redrawn.
            if (speedTestAnalysis_1.ContainsKey("AnalysisPreferences"))
            {
                Collection analisysPreferences = speedTestAnalysis_1["AnalysisPreferences"] as Collection;
                // An unboxing cast, so the stored value must be a boxed int or this throws
                // InvalidCastException.
                int shift = (int)analisysPreferences[myShift];
                string stype = analisysPreferences[shiftType] as string;
                // The value and type held before this change are kept per phase before anything is
                // overwritten.
                last_shift[PhaseOffset] = shift;
                last_shiftType[PhaseOffset] = stype;
                // The compound assignment increments the local and passes the new value to the
                // control. A stored shift of 5 shows as 6, and 6 is then written back.
                nmbrCustomShifts[PhaseOffset].Value = shift += 1;
                analisysPreferences[myShift] = shift;
                analisysPreferences[shiftType] = Enum.GetName(typeof(ShiftType), ShiftType.Custom);
                // The new values are written both into the retrieved collection and through the
                // dotted path on speedTestAnalysis_1.
                KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + myShift, shift);
                KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + shiftType, Enum.GetName(typeof(ShiftType), ShiftType.Custom));

                // Both graphs are redrawn so the new shift is shown at once.
                UpdateSTValveResponseGraph(true);
                UpdateSTAnalysisGraph(true);
            }
        }

        /// <summary>
        /// Mirror of arwUp_Click that steps the custom shift down by one. No lower bound is applied
        /// here, so repeated clicks can take a shift of 0 to -1 and below.
        /// </summary>
        private void arwDown_Click(object sender, EventArgs e)
        {
            NumericInput[] nmbrCustomShifts = new NumericInput[] { btnCustomShiftPh1, btnCustomShiftPh2, btnCustomShiftPh3 };
            RadioButton[] rdbShiftTypes = new RadioButton[] { rdbCustomShiftPh1, rdbCustomShiftPh2, rdbCustomShiftPh3 };
            Control myControl = sender as Control;
            int PhaseNumber_0 = Convert.ToInt32(myControl.Tag);
            int PhaseOffset = PhaseNumber_0 - 1;
            string myShift = "ShiftPh" + PhaseNumber_0.ToString();
            string shiftType = "ShiftTypePh" + PhaseNumber_0.ToString();
            rdbShiftTypes[PhaseOffset].Checked = true;

            if (speedTestAnalysis_1.ContainsKey("AnalysisPreferences"))
            {
                Collection analisysPreferences = speedTestAnalysis_1["AnalysisPreferences"] as Collection;
                int shift = (int)analisysPreferences[myShift];
                string stype = analisysPreferences[shiftType] as string;
                last_shift[PhaseOffset] = shift;
                last_shiftType[PhaseOffset] = stype;
                // A stored shift of 5 becomes 4, and that value goes both to the control and back
                // into the preferences.
                nmbrCustomShifts[PhaseOffset].Value = shift -= 1;
                analisysPreferences[myShift] = shift;
                analisysPreferences[shiftType] = Enum.GetName(typeof(ShiftType), ShiftType.Custom);
                KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + myShift, shift);
                KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + shiftType, Enum.GetName(typeof(ShiftType), ShiftType.Custom));

                UpdateSTValveResponseGraph(true);
                UpdateSTAnalysisGraph(true);
            }
        }

        /// <summary>
        /// Lets the user type a custom shift for one phase through the keypad. A cancelled keypad
        /// leaves the control and the preferences unchanged.
        /// </summary>
        private void btnCustomShift_Click(object sender, EventArgs e)
        {
            RadioButton[] rdbShiftTypes = new RadioButton[] { rdbCustomShiftPh1, rdbCustomShiftPh2, rdbCustomShiftPh3 };
            NumericInput myControl = sender as NumericInput;
            int PhaseNumber_0 = Convert.ToInt32(myControl.Tag);
            int PhaseOffset = PhaseNumber_0 - 1;
            string myShift = "ShiftPh" + PhaseNumber_0.ToString();
            string shiftType = "ShiftTypePh" + PhaseNumber_0.ToString();
            // Asks the keypad for an integer, passing 0 and 1000 as its bounds and the control's
            // current text as the starting value.
            KeypadResult rslt = Keypad.CaptureInteger(0, 1000, myControl.Text);
            if (rslt.DialogResult == DialogResult.OK)
            {
                // PerformClick raises the radio button's Click event before the new value is
                // placed in the control, so any Click handler sees the control's previous value.
                rdbShiftTypes[PhaseOffset].PerformClick();
                myControl.Value = rslt.IntValue;
                if (speedTestAnalysis_1.ContainsKey("AnalysisPreferences"))
                {
                    Collection analisysPreferences = speedTestAnalysis_1["AnalysisPreferences"] as Collection;
                    // At this point the preference may already hold what the Click raised above
                    // wrote. last_shift therefore records the value present after that click, not
                    // necessarily the one from before the keypad opened.
                    int shift = (int)analisysPreferences[myShift];
                    string stype = analisysPreferences[shiftType] as string;
                    last_shift[PhaseOffset] = shift;
                    last_shiftType[PhaseOffset] = stype;
                    shift = myControl.IntValue;
                    // Only the shift value is written here. The shift type key is left as it is in
                    // this method.
                    analisysPreferences[myShift] = shift;
                    KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + myShift, shift);

                    UpdateSTValveResponseGraph(true);
                    UpdateSTAnalysisGraph(true);
                }
            }
        }

        /// <summary>
        /// Switches one phase to the Zero shift type when its radio button ends up checked. The
        /// stored shift number is kept, so a later switch back to Custom takes the number from the
        /// numeric control.
        /// </summary>
        private void rdbZeroShift_Click(object sender, EventArgs e)
        {
            RadioButton myControl = sender as RadioButton;
            int PhaseNumber_0 = Convert.ToInt32(myControl.Tag);
            int PhaseOffset = PhaseNumber_0 - 1;
            string myShift = "ShiftPh" + PhaseNumber_0.ToString();
            string shiftType = "ShiftTypePh" + PhaseNumber_0.ToString();
            // Click can arrive on a button that is not checked, so the preferences are only
            // touched for the checked one.
            if (myControl.Checked)
            {
                if (speedTestAnalysis_1.ContainsKey("AnalysisPreferences"))
                {
                    Collection analisysPreferences = speedTestAnalysis_1["AnalysisPreferences"] as Collection;
                    // The shift is read only to be saved in last_shift; it is not changed.
                    int shift = (int)analisysPreferences[myShift];
                    string stype = analisysPreferences[shiftType] as string;
                    last_shift[PhaseOffset] = shift;
                    last_shiftType[PhaseOffset] = stype;
                    analisysPreferences[shiftType] = Enum.GetName(typeof(ShiftType), ShiftType.Zero);
                    KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + shiftType, Enum.GetName(typeof(ShiftType), ShiftType.Zero));

                    UpdateSTValveResponseGraph(true);
                    UpdateSTAnalysisGraph(true);
                }
            }
        }

        /// <summary>
        /// Same flow as rdbZeroShift_Click, but it records the Peak shift type instead.
        /// </summary>
        private void rdbPeakShift_Click(object sender, EventArgs e)
        {
            RadioButton myControl = sender as RadioButton;
            int PhaseNumber_0 = Convert.ToInt32(myControl.Tag);
            int PhaseOffset = PhaseNumber_0 - 1;
            string myShift = "ShiftPh" + PhaseNumber_0.ToString();
            string shiftType = "ShiftTypePh" + PhaseNumber_0.ToString();
            if (myControl.Checked)
            {
                if (speedTestAnalysis_1.ContainsKey("AnalysisPreferences"))
                {
                    Collection analisysPreferences = speedTestAnalysis_1["AnalysisPreferences"] as Collection;
                    int shift = (int)analisysPreferences[myShift];
                    string stype = analisysPreferences[shiftType] as string;
                    last_shift[PhaseOffset] = shift;
                    last_shiftType[PhaseOffset] = stype;
                    analisysPreferences[shiftType] = Enum.GetName(typeof(ShiftType), ShiftType.Peak);
                    KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + shiftType, Enum.GetName(typeof(ShiftType), ShiftType.Peak));

                    UpdateSTValveResponseGraph(true);
                    UpdateSTAnalysisGraph(true);
                }
            }
        }

        /// <summary>
        /// Switches one phase to Custom and takes the shift from that phase's numeric control, not
        /// from the stored preference. A value left in the control from earlier becomes active
        /// again.
        /// </summary>
        private void rdbCustomShift_Click(object sender, EventArgs e)
        {
            NumericInput[] nmbrCustomShifts = new NumericInput[] { btnCustomShiftPh1, btnCustomShiftPh2, btnCustomShiftPh3 };
            RadioButton myControl = sender as RadioButton;
            int PhaseNumber_0 = Convert.ToInt32(myControl.Tag);
            int PhaseOffset = PhaseNumber_0 - 1;
            string myShift = "ShiftPh" + PhaseNumber_0.ToString();
            string shiftType = "ShiftTypePh" + PhaseNumber_0.ToString();
            if (myControl.Checked)
            {
                if (speedTestAnalysis_1.ContainsKey("AnalysisPreferences"))
                {
                    Collection analisysPreferences = speedTestAnalysis_1["AnalysisPreferences"] as Collection;
                    int shift = (int)analisysPreferences[myShift];
                    string stype = analisysPreferences[shiftType] as string;
                    last_shift[PhaseOffset] = shift;
                    last_shiftType[PhaseOffset] = stype;
                    analisysPreferences[shiftType] = Enum.GetName(typeof(ShiftType), ShiftType.Custom);
                    // The control's IntValue becomes the stored shift. For example, a control
                    // showing 12 sets ShiftPhN to 12 even if the preference held 7.
                    analisysPreferences[myShift] = nmbrCustomShifts[PhaseOffset].IntValue;
                    KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + myShift, nmbrCustomShifts[PhaseOffset].IntValue);
                    KernelMessageUtils.SetValue(speedTestAnalysis_1, "AnalysisPreferences." + shiftType, Enum.GetName(typeof(ShiftType), ShiftType.Custom));

                    UpdateSTValveResponseGraph(true);
                    UpdateSTAnalysisGraph(true);
                }
            }
        }

        /// <summary>
        /// The zoom button acts as a toggle: checked enables drag-zoom on the valve response graph,
        /// and unchecked disables clicks on it.
        /// </summary>
        private void btnSTValveRespClickZoom_Click(object sender, EventArgs e)
        {
            CustomButton myControl = sender as CustomButton;
            graphSTValveResp.ClickAction = myControl.Checked ? ZedGraph.ClickAction.Zoom : ZedGraph.ClickAction.None;
        }

        private void btnSTValveRespUnzoomAll_Click(object sender, EventArgs e)
        {
            graphSTValveResp.UnzoomAll();
        }

        /// <summary>
        /// Keeps the unzoom-all button enabled only while the graph reports that it is zoomed.
        /// </summary>
        private void graphSTValveResp_ZoomStackChanged(object sender, EventArgs e)
        {
            btnSTValveRespUnzoomAll.Enabled = graphSTValveResp.Zoomed;
        }

        #endregion

        #region Gain test
        /// <summary>
        /// Sets up the gain-test tab. It configures the real-time graph, the analysis graph and the
        /// two response graphs, seeds the analysis fields, and selects the shaper gains of the
        /// active profile.
        /// </summary>
        private void InitGainTestTab()
        {
            #region Configure Gain RealTime Graph

            // Axis titles come from the on-screen label texts. YAxis carries speed, YAxis2 carries
            // position, and Y2Axis (right side) carries regulator output.
            string yaxisName = lblGTElectrodeSpeed.Text;
            string y2axisName = lblGTElectrodePosition.Text;
            string yrightaxisName = lblGTRegOut.Text;

            graphGainTestRT.YAxisName = yaxisName;
            graphGainTestRT.YAxis2Name = y2axisName;
            graphGainTestRT.Y2AxisName = yrightaxisName;

            graphGainTestRT.CustomMenuButton1 = Resources.Scaling;

            graphGainTestRT.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

            // Auto-scaling is off, so each axis is pinned to the min and max limits of its
            // variable from VarsManager.
            graphGainTestRT.YAxisScaleAuto = false;
            graphGainTestRT.YAxisScaleMax = VarsManager.Instance["ElectrodeSpeed"].MaxLimit;
            graphGainTestRT.YAxisScaleMin = VarsManager.Instance["ElectrodeSpeed"].MinLimit;

            graphGainTestRT.YAxis2ScaleAuto = false;
            graphGainTestRT.YAxis2ScaleMax = VarsManager.Instance["ElectrodePosition"].MaxLimit;
            graphGainTestRT.YAxis2ScaleMin = VarsManager.Instance["ElectrodePosition"].MinLimit;

            graphGainTestRT.Y2AxisScaleAuto = false;
            graphGainTestRT.Y2AxisScaleMax = VarsManager.Instance["RegulatorOut"].MaxLimit;
            graphGainTestRT.Y2AxisScaleMin = VarsManager.Instance["RegulatorOut"].MinLimit;

            #region Creates realtime graph series
            // The Timestamps series is added and then used as the X reference, so samples are
            // placed by time.
            string[] timestampreferences = { "Timestamps" };
            Util.AddSeriesToGraph(graphGainTestRT, timestampreferences);
            graphGainTestRT.SetXAxisSerieRef(timestampreferences);

            // Each checkbox is linked to the series named in its Tag, which is how a checkbox and
            // its curve are matched.
            graphGainTestRT.AddAutoHighlightControl(ckbSTElectrodePos1, ckbSTElectrodePos1.Tag as string);
            graphGainTestRT.AddAutoHighlightControl(ckbSTElectrodePos2, ckbSTElectrodePos2.Tag as string);
            graphGainTestRT.AddAutoHighlightControl(ckbSTElectrodePos3, ckbSTElectrodePos3.Tag as string);
            graphGainTestRT.AddAutoHighlightControl(ckbSTElectrodeSpeed1, ckbSTElectrodeSpeed1.Tag as string);
            graphGainTestRT.AddAutoHighlightControl(ckbSTElectrodeSpeed2, ckbSTElectrodeSpeed2.Tag as string);
            graphGainTestRT.AddAutoHighlightControl(ckbSTElectrodeSpeed3, ckbSTElectrodeSpeed3.Tag as string);
            graphGainTestRT.AddAutoHighlightControl(ckbSTRegOut1, ckbSTRegOut1.Tag as string);
            graphGainTestRT.AddAutoHighlightControl(ckbSTRegOut2, ckbSTRegOut2.Tag as string);
            graphGainTestRT.AddAutoHighlightControl(ckbSTRegOut3, ckbSTRegOut3.Tag as string);
            #endregion

            // Base path used by the tbGainTest control for the gain-test edit data.
            tbGainTest.BasePath = "Edit.GainTest";

            #endregion

            #region Configure Gain tab Analysis Graph
            // The analysis graph is given the same titles and fixed limits as the real-time graph,
            // so both plots share scales.
            yaxisName = lblGTElectrodeSpeed.Text;
            y2axisName = lblGTElectrodePosition.Text;
            yrightaxisName = lblGTRegOut.Text;

            graphGainTestAnalysis.YAxisName = yaxisName;
            graphGainTestAnalysis.YAxis2Name = y2axisName;
            graphGainTestAnalysis.Y2AxisName = yrightaxisName;

            graphGainTestAnalysis.CustomMenuButton1 = Resources.Scaling;

            graphGainTestAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

            graphGainTestAnalysis.YAxisScaleAuto = false;
            graphGainTestAnalysis.YAxisScaleMax = VarsManager.Instance["ElectrodeSpeed"].MaxLimit;
            graphGainTestAnalysis.YAxisScaleMin = VarsManager.Instance["ElectrodeSpeed"].MinLimit;

            graphGainTestAnalysis.YAxis2ScaleAuto = false;
            graphGainTestAnalysis.YAxis2ScaleMax = VarsManager.Instance["ElectrodePosition"].MaxLimit;
            graphGainTestAnalysis.YAxis2ScaleMin = VarsManager.Instance["ElectrodePosition"].MinLimit;

            graphGainTestAnalysis.Y2AxisScaleAuto = false;
            graphGainTestAnalysis.Y2AxisScaleMax = VarsManager.Instance["RegulatorOut"].MaxLimit;
            graphGainTestAnalysis.Y2AxisScaleMin = VarsManager.Instance["RegulatorOut"].MinLimit;

            // Unlike the real-time graph, the analysis graph does not auto-scroll and uses an
            // ordinal X axis with automatic scaling.
            graphGainTestAnalysis.RightAutoScroll = false;
            graphGainTestAnalysis.XAxisScaleAuto = true;
            graphGainTestAnalysis.CurvesRendering = CurvesRendering.Line;
            graphGainTestAnalysis.XAxisType = AxisType.Ordinal;
            graphGainTestAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

            // Both analysis slots start from ElectrodeSpeedTestModel.TestAnalysis until a test is
            // loaded into them.
            gainTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;
            gainTestAnalysis_2 = ElectrodeSpeedTestModel.TestAnalysis;
            // Maps each analysis checkbox Tag to its axis title.
            gainTestYAxisNames.Add(ckbGTElectSpeed.Tag as string, graphGainTestAnalysis.YAxisName);
            gainTestYAxisNames.Add(ckbGTElectPos.Tag as string, graphGainTestAnalysis.YAxis2Name);
            gainTestYAxisNames.Add(ckbGTRegOut.Tag as string, graphGainTestAnalysis.Y2AxisName);

            #endregion

            #region Gain Test - Valve Responses

            graphGTValveResp.XAxisScaleAuto = true;
            // The regulator response graph has a fixed X range of -10 to 10, while the valve
            // response graph scales its X axis automatically.
            graphGTRegulatorResp.XAxisScaleAuto = false;
            graphGTRegulatorResp.XAxisScaleMin = -10;
            graphGTRegulatorResp.XAxisScaleMax = 10;
            graphGTValveResp.YAxisScaleAuto = graphGTRegulatorResp.YAxisScaleAuto = true;
            graphGTValveResp.InnerZedGraph.IsShowHScrollBar = graphGTRegulatorResp.InnerZedGraph.IsShowHScrollBar = false;
            graphGTValveResp.InnerZedGraph.IsShowVScrollBar = graphGTRegulatorResp.InnerZedGraph.IsShowVScrollBar = false;
            graphGTValveResp.CurvesRendering = graphGTRegulatorResp.CurvesRendering = CurvesRendering.Line;
            graphGTValveResp.ClickAction = graphGTRegulatorResp.ClickAction = ZedGraph.ClickAction.None;
            graphGTValveResp.ClickZoom = graphGTRegulatorResp.ClickZoom = false;

            // Same two-step lookup as GetActiveShaperProfile: the number of the active regulator
            // profile, then the Shaper field of the profile with that Number.
            int rp_id = ModelManager.Instance.GetIntValue("RegulatorProfiles.ActiveProfile");
            int activeProfile = ModelManager.Instance.GetIntValue("RegulatorProfiles.Profile.[Number=" + rp_id + "].Shaper");

            // The shaper button and stage selector stay disabled until LoadGainTest1Data finds
            // shaper preferences in a valid test.
            btnGTShaperT1.Enabled = cmbGTStageT1.Enabled = false;
            ModelManager.Instance.DetachedSelect(string.Format("ShaperGains.Profile{0}", activeProfile));
            // The permissives panel takes the screen's position inversion and is set for the
            // offline gain test.
            pnlGTPermissives.InvertPosition = this._InvertPosition;
            pnlGTPermissives.TestPath = "GainTest";
            pnlGTPermissives.PermissiveType = TestPermisiveType.OffLine;

            #endregion
        }

        /// <summary>
        /// Returns the shaper profile number of the active regulator profile. It first reads
        /// RegulatorProfiles.ActiveProfile and then looks up that profile's Shaper value.
        /// </summary>
        private int GetActiveShaperProfile()
        {
            string path = "RegulatorProfiles";
            int activeRegulatorProfile = ModelManager.Instance.GetIntValue(path + ".ActiveProfile");
            return ModelManager.Instance.GetIntValue(path + ".Profile.[Number=" + activeRegulatorProfile + "].Shaper");
        }

        /// <summary>
        /// Switches the gain-test inputs by model version. Values above 3 (for example 4) show the
        /// Ms duration input, the estimated test time and the max steady time. Values of 3 or less
        /// show only the plain duration input.
        /// </summary>
        private void dhGainTestModelVersion_ValueChanged(object sender, EventArgs e)
        {
            DataHolder dh = sender as DataHolder;
            // An unboxing cast, so the holder's value must be a boxed short.
            bool isLevel4Enabled = (short)dh.Value > 3;
            btnGTSpeedDuration.Visible = !isLevel4Enabled;
            lblGTSpeedDuration.Visible = !isLevel4Enabled;
            btnGTSpeedDurationMs.Visible = isLevel4Enabled;
            lblGTSpeedDurationMs.Visible = isLevel4Enabled;
            lblEstimatedTestTime.Visible = isLevel4Enabled;
            lblEstimatedTestTimeUnits.Visible = isLevel4Enabled;
            dplyGTEstimatedTestTime.Visible = isLevel4Enabled;
            lblGTMaxSteadyTime.Visible = isLevel4Enabled;
            lblGTMaxSteadyTimeUnits.Visible = isLevel4Enabled;
            dplyGTMaxSteadyTime.Visible = isLevel4Enabled;
        }

        /// <summary>
        /// Enables or disables all gain-test parameter inputs together. It also changes the z-order
        /// of the four test start buttons: true brings them to the front and false sends them
        /// behind overlapping controls.
        /// </summary>
        public void LockControlsGTInvoke(bool value)
        {
            // A chained assignment, so every listed control receives the same value.
            btnGTIniSpeed.Enabled = btnGTSpeedInterval.Enabled = btnGTSpeedDuration.Enabled = btnGTMinPos.Enabled = btnGTMaxPos.Enabled = btnGTMaxTime.Enabled = tbGainTest.Enabled
                = ckbGainTestForPh1.Enabled = ckbGainTestForPh2.Enabled = ckbGainTestForPh3.Enabled = value;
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
        /// Loads a gain test into the first analysis panel. It shows either placeholder values
        /// (invalid test) or the test's name, phases, configuration, shaper settings, speed
        /// statistics and units, and then redraws the gain-test graphs.
        /// </summary>
        private void LoadGainTest1Data(Composite test)
        {
            // Declared outside the try so it keeps its default value if the cast below throws.
            bool isValid = false;
            try
            {
                #region Access controls at each one test profiles
                NumericDisplay[] lblMinElectrodeSpeeds = new NumericDisplay[] { lblGTMinSpeedT1Ph1, lblGTMinSpeedT1Ph2, lblGTMinSpeedT1Ph3 };
                NumericDisplay[] lblMaxElectrodeSpeeds = new NumericDisplay[] { lblGTMaxSpeedT1Ph1, lblGTMaxSpeedT1Ph2, lblGTMaxSpeedT1Ph3 };
                CustomCheckBox[] ckbValveTests = new CustomCheckBox[] { ckbGTAnalysisT1Ph1, ckbGTAnalysisT1Ph2, ckbGTAnalysisT1Ph3 };
                #endregion

                #region Load Gain Test Analysis Data
                // The test is stored before validation, so the graph updates at the end read
                // whichever test was passed in.
                gainTestAnalysis_1 = test;
                isValid = (bool)gainTestAnalysis_1.Properties["IsValid"];
                // The working indicator is shown here and hidden in finally, which also runs on
                // the early returns below.
                _workingCtrl.Show();
                _workingCtrl.BringToFront();

                if (!isValid)
                {
                    // An invalid test takes its name from the placeholder label text and clears
                    // phases, speeds, parameters and response graphs.
                    lblGTAnalysisLogDataT1Name.Text = lblGT1Name.Text = lblGTAnalysisLogDataT1Fake.Text;
                    for (int i = 0; i < ckbValveTests.Length; i++)
                        ckbValveTests[i].Enabled = ckbValveTests[i].Checked = false;
                    foreach (NumericDisplay lblMinElectrodeSpeed in lblMinElectrodeSpeeds)
                        lblMinElectrodeSpeed.Value = 0d;
                    foreach (NumericDisplay lblMaxElectrodeSpeed in lblMaxElectrodeSpeeds)
                        lblMaxElectrodeSpeed.Value = 0d;

                    this.lstGTParamsT1.Items.Clear();

                    graphGTValveResp.Clear();
                    graphGTRegulatorResp.Clear();
                    btnGTShaperT1.Enabled = cmbGTStageT1.Enabled = false;
                }
                else
                {
                    lblGTAnalysisLogDataT1Name.Text = lblGT1Name.Text = gainTestAnalysis_1.Properties["TestName"] as string;
                    Composite command = gainTestAnalysis_1["ValveTestCommand"] as Composite;
                    string commandParams = command.Properties["Command"] as string;
                    // An empty command shows the timeout message and returns before the graphs are
                    // redrawn.
                    if (string.IsNullOrEmpty(commandParams))
                    {
                        MessagePopup.Show(Hmi.Properties.Resources.TestTimeout);
                        return;
                    }


                    // The split is limited to three parts, so the loop never runs past the three
                    // checkboxes. Anything after the second space stays in the last part.
                    string[] phases = commandParams.Split(new char[] { ' ' }, 3);
                    for (int i = 0; i < phases.Length; i++)
                    {
                        int pIndex = i + 1;
                        // A phase checkbox is enabled and checked when the second token contains
                        // its digit. For "A 13 B", phases 1 and 3 are checked and phase 2 is not.
                        ckbValveTests[i].Enabled = ckbValveTests[i].Checked = phases[1].Contains(pIndex.ToString());
                    }

                    Composite config = gainTestAnalysis_1["Configuration"] as Composite;
                    if (config == null)
                    {
                        MessagePopup.Show(Resources.TestTimeout);
                        return;
                    }



                    // Configuration properties whose key contains any of these words are hidden.
                    // Because Contains is used, keys such as "TestName" or "TimeStampUtc" are
                    // hidden as well.
                    string[] keys = new string[] { "Name", "Status", "ModelVersion", "TimeStamp" };
                    this.lstGTParamsT1.Items.Clear();
                    foreach (System.Collections.DictionaryEntry item in config.Properties)
                    {
                        bool isKeyFound = false;
                        foreach (string key in keys)
                        {
                            if (item.Key.ToString().Contains(key))
                            {
                                isKeyFound = true;
                                break;
                            }
                        }

                        if (!isKeyFound)
                            lstGTParamsT1.Items.Add(item.Key.ToString() + " = " + item.Value.ToString());
                    }

                    // A test saved without shaper preferences gets them here. They use the active
                    // shaper profile, gainT1ShaperType and heat stage 1, and are added to the test
                    // itself.
                    if (!gainTestAnalysis_1.ContainsKey("ShaperProfilePreferences"))
                    {
                        Composite shaperProfile_Pref = new Composite("ShaperProfilePreferences");
                        string shaperProfileNumberPath = string.Format(System.Globalization.CultureInfo.InvariantCulture, "ShaperGains.Profile{0}", GetActiveShaperProfile());

                        Composite shaperProfileNumber = ModelManager.Instance.GetValue(shaperProfileNumberPath) as
                            Composite;
                        shaperProfile_Pref.Add("ShaperProfile", shaperProfileNumber);
                        shaperProfile_Pref.Properties.Add("ShaperType", gainT1ShaperType);
                        shaperProfile_Pref.Properties.Add("HeatStage", 1);
                        gainTestAnalysis_1.Add("ShaperProfilePreferences", shaperProfile_Pref);
                    }

                    Composite shaperPref = gainTestAnalysis_1["ShaperProfilePreferences"] as Composite;
                    if (shaperPref != null)
                    {
                        Composite shaperProfile = shaperPref["ShaperProfile"] as Composite;
                        btnGTShaperT1.Enabled = cmbGTStageT1.Enabled = true;
                        btnGTShaperT1.Text = Convert.ToString(shaperProfile.Properties["Number"]);
                        // HeatStage is 1-based and the combo index is 0-based, so stage 1 selects
                        // the first item.
                        int stage = (int)shaperPref.Properties["HeatStage"];
                        cmbGTStageT1.SelectedIndex = stage - 1;
                    }

                    if (gainTestAnalysis_1.ContainsKey("DataPackages"))
                    {
                        try
                        {
                            for (int pIndex = 0; pIndex < lblMinElectrodeSpeeds.Length; pIndex++)
                            {
                                int label = pIndex + 1;
                                string key = "MinElectrodeSpeedPh" + label;

                                // Statistics keys follow "MinElectrodeSpeedPhN" and
                                // "MaxElectrodeSpeedPhN" for N from 1 to 3.
                                double tempValue = (double)KernelMessageUtils.GetValue(gainTestAnalysis_1, "DataPackages.EventLog.Statistics." + key);
                                // A minimum of double.MinValue is replaced by NaN, and at the next
                                // step a maximum of double.MaxValue is handled the same way.
                                lblMinElectrodeSpeeds[pIndex].Value = tempValue == double.MinValue ? double.NaN : tempValue;

                                key = "MaxElectrodeSpeedPh" + label;
                                tempValue = (double)KernelMessageUtils.GetValue(gainTestAnalysis_1, "DataPackages.EventLog.Statistics." + key);
                                lblMaxElectrodeSpeeds[pIndex].Value = tempValue == double.MaxValue ? double.NaN : tempValue;
                            }
                        }
                        catch { }
                    }

                    // Units are reset first, so a test without unit properties leaves both strings
                    // empty.
                    this.gtPositionUnits = string.Empty;
                    this.gtSpeedUnits = string.Empty;

                    if (gainTestAnalysis_1.Properties.ContainsKey("ElectrodePositionUnits"))
                    {
                        // Both unit properties are unboxed as short before conversion to their
                        // enums.
                        short positionUnit = (short)gainTestAnalysis_1.Properties["ElectrodePositionUnits"];
                        gtPositionUnits = ScreenManager.GetShortNamePositionUnit((LengthUnits)positionUnit);
                    }
                    if (gainTestAnalysis_1.Properties.ContainsKey("ElectrodeSpeedUnits"))
                    {
                        short speedUnit = (short)gainTestAnalysis_1.Properties["ElectrodeSpeedUnits"];
                        gtSpeedUnits = ScreenManager.GetShortNameSpeedUnit((SpeedUnits)speedUnit);
                    }
                }
                // Runs for valid and invalid tests alike, so the graphs always reflect the data
                // just loaded.
                UpdateGTAnalysisGraph();
                UpdateGTValveResponseGraph(false);
                UpdateGTRegulatorResponseGraph(false);
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure during loading is logged at high priority instead of being raised to
                // the caller.
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.GainTest.LoadGainTest1Data", ex, true, true);
            }
            finally
            {
                // Runs on success, on early return and on exception. It hides the working
                // indicator and repaints the screen and its children.
                _workingCtrl.Hide();
                this.Invalidate(true);
            }
        }
        #endregion
        #endregion
    }
}
