/*
 * Handles part of the IO configuration screen's UI events against the shared ModelManager model.
 * Resolver resolution combos are kept in step with numeric data holders without re-raising their
 * change handlers, and wheel diameter unit choices are written to the model. Both IO
 * configurations are validated. The counterbalance procedure's display is driven from model-bound
 * holders: the mode button, the highlighted phase bias and step labels, and accept, which copies
 * the biases into the regulator offsets. Raw channel values for pressure, position, speed and
 * spool position are rescaled to a decimal count taken from their min/max limits; that count is
 * stored in per-quantity arrays before the per-phase value handlers divide by it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;
using CommonUtilities;

namespace SelviVex.Hmi.Screens
{
    public partial class IOConfiguration : BaseScreen, IView
    {
        #region Events
        #region PresentationLayer

        /// <summary>
        /// Copies the holder's integer into the combo's selected index. The combo handler is
        /// detached around the assignment so this model-driven update is not handled as a user
        /// edit, then reattached. Nothing happens while the combo has no items, where a
        /// non-negative index would be out of range.
        /// </summary>
        private void dhResolutionPh1_ValueChanged(object sender, EventArgs e) {
            if (this.cmbResolversResolutionPh1.Items.Count > 0) {
                NumericDisplay dp = sender as NumericDisplay;
                this.cmbResolversResolutionPh1.SelectedIndexChanged -= new System.EventHandler(this.ComboBoxVmeResolversField_ValueChangedUI);
                this.cmbResolversResolutionPh1.SelectedIndex = dp.IntValue;
                this.cmbResolversResolutionPh1.SelectedIndexChanged += new System.EventHandler(this.ComboBoxVmeResolversField_ValueChangedUI);
            }
        }

        /// <summary>
        /// Same pattern as phase 1: detach, set the index from the holder, reattach, and skip while
        /// the combo is empty.
        /// </summary>
        private void dhResolutionPh2_ValueChanged(object sender, EventArgs e) {
            if (this.cmbResolversResolutionPh2.Items.Count > 0) {
                NumericDisplay dp = sender as NumericDisplay;
                this.cmbResolversResolutionPh2.SelectedIndexChanged -= new System.EventHandler(this.ComboBoxVmeResolversField_ValueChangedUI);
                this.cmbResolversResolutionPh2.SelectedIndex = dp.IntValue;
                this.cmbResolversResolutionPh2.SelectedIndexChanged += new System.EventHandler(this.ComboBoxVmeResolversField_ValueChangedUI);
            }
        }

        /// <summary>
        /// Same pattern for phase 3.
        /// </summary>
        private void dhResolutionPh3_ValueChanged(object sender, EventArgs e) {
            if (this.cmbResolversResolutionPh3.Items.Count > 0) {
                NumericDisplay dp = sender as NumericDisplay;
                this.cmbResolversResolutionPh3.SelectedIndexChanged -= new System.EventHandler(this.ComboBoxVmeResolversField_ValueChangedUI);
                this.cmbResolversResolutionPh3.SelectedIndex = dp.IntValue;
                this.cmbResolversResolutionPh3.SelectedIndexChanged += new System.EventHandler(this.ComboBoxVmeResolversField_ValueChangedUI);
            }
        }

        /// <summary>
        /// Parses the selected value as a short and writes it to the model only when it differs
        /// from the current model value, so re-selecting the same unit marks nothing modified.
        /// After the write, the screen is activated, which restarts the idle stamp, the toolbar is
        /// flagged modified, and the resolver multiplier is recomputed.
        /// </summary>
        private void cmbResolverWheelDiameterUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            // An index of -1 means no selection, for example after a null model value cleared the
            // combo, and nothing is written.
            if (comboBox.SelectedIndex >= 0)
            {
                short oldValue = ModelManager.Instance.GetShortValue(dplyResolversWheelDiameterUnits.DataSourcePath);
                short newValue;
                if (short.TryParse(comboBox.SelectedValue.ToString(), out newValue) && oldValue != newValue)
                {
                    ModelManager.Instance.SetValue(dplyResolversWheelDiameterUnits.DataSourcePath, newValue);
                    Active = true;
                    toolBarVmeIO.ModelModified();
                    CalculateResolverMultiplier();
                }
            }
        }
        /// <summary>
        /// Mirrors the model's unit value into the combo; a null value clears the selection instead
        /// of selecting a unit.
        /// </summary>
        private void dplyResolversWheelDiameterUnits_ValueChanged(object sender, EventArgs e)
        {            
            NumericDisplay dp = sender as NumericDisplay;
            if (dp.Value == null)
            {
                cmbResolversWheelDiameterUnits.SelectedValue = -1;
                return;
            }
            cmbResolversWheelDiameterUnits.SelectedValue = dp.ShortValue;
        }

        /// <summary>
        /// Only a Shift+click acts: it flips the visibility of the resolver multiplier, offset and
        /// resolution labels and displays, then resizes the three phase labels. The widths are
        /// measured from the phase 1 label's X to the right edge of the offset label, or of the
        /// invert label. Example: Ph1 at X=10, offset label at X=300 and 80 wide, invert label at
        /// X=150 and 60 wide, give 360 or 190. The labels get 360 when the columns become visible
        /// and 190 when they become hidden.
        /// </summary>
        private void cgbVMEResolvers_Click(object sender, EventArgs e) {
            if (Control.ModifierKeys == Keys.Shift){
                bool vis = lblResolversMultiplier.Visible;
                lblResolversMultiplier.Visible = !vis;
                lblResolversOffset.Visible = !vis;
                lblResolversResolution.Visible = !vis;
                dplyResolversMultiplierPh1.Visible = !vis;
                dplyResolversMultiplierPh2.Visible = !vis;
                dplyResolversMultiplierPh3.Visible = !vis;
                dplyResolversOffsetPh1.Visible = !vis;
                dplyResolversOffsetPh2.Visible = !vis;
                dplyResolversOffsetPh3.Visible = !vis;
                dplyResolversResolutionPh1.Visible = !vis;
                dplyResolversResolutionPh2.Visible = !vis;
                dplyResolversResolutionPh3.Visible = !vis;
                int lastControlWidth = (lblResolversOffset.Size.Width + lblResolversOffset.Location.X) - lblVMEResolversPh1.Location.X ;
                int baseControlWidth = (lblInvertResolvers.Size.Width + lblInvertResolvers.Location.X) - lblVMEResolversPh1.Location.X;

                int height = lblVMEResolversPh1.Size.Height;
                Size size = new Size(baseControlWidth, height);
                if (!vis) {
                    size.Width = lastControlWidth;
                }
                lblVMEResolversPh1.Size = lblVMEResolversPh2.Size = lblVMEResolversPh3.Size = size;
            }
        }

        /// <summary>
        /// The checkbox Tag holds the series name. Checking adds the series, shows it in the
        /// checkbox's fore color on the named axis and lets the checkbox highlight it. Unchecking
        /// removes the highlight before hiding the curve.
        /// </summary>
        private void ShowCurve(CustomZedGraph graph, CustomCheckBox ckb, string axisName) {
            string name = ckb.Tag.ToString();
            if (ckb.Checked) {
                Util.AddSeriesToGraph(graph, name);                
                graph.ShowCurve(name, ckb.ForeColor, axisName);
                graph.AddAutoHighlightControl(ckb, name);
            }
            else {
                graph.HighlightCurveItem(name, false);
                graph.HideCurve(name);
            }
        }

        /// <summary>
        /// IsolationBoardModel.v1_0 needs exactly one of CTs or Rogowski checked.
        /// IsolationBoardModel.v2_0 needs the sensor that the runtime selection
        /// names to be connected. Any other model is invalid.
        /// </summary>
        private bool ValidateIOConfiguration() {
            // Any board model other than the two handled cases falls through the switch and stays
            // invalid.
            bool valid = false;
            switch ((IsolationBoardModel)dplyIsolationBoardModel.UShortValue) {
                case IsolationBoardModel.v1_0:
                    // XOR is true only when exactly one box is checked; both checked or neither
                    // checked fail.
                    valid = ckbCTsConnected.Checked ^ ckbRogowskiConnected.Checked;
                    break;
                case IsolationBoardModel.v2_0:
                    // For this board the sensor choice comes from the model's runtime selection,
                    // not from the checkboxes; true means Rogowski.
                    bool selected = ModelManager.Instance.GetBoolValue(dplyRuntimeRogowski.DataSourcePath);
                    if (selected)
                        valid = ckbRogowskiConnected.Checked;
                    else
                        valid = ckbCTsConnected.Checked;
                    break;
            }
            return valid;
        }

        /// <summary>
        /// First rebinds the phase 1–3 spool position controls to the Reserved5–7 channel rows when
        /// that model path exists; this happens whatever the validation result. It then walks every
        /// row of AIChannels under the toolbar's base path and collects one message per problem.
        /// The result is valid only when no message was written. Any exception, such as a failed
        /// cast or missing key, is logged and leaves the result false, and err then holds the
        /// messages collected up to that point.
        /// </summary>
        private bool ValidateVmeIOConfiguration(out string err) {
            StringBuilder sb = new StringBuilder();
            List<short> dups = new List<short>();
            // Each required channel name starts unseen and is marked when first met. Names outside
            // this list are added as seen, so a second row with the same name is also reported as
            // repeated.
            Dictionary<string, bool> checkNames = new Dictionary<string, bool>() {
                {"PressurePh1", false },
                {"PressurePh2", false },
                {"PressurePh3", false },
                {"PositionPh1", false },
                {"PositionPh2", false },
                {"PositionPh3", false },
                {"SpeedPh1", false },
                {"SpeedPh2", false },
                {"SpeedPh3", false }
            };
            // Only the Reserved5 path is tested; the Reserved6 and Reserved7 bindings are assigned
            // under the same condition.
            if(ModelManager.Instance.Contains( "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved5].ChannelNumber")) {
                btnSpoolPositionChannelPh1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved5].ChannelNumber";
                btnCutoffSpoolPos1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved5].LPFilterCutOff";
                chkBoxFilterSpoolPos1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved5].LPFilterEnabled";
                dplySpoolPositionMultiplierPhase1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved5].Multiplier";
                dplySpoolPositionOffsetPhase1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved5].Offset";
                btnSpoolPositionChannelPh2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved6].ChannelNumber";
                btnCutoffSpoolPos2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved6].LPFilterCutOff";
                chkBoxFilterSpoolPos2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved6].LPFilterEnabled";
                dplySpoolPositionMultiplierPhase2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved6].Multiplier";
                dplySpoolPositionOffsetPhase2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved6].Offset";
                btnSpoolPositionChannelPh3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved7].ChannelNumber";
                btnCutoffSpoolPos3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved7].LPFilterCutOff";
                chkBoxFilterSpoolPos3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved7].LPFilterEnabled";
                dplySpoolPositionMultiplierPhase3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved7].Multiplier";
                dplySpoolPositionOffsetPhase3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=Reserved7].Offset";
            }
            bool valid = false;
            try {
                Composite ioConfig = (Composite)ModelManager.Instance.GetValue(toolBarVmeIO.BasePath);
                Composite inputsModule = (Composite)ioConfig["AnalogInputsIP330"];
                Table aiChannels = (Table)inputsModule["AIChannels"];
                string name;
                short number;
                foreach (DataLine row in aiChannels) {
                    name = row["ChannelName"].ToString();
                    number = (short)row["ChannelNumber"];
                    // Valid channel numbers are 0 to 15 inclusive. An out-of-range number is still
                    // checked for duplicates, so rows numbered 3, 3, 16 give "3 is repeated" and
                    // "16 is outbound".
                    if (number < 0 || number > 15 ) {
                        sb.AppendLine("VmeIOConfiguration ChannelNumber: " + number + " is outbound.");
                    }
                    // A number seen before gets one message per extra occurrence: three rows
                    // numbered 5 produce two messages.
                    if (dups.Contains(number)) {
                        sb.AppendLine("VmeIOConfiguration ChannelNumber: " + number + " is repeated.");
                    }
                    else {
                        dups.Add(number);
                    }
                    if (checkNames.ContainsKey(name)) {
                        if (checkNames[name]) {
                            sb.AppendLine("VmeIOConfiguration ChannelName: " + name + " is repeated.");
                        }
                        else {
                            checkNames[name] = true;
                        }
                    }
                    else {
                        checkNames.Add(name, true);
                    }
                }
                // Any required name still unmarked after the loop had no row in the table.
                foreach (KeyValuePair<string, bool> kv in checkNames) {
                    if (!kv.Value) {
                        sb.AppendLine("VmeIOConfiguration ChannelName: " + kv.Key + " is not present in model.");
                    }
                }
                // An empty message text is the only way to pass.
                valid = string.IsNullOrEmpty(sb.ToString());
            } catch (Exception ex) {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, ex);
            }
            err = sb.ToString();
            return valid;
        }

        /// <summary>
        /// Enables all controls excepts those which are included in exceptions.
        /// </summary>
        /// <param name="pnl">Panel to parse.</param>
        /// <param name="enable">'true' to enable, 'false' to disable.</param>
        /// <param name="exceptions">Controls not to change.</param>
        private void EnableGroup(Panel pnl, bool enable, params Control[] exceptions) {
            // Only direct children of the panel are visited, not controls nested inside them.
            // CheckBoxDisplay controls are never changed. A NumericInput keeps Enabled as it is
            // and only switches to a flat style when the group is disabled.
            List<Control> exs = new List<Control>(exceptions);
            foreach (Control c in pnl.Controls) {
                if (!exs.Contains(c) && !(c is CheckBoxDisplay)) {
                    if (c is NumericInput) {
                        NumericInput numInput = (NumericInput)c;
                        numInput.ForceFlatStyle = !enable;
                    }
                    else { 
                        c.Enabled = enable;
                    }
                }
            }
        }

        /// <summary>
        /// Set colors to encompass setting the Rogowski/CTs selected feedback.
        /// </summary>
        private void UpdateSelectRogowskiFbk() {
            // Convert.ToBoolean gives false for a null value, so an unset holder shows the CT
            // panel as selected. The two panels always get opposite colors.
            bool selected = Convert.ToBoolean(dhSelectedRogowski.Value); // true: rogowski, false: cts
            pnlRogowski.TitleFadeColor = selected ? Color.LimeGreen : Color.Gray;
            pnlRogowski.TitleBackColor = selected ? Color.Green : Color.LightGray;
            pnlCT.TitleFadeColor = selected ? Color.Gray : Color.LimeGreen;
            pnlCT.TitleBackColor = selected ? Color.LightGray : Color.Green;

        }

        #endregion        

        #region IView Members

        /// <summary>
        /// Select's result decides the branch. On false, the tab control and the components are
        /// subscribed to the model and the wait state is cleared; on true, the screen enters the
        /// wait state and nothing is subscribed here.
        /// </summary>
        public void BindData() {
            bool selected = ModelManager.Instance.Select("IOConfiguration");
            if (!selected) {
                ModelManager.Instance.Subscribe(this.tabControlIOConfig);
                ModelManager.Instance.Subscribe(this.components);
                TurnoffWaitState();
            }
            else {
                TurnOnWaitState();
            }
        }

        /// <summary>
        /// Setting Active also sets visibility. Only activation stamps the time, so after
        /// deactivation IdleTime keeps counting from the last activation.
        /// </summary>
        public bool Active {
            get {
                return _active;
            }
            set {
                _active = value;
                this.Visible = value;
                if (_active) {
                    this._activeStamp = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Local wall-clock time is used at both ends, so the span is relative to the last
        /// activation stamp.
        /// </summary>
        public TimeSpan IdleTime {
            get {
                return DateTime.Now.Subtract(_activeStamp);
            }
        }

        /// <summary>
        /// Detaches the screen from the phase-label event and removes the model subscriptions of
        /// the screen, its components and the selected-Rogowski holder.
        /// </summary>
        public void Unload() {
            ScreenManager.Instance.PhaseLabelsChanged -= ScreenManager_PhaseLabelsChanged;
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(this.components);
            ModelManager.Instance.Unsubscribe(dhSelectedRogowski);
        }
        #endregion

        #endregion

        /// <summary>
        /// Acts only while the model's Operation.CBMode is true. The two phase bits form a number
        /// with Phase1 as the low bit: Phase1 alone gives 1 and highlights bias Ph1, Phase2 alone
        /// gives 2 for Ph2, both give 3 for Ph3, and neither clears all three highlights.
        /// </summary>
        private void dhCounterbalancePhase_ValueChanged(object sender, EventArgs e)
        {
            if ((bool)ModelManager.Instance.GetValue("Operation.CBMode"))
            {
                switch (GetDecimal(new bool[] { (bool)dhCounterbalancePhase1.Value, (bool)dhCounterbalancePhase2.Value }))
                {
                    case 1:
                        {
                            dplyBiasPh1.Highlight(true);
                            dplyBiasPh2.Highlight(false);
                            dplyBiasPh3.Highlight(false);
                            break;
                        }
                    case 2:
                        {
                            dplyBiasPh1.Highlight(false);
                            dplyBiasPh2.Highlight(true);
                            dplyBiasPh3.Highlight(false);
                            break;
                        }
                    case 3:
                        {
                            dplyBiasPh1.Highlight(false);
                            dplyBiasPh2.Highlight(false);
                            dplyBiasPh3.Highlight(true);
                            break;
                        }
                    default:
                        {
                            dplyBiasPh1.Highlight(false);
                            dplyBiasPh2.Highlight(false);
                            dplyBiasPh3.Highlight(false);
                            break;
                        }
                }
            }            
        }

        /// <summary>
        /// Acts only while Operation.CBMode is true. Step1–Step4 carry weights 1, 2, 4 and 8, and
        /// values 1–5 light the matching step label. Example: Step1 and Step3 true give 1+4=5, so
        /// lblStep5 lights. A value of 0 or 6–15 clears all five labels.
        /// </summary>
        private void dhCounterbalanceStep_ValueChanged(object sender, EventArgs e)
        {
            if ((bool)ModelManager.Instance.GetValue("Operation.CBMode"))
            {
                switch (GetDecimal(new bool[] { (bool)dhCounterbalanceStep1.Value, (bool)dhCounterbalanceStep2.Value, (bool)dhCounterbalanceStep3.Value, (bool)dhCounterbalanceStep4.Value }))
                {
                    case 1:
                        {
                            ActiveLabel(lblStep1, true);
                            ActiveLabel(lblStep2, false);
                            ActiveLabel(lblStep3, false);
                            ActiveLabel(lblStep4, false);
                            ActiveLabel(lblStep5, false);
                            break;
                        }
                    case 2:
                        {
                            ActiveLabel(lblStep1, false);
                            ActiveLabel(lblStep2, true);
                            ActiveLabel(lblStep3, false);
                            ActiveLabel(lblStep4, false);
                            ActiveLabel(lblStep5, false);
                            break;
                        }
                    case 3:
                        {
                            ActiveLabel(lblStep1, false);
                            ActiveLabel(lblStep2, false);
                            ActiveLabel(lblStep3, true);
                            ActiveLabel(lblStep4, false);
                            ActiveLabel(lblStep5, false);
                            break;
                        }
                    case 4:
                        {
                            ActiveLabel(lblStep1, false);
                            ActiveLabel(lblStep2, false);
                            ActiveLabel(lblStep3, false);
                            ActiveLabel(lblStep4, true);
                            ActiveLabel(lblStep5, false);
                            break;
                        }
                    case 5:
                        {
                            ActiveLabel(lblStep1, false);
                            ActiveLabel(lblStep2, false);
                            ActiveLabel(lblStep3, false);
                            ActiveLabel(lblStep4, false);
                            ActiveLabel(lblStep5, true);
                            break;
                        }
                    default:
                        {
                            ActiveLabel(lblStep1, false);
                            ActiveLabel(lblStep2, false);
                            ActiveLabel(lblStep3, false);
                            ActiveLabel(lblStep4, false);
                            ActiveLabel(lblStep5, false);
                            break;
                        }
                }
            }            
        }
        /// <summary>
        /// The page is added only while exactly one page is present, so with two or more pages
        /// nothing is added. Removing a page that is not in the collection does nothing.
        /// </summary>
        private void dhCounterbalancePresent_ValueChanged(object sender, EventArgs e)
        {
            if ((bool)dhCounterbalancePresent.Value)
            {
                if (tabControlOutputs.TabPages.Count == 1)
                {
                    tabControlOutputs.TabPages.Add(tpPageCounterBalance);
                }
            }
            else
            {
                // Removes the counterbalance page; nothing happens when it is not shown.
                tabControlOutputs.TabPages.Remove(tpPageCounterBalance);
            }
        }
        /// <summary>
        /// Active labels get a lime gradient; inactive ones are plain white.
        /// </summary>
        private void ActiveLabel(CustomLabel label, bool option)
        {
            if (option)
            {
                label.BackColor = Color.Lime;
                label.BackColor2 = Color.LimeGreen;
            }
            else
            {
                label.BackColor = Color.White;
                label.BackColor2 = Color.White;
            }
        }
        /// <summary>
        /// bits[i] adds 2^i, so index 0 is the least significant bit: [true,false,true] gives
        /// 1+4=5. An empty array gives 0. The loop counts down from the last index with a double
        /// counter that is cast to short for indexing.
        /// </summary>
        private short GetDecimal(bool[] bits)
        {
            short dec = 0;
            double bnum;
            for (bnum = bits.Length - 1; bnum >= 0; bnum--)
            {
                if (bits[(short)bnum])
                {
                    dec = (short)(dec + Math.Pow(2, bnum));
                }
            }
            return dec;
        }
        /// <summary>
        /// Only sends the signal with the tracking shell number. The button and offsets change
        /// later, in CounterBalanceOff, when the mode holder's value changes.
        /// </summary>
        private void btnCounterbalanceMode_Click(object sender, EventArgs e)
        {
            HmiClient.Instance.SendSignal("CounterbalanceMode", SelviVex.Hmi.Client.ModelManager.Instance.TrackingShellNumber);
        }

        /// <summary>
        /// Every mode change, on or off, is routed through CounterBalanceOff.
        /// </summary>
        private void dhCounterbalanceMode_ValueChanged(object sender, EventArgs e)
        {
            CounterBalanceOff();
        }

        /// <summary>
        /// Each phase's bias is copied from the model into its regulator offset path, and the
        /// inputs and toolbar are marked as changed. The accept signal is sent only after the model
        /// holds the new offsets.
        /// </summary>
        private void btnCounterbalanceAccept_Click(object sender, EventArgs e)
        {
            ModelManager.Instance.SetValue(btnRegulatorOutOffsetPh1.DataSourcePath, ModelManager.Instance.GetDoubleValue(dplyBiasPh1.DataSourcePath));
            btnRegulatorOutOffsetPh1.HasChange = true;
            ModelManager.Instance.SetValue(btnRegulatorOutOffsetPh2.DataSourcePath, ModelManager.Instance.GetDoubleValue(dplyBiasPh2.DataSourcePath));
            btnRegulatorOutOffsetPh2.HasChange = true;
            ModelManager.Instance.SetValue(btnRegulatorOutOffsetPh3.DataSourcePath, ModelManager.Instance.GetDoubleValue(dplyBiasPh3.DataSourcePath));
            btnRegulatorOutOffsetPh3.HasChange = true;
            toolBarIOConfig.ModelModified();

            HmiClient.Instance.SendSignal("CounterbalanceAccept", SelviVex.Hmi.Client.ModelManager.Instance.TrackingShellNumber);
        }

        /// <summary>
        /// Passing true enables the offset inputs and clears every step and bias highlight. Passing
        /// false only disables the inputs and leaves the highlights to the step and phase handlers.
        /// </summary>
        private void EnableOffsets(bool op)
        {
            btnRegulatorOutOffsetPh1.Enabled = op;
            btnRegulatorOutOffsetPh2.Enabled = op;
            btnRegulatorOutOffsetPh3.Enabled = op;
            if (op)
            {
                ActiveLabel(lblStep1, false);
                ActiveLabel(lblStep2, false);
                ActiveLabel(lblStep3, false);
                ActiveLabel(lblStep4, false);
                ActiveLabel(lblStep5, false);
                dplyBiasPh1.Highlight(false);
                dplyBiasPh2.Highlight(false);
                dplyBiasPh3.Highlight(false);
            }
        }
        /// <summary>
        /// Resets the model's selected paths for the five step values, then reloads the three
        /// offset inputs from their current model values. This runs when counterbalance mode turns
        /// off.
        /// </summary>
        private void RestoreValues()
        {
            ModelManager.Instance.ResetSelectedPaths(btnStepVal1.DataSourcePath);
            ModelManager.Instance.ResetSelectedPaths(btnStepVal2.DataSourcePath);
            ModelManager.Instance.ResetSelectedPaths(btnStepVal3.DataSourcePath);
            ModelManager.Instance.ResetSelectedPaths(btnStepVal4.DataSourcePath);
            ModelManager.Instance.ResetSelectedPaths(btnStepVal5.DataSourcePath);

            btnRegulatorOutOffsetPh1.Value = ModelManager.Instance.GetValue(btnRegulatorOutOffsetPh1.DataSourcePath);
            btnRegulatorOutOffsetPh2.Value = ModelManager.Instance.GetValue(btnRegulatorOutOffsetPh2.DataSourcePath);
            btnRegulatorOutOffsetPh3.Value = ModelManager.Instance.GetValue(btnRegulatorOutOffsetPh3.DataSourcePath);
        }
        /// <summary>
        /// The phase 1 offset input is handled by the same generic VME IO value-changed handler as
        /// the screen's other inputs.
        /// </summary>
        private void btnRegulatorOutOffsetPh1_ValueChanged(object sender, EventArgs e)
        {
            DataInputVmeIO_ValueChangedUI(sender , e);
        }

        /// <summary>
        /// When the mode holder is true, the button shows the cancel text in red, accept is enabled
        /// and the offsets are disabled. When it is false, the button is yellow, accept is
        /// disabled, the offsets are enabled with highlights cleared and the values are restored.
        /// </summary>
        private void CounterBalanceOff()
        {
            btnCounterbalanceMode.Text = ((bool)dhCounterbalanceMode.Value) ? Properties.Resources.CounterbalanceModeCancel: Properties.Resources.CounterbalanceMode;
            btnCounterbalanceMode.VisualStyle = ((bool)dhCounterbalanceMode.Value) ? ButtonStyle.Red : ButtonStyle.Yellow;
            btnCounterbalanceAccept.Enabled = (bool)dhCounterbalanceMode.Value;
            EnableOffsets(!(bool)dhCounterbalanceMode.Value);
            if (!(bool)dhCounterbalanceMode.Value)
            {
                RestoreValues();
            }
            // Entering the mode runs the step and phase handlers at once, so the current state
            // shows without waiting for those holders to change. Those handlers check the model's
            // Operation.CBMode, not this holder.
            if((bool)dhCounterbalanceMode.Value)
            {
                dhCounterbalanceStep_ValueChanged(btnCounterbalanceMode , EventArgs.Empty);
                dhCounterbalancePhase_ValueChanged(btnCounterbalanceMode , EventArgs.Empty);
            }
        }

        /// <summary>
        /// 0 or a negative count gives "0"; 3 gives "0.000".
        /// </summary>
        private string formatDecimals(int decimals) {
            string res = "0";
            if (decimals > 0) {
                res += "." + new string('0', decimals);
            }
            return res;
        }

        /// <summary>
        /// The grouped flag decides which limits feed each quantity's scaling, so all four
        /// quantities are recomputed.
        /// </summary>
        private void dhGrupedMinMax_ValueChanged(object sender, EventArgs e) {
            dhPressure_ValueChanged(sender, e);
            dhPosition_ValueChanged(sender, e);
            dhSpeed_ValueChanged(sender, e);
            dhSpoolPos_ValueChanged(sender, e);
        }
        
        /// <summary>
        /// Grouped mode uses the shared pressure limits; otherwise the largest absolute min or max
        /// across the three phases is used. The decimal count from Util.GetScaling is clamped at 0
        /// and applied to all three phases alike. Example: a count of 2 sets the format "0.00" and
        /// shows a raw 1234 as 12.34.
        /// </summary>
        private void dhPressure_ValueChanged(object sender, EventArgs e) {
            double max;
            if((bool)dhGrupedMinMax.Value) {
                max = Math.Max(Math.Abs((double)dhPressureMax.Value), Math.Abs((double)dhPressureMin.Value));
            }
            else {
                double ph1 = Math.Max(Math.Abs((double)dhPressureMaxPh1.Value), Math.Abs((double)dhPressureMinPh1.Value));
                double ph2 = Math.Max(Math.Abs((double)dhPressureMaxPh2.Value), Math.Abs((double)dhPressureMinPh2.Value));
                double ph3 = Math.Max(Math.Abs((double)dhPressureMaxPh3.Value), Math.Abs((double)dhPressureMinPh3.Value));
                max = Math.Max(ph1,Math.Max(ph2, ph3));
            }
            int decimals = Util.GetScaling(max);
            decimals = (decimals <= 0) ? 0 : decimals;
            dplyPressureChannelValuePh1.Format = dplyPressureChannelValuePh2.Format = dplyPressureChannelValuePh3.Format = formatDecimals(decimals);
            // The counts must be stored before the per-phase handlers below run, because those
            // handlers divide by them.
            _pressureDecimals[0] = _pressureDecimals[1] = _pressureDecimals[2] = decimals;
            dplyPressChannelValuePh1_ValueChanged(sender , e);
            dplyPressChannelValuePh2_ValueChanged(sender , e);
            dplyPressChannelValuePh3_ValueChanged(sender , e);
        }
 
        /// <summary>
        /// Same scaling as pressure, for the position limits, the position format and
        /// _positionDecimals.
        /// </summary>
        private void dhPosition_ValueChanged(object sender, EventArgs e) {
            double max;
            if((bool)dhGrupedMinMax.Value) {
                max = Math.Max(Math.Abs((double)dhPositionMax.Value), Math.Abs((double)dhPositionMin.Value));
            }
            else {
                double ph1 = Math.Max(Math.Abs((double)dhPositionMaxPh1.Value), Math.Abs((double)dhPositionMinPh1.Value));
                double ph2 = Math.Max(Math.Abs((double)dhPositionMaxPh2.Value), Math.Abs((double)dhPositionMinPh2.Value));
                double ph3 = Math.Max(Math.Abs((double)dhPositionMaxPh3.Value), Math.Abs((double)dhPositionMinPh3.Value));
                max = Math.Max(ph1,Math.Max(ph2, ph3));
            }
            int decimals = Util.GetScaling(max);
            decimals = (decimals <= 0) ? 0 : decimals;
            dplyPositionChannelValuePh1.Format = dplyPositionChannelValuePh2.Format = dplyPositionChannelValuePh3.Format = formatDecimals(decimals);
            _positionDecimals[0] = _positionDecimals[1] = _positionDecimals[2] = decimals;
            dplyPosChannelValuePh1_ValueChanged(sender, e);
            dplyPosChannelValuePh2_ValueChanged(sender, e);
            dplyPosChannelValuePh3_ValueChanged(sender, e);
        } 

        /// <summary>
        /// Same scaling as pressure, for the speed limits, the speed format and _speedDecimals.
        /// </summary>
        private void dhSpeed_ValueChanged(object sender, EventArgs e) {
            double max;
            if((bool)dhGrupedMinMax.Value) {
                max = Math.Max(Math.Abs((double)dhSpeedMax.Value), Math.Abs((double)dhSpeedMin.Value));
            }
            else {
                double ph1 = Math.Max(Math.Abs((double)dhSpeedMaxPh1.Value), Math.Abs((double)dhSpeedMinPh1.Value));
                double ph2 = Math.Max(Math.Abs((double)dhSpeedMaxPh2.Value), Math.Abs((double)dhSpeedMinPh2.Value));
                double ph3 = Math.Max(Math.Abs((double)dhSpeedMaxPh3.Value), Math.Abs((double)dhSpeedMinPh3.Value));
                max = Math.Max(ph1, Math.Max(ph2, ph3));
            }
            int decimals = Util.GetScaling(max);
            decimals = (decimals <= 0) ? 0 : decimals;
            dplySpeedChannelValuePh1.Format = dplySpeedChannelValuePh2.Format = dplySpeedChannelValuePh3.Format = formatDecimals(decimals);
            _speedDecimals[0] = _speedDecimals[1] = _speedDecimals[2] = decimals;
            dplySpdChannelValuePh1_ValueChanged(sender, e);
            dplySpdChannelValuePh2_ValueChanged(sender, e);
            dplySpdChannelValuePh3_ValueChanged(sender, e);
        }

        /// <summary>
        /// Same scaling as pressure, for the spool position limits, the spool position format and
        /// _spoolPosDecimals.
        /// </summary>
        private void dhSpoolPos_ValueChanged(object sender, EventArgs e) {
            double max;
            if((bool)dhGrupedMinMax.Value) {
                max = Math.Max(Math.Abs((double)dhSpoolPosMax.Value), Math.Abs((double)dhSpoolPosMin.Value));
            }
            else {
                double ph1 = Math.Max(Math.Abs((double)dhSpoolPosMaxPh1.Value), Math.Abs((double)dhSpoolPosMinPh1.Value));
                double ph2 = Math.Max(Math.Abs((double)dhSpoolPosMaxPh2.Value), Math.Abs((double)dhSpoolPosMinPh2.Value));
                double ph3 = Math.Max(Math.Abs((double)dhSpoolPosMaxPh3.Value), Math.Abs((double)dhSpoolPosMinPh3.Value));
                max = Math.Max(ph1, Math.Max(ph2, ph3));
            }
            int decimals = Util.GetScaling(max);
            decimals = (decimals <= 0) ? 0 : decimals;
            dplySpoolPositionChannelValuePh1.Format = dplySpoolPositionChannelValuePh2.Format = dplySpoolPositionChannelValuePh3.Format = formatDecimals(decimals);
            _spoolPosDecimals[0] = _spoolPosDecimals[1] = _spoolPosDecimals[2] = decimals;
            dplySpoolPosChannelValuePh1_ValueChanged(sender, e);
            dplySpoolPosChannelValuePh2_ValueChanged(sender, e);
            dplySpoolPosChannelValuePh3_ValueChanged(sender, e);
        }

        /// <summary>
        /// The shown value is the raw value divided by 10 to the stored count: raw 1234 with 2
        /// decimals gives 12.34, and 0 decimals leaves the raw value unchanged.
        /// </summary>
        private void dplyPressChannelValuePh1_ValueChanged(object sender, EventArgs e) {
            dplyPressureChannelValuePh1.Value = (double)dplyPressChannelValuePh1.DoubleValue / Math.Pow(10, _pressureDecimals[0]);
        }

        /// <summary>
        /// Same division for phase 2, using _pressureDecimals[1].
        /// </summary>
        private void dplyPressChannelValuePh2_ValueChanged(object sender, EventArgs e) {
            dplyPressureChannelValuePh2.Value = (double)dplyPressChannelValuePh2.DoubleValue / Math.Pow(10, _pressureDecimals[1]);
        }

        /// <summary>
        /// Same division for phase 3, using _pressureDecimals[2].
        /// </summary>
        private void dplyPressChannelValuePh3_ValueChanged(object sender, EventArgs e) {
            dplyPressureChannelValuePh3.Value = (double)dplyPressChannelValuePh3.DoubleValue / Math.Pow(10, _pressureDecimals[2]);
        }


    }
}
