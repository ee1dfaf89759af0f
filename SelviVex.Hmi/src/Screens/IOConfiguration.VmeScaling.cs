using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// The members the other pieces of IOConfiguration call but none declares: the constructor, the
    /// event handlers the designer pieces wire, and the scaling of the VME inputs. The handlers of
    /// the electrical page follow Compounds.OldIOConfiguration, which holds the same page.
    /// </summary>
    public partial class IOConfiguration
    {
        /// <summary>Volts span of the analog inputs that the Min..Max scale of a signal spans (see the model's defaults).</summary>
        private const double AIScaleSpan = 5.0;

        private DateTime _activeStamp = DateTime.Now;
        private readonly int[] _pressureDecimals = new int[3];
        private readonly int[] _positionDecimals = new int[3];
        private readonly int[] _speedDecimals = new int[3];
        private readonly int[] _spoolPosDecimals = new int[3];

        public IOConfiguration()
        {
            InitializeComponent();
            toolBarIOConfig.BasePath = "Edit.IOConfiguration";
            toolBarVmeIO.BasePath = "Edit.VmeIOConfiguration";
            tpPageCounterBalance = tabCounterbalance;

            channels = new List<NumericInput> { btnPressureChannelPh1, btnPressureChannelPh2, btnPressureChannelPh3,
                btnPositionChannelPh1, btnPositionChannelPh2, btnPositionChannelPh3, btnSpeedChannelPh1, btnSpeedChannelPh2,
                btnSpeedChannelPh3, btnSpoolPositionChannelPh1, btnSpoolPositionChannelPh2, btnSpoolPositionChannelPh3,
                btnChannelReserved1, btnChannelReserved2, btnChannelReserved3, btnChannelReserved4 };

            // Wheel diameter units, resolver resolutions and encoder encodings are chosen from the model's enums.
            foreach (ComboBox cmb in new[] { cmbWheelDiameterUnits, cmbResolversWheelDiameterUnits })
            {
                List<WheelDiameterUnit> units = new List<WheelDiameterUnit>();
                foreach (DistanceUnits u in Enum.GetValues(typeof(DistanceUnits)))
                    units.Add(new WheelDiameterUnit { value = (short)u, text = u.ToString() });
                cmb.DisplayMember = "text";
                cmb.ValueMember = "value";
                cmb.DataSource = units;
            }
            foreach (ComboBox cmb in new[] { cmbResolversResolutionPh1, cmbResolversResolutionPh2, cmbResolversResolutionPh3 })
                cmb.Items.AddRange(Enum.GetNames(typeof(ResolversResolution)));
            foreach (ComboBox cmb in new[] { cmbEncodingTypePh1, cmbEncodingTypePh2, cmbEncodingTypePh3 })
                cmb.Items.AddRange(Enum.GetNames(typeof(EncondingType)));

            UpdateGroupedScale();
            ScreenManager.Instance.PhaseLabelsChanged += ScreenManager_PhaseLabelsChanged;
            ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);
            ModelManager.Instance.Subscribe(dhSelectedRogowski);
        }

        private void IOConfiguration_Load(object sender, EventArgs e)
        {
            UpdateSelectRogowskiFbk();
        }

        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            ScreenManager.SetFullNamePhaseLabels(lblRogowskiPh1, lblRogowskiPh2, lblRogowskiPh3);
            ScreenManager.SetFullNamePhaseLabels(rdbSpareChannelPhase1, rdbSpareChannelPhase2, rdbSpareChannelPhase3);
            ScreenManager.SetShortNamePhaseLabels(rdbSpareProportionalPhase1, rdbSpareProportionalPhase2, rdbSpareProportionalPhase3);
            ScreenManager.SetShortNamePhaseLabels(rdbSpareBlockingPhase1, rdbSpareBlockingPhase2, rdbSpareBlockingPhase3);
            ScreenManager.SetShortNamePhaseLabels(rdbSpareFastRaisePhase1, rdbSpareFastRaisePhase2, rdbSpareFastRaisePhase3);
            ScreenManager.SetShortNamePhaseLabels(ckbInvertPolarityPhase1, ckbInvertPolarityPhase2, ckbInvertPolarityPhase3);
        }

        #region Electrical I/O

        private void DataInputIOConfig_ValueChangedUI(object sender, EventArgs e)
        {
            Active = true;
            toolBarIOConfig.ModelModified();
        }

        private void toolBarIOConfig_SaveButtonPressed(object sender, EventArgs e)
        {
            // The CTs / Rogowski coils connected must agree with the isolation board (ValidateIOConfiguration).
            if (ValidateIOConfiguration())
                toolBarIOConfig.PerformSaveAction();
            else
                ConfirmDialog.Ask(ConfirmationType.Check, Messages.CannotSaveInvalidInputs);
        }

        private void toolBarIOConfig_ImportButtonPressed(object sender, EventArgs e)
        {
            Active = true;
            BindData();
        }

        private void toolBarIOConfig_RestoreButtonPressed(object sender, EventArgs e)
        {
            Active = true;
            BindData();
        }

        private void CTsConnected_ValueChangedUI(object sender, EventArgs e)
        {
            DataInputIOConfig_ValueChangedUI(sender, e);
        }

        private void RogowskiConnected_ValueChangedUI(object sender, EventArgs e)
        {
            DataInputIOConfig_ValueChangedUI(sender, e);
        }

        /// <summary>The CT page is usable only while CTs are connected.</summary>
        private void ckbCTsConnected_CheckedChanged(object sender, EventArgs e)
        {
            EnableGroup(pnlCT, ckbCTsConnected.Checked, ckbCTsConnected);
        }

        /// <summary>The Rogowski page is usable only while the coils are connected.</summary>
        private void ckbRogowskiConnected_CheckedChanged(object sender, EventArgs e)
        {
            EnableGroup(pnlRogowskiInner, ckbRogowskiConnected.Checked);
        }

        /// <summary>Which of CTs and Rogowski coils the regulator runs on (Flags.RuntimeRogowski).</summary>
        private void rdbRuntimeRogowski_Click(object sender, EventArgs e)
        {
            ModelManager.Instance.SetValue(dplyRuntimeRogowski.DataSourcePath, rdbRuntimeRogowski.Checked);
            DataInputIOConfig_ValueChangedUI(sender, e);
        }

        private void dplyRuntimeRogowski_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(dplyRuntimeRogowski.Value, CultureInfo.InvariantCulture))
                rdbRuntimeRogowski.Checked = true;
            else
                rdbRuntimeCTs.Checked = true;
        }

        /// <summary>The board model shown: the combo lists the models from 1 on.</summary>
        private void dplyIsolationBoardModel_ValueChanged(object sender, EventArgs e)
        {
            int index = dplyIsolationBoardModel.IntValue - 1;
            cmbIsolationBoardModel.SelectedIndex = index >= 0 && index < cmbIsolationBoardModel.Items.Count ? index : -1;
            // Only the second board can switch between CTs and Rogowski coils at run time.
            rdbRuntimeRogowski.Enabled = rdbRuntimeCTs.Enabled = (IsolationBoardModel)dplyIsolationBoardModel.IntValue == IsolationBoardModel.v2_0;
        }

        private void dhSelectedRogowski_ValueChanged(object sender, EventArgs e)
        {
            UpdateSelectRogowskiFbk();
        }

        /// <summary>A model (re)loaded or saved: the toolbar shows its status again.</summary>
        private void dhModelVersion_ValueChanged(object sender, EventArgs e)
        {
            toolBarIOConfig.BasePath = toolBarIOConfig.BasePath;
        }

        private void dhStatus_ValueChanged(object sender, EventArgs e)
        {
            toolBarIOConfig.BasePath = toolBarIOConfig.BasePath;
        }

        private void dhVmeTimeStamp_ValueChanged(object sender, EventArgs e)
        {
            toolBarVmeIO.BasePath = toolBarVmeIO.BasePath;
        }

        private void rdbACFrequency_Click(object sender, EventArgs e)
        {
            ACFrequency freq = rdb50Hz.Checked ? ACFrequency.Freq50Hz : ACFrequency.Freq60Hz;
            ModelManager.Instance.SetValue(dplyACFrequency.DataSourcePath, (int)freq);
            DataInputIOConfig_ValueChangedUI(sender, e);
        }

        private void dplyACFrequency_ValueChanged(object sender, EventArgs e)
        {
            switch ((ACFrequency)dplyACFrequency.IntValue)
            {
                case ACFrequency.Freq50Hz:
                    rdb50Hz.Checked = true;
                    break;
                case ACFrequency.Freq60Hz:
                    rdb60Hz.Checked = true;
                    break;
            }
        }

        /// <summary>Calibration mode shows the reference-value inputs in place of the adjust factors.</summary>
        private void btnCalibration_Click(object sender, EventArgs e)
        {
            bool enabled = btnCalibration.Checked;
            lblAdjustFactor.Visible = !enabled;
            lblRMS.Visible = !enabled;
            btnPhase1IAdjust.Visible = btnPhase2IAdjust.Visible = btnPhase3IAdjust.Visible = !enabled;
            btnPhase1VAdjust.Visible = btnPhase2VAdjust.Visible = btnPhase3VAdjust.Visible = !enabled;
            btnPrimaryVAdjust.Visible = !enabled;
            lblInputValue.Visible = enabled;
            lblReadValue.Visible = enabled;
            btnPhase1IValue.Visible = btnPhase2IValue.Visible = btnPhase3IValue.Visible = enabled;
            btnPhase1VValue.Visible = btnPhase2VValue.Visible = btnPhase3VValue.Visible = enabled;
            btnPrimaryVValue.Visible = enabled;
        }

        /// <summary>
        /// New adjust factor = old factor x typed reference / RMS read; a typed zero resets it to 1.
        /// </summary>
        private void Calibrate(NumericInput reference, NumericInput adjust, NumericDisplay rms, bool zeroResets, object sender, EventArgs e)
        {
            double factor = 1;
            if (!zeroResets || reference.DoubleValue != 0)
                factor = adjust.DoubleValue * reference.DoubleValue / rms.DoubleValue;
            ModelManager.Instance.SetValue(adjust.DataSourcePath, factor);
            DataInputIOConfig_ValueChangedUI(sender, e);
            adjust.HasChange = true;
        }

        private void btnPhase1IValue_ValueChangedUI(object sender, EventArgs e) { Calibrate(btnPhase1IValue, btnPhase1IAdjust, dplyPhase1IRMS, true, sender, e); }
        private void btnPhase2IValue_ValueChangedUI(object sender, EventArgs e) { Calibrate(btnPhase2IValue, btnPhase2IAdjust, dplyPhase2IRMS, true, sender, e); }
        private void btnPhase3IValue_ValueChangedUI(object sender, EventArgs e) { Calibrate(btnPhase3IValue, btnPhase3IAdjust, dplyPhase3IRMS, true, sender, e); }
        private void btnPhase1VValue_ValueChangedUI(object sender, EventArgs e) { Calibrate(btnPhase1VValue, btnPhase1VAdjust, dplyPhase1VRMS, true, sender, e); }
        private void btnPhase2VValue_ValueChangedUI(object sender, EventArgs e) { Calibrate(btnPhase2VValue, btnPhase2VAdjust, dplyPhase2VRMS, true, sender, e); }
        private void btnPhase3VValue_ValueChangedUI(object sender, EventArgs e) { Calibrate(btnPhase3VValue, btnPhase3VAdjust, dplyPhase3VRMS, true, sender, e); }
        private void btnPrimaryVValue_ValueChangedUI(object sender, EventArgs e) { Calibrate(btnPrimaryVValue, btnPrimaryVAdjust, dplyPrimaryVRMS, true, sender, e); }

        /// <summary>The Rogowski reference values calibrate the Rogowski adjust factors the same way, on the current RMS.</summary>
        private void btnRogowskiValue_ValueChangedUI(object sender, EventArgs e)
        {
            if (sender == btnPhase1RogowskiValue) Calibrate(btnPhase1RogowskiValue, btnPhase1RogowskiAdjust, dplyPhase1IRMS, true, sender, e);
            else if (sender == btnPhase2RogowskiValue) Calibrate(btnPhase2RogowskiValue, btnPhase2RogowskiAdjust, dplyPhase2IRMS, true, sender, e);
            else if (sender == btnPhase3RogowskiValue) Calibrate(btnPhase3RogowskiValue, btnPhase3RogowskiAdjust, dplyPhase3IRMS, true, sender, e);
        }

        /// <summary>Owner-drawn combos show their item texts.</summary>
        private static void DrawComboItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            e.DrawBackground();
            if (e.Index >= 0)
            {
                using (Brush brush = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(cmb.GetItemText(cmb.Items[e.Index]), e.Font, brush, e.Bounds);
            }
            e.DrawFocusRectangle();
        }

        private void cmbIsolationBoardModel_DrawItem(object sender, DrawItemEventArgs e) { DrawComboItem(sender, e); }
        private void cmbResolversResolution_DrawItem(object sender, DrawItemEventArgs e) { DrawComboItem(sender, e); }
        private void cmbEncodigType_DrawItem(object sender, DrawItemEventArgs e) { DrawComboItem(sender, e); }

        #endregion

        #region Spare outputs

        /// <summary>Shows the single phase-in-spare panel when grouped, the panels per valve otherwise.</summary>
        private void ckbGroupedSpareValves_ValueChanged(object sender, EventArgs e)
        {
            if (ckbGroupedSpareValves.Checked)
                pnlPhaseInSpare.BringToFront();
            else
                pnlGroupedSpareValves.BringToFront();
            if (sender == ckbGroupedSpareValves && ckbGroupedSpareValves.Focused)
                DataInputIOConfig_ValueChangedUI(sender, e);
        }

        /// <summary>In a drives-based system the spare outputs have other roles.</summary>
        private void dataHolderDrivesBased_ValueChanged(object sender, EventArgs e)
        {
            bool drivesBased = Convert.ToBoolean(dataHolderDrivesBased.Value, CultureInfo.InvariantCulture);
            lblBlockingValve.Text = drivesBased ? Resources.StartCommand : Resources.BlockingValve;
            pnlFastRaise.Visible = !drivesBased;
            lblProportionalValve.Text = drivesBased ? Resources.VoltageReference : Resources.ProportionalValve;
        }

        /// <summary>The phase of the checked radio button (the last checked one wins), Undefined for Unused.</summary>
        private static RegulatorPhase CheckedPhase(RadioButton phase1, RadioButton phase2, RadioButton phase3)
        {
            RegulatorPhase phase = RegulatorPhase.Undefined;
            if (phase1.Checked) phase = RegulatorPhase.Phase1;
            if (phase2.Checked) phase = RegulatorPhase.Phase2;
            if (phase3.Checked) phase = RegulatorPhase.Phase3;
            return phase;
        }

        private static void ShowPhase(int value, RadioButton phase1, RadioButton phase2, RadioButton phase3, RadioButton unused)
        {
            switch ((RegulatorPhase)value)
            {
                case RegulatorPhase.Phase1: phase1.Checked = true; break;
                case RegulatorPhase.Phase2: phase2.Checked = true; break;
                case RegulatorPhase.Phase3: phase3.Checked = true; break;
                case RegulatorPhase.Undefined: unused.Checked = true; break;
            }
        }

        /// <summary>The regulator reports the phase in spare as two status bits: high*2 + low.</summary>
        private static int StatusBits(DataHolder high, DataHolder low)
        {
            return (Convert.ToBoolean(high.Value, CultureInfo.InvariantCulture) ? 2 : 0) + (Convert.ToBoolean(low.Value, CultureInfo.InvariantCulture) ? 1 : 0);
        }

        private void rdbSpareChannel_Click(object sender, EventArgs e)
        {
            ModelManager.Instance.SetValue(dplySpareChannel.DataSourcePath, (int)CheckedPhase(rdbSpareChannelPhase1, rdbSpareChannelPhase2, rdbSpareChannelPhase3));
            DataInputIOConfig_ValueChangedUI(sender, e);
        }

        private void rdbSpareProportional_Click(object sender, EventArgs e)
        {
            ModelManager.Instance.SetValue(dplySpareProportional.DataSourcePath, (int)CheckedPhase(rdbSpareProportionalPhase1, rdbSpareProportionalPhase2, rdbSpareProportionalPhase3));
            DataInputIOConfig_ValueChangedUI(sender, e);
        }

        private void rdbSpareBlocking_Click(object sender, EventArgs e)
        {
            ModelManager.Instance.SetValue(dplySpareBlocking.DataSourcePath, (int)CheckedPhase(rdbSpareBlockingPhase1, rdbSpareBlockingPhase2, rdbSpareBlockingPhase3));
            DataInputIOConfig_ValueChangedUI(sender, e);
        }

        private void rdbSpareFastRaise_Click(object sender, EventArgs e)
        {
            ModelManager.Instance.SetValue(dplySpareFastRaise.DataSourcePath, (int)CheckedPhase(rdbSpareFastRaisePhase1, rdbSpareFastRaisePhase2, rdbSpareFastRaisePhase3));
            DataInputIOConfig_ValueChangedUI(sender, e);
        }

        private void dplySpareChannel_ValueChanged(object sender, EventArgs e) { ShowPhase(dplySpareChannel.IntValue, rdbSpareChannelPhase1, rdbSpareChannelPhase2, rdbSpareChannelPhase3, rdbSpareChannelUnused); }
        private void dplySpareProportional_ValueChanged(object sender, EventArgs e) { ShowPhase(dplySpareProportional.IntValue, rdbSpareProportionalPhase1, rdbSpareProportionalPhase2, rdbSpareProportionalPhase3, rdbSpareProportionalUnused); }
        private void dplySpareBlocking_ValueChanged(object sender, EventArgs e) { ShowPhase(dplySpareBlocking.IntValue, rdbSpareBlockingPhase1, rdbSpareBlockingPhase2, rdbSpareBlockingPhase3, rdbSpareBlockingUnused); }
        private void dplySpareFastRaise_ValueChanged(object sender, EventArgs e) { ShowPhase(dplySpareFastRaise.IntValue, rdbSpareFastRaisePhase1, rdbSpareFastRaisePhase2, rdbSpareFastRaisePhase3, rdbSpareFastRaiseUnused); }

        private void dthSpareOutCh_ValueChanged(object sender, EventArgs e) { dplySpareChannelFromRegStatus.Value = StatusBits(dthSpareOutChHighBit, dthSpareOutChLowBit); }
        private void dthSpareOutChProportional_ValueChanged(object sender, EventArgs e) { dplySpareProportionalFromRegStatus.Value = StatusBits(dthSpareOutChHiBitProportional, dthSpareOutChLoBitProportional); }
        private void dthSpareOutChBlocking_ValueChanged(object sender, EventArgs e) { dplySpareBlockingFromRegStatus.Value = StatusBits(dthSpareOutChHiBitBlocking, dthSpareOutChLoBitBlocking); }
        private void dthSpareOutChFastRaise_ValueChanged(object sender, EventArgs e) { dplySpareFastRaiseFromRegStatus.Value = StatusBits(dthSpareOutChHiBitFastRaise, dthSpareOutChLoBitFastRaise); }

        #endregion

        #region VME I/O

        private void DataInputVmeIO_ValueChangedUI(object sender, EventArgs e)
        {
            Active = true;
            toolBarVmeIO.ModelModified();
        }

        private void toolBarVmeIO_SaveButtonPressed(object sender, EventArgs e)
        {
            string err;
            if (ValidateVmeIOConfiguration(out err))
                toolBarVmeIO.PerformSaveAction();
            else
                ConfirmDialog.Ask(ConfirmationType.Check, Messages.CannotSaveInvalidInputs + Environment.NewLine + err);
        }

        private void toolBarVmeIO_ImportButtonPressed(object sender, EventArgs e)
        {
            Active = true;
            BindData();
        }

        private void tabControlIOConfig_Selected(object sender, TabControlEventArgs e)
        {
            Active = true;
            if (e.TabPage == tabPageVmeIO)
                ModelManager.Instance.Select("VmeIOConfiguration");
        }

        private void tabControlIOConfig_Click(object sender, EventArgs e)
        {
            Active = true;
        }

        private void tabVme_SelectedIndexChanged(object sender, EventArgs e)
        {
            Active = true;
            if (tabVme.SelectedTab == tabPageVmeCounters)
                CalculateCountersMultiplier();
            else if (tabVme.SelectedTab == tabPageVmeResolvers)
                CalculateResolverMultiplier();
        }

        /// <summary>
        /// A channel number of an analog input changed: numbers outside 0..15 or used by two inputs
        /// are highlighted (ValidateVmeIOConfiguration refuses to save them).
        /// </summary>
        private void btnInputChannel_ValueChangedUI(object sender, EventArgs e)
        {
            foreach (NumericInput input in channels)
            {
                int n = input.IntValue;
                bool bad = n < 0 || n > 15;
                foreach (NumericInput other in channels)
                    bad |= other != input && other.IntValue == n;
                input.Highlight = bad;
            }
            NumericInput changed = sender as NumericInput;
            if (changed != null && changed.Focused)
                DataInputVmeIO_ValueChangedUI(sender, e);
        }

        /// <summary>True when the min/max pairs per phase are used instead of the single pair.</summary>
        private bool NotGrouped
        {
            get { return !ckbGroupedScale.Checked; }
        }

        /// <summary>
        /// A Min or Max of a signal changed: each phase's channel gets Multiplier = (Max - Min) / 5 V
        /// and Offset = Min, from the single pair or its phase's pair.
        /// </summary>
        private void btnMinMax_ValueChangedUI(object sender, EventArgs e)
        {
            const string basePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.";
            foreach (string signal in new[] { "Pressure", "Position", "Speed", "SpoolPosition" })
            {
                for (int ph = 1; ph <= 3; ph++)
                {
                    string suffix = NotGrouped ? "Phase" + ph : string.Empty;
                    double min = ModelManager.Instance.GetDoubleValue(basePath + signal + "Min" + suffix);
                    double max = ModelManager.Instance.GetDoubleValue(basePath + signal + "Max" + suffix);
                    string row = basePath + "AIChannels.[ChannelName=" + signal + "Ph" + ph + "].";
                    if (!ModelManager.Instance.Contains(row + "Multiplier"))
                        continue;
                    ModelManager.Instance.SetValue(row + "Multiplier", (max - min) / AIScaleSpan);
                    ModelManager.Instance.SetValue(row + "Offset", min);
                }
            }
            DataInputVmeIO_ValueChangedUI(sender, e);
        }

        private void UpdateGroupedScale()
        {
            foreach (Panel grouped in new Panel[] { pnlPressureGrouped, pnlPositionGrouped, pnlSpeedGrouped, pnlSpoolPositionGrouped })
                grouped.Visible = !NotGrouped;
            foreach (Panel perPhase in new Panel[] { pnlPressureNotGrouped, pnlPositionNotGrouped, pnlSpeedNotGrouped, pnlSpoolPositionNotGrouped })
                perPhase.Visible = NotGrouped;
        }

        private void ckbGroupedScale_ValueChanged(object sender, EventArgs e)
        {
            UpdateGroupedScale();
        }

        private void ckbGroupedScale_ValueChangedUI(object sender, EventArgs e)
        {
            UpdateGroupedScale();
            btnMinMax_ValueChangedUI(sender, e);
        }

        /// <summary>A range combo writes its text to the range path; the display of that path selects it back.</summary>
        private void SelectRange(ComboBox cmb, StringDisplay range, EventArgs e)
        {
            if (cmb.SelectedItem == null || !cmb.Focused)
                return;
            string text = cmb.SelectedItem.ToString();
            if (text != Convert.ToString(range.Value, CultureInfo.InvariantCulture))
            {
                ModelManager.Instance.SetValue(range.DataSourcePath, text);
                DataInputVmeIO_ValueChangedUI(cmb, e);
            }
        }

        private static void ShowRange(ComboBox cmb, StringDisplay range, Panel circuit)
        {
            cmb.SelectedIndex = cmb.Items.IndexOf(Convert.ToString(range.Value, CultureInfo.InvariantCulture));
            circuit.Invalidate();
        }

        private void cmbPressureRange_SelectedIndexChanged(object sender, EventArgs e) { SelectRange(cmbPressureRange, dplyPressureRange, e); }
        private void cmbPositionRange_SelectedIndexChanged(object sender, EventArgs e) { SelectRange(cmbPositionRange, dplyPositionRange, e); }
        private void cmbSpeedRange_SelectedIndexChanged(object sender, EventArgs e) { SelectRange(cmbSpeedRange, dplySpeedRange, e); }
        private void cmbSpoolPositionRange_SelectedIndexChanged(object sender, EventArgs e) { SelectRange(cmbSpoolPositionRange, dplySpoolPositionRange, e); }
        private void dplyPressureRange_ValueChanged(object sender, EventArgs e) { ShowRange(cmbPressureRange, dplyPressureRange, pnlPressureCircuit); }
        private void dplyPositionRange_ValueChanged(object sender, EventArgs e) { ShowRange(cmbPositionRange, dplyPositionRange, pnlPositionCircuit); }
        private void dplySpeedRange_ValueChanged(object sender, EventArgs e) { ShowRange(cmbSpeedRange, dplySpeedRange, pnlSpeedCircuit); }
        private void dplySpoolPositionRange_ValueChanged(object sender, EventArgs e) { ShowRange(cmbSpoolPositionRange, dplySpoolPositionRange, pnlSpoolPositionCircuit); }

        /// <summary>
        /// The input circuit of a signal: a current loop (4-20 mA) closes over a shunt resistor,
        /// a voltage input goes straight to the analog input.
        /// </summary>
        private void pnlCircuit_Paint(object sender, PaintEventArgs e)
        {
            Panel pnl = (Panel)sender;
            ComboBox cmb = pnl == pnlPressureCircuit ? cmbPressureRange : pnl == pnlPositionCircuit ? cmbPositionRange
                : pnl == pnlSpeedCircuit ? cmbSpeedRange : cmbSpoolPositionRange;
            bool currentLoop = cmb.SelectedItem != null && cmb.SelectedItem.ToString().Contains("mA");
            int w = pnl.ClientSize.Width, h = pnl.ClientSize.Height, y = h / 2;
            using (Pen pen = new Pen(Color.Black, 2))
            {
                e.Graphics.DrawLine(pen, 4, y, w - 4, y);
                if (currentLoop)
                {
                    Rectangle shunt = new Rectangle(w / 2 - 5, y, 10, Math.Max(8, h / 2 - 4));
                    e.Graphics.FillRectangle(Brushes.White, shunt);
                    e.Graphics.DrawRectangle(pen, shunt);
                }
            }
        }

        private void cmbVmeAIRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVmeAIRange.Focused && cmbVmeAIRange.SelectedIndex >= 0 && cmbVmeAIRange.SelectedIndex != dplyVmeAIRange.IntValue)
            {
                ModelManager.Instance.SetValue(dplyVmeAIRange.DataSourcePath, cmbVmeAIRange.SelectedIndex);
                DataInputVmeIO_ValueChangedUI(sender, e);
            }
        }

        private void dplyVmeAIRange_ValueChanged(object sender, EventArgs e)
        {
            int index = dplyVmeAIRange.IntValue;
            cmbVmeAIRange.SelectedIndex = index >= 0 && index < cmbVmeAIRange.Items.Count ? index : -1;
        }

        /// <summary>Shift-click on the analog inputs shows or hides the multiplier and offset columns.</summary>
        private void gpbAnalogInputs_Click(object sender, EventArgs e)
        {
            if (Control.ModifierKeys == Keys.Shift)
            {
                foreach (Panel pnl in new Panel[] { pnlPressureMultiplier, pnlPositionMultiplier, pnlSpeedMultiplier, pnlSpoolPositionMultiplier,
                    pnlPressureOffset, pnlPositionOffset, pnlSpeedOffset, pnlSpoolPositionOffset })
                    pnl.Visible = !pnl.Visible;
            }
        }

        /// <summary>Shift-click on the counters shows or hides their multiplier and offset columns.</summary>
        private void customGroupBox4_Click(object sender, EventArgs e)
        {
            if (Control.ModifierKeys == Keys.Shift)
            {
                bool vis = !lblMultiplier.Visible;
                lblMultiplier.Visible = lblOffset.Visible = vis;
                dplyMultiplierPh1.Visible = dplyMultiplierPh2.Visible = dplyMultiplierPh3.Visible = vis;
                dplyOffsetPh1.Visible = dplyOffsetPh2.Visible = dplyOffsetPh3.Visible = vis;
            }
        }

        #endregion

        #region VME counters and resolvers

        /// <summary>Length units in millimetres, by DistanceUnits.</summary>
        private static double MillimetresPerUnit(short unit)
        {
            switch ((DistanceUnits)unit)
            {
                case DistanceUnits.Inches: return 25.4;
                case DistanceUnits.Feets: return 304.8;
                case DistanceUnits.Centimeters: return 10;
                case DistanceUnits.Meters: return 1000;
                default: return 1;
            }
        }

        /// <summary>
        /// Counter channels: the channel of each phase gets Multiplier = wheel circumference /
        /// (pulses per revolution x encoding factor 1, 2 or 4), in the wheel diameter's units.
        /// </summary>
        private void CalculateCountersMultiplier()
        {
            const string basePath = "Edit.VmeIOConfiguration.VmeCounters.";
            if (!ModelManager.Instance.Contains(basePath + "Phase1.ChannelNumber"))
                return;
            NumericDisplay[] multipliers = { dplyMultiplierPh1, dplyMultiplierPh2, dplyMultiplierPh3 };
            for (int ph = 1; ph <= 3; ph++)
            {
                string phase = basePath + "Phase" + ph + ".";
                double pulses = ModelManager.Instance.GetDoubleValue(phase + "PulsesPerRevolution")
                    * (1 << ModelManager.Instance.GetIntValue(phase + "Encoding"));
                double multiplier = pulses > 0 ? Math.PI * ModelManager.Instance.GetDoubleValue(phase + "WheelDiameter") / pulses : 0;
                string row = basePath + "Channels.[ChannelNumber=" + ModelManager.Instance.GetIntValue(phase + "ChannelNumber") + "].Multiplier";
                if (ModelManager.Instance.Contains(row))
                    ModelManager.Instance.SetValue(row, multiplier);
                multipliers[ph - 1].Value = multiplier;
            }
        }

        /// <summary>
        /// Resolver channels: Multiplier = wheel circumference in millimetres x resolver speed /
        /// counts per turn (2^10 .. 2^16 by the resolution).
        /// </summary>
        private void CalculateResolverMultiplier()
        {
            const string basePath = "Edit.VmeIOConfiguration.VmeResolvers.";
            if (!ModelManager.Instance.Contains(basePath + "Phase1.ChannelNumber"))
                return;
            double mm = MillimetresPerUnit(ModelManager.Instance.GetShortValue(basePath + "WheelDiameterUnits"));
            NumericDisplay[] multipliers = { dplyResolversMultiplierPh1, dplyResolversMultiplierPh2, dplyResolversMultiplierPh3 };
            for (int ph = 1; ph <= 3; ph++)
            {
                string phase = basePath + "Phase" + ph + ".";
                double counts = Math.Pow(2, 10 + 2 * ModelManager.Instance.GetIntValue(phase + "Resolution"));
                double multiplier = Math.PI * ModelManager.Instance.GetDoubleValue(phase + "WheelDiameter") * mm
                    * ModelManager.Instance.GetDoubleValue(phase + "ResolverSpeed") / counts;
                string row = basePath + "ResolversChannels.[ChannelNumber=" + ModelManager.Instance.GetIntValue(phase + "ChannelNumber") + "].Multiplier";
                if (ModelManager.Instance.Contains(row))
                    ModelManager.Instance.SetValue(row, multiplier);
                multipliers[ph - 1].Value = multiplier;
            }
        }

        /// <summary>Highlights channel numbers outside 1..max or used by two phases.</summary>
        private static void CheckChannels(int max, params NumericInput[] inputs)
        {
            foreach (NumericInput input in inputs)
            {
                int n = input.IntValue;
                bool bad = n < 1 || n > max;
                foreach (NumericInput other in inputs)
                    bad |= other != input && other.IntValue == n;
                input.Highlight = bad;
            }
        }

        private void DataInputVmeCountersChannel_ValueChanged(object sender, EventArgs e)
        {
            CheckChannels(IOConfigurationModel.MaxVmeCountersChannels, btnChannelPh1, btnChannelPh2, btnChannelPh3);
        }

        private void DataInputVmeCountersChannel_ValueChangedUI(object sender, EventArgs e)
        {
            CheckChannels(IOConfigurationModel.MaxVmeCountersChannels, btnChannelPh1, btnChannelPh2, btnChannelPh3);
            DataInputVmeCountersField_ValueChangedUI(sender, e);
        }

        private void DataInputVmeCountersField_ValueChangedUI(object sender, EventArgs e)
        {
            CalculateCountersMultiplier();
            DataInputVmeIO_ValueChangedUI(sender, e);
        }

        private void DataInputVmeResolversChannel_ValueChanged(object sender, EventArgs e)
        {
            CheckChannels(IOConfigurationModel.MaxVmeResolversChannels, btnResolversChannelPh1, btnResolversChannelPh2, btnResolversChannelPh3);
        }

        private void DataInputVmeResolversChannel_ValueChangedUI(object sender, EventArgs e)
        {
            CheckChannels(IOConfigurationModel.MaxVmeResolversChannels, btnResolversChannelPh1, btnResolversChannelPh2, btnResolversChannelPh3);
            DataInputVmeResolversField_ValueChangedUI(sender, e);
        }

        private void DataInputVmeResolversField_ValueChangedUI(object sender, EventArgs e)
        {
            CalculateResolverMultiplier();
            DataInputVmeIO_ValueChangedUI(sender, e);
        }

        /// <summary>A resolution combo writes the resolution of its phase.</summary>
        private void ComboBoxVmeResolversField_ValueChangedUI(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            NumericDisplay resolution = cmb == cmbResolversResolutionPh1 ? dplyResolutionPh1 : cmb == cmbResolversResolutionPh2 ? dplyResolutionPh2 : dplyResolutionPh3;
            if (cmb.SelectedIndex < 0 || cmb.SelectedIndex == resolution.IntValue)
                return;
            ModelManager.Instance.SetValue(resolution.DataSourcePath, cmb.SelectedIndex);
            DataInputVmeResolversField_ValueChangedUI(sender, e);
        }

        private void cmbWheelDiameterUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbWheelDiameterUnits.SelectedIndex < 0 || cmbWheelDiameterUnits.SelectedValue == null)
                return;
            short newValue = Convert.ToInt16(cmbWheelDiameterUnits.SelectedValue, CultureInfo.InvariantCulture);
            if (dplyWheelDiameterUnits.Value != null && newValue != dplyWheelDiameterUnits.ShortValue)
            {
                ModelManager.Instance.SetValue(dplyWheelDiameterUnits.DataSourcePath, newValue);
                DataInputVmeCountersField_ValueChangedUI(sender, e);
            }
        }

        private void dplyWheelDiameterUnits_ValueChanged(object sender, EventArgs e)
        {
            if (dplyWheelDiameterUnits.Value == null)
                cmbWheelDiameterUnits.SelectedIndex = -1;
            else
                cmbWheelDiameterUnits.SelectedValue = dplyWheelDiameterUnits.ShortValue;
        }

        #endregion

        #region Trends of the counters

        private void ckbRegOut_CheckedChanged(object sender, EventArgs e) { ShowCurve(graph, (CustomCheckBox)sender, lblRegulatorOut.Text); }
        private void ckbElectrodePos_CheckedChanged(object sender, EventArgs e) { ShowCurve(graph, (CustomCheckBox)sender, lblElectrodePosition.Text); }
        private void ckbElectrodeSpeed_CheckedChanged(object sender, EventArgs e) { ShowCurve(graph, (CustomCheckBox)sender, lblElectrodeSpeed.Text); }

        private void btnZoomH_Click(object sender, EventArgs e) { graph.ZoomHorizontal(); }
        private void btnZoomV_Click(object sender, EventArgs e) { graph.ZoomVertical(); }
        private void btnUnzoom_Click(object sender, EventArgs e) { graph.Unzoom(); }
        private void btnUnzoomAll_Click(object sender, EventArgs e) { graph.UnzoomAll(); }

        private void btnScaling_Click(object sender, EventArgs e)
        {
            Util.RequestScaling(graph, new PencilConfig("RegulatorOut"), null, null, null);
        }

        private void graph_ZoomStackChanged(object sender, EventArgs e)
        {
            btnUnzoom.Enabled = btnUnzoomAll.Enabled = graph.Zoomed;
        }

        #endregion
    }
}
