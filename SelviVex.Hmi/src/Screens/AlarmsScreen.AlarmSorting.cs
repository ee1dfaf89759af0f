/*
 * Runs an alarms-and-trips screen. The constructor builds editor button captions from neighbouring
 * label text plus unit suffixes. Load subscribes to screen-manager events, calls each handler once
 * to fill the screen, then reorders and stripes the alarm, trip and special panels. Logger
 * notifications rebuild a colour-coded message list on the UI thread, and role changes show or
 * hide the limits tab. Value-change handlers write through ModelManager, set Active and notify
 * toolBar1; data-holder callbacks split a packed totals word and switch between hydraulic rows and
 * drive-fault rows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using Kernel.Message;
using System.Globalization;
using SelviVex.Widgets;
using System.Drawing;

namespace SelviVex.Hmi.Screens
{
    public partial class AlarmsScreen : BaseScreen, IView
    {
        private DateTime _activeStamp = DateTime.Now;

        #region Constructors

        /// <summary>
        /// Captions are built by concatenation once, here, so a label whose text changes later does
        /// not update the button built from it.
        /// </summary>
        public AlarmsScreen()
        {
            // Must run first: every caption below reads the Text of labels that
            // InitializeComponent creates, and the designer's component container is then handed
            // to ModelManager.
            InitializeComponent();
            ModelManager.Instance.Subscribe(components);
            // Subscribed at construction, not in Load; the handler can be raised off the UI thread
            // and re-posts itself to the UI thread when that happens.
            Logger.Instance.MessageReceived += this.Logger_MessageReceived;

            // The same "Edit.AlarmsLimits" prefix opens every path the charge-weight handlers
            // write with SetValue.
            toolBar1.BasePath = "Edit.AlarmsLimits";

            // Unit suffixes are built once. For example, if lblTripsMaxDuration.Text were "Max
            // duration" and Resources.Milliseconds were "ms", btnTripMaxDur would read "Max
            // duration (ms)".
            string milliseconds = " (" + Properties.Resources.Milliseconds + ")";
            string seconds = " (" + Properties.Resources.Seconds + ")";
            // The degrees suffix reuses lblDegrees1's text rather than a resource string, so it
            // follows whatever that label holds at this point.
            string degrees = " (" + this.lblDegrees1.Text + ")";

            #region Alarms Limits

            this.btnTripMaxDur.Text = this.lblTripsMaxDuration.Text + milliseconds;
            this.btnTimeShortElectrode.Text = this.lblLimShortElectrode.Text + milliseconds;
            this.btnTimeSinglePhasing.Text = this.lblLimSinglePhasing.Text + seconds;
            this.btnTimeBreakerTrip.Text = this.lblLimBreakerTrip.Text + milliseconds;
            this.btnTimeArcingOnTop.Text = this.lblLimArcingOnTop.Text + seconds;
            this.btnTmsSmartArcIsNotActive.Text = this.lblLimSmartArcIsNotActive.Text + milliseconds;
            this.btnTimeTransformerRatio.Text = this.lblLimTransformerRatio.Text + seconds;
            // Min/max variants join the label and lblMin/lblMax text with a single space and carry
            // no bracketed unit.
            this.btnMinElectrodePressureFeedback.Text = this.lblLimElectrodePressureFbk.Text + " " + this.lblMin.Text;
            this.btnMaxElectrodePressureFeedback.Text = this.lblLimElectrodePressureFbk.Text + " " + this.lblMax.Text;
            this.btnTmsElectrodePressureFeedback.Text = this.lblLimElectrodePressureFbk.Text + milliseconds;
            this.btnTmsAnalogInputsFault.Text = this.lblLimAnalogInputsFault.Text + milliseconds;
            this.btnMinPressureSPOutOfRange.Text = this.lblLimElectrodePressureSP.Text + " " + this.lblMin.Text;
            this.btnMaxPressureSPOutOfRange.Text = this.lblLimElectrodePressureSP.Text + " " + this.lblMax.Text;
            this.btnTmsPrimaryVoltageOutOfRange.Text = this.lblLimPrimVOutRange.Text + milliseconds;
            this.btnMinPrimaryVoltageOutOfRange.Text = this.lblLimPrimVOutRange.Text + " " + this.lblMin.Text;
            this.btnMaxPrimaryVoltageOutOfRange.Text = this.lblLimPrimVOutRange.Text + " " + this.lblMax.Text;
            this.btnTmsFrequencyChanged.Text = this.lblLimFrequencyChanged.Text + milliseconds;
            this.btnTmsPositionStuck.Text = this.lblLimPositionStuck.Text + milliseconds;
            // Some captions take the bare label text with no suffix, as here and for the min slag,
            // electrode, delta and wall buttons below.
            this.btnMinPositionStuck.Text = this.lblLimPositionStuck.Text;
            
            #endregion

            #region Electrode Parameters

            this.btnMinSlagAllowance.Text = this.lblLimSlagAllowance.Text;
            this.btnSlagAllowance.Text = this.lblLimSlagAllowance.Text + milliseconds;
            this.btnMinElectrode.Text = this.lblLimElectrode.Text;
            this.btnElectrode.Text = this.lblLimElectrode.Text + milliseconds;
            this.btnMinDelta.Text = this.lblLimDelta.Text;
            this.btnDelta.Text = this.lblLimDelta.Text + milliseconds;
            this.btnMinWall.Text = this.lblLimWall.Text;
            this.btnWall.Text = this.lblLimWall.Text;

            #endregion

            #region Others Alarms Limits

            this.btnMinAirInHydraulic.Text = this.lblLimAirInHydraulic.Text + " " + this.lblMin.Text;
            this.btnMaxAirInHydraulic.Text = this.lblLimAirInHydraulic.Text + " " + this.lblMax.Text;
            this.btnAirInHydraulic.Text = this.lblLimAirInHydraulic.Text + milliseconds;
            this.btnExternalLoopDisabled.Text = this.lblExternalLoopDisabled_.Text + milliseconds;
            this.btnFurnaceTapNotFollowingSP.Text = this.lblFurnaceTapNotFollowingSP_.Text + milliseconds;
            this.btnReactorTapNotFollowingSP.Text = this.lblReactorTapNotFollowingSP_.Text + milliseconds;
            this.btnSubstationTapNotFollowingSP.Text = this.lblSubstationTapNotFollowingSP_.Text + milliseconds;
            this.btnWrongPhaseSequence.Text = this.lblWrongPhaseSequence.Text + milliseconds;
            this.btnTmsTransformerZNotReady.Text = this.lblLimTransformerZNotReady.Text + milliseconds;
            this.btnCpuTemperatureIncreasing.Text = this.lblLimCpuTemperatureIncreasing.Text + degrees;

            #endregion

            #region Trips Limits

            // The max channel-fault captions are the bare label; only their Tms partners get the
            // milliseconds suffix.
            this.btnMaxCurrentChannelFault.Text = this.lblLimCurrentChannelFault.Text;
            this.btnTmsCurrentChannelFault.Text = this.lblLimCurrentChannelFault.Text + milliseconds;
            this.btnMaxVoltageChannelFault.Text = this.lblLimVoltageChannelFault.Text;
            this.btnTmsVoltageChannelFault.Text = this.lblLimVoltageChannelFault.Text + milliseconds;
            this.btnTmsPrimaryVoltageChannelFault.Text = this.lblLimPrimaryVoltageChannelFault.Text + milliseconds;
            this.btnTmsLocalIOFault.Text = this.lblLimLocalIOFault.Text + milliseconds;
            this.btnTmsPLCIsNotActive.Text = this.lblLimPlcIsNotActive.Text + milliseconds;
            this.btnTmsRegulatorStopped.Text = this.lblLimRegulatorStopped.Text + milliseconds;
            this.btnTmsBreakerFault.Text = this.lblLimBreakerFault.Text + milliseconds;
            this.btnTapCombination.Text = this.lblLimTapCombination.Text + milliseconds;
            this.btnManualOperationTimeout.Text = this.lblManualOperation.Text + milliseconds;
            this.btnTmsThreePhaseCurrentFault.Text = this.lblLimThreePhaseCurrentFault.Text + milliseconds;
            this.btnCpuTemperatureCritical.Text = this.lblLimCpuTemperatureCritical.Text + degrees;
            this.btnMinAbnormalVoltageFault.Text = this.lblLimAbnormalVoltageFault.Text + " " + this.lblMin.Text;
            this.btnMaxAbnormalVoltageFault.Text = this.lblLimAbnormalVoltageFault.Text + " " + this.lblMax.Text;
            this.btnTmsAbnormalVoltageFault.Text = this.lblLimAbnormalVoltageFault.Text + milliseconds;

            #endregion

            #region Auto reset adjust

            // Auto-reset captions start with the enabling checkbox's text, so each reads checkbox
            // text, limit label, then unit where one is added.
            this.btnCrossArcOffTimeout.Text = this.ckbCrossArcActive.Text + " " + this.lblCrossArcOfftimeout.Text + milliseconds;
            this.btnCrossArcOnTimeout.Text = this.ckbCrossArcActive.Text + " " + this.lblCrossArcOntimeout.Text + milliseconds;
            this.btnCrossArcVUnbal.Text = this.ckbCrossArcActive.Text + " " + this.lblCrossArcVUnbalance.Text;
            this.btnCrossArcXUnbal.Text = this.ckbCrossArcActive.Text + " " + this.lblCrossArcXUnbalance.Text;

            this.btnReactanceOffTimeout.Text = this.ckbReactanceOutOfRange.Text + " " + this.lblReactanceOffTimeout.Text;
            this.btnReactanceOnTimeout.Text = this.ckbReactanceOutOfRange.Text + " " + this.lblReactanceOnTimeout.Text;
            this.btnReactanceUnbal.Text = this.ckbReactanceOutOfRange.Text + " " + this.lblReactanceUnbal.Text;

            #endregion

            #region Vibration max threshold time

            // These combine the speed, ramp or raise label with a phase label.
            // ScreenManager_PhaseLabelsChanged renames those phase labels later, but these
            // captions keep the text copied here.
            this.btnSpeedPh1.Text = this.lblSpeed.Text + " " + this.lblVibrationRampPh1.Text;
            this.btnSpeedPh2.Text = this.lblSpeed.Text + " " + this.lblVibrationRampPh2.Text;
            this.btnSpeedPh3.Text = this.lblSpeed.Text + " " + this.lblVibrationRampPh3.Text;
            this.btnRampPh1.Text = this.lblRamp.Text + " " + this.lblVibrationRampPh1.Text;
            this.btnRampPh2.Text = this.lblRamp.Text + " " + this.lblVibrationRampPh2.Text;
            this.btnRampPh3.Text = this.lblRamp.Text + " " + this.lblVibrationRampPh3.Text;
            this.btnElectrodeHeats1.Text = this.lblElectrodeWillRaise.Text + " " + this.lblVibrationRampPh1.Text;
            this.btnElectrodeHeats2.Text = this.lblElectrodeWillRaise.Text + " " + this.lblVibrationRampPh2.Text;
            this.btnElectrodeHeats3.Text = this.lblElectrodeWillRaise.Text + " " + this.lblVibrationRampPh3.Text;

            // Each raise checkbox gets its own handler, hooked on ValueChangedUI.
            ckbSmartArcEnableVib1_Raise.ValueChangedUI += new EventHandler(this.ckbSmartArcEnableVib1_Raise_ValueChanged);
            ckbSmartArcEnableVib2_Raise.ValueChangedUI += new EventHandler(this.ckbSmartArcEnableVib2_Raise_ValueChanged);
            ckbSmartArcEnableVib3_Raise.ValueChangedUI += new EventHandler(this.ckbSmartArcEnableVib3_Raise_ValueChanged);
            // ConfigTab clicks and toolbar restore presses both go to VibrationAlarmVisualUpdate,
            // so the vibration display is refreshed on both actions.
            ConfigTab.Click += new EventHandler(this.VibrationAlarmVisualUpdate);
            toolBar1.RestoreButtonPressed += new EventHandler(this.VibrationAlarmVisualUpdate);

            #endregion
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// Screen-manager events are subscribed here rather than in the constructor. Each handler
        /// is then called once directly, so the screen is filled before the first real event
        /// arrives.
        /// </summary>
        private void AlarmsScreen_Load(object sender, EventArgs e)
        {
            ScreenManager.Instance.PhaseLabelsChanged += this.ScreenManager_PhaseLabelsChanged;
            ScreenManager.Instance.UserRoleChanged += this.ScreenManager_UserRoleChanged;

            // Passing the singletons as sender with EventArgs.Empty matches what the events
            // themselves would deliver; the handlers read only shared state.
            this.Logger_MessageReceived(Logger.Instance, EventArgs.Empty);
            this.ScreenManager_UserRoleChanged(ScreenManager.Instance, EventArgs.Empty);
            this.ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);
            // Sorting runs once per Load, after the role and phase-label handlers have already
            // run.
            this.SortAlarms();
            this.UpdateProductType();
        }

        /// <summary>
        /// Handles three panels in turn. Each Panel or CustomPanel child gets a sort key. The panel
        /// is cleared, the keys are sorted through AlarmSorter, and the children are re-added in
        /// that order. Alarm and trip rows are also striped and hooked for visibility changes;
        /// special rows are only reordered.
        /// </summary>
        private void SortAlarms()
        {
            List<AlarmSorter> listaux = new List<AlarmSorter>();
            foreach (Control item in this.fpnlAlarms.Controls)
            {
                // Only Panel or CustomPanel children are collected. Since the panel is cleared
                // below, any other child is not re-added.
                if (item is CustomPanel || item is Panel)
                {
                    AlarmSorter as1 = new AlarmSorter();
                    as1.ActualControl = item;

                    // Default key, kept when Tag is null or its text is empty; the key is
                    // therefore never empty.
                    string controlname = "zzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzz";
                    // A null Tag makes ToString throw a NullReferenceException, which the empty
                    // catch swallows, leaving the default key.
                    try
                    {
                        if (item.Tag.ToString().Length > 0)
                        {
                            controlname = item.Tag.ToString();
                        }
                    }
                    catch
                    {
                    }

                    // Find with false searches only direct children by Name. With exactly one
                    // match, the key is that child's Text; with none or several, the key is the
                    // name itself. Example: Tag "lblBreakerTrip" naming a direct child showing
                    // "Breaker trip" gives the key "Breaker trip"; if that label sits inside a
                    // nested container, the key is "lblBreakerTrip".
                    if (item.Controls.Find(controlname, false).Length == 1)
                    {
                        as1.SortParam = item.Controls.Find(controlname, false)[0].Text;
                    }
                    else
                    {
                        as1.SortParam = controlname;
                    }
                    listaux.Add(as1);
                }
            }
            // Clear detaches the rows without disposing them, so the same instances can be added
            // back in sorted order.
            this.fpnlAlarms.Controls.Clear();
            // List.Sort is unstable, so rows with equal keys may not keep their original relative
            // order.
            listaux.Sort();

            // Stripes alternate per row. c starts White and flips before use, so four rows come
            // out WhiteSmoke, White, WhiteSmoke, White.
            Color c = Color.White;

            bool childLight3 = false;
            foreach (AlarmSorter item in listaux)
            {
                c = (c == Color.WhiteSmoke) ? Color.White : Color.WhiteSmoke;
                item.ActualControl.BackColor = c;
                // Exact type match: a plain Panel, or a subclass of CustomPanel, only gets
                // BackColor set; the second colour and the child recolouring are skipped.
                if (item.ActualControl.GetType().Equals(typeof(CustomPanel)))
                {
                    ((CustomPanel)item.ActualControl).BackColor2 = c;
                    // In alarm rows, check boxes and CustomLabels both take the stripe colour. A
                    // label's border is set to the same colour, so no frame shows against the row.
                    foreach (Control control in item.ActualControl.Controls)
                    {
                        if (control is CheckBox)
                        {
                            ((CheckBox)control).BackColor = c;
                        }
                        else
                        {
                            CustomLabel customLabel = control as CustomLabel;
                            if (customLabel != null)
                            {
                                customLabel.BackColor = c;
                                customLabel.BackColor2 = c;
                                customLabel.BorderColor = c;
                            }
                        }
                    }
                }
                // When a row is hidden or shown, the stripes laid down here no longer alternate
                // over the visible rows; setBackColorItems is then run over the whole alarms
                // panel.
                item.ActualControl.VisibleChanged += new System.EventHandler(this.PnlAlarmItem_VisbleChanged);

                // Adding in sorted order sets each row's child index, which is the order in which
                // the panel lays them out.
                this.fpnlAlarms.Controls.Add(item.ActualControl);
                childLight3 = !childLight3;
            }

            listaux = new List<AlarmSorter>();
            // Trip rows get their sort keys exactly as alarm rows do.
            foreach (Control item in this.fpnlTrips.Controls)
            {
                if (item is CustomPanel || item is Panel)
                {
                    AlarmSorter as1 = new AlarmSorter();
                    as1.ActualControl = item;

                    string controlname = "zzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzz";
                    try
                    {
                        if (item.Tag.ToString().Length > 0)
                        {
                            controlname = item.Tag.ToString();
                        }
                    }
                    catch
                    {
                    }

                    if (item.Controls.Find(controlname, false).Length == 1)
                    {
                        as1.SortParam = item.Controls.Find(controlname, false)[0].Text;
                    }
                    else
                    {
                        as1.SortParam = controlname;
                    }
                    listaux.Add(as1);
                }
            }
            this.fpnlTrips.Controls.Clear();
            listaux.Sort();

            // Here the stripe comes from childLight3. It starts false, so the first trip row is
            // WhiteSmoke, the same sequence as the alarm rows.
            childLight3 = false;
            foreach (AlarmSorter item in listaux)
            {
                c = childLight3 ? Color.White : Color.WhiteSmoke;
                item.ActualControl.BackColor = c;
                if (item.ActualControl.GetType().Equals(typeof(CustomPanel)))
                {
                    ((CustomPanel)item.ActualControl).BackColor2 = c;
                    // In trip rows only CustomLabels are recoloured; check boxes keep their own
                    // background.
                    foreach (Control control in item.ActualControl.Controls)
                    {
                        CustomLabel customLabel = control as CustomLabel;
                        if (customLabel != null)
                        {
                            customLabel.BackColor = c;
                            customLabel.BackColor2 = c;
                            customLabel.BorderColor = c;
                        }
                    }
                }
                // Trip rows trigger recolouring of fpnlTrips, not fpnlAlarms.
                item.ActualControl.VisibleChanged += new System.EventHandler(this.PnlTripItem_VisbleChanged);

                this.fpnlTrips.Controls.Add(item.ActualControl);
                childLight3 = !childLight3;
            }

            listaux = new List<AlarmSorter>();
            // Special rows use the same key rule but are only reordered: no stripes and no
            // visibility hook.
            foreach (Control item in this.fpnlSpecial.Controls)
            {
                if (item is CustomPanel || item is Panel)
                {
                    AlarmSorter as1 = new AlarmSorter();
                    as1.ActualControl = item;

                    string controlname = "zzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzz";
                    try
                    {
                        if (item.Tag.ToString().Length > 0)
                        {
                            controlname = item.Tag.ToString();
                        }
                    }
                    catch
                    {
                    }

                    if (item.Controls.Find(controlname, false).Length == 1)
                    {
                        as1.SortParam = item.Controls.Find(controlname, false)[0].Text;
                    }
                    else
                    {
                        as1.SortParam = controlname;
                    }
                    listaux.Add(as1);
                }
            }
            this.fpnlSpecial.Controls.Clear();
            listaux.Sort();
            foreach (AlarmSorter item in listaux)
            {
                this.fpnlSpecial.Controls.Add(item.ActualControl);
            }
        }

        /// <summary>
        /// Any trip row's visibility change re-stripes the whole trips panel, not just that row.
        /// </summary>
        private void PnlTripItem_VisbleChanged(object sender, EventArgs e)
        {
            this.setBackColorItems(fpnlTrips);
        }

        private void PnlAlarmItem_VisbleChanged(object sender, EventArgs e)
        {
            this.setBackColorItems(fpnlAlarms);
        }

        /// <summary>
        /// The header labels take full phase names; the alarm column labels and vibration phase
        /// labels take short names.
        /// </summary>
        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            ScreenManager.SetFullNamePhaseLabels(this.customLabel24, this.customLabel25, this.customLabel26);
            ScreenManager.SetShortNamePhaseLabels(this.lblAlarmsPh1, this.lblAlarmsPh2, this.lblAlarmsPh3);
            ScreenManager.SetShortNamePhaseLabels(this.lblVibrationRampPh1, this.lblVibrationRampPh2, this.lblVibrationRampPh3);
        }

        /// <summary>
        /// Shared change handler: marks the screen active and tells the toolbar the model has
        /// pending changes.
        /// </summary>
        private void DataInputs_ValueChangedUI(object sender, EventArgs e)
        {
            this.Active = true;
            this.toolBar1.ModelModified();
        }

        /// <summary>
        /// Runs both from Load and whenever the role changes.
        /// </summary>
        private void ScreenManager_UserRoleChanged(object sender, EventArgs e)
        {
            // The ScreenManager singleton can still raise this after the screen is disposed, so
            // nothing is touched then.
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }

            String userRole = HmiClient.Instance.UserRole;
            // Plain string equality, so the role must match UserRoleStr.Administrator exactly,
            // case included.
            if (userRole == UserRoleStr.Administrator)
            {
                // The Contains check stops the tab from being added twice; Add places it after the
                // existing pages.
                if (!this.tabControlAlarms.TabPages.Contains(this.tabLimits))
                {
                    this.tabControlAlarms.TabPages.Add(this.tabLimits);
                }

                // Data is bound only for administrators, after the tab is in place.
                this.BindData();
            }
            else
            {
                if (this.tabControlAlarms.TabPages.Contains(this.tabLimits))
                {
                    // Remove detaches without disposing, so the same page can be added back on a
                    // later role change.
                    this.tabControlAlarms.TabPages.Remove(this.tabLimits);
                }
            }
        }

        /// <summary>
        /// Rebuilds lsvMessages from the logger's message table every time a message arrives.
        /// </summary>
        private void Logger_MessageReceived(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the same call with the same arguments on the UI thread and
                // returns at once.
                this.BeginInvoke(new EventHandler(this.Logger_MessageReceived), sender, e);
                return;
            }

            // Checked after marshalling, because the screen may be disposed while the call is
            // queued.
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }

            try
            {
                Table messages = Logger.Instance.GetMessages(8);
                // Clearing before filling means a failure partway through leaves a partial list.
                this.lsvMessages.Items.Clear();

                foreach (DataLine act in messages)
                {
                    String[] item = new String[2];
                    // The stored timestamp is converted to local time, then formatted with the
                    // current culture.
                    DateTime time = Util.ToLocalTime((DateTime)act["TimeStamp"]);
                    item[0] = time.ToString(CultureInfo.CurrentCulture);
                    // A phase name worked out from the InnerData JSON is appended to the message
                    // text.
                    item[1] = act["Message"].ToString() + Util.GetPhaseNameByJSON(act["InnerData"].ToString());
                    try
                    {
                        // A missing or non-numeric Count is swallowed. Only counts above one are
                        // annotated: Count 3 appends a space and NTimes formatted with 3.
                        int count = Convert.ToInt32(act["Count"], CultureInfo.InvariantCulture);

                        if (count > 1)
                        {
                            item[1] += " " + string.Format(CultureInfo.InvariantCulture, SelviVex.Hmi.Properties.Messages.NTimes, count);
                        }
                    }
                    catch
                    {
                    }

                    ListViewItem lsvItem = new ListViewItem(item);

                    // Starts as None, so a failed cast falls to the default branch and the item
                    // keeps the list's default fore colour.
                    Priority priority = Priority.None;
                    try
                    {
                        priority = (Priority)act["Priority"];
                    }
                    catch
                    {
                    }

                    // Colours step down from red for Fatal through orange-red and orange to amber
                    // for Warning, then green for Notice/Information and light blue for
                    // Debug/Trace.
                    switch (priority)
                    {
                        case Priority.Fatal:
                            lsvItem.ForeColor = Color.Red;
                            break;
                        case Priority.Critical:
                            lsvItem.ForeColor = Color.OrangeRed;
                            break;
                        case Priority.Error:
                            lsvItem.ForeColor = Color.Orange;
                            break;
                        case Priority.Warning:
                            lsvItem.ForeColor = Color.FromArgb(255, 200, 0);
                            break;
                        case Priority.Notice:
                        case Priority.Information:
                            lsvItem.ForeColor = Color.LimeGreen;
                            break;
                        case Priority.Debug:
                        case Priority.Trace:
                            lsvItem.ForeColor = Color.LightSkyBlue;
                            break;
                        default:
                            break;
                    }

                    this.lsvMessages.Items.Add(lsvItem);
                }
            }
            catch (Exception ex)
            {
                // Failures are published to the logger with source "HMI.AlarmsScreen" instead of
                // propagating out of the event handler.
                Logger.Instance.Publish(Priority.None, TimeClient.Instance.DateTimeUtcNow, "HMI.AlarmsScreen", ex, false, true);
            }
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes. A form shown this way is not disposed on
        /// close, hence the explicit Dispose.
        /// </summary>
        private void btnShowAllAlarms_Click(object sender, EventArgs e)
        {
            AlarmDetails dlg = new AlarmDetails();
            dlg.ShowDialog();
            dlg.Dispose();
        }

        /// <summary>
        /// One editor drives two charge entries: the charge-7 minimum is written to both
        /// ChargeNumber=8 and ChargeNumber=9.
        /// </summary>
        private void btnCharge7MinWeight_ValueChangedUI(object sender, EventArgs e)
        {
            double newBaseValue = (double)this.btnCharge7MinWeight.Value;

            // Direct SetValue writes bypass binding, so Active and ModelModified are set by hand
            // afterwards.
            ModelManager.Instance.SetValue("Edit.AlarmsLimits.ChargesWeight.[ChargeNumber=8].Min", newBaseValue);
            ModelManager.Instance.SetValue("Edit.AlarmsLimits.ChargesWeight.[ChargeNumber=9].Min", newBaseValue);

            this.Active = true;
            this.toolBar1.ModelModified();
        }

        private void btnCharge7MaxWeight_ValueChangedUI(object sender, EventArgs e)
        {

            // Same pattern for the maximum: charges 8 and 9 both get the charge-7 value.
            double newBaseValue = (double)this.btnCharge7MaxWeight.Value;

            ModelManager.Instance.SetValue("Edit.AlarmsLimits.ChargesWeight.[ChargeNumber=8].Max", newBaseValue);
            ModelManager.Instance.SetValue("Edit.AlarmsLimits.ChargesWeight.[ChargeNumber=9].Max", newBaseValue);

            this.Active = true;
            this.toolBar1.ModelModified();
        }

        private void btnCharge7StdWeight_ValueChangedUI(object sender, EventArgs e)
        {
            // Standard weight for charges 8 and 9 comes from the charge-7 editor.
            double newBaseValue = (double)this.btnCharge7StdWeight.Value;

            ModelManager.Instance.SetValue("Edit.AlarmsLimits.ChargesWeight.[ChargeNumber=8].Standard", newBaseValue);
            ModelManager.Instance.SetValue("Edit.AlarmsLimits.ChargesWeight.[ChargeNumber=9].Standard", newBaseValue);

            this.Active = true;
            this.toolBar1.ModelModified();
        }

        private void btnCharge10MinWeight_ValueChangedUI(object sender, EventArgs e)
        {
            // The charge-10 editors feed charges 11 and 12 the same way.
            double newBaseValue = (double)this.btnCharge10MinWeight.Value;

            ModelManager.Instance.SetValue("Edit.AlarmsLimits.ChargesWeight.[ChargeNumber=11].Min", newBaseValue);
            ModelManager.Instance.SetValue("Edit.AlarmsLimits.ChargesWeight.[ChargeNumber=12].Min", newBaseValue);

            this.Active = true;
            this.toolBar1.ModelModified();
        }

        private void btnCharge10MaxWeight_ValueChangedUI(object sender, EventArgs e)
        {
            double newBaseValue = (double)this.btnCharge10MaxWeight.Value;

            ModelManager.Instance.SetValue("Edit.AlarmsLimits.ChargesWeight.[ChargeNumber=11].Max", newBaseValue);
            ModelManager.Instance.SetValue("Edit.AlarmsLimits.ChargesWeight.[ChargeNumber=12].Max", newBaseValue);

            this.Active = true;
            this.toolBar1.ModelModified();
        }

        private void btnCharge10StdWeight_ValueChangedUI(object sender, EventArgs e)
        {
            // Standard weight for charges 11 and 12 comes from the charge-10 editor.
            double newBaseValue = (double)this.btnCharge10StdWeight.Value;
            
            ModelManager.Instance.SetValue("Edit.AlarmsLimits.ChargesWeight.[ChargeNumber=11].Standard", newBaseValue);
            ModelManager.Instance.SetValue("Edit.AlarmsLimits.ChargesWeight.[ChargeNumber=12].Standard", newBaseValue);

            this.Active = true;
            this.toolBar1.ModelModified();
        }

        /// <summary>
        /// After an import, controls are rebound from the model and their enabled state is
        /// refreshed, in that order.
        /// </summary>
        private void toolBar1_ImportButtonPressed(object sender, EventArgs e)
        {
            this.Active = true;
            this.BindData();
            this.UpdateChildrenControlsState();
        }

        private void dataHolderAlarmsTotals_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToUInt16 throws an OverflowException for values outside 0 to 65535.
            ushort wordValue = Convert.ToUInt16(this.dataHolderAlarmsTotals.Value, CultureInfo.InvariantCulture);

            // GetBytes uses machine byte order; on little-endian, byte 0 is the low byte. Example:
            // 773 (0x0305) gives {5, 3}, so trips total 5 and alarms total 3.
            byte[] wordBytes = BitConverter.GetBytes(wordValue);
            dplyTripsTotal.Value = (ushort)wordBytes[0];
            dplyAlarmsTotal.Value = (ushort)wordBytes[1];
        }

        private void dataHolderDrivesBased_ValueChanged(object sender, EventArgs e)
        {
            // Wrapped in a delegate so the same body can run directly or be posted to the UI
            // thread.
            MethodInvoker method = delegate()
            {
                // The cast requires Value to hold a boxed bool; any other content throws here.
                bool driverBased = (bool)this.dataHolderDrivesBased.Value;

                // Without a drive, the hydraulic, pressure set point, pressure feedback and
                // air-in-hydraulic rows are shown.
                lblHydraulicNotOK.Visible = !driverBased;
                ledHydraulicNotOK.Visible = !driverBased;
                pnlLimHydraulicNotOK.Visible = !driverBased;

                lblElectrodePressureSPOutOfRange.Visible = !driverBased;
                ledPh1ElectrodePressureSPOutOfRange.Visible = !driverBased;
                ledPh2ElectrodePressureSPOutOfRange.Visible = !driverBased;
                ledPh3ElectrodePressureSPOutOfRange.Visible = !driverBased;
                pnllblLimElectrodePressureSP.Visible = !driverBased;

                lblElectrodePressureFeedbackOutOfRange.Visible = !driverBased;
                ledPh1ElectrodePressureFeedbackOutOfRange.Visible = !driverBased;
                ledPh2ElectrodePressureFeedbackOutOfRange.Visible = !driverBased;
                ledPh3ElectrodePressureFeedbackOutOfRange.Visible = !driverBased;
                pnlLimElectrodePressureFbk.Visible = !driverBased;

                lblAirInHydraulic.Visible = !driverBased;
                ledAirInHydraulic1.Visible = !driverBased;
                ledAirInHydraulic2.Visible = !driverBased;
                ledAirInHydraulic3.Visible = !driverBased;

                // The drive-fault row is the inverse: shown only when drive based.
                lblDriveFaultAlarm.Visible = driverBased;
                ledDriveFault1.Visible = driverBased;
                ledDriveFault2.Visible = driverBased;
                ledDriveFault3.Visible = driverBased;
                pnlDriveFault.Visible = driverBased;
                
                return;
            };

            // Off the UI thread, the body is queued with BeginInvoke and this call returns before
            // it runs.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(method);
                return;
            }
            method();
        }
        #endregion
    }
}
