/*
 * Builds an operator panel that edits input scaling, channel, polarity, frequency and spare output
 * settings in the shared model under Edit.IOConfiguration, and shows live readings and regulator
 * status beside them. Most widgets are bound to model paths and only pass their edits on through
 * ValueChangedUI. The radio button groups, frequency buttons and calibration reference inputs have
 * no path of their own: their handlers write the model through ModelManager, and numeric displays
 * bound to the same paths carry stored values back into the radio buttons. Pairs of regulator
 * status bits are combined into one 0 to 3 number per spare output, and a drives-based flag
 * relabels the spare outputs. The constructor runs InitializeComponent, then sets limits and
 * captions, chooses the spare panel, subscribes to the model and applies phase names, in that
 * order.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Operator panel for the input scaling, channels, polarity, line frequency and spare output
    /// assignment. It edits values under the Edit.IOConfiguration model paths.
    /// </summary>
    public class OldIOConfiguration : UserControl
    {
        /// <summary>
        /// Raised for each operator edit, so the host can track that there are unsaved changes.
        /// </summary>
        public event EventHandler ValueChangedUI;

        /// <summary>
        /// Each stage reads what the stage before it produced: limits and captions need the widgets
        /// and resources, and the phase label call needs captions that are already built. New code
        /// that reads a widget's text or value belongs after InitializeComponent.
        /// </summary>
        public OldIOConfiguration()
        {
            // Creates every widget, applies the localized resources and attaches every event
            // handler; no widget field exists before this call returns.
            InitializeComponent();
            // The variable limits are read only at run time, because in the designer the model may
            // not be loaded. The current and voltage reference inputs take the limits of their
            // variables.
            if (!this.DesignMode)
            {
                // Limits become text through the invariant culture, so a limit of 1.5 is written
                // as "1.5" even where the local decimal separator is a comma. All three phase
                // current reference inputs share the limits of the single Current variable.
                btnPhase1IValue.MaxValue = System.Convert.ToString(VarsManager.Instance["Current"].MaxLimit, CultureInfo.InvariantCulture);
                btnPhase1IValue.MinValue = System.Convert.ToString(VarsManager.Instance["Current"].MinLimit, CultureInfo.InvariantCulture);
                btnPhase2IValue.MaxValue = System.Convert.ToString(VarsManager.Instance["Current"].MaxLimit, CultureInfo.InvariantCulture);
                btnPhase2IValue.MinValue = System.Convert.ToString(VarsManager.Instance["Current"].MinLimit, CultureInfo.InvariantCulture);
                btnPhase3IValue.MaxValue = System.Convert.ToString(VarsManager.Instance["Current"].MaxLimit, CultureInfo.InvariantCulture);
                btnPhase3IValue.MinValue = System.Convert.ToString(VarsManager.Instance["Current"].MinLimit, CultureInfo.InvariantCulture);
                // The voltage reference inputs carry a maximum of 300 from InitializeComponent; at
                // run time these lines replace it with the Voltage variable's limits, so the 300
                // holds only in the designer.
                btnPhase1VValue.MaxValue = System.Convert.ToString(VarsManager.Instance["Voltage"].MaxLimit, CultureInfo.InvariantCulture);
                btnPhase1VValue.MinValue = System.Convert.ToString(VarsManager.Instance["Voltage"].MinLimit, CultureInfo.InvariantCulture);
                btnPhase2VValue.MaxValue = System.Convert.ToString(VarsManager.Instance["Voltage"].MaxLimit, CultureInfo.InvariantCulture);
                btnPhase2VValue.MinValue = System.Convert.ToString(VarsManager.Instance["Voltage"].MinLimit, CultureInfo.InvariantCulture);
                btnPhase3VValue.MaxValue = System.Convert.ToString(VarsManager.Instance["Voltage"].MaxLimit, CultureInfo.InvariantCulture);
                btnPhase3VValue.MinValue = System.Convert.ToString(VarsManager.Instance["Voltage"].MinLimit, CultureInfo.InvariantCulture);
                // The primary voltage reference input gets no limits in InitializeComponent, so
                // these two lines are its only bounds.
                btnPrimaryVValue.MinValue = System.Convert.ToString(VarsManager.Instance["PrimaryV"].MinLimit, CultureInfo.InvariantCulture);
                btnPrimaryVValue.MaxValue = System.Convert.ToString(VarsManager.Instance["PrimaryV"].MaxLimit, CultureInfo.InvariantCulture);
            }

            // Button captions are built from label text so that they follow the localized
            // resources. This must run after InitializeComponent has applied those resources.
            btnCTRateHi.Text = lblCTRate.Text + @" Hi";
            // Each Hi/Lo pair shares one label and differs only by its suffix: a label reading X
            // gives the captions "X Hi" and "X Lo". Changing one label's resource therefore
            // changes both captions.
            btnCTRateLo.Text = lblCTRate.Text + @" Lo";
            btnIShuntRateA.Text = lblCurrentShuntRate.Text + @" A";
            btnIShuntRateV.Text = lblCurrentShuntRate.Text + @" V";
            // The isolator gain captions copy their label text as it is, with no suffix.
            btnIIsolatorGain.Text = lblCurrentIsolator.Text;
            btnPTRateHi.Text = lblPTRate.Text + @" Hi";
            btnPTRateLo.Text = lblPTRate.Text + @" Lo";
            btnVDividerR1.Text = lblVoltageDivider.Text + @" R1";
            btnVDividerR2.Text = lblVoltageDivider.Text + @" R2";
            btnVIsolatorGain.Text = lblVoltageIsolator.Text;
            btnPrimaryPTRateHi.Text = lblPrimaryPTRate.Text + @" Hi";
            btnPrimaryPTRateLo.Text = lblPrimaryPTRate.Text + @" Lo";
            btnPrimaryVDividerR1.Text = lblPrimaryVoltageDivider.Text + @" R1";
            btnPrimaryVDividerR2.Text = lblPrimaryVoltageDivider.Text + @" R2";
            btnPrimaryVIsolatorGain.Text = lblPrimVoltIsolator.Text;
            // These captions join two labels with a space, so a change to either label's resource
            // shows up in both scaling captions.
            btnVoltageScalingUp.Text = lblVoltageScaling.Text + " " + lblUp.Text;
            btnVoltageScalingDown.Text = lblVoltageScaling.Text + " " + lblDown.Text;

            // Frequency captions use the radio button text, two spaces and the rate adjust label.
            // They are set only here and are not rebuilt when phase labels change.
            btn50Hz.Text = rdb50Hz.Text + "  " + lblRateAdjust.Text;
            btn60Hz.Text = rdb60Hz.Text + "  " + lblRateAdjust.Text;
            btnDynQueue.Text = lblDynQueue.Text;
            // Defaults to true when the model has no grouped-spare setting, so the single
            // phase-in-spare panel is shown.
            bool checkbox = true;

            // The path is checked first, so a model without the grouped-spare setting keeps the
            // default of true instead of having a missing value read.
            if (ModelManager.Instance.Contains("Edit.IOConfiguration.Outputs.GroupedSpareValves"))
            {
                checkbox = ModelManager.Instance.GetBoolValue("Edit.IOConfiguration.Outputs.GroupedSpareValves");
            }

            // The two panels share one area, and bringing one to the front hides the other. A
            // checked flag shows the single phase-in-spare panel; an unchecked flag shows the
            // grouped valve panels.
            if (checkbox)
            {
                this.pnlPhaseInSpare.BringToFront();
            }
            else
            {

                this.pnlGroupedSpareValves.BringToFront();
            }
            // Binds every component in the container, and the drives-based holder, to the model so
            // that their values start updating.
            ModelManager.Instance.Subscribe(components);
            // The panel choice above reads the model directly and does not wait for this
            // subscription; later changes to the grouped flag reach the panel through
            // ckbGroupedSpareValves_ValueChanged.
            ModelManager.Instance.Subscribe(dataHolderDrivesBased);

            // Called once right away so the labels are set without waiting for the first change
            // event.
            ScreenManager.Instance.PhaseLabelsChanged += ScreenManager_PhaseLabelsChanged;
            ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);
        }

        /// <summary>
        /// Phase names can change at run time. The labels are updated first, and the button
        /// captions are rebuilt afterwards because they copy that label text.
        /// </summary>
        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            // labels
            ScreenManager.SetFullNamePhaseLabels(lblRogowskiPh1, lblRogowskiPh2, lblRogowskiPh3);

            // radio button
            ScreenManager.SetFullNamePhaseLabels(rdbSpareChannelPhase1, rdbSpareChannelPhase2, rdbSpareChannelPhase3);
            // The three grouped-output radio sets take short phase names, while the single spare
            // channel set above takes full names.
            ScreenManager.SetShortNamePhaseLabels(rdbSpareProportionalPhase1, rdbSpareProportionalPhase2, rdbSpareProportionalPhase3);
            ScreenManager.SetShortNamePhaseLabels(rdbSpareBlockingPhase1, rdbSpareBlockingPhase2, rdbSpareBlockingPhase3);
            ScreenManager.SetShortNamePhaseLabels(rdbSpareFastRaisePhase1, rdbSpareFastRaisePhase2, rdbSpareFastRaisePhase3);

            // checkbox
            ScreenManager.SetShortNamePhaseLabels(ckbInvertPolarityPhase1, ckbInvertPolarityPhase2, ckbInvertPolarityPhase3);

            // button text
            UpdateButtonText();
        }

        /// <summary>
        /// Captions combine a column label with a phase label, so they must be rebuilt whenever
        /// either one changes.
        /// </summary>
        private void UpdateButtonText()
        {
            // Each caption is the column label, a space and the phase label, so an input channel
            // label "In" and a phase label "L1" give "In L1". Every caption is assigned whole, so
            // repeated calls never stack text.
            btnPhase1IInput.Text = lblInputChannel.Text + " " + lblIPh1.Text;
            btnPhase2IInput.Text = lblInputChannel.Text + " " + lblIPh2.Text;
            btnPhase3IInput.Text = lblInputChannel.Text + " " + lblIPh3.Text;
            btnPhase1VInput.Text = lblInputChannel.Text + " " + lblVPh1.Text;
            btnPhase2VInput.Text = lblInputChannel.Text + " " + lblVPh2.Text;
            btnPhase3VInput.Text = lblInputChannel.Text + " " + lblVPh3.Text;
            btnPhase1IAdjust.Text = lblAdjustFactor.Text + " " + lblIPh1.Text;
            btnPhase2IAdjust.Text = lblAdjustFactor.Text + " " + lblIPh2.Text;
            btnPhase3IAdjust.Text = lblAdjustFactor.Text + " " + lblIPh3.Text;
            btnPhase1VAdjust.Text = lblAdjustFactor.Text + " " + lblVPh1.Text;
            btnPhase2VAdjust.Text = lblAdjustFactor.Text + " " + lblVPh2.Text;
            btnPhase3VAdjust.Text = lblAdjustFactor.Text + " " + lblVPh3.Text;
            // The primary voltage input caption takes its prefix from the adjust factor label, not
            // from the input channel label.
            btnPrimaryVInput.Text = lblAdjustFactor.Text + " " + lblPrimaryV.Text;
            // These captions use lblRogowskiPh1 to Ph3, which ScreenManager_PhaseLabelsChanged
            // updates just before calling this method; run in the other order, they would show the
            // previous phase names.
            btnRogowskiCoilsPh1.Text = lblRogowskiCoils.Text + " " + lblRogowskiPh1.Text;
            btnRogowskiCoilsPh2.Text = lblRogowskiCoils.Text + " " + lblRogowskiPh2.Text;
            btnRogowskiCoilsPh3.Text = lblRogowskiCoils.Text + " " + lblRogowskiPh3.Text;
        }
        #region Event Handlers

        /// <summary>
        /// Passes each edit on to the hosting screen, using the original sender.
        /// </summary>
        private void DataInputIOConfig_ValueChangedUI(object sender, EventArgs e)
        {
            // The radio, frequency and calibration handlers write the model before calling this,
            // so with no subscriber only the notification is lost, not the stored value.
            if (ValueChangedUI != null)
            {
                ValueChangedUI(sender, e);
            }
        }

        /// <summary>
        /// Anything other than 50 Hz being checked is stored as 60 Hz.
        /// </summary>
        private void rdbACFrequency_Click(object sender, EventArgs e)
        {
            ACFrequency freq = ACFrequency.Freq60Hz;
            if (this.rdb50Hz.Checked)
            {
                freq = ACFrequency.Freq50Hz;
            }
            // The model is written through the display's own DataSourcePath, so the path written
            // here and the path whose changes reach dplyACFrequency_ValueChanged stay the same;
            // changing the path on the display moves both.
            ModelManager.Instance.SetValue(dplyACFrequency.DataSourcePath, (int)freq);
            DataInputIOConfig_ValueChangedUI(sender, e);
        }

        /// <summary>
        /// Mirrors the stored frequency into the radio buttons. Any value other than the two known
        /// ones leaves them unchanged.
        /// </summary>
        private void dplyACFrequency_ValueChanged(object sender, EventArgs e)
        {
            // Neither frequency button is checked in InitializeComponent, so both stay unchecked
            // until the model delivers 50 Hz or 60 Hz through this handler.
            switch ((ACFrequency)dplyACFrequency.Value)
            {
                case ACFrequency.Freq50Hz:
                    // Model-driven updates set Checked, while the handlers that write the model
                    // are attached to the buttons' Click event.
                    rdb50Hz.Checked = true;
                    break;
                case ACFrequency.Freq60Hz:
                    rdb60Hz.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Model change: the panel is swapped on the UI thread, since model updates may come from
        /// another thread. Unlike the UI path below, this does not raise ValueChangedUI.
        /// </summary>
        private void ckbGroupedSpareValves_ValueChanged(object sender, EventArgs e)
        {
            // The swap is wrapped in a delegate so that the same code can run directly or be
            // marshalled onto the UI thread.
            MethodInvoker method = new MethodInvoker(() =>
            {
                // Checked is read inside the delegate, so the value used is the one current when
                // the swap actually runs on the UI thread.
                if (ckbGroupedSpareValves.Checked)
                {
                    this.pnlPhaseInSpare.BringToFront();
                }
                else
                {
                    this.pnlGroupedSpareValves.BringToFront();
                }
            });
            if (this.pnlPhaseInSpare.InvokeRequired)
            {
                // Invoke blocks until the swap is done on the UI thread.
                this.pnlPhaseInSpare.Invoke(method);
            }
            else
            {
                method();
            }
        }

        /// <summary>
        /// Operator change: the same panel swap, followed by a notification to the host that an
        /// edit was made.
        /// </summary>
        private void ckbGroupedSpareValves_ValueChangedUI(object sender, EventArgs e)
        {
            // This delegate is the same as the one in ckbGroupedSpareValves_ValueChanged; a change
            // to the swap rule must be made in both handlers.
            MethodInvoker method = new MethodInvoker(() =>
            {
                if (ckbGroupedSpareValves.Checked)
                {
                    this.pnlPhaseInSpare.BringToFront();
                }
                else
                {
                    this.pnlGroupedSpareValves.BringToFront();
                }
            });
            if (this.pnlPhaseInSpare.InvokeRequired)
            {
                this.pnlPhaseInSpare.Invoke(method);
            }
            else
            {
                method();
            }
            // The host is notified only after the swap is finished, because Invoke above waits for
            // the UI thread to complete it.
            DataInputIOConfig_ValueChangedUI(sender, e);
        }


        /// <summary>
        /// In a drives-based system the spare outputs have other roles, so they are relabelled and
        /// the fast raise output is hidden.
        /// </summary>
        private void dataHolderDrivesBased_ValueChanged(object sender, EventArgs e)
        {
            // All four updates sit in one delegate, so the labels and the fast raise panel change
            // together in the same UI pass.
            MethodInvoker method = new MethodInvoker(() =>
            {
                // This cast fails if the holder's value is not a bool.
                bool IsDrivesBased = (bool)dataHolderDrivesBased.Value;

                // Set the label of the blocking valve to Start command when Drives Based
                lblBlockingValve.Text = IsDrivesBased ? Resources.StartCommand : Resources.BlockingValve;
                // Do not show fast raise output when is Drives Based
                pnlFastRaise.Visible = !IsDrivesBased;
                // Set the label of the proportional valve to Voltage reference when Drives Based
                lblProportionalValve.Text = !IsDrivesBased ? Resources.ProportionalValve : Resources.VoltageReference;
                // Set the label of the spare outputs when Drives Based
                lblSpareValves.Text = !IsDrivesBased ? Resources.SpareValves : Resources.SpareOutputs;
            });
            // BeginInvoke queues the update and returns at once, unlike the Invoke used for the
            // panel swap, so the thread raising the change does not wait for the relabelling.
            if (this.InvokeRequired)
                this.BeginInvoke(method);
            else
                method();
        }

        #endregion

        #region Spare channel Methods
        /// <summary>
        /// Each phase is checked in turn, so if more than one button reads as checked, the later
        /// phase wins. With none checked, the value stays None, which is what the Unused button
        /// means.
        /// </summary>
        private void rdbSpareChannel_Click(object sender, EventArgs e)
        {
            RegulatorPhase phase = RegulatorPhase.Undefined;
            if (rdbSpareChannelPhase1.Checked)
            {
                phase = RegulatorPhase.Phase1;
            }
            if (rdbSpareChannelPhase2.Checked)
            {
                phase = RegulatorPhase.Phase2;
            }
            if (rdbSpareChannelPhase3.Checked)
            {
                phase = RegulatorPhase.Phase3;
            }
            // The value is written to the model directly. The display bound to that path then
            // raises its ValueChanged event, which moves the radio buttons into agreement with it.
            ModelManager.Instance.SetValue(dplySpareChannel.DataSourcePath, (int)phase);
            // The model is written before the host is notified, so a host that reacts to the edit
            // reads the new value.
            DataInputIOConfig_ValueChangedUI(sender, e);
        }

        /// <summary>
        /// Model-to-UI direction. Values outside the enum cases leave the radio buttons as they
        /// were.
        /// </summary>
        private void dplySpareChannel_ValueChanged(object sender, EventArgs e)
        {
            // The stored int is cast straight to RegulatorPhase, so the model must use the enum's
            // numbering. This also runs when dplySpareChannelFromRegStatus changes, but it always
            // reads dplySpareChannel, so a status change re-applies the stored setting to the
            // buttons, not the reported phase.
            switch ((RegulatorPhase)dplySpareChannel.Value)
            {
                case RegulatorPhase.Phase1:
                    rdbSpareChannelPhase1.Checked = true;
                    break;
                case RegulatorPhase.Phase2:
                    rdbSpareChannelPhase2.Checked = true;
                    break;
                case RegulatorPhase.Phase3:
                    rdbSpareChannelPhase3.Checked = true;
                    break;
                case RegulatorPhase.Undefined:
                    // Undefined maps to the Unused button here and Unused maps back to Undefined
                    // on click, so the two mean the same state in both directions.
                    rdbSpareChannelUnused.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// Both bit holders raise this handler, so it runs once for each bit change and always
        /// rebuilds the full value from both bits.
        /// </summary>
        private void dthSpareOutCh_ValueChanged(object sender, EventArgs e)
        {
            // The regulator reports the spare phase as two status bits. High and low are combined
            // as high*2 + low, so 0 to 3 matches the order None, Phase1, Phase2, Phase3 used by
            // the setting.
            bool high = Convert.ToBoolean(dthSpareOutChHighBit.Value, CultureInfo.InvariantCulture);
            bool low = Convert.ToBoolean(dthSpareOutChLowBit.Value, CultureInfo.InvariantCulture);
            // The four branches cover every combination of the two bools, so exactly one
            // assignment runs; for example, high set and low clear gives 2.
            if (!high && !low)
            {
                dplySpareChannelFromRegStatus.Value = 0;
            }
            else if (!high && low)
            {
                dplySpareChannelFromRegStatus.Value = 1;
            }
            else if (high && !low)
            {
                dplySpareChannelFromRegStatus.Value = 2;
            }
            else if (high && low)
            {
                dplySpareChannelFromRegStatus.Value = 3;
            }
        }

        #endregion

        #region SpareProportional Methods
        /// <summary>
        /// Same mapping as the spare channel: the last checked phase wins, and None means Unused.
        /// </summary>
        private void rdbSpareProportional_Click(object sender, EventArgs e)
        {
            // The phase is written to dplySpareProportional's path,
            // Edit.IOConfiguration.Outputs.PhaseInSpareProportional, and the display handler below
            // then brings the radio buttons into agreement.
            RegulatorPhase phase = RegulatorPhase.Undefined;
            if (rdbSpareProportionalPhase1.Checked)
            {
                phase = RegulatorPhase.Phase1;
            }
            if (rdbSpareProportionalPhase2.Checked)
            {
                phase = RegulatorPhase.Phase2;
            }
            if (rdbSpareProportionalPhase3.Checked)
            {
                phase = RegulatorPhase.Phase3;
            }
            ModelManager.Instance.SetValue(dplySpareProportional.DataSourcePath, (int)phase);
            DataInputIOConfig_ValueChangedUI(sender, e);
        }

        /// <summary>
        /// Model-to-UI direction for the proportional spare output.
        /// </summary>
        private void dplySpareProportional_ValueChanged(object sender, EventArgs e)
        {
            // Only dplySpareProportional is wired to this handler;
            // dplySpareProportionalFromRegStatus has no ValueChanged handler, so the reported
            // status never moves these buttons.
            switch ((RegulatorPhase)dplySpareProportional.Value)
            {
                case RegulatorPhase.Phase1:
                    rdbSpareProportionalPhase1.Checked = true;
                    break;
                case RegulatorPhase.Phase2:
                    rdbSpareProportionalPhase2.Checked = true;
                    break;
                case RegulatorPhase.Phase3:
                    rdbSpareProportionalPhase3.Checked = true;
                    break;
                case RegulatorPhase.Undefined:
                    rdbSpareProportionalUnused.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// Reads the same two status bits as the spare channel, so this display always matches the
        /// spare channel status.
        /// </summary>
        private void dthSpareOutChProportional_ValueChanged(object sender, EventArgs e)
        {
            bool high = Convert.ToBoolean(dthSpareOutChHiBitProportional.Value, CultureInfo.InvariantCulture);
            bool low = Convert.ToBoolean(dthSpareOutChLoBitProportional.Value, CultureInfo.InvariantCulture);
            // As with the spare channel, one branch runs per call; for example, low set and high
            // clear gives 1.
            if (!high && !low)
            {
                dplySpareProportionalFromRegStatus.Value = 0;
            }
            else if (!high && low)
            {
                dplySpareProportionalFromRegStatus.Value = 1;
            }
            else if (high && !low)
            {
                dplySpareProportionalFromRegStatus.Value = 2;
            }
            else if (high && low)
            {
                dplySpareProportionalFromRegStatus.Value = 3;
            }
        }
        #endregion

        #region SpareBlocking Methods
        /// <summary>
        /// Same mapping as the spare channel: the last checked phase wins, and None means Unused.
        /// </summary>
        private void rdbSpareBlocking_Click(object sender, EventArgs e)
        {
            // Each grouped output stores its own phase under its own path, and nothing here
            // compares them, so two outputs can hold the same phase.
            RegulatorPhase phase = RegulatorPhase.Undefined;
            if (rdbSpareBlockingPhase1.Checked)
            {
                phase = RegulatorPhase.Phase1;
            }
            if (rdbSpareBlockingPhase2.Checked)
            {
                phase = RegulatorPhase.Phase2;
            }
            if (rdbSpareBlockingPhase3.Checked)
            {
                phase = RegulatorPhase.Phase3;
            }
            ModelManager.Instance.SetValue(dplySpareBlocking.DataSourcePath, (int)phase);
            DataInputIOConfig_ValueChangedUI(sender, e);
        }

        /// <summary>
        /// Model-to-UI direction for the blocking spare output.
        /// </summary>
        private void dplySpareBlocking_ValueChanged(object sender, EventArgs e)
        {
            // The stored value for blocking comes from PhaseInSpareBlocking; as with proportional,
            // the blocking status display is not wired to this handler.
            switch ((RegulatorPhase)dplySpareBlocking.Value)
            {
                case RegulatorPhase.Phase1:
                    rdbSpareBlockingPhase1.Checked = true;
                    break;
                case RegulatorPhase.Phase2:
                    rdbSpareBlockingPhase2.Checked = true;
                    break;
                case RegulatorPhase.Phase3:
                    rdbSpareBlockingPhase3.Checked = true;
                    break;
                case RegulatorPhase.Undefined:
                    rdbSpareBlockingUnused.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// Blocking has its own pair of status bits, combined the same way as high*2 + low.
        /// </summary>
        private void dthSpareOutChBlocking_ValueChanged(object sender, EventArgs e)
        {
            // These holders read RegStatus.SpareBlockingHighBit and SpareBlockingLowBit, not the
            // spare channel bits; for example, both bits set gives 3.
            bool high = Convert.ToBoolean(dthSpareOutChHiBitBlocking.Value, CultureInfo.InvariantCulture);
            bool low = Convert.ToBoolean(dthSpareOutChLoBitBlocking.Value, CultureInfo.InvariantCulture);
            if (!high && !low)
            {
                dplySpareBlockingFromRegStatus.Value = 0;
            }
            else if (!high && low)
            {
                dplySpareBlockingFromRegStatus.Value = 1;
            }
            else if (high && !low)
            {
                dplySpareBlockingFromRegStatus.Value = 2;
            }
            else if (high && low)
            {
                dplySpareBlockingFromRegStatus.Value = 3;
            }
        }
        #endregion

        #region SpareFastRaise Methods
        /// <summary>
        /// Same mapping as the spare channel: the last checked phase wins, and None means Unused.
        /// </summary>
        private void rdbSpareFastRaise_Click(object sender, EventArgs e)
        {
            // Hiding pnlFastRaise in a drives-based system does not clear this setting; the last
            // stored phase stays in the model.
            RegulatorPhase phase = RegulatorPhase.Undefined;
            if (rdbSpareFastRaisePhase1.Checked)
            {
                phase = RegulatorPhase.Phase1;
            }
            if (rdbSpareFastRaisePhase2.Checked)
            {
                phase = RegulatorPhase.Phase2;
            }
            if (rdbSpareFastRaisePhase3.Checked)
            {
                phase = RegulatorPhase.Phase3;
            }
            ModelManager.Instance.SetValue(dplySpareFastRaise.DataSourcePath, (int)phase);
            DataInputIOConfig_ValueChangedUI(sender, e);
        }

        /// <summary>
        /// Model-to-UI direction for the fast raise spare output.
        /// </summary>
        private void dplySpareFastRaise_ValueChanged(object sender, EventArgs e)
        {
            // The fast raise buttons follow PhaseInSpareFastRaise only; nothing shown writes its
            // status display back into them.
            switch ((RegulatorPhase)dplySpareFastRaise.Value)
            {
                case RegulatorPhase.Phase1:
                    rdbSpareFastRaisePhase1.Checked = true;
                    break;
                case RegulatorPhase.Phase2:
                    rdbSpareFastRaisePhase2.Checked = true;
                    break;
                case RegulatorPhase.Phase3:
                    rdbSpareFastRaisePhase3.Checked = true;
                    break;
                case RegulatorPhase.Undefined:
                    rdbSpareFastRaiseUnused.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// Fast raise has its own pair of status bits, combined the same way as high*2 + low.
        /// </summary>
        private void dthSpareOutChFastRaise_ValueChanged(object sender, EventArgs e)
        {
            // These holders read RegStatus.SpareFastRaiseHighBit and SpareFastRaiseLowBit; for
            // example, both bits clear gives 0.
            bool high = Convert.ToBoolean(dthSpareOutChHiBitFastRaise.Value, CultureInfo.InvariantCulture);
            bool low = Convert.ToBoolean(dthSpareOutChLoBitFastRaise.Value, CultureInfo.InvariantCulture);
            if (!high && !low)
            {
                dplySpareFastRaiseFromRegStatus.Value = 0;
            }
            else if (!high && low)
            {
                dplySpareFastRaiseFromRegStatus.Value = 1;
            }
            else if (high && !low)
            {
                dplySpareFastRaiseFromRegStatus.Value = 2;
            }
            else if (high && low)
            {
                dplySpareFastRaiseFromRegStatus.Value = 3;
            }
        }
        #endregion

        #region Calibration Methods

        /// <summary>
        /// Runs when the operator commits a phase 1 current reference value. The reference input
        /// has no model path, so its value is used only in this calculation.
        /// </summary>
        private void btnPhase1IValue_ValueChangedUI(object sender, EventArgs e)
        {
            // A typed value of zero resets the factor to 1 instead of scaling. This gives the
            // operator a way to clear a calibration.
            double adjust = 1;
            if (btnPhase1IValue.DoubleValue != 0)
            {
                adjust = btnPhase1IAdjust.DoubleValue;
                // The new factor scales the current one by the ratio of the typed reference to the
                // live RMS reading. For example, a factor of 1.00 with 105 A typed in and 100 A
                // read gives 1.05. Because the factor being replaced is folded in, repeating the
                // calibration refines the result rather than starting over.
                adjust *= btnPhase1IValue.DoubleValue / dplyPhase1IRMS.DoubleValue;
            }
            // This writes to the same path the factor input is bound to, so the adjust field shows
            // the new factor.
            ModelManager.Instance.SetValue("Edit.IOConfiguration.Inputs.AdjustFactor.IPhase1", adjust);
            DataInputIOConfig_ValueChangedUI(sender, e);
            // Marks the factor input as changed, because the value was written straight to the
            // model and not through that input's own UI event.
            btnPhase1IAdjust.HasChange = true;
        }

        private void btnPhase2IValue_ValueChangedUI(object sender, EventArgs e)
        {
            double adjust = 1;
            if (btnPhase2IValue.DoubleValue != 0)
            {
                // For example, a factor of 1.05 with 100 A typed and 102 A read gives 1.05 × 100 /
                // 102, about 1.029.
                adjust = btnPhase2IAdjust.DoubleValue;
                // Same rule as phase 1: new factor = old factor × typed / read, and a typed zero
                // resets it to 1.
                adjust *= btnPhase2IValue.DoubleValue / dplyPhase2IRMS.DoubleValue;
            }
            // The result goes to the path btnPhase2IAdjust is bound to, so the factor column shows
            // it once calibration mode is switched off.
            ModelManager.Instance.SetValue("Edit.IOConfiguration.Inputs.AdjustFactor.IPhase2", adjust);
            DataInputIOConfig_ValueChangedUI(sender, e);
            btnPhase2IAdjust.HasChange = true;
        }

        private void btnPhase3IValue_ValueChangedUI(object sender, EventArgs e)
        {
            double adjust = 1;
            if (btnPhase3IValue.DoubleValue != 0)
            {
                // For example, a factor of 0.98 with 50 A typed and 49 A read gives 0.98 × 50 / 49
                // = 1.00, undoing an earlier correction.
                adjust = btnPhase3IAdjust.DoubleValue;
                // Same rule as phase 1: new factor = old factor × typed / read, and a typed zero
                // resets it to 1.
                adjust *= btnPhase3IValue.DoubleValue / dplyPhase3IRMS.DoubleValue;
            }
            ModelManager.Instance.SetValue("Edit.IOConfiguration.Inputs.AdjustFactor.IPhase3", adjust);
            DataInputIOConfig_ValueChangedUI(sender, e);
            btnPhase3IAdjust.HasChange = true;
        }

        private void btnPhase1VValue_ValueChangedUI(object sender, EventArgs e)
        {
            double adjust = 1;
            if (btnPhase1VValue.DoubleValue != 0)
            {
                adjust = btnPhase1VAdjust.DoubleValue;
                // Voltage version of the same rule. For example, a factor of 1.00 with 230 V typed
                // and 225 V read gives about 1.022.
                adjust *= btnPhase1VValue.DoubleValue / dplyPhase1VRMS.DoubleValue;
            }
            // Voltage factors are written under AdjustFactor.V paths and current factors under
            // AdjustFactor.I paths, so calibrating one never overwrites the other.
            ModelManager.Instance.SetValue("Edit.IOConfiguration.Inputs.AdjustFactor.VPhase1", adjust);
            DataInputIOConfig_ValueChangedUI(sender, e);
            btnPhase1VAdjust.HasChange = true;
        }

        private void btnPhase2VValue_ValueChangedUI(object sender, EventArgs e)
        {
            double adjust = 1;
            if (btnPhase2VValue.DoubleValue != 0)
            {
                // When the typed value equals the reading, for example 230 V typed and 230 V read,
                // the factor is left as it was.
                adjust = btnPhase2VAdjust.DoubleValue;
                // Same rule as phase 1 voltage, using the phase 2 RMS reading.
                adjust *= btnPhase2VValue.DoubleValue / dplyPhase2VRMS.DoubleValue;
            }
            ModelManager.Instance.SetValue("Edit.IOConfiguration.Inputs.AdjustFactor.VPhase2", adjust);
            DataInputIOConfig_ValueChangedUI(sender, e);
            btnPhase2VAdjust.HasChange = true;
        }

        private void btnPhase3VValue_ValueChangedUI(object sender, EventArgs e)
        {
            double adjust = 1;
            // A typed 0 skips this block, so the phase 3 voltage factor becomes exactly 1 whatever
            // the reading is.
            if (btnPhase3VValue.DoubleValue != 0)
            {
                adjust = btnPhase3VAdjust.DoubleValue;
                // Same rule as phase 1 voltage, using the phase 3 RMS reading.
                adjust *= btnPhase3VValue.DoubleValue / dplyPhase3VRMS.DoubleValue;
            }
            ModelManager.Instance.SetValue("Edit.IOConfiguration.Inputs.AdjustFactor.VPhase3", adjust);
            DataInputIOConfig_ValueChangedUI(sender, e);
            btnPhase3VAdjust.HasChange = true;
        }

        private void btnPrimaryVValue_ValueChangedUI(object sender, EventArgs e)
        {
            // Same rule as the phase handlers: new factor = old factor × typed / read, and a
            // typed zero resets it to 1.
            double adjust = 1;
            if (btnPrimaryVValue.DoubleValue != 0)
            {
                // For example, a factor of 1.00 with 13.8 typed and 13.5 read gives 13.8 / 13.5,
                // about 1.022; the reading comes from IOFrame.PriVoltage.
                adjust = btnPrimaryVAdjust.DoubleValue;
                adjust *= btnPrimaryVValue.DoubleValue / dplyPrimaryVRMS.DoubleValue;
            }
            ModelManager.Instance.SetValue("Edit.IOConfiguration.Inputs.AdjustFactor.VPrimary", adjust);
            DataInputIOConfig_ValueChangedUI(sender, e);
            btnPrimaryVAdjust.HasChange = true;
        }

        /// <summary>
        /// Calibration mode swaps the factor inputs and RMS columns for the reference-value inputs
        /// and read-value columns. Exactly one set is visible at a time, and toggling again
        /// restores the other.
        /// </summary>
        private void btnCalibration_Click(object sender, EventArgs e)
        {
            // btnCalibration is a Toggle-type button, so Checked follows its toggle state and each
            // click flips between the two column sets.
            bool enabled = btnCalibration.Checked;
            lblAdjustFactor.Visible = !enabled;
            lblRMS.Visible = !enabled;
            btnPhase1IAdjust.Visible = btnPhase2IAdjust.Visible = btnPhase3IAdjust.Visible = !enabled;
            btnPhase1VAdjust.Visible = btnPhase2VAdjust.Visible = btnPhase3VAdjust.Visible = !enabled;
            btnPrimaryVAdjust.Visible = !enabled;
            // Only labels and inputs change here. The RMS reading displays are not touched, so
            // they keep whatever visibility they have in both modes.
            lblInputValue.Visible = enabled;
            lblReadValue.Visible = enabled;

            btnPhase1IValue.Visible = btnPhase2IValue.Visible = btnPhase3IValue.Visible = enabled;
            btnPhase1VValue.Visible = btnPhase2VValue.Visible = btnPhase3VValue.Visible = enabled;
            btnPrimaryVValue.Visible = enabled;
        }
        #endregion

        /// <summary>
        /// Disposing the container also disposes the data holders created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created at the start of InitializeComponent, so it is null only if
            // that call never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose then disposes the child controls, which include every widget added to
            // the group boxes.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Creates the widgets, applies the localized resources and sets model paths, limits,
        /// formats and handlers. Data holders are created with the components container and are not
        /// added as controls, so they have no place on screen and are disposed with the container.
        /// Hand edits here are lost when the designer regenerates the method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OldIOConfiguration));
            this.customGroupBox3 = new SelviVex.Widgets.CustomGroupBox();
            this.ckbGroupedSpareValves = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblSpareValves = new System.Windows.Forms.Label();
            this.lblDown = new System.Windows.Forms.Label();
            this.lblUp = new System.Windows.Forms.Label();
            this.lblVoltageScaling = new System.Windows.Forms.Label();
            this.btnVoltageScalingDown = new SelviVex.Widgets.Data.NumericInput();
            this.btnVoltageScalingUp = new SelviVex.Widgets.Data.NumericInput();
            this.bevelControl2 = new SelviVex.Widgets.BevelControl();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.label62 = new System.Windows.Forms.Label();
            this.ckbInvertPolarityPhase1 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbInvertPolarityPhase3 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbInvertPolarityPhase2 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.pnlGroupedSpareValves = new System.Windows.Forms.Panel();
            this.pnlProportionalValve = new System.Windows.Forms.Panel();
            this.lblProportionalValve = new System.Windows.Forms.Label();
            this.rdbSpareProportionalPhase2 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbSpareProportionalPhase1 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbSpareProportionalPhase3 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbSpareProportionalUnused = new SelviVex.Widgets.CustomRadioButton();
            this.dplySpareProportional = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySpareProportionalFromRegStatus = new SelviVex.Widgets.Data.NumericDisplay();
            this.pnlFastRaise = new System.Windows.Forms.Panel();
            this.lblFastRaise = new System.Windows.Forms.Label();
            this.rdbSpareFastRaisePhase2 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbSpareFastRaisePhase1 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbSpareFastRaisePhase3 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbSpareFastRaiseUnused = new SelviVex.Widgets.CustomRadioButton();
            this.dplySpareFastRaise = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySpareFastRaiseFromRegStatus = new SelviVex.Widgets.Data.NumericDisplay();
            this.pnlBlockingValve = new System.Windows.Forms.Panel();
            this.lblBlockingValve = new System.Windows.Forms.Label();
            this.rdbSpareBlockingPhase2 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbSpareBlockingPhase1 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbSpareBlockingPhase3 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbSpareBlockingUnused = new SelviVex.Widgets.CustomRadioButton();
            this.dplySpareBlocking = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySpareBlockingFromRegStatus = new SelviVex.Widgets.Data.NumericDisplay();
            this.pnlPhaseInSpare = new System.Windows.Forms.Panel();
            this.label61 = new System.Windows.Forms.Label();
            this.rdbSpareChannelPhase2 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbSpareChannelPhase1 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbSpareChannelPhase3 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbSpareChannelUnused = new SelviVex.Widgets.CustomRadioButton();
            this.dplySpareChannel = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySpareChannelFromRegStatus = new SelviVex.Widgets.Data.NumericDisplay();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.btnCalibration = new SelviVex.Widgets.CustomButton();
            this.ckbHarmonicsGeneration = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.customLabel26 = new SelviVex.Widgets.CustomLabel();
            this.btnVDividerR2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnPTRateLo = new SelviVex.Widgets.Data.NumericInput();
            this.btnVIsolatorGain = new SelviVex.Widgets.Data.NumericInput();
            this.btnVDividerR1 = new SelviVex.Widgets.Data.NumericInput();
            this.btnPTRateHi = new SelviVex.Widgets.Data.NumericInput();
            this.lblVoltageDivider = new SelviVex.Widgets.CustomLabel();
            this.lblVoltageIsolator = new SelviVex.Widgets.CustomLabel();
            this.lblPTRate = new SelviVex.Widgets.CustomLabel();
            this.numericDisplay1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblNeutralCurrentNormalized = new System.Windows.Forms.Label();
            this.lblNeutralVoltageNormalized = new System.Windows.Forms.Label();
            this.ckbRemoveDC = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblRogowskiCoils = new SelviVex.Widgets.CustomLabel();
            this.lblRogowskiPh1 = new SelviVex.Widgets.CustomLabel();
            this.lblRogowskiPh2 = new SelviVex.Widgets.CustomLabel();
            this.btnPrimaryVDividerR2 = new SelviVex.Widgets.Data.NumericInput();
            this.lblRogowskiPh3 = new SelviVex.Widgets.CustomLabel();
            this.dplyNeutralVoltage = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPrimaryVRMS = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyNeutralCurrent = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPrimaryVActual = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPhase3VRMS = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPhase3VActual = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPhase2VRMS = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPhase1VRMS = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPhase2VActual = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPhase3IRMS = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPhase1VActual = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPhase2IRMS = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPhase3IActual = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPhase1IRMS = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPhase2IActual = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPhase1IActual = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnPhase1IInput = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase2IInput = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase3IInput = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase1VInput = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase1IAdjust = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase2IAdjust = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase3IAdjust = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase1VAdjust = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase2VInput = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase3VInput = new SelviVex.Widgets.Data.NumericInput();
            this.btnPrimaryVInput = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase2VAdjust = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase3VAdjust = new SelviVex.Widgets.Data.NumericInput();
            this.btnPrimaryVAdjust = new SelviVex.Widgets.Data.NumericInput();
            this.ckbPhase1IInvert = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbPhase2IInvert = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbPhase3IInvert = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbPhase1VInvert = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbPhase2VInvert = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbPhase3VInvert = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbDiffInputs = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbITapCompensation = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbActivateRogowskyCoils = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbPrimaryVInvert = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblInputChannel = new SelviVex.Widgets.CustomLabel();
            this.btnPrimaryPTRateLo = new SelviVex.Widgets.Data.NumericInput();
            this.btnIShuntRateV = new SelviVex.Widgets.Data.NumericInput();
            this.btnCTRateLo = new SelviVex.Widgets.Data.NumericInput();
            this.btnRogowskiCoilsPh1 = new SelviVex.Widgets.Data.NumericInput();
            this.btnRogowskiCoilsPh2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnRogowskiCoilsPh3 = new SelviVex.Widgets.Data.NumericInput();
            this.btnPrimaryVIsolatorGain = new SelviVex.Widgets.Data.NumericInput();
            this.btnPrimaryVDividerR1 = new SelviVex.Widgets.Data.NumericInput();
            this.btnPrimaryPTRateHi = new SelviVex.Widgets.Data.NumericInput();
            this.btnIIsolatorGain = new SelviVex.Widgets.Data.NumericInput();
            this.btnIShuntRateA = new SelviVex.Widgets.Data.NumericInput();
            this.btnCTRateHi = new SelviVex.Widgets.Data.NumericInput();
            this.lblNeutralCurrent = new SelviVex.Widgets.CustomLabel();
            this.lblNeutralVoltage = new SelviVex.Widgets.CustomLabel();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.lblAdjustFactor = new SelviVex.Widgets.CustomLabel();
            this.label50 = new SelviVex.Widgets.CustomLabel();
            this.lblRMS = new SelviVex.Widgets.CustomLabel();
            this.label49 = new SelviVex.Widgets.CustomLabel();
            this.customLabel11 = new SelviVex.Widgets.CustomLabel();
            this.customLabel10 = new SelviVex.Widgets.CustomLabel();
            this.lblPrimVoltIsolator = new SelviVex.Widgets.CustomLabel();
            this.lblITapComp = new SelviVex.Widgets.CustomLabel();
            this.lblPrimaryVoltageDivider = new SelviVex.Widgets.CustomLabel();
            this.lblPrimaryPTRate = new SelviVex.Widgets.CustomLabel();
            this.lblCurrentIsolator = new SelviVex.Widgets.CustomLabel();
            this.lblCurrentShuntRate = new SelviVex.Widgets.CustomLabel();
            this.lblCTRate = new SelviVex.Widgets.CustomLabel();
            this.lblInputValue = new SelviVex.Widgets.CustomLabel();
            this.lblReadValue = new SelviVex.Widgets.CustomLabel();
            this.btnPrimaryVValue = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase3VValue = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase2VValue = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase1VValue = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase3IValue = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase2IValue = new SelviVex.Widgets.Data.NumericInput();
            this.btnPhase1IValue = new SelviVex.Widgets.Data.NumericInput();
            this.lblIPh1 = new SelviVex.Widgets.CustomLabel();
            this.lblIPh2 = new SelviVex.Widgets.CustomLabel();
            this.lblIPh3 = new SelviVex.Widgets.CustomLabel();
            this.lblVPh1 = new SelviVex.Widgets.CustomLabel();
            this.lblVPh2 = new SelviVex.Widgets.CustomLabel();
            this.lblVPh3 = new SelviVex.Widgets.CustomLabel();
            this.lblPrimaryV = new SelviVex.Widgets.CustomLabel();
            this.customGroupBox2 = new SelviVex.Widgets.CustomGroupBox();
            this.bevelControl3 = new SelviVex.Widgets.BevelControl();
            this.lblRateAdjust = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dplyACFrequency = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblDynQueue = new System.Windows.Forms.Label();
            this.btnDynQueue = new SelviVex.Widgets.Data.NumericInput();
            this.btn60Hz = new SelviVex.Widgets.Data.NumericInput();
            this.btn50Hz = new SelviVex.Widgets.Data.NumericInput();
            this.rdb50Hz = new SelviVex.Widgets.CustomRadioButton();
            this.rdb60Hz = new SelviVex.Widgets.CustomRadioButton();
            this.dthSpareOutChHighBit = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dthSpareOutChLowBit = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dthSpareOutChHiBitProportional = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dthSpareOutChLoBitProportional = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dthSpareOutChLoBitFastRaise = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dthSpareOutChHiBitBlocking = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderDrivesBased = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dthSpareOutChLoBitBlocking = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dthSpareOutChHiBitFastRaise = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.customGroupBox3.SuspendLayout();
            this.pnlGroupedSpareValves.SuspendLayout();
            this.pnlProportionalValve.SuspendLayout();
            this.pnlFastRaise.SuspendLayout();
            this.pnlBlockingValve.SuspendLayout();
            this.pnlPhaseInSpare.SuspendLayout();
            this.customGroupBox1.SuspendLayout();
            this.customGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // customGroupBox3
            // 
            resources.ApplyResources(this.customGroupBox3, "customGroupBox3");
            this.customGroupBox3.Controls.Add(this.ckbGroupedSpareValves);
            this.customGroupBox3.Controls.Add(this.lblSpareValves);
            this.customGroupBox3.Controls.Add(this.lblDown);
            this.customGroupBox3.Controls.Add(this.lblUp);
            this.customGroupBox3.Controls.Add(this.lblVoltageScaling);
            this.customGroupBox3.Controls.Add(this.btnVoltageScalingDown);
            this.customGroupBox3.Controls.Add(this.btnVoltageScalingUp);
            this.customGroupBox3.Controls.Add(this.bevelControl2);
            this.customGroupBox3.Controls.Add(this.bevelControl1);
            this.customGroupBox3.Controls.Add(this.label62);
            this.customGroupBox3.Controls.Add(this.ckbInvertPolarityPhase1);
            this.customGroupBox3.Controls.Add(this.ckbInvertPolarityPhase3);
            this.customGroupBox3.Controls.Add(this.ckbInvertPolarityPhase2);
            this.customGroupBox3.Controls.Add(this.pnlGroupedSpareValves);
            this.customGroupBox3.Controls.Add(this.pnlPhaseInSpare);
            this.customGroupBox3.Name = "customGroupBox3";
            // 
            // ckbGroupedSpareValves
            // 
            resources.ApplyResources(this.ckbGroupedSpareValves, "ckbGroupedSpareValves");
            this.ckbGroupedSpareValves.DataSourcePath = "Edit.IOConfiguration.Outputs.GroupedSpareValves";
            this.ckbGroupedSpareValves.Name = "ckbGroupedSpareValves";
            this.ckbGroupedSpareValves.ValueChanged += new System.EventHandler(this.ckbGroupedSpareValves_ValueChanged);
            this.ckbGroupedSpareValves.ValueChangedUI += new System.EventHandler(this.ckbGroupedSpareValves_ValueChangedUI);
            // 
            // lblSpareValves
            // 
            resources.ApplyResources(this.lblSpareValves, "lblSpareValves");
            this.lblSpareValves.BackColor = System.Drawing.Color.Transparent;
            this.lblSpareValves.ForeColor = System.Drawing.Color.Black;
            this.lblSpareValves.Name = "lblSpareValves";
            // 
            // lblDown
            // 
            resources.ApplyResources(this.lblDown, "lblDown");
            this.lblDown.BackColor = System.Drawing.Color.Transparent;
            this.lblDown.ForeColor = System.Drawing.Color.Black;
            this.lblDown.Name = "lblDown";
            // 
            // lblUp
            // 
            resources.ApplyResources(this.lblUp, "lblUp");
            this.lblUp.BackColor = System.Drawing.Color.Transparent;
            this.lblUp.ForeColor = System.Drawing.Color.Black;
            this.lblUp.Name = "lblUp";
            // 
            // lblVoltageScaling
            // 
            resources.ApplyResources(this.lblVoltageScaling, "lblVoltageScaling");
            this.lblVoltageScaling.BackColor = System.Drawing.Color.Transparent;
            this.lblVoltageScaling.ForeColor = System.Drawing.Color.Black;
            this.lblVoltageScaling.Name = "lblVoltageScaling";
            // 
            // btnVoltageScalingDown
            // 
            resources.ApplyResources(this.btnVoltageScalingDown, "btnVoltageScalingDown");
            this.btnVoltageScalingDown.DataSourcePath = "Edit.IOConfiguration.Outputs.VoltsScalingDn";
            this.btnVoltageScalingDown.MaxValue = "10";
            this.btnVoltageScalingDown.MinValue = "-10";
            this.btnVoltageScalingDown.Name = "btnVoltageScalingDown";
            this.btnVoltageScalingDown.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnVoltageScalingUp
            // 
            resources.ApplyResources(this.btnVoltageScalingUp, "btnVoltageScalingUp");
            this.btnVoltageScalingUp.DataSourcePath = "Edit.IOConfiguration.Outputs.VoltsScalingUp";
            this.btnVoltageScalingUp.MaxValue = "10";
            this.btnVoltageScalingUp.MinValue = "-10";
            this.btnVoltageScalingUp.Name = "btnVoltageScalingUp";
            this.btnVoltageScalingUp.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // bevelControl2
            // 
            resources.ApplyResources(this.bevelControl2, "bevelControl2");
            this.bevelControl2.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl2.Name = "bevelControl2";
            // 
            // bevelControl1
            // 
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.Name = "bevelControl1";
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.ForeColor = System.Drawing.Color.Black;
            this.label62.Name = "label62";
            // 
            // ckbInvertPolarityPhase1
            // 
            resources.ApplyResources(this.ckbInvertPolarityPhase1, "ckbInvertPolarityPhase1");
            this.ckbInvertPolarityPhase1.DataSourcePath = "Edit.IOConfiguration.Outputs.OutputsInvertPolarity.Phase1";
            this.ckbInvertPolarityPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbInvertPolarityPhase1.Name = "ckbInvertPolarityPhase1";
            this.ckbInvertPolarityPhase1.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbInvertPolarityPhase3
            // 
            resources.ApplyResources(this.ckbInvertPolarityPhase3, "ckbInvertPolarityPhase3");
            this.ckbInvertPolarityPhase3.DataSourcePath = "Edit.IOConfiguration.Outputs.OutputsInvertPolarity.Phase3";
            this.ckbInvertPolarityPhase3.ForeColor = System.Drawing.Color.Green;
            this.ckbInvertPolarityPhase3.Name = "ckbInvertPolarityPhase3";
            this.ckbInvertPolarityPhase3.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbInvertPolarityPhase2
            // 
            resources.ApplyResources(this.ckbInvertPolarityPhase2, "ckbInvertPolarityPhase2");
            this.ckbInvertPolarityPhase2.DataSourcePath = "Edit.IOConfiguration.Outputs.OutputsInvertPolarity.Phase2";
            this.ckbInvertPolarityPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbInvertPolarityPhase2.Name = "ckbInvertPolarityPhase2";
            this.ckbInvertPolarityPhase2.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // pnlGroupedSpareValves
            // 
            resources.ApplyResources(this.pnlGroupedSpareValves, "pnlGroupedSpareValves");
            this.pnlGroupedSpareValves.Controls.Add(this.pnlProportionalValve);
            this.pnlGroupedSpareValves.Controls.Add(this.pnlFastRaise);
            this.pnlGroupedSpareValves.Controls.Add(this.pnlBlockingValve);
            this.pnlGroupedSpareValves.Name = "pnlGroupedSpareValves";
            // 
            // pnlProportionalValve
            // 
            resources.ApplyResources(this.pnlProportionalValve, "pnlProportionalValve");
            this.pnlProportionalValve.BackColor = System.Drawing.Color.Transparent;
            this.pnlProportionalValve.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProportionalValve.Controls.Add(this.lblProportionalValve);
            this.pnlProportionalValve.Controls.Add(this.rdbSpareProportionalPhase2);
            this.pnlProportionalValve.Controls.Add(this.rdbSpareProportionalPhase1);
            this.pnlProportionalValve.Controls.Add(this.rdbSpareProportionalPhase3);
            this.pnlProportionalValve.Controls.Add(this.rdbSpareProportionalUnused);
            this.pnlProportionalValve.Controls.Add(this.dplySpareProportional);
            this.pnlProportionalValve.Controls.Add(this.dplySpareProportionalFromRegStatus);
            this.pnlProportionalValve.Name = "pnlProportionalValve";
            // 
            // lblProportionalValve
            // 
            resources.ApplyResources(this.lblProportionalValve, "lblProportionalValve");
            this.lblProportionalValve.BackColor = System.Drawing.Color.Transparent;
            this.lblProportionalValve.ForeColor = System.Drawing.Color.Black;
            this.lblProportionalValve.Name = "lblProportionalValve";
            // 
            // rdbSpareProportionalPhase2
            // 
            resources.ApplyResources(this.rdbSpareProportionalPhase2, "rdbSpareProportionalPhase2");
            this.rdbSpareProportionalPhase2.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareProportionalPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.rdbSpareProportionalPhase2.Name = "rdbSpareProportionalPhase2";
            this.rdbSpareProportionalPhase2.UseVisualStyleBackColor = false;
            this.rdbSpareProportionalPhase2.Click += new System.EventHandler(this.rdbSpareProportional_Click);
            // 
            // rdbSpareProportionalPhase1
            // 
            resources.ApplyResources(this.rdbSpareProportionalPhase1, "rdbSpareProportionalPhase1");
            this.rdbSpareProportionalPhase1.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareProportionalPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.rdbSpareProportionalPhase1.Name = "rdbSpareProportionalPhase1";
            this.rdbSpareProportionalPhase1.UseVisualStyleBackColor = false;
            this.rdbSpareProportionalPhase1.Click += new System.EventHandler(this.rdbSpareProportional_Click);
            // 
            // rdbSpareProportionalPhase3
            // 
            resources.ApplyResources(this.rdbSpareProportionalPhase3, "rdbSpareProportionalPhase3");
            this.rdbSpareProportionalPhase3.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareProportionalPhase3.ForeColor = System.Drawing.Color.Green;
            this.rdbSpareProportionalPhase3.Name = "rdbSpareProportionalPhase3";
            this.rdbSpareProportionalPhase3.UseVisualStyleBackColor = false;
            this.rdbSpareProportionalPhase3.Click += new System.EventHandler(this.rdbSpareProportional_Click);
            // 
            // rdbSpareProportionalUnused
            // 
            resources.ApplyResources(this.rdbSpareProportionalUnused, "rdbSpareProportionalUnused");
            this.rdbSpareProportionalUnused.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareProportionalUnused.Checked = true;
            this.rdbSpareProportionalUnused.ForeColor = System.Drawing.Color.Black;
            this.rdbSpareProportionalUnused.Name = "rdbSpareProportionalUnused";
            this.rdbSpareProportionalUnused.TabStop = true;
            this.rdbSpareProportionalUnused.UseVisualStyleBackColor = false;
            this.rdbSpareProportionalUnused.Click += new System.EventHandler(this.rdbSpareProportional_Click);
            // 
            // dplySpareProportional
            // 
            resources.ApplyResources(this.dplySpareProportional, "dplySpareProportional");
            this.dplySpareProportional.DataSourcePath = "Edit.IOConfiguration.Outputs.PhaseInSpareProportional";
            this.dplySpareProportional.Format = "0";
            this.dplySpareProportional.Name = "dplySpareProportional";
            this.dplySpareProportional.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySpareProportional.ValueChanged += new System.EventHandler(this.dplySpareProportional_ValueChanged);
            // 
            // dplySpareProportionalFromRegStatus
            // 
            resources.ApplyResources(this.dplySpareProportionalFromRegStatus, "dplySpareProportionalFromRegStatus");
            this.dplySpareProportionalFromRegStatus.Format = "0";
            this.dplySpareProportionalFromRegStatus.Name = "dplySpareProportionalFromRegStatus";
            this.dplySpareProportionalFromRegStatus.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // pnlFastRaise
            // 
            resources.ApplyResources(this.pnlFastRaise, "pnlFastRaise");
            this.pnlFastRaise.BackColor = System.Drawing.Color.Transparent;
            this.pnlFastRaise.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFastRaise.Controls.Add(this.lblFastRaise);
            this.pnlFastRaise.Controls.Add(this.rdbSpareFastRaisePhase2);
            this.pnlFastRaise.Controls.Add(this.rdbSpareFastRaisePhase1);
            this.pnlFastRaise.Controls.Add(this.rdbSpareFastRaisePhase3);
            this.pnlFastRaise.Controls.Add(this.rdbSpareFastRaiseUnused);
            this.pnlFastRaise.Controls.Add(this.dplySpareFastRaise);
            this.pnlFastRaise.Controls.Add(this.dplySpareFastRaiseFromRegStatus);
            this.pnlFastRaise.Name = "pnlFastRaise";
            // 
            // lblFastRaise
            // 
            resources.ApplyResources(this.lblFastRaise, "lblFastRaise");
            this.lblFastRaise.BackColor = System.Drawing.Color.Transparent;
            this.lblFastRaise.ForeColor = System.Drawing.Color.Black;
            this.lblFastRaise.Name = "lblFastRaise";
            // 
            // rdbSpareFastRaisePhase2
            // 
            resources.ApplyResources(this.rdbSpareFastRaisePhase2, "rdbSpareFastRaisePhase2");
            this.rdbSpareFastRaisePhase2.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareFastRaisePhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.rdbSpareFastRaisePhase2.Name = "rdbSpareFastRaisePhase2";
            this.rdbSpareFastRaisePhase2.UseVisualStyleBackColor = false;
            this.rdbSpareFastRaisePhase2.Click += new System.EventHandler(this.rdbSpareFastRaise_Click);
            // 
            // rdbSpareFastRaisePhase1
            // 
            resources.ApplyResources(this.rdbSpareFastRaisePhase1, "rdbSpareFastRaisePhase1");
            this.rdbSpareFastRaisePhase1.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareFastRaisePhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.rdbSpareFastRaisePhase1.Name = "rdbSpareFastRaisePhase1";
            this.rdbSpareFastRaisePhase1.UseVisualStyleBackColor = false;
            this.rdbSpareFastRaisePhase1.Click += new System.EventHandler(this.rdbSpareFastRaise_Click);
            // 
            // rdbSpareFastRaisePhase3
            // 
            resources.ApplyResources(this.rdbSpareFastRaisePhase3, "rdbSpareFastRaisePhase3");
            this.rdbSpareFastRaisePhase3.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareFastRaisePhase3.ForeColor = System.Drawing.Color.Green;
            this.rdbSpareFastRaisePhase3.Name = "rdbSpareFastRaisePhase3";
            this.rdbSpareFastRaisePhase3.UseVisualStyleBackColor = false;
            this.rdbSpareFastRaisePhase3.Click += new System.EventHandler(this.rdbSpareFastRaise_Click);
            // 
            // rdbSpareFastRaiseUnused
            // 
            resources.ApplyResources(this.rdbSpareFastRaiseUnused, "rdbSpareFastRaiseUnused");
            this.rdbSpareFastRaiseUnused.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareFastRaiseUnused.Checked = true;
            this.rdbSpareFastRaiseUnused.ForeColor = System.Drawing.Color.Black;
            this.rdbSpareFastRaiseUnused.Name = "rdbSpareFastRaiseUnused";
            this.rdbSpareFastRaiseUnused.TabStop = true;
            this.rdbSpareFastRaiseUnused.UseVisualStyleBackColor = false;
            this.rdbSpareFastRaiseUnused.Click += new System.EventHandler(this.rdbSpareFastRaise_Click);
            // 
            // dplySpareFastRaise
            // 
            resources.ApplyResources(this.dplySpareFastRaise, "dplySpareFastRaise");
            this.dplySpareFastRaise.DataSourcePath = "Edit.IOConfiguration.Outputs.PhaseInSpareFastRaise";
            this.dplySpareFastRaise.Format = "0";
            this.dplySpareFastRaise.Name = "dplySpareFastRaise";
            this.dplySpareFastRaise.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySpareFastRaise.ValueChanged += new System.EventHandler(this.dplySpareFastRaise_ValueChanged);
            // 
            // dplySpareFastRaiseFromRegStatus
            // 
            resources.ApplyResources(this.dplySpareFastRaiseFromRegStatus, "dplySpareFastRaiseFromRegStatus");
            this.dplySpareFastRaiseFromRegStatus.Format = "0";
            this.dplySpareFastRaiseFromRegStatus.Name = "dplySpareFastRaiseFromRegStatus";
            this.dplySpareFastRaiseFromRegStatus.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // pnlBlockingValve
            // 
            resources.ApplyResources(this.pnlBlockingValve, "pnlBlockingValve");
            this.pnlBlockingValve.BackColor = System.Drawing.Color.Transparent;
            this.pnlBlockingValve.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBlockingValve.Controls.Add(this.lblBlockingValve);
            this.pnlBlockingValve.Controls.Add(this.rdbSpareBlockingPhase2);
            this.pnlBlockingValve.Controls.Add(this.rdbSpareBlockingPhase1);
            this.pnlBlockingValve.Controls.Add(this.rdbSpareBlockingPhase3);
            this.pnlBlockingValve.Controls.Add(this.rdbSpareBlockingUnused);
            this.pnlBlockingValve.Controls.Add(this.dplySpareBlocking);
            this.pnlBlockingValve.Controls.Add(this.dplySpareBlockingFromRegStatus);
            this.pnlBlockingValve.Name = "pnlBlockingValve";
            // 
            // lblBlockingValve
            // 
            resources.ApplyResources(this.lblBlockingValve, "lblBlockingValve");
            this.lblBlockingValve.BackColor = System.Drawing.Color.Transparent;
            this.lblBlockingValve.ForeColor = System.Drawing.Color.Black;
            this.lblBlockingValve.Name = "lblBlockingValve";
            // 
            // rdbSpareBlockingPhase2
            // 
            resources.ApplyResources(this.rdbSpareBlockingPhase2, "rdbSpareBlockingPhase2");
            this.rdbSpareBlockingPhase2.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareBlockingPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.rdbSpareBlockingPhase2.Name = "rdbSpareBlockingPhase2";
            this.rdbSpareBlockingPhase2.UseVisualStyleBackColor = false;
            this.rdbSpareBlockingPhase2.Click += new System.EventHandler(this.rdbSpareBlocking_Click);
            // 
            // rdbSpareBlockingPhase1
            // 
            resources.ApplyResources(this.rdbSpareBlockingPhase1, "rdbSpareBlockingPhase1");
            this.rdbSpareBlockingPhase1.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareBlockingPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.rdbSpareBlockingPhase1.Name = "rdbSpareBlockingPhase1";
            this.rdbSpareBlockingPhase1.UseVisualStyleBackColor = false;
            this.rdbSpareBlockingPhase1.Click += new System.EventHandler(this.rdbSpareBlocking_Click);
            // 
            // rdbSpareBlockingPhase3
            // 
            resources.ApplyResources(this.rdbSpareBlockingPhase3, "rdbSpareBlockingPhase3");
            this.rdbSpareBlockingPhase3.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareBlockingPhase3.ForeColor = System.Drawing.Color.Green;
            this.rdbSpareBlockingPhase3.Name = "rdbSpareBlockingPhase3";
            this.rdbSpareBlockingPhase3.UseVisualStyleBackColor = false;
            this.rdbSpareBlockingPhase3.Click += new System.EventHandler(this.rdbSpareBlocking_Click);
            // 
            // rdbSpareBlockingUnused
            // 
            resources.ApplyResources(this.rdbSpareBlockingUnused, "rdbSpareBlockingUnused");
            this.rdbSpareBlockingUnused.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareBlockingUnused.Checked = true;
            this.rdbSpareBlockingUnused.ForeColor = System.Drawing.Color.Black;
            this.rdbSpareBlockingUnused.Name = "rdbSpareBlockingUnused";
            this.rdbSpareBlockingUnused.TabStop = true;
            this.rdbSpareBlockingUnused.UseVisualStyleBackColor = false;
            this.rdbSpareBlockingUnused.Click += new System.EventHandler(this.rdbSpareBlocking_Click);
            // 
            // dplySpareBlocking
            // 
            resources.ApplyResources(this.dplySpareBlocking, "dplySpareBlocking");
            this.dplySpareBlocking.DataSourcePath = "Edit.IOConfiguration.Outputs.PhaseInSpareBlocking";
            this.dplySpareBlocking.Format = "0";
            this.dplySpareBlocking.Name = "dplySpareBlocking";
            this.dplySpareBlocking.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySpareBlocking.ValueChanged += new System.EventHandler(this.dplySpareBlocking_ValueChanged);
            // 
            // dplySpareBlockingFromRegStatus
            // 
            resources.ApplyResources(this.dplySpareBlockingFromRegStatus, "dplySpareBlockingFromRegStatus");
            this.dplySpareBlockingFromRegStatus.Format = "0";
            this.dplySpareBlockingFromRegStatus.Name = "dplySpareBlockingFromRegStatus";
            this.dplySpareBlockingFromRegStatus.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // pnlPhaseInSpare
            // 
            resources.ApplyResources(this.pnlPhaseInSpare, "pnlPhaseInSpare");
            this.pnlPhaseInSpare.BackColor = System.Drawing.Color.Transparent;
            this.pnlPhaseInSpare.Controls.Add(this.label61);
            this.pnlPhaseInSpare.Controls.Add(this.rdbSpareChannelPhase2);
            this.pnlPhaseInSpare.Controls.Add(this.rdbSpareChannelPhase1);
            this.pnlPhaseInSpare.Controls.Add(this.rdbSpareChannelPhase3);
            this.pnlPhaseInSpare.Controls.Add(this.rdbSpareChannelUnused);
            this.pnlPhaseInSpare.Controls.Add(this.dplySpareChannel);
            this.pnlPhaseInSpare.Controls.Add(this.dplySpareChannelFromRegStatus);
            this.pnlPhaseInSpare.Name = "pnlPhaseInSpare";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.ForeColor = System.Drawing.Color.Black;
            this.label61.Name = "label61";
            // 
            // rdbSpareChannelPhase2
            // 
            resources.ApplyResources(this.rdbSpareChannelPhase2, "rdbSpareChannelPhase2");
            this.rdbSpareChannelPhase2.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareChannelPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.rdbSpareChannelPhase2.Name = "rdbSpareChannelPhase2";
            this.rdbSpareChannelPhase2.UseVisualStyleBackColor = false;
            this.rdbSpareChannelPhase2.Click += new System.EventHandler(this.rdbSpareChannel_Click);
            // 
            // rdbSpareChannelPhase1
            // 
            resources.ApplyResources(this.rdbSpareChannelPhase1, "rdbSpareChannelPhase1");
            this.rdbSpareChannelPhase1.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareChannelPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.rdbSpareChannelPhase1.Name = "rdbSpareChannelPhase1";
            this.rdbSpareChannelPhase1.UseVisualStyleBackColor = false;
            this.rdbSpareChannelPhase1.Click += new System.EventHandler(this.rdbSpareChannel_Click);
            // 
            // rdbSpareChannelPhase3
            // 
            resources.ApplyResources(this.rdbSpareChannelPhase3, "rdbSpareChannelPhase3");
            this.rdbSpareChannelPhase3.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareChannelPhase3.ForeColor = System.Drawing.Color.Green;
            this.rdbSpareChannelPhase3.Name = "rdbSpareChannelPhase3";
            this.rdbSpareChannelPhase3.UseVisualStyleBackColor = false;
            this.rdbSpareChannelPhase3.Click += new System.EventHandler(this.rdbSpareChannel_Click);
            // 
            // rdbSpareChannelUnused
            // 
            resources.ApplyResources(this.rdbSpareChannelUnused, "rdbSpareChannelUnused");
            this.rdbSpareChannelUnused.BackColor = System.Drawing.Color.Transparent;
            this.rdbSpareChannelUnused.Checked = true;
            this.rdbSpareChannelUnused.ForeColor = System.Drawing.Color.Black;
            this.rdbSpareChannelUnused.Name = "rdbSpareChannelUnused";
            this.rdbSpareChannelUnused.TabStop = true;
            this.rdbSpareChannelUnused.UseVisualStyleBackColor = false;
            this.rdbSpareChannelUnused.Click += new System.EventHandler(this.rdbSpareChannel_Click);
            // 
            // dplySpareChannel
            // 
            resources.ApplyResources(this.dplySpareChannel, "dplySpareChannel");
            this.dplySpareChannel.DataSourcePath = "Edit.IOConfiguration.Outputs.PhaseInSpare";
            this.dplySpareChannel.Format = "0";
            this.dplySpareChannel.Name = "dplySpareChannel";
            this.dplySpareChannel.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySpareChannel.ValueChanged += new System.EventHandler(this.dplySpareChannel_ValueChanged);
            // 
            // dplySpareChannelFromRegStatus
            // 
            resources.ApplyResources(this.dplySpareChannelFromRegStatus, "dplySpareChannelFromRegStatus");
            this.dplySpareChannelFromRegStatus.Format = "0";
            this.dplySpareChannelFromRegStatus.Name = "dplySpareChannelFromRegStatus";
            this.dplySpareChannelFromRegStatus.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySpareChannelFromRegStatus.ValueChanged += new System.EventHandler(this.dplySpareChannel_ValueChanged);
            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Controls.Add(this.btnCalibration);
            this.customGroupBox1.Controls.Add(this.ckbHarmonicsGeneration);
            this.customGroupBox1.Controls.Add(this.customLabel26);
            this.customGroupBox1.Controls.Add(this.btnVDividerR2);
            this.customGroupBox1.Controls.Add(this.btnPTRateLo);
            this.customGroupBox1.Controls.Add(this.btnVIsolatorGain);
            this.customGroupBox1.Controls.Add(this.btnVDividerR1);
            this.customGroupBox1.Controls.Add(this.btnPTRateHi);
            this.customGroupBox1.Controls.Add(this.lblVoltageDivider);
            this.customGroupBox1.Controls.Add(this.lblVoltageIsolator);
            this.customGroupBox1.Controls.Add(this.lblPTRate);
            this.customGroupBox1.Controls.Add(this.numericDisplay1);
            this.customGroupBox1.Controls.Add(this.numericDisplay2);
            this.customGroupBox1.Controls.Add(this.lblNeutralCurrentNormalized);
            this.customGroupBox1.Controls.Add(this.lblNeutralVoltageNormalized);
            this.customGroupBox1.Controls.Add(this.ckbRemoveDC);
            this.customGroupBox1.Controls.Add(this.lblRogowskiCoils);
            this.customGroupBox1.Controls.Add(this.lblRogowskiPh1);
            this.customGroupBox1.Controls.Add(this.lblRogowskiPh2);
            this.customGroupBox1.Controls.Add(this.btnPrimaryVDividerR2);
            this.customGroupBox1.Controls.Add(this.lblRogowskiPh3);
            this.customGroupBox1.Controls.Add(this.dplyNeutralVoltage);
            this.customGroupBox1.Controls.Add(this.dplyPrimaryVRMS);
            this.customGroupBox1.Controls.Add(this.dplyNeutralCurrent);
            this.customGroupBox1.Controls.Add(this.dplyPrimaryVActual);
            this.customGroupBox1.Controls.Add(this.dplyPhase3VRMS);
            this.customGroupBox1.Controls.Add(this.dplyPhase3VActual);
            this.customGroupBox1.Controls.Add(this.dplyPhase2VRMS);
            this.customGroupBox1.Controls.Add(this.dplyPhase1VRMS);
            this.customGroupBox1.Controls.Add(this.dplyPhase2VActual);
            this.customGroupBox1.Controls.Add(this.dplyPhase3IRMS);
            this.customGroupBox1.Controls.Add(this.dplyPhase1VActual);
            this.customGroupBox1.Controls.Add(this.dplyPhase2IRMS);
            this.customGroupBox1.Controls.Add(this.dplyPhase3IActual);
            this.customGroupBox1.Controls.Add(this.dplyPhase1IRMS);
            this.customGroupBox1.Controls.Add(this.dplyPhase2IActual);
            this.customGroupBox1.Controls.Add(this.dplyPhase1IActual);
            this.customGroupBox1.Controls.Add(this.btnPhase1IInput);
            this.customGroupBox1.Controls.Add(this.btnPhase2IInput);
            this.customGroupBox1.Controls.Add(this.btnPhase3IInput);
            this.customGroupBox1.Controls.Add(this.btnPhase1VInput);
            this.customGroupBox1.Controls.Add(this.btnPhase1IAdjust);
            this.customGroupBox1.Controls.Add(this.btnPhase2IAdjust);
            this.customGroupBox1.Controls.Add(this.btnPhase3IAdjust);
            this.customGroupBox1.Controls.Add(this.btnPhase1VAdjust);
            this.customGroupBox1.Controls.Add(this.btnPhase2VInput);
            this.customGroupBox1.Controls.Add(this.btnPhase3VInput);
            this.customGroupBox1.Controls.Add(this.btnPrimaryVInput);
            this.customGroupBox1.Controls.Add(this.btnPhase2VAdjust);
            this.customGroupBox1.Controls.Add(this.btnPhase3VAdjust);
            this.customGroupBox1.Controls.Add(this.btnPrimaryVAdjust);
            this.customGroupBox1.Controls.Add(this.ckbPhase1IInvert);
            this.customGroupBox1.Controls.Add(this.ckbPhase2IInvert);
            this.customGroupBox1.Controls.Add(this.ckbPhase3IInvert);
            this.customGroupBox1.Controls.Add(this.ckbPhase1VInvert);
            this.customGroupBox1.Controls.Add(this.ckbPhase2VInvert);
            this.customGroupBox1.Controls.Add(this.ckbPhase3VInvert);
            this.customGroupBox1.Controls.Add(this.ckbDiffInputs);
            this.customGroupBox1.Controls.Add(this.ckbITapCompensation);
            this.customGroupBox1.Controls.Add(this.ckbActivateRogowskyCoils);
            this.customGroupBox1.Controls.Add(this.ckbPrimaryVInvert);
            this.customGroupBox1.Controls.Add(this.lblInputChannel);
            this.customGroupBox1.Controls.Add(this.btnPrimaryPTRateLo);
            this.customGroupBox1.Controls.Add(this.btnIShuntRateV);
            this.customGroupBox1.Controls.Add(this.btnCTRateLo);
            this.customGroupBox1.Controls.Add(this.btnRogowskiCoilsPh1);
            this.customGroupBox1.Controls.Add(this.btnRogowskiCoilsPh2);
            this.customGroupBox1.Controls.Add(this.btnRogowskiCoilsPh3);
            this.customGroupBox1.Controls.Add(this.btnPrimaryVIsolatorGain);
            this.customGroupBox1.Controls.Add(this.btnPrimaryVDividerR1);
            this.customGroupBox1.Controls.Add(this.btnPrimaryPTRateHi);
            this.customGroupBox1.Controls.Add(this.btnIIsolatorGain);
            this.customGroupBox1.Controls.Add(this.btnIShuntRateA);
            this.customGroupBox1.Controls.Add(this.btnCTRateHi);
            this.customGroupBox1.Controls.Add(this.lblNeutralCurrent);
            this.customGroupBox1.Controls.Add(this.lblNeutralVoltage);
            this.customGroupBox1.Controls.Add(this.customLabel1);
            this.customGroupBox1.Controls.Add(this.lblAdjustFactor);
            this.customGroupBox1.Controls.Add(this.label50);
            this.customGroupBox1.Controls.Add(this.lblRMS);
            this.customGroupBox1.Controls.Add(this.label49);
            this.customGroupBox1.Controls.Add(this.customLabel11);
            this.customGroupBox1.Controls.Add(this.customLabel10);
            this.customGroupBox1.Controls.Add(this.lblPrimVoltIsolator);
            this.customGroupBox1.Controls.Add(this.lblITapComp);
            this.customGroupBox1.Controls.Add(this.lblPrimaryVoltageDivider);
            this.customGroupBox1.Controls.Add(this.lblPrimaryPTRate);
            this.customGroupBox1.Controls.Add(this.lblCurrentIsolator);
            this.customGroupBox1.Controls.Add(this.lblCurrentShuntRate);
            this.customGroupBox1.Controls.Add(this.lblCTRate);
            this.customGroupBox1.Controls.Add(this.lblInputValue);
            this.customGroupBox1.Controls.Add(this.lblReadValue);
            this.customGroupBox1.Controls.Add(this.btnPrimaryVValue);
            this.customGroupBox1.Controls.Add(this.btnPhase3VValue);
            this.customGroupBox1.Controls.Add(this.btnPhase2VValue);
            this.customGroupBox1.Controls.Add(this.btnPhase1VValue);
            this.customGroupBox1.Controls.Add(this.btnPhase3IValue);
            this.customGroupBox1.Controls.Add(this.btnPhase2IValue);
            this.customGroupBox1.Controls.Add(this.btnPhase1IValue);
            this.customGroupBox1.Controls.Add(this.lblIPh1);
            this.customGroupBox1.Controls.Add(this.lblIPh2);
            this.customGroupBox1.Controls.Add(this.lblIPh3);
            this.customGroupBox1.Controls.Add(this.lblVPh1);
            this.customGroupBox1.Controls.Add(this.lblVPh2);
            this.customGroupBox1.Controls.Add(this.lblVPh3);
            this.customGroupBox1.Controls.Add(this.lblPrimaryV);
            this.customGroupBox1.Name = "customGroupBox1";
            // 
            // btnCalibration
            // 
            resources.ApplyResources(this.btnCalibration, "btnCalibration");
            this.btnCalibration.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.btnCalibration.Name = "btnCalibration";
            this.btnCalibration.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007;
            this.btnCalibration.Click += new System.EventHandler(this.btnCalibration_Click);
            // 
            // ckbHarmonicsGeneration
            // 
            resources.ApplyResources(this.ckbHarmonicsGeneration, "ckbHarmonicsGeneration");
            this.ckbHarmonicsGeneration.DataSourcePath = "Edit.IOConfiguration.Inputs.Flags.HarmonicsGeneration";
            this.ckbHarmonicsGeneration.Name = "ckbHarmonicsGeneration";
            this.ckbHarmonicsGeneration.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // customLabel26
            // 
            resources.ApplyResources(this.customLabel26, "customLabel26");
            this.customLabel26.Name = "customLabel26";
            this.customLabel26.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnVDividerR2
            // 
            resources.ApplyResources(this.btnVDividerR2, "btnVDividerR2");
            this.btnVDividerR2.DataSourcePath = "Edit.IOConfiguration.Inputs.PTs.VDividerR2";
            this.btnVDividerR2.MaxValue = "100000";
            this.btnVDividerR2.Name = "btnVDividerR2";
            this.btnVDividerR2.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPTRateLo
            // 
            resources.ApplyResources(this.btnPTRateLo, "btnPTRateLo");
            this.btnPTRateLo.DataSourcePath = "Edit.IOConfiguration.Inputs.PTs.PTRateLo";
            this.btnPTRateLo.MaxValue = "100000";
            this.btnPTRateLo.Name = "btnPTRateLo";
            this.btnPTRateLo.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnVIsolatorGain
            // 
            resources.ApplyResources(this.btnVIsolatorGain, "btnVIsolatorGain");
            this.btnVIsolatorGain.DataSourcePath = "Edit.IOConfiguration.Inputs.PTs.VIsolatorGain";
            this.btnVIsolatorGain.Format = "0.0";
            this.btnVIsolatorGain.MaxValue = "100000";
            this.btnVIsolatorGain.Name = "btnVIsolatorGain";
            this.btnVIsolatorGain.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnVDividerR1
            // 
            resources.ApplyResources(this.btnVDividerR1, "btnVDividerR1");
            this.btnVDividerR1.DataSourcePath = "Edit.IOConfiguration.Inputs.PTs.VDividerR1";
            this.btnVDividerR1.MaxValue = "100000";
            this.btnVDividerR1.Name = "btnVDividerR1";
            this.btnVDividerR1.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPTRateHi
            // 
            resources.ApplyResources(this.btnPTRateHi, "btnPTRateHi");
            this.btnPTRateHi.DataSourcePath = "Edit.IOConfiguration.Inputs.PTs.PTRateHi";
            this.btnPTRateHi.MaxValue = "100000";
            this.btnPTRateHi.Name = "btnPTRateHi";
            this.btnPTRateHi.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblVoltageDivider
            // 
            resources.ApplyResources(this.lblVoltageDivider, "lblVoltageDivider");
            this.lblVoltageDivider.Name = "lblVoltageDivider";
            this.lblVoltageDivider.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVoltageIsolator
            // 
            resources.ApplyResources(this.lblVoltageIsolator, "lblVoltageIsolator");
            this.lblVoltageIsolator.Name = "lblVoltageIsolator";
            this.lblVoltageIsolator.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPTRate
            // 
            resources.ApplyResources(this.lblPTRate, "lblPTRate");
            this.lblPTRate.Name = "lblPTRate";
            this.lblPTRate.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // numericDisplay1
            // 
            resources.ApplyResources(this.numericDisplay1, "numericDisplay1");
            this.numericDisplay1.DataSourcePath = "IOFrame.VNeutralNorm";
            this.numericDisplay1.Name = "numericDisplay1";
            this.numericDisplay1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay2
            // 
            resources.ApplyResources(this.numericDisplay2, "numericDisplay2");
            this.numericDisplay2.DataSourcePath = "IOFrame.INeutralNorm";
            this.numericDisplay2.Name = "numericDisplay2";
            this.numericDisplay2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblNeutralCurrentNormalized
            // 
            resources.ApplyResources(this.lblNeutralCurrentNormalized, "lblNeutralCurrentNormalized");
            this.lblNeutralCurrentNormalized.ForeColor = System.Drawing.Color.Black;
            this.lblNeutralCurrentNormalized.Name = "lblNeutralCurrentNormalized";
            // 
            // lblNeutralVoltageNormalized
            // 
            resources.ApplyResources(this.lblNeutralVoltageNormalized, "lblNeutralVoltageNormalized");
            this.lblNeutralVoltageNormalized.ForeColor = System.Drawing.Color.Black;
            this.lblNeutralVoltageNormalized.Name = "lblNeutralVoltageNormalized";
            // 
            // ckbRemoveDC
            // 
            resources.ApplyResources(this.ckbRemoveDC, "ckbRemoveDC");
            this.ckbRemoveDC.DataSourcePath = "Edit.IOConfiguration.Inputs.Flags.RemoveDC";
            this.ckbRemoveDC.Name = "ckbRemoveDC";
            this.ckbRemoveDC.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblRogowskiCoils
            // 
            resources.ApplyResources(this.lblRogowskiCoils, "lblRogowskiCoils");
            this.lblRogowskiCoils.Name = "lblRogowskiCoils";
            this.lblRogowskiCoils.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblRogowskiPh1
            // 
            resources.ApplyResources(this.lblRogowskiPh1, "lblRogowskiPh1");
            this.lblRogowskiPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblRogowskiPh1.Name = "lblRogowskiPh1";
            this.lblRogowskiPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblRogowskiPh2
            // 
            resources.ApplyResources(this.lblRogowskiPh2, "lblRogowskiPh2");
            this.lblRogowskiPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblRogowskiPh2.Name = "lblRogowskiPh2";
            this.lblRogowskiPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnPrimaryVDividerR2
            // 
            resources.ApplyResources(this.btnPrimaryVDividerR2, "btnPrimaryVDividerR2");
            this.btnPrimaryVDividerR2.DataSourcePath = "Edit.IOConfiguration.Inputs.PrimaryPTs.VDividerR2";
            this.btnPrimaryVDividerR2.MaxValue = "100000";
            this.btnPrimaryVDividerR2.Name = "btnPrimaryVDividerR2";
            this.btnPrimaryVDividerR2.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblRogowskiPh3
            // 
            resources.ApplyResources(this.lblRogowskiPh3, "lblRogowskiPh3");
            this.lblRogowskiPh3.ForeColor = System.Drawing.Color.Green;
            this.lblRogowskiPh3.Name = "lblRogowskiPh3";
            this.lblRogowskiPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyNeutralVoltage
            // 
            resources.ApplyResources(this.dplyNeutralVoltage, "dplyNeutralVoltage");
            this.dplyNeutralVoltage.DataSourcePath = "IOFrame.VNeutral";
            this.dplyNeutralVoltage.Name = "dplyNeutralVoltage";
            this.dplyNeutralVoltage.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPrimaryVRMS
            // 
            resources.ApplyResources(this.dplyPrimaryVRMS, "dplyPrimaryVRMS");
            this.dplyPrimaryVRMS.DataSourcePath = "IOFrame.PriVoltage";
            this.dplyPrimaryVRMS.Format = "0.00";
            this.dplyPrimaryVRMS.Name = "dplyPrimaryVRMS";
            this.dplyPrimaryVRMS.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyNeutralCurrent
            // 
            resources.ApplyResources(this.dplyNeutralCurrent, "dplyNeutralCurrent");
            this.dplyNeutralCurrent.DataSourcePath = "IOFrame.INeutral";
            this.dplyNeutralCurrent.Name = "dplyNeutralCurrent";
            this.dplyNeutralCurrent.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPrimaryVActual
            // 
            resources.ApplyResources(this.dplyPrimaryVActual, "dplyPrimaryVActual");
            this.dplyPrimaryVActual.DataSourcePath = "IOOffset.PriVoltActOffset";
            this.dplyPrimaryVActual.Format = "0.000";
            this.dplyPrimaryVActual.Name = "dplyPrimaryVActual";
            this.dplyPrimaryVActual.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase3VRMS
            // 
            resources.ApplyResources(this.dplyPhase3VRMS, "dplyPhase3VRMS");
            this.dplyPhase3VRMS.DataSourcePath = "IOFrame.Voltage3";
            this.dplyPhase3VRMS.Name = "dplyPhase3VRMS";
            this.dplyPhase3VRMS.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase3VActual
            // 
            resources.ApplyResources(this.dplyPhase3VActual, "dplyPhase3VActual");
            this.dplyPhase3VActual.DataSourcePath = "IOOffset.VoltActOffset3";
            this.dplyPhase3VActual.Format = "0.000";
            this.dplyPhase3VActual.Name = "dplyPhase3VActual";
            this.dplyPhase3VActual.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase2VRMS
            // 
            resources.ApplyResources(this.dplyPhase2VRMS, "dplyPhase2VRMS");
            this.dplyPhase2VRMS.DataSourcePath = "IOFrame.Voltage2";
            this.dplyPhase2VRMS.Name = "dplyPhase2VRMS";
            this.dplyPhase2VRMS.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase1VRMS
            // 
            resources.ApplyResources(this.dplyPhase1VRMS, "dplyPhase1VRMS");
            this.dplyPhase1VRMS.DataSourcePath = "IOFrame.Voltage1";
            this.dplyPhase1VRMS.Name = "dplyPhase1VRMS";
            this.dplyPhase1VRMS.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase2VActual
            // 
            resources.ApplyResources(this.dplyPhase2VActual, "dplyPhase2VActual");
            this.dplyPhase2VActual.DataSourcePath = "IOOffset.VoltActOffset2";
            this.dplyPhase2VActual.Format = "0.000";
            this.dplyPhase2VActual.Name = "dplyPhase2VActual";
            this.dplyPhase2VActual.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase3IRMS
            // 
            resources.ApplyResources(this.dplyPhase3IRMS, "dplyPhase3IRMS");
            this.dplyPhase3IRMS.DataSourcePath = "IOFrame.Current3";
            this.dplyPhase3IRMS.Format = "0.00";
            this.dplyPhase3IRMS.Name = "dplyPhase3IRMS";
            this.dplyPhase3IRMS.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase1VActual
            // 
            resources.ApplyResources(this.dplyPhase1VActual, "dplyPhase1VActual");
            this.dplyPhase1VActual.DataSourcePath = "IOOffset.VoltActOffset1";
            this.dplyPhase1VActual.Format = "0.000";
            this.dplyPhase1VActual.Name = "dplyPhase1VActual";
            this.dplyPhase1VActual.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase2IRMS
            // 
            resources.ApplyResources(this.dplyPhase2IRMS, "dplyPhase2IRMS");
            this.dplyPhase2IRMS.DataSourcePath = "IOFrame.Current2";
            this.dplyPhase2IRMS.Format = "0.00";
            this.dplyPhase2IRMS.Name = "dplyPhase2IRMS";
            this.dplyPhase2IRMS.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase3IActual
            // 
            resources.ApplyResources(this.dplyPhase3IActual, "dplyPhase3IActual");
            this.dplyPhase3IActual.DataSourcePath = "IOOffset.CurrActOffset3";
            this.dplyPhase3IActual.Format = "0.000";
            this.dplyPhase3IActual.Name = "dplyPhase3IActual";
            this.dplyPhase3IActual.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase1IRMS
            // 
            resources.ApplyResources(this.dplyPhase1IRMS, "dplyPhase1IRMS");
            this.dplyPhase1IRMS.DataSourcePath = "IOFrame.Current1";
            this.dplyPhase1IRMS.Format = "0.00";
            this.dplyPhase1IRMS.Name = "dplyPhase1IRMS";
            this.dplyPhase1IRMS.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase2IActual
            // 
            resources.ApplyResources(this.dplyPhase2IActual, "dplyPhase2IActual");
            this.dplyPhase2IActual.DataSourcePath = "IOOffset.CurrActOffset2";
            this.dplyPhase2IActual.Format = "0.000";
            this.dplyPhase2IActual.Name = "dplyPhase2IActual";
            this.dplyPhase2IActual.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPhase1IActual
            // 
            resources.ApplyResources(this.dplyPhase1IActual, "dplyPhase1IActual");
            this.dplyPhase1IActual.DataSourcePath = "IOOffset.CurrActOffset1";
            this.dplyPhase1IActual.Format = "0.000";
            this.dplyPhase1IActual.Name = "dplyPhase1IActual";
            this.dplyPhase1IActual.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // btnPhase1IInput
            // 
            resources.ApplyResources(this.btnPhase1IInput, "btnPhase1IInput");
            this.btnPhase1IInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.IPhase1";
            this.btnPhase1IInput.Format = "0";
            this.btnPhase1IInput.MaxValue = "7";
            this.btnPhase1IInput.Name = "btnPhase1IInput";
            this.btnPhase1IInput.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase2IInput
            // 
            resources.ApplyResources(this.btnPhase2IInput, "btnPhase2IInput");
            this.btnPhase2IInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.IPhase2";
            this.btnPhase2IInput.Format = "0";
            this.btnPhase2IInput.MaxValue = "7";
            this.btnPhase2IInput.Name = "btnPhase2IInput";
            this.btnPhase2IInput.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase3IInput
            // 
            resources.ApplyResources(this.btnPhase3IInput, "btnPhase3IInput");
            this.btnPhase3IInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.IPhase3";
            this.btnPhase3IInput.Format = "0";
            this.btnPhase3IInput.MaxValue = "7";
            this.btnPhase3IInput.Name = "btnPhase3IInput";
            this.btnPhase3IInput.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase1VInput
            // 
            resources.ApplyResources(this.btnPhase1VInput, "btnPhase1VInput");
            this.btnPhase1VInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.VPhase1";
            this.btnPhase1VInput.Format = "0";
            this.btnPhase1VInput.MaxValue = "7";
            this.btnPhase1VInput.Name = "btnPhase1VInput";
            this.btnPhase1VInput.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase1IAdjust
            // 
            resources.ApplyResources(this.btnPhase1IAdjust, "btnPhase1IAdjust");
            this.btnPhase1IAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.IPhase1";
            this.btnPhase1IAdjust.Format = "0.00##";
            this.btnPhase1IAdjust.Name = "btnPhase1IAdjust";
            this.btnPhase1IAdjust.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase2IAdjust
            // 
            resources.ApplyResources(this.btnPhase2IAdjust, "btnPhase2IAdjust");
            this.btnPhase2IAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.IPhase2";
            this.btnPhase2IAdjust.Format = "0.00##";
            this.btnPhase2IAdjust.Name = "btnPhase2IAdjust";
            this.btnPhase2IAdjust.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase3IAdjust
            // 
            resources.ApplyResources(this.btnPhase3IAdjust, "btnPhase3IAdjust");
            this.btnPhase3IAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.IPhase3";
            this.btnPhase3IAdjust.Format = "0.00##";
            this.btnPhase3IAdjust.Name = "btnPhase3IAdjust";
            this.btnPhase3IAdjust.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase1VAdjust
            // 
            resources.ApplyResources(this.btnPhase1VAdjust, "btnPhase1VAdjust");
            this.btnPhase1VAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.VPhase1";
            this.btnPhase1VAdjust.Format = "0.00##";
            this.btnPhase1VAdjust.Name = "btnPhase1VAdjust";
            this.btnPhase1VAdjust.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase2VInput
            // 
            resources.ApplyResources(this.btnPhase2VInput, "btnPhase2VInput");
            this.btnPhase2VInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.VPhase2";
            this.btnPhase2VInput.Format = "0";
            this.btnPhase2VInput.MaxValue = "7";
            this.btnPhase2VInput.Name = "btnPhase2VInput";
            this.btnPhase2VInput.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase3VInput
            // 
            resources.ApplyResources(this.btnPhase3VInput, "btnPhase3VInput");
            this.btnPhase3VInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.VPhase3";
            this.btnPhase3VInput.Format = "0";
            this.btnPhase3VInput.MaxValue = "7";
            this.btnPhase3VInput.Name = "btnPhase3VInput";
            this.btnPhase3VInput.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPrimaryVInput
            // 
            resources.ApplyResources(this.btnPrimaryVInput, "btnPrimaryVInput");
            this.btnPrimaryVInput.DataSourcePath = "Edit.IOConfiguration.Inputs.InputChannel.VPrimary";
            this.btnPrimaryVInput.Format = "0";
            this.btnPrimaryVInput.MaxValue = "7";
            this.btnPrimaryVInput.Name = "btnPrimaryVInput";
            this.btnPrimaryVInput.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase2VAdjust
            // 
            resources.ApplyResources(this.btnPhase2VAdjust, "btnPhase2VAdjust");
            this.btnPhase2VAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.VPhase2";
            this.btnPhase2VAdjust.Format = "0.00##";
            this.btnPhase2VAdjust.Name = "btnPhase2VAdjust";
            this.btnPhase2VAdjust.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPhase3VAdjust
            // 
            resources.ApplyResources(this.btnPhase3VAdjust, "btnPhase3VAdjust");
            this.btnPhase3VAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.VPhase3";
            this.btnPhase3VAdjust.Format = "0.00##";
            this.btnPhase3VAdjust.Name = "btnPhase3VAdjust";
            this.btnPhase3VAdjust.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPrimaryVAdjust
            // 
            resources.ApplyResources(this.btnPrimaryVAdjust, "btnPrimaryVAdjust");
            this.btnPrimaryVAdjust.DataSourcePath = "Edit.IOConfiguration.Inputs.AdjustFactor.VPrimary";
            this.btnPrimaryVAdjust.Format = "0.00##";
            this.btnPrimaryVAdjust.Name = "btnPrimaryVAdjust";
            this.btnPrimaryVAdjust.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbPhase1IInvert
            // 
            resources.ApplyResources(this.ckbPhase1IInvert, "ckbPhase1IInvert");
            this.ckbPhase1IInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.IPhase1";
            this.ckbPhase1IInvert.Name = "ckbPhase1IInvert";
            this.ckbPhase1IInvert.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbPhase2IInvert
            // 
            resources.ApplyResources(this.ckbPhase2IInvert, "ckbPhase2IInvert");
            this.ckbPhase2IInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.IPhase2";
            this.ckbPhase2IInvert.Name = "ckbPhase2IInvert";
            this.ckbPhase2IInvert.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbPhase3IInvert
            // 
            resources.ApplyResources(this.ckbPhase3IInvert, "ckbPhase3IInvert");
            this.ckbPhase3IInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.IPhase3";
            this.ckbPhase3IInvert.Name = "ckbPhase3IInvert";
            this.ckbPhase3IInvert.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbPhase1VInvert
            // 
            resources.ApplyResources(this.ckbPhase1VInvert, "ckbPhase1VInvert");
            this.ckbPhase1VInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.VPhase1";
            this.ckbPhase1VInvert.Name = "ckbPhase1VInvert";
            this.ckbPhase1VInvert.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbPhase2VInvert
            // 
            resources.ApplyResources(this.ckbPhase2VInvert, "ckbPhase2VInvert");
            this.ckbPhase2VInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.VPhase2";
            this.ckbPhase2VInvert.Name = "ckbPhase2VInvert";
            this.ckbPhase2VInvert.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbPhase3VInvert
            // 
            resources.ApplyResources(this.ckbPhase3VInvert, "ckbPhase3VInvert");
            this.ckbPhase3VInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.VPhase3";
            this.ckbPhase3VInvert.Name = "ckbPhase3VInvert";
            this.ckbPhase3VInvert.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbDiffInputs
            // 
            resources.ApplyResources(this.ckbDiffInputs, "ckbDiffInputs");
            this.ckbDiffInputs.DataSourcePath = "Edit.IOConfiguration.Inputs.Flags.DiffInputs";
            this.ckbDiffInputs.Name = "ckbDiffInputs";
            this.ckbDiffInputs.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbITapCompensation
            // 
            resources.ApplyResources(this.ckbITapCompensation, "ckbITapCompensation");
            this.ckbITapCompensation.DataSourcePath = "Edit.IOConfiguration.Inputs.Flags.ITapCompensation";
            this.ckbITapCompensation.Name = "ckbITapCompensation";
            this.ckbITapCompensation.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbActivateRogowskyCoils
            // 
            resources.ApplyResources(this.ckbActivateRogowskyCoils, "ckbActivateRogowskyCoils");
            this.ckbActivateRogowskyCoils.DataSourcePath = "Edit.IOConfiguration.Inputs.RogowskyCoilsSensitivity.Active";
            this.ckbActivateRogowskyCoils.Name = "ckbActivateRogowskyCoils";
            this.ckbActivateRogowskyCoils.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // ckbPrimaryVInvert
            // 
            resources.ApplyResources(this.ckbPrimaryVInvert, "ckbPrimaryVInvert");
            this.ckbPrimaryVInvert.DataSourcePath = "Edit.IOConfiguration.Inputs.InputInvertPolarity.VPrimary";
            this.ckbPrimaryVInvert.Name = "ckbPrimaryVInvert";
            this.ckbPrimaryVInvert.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblInputChannel
            // 
            resources.ApplyResources(this.lblInputChannel, "lblInputChannel");
            this.lblInputChannel.Name = "lblInputChannel";
            this.lblInputChannel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnPrimaryPTRateLo
            // 
            resources.ApplyResources(this.btnPrimaryPTRateLo, "btnPrimaryPTRateLo");
            this.btnPrimaryPTRateLo.DataSourcePath = "Edit.IOConfiguration.Inputs.PrimaryPTs.PTRateLo";
            this.btnPrimaryPTRateLo.MaxValue = "100000";
            this.btnPrimaryPTRateLo.Name = "btnPrimaryPTRateLo";
            this.btnPrimaryPTRateLo.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnIShuntRateV
            // 
            resources.ApplyResources(this.btnIShuntRateV, "btnIShuntRateV");
            this.btnIShuntRateV.DataSourcePath = "Edit.IOConfiguration.Inputs.CTs.IShuntRateV";
            this.btnIShuntRateV.Format = "0.000";
            this.btnIShuntRateV.MaxValue = "100000";
            this.btnIShuntRateV.Name = "btnIShuntRateV";
            this.btnIShuntRateV.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnCTRateLo
            // 
            resources.ApplyResources(this.btnCTRateLo, "btnCTRateLo");
            this.btnCTRateLo.DataSourcePath = "Edit.IOConfiguration.Inputs.CTs.CTRateLo";
            this.btnCTRateLo.MaxValue = "100000";
            this.btnCTRateLo.Name = "btnCTRateLo";
            this.btnCTRateLo.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnRogowskiCoilsPh1
            // 
            resources.ApplyResources(this.btnRogowskiCoilsPh1, "btnRogowskiCoilsPh1");
            this.btnRogowskiCoilsPh1.DataSourcePath = "Edit.IOConfiguration.Inputs.RogowskyCoilsSensitivity.Phase1";
            this.btnRogowskiCoilsPh1.Format = "0.0###";
            this.btnRogowskiCoilsPh1.MaxValue = "1000";
            this.btnRogowskiCoilsPh1.Name = "btnRogowskiCoilsPh1";
            this.btnRogowskiCoilsPh1.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnRogowskiCoilsPh2
            // 
            resources.ApplyResources(this.btnRogowskiCoilsPh2, "btnRogowskiCoilsPh2");
            this.btnRogowskiCoilsPh2.DataSourcePath = "Edit.IOConfiguration.Inputs.RogowskyCoilsSensitivity.Phase2";
            this.btnRogowskiCoilsPh2.Format = "0.0###";
            this.btnRogowskiCoilsPh2.MaxValue = "1000";
            this.btnRogowskiCoilsPh2.Name = "btnRogowskiCoilsPh2";
            this.btnRogowskiCoilsPh2.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnRogowskiCoilsPh3
            // 
            resources.ApplyResources(this.btnRogowskiCoilsPh3, "btnRogowskiCoilsPh3");
            this.btnRogowskiCoilsPh3.DataSourcePath = "Edit.IOConfiguration.Inputs.RogowskyCoilsSensitivity.Phase3";
            this.btnRogowskiCoilsPh3.Format = "0.0###";
            this.btnRogowskiCoilsPh3.MaxValue = "1000";
            this.btnRogowskiCoilsPh3.Name = "btnRogowskiCoilsPh3";
            this.btnRogowskiCoilsPh3.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPrimaryVIsolatorGain
            // 
            resources.ApplyResources(this.btnPrimaryVIsolatorGain, "btnPrimaryVIsolatorGain");
            this.btnPrimaryVIsolatorGain.DataSourcePath = "Edit.IOConfiguration.Inputs.PrimaryPTs.VIsolatorGain";
            this.btnPrimaryVIsolatorGain.Format = "0.0";
            this.btnPrimaryVIsolatorGain.MaxValue = "100000";
            this.btnPrimaryVIsolatorGain.Name = "btnPrimaryVIsolatorGain";
            this.btnPrimaryVIsolatorGain.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPrimaryVDividerR1
            // 
            resources.ApplyResources(this.btnPrimaryVDividerR1, "btnPrimaryVDividerR1");
            this.btnPrimaryVDividerR1.DataSourcePath = "Edit.IOConfiguration.Inputs.PrimaryPTs.VDividerR1";
            this.btnPrimaryVDividerR1.MaxValue = "100000";
            this.btnPrimaryVDividerR1.Name = "btnPrimaryVDividerR1";
            this.btnPrimaryVDividerR1.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnPrimaryPTRateHi
            // 
            resources.ApplyResources(this.btnPrimaryPTRateHi, "btnPrimaryPTRateHi");
            this.btnPrimaryPTRateHi.DataSourcePath = "Edit.IOConfiguration.Inputs.PrimaryPTs.PTRateHi";
            this.btnPrimaryPTRateHi.MaxValue = "300000";
            this.btnPrimaryPTRateHi.Name = "btnPrimaryPTRateHi";
            this.btnPrimaryPTRateHi.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnIIsolatorGain
            // 
            resources.ApplyResources(this.btnIIsolatorGain, "btnIIsolatorGain");
            this.btnIIsolatorGain.DataSourcePath = "Edit.IOConfiguration.Inputs.CTs.IIsolatorGain";
            this.btnIIsolatorGain.MaxValue = "100000";
            this.btnIIsolatorGain.Name = "btnIIsolatorGain";
            this.btnIIsolatorGain.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnIShuntRateA
            // 
            resources.ApplyResources(this.btnIShuntRateA, "btnIShuntRateA");
            this.btnIShuntRateA.DataSourcePath = "Edit.IOConfiguration.Inputs.CTs.IShuntRateA";
            this.btnIShuntRateA.MaxValue = "100000";
            this.btnIShuntRateA.Name = "btnIShuntRateA";
            this.btnIShuntRateA.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btnCTRateHi
            // 
            resources.ApplyResources(this.btnCTRateHi, "btnCTRateHi");
            this.btnCTRateHi.DataSourcePath = "Edit.IOConfiguration.Inputs.CTs.CTRateHi";
            this.btnCTRateHi.MaxValue = "200000";
            this.btnCTRateHi.Name = "btnCTRateHi";
            this.btnCTRateHi.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // lblNeutralCurrent
            // 
            resources.ApplyResources(this.lblNeutralCurrent, "lblNeutralCurrent");
            this.lblNeutralCurrent.BackColor2 = System.Drawing.Color.White;
            this.lblNeutralCurrent.Name = "lblNeutralCurrent";
            this.lblNeutralCurrent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblNeutralVoltage
            // 
            resources.ApplyResources(this.lblNeutralVoltage, "lblNeutralVoltage");
            this.lblNeutralVoltage.BackColor2 = System.Drawing.Color.White;
            this.lblNeutralVoltage.Name = "lblNeutralVoltage";
            this.lblNeutralVoltage.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.BackColor2 = System.Drawing.Color.White;
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblAdjustFactor
            // 
            resources.ApplyResources(this.lblAdjustFactor, "lblAdjustFactor");
            this.lblAdjustFactor.Name = "lblAdjustFactor";
            this.lblAdjustFactor.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            this.label50.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblRMS
            // 
            resources.ApplyResources(this.lblRMS, "lblRMS");
            this.lblRMS.Name = "lblRMS";
            this.lblRMS.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            this.label49.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel11
            // 
            resources.ApplyResources(this.customLabel11, "customLabel11");
            this.customLabel11.Name = "customLabel11";
            this.customLabel11.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel10
            // 
            resources.ApplyResources(this.customLabel10, "customLabel10");
            this.customLabel10.Name = "customLabel10";
            this.customLabel10.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPrimVoltIsolator
            // 
            resources.ApplyResources(this.lblPrimVoltIsolator, "lblPrimVoltIsolator");
            this.lblPrimVoltIsolator.Name = "lblPrimVoltIsolator";
            this.lblPrimVoltIsolator.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblITapComp
            // 
            resources.ApplyResources(this.lblITapComp, "lblITapComp");
            this.lblITapComp.Name = "lblITapComp";
            this.lblITapComp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPrimaryVoltageDivider
            // 
            resources.ApplyResources(this.lblPrimaryVoltageDivider, "lblPrimaryVoltageDivider");
            this.lblPrimaryVoltageDivider.Name = "lblPrimaryVoltageDivider";
            this.lblPrimaryVoltageDivider.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPrimaryPTRate
            // 
            resources.ApplyResources(this.lblPrimaryPTRate, "lblPrimaryPTRate");
            this.lblPrimaryPTRate.Name = "lblPrimaryPTRate";
            this.lblPrimaryPTRate.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblCurrentIsolator
            // 
            resources.ApplyResources(this.lblCurrentIsolator, "lblCurrentIsolator");
            this.lblCurrentIsolator.Name = "lblCurrentIsolator";
            this.lblCurrentIsolator.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblCurrentShuntRate
            // 
            resources.ApplyResources(this.lblCurrentShuntRate, "lblCurrentShuntRate");
            this.lblCurrentShuntRate.Name = "lblCurrentShuntRate";
            this.lblCurrentShuntRate.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblCTRate
            // 
            resources.ApplyResources(this.lblCTRate, "lblCTRate");
            this.lblCTRate.Name = "lblCTRate";
            this.lblCTRate.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblInputValue
            // 
            resources.ApplyResources(this.lblInputValue, "lblInputValue");
            this.lblInputValue.Name = "lblInputValue";
            this.lblInputValue.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblReadValue
            // 
            resources.ApplyResources(this.lblReadValue, "lblReadValue");
            this.lblReadValue.Name = "lblReadValue";
            this.lblReadValue.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnPrimaryVValue
            // 
            resources.ApplyResources(this.btnPrimaryVValue, "btnPrimaryVValue");
            this.btnPrimaryVValue.Format = "0.00##";
            this.btnPrimaryVValue.Name = "btnPrimaryVValue";
            this.btnPrimaryVValue.ValueChangedUI += new System.EventHandler(this.btnPrimaryVValue_ValueChangedUI);
            // 
            // btnPhase3VValue
            // 
            resources.ApplyResources(this.btnPhase3VValue, "btnPhase3VValue");
            this.btnPhase3VValue.Format = "0.00##";
            this.btnPhase3VValue.MaxValue = "300";
            this.btnPhase3VValue.Name = "btnPhase3VValue";
            this.btnPhase3VValue.ValueChangedUI += new System.EventHandler(this.btnPhase3VValue_ValueChangedUI);
            // 
            // btnPhase2VValue
            // 
            resources.ApplyResources(this.btnPhase2VValue, "btnPhase2VValue");
            this.btnPhase2VValue.Format = "0.00##";
            this.btnPhase2VValue.MaxValue = "300";
            this.btnPhase2VValue.Name = "btnPhase2VValue";
            this.btnPhase2VValue.ValueChangedUI += new System.EventHandler(this.btnPhase2VValue_ValueChangedUI);
            // 
            // btnPhase1VValue
            // 
            resources.ApplyResources(this.btnPhase1VValue, "btnPhase1VValue");
            this.btnPhase1VValue.Format = "0.00##";
            this.btnPhase1VValue.MaxValue = "300";
            this.btnPhase1VValue.Name = "btnPhase1VValue";
            this.btnPhase1VValue.ValueChangedUI += new System.EventHandler(this.btnPhase1VValue_ValueChangedUI);
            // 
            // btnPhase3IValue
            // 
            resources.ApplyResources(this.btnPhase3IValue, "btnPhase3IValue");
            this.btnPhase3IValue.Format = "0.00##";
            this.btnPhase3IValue.Name = "btnPhase3IValue";
            this.btnPhase3IValue.ValueChangedUI += new System.EventHandler(this.btnPhase3IValue_ValueChangedUI);
            // 
            // btnPhase2IValue
            // 
            resources.ApplyResources(this.btnPhase2IValue, "btnPhase2IValue");
            this.btnPhase2IValue.Format = "0.00##";
            this.btnPhase2IValue.Name = "btnPhase2IValue";
            this.btnPhase2IValue.ValueChangedUI += new System.EventHandler(this.btnPhase2IValue_ValueChangedUI);
            // 
            // btnPhase1IValue
            // 
            resources.ApplyResources(this.btnPhase1IValue, "btnPhase1IValue");
            this.btnPhase1IValue.Format = "0.00##";
            this.btnPhase1IValue.Name = "btnPhase1IValue";
            this.btnPhase1IValue.ValueChangedUI += new System.EventHandler(this.btnPhase1IValue_ValueChangedUI);
            // 
            // lblIPh1
            // 
            resources.ApplyResources(this.lblIPh1, "lblIPh1");
            this.lblIPh1.BackColor2 = System.Drawing.Color.White;
            this.lblIPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblIPh1.Name = "lblIPh1";
            this.lblIPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblIPh2
            // 
            resources.ApplyResources(this.lblIPh2, "lblIPh2");
            this.lblIPh2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblIPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblIPh2.Name = "lblIPh2";
            this.lblIPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblIPh3
            // 
            resources.ApplyResources(this.lblIPh3, "lblIPh3");
            this.lblIPh3.BackColor2 = System.Drawing.Color.White;
            this.lblIPh3.ForeColor = System.Drawing.Color.Green;
            this.lblIPh3.Name = "lblIPh3";
            this.lblIPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVPh1
            // 
            resources.ApplyResources(this.lblVPh1, "lblVPh1");
            this.lblVPh1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblVPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblVPh1.Name = "lblVPh1";
            this.lblVPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVPh2
            // 
            resources.ApplyResources(this.lblVPh2, "lblVPh2");
            this.lblVPh2.BackColor2 = System.Drawing.Color.White;
            this.lblVPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblVPh2.Name = "lblVPh2";
            this.lblVPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVPh3
            // 
            resources.ApplyResources(this.lblVPh3, "lblVPh3");
            this.lblVPh3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblVPh3.ForeColor = System.Drawing.Color.Green;
            this.lblVPh3.Name = "lblVPh3";
            this.lblVPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPrimaryV
            // 
            resources.ApplyResources(this.lblPrimaryV, "lblPrimaryV");
            this.lblPrimaryV.BackColor2 = System.Drawing.Color.White;
            this.lblPrimaryV.Name = "lblPrimaryV";
            this.lblPrimaryV.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customGroupBox2
            // 
            resources.ApplyResources(this.customGroupBox2, "customGroupBox2");
            this.customGroupBox2.Controls.Add(this.bevelControl3);
            this.customGroupBox2.Controls.Add(this.lblRateAdjust);
            this.customGroupBox2.Controls.Add(this.label2);
            this.customGroupBox2.Controls.Add(this.dplyACFrequency);
            this.customGroupBox2.Controls.Add(this.lblDynQueue);
            this.customGroupBox2.Controls.Add(this.btnDynQueue);
            this.customGroupBox2.Controls.Add(this.btn60Hz);
            this.customGroupBox2.Controls.Add(this.btn50Hz);
            this.customGroupBox2.Controls.Add(this.rdb50Hz);
            this.customGroupBox2.Controls.Add(this.rdb60Hz);
            this.customGroupBox2.Name = "customGroupBox2";
            // 
            // bevelControl3
            // 
            resources.ApplyResources(this.bevelControl3, "bevelControl3");
            this.bevelControl3.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl3.BevelType = SelviVex.Widgets.BevelType.VerticalLine;
            this.bevelControl3.Name = "bevelControl3";
            // 
            // lblRateAdjust
            // 
            resources.ApplyResources(this.lblRateAdjust, "lblRateAdjust");
            this.lblRateAdjust.BackColor = System.Drawing.Color.Transparent;
            this.lblRateAdjust.ForeColor = System.Drawing.Color.Black;
            this.lblRateAdjust.Name = "lblRateAdjust";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // dplyACFrequency
            // 
            resources.ApplyResources(this.dplyACFrequency, "dplyACFrequency");
            this.dplyACFrequency.DataSourcePath = "Edit.IOConfiguration.Inputs.Calibration.ACFrequency";
            this.dplyACFrequency.Format = "0";
            this.dplyACFrequency.Name = "dplyACFrequency";
            this.dplyACFrequency.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyACFrequency.ValueChanged += new System.EventHandler(this.dplyACFrequency_ValueChanged);
            // 
            // lblDynQueue
            // 
            resources.ApplyResources(this.lblDynQueue, "lblDynQueue");
            this.lblDynQueue.BackColor = System.Drawing.Color.Transparent;
            this.lblDynQueue.ForeColor = System.Drawing.Color.Black;
            this.lblDynQueue.Name = "lblDynQueue";
            // 
            // btnDynQueue
            // 
            resources.ApplyResources(this.btnDynQueue, "btnDynQueue");
            this.btnDynQueue.DataSourcePath = "Edit.IOConfiguration.Inputs.Calibration.DynQueue";
            this.btnDynQueue.Format = "0";
            this.btnDynQueue.MaxValue = "7";
            this.btnDynQueue.MinValue = "1";
            this.btnDynQueue.Name = "btnDynQueue";
            this.btnDynQueue.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btn60Hz
            // 
            resources.ApplyResources(this.btn60Hz, "btn60Hz");
            this.btn60Hz.DataSourcePath = "Edit.IOConfiguration.Inputs.Calibration.Adj60Hz";
            this.btn60Hz.Format = "0";
            this.btn60Hz.MaxValue = "30";
            this.btn60Hz.MinValue = "-30";
            this.btn60Hz.Name = "btn60Hz";
            this.btn60Hz.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // btn50Hz
            // 
            resources.ApplyResources(this.btn50Hz, "btn50Hz");
            this.btn50Hz.DataSourcePath = "Edit.IOConfiguration.Inputs.Calibration.Adj50Hz";
            this.btn50Hz.Format = "0";
            this.btn50Hz.MaxValue = "30";
            this.btn50Hz.MinValue = "-30";
            this.btn50Hz.Name = "btn50Hz";
            this.btn50Hz.ValueChangedUI += new System.EventHandler(this.DataInputIOConfig_ValueChangedUI);
            // 
            // rdb50Hz
            // 
            resources.ApplyResources(this.rdb50Hz, "rdb50Hz");
            this.rdb50Hz.BackColor = System.Drawing.Color.Transparent;
            this.rdb50Hz.ForeColor = System.Drawing.Color.Black;
            this.rdb50Hz.Name = "rdb50Hz";
            this.rdb50Hz.TabStop = true;
            this.rdb50Hz.UseVisualStyleBackColor = false;
            this.rdb50Hz.Click += new System.EventHandler(this.rdbACFrequency_Click);
            // 
            // rdb60Hz
            // 
            resources.ApplyResources(this.rdb60Hz, "rdb60Hz");
            this.rdb60Hz.BackColor = System.Drawing.Color.Transparent;
            this.rdb60Hz.ForeColor = System.Drawing.Color.Black;
            this.rdb60Hz.Name = "rdb60Hz";
            this.rdb60Hz.TabStop = true;
            this.rdb60Hz.UseVisualStyleBackColor = false;
            this.rdb60Hz.Click += new System.EventHandler(this.rdbACFrequency_Click);
            // 
            // dthSpareOutChHighBit
            // 
            this.dthSpareOutChHighBit.DataSourcePath = "RegStatus.SpareOutChHighBit";
            this.dthSpareOutChHighBit.Tag = null;
            this.dthSpareOutChHighBit.ValueChanged += new System.EventHandler(this.dthSpareOutCh_ValueChanged);
            // 
            // dthSpareOutChLowBit
            // 
            this.dthSpareOutChLowBit.DataSourcePath = "RegStatus.SpareOutChLowBit";
            this.dthSpareOutChLowBit.Tag = null;
            this.dthSpareOutChLowBit.ValueChanged += new System.EventHandler(this.dthSpareOutCh_ValueChanged);
            // 
            // dthSpareOutChHiBitProportional
            // 
            this.dthSpareOutChHiBitProportional.DataSourcePath = "RegStatus.SpareOutChHighBit";
            this.dthSpareOutChHiBitProportional.Tag = null;
            this.dthSpareOutChHiBitProportional.ValueChanged += new System.EventHandler(this.dthSpareOutChProportional_ValueChanged);
            // 
            // dthSpareOutChLoBitProportional
            // 
            this.dthSpareOutChLoBitProportional.DataSourcePath = "RegStatus.SpareOutChLowBit";
            this.dthSpareOutChLoBitProportional.Tag = null;
            this.dthSpareOutChLoBitProportional.ValueChanged += new System.EventHandler(this.dthSpareOutChProportional_ValueChanged);
            // 
            // dthSpareOutChLoBitFastRaise
            // 
            this.dthSpareOutChLoBitFastRaise.DataSourcePath = "RegStatus.SpareFastRaiseLowBit";
            this.dthSpareOutChLoBitFastRaise.Tag = null;
            this.dthSpareOutChLoBitFastRaise.ValueChanged += new System.EventHandler(this.dthSpareOutChFastRaise_ValueChanged);
            // 
            // dthSpareOutChHiBitBlocking
            // 
            this.dthSpareOutChHiBitBlocking.DataSourcePath = "RegStatus.SpareBlockingHighBit";
            this.dthSpareOutChHiBitBlocking.Tag = null;
            this.dthSpareOutChHiBitBlocking.ValueChanged += new System.EventHandler(this.dthSpareOutChBlocking_ValueChanged);
            // 
            // dataHolderDrivesBased
            // 
            this.dataHolderDrivesBased.DataSourcePath = "GeneralSettings.Facility.DrivesBasedSystem";
            this.dataHolderDrivesBased.Tag = null;
            this.dataHolderDrivesBased.ValueChanged += new System.EventHandler(this.dataHolderDrivesBased_ValueChanged);
            // 
            // dthSpareOutChLoBitBlocking
            // 
            this.dthSpareOutChLoBitBlocking.DataSourcePath = "RegStatus.SpareBlockingLowBit";
            this.dthSpareOutChLoBitBlocking.Tag = null;
            this.dthSpareOutChLoBitBlocking.ValueChanged += new System.EventHandler(this.dthSpareOutChBlocking_ValueChanged);
            // 
            // dthSpareOutChHiBitFastRaise
            // 
            this.dthSpareOutChHiBitFastRaise.DataSourcePath = "RegStatus.SpareFastRaiseHighBit";
            this.dthSpareOutChHiBitFastRaise.Tag = null;
            this.dthSpareOutChHiBitFastRaise.ValueChanged += new System.EventHandler(this.dthSpareOutChFastRaise_ValueChanged);
            // 
            // OldIOConfiguration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.customGroupBox3);
            this.Controls.Add(this.customGroupBox1);
            this.Controls.Add(this.customGroupBox2);
            this.Name = "OldIOConfiguration";
            this.customGroupBox3.ResumeLayout(false);
            this.customGroupBox3.PerformLayout();
            this.pnlGroupedSpareValves.ResumeLayout(false);
            this.pnlProportionalValve.ResumeLayout(false);
            this.pnlProportionalValve.PerformLayout();
            this.pnlFastRaise.ResumeLayout(false);
            this.pnlFastRaise.PerformLayout();
            this.pnlBlockingValve.ResumeLayout(false);
            this.pnlBlockingValve.PerformLayout();
            this.pnlPhaseInSpare.ResumeLayout(false);
            this.pnlPhaseInSpare.PerformLayout();
            this.customGroupBox1.ResumeLayout(false);
            this.customGroupBox1.PerformLayout();
            this.customGroupBox2.ResumeLayout(false);
            this.customGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Owns the data holders, which are not controls; the constructor subscribes it to the
        /// model and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SelviVex.Widgets.CustomGroupBox customGroupBox3;
        /// <summary>
        /// Bound to Edit.IOConfiguration.Outputs.GroupedSpareValves. Model changes and operator
        /// edits both swap the spare panels, but only operator edits notify the host.
        /// </summary>
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbGroupedSpareValves;
        private System.Windows.Forms.Label lblSpareValves;
        private System.Windows.Forms.Label lblDown;
        private System.Windows.Forms.Label lblUp;
        private System.Windows.Forms.Label lblVoltageScaling;
        /// <summary>
        /// Both voltage scaling inputs accept values from -10 to 10.
        /// </summary>
        private SelviVex.Widgets.Data.NumericInput btnVoltageScalingDown;
        private SelviVex.Widgets.Data.NumericInput btnVoltageScalingUp;
        private SelviVex.Widgets.BevelControl bevelControl2;
        private SelviVex.Widgets.BevelControl bevelControl1;
        private System.Windows.Forms.Label label62;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbInvertPolarityPhase1;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbInvertPolarityPhase3;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbInvertPolarityPhase2;
        /// <summary>
        /// Holds the proportional, fast raise and blocking panels. It shares its area with
        /// pnlPhaseInSpare, and whichever was brought to the front is the one seen.
        /// </summary>
        private System.Windows.Forms.Panel pnlGroupedSpareValves;
        private System.Windows.Forms.Panel pnlProportionalValve;
        private System.Windows.Forms.Label lblProportionalValve;
        private SelviVex.Widgets.CustomRadioButton rdbSpareProportionalPhase2;
        private SelviVex.Widgets.CustomRadioButton rdbSpareProportionalPhase1;
        private SelviVex.Widgets.CustomRadioButton rdbSpareProportionalPhase3;
        private SelviVex.Widgets.CustomRadioButton rdbSpareProportionalUnused;
        /// <summary>
        /// Bound to PhaseInSpareProportional; it carries the stored phase from the model to the
        /// proportional radio buttons.
        /// </summary>
        private SelviVex.Widgets.Data.NumericDisplay dplySpareProportional;
        /// <summary>
        /// Has no model path; dthSpareOutChProportional_ValueChanged writes the combined 0 to 3
        /// status value into it.
        /// </summary>
        private SelviVex.Widgets.Data.NumericDisplay dplySpareProportionalFromRegStatus;
        /// <summary>
        /// Hidden while the drives-based flag is true.
        /// </summary>
        private System.Windows.Forms.Panel pnlFastRaise;
        private System.Windows.Forms.Label lblFastRaise;
        private SelviVex.Widgets.CustomRadioButton rdbSpareFastRaisePhase2;
        private SelviVex.Widgets.CustomRadioButton rdbSpareFastRaisePhase1;
        private SelviVex.Widgets.CustomRadioButton rdbSpareFastRaisePhase3;
        private SelviVex.Widgets.CustomRadioButton rdbSpareFastRaiseUnused;
        private SelviVex.Widgets.Data.NumericDisplay dplySpareFastRaise;
        private SelviVex.Widgets.Data.NumericDisplay dplySpareFastRaiseFromRegStatus;
        private System.Windows.Forms.Panel pnlBlockingValve;
        private System.Windows.Forms.Label lblBlockingValve;
        private SelviVex.Widgets.CustomRadioButton rdbSpareBlockingPhase2;
        private SelviVex.Widgets.CustomRadioButton rdbSpareBlockingPhase1;
        private SelviVex.Widgets.CustomRadioButton rdbSpareBlockingPhase3;
        private SelviVex.Widgets.CustomRadioButton rdbSpareBlockingUnused;
        private SelviVex.Widgets.Data.NumericDisplay dplySpareBlocking;
        private SelviVex.Widgets.Data.NumericDisplay dplySpareBlockingFromRegStatus;
        /// <summary>
        /// Single spare channel group, shown when the grouped flag is true or absent from the
        /// model.
        /// </summary>
        private System.Windows.Forms.Panel pnlPhaseInSpare;
        private System.Windows.Forms.Label label61;
        private SelviVex.Widgets.CustomRadioButton rdbSpareChannelPhase2;
        private SelviVex.Widgets.CustomRadioButton rdbSpareChannelPhase1;
        private SelviVex.Widgets.CustomRadioButton rdbSpareChannelPhase3;
        /// <summary>
        /// Starts checked, which matches the Undefined value stored when no phase is chosen.
        /// </summary>
        private SelviVex.Widgets.CustomRadioButton rdbSpareChannelUnused;
        private SelviVex.Widgets.Data.NumericDisplay dplySpareChannel;
        /// <summary>
        /// Filled from the spare channel status bits. Unlike the grouped status displays, its
        /// ValueChanged also runs dplySpareChannel_ValueChanged.
        /// </summary>
        private SelviVex.Widgets.Data.NumericDisplay dplySpareChannelFromRegStatus;
        private SelviVex.Widgets.CustomGroupBox customGroupBox1;
        /// <summary>
        /// Toggle button whose Click swaps the adjust factor columns for the calibration reference
        /// columns.
        /// </summary>
        private SelviVex.Widgets.CustomButton btnCalibration;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbHarmonicsGeneration;
        private SelviVex.Widgets.CustomLabel customLabel26;
        private SelviVex.Widgets.Data.NumericInput btnVDividerR2;
        private SelviVex.Widgets.Data.NumericInput btnPTRateLo;
        private SelviVex.Widgets.Data.NumericInput btnVIsolatorGain;
        private SelviVex.Widgets.Data.NumericInput btnVDividerR1;
        private SelviVex.Widgets.Data.NumericInput btnPTRateHi;
        private SelviVex.Widgets.CustomLabel lblVoltageDivider;
        private SelviVex.Widgets.CustomLabel lblVoltageIsolator;
        private SelviVex.Widgets.CustomLabel lblPTRate;
        /// <summary>
        /// Bound to IOFrame.VNeutralNorm; numericDisplay2 below is bound to IOFrame.INeutralNorm.
        /// </summary>
        private SelviVex.Widgets.Data.NumericDisplay numericDisplay1;
        private SelviVex.Widgets.Data.NumericDisplay numericDisplay2;
        private System.Windows.Forms.Label lblNeutralCurrentNormalized;
        private System.Windows.Forms.Label lblNeutralVoltageNormalized;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbRemoveDC;
        private SelviVex.Widgets.CustomLabel lblRogowskiCoils;
        private SelviVex.Widgets.CustomLabel lblRogowskiPh1;
        private SelviVex.Widgets.CustomLabel lblRogowskiPh2;
        private SelviVex.Widgets.Data.NumericInput btnPrimaryVDividerR2;
        private SelviVex.Widgets.CustomLabel lblRogowskiPh3;
        private SelviVex.Widgets.Data.NumericDisplay dplyNeutralVoltage;
        /// <summary>
        /// Live primary voltage reading; it is the divisor in btnPrimaryVValue_ValueChangedUI.
        /// </summary>
        private SelviVex.Widgets.Data.NumericDisplay dplyPrimaryVRMS;
        private SelviVex.Widgets.Data.NumericDisplay dplyNeutralCurrent;
        /// <summary>
        /// The Actual displays show IOOffset values with three decimals.
        /// </summary>
        private SelviVex.Widgets.Data.NumericDisplay dplyPrimaryVActual;
        private SelviVex.Widgets.Data.NumericDisplay dplyPhase3VRMS;
        private SelviVex.Widgets.Data.NumericDisplay dplyPhase3VActual;
        private SelviVex.Widgets.Data.NumericDisplay dplyPhase2VRMS;
        private SelviVex.Widgets.Data.NumericDisplay dplyPhase1VRMS;
        private SelviVex.Widgets.Data.NumericDisplay dplyPhase2VActual;
        private SelviVex.Widgets.Data.NumericDisplay dplyPhase3IRMS;
        private SelviVex.Widgets.Data.NumericDisplay dplyPhase1VActual;
        private SelviVex.Widgets.Data.NumericDisplay dplyPhase2IRMS;
        private SelviVex.Widgets.Data.NumericDisplay dplyPhase3IActual;
        /// <summary>
        /// Live phase 1 current reading, used as the divisor when phase 1 current is calibrated.
        /// </summary>
        private SelviVex.Widgets.Data.NumericDisplay dplyPhase1IRMS;
        private SelviVex.Widgets.Data.NumericDisplay dplyPhase2IActual;
        private SelviVex.Widgets.Data.NumericDisplay dplyPhase1IActual;
        /// <summary>
        /// Input channel selectors accept up to 7 in whole numbers; no minimum is set on them in
        /// InitializeComponent.
        /// </summary>
        private SelviVex.Widgets.Data.NumericInput btnPhase1IInput;
        private SelviVex.Widgets.Data.NumericInput btnPhase2IInput;
        private SelviVex.Widgets.Data.NumericInput btnPhase3IInput;
        private SelviVex.Widgets.Data.NumericInput btnPhase1VInput;
        /// <summary>
        /// Adjust factor inputs show two to four decimals. They are also the targets of the
        /// calibration handlers, which write their paths directly and then set HasChange.
        /// </summary>
        private SelviVex.Widgets.Data.NumericInput btnPhase1IAdjust;
        private SelviVex.Widgets.Data.NumericInput btnPhase2IAdjust;
        private SelviVex.Widgets.Data.NumericInput btnPhase3IAdjust;
        private SelviVex.Widgets.Data.NumericInput btnPhase1VAdjust;
        private SelviVex.Widgets.Data.NumericInput btnPhase2VInput;
        private SelviVex.Widgets.Data.NumericInput btnPhase3VInput;
        private SelviVex.Widgets.Data.NumericInput btnPrimaryVInput;
        private SelviVex.Widgets.Data.NumericInput btnPhase2VAdjust;
        private SelviVex.Widgets.Data.NumericInput btnPhase3VAdjust;
        private SelviVex.Widgets.Data.NumericInput btnPrimaryVAdjust;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbPhase1IInvert;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbPhase2IInvert;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbPhase3IInvert;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbPhase1VInvert;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbPhase2VInvert;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbPhase3VInvert;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbDiffInputs;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbITapCompensation;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbActivateRogowskyCoils;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbPrimaryVInvert;
        private SelviVex.Widgets.CustomLabel lblInputChannel;
        private SelviVex.Widgets.Data.NumericInput btnPrimaryPTRateLo;
        private SelviVex.Widgets.Data.NumericInput btnIShuntRateV;
        private SelviVex.Widgets.Data.NumericInput btnCTRateLo;
        /// <summary>
        /// Rogowski coil sensitivity inputs accept up to 1000 and show one to four decimals.
        /// </summary>
        private SelviVex.Widgets.Data.NumericInput btnRogowskiCoilsPh1;
        private SelviVex.Widgets.Data.NumericInput btnRogowskiCoilsPh2;
        private SelviVex.Widgets.Data.NumericInput btnRogowskiCoilsPh3;
        private SelviVex.Widgets.Data.NumericInput btnPrimaryVIsolatorGain;
        private SelviVex.Widgets.Data.NumericInput btnPrimaryVDividerR1;
        /// <summary>
        /// The primary PT high rate allows up to 300000, above the 100000 used by most other ratio
        /// inputs.
        /// </summary>
        private SelviVex.Widgets.Data.NumericInput btnPrimaryPTRateHi;
        private SelviVex.Widgets.Data.NumericInput btnIIsolatorGain;
        private SelviVex.Widgets.Data.NumericInput btnIShuntRateA;
        /// <summary>
        /// The CT high rate allows up to 200000.
        /// </summary>
        private SelviVex.Widgets.Data.NumericInput btnCTRateHi;
        private SelviVex.Widgets.CustomLabel lblNeutralCurrent;
        private SelviVex.Widgets.CustomLabel lblNeutralVoltage;
        private SelviVex.Widgets.CustomLabel customLabel1;
        private SelviVex.Widgets.CustomLabel lblAdjustFactor;
        private SelviVex.Widgets.CustomLabel label50;
        private SelviVex.Widgets.CustomLabel lblRMS;
        private SelviVex.Widgets.CustomLabel label49;
        private SelviVex.Widgets.CustomLabel customLabel11;
        private SelviVex.Widgets.CustomLabel customLabel10;
        private SelviVex.Widgets.CustomLabel lblPrimVoltIsolator;
        private SelviVex.Widgets.CustomLabel lblITapComp;
        private SelviVex.Widgets.CustomLabel lblPrimaryVoltageDivider;
        private SelviVex.Widgets.CustomLabel lblPrimaryPTRate;
        private SelviVex.Widgets.CustomLabel lblCurrentIsolator;
        private SelviVex.Widgets.CustomLabel lblCurrentShuntRate;
        private SelviVex.Widgets.CustomLabel lblCTRate;
        private SelviVex.Widgets.CustomLabel lblInputValue;
        private SelviVex.Widgets.CustomLabel lblReadValue;
        /// <summary>
        /// Calibration reference inputs have no model path; they are visible only in calibration
        /// mode, and their limits come from the constructor.
        /// </summary>
        private SelviVex.Widgets.Data.NumericInput btnPrimaryVValue;
        private SelviVex.Widgets.Data.NumericInput btnPhase3VValue;
        private SelviVex.Widgets.Data.NumericInput btnPhase2VValue;
        private SelviVex.Widgets.Data.NumericInput btnPhase1VValue;
        private SelviVex.Widgets.Data.NumericInput btnPhase3IValue;
        private SelviVex.Widgets.Data.NumericInput btnPhase2IValue;
        private SelviVex.Widgets.Data.NumericInput btnPhase1IValue;
        private SelviVex.Widgets.CustomLabel lblIPh1;
        private SelviVex.Widgets.CustomLabel lblIPh2;
        private SelviVex.Widgets.CustomLabel lblIPh3;
        private SelviVex.Widgets.CustomLabel lblVPh1;
        private SelviVex.Widgets.CustomLabel lblVPh2;
        private SelviVex.Widgets.CustomLabel lblVPh3;
        private SelviVex.Widgets.CustomLabel lblPrimaryV;
        private SelviVex.Widgets.CustomGroupBox customGroupBox2;
        private SelviVex.Widgets.BevelControl bevelControl3;
        private System.Windows.Forms.Label lblRateAdjust;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Bound to the stored AC frequency; its changes check the matching frequency radio button.
        /// </summary>
        private SelviVex.Widgets.Data.NumericDisplay dplyACFrequency;
        private System.Windows.Forms.Label lblDynQueue;
        /// <summary>
        /// Accepts whole numbers from 1 to 7.
        /// </summary>
        private SelviVex.Widgets.Data.NumericInput btnDynQueue;
        /// <summary>
        /// Rate adjust inputs for each frequency accept -30 to 30; nothing here disables the one
        /// for the frequency that is not selected.
        /// </summary>
        private SelviVex.Widgets.Data.NumericInput btn60Hz;
        private SelviVex.Widgets.Data.NumericInput btn50Hz;
        private SelviVex.Widgets.CustomRadioButton rdb50Hz;
        private SelviVex.Widgets.CustomRadioButton rdb60Hz;
        /// <summary>
        /// Both spare channel bit holders run dthSpareOutCh_ValueChanged, which reads the pair
        /// together.
        /// </summary>
        private SelviVex.Widgets.Data.DataHolder dthSpareOutChHighBit;
        private SelviVex.Widgets.Data.DataHolder dthSpareOutChLowBit;
        /// <summary>
        /// These read the same RegStatus paths as the spare channel holders but feed the
        /// proportional status display.
        /// </summary>
        private SelviVex.Widgets.Data.DataHolder dthSpareOutChHiBitProportional;
        private SelviVex.Widgets.Data.DataHolder dthSpareOutChLoBitProportional;
        /// <summary>
        /// The fast raise holders read the SpareFastRaise bit paths and run
        /// dthSpareOutChFastRaise_ValueChanged.
        /// </summary>
        private SelviVex.Widgets.Data.DataHolder dthSpareOutChLoBitFastRaise;
        /// <summary>
        /// The blocking holders read the SpareBlocking bit paths and run
        /// dthSpareOutChBlocking_ValueChanged.
        /// </summary>
        private SelviVex.Widgets.Data.DataHolder dthSpareOutChHiBitBlocking;
        /// <summary>
        /// Bound to GeneralSettings.Facility.DrivesBasedSystem and subscribed on its own in the
        /// constructor; the relabelling handler casts its value to bool.
        /// </summary>
        private SelviVex.Widgets.Data.DataHolder dataHolderDrivesBased;
        private SelviVex.Widgets.Data.DataHolder dthSpareOutChLoBitBlocking;
        private SelviVex.Widgets.Data.DataHolder dthSpareOutChHiBitFastRaise;
    }
}
