/*
 * Feature-dependent parts of the alarms screen: ValueChanged handlers on the data holders show or
 * hide groups of controls, relabel unit fields and move the Raise column when the reactor switch,
 * counterbalance, SmartARC, DRI weight or product type settings change. The per-electrode Raise
 * checkboxes write Raise or None into the model through ModelManager and enable the matching
 * SmartARC checkbox and heats button. VibrationAlarmVisualUpdate reads the same model paths to
 * restore that enabled state. BindData, Active, IdleTime and Unload manage the model subscription,
 * and a custom DrawItem paints the vibration action mode combo box.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Client;
using SelviVex.Diagnostics;
using SelviVex.Data;
using SynapticEffect.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms;
using ZedGraph;

#endregion

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// Summary description for AlarmsScreen.
    /// </summary>
    public partial class AlarmsScreen : BaseScreen, IView
    {
        //-----Control display for reactor switch---
        private void dataHolderReactorSwitchPresent_ValueChanged(object sender, EventArgs e)
        {
            // The cast requires the holder's Value to be a boxed bool; null or any other type
            // throws here.
            bool reactorSwitchPresent = (bool)dataHolderReactorSwitchPresent.Value;

            // The chained assignment sets the mismatch panel, label and LED to the same flag in
            // one statement.
            pnlReactorSwitchMismatch.Visible = lblReactorSwitchPresent.Visible = ledReactorSwitchPresent.Visible = reactorSwitchPresent;

            //----- AUI FEATURE -----------
            if (reactorSwitchPresent)
            {
                // Both branches assign the flag itself, so the arcing-risk label, LEDs and
                // high-voltage panel end up visible exactly when a reactor switch is present.
                lblArcingRiskAlarm.Visible = reactorSwitchPresent;
                ledArcingRisk1.Visible = reactorSwitchPresent;
                ledArcingRisk2.Visible = reactorSwitchPresent;
                ledArcingRisk3.Visible = reactorSwitchPresent;
                pnlArcingRiskHighVoltage.Visible = reactorSwitchPresent;
            }
            else
            {
                lblArcingRiskAlarm.Visible = reactorSwitchPresent;
                ledArcingRisk1.Visible = reactorSwitchPresent;
                ledArcingRisk2.Visible = reactorSwitchPresent;
                ledArcingRisk3.Visible = reactorSwitchPresent;
                pnlArcingRiskHighVoltage.Visible = reactorSwitchPresent;
            }
            //-----------------
        }
        //-----------------------------------------

        private void dhElectrodeSpeedUnits_ValueChanged(object sender, EventArgs e)
        {
            // The holder's integer is cast directly to SpeedUnits, so it has to be a defined enum
            // value for the lookup to return a meaningful short name.
            SpeedUnits unit = (SpeedUnits)this.dplyElectrodeSpeedUnits.IntValue;
            string unitString = ScreenManager.GetShortNameSpeedUnit(unit);
            // One unit string is shared by the position-stuck minimum and both bounce limits, so
            // all three labels always show the same unit.
            this.lblPositionStuckMinUnits.Text = unitString;
            this.lblBounceUnitsMin.Text = this.lblBounceUnitsMax.Text = unitString;
        }

        private void dhElectrodePositionUnits_ValueChanged(object sender, EventArgs e)
        {
            int unit = this.dplyElectrodePositionUnits.IntValue;
        }

        /// <summary>
        /// Owner-draw handler that paints every entry as a bevelled blue gradient bar with centred,
        /// shadowed text.
        /// </summary>
        private void cmbVibrationActionMode_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox c = sender as ComboBox;
            // The default background is drawn first so the gradient below fully covers the item
            // bounds.
            e.DrawBackground();

            Rectangle r1 = e.Bounds;

            Rectangle r2 = e.Bounds;

            // The vertical gradient runs from SteelBlue at the top to Navy at the bottom across
            // the item rectangle.
            using (LinearGradientBrush linGrBrush = new LinearGradientBrush(
                                 r2, Color.SteelBlue, Color.Navy, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(linGrBrush, r2);
            }

            using (Pen low = new Pen(Color.White, 1))
            {
                // The white left and top edges, then the SteelBlue bottom and right edges, make
                // the bar look raised; Right - 1 and Bottom - 1 keep the lines inside the bounds.
                e.Graphics.DrawLine(low, r2.X, r2.Y, r2.X, r2.Bottom - 1);
                e.Graphics.DrawLine(low, r2.X, r2.Y, r2.Right - 1, r2.Y);

                low.Color = Color.SteelBlue;

                e.Graphics.DrawLine(low, r2.X + 1, r2.Bottom - 1, r2.Right - 1, r2.Bottom - 1);
                e.Graphics.DrawLine(low, r2.Right - 1, r2.Y + 1, r2.Right - 1, r2.Bottom - 1);
            }

            // With no item, for example an empty selection, only the background and bevel are
            // drawn and no text.
            if (e.Index < 0) return;
            StringFormat sfrmt = new StringFormat();
            sfrmt.Alignment = StringAlignment.Center;
            sfrmt.LineAlignment = StringAlignment.Center;

            object o = c.Items[e.Index];
            string itemString = o.ToString();
            Rectangle rct = r1;

            Brush backgroundBrush = new SolidBrush(Color.FromArgb(50, Color.Black));
            Brush backgroundBrush2 = new SolidBrush(Color.FromArgb(20, Color.Black));
            // blackbox
            rct.Offset(0, 1);
            e.Graphics.DrawString(itemString, e.Font, backgroundBrush, rct, sfrmt);
            rct.Offset(1, -1);
            e.Graphics.DrawString(itemString, e.Font, backgroundBrush, rct, sfrmt);
            rct.Offset(0, 1);
            e.Graphics.DrawString(itemString, e.Font, backgroundBrush2, rct, sfrmt);
            rct.Offset(-1, 1);
            e.Graphics.DrawString(itemString, e.Font, backgroundBrush2, rct, sfrmt);
            rct.Offset(2, -2);
            e.Graphics.DrawString(itemString, e.Font, backgroundBrush2, rct, sfrmt);

            backgroundBrush.Dispose();
            backgroundBrush2.Dispose();

            using (Brush textBrush = new SolidBrush(e.ForeColor))
            {
                // The real text is drawn last at the unshifted rectangle, in the item's own
                // ForeColor, so it sits on top of the halo.
                e.Graphics.DrawString(itemString, e.Font, textBrush, r1, sfrmt);

            }
            sfrmt.Dispose();

            // The focus rectangle is drawn after the text so it stays visible over the gradient.
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Shows the allow-zero label and checkbox only for non-pig-iron products when the DRI
        /// weight option is on; for pig iron they are always hidden.
        /// </summary>
        private void ShowLabelAllorZeroOnDRIPigIron()
        {
            // Convert.ToBoolean turns a null value into false, so an unset holder hides the
            // controls.
            bool isChangeDRIWeight = Convert.ToBoolean(dataHolderShowDRIWeight.Value);

            // The product is told apart by comparing the enum's name text with "PigIron"; every
            // other product type takes the non-pig-iron path.
            bool pigIron = HmiClient.Instance.ProductType.ToString() == "PigIron";
            lblAllowZeroOnDRIPigIron.Visible = ckbAllowZeroOnDRIAndPigIron.Visible = pigIron ? false : isChangeDRIWeight;
        }

        /// <summary>
        /// Switches the weight-limit section between heat-weight and charge-weight wording and
        /// hides the charge panels for pig iron.
        /// </summary>
        private void UpdateProductType()
        {
            bool pigIron = HmiClient.Instance.ProductType.ToString() == "PigIron";
            lblHeatWeightOutOfRange.Visible = pigIron;
            lblChargeWeightOutOfRange.Visible = !pigIron;
            lblLimitHeatWeight.Visible = pigIron;
            lblLimitChargeWeight.Visible = !pigIron;
            // Called here so the allow-zero controls are recomputed whenever the product type
            // changes, not only when the DRI weight holder changes.
            ShowLabelAllorZeroOnDRIPigIron();

            lblTons.Visible = pigIron;
            lblCharge1.Visible = !pigIron;
            pnlCharge2.Visible = !pigIron;
            pnlCharge3.Visible = !pigIron;
            pnlCharge4.Visible = !pigIron;
            pnlCharge5.Visible = !pigIron;
            pnlCharge6.Visible = !pigIron;
            pnlCharge7.Visible = !pigIron;
            pnlCharge101112.Visible = !pigIron;

            if (pigIron)
            {
                // For pig iron the charge caption is cleared; otherwise it is loaded from the
                // resource file.
                lblCharge.Text = "";
            }
            else
            {
                lblCharge.Text = Properties.Resources.Charge;
            }
        }

        /// <summary>
        /// Stripes the visible rows of an alarm panel with alternating backgrounds; hidden rows are
        /// skipped so that the stripes stay alternating after rows are shown or hidden.
        /// </summary>
        private void setBackColorItems(Panel pnlAlarms)
        {
            Color color = Color.White;
            // The foreach casts each child to CustomPanel, so every child of the panel must be one
            // or an InvalidCastException is thrown.
            foreach (CustomPanel c in pnlAlarms.Controls)
            {
                if (c.Visible == true)
                {
                    // The colour flips before use, so the first visible row gets WhiteSmoke:
                    // visible A, hidden B, visible C gives A WhiteSmoke and C White.
                    color = color == Color.WhiteSmoke ? Color.White : Color.WhiteSmoke;
                    foreach (Control ctrl in c.Controls)
                    {
                        // Only checkboxes and custom labels in a row are recoloured; other child
                        // controls keep their own background.
                        if (ctrl is CheckBox)
                        {
                            CheckBox chk = (CheckBox)ctrl;
                            chk.BackColor = color;
                        }
                        else if (ctrl is CustomLabel)
                        {
                            CustomLabel lbl = (CustomLabel)ctrl;
                            lbl.BackColor = color;
                            // A custom label gets the row colour for its second background and its
                            // border too, so it shows no gradient or outline against the row.
                            lbl.BackColor2 = color;
                            lbl.BorderColor = color;
                        }


                    }
                }
            }
        }
        //-------------------------

        public void BindData()
        {
            // When Select returns false the screen subscribes to the model and leaves the wait
            // state; when it returns true the screen enters the wait state and does not subscribe.
            if (!ModelManager.Instance.Select("AlarmsLimits"))
            {
                ModelManager.Instance.Subscribe(this);
                TurnoffWaitState();
            }
            else
            {
                TurnOnWaitState();
            }
        }

        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                // Setting Active also shows or hides the screen.
                _active = value;
                this.Visible = value;

                if (_active)
                {
                    // Each activation restarts the idle clock used by IdleTime.
                    _activeStamp = DateTime.Now;
                }
                else
                {
                    // Deactivating drops the model subscription, so BindData has to run again
                    // before model updates reach the screen.
                    ModelManager.Instance.Unsubscribe(this);
                }
            }
        }

        public TimeSpan IdleTime
        {
            // Measured from the last time Active was set to true, using local wall-clock time.
            get { return DateTime.Now.Subtract(_activeStamp); }
        }

        public void Unload()
        {
            // Removing a newly created delegate works because delegate removal matches by target
            // and method, so it detaches the handlers attached to this instance.
            Logger.Instance.MessageReceived -= new DiagnosticReceivedEventHandler(Logger_MessageReceived);
            ScreenManager.Instance.PhaseLabelsChanged -= new EventHandler(ScreenManager_PhaseLabelsChanged);
            ScreenManager.Instance.UserRoleChanged -= new EventHandler(ScreenManager_UserRoleChanged);
            ModelManager.Instance.Unsubscribe(this);
            // The designer components container is unsubscribed as well as the screen itself.
            ModelManager.Instance.Unsubscribe(components);
        }

        //-----AUI FEATURE-----------------------------------
        //-----Action Mode per electrode----------------------
        private void SetActionMode(NumericDisplay dply, CheckBoxDisplay ckb)
        {
            // Only None and Raise are mapped; any other mode value leaves the checkbox as it was.
            switch ((VibrationActionMode)dply.Value)
            {
                case VibrationActionMode.None:
                    ckb.Checked = false;
                    break;
                case VibrationActionMode.Raise:
                    ckb.Checked = true;
                    break;
            }
        }

        //Electrode 1
        private void dplyActionMode1_ValueChanged(object sender, EventArgs e)
        {
            // The sender is the action-mode display that raised the event; each electrode pairs
            // its display with its own Raise checkbox.
            SetActionMode(sender as NumericDisplay, ckbVibrationActionMode1_Raise);
        }

        //Electrode 2
        private void dplyActionMode2_ValueChanged(object sender, EventArgs e)
        {
            SetActionMode(sender as NumericDisplay, ckbVibrationActionMode2_Raise);
        }

        //Electrode 3
        private void dplyActionMode3_ValueChanged(object sender, EventArgs e)
        {
            SetActionMode(sender as NumericDisplay, ckbVibrationActionMode3_Raise);
        }

        //Event handles of electrode 1
        private void ckbVibrationActionMode1_Raise_Click(object sender, EventArgs e)
        {
            // Branches on the Checked state as read when the handler runs: unchecked writes Raise
            // to the model, checked writes None.
            if (!(this.ckbVibrationActionMode1_Raise.Checked))
            {
                ModelManager.Instance.SetValue(this.ckbVibrationActionMode1_Raise.DataSourcePath, (int)VibrationActionMode.Raise);
                // With Raise selected the SmartARC checkbox becomes usable, and the heats button
                // is enabled only while SmartARC is off for this electrode.
                ckbSmartArcEnableVib1_Raise.Enabled = true;
                btnElectrodeHeats1.Enabled = !ckbSmartArcEnableVib1_Raise.Checked;
            }
            else
            {
                ModelManager.Instance.SetValue(this.ckbVibrationActionMode1_Raise.DataSourcePath, (int)VibrationActionMode.None);
                // With None selected both the SmartARC checkbox and the heats button are disabled,
                // whatever SmartARC's own state is.
                ckbSmartArcEnableVib1_Raise.Enabled = false;
                btnElectrodeHeats1.Enabled = false;
            }

            // The checkbox is marked as changed because the value was written straight to the
            // model rather than through the checkbox's own binding.
            this.ckbVibrationActionMode1_Raise.HasChange = true;
        }

        //Event handles of electrode 2
        private void ckbVibrationActionMode2_Raise_Click(object sender, EventArgs e)
        {
            // Same logic as electrode 1, applied to electrode 2's checkbox, SmartARC checkbox and
            // heats button.
            if (!(this.ckbVibrationActionMode2_Raise.Checked))
            {
                ModelManager.Instance.SetValue(this.ckbVibrationActionMode2_Raise.DataSourcePath, (int)VibrationActionMode.Raise);
                ckbSmartArcEnableVib2_Raise.Enabled = true;
                btnElectrodeHeats2.Enabled = !ckbSmartArcEnableVib2_Raise.Checked;
            }
            else
            {
                ModelManager.Instance.SetValue(this.ckbVibrationActionMode2_Raise.DataSourcePath, (int)VibrationActionMode.None);
                ckbSmartArcEnableVib2_Raise.Enabled = false;
                btnElectrodeHeats2.Enabled = false;
            }

            this.ckbVibrationActionMode2_Raise.HasChange = true;
        }

        //Event handles of electrode 3
        private void ckbVibrationActionMode3_Raise_Click(object sender, EventArgs e)
        {
            // Same logic as electrode 1, applied to electrode 3's checkbox, SmartARC checkbox and
            // heats button.
            if (!(this.ckbVibrationActionMode3_Raise.Checked))
            {
                ModelManager.Instance.SetValue(this.ckbVibrationActionMode3_Raise.DataSourcePath, (int)VibrationActionMode.Raise);
                ckbSmartArcEnableVib3_Raise.Enabled = true;
                btnElectrodeHeats3.Enabled = !ckbSmartArcEnableVib3_Raise.Checked;
            }
            else
            {
                ModelManager.Instance.SetValue(this.ckbVibrationActionMode3_Raise.DataSourcePath, (int)VibrationActionMode.None);
                ckbSmartArcEnableVib3_Raise.Enabled = false;
                btnElectrodeHeats3.Enabled = false;
            }

            this.ckbVibrationActionMode3_Raise.HasChange = true;
        }

        private void dataHolderCounterbalance_ValueChanged(object sender, EventArgs e)
        {
            bool counterbalanceTrue = (bool)dataHolderCounterbalance.Value;
            ledCounterbalance.Visible = counterbalanceTrue;
            pnlCounterbalance.Visible = counterbalanceTrue;
            lblcounterbalanceLed.Visible = counterbalanceTrue;
            // Row visibility just changed, so the stripes of the alarm panel are recomputed.
            setBackColorItems(fpnlAlarms);
        }

        //-----SmartARC updates ---------
        private void dataHolderSmartARC_ValueChanged(object sender, EventArgs e)
        {
            // Shows or hides the SmartARC column controls for all three electrodes, then moves the
            // Raise column so that it sits beside whichever column is now at its right.
            bool enableSmartARC = (bool)dataHolderSmartARC.Value;

            //Hide/Show the controls
            lblEnableSmartArcRaise.Visible = enableSmartARC;
            ckbSmartArcEnableVib1_Raise.Visible = enableSmartARC;
            ckbSmartArcEnableVib2_Raise.Visible = enableSmartARC;
            ckbSmartArcEnableVib3_Raise.Visible = enableSmartARC;
            lblElectrodeHeats.Visible = enableSmartARC;
            btnElectrodeHeats1.Visible = enableSmartARC;
            btnElectrodeHeats2.Visible = enableSmartARC;
            btnElectrodeHeats3.Visible = enableSmartARC;
            lblElectrodeWillRaise.Visible = enableSmartARC;
            ledElectrodeWillRaise1.Visible = enableSmartARC;
            ledElectrodeWillRaise2.Visible = enableSmartARC;
            ledElectrodeWillRaise3.Visible = enableSmartARC;
            dplySmartArcHeats1.Visible = enableSmartARC;
            dplySmartArcHeats2.Visible = enableSmartARC;
            dplySmartArcHeats3.Visible = enableSmartARC;

            //Adjusting the position
            if (enableSmartARC)
            {
                // With SmartARC shown, the Raise label ends 2 px past the SmartARC label's left
                // edge; each checkbox is centred under it plus 5 px, e.g. label X 400 and width 80
                // give label X 322, and a 20 px checkbox lands at 322 + 40 - 10 + 5 = 357.
                lblVibrationActionRaise.Location = new Point(lblEnableSmartArcRaise.Location.X - lblVibrationActionRaise.Size.Width + 2, lblSpeed.Location.Y);
                ckbVibrationActionMode1_Raise.Location = new Point(lblVibrationActionRaise.Location.X + lblVibrationActionRaise.Size.Width / 2 - ckbVibrationActionMode1_Raise.Size.Width / 2 + 5, ckbVibrationActionMode1_Raise.Location.Y);
                // Electrodes 2 and 3 use electrode 1's checkbox width, so all three share one X
                // and stay in a column while keeping their own Y.
                ckbVibrationActionMode2_Raise.Location = new Point(lblVibrationActionRaise.Location.X + lblVibrationActionRaise.Size.Width / 2 - ckbVibrationActionMode1_Raise.Size.Width / 2 + 5, ckbVibrationActionMode2_Raise.Location.Y);
                ckbVibrationActionMode3_Raise.Location = new Point(lblVibrationActionRaise.Location.X + lblVibrationActionRaise.Size.Width / 2 - ckbVibrationActionMode1_Raise.Size.Width / 2 + 5, ckbVibrationActionMode3_Raise.Location.Y);
            }
            else
            {
                // Without SmartARC the Raise label is anchored to the speed label's left edge
                // instead, using the same centring for the checkboxes.
                lblVibrationActionRaise.Location = new Point(lblSpeed.Location.X - lblVibrationActionRaise.Size.Width + 2, lblSpeed.Location.Y);
                ckbVibrationActionMode1_Raise.Location = new Point(lblVibrationActionRaise.Location.X + lblVibrationActionRaise.Size.Width / 2 - ckbVibrationActionMode1_Raise.Size.Width / 2 + 5, ckbVibrationActionMode1_Raise.Location.Y);
                ckbVibrationActionMode2_Raise.Location = new Point(lblVibrationActionRaise.Location.X + lblVibrationActionRaise.Size.Width / 2 - ckbVibrationActionMode1_Raise.Size.Width / 2 + 5, ckbVibrationActionMode2_Raise.Location.Y);
                ckbVibrationActionMode3_Raise.Location = new Point(lblVibrationActionRaise.Location.X + lblVibrationActionRaise.Size.Width / 2 - ckbVibrationActionMode1_Raise.Size.Width / 2 + 5, ckbVibrationActionMode3_Raise.Location.Y);
            }
        }

        //------For updates after the change in Enable Smart ARC ------------
        private void VibrationAlarmVisualUpdate(object sender, EventArgs e)
        {
            // Runs only while the "Special" tab is selected, matching on the tab's caption text.
            if (ConfigTab.SelectedTab.Text == "Special")
            {

                //Update for Electrode 1
                if (!ModelManager.Instance.GetBoolValue("AlarmsLimits.Special.Vibration.ActionMode1"))
                {
                    ckbSmartArcEnableVib1_Raise.Enabled = false;
                    btnElectrodeHeats1.Enabled = false;
                }
                else
                {
                    ckbSmartArcEnableVib1_Raise.Enabled = true;
                    // When action mode is on, the heats button is enabled only if SmartARC is off
                    // for that electrode in the model.
                    bool _rss1 = ModelManager.Instance.GetBoolValue("AlarmsLimits.Special.Vibration.SmartArcEnableVib1");
                    btnElectrodeHeats1.Enabled = !_rss1;
                }

                //Update for Electrode 2
                if (!ModelManager.Instance.GetBoolValue("AlarmsLimits.Special.Vibration.ActionMode2"))
                {
                    ckbSmartArcEnableVib2_Raise.Enabled = false;
                    btnElectrodeHeats2.Enabled = false;
                }
                else
                {
                    ckbSmartArcEnableVib2_Raise.Enabled = true;
                    bool _rss2 = ModelManager.Instance.GetBoolValue("AlarmsLimits.Special.Vibration.SmartArcEnableVib2");
                    btnElectrodeHeats2.Enabled = !_rss2;
                }

                //Update for Electrode 3
                if (!ModelManager.Instance.GetBoolValue("AlarmsLimits.Special.Vibration.ActionMode3"))
                {
                    ckbSmartArcEnableVib3_Raise.Enabled = false;
                    btnElectrodeHeats3.Enabled = false;
                }
                else
                {
                    ckbSmartArcEnableVib3_Raise.Enabled = true;
                    bool _rss3 = ModelManager.Instance.GetBoolValue("AlarmsLimits.Special.Vibration.SmartArcEnableVib3");
                    btnElectrodeHeats3.Enabled = !_rss3;
                }
            }
        }

        /// <summary>
        /// Event handles to disable the Electrode to take its Weld heats to Raise Electrode
        /// TextBox in case that SmartARC was enabled for that specific Electrode.
        /// </summary>
        private void ckbSmartArcEnableVib1_Raise_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the heats button disabled while SmartARC is checked for this electrode and
            // enables it when SmartARC is cleared.
            btnElectrodeHeats1.Enabled = !ckbSmartArcEnableVib1_Raise.Checked;
        }

        private void ckbSmartArcEnableVib2_Raise_ValueChanged(object sender, EventArgs e)
        {
            btnElectrodeHeats2.Enabled = !ckbSmartArcEnableVib2_Raise.Checked;
        }

        private void ckbSmartArcEnableVib3_Raise_ValueChanged(object sender, EventArgs e)
        {
            btnElectrodeHeats3.Enabled = !ckbSmartArcEnableVib3_Raise.Checked;
        }
        //------------------------------------------

        private void dataHolderShowDRIWeight_ValueChanged(object sender, EventArgs e)
        {
            // Delegates to the shared check so that the product type is taken into account as
            // well.
            ShowLabelAllorZeroOnDRIPigIron();
        }
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not during
            // finalization; the base class then releases the control itself.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
