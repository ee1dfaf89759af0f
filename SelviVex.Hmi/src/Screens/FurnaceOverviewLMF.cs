/*
 * Operator overview screen for a furnace. Designer-built widgets are bound to model paths by
 * DataSourcePath and subscribed to ModelManager. Their ValueChanged handlers turn raw values into
 * text, highlights, bar heights and derived totals. Click handlers open keypads, selectors or
 * confirm dialogs, then either save a value through ModelManager or send a named signal with the
 * tracking shell number through HmiClient. A logger subscription keeps a short alarm list current.
 * The constructor wires the subscriptions, Load fills the alarm list and phase labels, Active
 * binds or unbinds the screen as it is shown or hidden, and Unload detaches from the singletons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using SYNOLIO.CommonUtilities;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Screens {
	/// <summary>
	/// Furnace overview screen
	/// </summary>
	public class FurnaceOverviewLMF : BaseScreen, IView {

		#region Fields

		/// <summary>
		/// Last control mode that passed Enum.IsDefined; undefined raw values never reach this
		/// field.
		/// </summary>
		private ControlMode _controlMode;
		/// <summary>
		/// Last preset state shown. Undefined raw values are stored as Inactive rather than as the
		/// raw number.
		/// </summary>
		private LmfPresetState _presetState;
        /// <summary>
        /// Set at construction and reset on each activation; IdleTime measures from it.
        /// </summary>
        private DateTime _activeStamp = DateTime.Now;
		/// <summary>
		/// Heat id last combined from the four registers. It is 0 until the first successful
		/// combine and is offered as the heat number keypad's default.
		/// </summary>
		private long _heatNumber = 0;
	    /// <summary>
	    /// Backing value for Active; it stays false until the property is first set.
	    /// </summary>
	    private bool _active;
        /// <summary>
        /// Holder for the charge weight alarm. This screen owns it, not the designer container, and
        /// Unload unsubscribes it.
        /// </summary>
        private DataHolder _dhChargeWeightOutOfRange;
        /// <summary>
        /// Designer container. The constructor subscribes it to ModelManager, Unload unsubscribes
        /// it, and Dispose disposes it together with the data holders created in it.
        /// </summary>
        private System.ComponentModel.IContainer components;

		#endregion

		#region .ctor

		/// <summary>
		/// Builds the controls first, because the source path, handlers and subscriptions below all
		/// refer to controls created in InitializeComponent.
		/// </summary>
		public FurnaceOverviewLMF() {
			InitializeComponent();
            // Models without "Operation.ShadowMode" fall back to "Operation.BitReserved13", so the
            // shadow-mode holder always has a source path.
            this.dhShadowMode.DataSourcePath = ModelManager.Instance.Contains("Operation.ShadowMode") ? "Operation.ShadowMode" : "Operation.BitReserved13";
            this.dhShadowMode.ValueChanged += new EventHandler(dhShadowMode_ValueChanged);
            // Stays attached until Unload removes it; while attached, every logger message
            // rebuilds the alarm list.
            SelviVex.Diagnostics.Logger.Instance.MessageReceived += Logger_MessageReceived;
            // Subscribes every component in the designer container, including the data holders
            // created with it.
            ModelManager.Instance.Subscribe(components);
            // Subscribes the drives-based holder by itself, in addition to the container call
            // above.
            ModelManager.Instance.Subscribe(this.dataHolderDrivesBased);

	        EnableOpenInPopup = false;
            // This holder is created here rather than in the designer, so it is not part of the
            // components container and is subscribed on its own.
            _dhChargeWeightOutOfRange = new DataHolder { DataSourcePath = "Alarms.ChargeWeightOutOfRange" };
            _dhChargeWeightOutOfRange.ValueChanged += dhChargeWeightOutOfRange_ValueChanged;
            ModelManager.Instance.Subscribe(_dhChargeWeightOutOfRange);
		    
		}

		#endregion

        private void Logger_MessageReceived(object sender, EventArgs e)
        {
            // Logger events can arrive after the screen is closed; touching the list view then
            // would throw.
            if (IsDisposed || Disposing) { return; }

            // Logger events may be raised off the UI thread, so the handler re-posts itself onto
            // the UI thread and returns.
            if (this.InvokeRequired) { BeginInvoke(new EventHandler(Logger_MessageReceived), new[] { sender, e }); return; }

            try
            {
                // Only the latest four messages are shown, and the list is rebuilt from scratch on
                // every logger event.
                Table items = SelviVex.Diagnostics.Logger.Instance.GetMessages(4);
                // The list is cleared before the loop, so a failure part way through leaves only
                // the rows added so far.
                this.lsvMessages.Items.Clear();
                foreach (DataLine item in items)
                {
                    // Column 0 holds the local time stamp and column 1 the message text.
                    string[] values = {string.Empty, string.Empty};
                    DateTime timeStamp = Util.ToLocalTime((DateTime)item["TimeStamp"]);
                    // The month and day use a fixed MM/dd pattern, followed by the current
                    // culture's long time format.
                    values[0] = timeStamp.ToString("MM/dd ", System.Globalization.CultureInfo.CurrentCulture) + timeStamp.ToLongTimeString();
                    // The phase name taken from the InnerData JSON is appended directly after the
                    // message text.
                    values[1] = item["Message"].ToString() + Util.GetPhaseNameByJSON(item["InnerData"].ToString());

                    try
                    {

                        // A missing or non-numeric Count is ignored, and the suffix is added only
                        // for repeats above one.
                        int count = Convert.ToInt32(item["Count"], System.Globalization.CultureInfo.InvariantCulture);
                        // For example, a Count of 3 appends a space and Messages.NTimes formatted
                        // with 3; a Count of 1 or 0 adds nothing.
                        if(count > 1)
                            values[1] += " " + String.Format( System.Globalization.CultureInfo.InvariantCulture, Messages.NTimes, count );
                    }
                    catch
                    {

                    }
                    ListViewItem newItem = new ListViewItem(values);
                    // Priority stays 0 if the cast fails; a priority that matches no case keeps
                    // the list view's Lime fore colour.
                    Priority eventType = 0;
                    try
                    {
                        // The direct cast unboxes, so it throws, and the error is ignored, when
                        // the stored object is neither a Priority nor the enum's underlying
                        // integer type.
                        eventType = (Priority)item["Priority"];
                    }
                    catch
                    {
                    }
                    // Notice and Information share LimeGreen, and Debug and Trace share
                    // LightSkyBlue. Warning uses an amber built from RGB 255, 200, 0.
                    switch (eventType)
                    {
                        case Priority.Fatal:
                            {
                                newItem.ForeColor = Color.Red;
                            }
                            break;
                        case Priority.Critical:
                            {
                                newItem.ForeColor = Color.OrangeRed;
                            }
                            break;
                        case Priority.Error:
                            {
                                newItem.ForeColor = Color.Orange;
                            }
                            break;
                        case Priority.Warning:
                            {
                                newItem.ForeColor = Color.FromArgb(255, 200, 0);
                            }
                            break;
                        case Priority.Notice:
                        case Priority.Information:
                            {
                                newItem.ForeColor = Color.LimeGreen;
                            }
                            break;
                        case Priority.Debug:
                        case Priority.Trace:
                            {
                                newItem.ForeColor = Color.LightSkyBlue;
                            }
                            break;
                    }
                    // Rows are appended in the order GetMessages returns them.
                    this.lsvMessages.Items.Add(newItem);
                } 
            }
            catch (Exception ex)
            {
                // Any failure while rebuilding the list is logged rather than thrown, so the
                // screen stays up.
                SelviVex.Diagnostics.Logger.Instance.Publish(default(Priority), SelviVex.Hmi.Client.TimeClient.Instance.DateTimeUtcNow, "HMI.FurnaceOverview", ex, false, true);
            }
        }

        /// <summary>
        /// Returns early in the designer so the singletons are not touched at design time. The
        /// phase-label subscription made here is removed in Unload.
        /// </summary>
        private void FurnaceOverviewLMF_Load(object sender, EventArgs e) {
            if (DesignMode) { return; }
            ScreenManager.Instance.PhaseLabelsChanged += ScreenManager_PhaseLabelsChanged;
            // The alarm list and the phase labels are filled once at load, because their events
            // fire only on later changes.
            Logger_MessageReceived(SelviVex.Diagnostics.Logger.Instance, EventArgs.Empty);
            ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);
        }

        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e) {

            // Each call relabels one row of three phase labels with the short phase names held by
            // ScreenManager.
            ScreenManager.SetShortNamePhaseLabels(lblStatusPhase1, lblStatusPhase2, lblStatusPhase3);
            ScreenManager.SetShortNamePhaseLabels(lblBlockingPhase1, lblBlockingPhase2, lblBlockingPhase3);
            ScreenManager.SetShortNamePhaseLabels(lblOutPhase1, lblOutPhase2, lblOutPhase3);
            ScreenManager.SetShortNamePhaseLabels(lblRegulatorPhase1, lblRegulatorPhase2, lblRegulatorPhase3);
        }

		/// <summary>
		/// Asks for confirmation before sending the increment signal; any answer other than Yes
		/// sends nothing.
		/// </summary>
		private void btnNextCharge_Click(object sender, EventArgs e) {
			if (ConfirmDialog.Ask(ConfirmationType.Accept_Cancel, Messages.IncrementChargeNumber, Resources.ChargeNumber) == DialogResult.Yes) {
				// The tracking shell number tells the receiver which shell the signal applies to.
				HmiClient.Instance.SendSignal("HMIChargeIncrement", ModelManager.Instance.TrackingShellNumber);
            }
		}

		private void btnPreviousCharge_Click(object sender, EventArgs e) {
			// Mirrors the next-charge button and sends HMIChargeDecrement after a Yes.
			if (ConfirmDialog.Ask(ConfirmationType.Accept_Cancel, Messages.DecrementChargeNumber, Resources.ChargeNumber) == DialogResult.Yes) {
				HmiClient.Instance.SendSignal("HMIChargeDecrement", ModelManager.Instance.TrackingShellNumber);
			}
        }

        private void btnChargeWeight_Click(object sender, EventArgs e)
        {
            // The sender's own DataSourcePath decides where the weight is saved, so any
            // NumericInput wired to this handler saves to its own path.
            NumericInput senderParam = (NumericInput)sender;
            // Keypad limits come from the ChargeWeight variable's configured MinLimit and
            // MaxLimit.
            KeypadResult result = Keypad.CaptureDouble((double)VarsManager.Instance["ChargeWeight"].MinLimit, (double)VarsManager.Instance["ChargeWeight"].MaxLimit, Resources.ChargeWeight);
            if (result.DialogResult == DialogResult.OK)
            {
                ModelManager.Instance.SaveValue(senderParam.DataSourcePath, result.DoubleValue);
            }
        }

		private void btnPresetsValue1_Click(object sender, EventArgs e)
        {
            // The range is fixed at 0 to 10000, and the value is saved through the clicked
            // control's own source path.
            NumericInput senderParam = (NumericInput)sender;
            KeypadResult result = Keypad.CaptureDouble(0d, 10000d, "Preset Value");
            if (result.DialogResult == DialogResult.OK)
            {
                ModelManager.Instance.SaveValue(senderParam.DataSourcePath, result.DoubleValue);
            }
		}

		private void btnAutoPowerProgram_Click(object sender, EventArgs e) {
            // Writes the inverse of the switch's current value to the model; the switch's own
            // Value is not changed here.
            ModelManager.Instance.SaveValue(btnAutoPowerProgram.DataSourcePath, !btnAutoPowerProgram.Value);
		}

		private void btnPowerProgram_Click(object sender, EventArgs e)
        {
			// The current value is offered as the keypad default; the result is saved as a short.
			KeypadResult kr = Keypad.CaptureInteger(1, 100, btnPowerProgram.IntValue, Resources.PowerProgram);
			if (kr.DialogResult == DialogResult.OK) {
                ModelManager.Instance.SaveValue(btnPowerProgram.DataSourcePath, kr.ShortValue); 
			}
		}

		private void btnFurnaceTapSP_Click(object sender, EventArgs e) {
            // The upper limit is the configured number of furnace taps; the lower limit is always
            // 1.
            CaptureManualSPValue(sender as IDataDisplay, Resources.FurnaceTap, ModelManager.GetNumberOfTaps("Furnace"));
		}

		private void btnReactorTapSP_Click(object sender, EventArgs e) {
            // Same capture as the furnace tap, bounded by the configured number of reactor taps.
            CaptureManualSPValue(sender as IDataDisplay, Resources.ReactorTap, ModelManager.GetNumberOfTaps("Reactor"));
		}

		private void btnSubstationTapSP_Click(object sender, EventArgs e) {
            // Same capture as the furnace tap, bounded by the configured number of substation
            // taps.
            CaptureManualSPValue(sender as IDataDisplay, Resources.SubstationTap, ModelManager.GetNumberOfTaps("Substation"));
		}

        private void btnHeatNumber_Click(object sender, EventArgs e)
        {
            // Accepts 0 to 10^15, and the last decoded heat number is offered as the default.
            KeypadResult kr = Keypad.CaptureLong(0, 1000000000000000, _heatNumber, Resources.HeatId);
            if (kr.DialogResult == DialogResult.OK)
            {
                // Saves the whole id to Operation.HeatID as one long, while the display reads it
                // back from the four RegStatus.HeatNumber registers.
                ModelManager.Instance.SaveValue("Operation.HeatID", kr.LongValue);
            }
        }

		private void btnSaveAsDefault_Click(object sender, EventArgs e) {
			// Saves the whole Operation model without asking for confirmation.
			ModelManager.Instance.SaveModel("Operation");
		}

        private void btnEOH_Click(object sender, EventArgs e)
        {
            // Only a Yes answer sends the signal.
            DialogResult dr = ConfirmDialog.Ask(ConfirmationType.Accept_Cancel, Messages.SendEohSignal);
            if (dr == DialogResult.Yes)
            {
               
                    // Runs only after the operator confirms with Yes.
                    HmiClient.Instance.SendSignal("EOH", ModelManager.Instance.TrackingShellNumber);
                
            }
        }

        private void btnSOH_Click(object sender, EventArgs e)
        {
            // Same confirm-then-signal flow as EOH, sending SOH instead.
            DialogResult dr = ConfirmDialog.Ask(ConfirmationType.Accept_Cancel, Messages.SendSohSignal);
            if (dr == DialogResult.Yes) {
                HmiClient.Instance.SendSignal("SOH", ModelManager.Instance.TrackingShellNumber);
            }
        }

        private void btnArcLength_Click(object sender, EventArgs e) {
			// Any result other than OK saves nothing.
			ArcLengthSelectorResult dr = ArcLengthSelector.RequestLength();
			if (dr.DialogResult == DialogResult.OK) {
                // The selected arc length is stored as a short enum value.
                ModelManager.Instance.SaveValue(btnArcLength.DataSourcePath, (short)dr.Length);
			}
		}

        /// <summary>
        /// Runs whenever the power program setpoint changes, so the highlight follows the program
        /// number. btnPowerProgram is bound to the same Operation.AutoMode.PowerProgramSP path.
        /// </summary>
        private void dplyOpePwrProgSP_ValueChanged(object sender, EventArgs e)
        {
            // Each power program has its own validation flag, keyed by its profile number; for
            // example, program 7 reads
            // "PowerProgramValidation.ppValidation.[PPProfile=7].IsValid".
            string fieldName = String.Format(System.Globalization.CultureInfo.InvariantCulture, "PowerProgramValidation.ppValidation.[PPProfile={0}].IsValid", dplyOpePwrProgSP.IntValue);
            // The button is highlighted when the flag is missing or false, so an unvalidated
            // program always stands out.
            btnPowerProgram.Highlight = !ModelManager.Instance.Contains(fieldName) || ModelManager.Instance.GetBoolValue(fieldName) == false; 
            
        }

        private void btnArcLength_ValueChanged(object sender, EventArgs e)
        {
            int aux;
            // Non-numeric values leave the displayed text unchanged.
            if (int.TryParse(btnArcLength.Value.ToString(), out aux))
            {
                // The parsed number is cast to ArcLength without a range check, so numbers with no
                // matching member fall to the default branch and show None.
                switch ((ArcLength)(aux))
                {
                    case ArcLength.Short:
                        btnArcLength.SetStringToDisplay(Resources.Short);
                        break;
                    case ArcLength.Medium:
                        btnArcLength.SetStringToDisplay(Resources.Medium);
                        break;
                    case ArcLength.Long:
                        btnArcLength.SetStringToDisplay(Resources.Long);
                        break;
                    case ArcLength.PLC:
                        btnArcLength.SetStringToDisplay(Resources.PLC);
                        break;
                    case ArcLength.None:
                    default:
                        btnArcLength.SetStringToDisplay(Resources.None);
                        break;
                }
            }
        }

        private void dplyControlMode_ValueChanged(object sender, EventArgs e)
        {
            // The body is wrapped in a delegate so it can run on the UI thread whether it is
            // called from a model thread or from the shadow-mode handler.
            MethodInvoker setValue = new MethodInvoker(() =>
                {
                    int aux;
                    // A defined number updates the mode and its text. The return for an undefined
                    // number exits the whole delegate, so for such a number the group enable and
                    // shadow-mode steps after this block do not run.
                    if (int.TryParse(dplyControlMode.Value.ToString(), out aux))
                    {
                        // Undefined numbers leave the previous mode and text in place, but the
                        // group enable and shadow checks below still run.
                        if (!Enum.IsDefined(typeof (ControlMode), aux)) return;
                        _controlMode = (ControlMode) (aux);
                        dplyControlMode.SetStringToDisplay(Util.ControlModeToString(aux));
                        // Timer enables the presets group, PowerProgram highlights the auto
                        // switch, and Manual and None clear both. Any other defined member leaves
                        // both as they were.
                        switch (_controlMode)
                        {
                            case ControlMode.Timer:
                                btnAutoPowerProgram.Highlight = false;
                                gpbPresets.Enabled = true;
                                break;
                            case ControlMode.PowerProgram:
                                btnAutoPowerProgram.Highlight = true;
                                gpbPresets.Enabled = false;
                                break;
                            case ControlMode.Manual:
                                btnAutoPowerProgram.Highlight = false;
                                gpbPresets.Enabled = false;
                                break;
                            case ControlMode.None:
                                btnAutoPowerProgram.Highlight = false;
                                gpbPresets.Enabled = false;
                                break;
                        }

                    }
                    // If the parse failed, aux is 0 here, so the group is enabled only when
                    // PowerProgram equals 0.
                    this.gpbActualProgram.Enabled = (aux == (int)ControlMode.PowerProgram);
                    try
                    {
                        // In shadow mode the real mode name is hidden and only None or Other is
                        // shown. A non-bool holder value, such as before the first update, shows
                        // Offline instead.
                        if ((bool)this.dhShadowMode.Value)
                        {
                            if( aux == (int)ControlMode.None )
                                dplyControlMode.SetStringToDisplay(Resources.None);
                            else
                                dplyControlMode.SetStringToDisplay(Resources.Other);
                        }
                    }
                    catch (InvalidCastException)
                    {
                        dplyControlMode.SetStringToDisplay(Resources.Offline);
                    }
                });

            // BeginInvoke queues the delegate and returns at once, so the update runs after this
            // handler has returned; on the UI thread it runs immediately.
            if (InvokeRequired)
            {
                BeginInvoke(setValue);
            }
            else
            {
                setValue();
            }

        }

        private void dplyRegulationMode_ValueChanged(object sender, EventArgs e)
        {
            int aux;
            // Unparsable values leave the previous text in place.
            if (int.TryParse(dplyRegulationMode.Value.ToString(), out aux))
            {
                dplyRegulationMode.SetStringToDisplay(Util.RegModeToString(aux));
            }
        }

        private void dplyRegOutPh1_ValueChanged(object sender, EventArgs e) {
            // A string value is parsed with the current culture's decimal separator.
            float newValue = Convert.ToSingle(dplyRegOutPh1.Value, System.Globalization.CultureInfo.CurrentCulture);
            // Bars sit at fixed x positions 15, 30 and 45, inside the graph's 0 to 60 range; each
            // phase name keys its own bar.
            graphRegOut.AddBar("Phase1", new PointF(15, newValue), Color.MediumBlue);
        }

        private void dplyRegOutPh2_ValueChanged(object sender, EventArgs e) {
            float newValue = Convert.ToSingle(dplyRegOutPh2.Value, System.Globalization.CultureInfo.CurrentCulture);
            graphRegOut.AddBar("Phase2", new PointF(30, newValue), Color.Firebrick);
        }

        private void dplyRegOutPh3_ValueChanged(object sender, EventArgs e) {
            float newValue = Convert.ToSingle(dplyRegOutPh3.Value, System.Globalization.CultureInfo.CurrentCulture);
            graphRegOut.AddBar("Phase3", new PointF(45, newValue), Color.Green);
        }

        private void dplyValveStatusPh1_ValueChanged(object sender, EventArgs e)
        {
            // Util.SetElectrodeStatusString updates the display from its own current value; the
            // three phases are handled alike.
            Util.SetElectrodeStatusString(dplyValveStatusPh1);
        }
        private void dplyValveStatusPh2_ValueChanged(object sender, EventArgs e)
        {
            Util.SetElectrodeStatusString(dplyValveStatusPh2);
        }
        private void dplyValveStatusPh3_ValueChanged(object sender, EventArgs e)
        {
            Util.SetElectrodeStatusString(dplyValveStatusPh3);   
        }

        private void dplyRegMode_ValueChanged(object sender, EventArgs e)
        {
            int aux;
            if (int.TryParse(dplyRegMode.Value.ToString(), out aux))
            {
                // Same mapping as the regulation mode display, applied to the power program's
                // mode.
                dplyRegMode.SetStringToDisplay(Util.RegModeToString(aux));
            }
        }

        private void dplyHeatID_ValueChanged(object sender, EventArgs e)
        {

            // The heat id is held in four registers of up to four decimal digits each. They are
            // combined most significant first.
            Int64 heatId = 0;
            try
            {
                // For example, the registers 12, 3456, 7 and 89 give 12*10^12 + 3456*10^8 + 7*10^4
                // + 89 = 12345600070089.
                heatId += dplyHeatID0.UShortValue;
                heatId *= 10000;
                heatId += dplyHeatID1.UShortValue;
                heatId *= 10000;
                heatId += dplyHeatID2.UShortValue;
                heatId *= 10000;
                heatId += dplyHeatID3.UShortValue;
                // The prefix and minimum digits come from the model; their holders also call this
                // handler, so the text is rebuilt when either setting changes.
                string formatedHeatid = SYNOLIO.CommonUtilities.Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix, ModelManager.Instance.HeatNumberDigits, heatId);
                // Kept so the heat number keypad opens with the currently displayed id.
                _heatNumber = heatId;
                btnHeatNumber.Text = formatedHeatid;
                // The button widens to fit the measured text but never shrinks below its designer
                // MinimumSize.
                using (Graphics g = this.CreateGraphics())
                {
                    SizeF textSize = g.MeasureString(btnHeatNumber.Text, btnHeatNumber.Font);
                    // For example, a measured width of 151.7 sets 151, because the cast truncates.
                    // A narrower text resets the width to MinimumSize.Width, so the button also
                    // shrinks back after a long id.
                    if (textSize.Width > btnHeatNumber.MinimumSize.Width)
                    {
                        btnHeatNumber.Width = (int)textSize.Width;
                    }
                    else
                    {
                        btnHeatNumber.Width = btnHeatNumber.MinimumSize.Width;
                    }
                }
                    
            }
            catch (OverflowException ofe) {
                // The error is logged, and the button keeps its previous text and width.
                SelviVex.Diagnostics.Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.FurnaceOverview", "Invalid read of Heat Id",ofe);
            }
        }

        private void ledCaveIn_ValueChanged(object sender, EventArgs e)
        {
            // sender is the led that changed. The three leds of each kind share one handler and
            // are told apart by Tag.
            DataLed dl = (sender as DataLed);
            // Tag is set to "Ph1", "Ph2" or "Ph3" in the designer; any other tag highlights
            // nothing.
            switch (dl.Tag.ToString())
            {
                case "Ph1":
                    dplyCaveInCounterPh1.Highlight(dl.Value);
                    break;
                case "Ph2":
                    dplyCaveInCounterPh2.Highlight(dl.Value);
                    break;
                case "Ph3":
                    dplyCaveInCounterPh3.Highlight(dl.Value);
                    break;
            }            
        }

        private void ledNCC_ValueChanged(object sender, EventArgs e)
        {
            // Same Tag dispatch as the cave-in leds, driving the NCC counters.
            DataLed dl = (sender as DataLed);
            switch (dl.Tag.ToString())
            {
                case "Ph1":
                    dplyNCCCounterPh1.Highlight(dl.Value);
                    break;
                case "Ph2":
                    dplyNCCCounterPh2.Highlight(dl.Value);
                    break;
                case "Ph3":
                    dplyNCCCounterPh3.Highlight(dl.Value);
                    break;
            } 
        }

        private void ledAutoLower_ValueChanged(object sender, EventArgs e)
        {
            // Same Tag dispatch, driving the auto-lower counters.
            DataLed dl = (sender as DataLed);
            switch (dl.Tag.ToString())
            {
                case "Ph1":
                    dplyAutoLowerPh1.Highlight(dl.Value);
                    break;
                case "Ph2":
                    dplyAutoLowerPh2.Highlight(dl.Value);
                    break;
                case "Ph3":
                    dplyAutoLowerPh3.Highlight(dl.Value);
                    break;
            } 
        }

        private void dataHolderZeroCurrent_ValueChanged(object sender, EventArgs e)
        {
            // The zero-current flag drives the highlight of the power-off time display.
            dplyPowerOff.Highlight((bool)dataHolderZeroCurrent.Value);
        }


        private void dataHolderEOF_ValueChanged(object sender, EventArgs e)
        {

            MethodInvoker setValue = delegate
            {
                // The EOH button blinks while the end-of-heat flag is set.
                if ((bool)dataHolderEOF.Value)
                {
                    btnEOH.VisualStyle = ButtonStyle.Blink;
                }
                else
                {
                    btnEOH.VisualStyle = ButtonStyle.Normal;
                }
            };
            if (InvokeRequired)
            {
                BeginInvoke(setValue);
            }
            else
            {
                setValue();
            }

        }

        private void dhChargeWeightOutOfRange_ValueChanged(object sender, EventArgs e) {
            // Attached only to the holder created in the constructor.
            DataHolder dh = sender as DataHolder;
            // The alarm value is cast straight to bool and drives the icon, colour and highlight
            // together.
            bool chargeWeightAlarm = (bool)dh.Value;

            // When the alarm is set, the icon shows and the weight input turns red and
            // highlighted. When it clears, the icon hides and the input turns yellow with no
            // highlight.
            this.pictureBox1.Visible = chargeWeightAlarm;
            this.btnLadleWeight.Color = chargeWeightAlarm ? Color.Red : Color.Yellow;
            this.btnLadleWeight.HighlightText = chargeWeightAlarm;
            this.btnLadleWeight.Highlight = chargeWeightAlarm;
        }

        private void dplyI2H_ValueChanged(object sender, EventArgs e)
        {
            // For example, phase values 1.5, 2 and 2.5 give a total of 6.
            double value = 0;

            // The total is the plain sum of the three phase accumulators.
            value = (this.dplyI2H1.DoubleValue + this.dplyI2H2.DoubleValue + this.dplyI2H3.DoubleValue);

            // dplyI2H has no handler of its own, so the ratio below is not recomputed here. It
            // refreshes only when the heat MWh display changes.
            this.dplyI2H.Value = value;
        }

        private void dplyHeatMWH_ValueChanged(object sender, EventArgs e)
        {
            double value = 0;

            // A heat MWh of zero gives NaN or Infinity here; both are shown as 0.
            value = this.dplyI2H.DoubleValue / this.dplyHeatMWH.DoubleValue;

            // For example, 6 over 3 gives 2. 6 over 0 gives Infinity and 0 over 0 gives NaN, and
            // both are shown as 0.
            this.dplyI2HMWH.Value = (Double.IsNaN(value) || Double.IsInfinity(value)) ? 0d : value;
        }

        /// <summary>
        /// Captures the value.
        /// </summary>
        /// <param name="dplySetpoint">The DPLY setpoint.</param>
        /// <param name="target">The target.</param>
        /// <param name="max">The max.</param>
        private static void CaptureManualSPValue(IDataDisplay dplySetpoint, string target, int max)
        {
            // The keypad range is 1 to max; the current display value is the default and is parsed
            // with the invariant culture.
            KeypadResult kr = Keypad.CaptureInteger(1, max, Convert.ToInt32(dplySetpoint.Value, System.Globalization.CultureInfo.InvariantCulture), target + " " + Resources.Setpoint);
            // Any result other than OK saves nothing. OK saves the integer as a short through the
            // display's own source path.
            if (kr.DialogResult == DialogResult.OK)
            {
                ModelManager.Instance.SaveValue(dplySetpoint.DataSourcePath, kr.ShortValue); 
            }
        }

        /// <summary>
        /// Subscribes the screen itself, separately from the container subscribed in the
        /// constructor; Active and Unload pair this with Unsubscribe(this).
        /// </summary>
        public void BindData()
        {
            ModelManager.Instance.Subscribe(this);
        }

        /// <summary>
        /// Actives
        /// </summary>
		public new bool Active
        {
			// Setting Active also shows or hides the screen and starts or stops its model
			// subscription.
			get { return this._active; }
			// Because the property is declared new, code that holds the screen as a BaseScreen
			// reaches the base member and skips this logic.
			set {
				this._active = value;
				// The screen is shown before its subscription starts, and on deactivation it is
				// hidden before it is unsubscribed.
				this.Visible = value;
				if (this._active) {
					// Restarts the idle clock each time the screen is activated.
					this._activeStamp = DateTime.Now;
					this.BindData();
				} else {
					ModelManager.Instance.Unsubscribe(this);
				}
			}
		}

		/// <summary>
		/// Counts from construction until Active is first set to true.
		/// </summary>
		public TimeSpan IdleTime {
			// Time since the last activation, measured in local wall-clock time.
			get { return DateTime.Now.Subtract(_activeStamp); }
		}

		/// <summary>
		/// Disposes nothing itself; Dispose handles the designer container.
		/// </summary>
		public void Unload() {
			// Detaches from singletons that would otherwise keep calling into this screen after it
			// is gone.
			SelviVex.Diagnostics.Logger.Instance.MessageReceived -= Logger_MessageReceived;
            ScreenManager.Instance.PhaseLabelsChanged -= ScreenManager_PhaseLabelsChanged;
			ModelManager.Instance.Unsubscribe(this);
			ModelManager.Instance.Unsubscribe(components);
			ModelManager.Instance.Unsubscribe(_dhChargeWeightOutOfRange);
		}

		private void btnPresetsType1_ValueChanged(object sender, EventArgs e) {
			// sender is captured by the delegate, so a posted call still updates the control that
			// raised the event.
			MethodInvoker setValue = delegate {
				ObjectStringAdapterInput senderParam = (ObjectStringAdapterInput)sender;
				double value;
				// The parse is culture-invariant with NumberStyles.Any, so a stored 0.2 reads as
				// 0.2 under any locale.
				if (double.TryParse(senderParam.Value.ToString(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out value)) {
					//Compatibility with old Preset
					if (value < 1 && value > 0)
						value *= 10;

					// For example, a stored 0.2 becomes 2 before conversion, while 0 and values of
					// 1 or more are used as they are. Convert.ToInt32 rounds halves to even.
					int intValue = Convert.ToInt32(value);
					if (Enum.IsDefined(typeof(PresetValueType), intValue)) {
						// The normalized integer is written back to the control, so later reads
						// see the enum number, not the old fraction.
						senderParam.SetStringToDisplay(Enum.GetName(typeof(PresetValueType), intValue));
						senderParam.Value = intValue;

						// Only the Energy or Time group of preset value controls is visible at any
						// time.
						switch ((PresetValueType)intValue) {
							case PresetValueType.KWH:
								btnPresetsValueKWH.Visible = true;
								dplyPresetsElapsedKWH.Visible = true;
								dplyPresetsRemainingKWH.Visible = true;
								btnPresetsValueMIN.Visible = false;
								dplyPresetsElapsedMIN.Visible = false;
								dplyPresetsRemainingMIN.Visible = false;
								break;
							case PresetValueType.MIN:
								btnPresetsValueKWH.Visible = false;
								dplyPresetsElapsedKWH.Visible = false;
								dplyPresetsRemainingKWH.Visible = false;
								btnPresetsValueMIN.Visible = true;
								dplyPresetsElapsedMIN.Visible = true;
								dplyPresetsRemainingMIN.Visible = true;
								break;
						}
					} else {
						// An undefined type shows the Energy name while the control value is set
						// to 0.
						senderParam.SetStringToDisplay(Enum.GetName(typeof(PresetValueType), PresetValueType.KWH));
						senderParam.Value = 0;
					}
				}
			};
			if (InvokeRequired) {
				BeginInvoke(setValue);
			} else {
				setValue();
			}
			
		}

		private void btnPresetsType_Click(object sender, EventArgs e) {
			ObjectStringAdapterInput senderParam = (ObjectStringAdapterInput)sender;
			double value;
			// Same invariant parse as the ValueChanged handler; an unparsable value makes the
			// click do nothing.
			if (double.TryParse(senderParam.Value.ToString(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out value)) {


                // Any value below 1, including 0 and negatives, is multiplied by 10 before the
                // toggle.
                if (value < 1 )
				    value *= 10 ;//This statement is added for compatibility with old file

				// For example, a stored 0.1 becomes 1 here, while a stored 0 stays 0 because ten
				// times zero is zero.
				int intValue = Convert.ToInt32(value);
				// Energy and Time swap with each other; any other number is saved unchanged.
				switch ((PresetValueType)intValue) {
					case PresetValueType.KWH:
						intValue = (int)PresetValueType.MIN;
						break;
					case PresetValueType.MIN:
						intValue = (int)PresetValueType.KWH;
						break;
				}

				// The type is stored divided by 10, so toggling to type 2 saves 0.2; the
				// ValueChanged handler scales it back up.
				ModelManager.Instance.SaveValue(senderParam.DataSourcePath,(intValue / 10d));
			}
		}

		private void dplyPresetState_ValueChanged(object sender, EventArgs e) {
			MethodInvoker setValue = delegate {
				int aux;
				// Unparsable values leave both the field and the displayed text unchanged.
				if (int.TryParse(dplyPresetState.Value.ToString(), out aux)) {
					if (Enum.IsDefined(typeof(LmfPresetState), aux)) {
						_presetState = (LmfPresetState)(aux);
						dplyPresetState.SetStringToDisplay(Enum.GetName(typeof(LmfPresetState), _presetState));
					} else {
						// Unknown preset states are shown, and tracked, as Inactive.
						_presetState = LmfPresetState.Inactive;
						dplyPresetState.SetStringToDisplay(Enum.GetName(typeof(LmfPresetState), LmfPresetState.Inactive));
					}
				}
			};
			if (InvokeRequired) {
				BeginInvoke(setValue);
			} else {
				setValue();
			}
		}

		private void btnPresetsSetResume_Click(object sender, EventArgs e) {
			// Wired to btnCancelPause in the designer. It sends HMIChargeDecrement at once, with
			// no confirmation.
			HmiClient.Instance.SendSignal("HMIChargeDecrement", ModelManager.Instance.TrackingShellNumber);
		}

		private void customButton1_Click(object sender, EventArgs e) {
			// Wired to btnSetResume in the designer. It sends HMIChargeIncrement at once, with no
			// confirmation.
			HmiClient.Instance.SendSignal("HMIChargeIncrement", ModelManager.Instance.TrackingShellNumber);
		}

		/// <summary>
		/// The KWH input has no source path of its own, so it reaches the model only through this
		/// write.
		/// </summary>
		private void btnPresetsValueKWH_ValueChangedUI(object sender, EventArgs e) {
			// The KWH entry is stored divided by 10 through the MIN control's source path; for
			// example, 125 entered saves 12.5.
			ModelManager.Instance.SaveValue(btnPresetsValueMIN.DataSourcePath, (btnPresetsValueKWH.DoubleValue / 10));
		}

		private void btnPresetsValueMIN_ValueChangedUI(object sender, EventArgs e) {
			// Saves the MIN entry unchanged to the same path that the KWH entry writes to divided
			// by 10.
			ModelManager.Instance.SaveValue(btnPresetsValueMIN.DataSourcePath, btnPresetsValueMIN.DoubleValue);
		}

		private void btnPresetsValueMIN_ValueChanged(object sender, EventArgs e) {
			// The KWH input mirrors the stored value times 10, so a stored 12.5 shows as 125.
			btnPresetsValueKWH.Value = (btnPresetsValueMIN.DoubleValue * 10);
		}

		private void dplyPresetsRemainingMIN_ValueChanged(object sender, EventArgs e) {
			// Convert.ToInt32 rounds halves to even, so 12.45 * 10 = 124.5 shows as 124.
			dplyPresetsRemainingKWH.Value = Convert.ToInt32(dplyPresetsRemainingMIN.DoubleValue * 10);
		}

		private void dplyPresetsElapsedMIN_ValueChanged(object sender, EventArgs e) {
			// Same scaling for the elapsed value; for example, 3.2 becomes 32.
			dplyPresetsElapsedKWH.Value = Convert.ToInt32(dplyPresetsElapsedMIN.DoubleValue * 10);
		}

		private void dataHolderDrivesBased_ValueChanged(object sender, EventArgs e) {
			MethodInvoker setValue = delegate {
				// The label reads Start Command on drives-based systems and Blocking Valve
				// otherwise.
				bool value = (bool)this.dataHolderDrivesBased.Value;
				this.lblBlockingValve.Text = value ? Resources.StartCommand : Resources.BlockingValve;
			};
			if (InvokeRequired) {
				BeginInvoke(setValue);
			} else {
				setValue();
			}
        }

        void dhShadowMode_ValueChanged(object sender, EventArgs e)
        {
            // A shadow-mode change re-runs the control mode logic so the mode text is re-masked or
            // restored.
            this.dplyControlMode_ValueChanged(dplyControlMode, e);
        }

        private void dataHolderEoHShell2_ValueChanged(object sender, EventArgs e) {
            MethodInvoker setValue = delegate
            {
                // The second shell's end-of-heat flag drives the same EOH button, so the most
                // recent change of either flag wins.
                if ((bool)dataHolderEoHShell2.Value) {
                    btnEOH.VisualStyle = ButtonStyle.Blink;
                } else {
                    btnEOH.VisualStyle = ButtonStyle.Normal;
                }
            };
            if (InvokeRequired) {
                BeginInvoke(setValue);
            } else {
                setValue();
            }

        }


        protected override void Dispose(bool disposing) {
            // Disposes the designer container and the components it holds before the base
            // disposal.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FurnaceOverviewLMF));
            this.gpbRegulatorStatus = new SelviVex.Widgets.CustomGroupBox();
            this.lblmOhmAvgErr = new System.Windows.Forms.Label();
            this.lblmVIntAcc = new System.Windows.Forms.Label();
            this.ledAutoLowerPh1 = new SelviVex.Widgets.Data.DataLed();
            this.ledAutoLowerPh3 = new SelviVex.Widgets.Data.DataLed();
            this.ledAutoLowerPh2 = new SelviVex.Widgets.Data.DataLed();
            this.ledCaveInPh2 = new SelviVex.Widgets.Data.DataLed();
            this.ledCaveInPh3 = new SelviVex.Widgets.Data.DataLed();
            this.ledCaveInPh1 = new SelviVex.Widgets.Data.DataLed();
            this.ledNCCPh1 = new SelviVex.Widgets.Data.DataLed();
            this.ledNCCPh3 = new SelviVex.Widgets.Data.DataLed();
            this.ledNCCPh2 = new SelviVex.Widgets.Data.DataLed();
            this.dplyCaveInCounterPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCaveInCounterPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCaveInCounterPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyNCCCounterPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyNCCCounterPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyNCCCounterPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyAutoLowerPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyAutoLowerPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyAutoLowerPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyIntDeltaPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyIntDeltaPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyIntDeltaPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyAverageErrorPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyAverageErrorPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyAverageErrorPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblRegulatorPhase3 = new System.Windows.Forms.Label();
            this.lblRegulatorPhase2 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.lblRegulatorPhase1 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.gpbLastAlarms = new SelviVex.Widgets.CustomGroupBox();
            this.lsvMessages = new System.Windows.Forms.ListView();
            this.colTimeStamp = new System.Windows.Forms.ColumnHeader();
            this.colMessage = new System.Windows.Forms.ColumnHeader();
            this.gpbHeatStatus = new SelviVex.Widgets.CustomGroupBox();
            this.btnHeatNumber = new SelviVex.Widgets.CustomButton();
            this.dplyI2H3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyI2H2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyI2H1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyI2HMWH = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblI2HMWH = new System.Windows.Forms.Label();
            this.dplyI2H = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblI2H = new System.Windows.Forms.Label();
            this.dplyHeatID3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyHeatID2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyHeatID1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyHeatID0 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPowerOn = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPowerOff = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyTapToTap = new SelviVex.Widgets.Data.NumericDisplay();
            this.label45 = new System.Windows.Forms.Label();
            this.lblTapTap = new System.Windows.Forms.Label();
            this.lblPowerOffX = new System.Windows.Forms.Label();
            this.lblPowerOnX = new System.Windows.Forms.Label();
            this.dplyHeatMWH = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyHeatKWHTon = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyHeatAvgMW = new SelviVex.Widgets.Data.NumericDisplay();
            this.bevelControl8 = new SelviVex.Widgets.BevelControl();
            this.lblHeatAvg = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.gpbValveOutput = new SelviVex.Widgets.CustomGroupBox();
            this.dplyRegOutPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyRegOutPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyRegOutPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyValveStatusPh3 = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.dplyValveStatusPh1 = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.dplyValveStatusPh2 = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.bevelControl7 = new SelviVex.Widgets.BevelControl();
            this.label47 = new System.Windows.Forms.Label();
            this.ledValvePhase3 = new SelviVex.Widgets.Data.DataLed();
            this.ledValvePhase1 = new SelviVex.Widgets.Data.DataLed();
            this.ledValvePhase2 = new SelviVex.Widgets.Data.DataLed();
            this.graphRegOut = new SelviVex.Widgets.GraphPanel();
            this.lblOutPhase1 = new System.Windows.Forms.Label();
            this.lblOutPhase2 = new System.Windows.Forms.Label();
            this.lblOutPhase3 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.lblBlockingPhase3 = new System.Windows.Forms.Label();
            this.lblStatusPhase1 = new System.Windows.Forms.Label();
            this.lblBlockingValve = new System.Windows.Forms.Label();
            this.lblStatusPhase2 = new System.Windows.Forms.Label();
            this.lblBlockingPhase1 = new System.Windows.Forms.Label();
            this.lblStatusPhase3 = new System.Windows.Forms.Label();
            this.lblBlockingPhase2 = new System.Windows.Forms.Label();
            this.gpbConstrolStatus = new SelviVex.Widgets.CustomGroupBox();
            this.pnlCtrlFceTap = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.dplyFurnaceTapSP = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyFurnaceTapActual = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.label13 = new System.Windows.Forms.Label();
            this.bevelControl6 = new SelviVex.Widgets.BevelControl();
            this.dplyControlMode = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.label36 = new System.Windows.Forms.Label();
            this.bevelControl3 = new SelviVex.Widgets.BevelControl();
            this.dplyRegulationMode = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.dplySetpoint = new SelviVex.Widgets.Data.NumericDisplay();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.btnEOH = new SelviVex.Widgets.CustomButton();
            this.gpbLadleWeight = new SelviVex.Widgets.CustomGroupBox();
            this.btnLadleWeight = new SelviVex.Widgets.Data.NumericInput();
            this.label14 = new System.Windows.Forms.Label();
            this.gpbManualOperation = new SelviVex.Widgets.CustomGroupBox();
            this.fpnlManOp = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlManFceTap = new System.Windows.Forms.Panel();
            this.btnFurnaceTapSP = new SelviVex.Widgets.Data.NumericInput();
            this.lblManFurnaceTap = new System.Windows.Forms.Label();
            this.pnlArcL = new System.Windows.Forms.Panel();
            this.btnArcLength = new SelviVex.Widgets.Data.ObjectStringAdapterInput();
            this.label15 = new System.Windows.Forms.Label();
            this.gpbAutoMode = new SelviVex.Widgets.CustomGroupBox();
            this.pnlPowerProgram = new System.Windows.Forms.Panel();
            this.dplyOpePwrProgSP = new SelviVex.Widgets.Data.NumericDisplay();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPowerProgram = new SelviVex.Widgets.Data.NumericInput();
            this.btnAutoPowerProgram = new SelviVex.Widgets.Data.BooleanSwitch();
            this.meter11 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay();
            this.meter12 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay();
            this.meter13 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay();
            this.meter16 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay();
            this.gpbActualProgram = new SelviVex.Widgets.CustomGroupBox();
            this.fpnlActualPwrProg = new System.Windows.Forms.FlowLayoutPanel();
            this.label89 = new System.Windows.Forms.Label();
            this.dplyActualPowerProgram = new SelviVex.Widgets.Data.NumericDisplay();
            this.label90 = new System.Windows.Forms.Label();
            this.dplyActualStep = new SelviVex.Widgets.Data.NumericDisplay();
            this.label95 = new System.Windows.Forms.Label();
            this.dplyMWH = new SelviVex.Widgets.Data.NumericDisplay();
            this.label97 = new System.Windows.Forms.Label();
            this.dplyKWHTon = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblFurnaceTap = new System.Windows.Forms.Label();
            this.dplyFurnaceTap = new SelviVex.Widgets.Data.NumericDisplay();
            this.label96 = new System.Windows.Forms.Label();
            this.dplyRegMode = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.label103 = new System.Windows.Forms.Label();
            this.numericDisplay2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dataHolderZeroCurrent = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderEOF = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.gpbPresets = new SelviVex.Widgets.CustomGroupBox();
            this.dplyPresetsElapsedMIN = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnPresetsType1 = new SelviVex.Widgets.Data.ObjectStringAdapterInput();
            this.btnPresetsValueMIN = new SelviVex.Widgets.Data.NumericInput();
            this.btnPresetsValueKWH = new SelviVex.Widgets.Data.NumericInput();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dplyPresetState = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.btnSetResume = new SelviVex.Widgets.CustomButton();
            this.btnCancelPause = new SelviVex.Widgets.CustomButton();
            this.dplyPresetsRemainingMIN = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPresetsRemainingKWH = new SelviVex.Widgets.Data.NumericDisplay();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.dplyPresetsElapsedKWH = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnSOH = new SelviVex.Widgets.CustomButton();
            this.dataHolderDrivesBased = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhShadowMode = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderEoHShell2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhHeatNumberPrefix = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhHeatNumberMinDigits = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.gpbRegulatorStatus.SuspendLayout();
            this.gpbLastAlarms.SuspendLayout();
            this.gpbHeatStatus.SuspendLayout();
            this.gpbValveOutput.SuspendLayout();
            this.gpbConstrolStatus.SuspendLayout();
            this.pnlCtrlFceTap.SuspendLayout();
            this.gpbLadleWeight.SuspendLayout();
            this.gpbManualOperation.SuspendLayout();
            this.fpnlManOp.SuspendLayout();
            this.pnlManFceTap.SuspendLayout();
            this.pnlArcL.SuspendLayout();
            this.gpbAutoMode.SuspendLayout();
            this.pnlPowerProgram.SuspendLayout();
            this.gpbActualProgram.SuspendLayout();
            this.fpnlActualPwrProg.SuspendLayout();
            this.gpbPresets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbRegulatorStatus
            // 
            this.gpbRegulatorStatus.Controls.Add(this.lblmOhmAvgErr);
            this.gpbRegulatorStatus.Controls.Add(this.lblmVIntAcc);
            this.gpbRegulatorStatus.Controls.Add(this.ledAutoLowerPh1);
            this.gpbRegulatorStatus.Controls.Add(this.ledAutoLowerPh3);
            this.gpbRegulatorStatus.Controls.Add(this.ledAutoLowerPh2);
            this.gpbRegulatorStatus.Controls.Add(this.ledCaveInPh2);
            this.gpbRegulatorStatus.Controls.Add(this.ledCaveInPh3);
            this.gpbRegulatorStatus.Controls.Add(this.ledCaveInPh1);
            this.gpbRegulatorStatus.Controls.Add(this.ledNCCPh1);
            this.gpbRegulatorStatus.Controls.Add(this.ledNCCPh3);
            this.gpbRegulatorStatus.Controls.Add(this.ledNCCPh2);
            this.gpbRegulatorStatus.Controls.Add(this.dplyCaveInCounterPh1);
            this.gpbRegulatorStatus.Controls.Add(this.dplyCaveInCounterPh2);
            this.gpbRegulatorStatus.Controls.Add(this.dplyCaveInCounterPh3);
            this.gpbRegulatorStatus.Controls.Add(this.dplyNCCCounterPh1);
            this.gpbRegulatorStatus.Controls.Add(this.dplyNCCCounterPh2);
            this.gpbRegulatorStatus.Controls.Add(this.dplyNCCCounterPh3);
            this.gpbRegulatorStatus.Controls.Add(this.dplyAutoLowerPh1);
            this.gpbRegulatorStatus.Controls.Add(this.dplyAutoLowerPh2);
            this.gpbRegulatorStatus.Controls.Add(this.dplyAutoLowerPh3);
            this.gpbRegulatorStatus.Controls.Add(this.dplyIntDeltaPh1);
            this.gpbRegulatorStatus.Controls.Add(this.dplyIntDeltaPh3);
            this.gpbRegulatorStatus.Controls.Add(this.dplyIntDeltaPh2);
            this.gpbRegulatorStatus.Controls.Add(this.dplyAverageErrorPh1);
            this.gpbRegulatorStatus.Controls.Add(this.dplyAverageErrorPh3);
            this.gpbRegulatorStatus.Controls.Add(this.dplyAverageErrorPh2);
            this.gpbRegulatorStatus.Controls.Add(this.lblRegulatorPhase3);
            this.gpbRegulatorStatus.Controls.Add(this.lblRegulatorPhase2);
            this.gpbRegulatorStatus.Controls.Add(this.label115);
            this.gpbRegulatorStatus.Controls.Add(this.label114);
            this.gpbRegulatorStatus.Controls.Add(this.lblRegulatorPhase1);
            this.gpbRegulatorStatus.Controls.Add(this.label112);
            this.gpbRegulatorStatus.Controls.Add(this.label110);
            this.gpbRegulatorStatus.Controls.Add(this.label42);
            resources.ApplyResources(this.gpbRegulatorStatus, "gpbRegulatorStatus");
            this.gpbRegulatorStatus.Name = "gpbRegulatorStatus";
            // 
            // lblmOhmAvgErr
            // 
            resources.ApplyResources(this.lblmOhmAvgErr, "lblmOhmAvgErr");
            this.lblmOhmAvgErr.BackColor = System.Drawing.Color.Transparent;
            this.lblmOhmAvgErr.ForeColor = System.Drawing.Color.Black;
            this.lblmOhmAvgErr.Name = "lblmOhmAvgErr";
            // 
            // lblmVIntAcc
            // 
            resources.ApplyResources(this.lblmVIntAcc, "lblmVIntAcc");
            this.lblmVIntAcc.BackColor = System.Drawing.Color.Transparent;
            this.lblmVIntAcc.ForeColor = System.Drawing.Color.Black;
            this.lblmVIntAcc.Name = "lblmVIntAcc";
            // 
            // ledAutoLowerPh1
            // 
            this.ledAutoLowerPh1.DataSourcePath = "RegStatus.AutoLowerPhase1";
            resources.ApplyResources(this.ledAutoLowerPh1, "ledAutoLowerPh1");
            this.ledAutoLowerPh1.Name = "ledAutoLowerPh1";
            this.ledAutoLowerPh1.Tag = "Ph1";
            this.ledAutoLowerPh1.ValueChanged += new System.EventHandler(this.ledAutoLower_ValueChanged);
            // 
            // ledAutoLowerPh3
            // 
            this.ledAutoLowerPh3.DataSourcePath = "RegStatus.AutoLowerPhase3";
            resources.ApplyResources(this.ledAutoLowerPh3, "ledAutoLowerPh3");
            this.ledAutoLowerPh3.Name = "ledAutoLowerPh3";
            this.ledAutoLowerPh3.Tag = "Ph3";
            this.ledAutoLowerPh3.ValueChanged += new System.EventHandler(this.ledAutoLower_ValueChanged);
            // 
            // ledAutoLowerPh2
            // 
            this.ledAutoLowerPh2.DataSourcePath = "RegStatus.AutoLowerPhase2";
            resources.ApplyResources(this.ledAutoLowerPh2, "ledAutoLowerPh2");
            this.ledAutoLowerPh2.Name = "ledAutoLowerPh2";
            this.ledAutoLowerPh2.Tag = "Ph2";
            this.ledAutoLowerPh2.ValueChanged += new System.EventHandler(this.ledAutoLower_ValueChanged);
            // 
            // ledCaveInPh2
            // 
            this.ledCaveInPh2.DataSourcePath = "RegStatus.CaveInPhase2";
            resources.ApplyResources(this.ledCaveInPh2, "ledCaveInPh2");
            this.ledCaveInPh2.Name = "ledCaveInPh2";
            this.ledCaveInPh2.Tag = "Ph2";
            this.ledCaveInPh2.ValueChanged += new System.EventHandler(this.ledCaveIn_ValueChanged);
            // 
            // ledCaveInPh3
            // 
            this.ledCaveInPh3.DataSourcePath = "RegStatus.CaveInPhase3";
            resources.ApplyResources(this.ledCaveInPh3, "ledCaveInPh3");
            this.ledCaveInPh3.Name = "ledCaveInPh3";
            this.ledCaveInPh3.Tag = "Ph3";
            this.ledCaveInPh3.ValueChanged += new System.EventHandler(this.ledCaveIn_ValueChanged);
            // 
            // ledCaveInPh1
            // 
            this.ledCaveInPh1.DataSourcePath = "RegStatus.CaveInPhase1";
            resources.ApplyResources(this.ledCaveInPh1, "ledCaveInPh1");
            this.ledCaveInPh1.Name = "ledCaveInPh1";
            this.ledCaveInPh1.Tag = "Ph1";
            this.ledCaveInPh1.ValueChanged += new System.EventHandler(this.ledCaveIn_ValueChanged);
            // 
            // ledNCCPh1
            // 
            this.ledNCCPh1.DataSourcePath = "RegStatus.NCCPhase1";
            resources.ApplyResources(this.ledNCCPh1, "ledNCCPh1");
            this.ledNCCPh1.Name = "ledNCCPh1";
            this.ledNCCPh1.Tag = "Ph1";
            this.ledNCCPh1.ValueChanged += new System.EventHandler(this.ledNCC_ValueChanged);
            // 
            // ledNCCPh3
            // 
            this.ledNCCPh3.DataSourcePath = "RegStatus.NCCPhase3";
            resources.ApplyResources(this.ledNCCPh3, "ledNCCPh3");
            this.ledNCCPh3.Name = "ledNCCPh3";
            this.ledNCCPh3.Tag = "Ph3";
            this.ledNCCPh3.ValueChanged += new System.EventHandler(this.ledNCC_ValueChanged);
            // 
            // ledNCCPh2
            // 
            this.ledNCCPh2.DataSourcePath = "RegStatus.NCCPhase2";
            resources.ApplyResources(this.ledNCCPh2, "ledNCCPh2");
            this.ledNCCPh2.Name = "ledNCCPh2";
            this.ledNCCPh2.Tag = "Ph2";
            this.ledNCCPh2.ValueChanged += new System.EventHandler(this.ledNCC_ValueChanged);
            // 
            // dplyCaveInCounterPh1
            // 
            this.dplyCaveInCounterPh1.DataSourcePath = "RegMonitor.CaveInCounterPhase1";
            this.dplyCaveInCounterPh1.Format = "0";
            resources.ApplyResources(this.dplyCaveInCounterPh1, "dplyCaveInCounterPh1");
            this.dplyCaveInCounterPh1.Name = "dplyCaveInCounterPh1";
            this.dplyCaveInCounterPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyCaveInCounterPh2
            // 
            this.dplyCaveInCounterPh2.DataSourcePath = "RegMonitor.CaveInCounterPhase2";
            this.dplyCaveInCounterPh2.Format = "0";
            resources.ApplyResources(this.dplyCaveInCounterPh2, "dplyCaveInCounterPh2");
            this.dplyCaveInCounterPh2.Name = "dplyCaveInCounterPh2";
            this.dplyCaveInCounterPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyCaveInCounterPh3
            // 
            this.dplyCaveInCounterPh3.DataSourcePath = "RegMonitor.CaveInCounterPhase3";
            this.dplyCaveInCounterPh3.Format = "0";
            resources.ApplyResources(this.dplyCaveInCounterPh3, "dplyCaveInCounterPh3");
            this.dplyCaveInCounterPh3.Name = "dplyCaveInCounterPh3";
            this.dplyCaveInCounterPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyNCCCounterPh1
            // 
            this.dplyNCCCounterPh1.DataSourcePath = "RegMonitor.NCCCounterPhase1";
            this.dplyNCCCounterPh1.Format = "0";
            resources.ApplyResources(this.dplyNCCCounterPh1, "dplyNCCCounterPh1");
            this.dplyNCCCounterPh1.Name = "dplyNCCCounterPh1";
            this.dplyNCCCounterPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyNCCCounterPh2
            // 
            this.dplyNCCCounterPh2.DataSourcePath = "RegMonitor.NCCCounterPhase2";
            this.dplyNCCCounterPh2.Format = "0";
            resources.ApplyResources(this.dplyNCCCounterPh2, "dplyNCCCounterPh2");
            this.dplyNCCCounterPh2.Name = "dplyNCCCounterPh2";
            this.dplyNCCCounterPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyNCCCounterPh3
            // 
            this.dplyNCCCounterPh3.DataSourcePath = "RegMonitor.NCCCounterPhase3";
            this.dplyNCCCounterPh3.Format = "0";
            resources.ApplyResources(this.dplyNCCCounterPh3, "dplyNCCCounterPh3");
            this.dplyNCCCounterPh3.Name = "dplyNCCCounterPh3";
            this.dplyNCCCounterPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyAutoLowerPh1
            // 
            this.dplyAutoLowerPh1.DataSourcePath = "RegMonitor.AutoLowerPhase1";
            this.dplyAutoLowerPh1.Format = "0";
            resources.ApplyResources(this.dplyAutoLowerPh1, "dplyAutoLowerPh1");
            this.dplyAutoLowerPh1.Name = "dplyAutoLowerPh1";
            this.dplyAutoLowerPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyAutoLowerPh2
            // 
            this.dplyAutoLowerPh2.DataSourcePath = "RegMonitor.AutoLowerPhase2";
            this.dplyAutoLowerPh2.Format = "0";
            resources.ApplyResources(this.dplyAutoLowerPh2, "dplyAutoLowerPh2");
            this.dplyAutoLowerPh2.Name = "dplyAutoLowerPh2";
            this.dplyAutoLowerPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyAutoLowerPh3
            // 
            this.dplyAutoLowerPh3.DataSourcePath = "RegMonitor.AutoLowerPhase3";
            this.dplyAutoLowerPh3.Format = "0";
            resources.ApplyResources(this.dplyAutoLowerPh3, "dplyAutoLowerPh3");
            this.dplyAutoLowerPh3.Name = "dplyAutoLowerPh3";
            this.dplyAutoLowerPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyIntDeltaPh1
            // 
            this.dplyIntDeltaPh1.DataSourcePath = "RegMonitor.IntegralAccPhase1";
            resources.ApplyResources(this.dplyIntDeltaPh1, "dplyIntDeltaPh1");
            this.dplyIntDeltaPh1.Name = "dplyIntDeltaPh1";
            this.dplyIntDeltaPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyIntDeltaPh3
            // 
            this.dplyIntDeltaPh3.DataSourcePath = "RegMonitor.IntegralAccPhase3";
            resources.ApplyResources(this.dplyIntDeltaPh3, "dplyIntDeltaPh3");
            this.dplyIntDeltaPh3.Name = "dplyIntDeltaPh3";
            this.dplyIntDeltaPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyIntDeltaPh2
            // 
            this.dplyIntDeltaPh2.DataSourcePath = "RegMonitor.IntegralAccPhase2";
            resources.ApplyResources(this.dplyIntDeltaPh2, "dplyIntDeltaPh2");
            this.dplyIntDeltaPh2.Name = "dplyIntDeltaPh2";
            this.dplyIntDeltaPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyAverageErrorPh1
            // 
            this.dplyAverageErrorPh1.DataSourcePath = "RegMonitor.InternalAverageErrorPhase1";
            this.dplyAverageErrorPh1.Format = "0.0";
            resources.ApplyResources(this.dplyAverageErrorPh1, "dplyAverageErrorPh1");
            this.dplyAverageErrorPh1.Name = "dplyAverageErrorPh1";
            this.dplyAverageErrorPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAverageErrorPh1.Smooth = true;
            // 
            // dplyAverageErrorPh3
            // 
            this.dplyAverageErrorPh3.DataSourcePath = "RegMonitor.InternalAverageErrorPhase3";
            this.dplyAverageErrorPh3.Format = "0.0";
            resources.ApplyResources(this.dplyAverageErrorPh3, "dplyAverageErrorPh3");
            this.dplyAverageErrorPh3.Name = "dplyAverageErrorPh3";
            this.dplyAverageErrorPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAverageErrorPh3.Smooth = true;
            // 
            // dplyAverageErrorPh2
            // 
            this.dplyAverageErrorPh2.DataSourcePath = "RegMonitor.InternalAverageErrorPhase2";
            this.dplyAverageErrorPh2.Format = "0.0";
            resources.ApplyResources(this.dplyAverageErrorPh2, "dplyAverageErrorPh2");
            this.dplyAverageErrorPh2.Name = "dplyAverageErrorPh2";
            this.dplyAverageErrorPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAverageErrorPh2.Smooth = true;
            // 
            // lblRegulatorPhase3
            // 
            this.lblRegulatorPhase3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblRegulatorPhase3, "lblRegulatorPhase3");
            this.lblRegulatorPhase3.ForeColor = System.Drawing.Color.Green;
            this.lblRegulatorPhase3.Name = "lblRegulatorPhase3";
            // 
            // lblRegulatorPhase2
            // 
            this.lblRegulatorPhase2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblRegulatorPhase2, "lblRegulatorPhase2");
            this.lblRegulatorPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblRegulatorPhase2.Name = "lblRegulatorPhase2";
            // 
            // label115
            // 
            resources.ApplyResources(this.label115, "label115");
            this.label115.BackColor = System.Drawing.Color.Transparent;
            this.label115.ForeColor = System.Drawing.Color.Black;
            this.label115.Name = "label115";
            // 
            // label114
            // 
            resources.ApplyResources(this.label114, "label114");
            this.label114.BackColor = System.Drawing.Color.Transparent;
            this.label114.ForeColor = System.Drawing.Color.Black;
            this.label114.Name = "label114";
            // 
            // lblRegulatorPhase1
            // 
            this.lblRegulatorPhase1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblRegulatorPhase1, "lblRegulatorPhase1");
            this.lblRegulatorPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblRegulatorPhase1.Name = "lblRegulatorPhase1";
            // 
            // label112
            // 
            resources.ApplyResources(this.label112, "label112");
            this.label112.BackColor = System.Drawing.Color.Transparent;
            this.label112.ForeColor = System.Drawing.Color.Black;
            this.label112.Name = "label112";
            // 
            // label110
            // 
            resources.ApplyResources(this.label110, "label110");
            this.label110.BackColor = System.Drawing.Color.Transparent;
            this.label110.ForeColor = System.Drawing.Color.Black;
            this.label110.Name = "label110";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Name = "label42";
            // 
            // gpbLastAlarms
            // 
            this.gpbLastAlarms.BorderColor = System.Drawing.Color.Gray;
            this.gpbLastAlarms.Controls.Add(this.lsvMessages);
            resources.ApplyResources(this.gpbLastAlarms, "gpbLastAlarms");
            this.gpbLastAlarms.Name = "gpbLastAlarms";
            // 
            // lsvMessages
            // 
            this.lsvMessages.BackColor = System.Drawing.Color.Black;
            this.lsvMessages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvMessages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTimeStamp,
            this.colMessage});
            resources.ApplyResources(this.lsvMessages, "lsvMessages");
            this.lsvMessages.ForeColor = System.Drawing.Color.Lime;
            this.lsvMessages.FullRowSelect = true;
            this.lsvMessages.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lsvMessages.HideSelection = false;
            this.lsvMessages.MultiSelect = false;
            this.lsvMessages.Name = "lsvMessages";
            this.lsvMessages.UseCompatibleStateImageBehavior = false;
            this.lsvMessages.View = System.Windows.Forms.View.Details;
            // 
            // colTimeStamp
            // 
            resources.ApplyResources(this.colTimeStamp, "colTimeStamp");
            // 
            // colMessage
            // 
            resources.ApplyResources(this.colMessage, "colMessage");
            // 
            // gpbHeatStatus
            // 
            this.gpbHeatStatus.Controls.Add(this.btnHeatNumber);
            this.gpbHeatStatus.Controls.Add(this.dplyI2H3);
            this.gpbHeatStatus.Controls.Add(this.dplyI2H2);
            this.gpbHeatStatus.Controls.Add(this.dplyI2H1);
            this.gpbHeatStatus.Controls.Add(this.dplyI2HMWH);
            this.gpbHeatStatus.Controls.Add(this.lblI2HMWH);
            this.gpbHeatStatus.Controls.Add(this.dplyI2H);
            this.gpbHeatStatus.Controls.Add(this.lblI2H);
            this.gpbHeatStatus.Controls.Add(this.dplyHeatID3);
            this.gpbHeatStatus.Controls.Add(this.dplyHeatID2);
            this.gpbHeatStatus.Controls.Add(this.dplyHeatID1);
            this.gpbHeatStatus.Controls.Add(this.dplyHeatID0);
            this.gpbHeatStatus.Controls.Add(this.dplyPowerOn);
            this.gpbHeatStatus.Controls.Add(this.dplyPowerOff);
            this.gpbHeatStatus.Controls.Add(this.dplyTapToTap);
            this.gpbHeatStatus.Controls.Add(this.label45);
            this.gpbHeatStatus.Controls.Add(this.lblTapTap);
            this.gpbHeatStatus.Controls.Add(this.lblPowerOffX);
            this.gpbHeatStatus.Controls.Add(this.lblPowerOnX);
            this.gpbHeatStatus.Controls.Add(this.dplyHeatMWH);
            this.gpbHeatStatus.Controls.Add(this.dplyHeatKWHTon);
            this.gpbHeatStatus.Controls.Add(this.dplyHeatAvgMW);
            this.gpbHeatStatus.Controls.Add(this.bevelControl8);
            this.gpbHeatStatus.Controls.Add(this.lblHeatAvg);
            this.gpbHeatStatus.Controls.Add(this.label16);
            this.gpbHeatStatus.Controls.Add(this.label17);
            resources.ApplyResources(this.gpbHeatStatus, "gpbHeatStatus");
            this.gpbHeatStatus.Name = "gpbHeatStatus";
            // 
            // btnHeatNumber
            // 
            resources.ApplyResources(this.btnHeatNumber, "btnHeatNumber");
            this.btnHeatNumber.FontSize = 24F;
            this.btnHeatNumber.Name = "btnHeatNumber";
            this.btnHeatNumber.Click += new System.EventHandler(this.btnHeatNumber_Click);
            // 
            // dplyI2H3
            // 
            this.dplyI2H3.DataSourcePath = "IOAccumulators.I2HHeat3";
            resources.ApplyResources(this.dplyI2H3, "dplyI2H3");
            this.dplyI2H3.Name = "dplyI2H3";
            this.dplyI2H3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyI2H3.ValueChanged += new System.EventHandler(this.dplyI2H_ValueChanged);
            // 
            // dplyI2H2
            // 
            this.dplyI2H2.DataSourcePath = "IOAccumulators.I2HHeat2";
            resources.ApplyResources(this.dplyI2H2, "dplyI2H2");
            this.dplyI2H2.Name = "dplyI2H2";
            this.dplyI2H2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyI2H2.ValueChanged += new System.EventHandler(this.dplyI2H_ValueChanged);
            // 
            // dplyI2H1
            // 
            this.dplyI2H1.DataSourcePath = "IOAccumulators.I2HHeat1";
            resources.ApplyResources(this.dplyI2H1, "dplyI2H1");
            this.dplyI2H1.Name = "dplyI2H1";
            this.dplyI2H1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyI2H1.ValueChanged += new System.EventHandler(this.dplyI2H_ValueChanged);
            // 
            // dplyI2HMWH
            // 
            this.dplyI2HMWH.FontSize = 20F;
            this.dplyI2HMWH.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyI2HMWH.Format = "0.00";
            resources.ApplyResources(this.dplyI2HMWH, "dplyI2HMWH");
            this.dplyI2HMWH.Name = "dplyI2HMWH";
            this.dplyI2HMWH.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblI2HMWH
            // 
            resources.ApplyResources(this.lblI2HMWH, "lblI2HMWH");
            this.lblI2HMWH.BackColor = System.Drawing.Color.Transparent;
            this.lblI2HMWH.ForeColor = System.Drawing.Color.Black;
            this.lblI2HMWH.Name = "lblI2HMWH";
            // 
            // dplyI2H
            // 
            this.dplyI2H.FontSize = 20F;
            this.dplyI2H.FontStyle = System.Drawing.FontStyle.Regular;
            resources.ApplyResources(this.dplyI2H, "dplyI2H");
            this.dplyI2H.Name = "dplyI2H";
            this.dplyI2H.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblI2H
            // 
            resources.ApplyResources(this.lblI2H, "lblI2H");
            this.lblI2H.BackColor = System.Drawing.Color.Transparent;
            this.lblI2H.ForeColor = System.Drawing.Color.Black;
            this.lblI2H.Name = "lblI2H";
            // 
            // dplyHeatID3
            // 
            this.dplyHeatID3.DataSourcePath = "RegStatus.HeatNumber3";
            resources.ApplyResources(this.dplyHeatID3, "dplyHeatID3");
            this.dplyHeatID3.Name = "dplyHeatID3";
            this.dplyHeatID3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyHeatID3.ValueChanged += new System.EventHandler(this.dplyHeatID_ValueChanged);
            // 
            // dplyHeatID2
            // 
            this.dplyHeatID2.DataSourcePath = "RegStatus.HeatNumber2";
            resources.ApplyResources(this.dplyHeatID2, "dplyHeatID2");
            this.dplyHeatID2.Name = "dplyHeatID2";
            this.dplyHeatID2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyHeatID2.ValueChanged += new System.EventHandler(this.dplyHeatID_ValueChanged);
            // 
            // dplyHeatID1
            // 
            this.dplyHeatID1.DataSourcePath = "RegStatus.HeatNumber1";
            resources.ApplyResources(this.dplyHeatID1, "dplyHeatID1");
            this.dplyHeatID1.Name = "dplyHeatID1";
            this.dplyHeatID1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyHeatID1.ValueChanged += new System.EventHandler(this.dplyHeatID_ValueChanged);
            // 
            // dplyHeatID0
            // 
            this.dplyHeatID0.DataSourcePath = "RegStatus.HeatNumber0";
            resources.ApplyResources(this.dplyHeatID0, "dplyHeatID0");
            this.dplyHeatID0.Name = "dplyHeatID0";
            this.dplyHeatID0.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyHeatID0.ValueChanged += new System.EventHandler(this.dplyHeatID_ValueChanged);
            // 
            // dplyPowerOn
            // 
            this.dplyPowerOn.DataSourcePath = "RegStatus.PowerOn";
            this.dplyPowerOn.FontSize = 24F;
            this.dplyPowerOn.FontStyle = System.Drawing.FontStyle.Regular;
            resources.ApplyResources(this.dplyPowerOn, "dplyPowerOn");
            this.dplyPowerOn.Name = "dplyPowerOn";
            this.dplyPowerOn.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPowerOff
            // 
            this.dplyPowerOff.DataSourcePath = "RegStatus.PowerOff";
            this.dplyPowerOff.FontSize = 24F;
            this.dplyPowerOff.FontStyle = System.Drawing.FontStyle.Regular;
            resources.ApplyResources(this.dplyPowerOff, "dplyPowerOff");
            this.dplyPowerOff.Name = "dplyPowerOff";
            this.dplyPowerOff.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyTapToTap
            // 
            this.dplyTapToTap.DataSourcePath = "RegStatus.TapToTap";
            this.dplyTapToTap.FontSize = 24F;
            this.dplyTapToTap.FontStyle = System.Drawing.FontStyle.Regular;
            resources.ApplyResources(this.dplyTapToTap, "dplyTapToTap");
            this.dplyTapToTap.Name = "dplyTapToTap";
            this.dplyTapToTap.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Name = "label45";
            // 
            // lblTapTap
            // 
            resources.ApplyResources(this.lblTapTap, "lblTapTap");
            this.lblTapTap.BackColor = System.Drawing.Color.Transparent;
            this.lblTapTap.ForeColor = System.Drawing.Color.Black;
            this.lblTapTap.Name = "lblTapTap";
            // 
            // lblPowerOffX
            // 
            resources.ApplyResources(this.lblPowerOffX, "lblPowerOffX");
            this.lblPowerOffX.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerOffX.ForeColor = System.Drawing.Color.Black;
            this.lblPowerOffX.Name = "lblPowerOffX";
            // 
            // lblPowerOnX
            // 
            resources.ApplyResources(this.lblPowerOnX, "lblPowerOnX");
            this.lblPowerOnX.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerOnX.ForeColor = System.Drawing.Color.Black;
            this.lblPowerOnX.Name = "lblPowerOnX";
            // 
            // dplyHeatMWH
            // 
            this.dplyHeatMWH.DataSourcePath = "RegStatus.HeatMWH";
            this.dplyHeatMWH.FontSize = 24F;
            this.dplyHeatMWH.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyHeatMWH.Format = "0.00";
            resources.ApplyResources(this.dplyHeatMWH, "dplyHeatMWH");
            this.dplyHeatMWH.Name = "dplyHeatMWH";
            this.dplyHeatMWH.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyHeatMWH.ValueChanged += new System.EventHandler(this.dplyHeatMWH_ValueChanged);
            // 
            // dplyHeatKWHTon
            // 
            this.dplyHeatKWHTon.DataSourcePath = "RegStatus.HeatKWHTon";
            this.dplyHeatKWHTon.FontSize = 24F;
            this.dplyHeatKWHTon.FontStyle = System.Drawing.FontStyle.Regular;
            resources.ApplyResources(this.dplyHeatKWHTon, "dplyHeatKWHTon");
            this.dplyHeatKWHTon.Name = "dplyHeatKWHTon";
            this.dplyHeatKWHTon.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyHeatAvgMW
            // 
            this.dplyHeatAvgMW.DataSourcePath = "RegStatus.HeatAvgMW";
            this.dplyHeatAvgMW.FontSize = 24F;
            this.dplyHeatAvgMW.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyHeatAvgMW.Format = "0.00";
            resources.ApplyResources(this.dplyHeatAvgMW, "dplyHeatAvgMW");
            this.dplyHeatAvgMW.Name = "dplyHeatAvgMW";
            this.dplyHeatAvgMW.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // bevelControl8
            // 
            this.bevelControl8.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl8.BevelType = SelviVex.Widgets.BevelType.Pressed;
            resources.ApplyResources(this.bevelControl8, "bevelControl8");
            this.bevelControl8.Name = "bevelControl8";
            // 
            // lblHeatAvg
            // 
            resources.ApplyResources(this.lblHeatAvg, "lblHeatAvg");
            this.lblHeatAvg.BackColor = System.Drawing.Color.Transparent;
            this.lblHeatAvg.ForeColor = System.Drawing.Color.Black;
            this.lblHeatAvg.Name = "lblHeatAvg";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Name = "label17";
            // 
            // gpbValveOutput
            // 
            this.gpbValveOutput.Controls.Add(this.dplyRegOutPh3);
            this.gpbValveOutput.Controls.Add(this.dplyRegOutPh2);
            this.gpbValveOutput.Controls.Add(this.dplyRegOutPh1);
            this.gpbValveOutput.Controls.Add(this.dplyValveStatusPh3);
            this.gpbValveOutput.Controls.Add(this.dplyValveStatusPh1);
            this.gpbValveOutput.Controls.Add(this.dplyValveStatusPh2);
            this.gpbValveOutput.Controls.Add(this.bevelControl7);
            this.gpbValveOutput.Controls.Add(this.label47);
            this.gpbValveOutput.Controls.Add(this.ledValvePhase3);
            this.gpbValveOutput.Controls.Add(this.ledValvePhase1);
            this.gpbValveOutput.Controls.Add(this.ledValvePhase2);
            this.gpbValveOutput.Controls.Add(this.graphRegOut);
            this.gpbValveOutput.Controls.Add(this.lblOutPhase1);
            this.gpbValveOutput.Controls.Add(this.lblOutPhase2);
            this.gpbValveOutput.Controls.Add(this.lblOutPhase3);
            this.gpbValveOutput.Controls.Add(this.label58);
            this.gpbValveOutput.Controls.Add(this.lblBlockingPhase3);
            this.gpbValveOutput.Controls.Add(this.lblStatusPhase1);
            this.gpbValveOutput.Controls.Add(this.lblBlockingValve);
            this.gpbValveOutput.Controls.Add(this.lblStatusPhase2);
            this.gpbValveOutput.Controls.Add(this.lblBlockingPhase1);
            this.gpbValveOutput.Controls.Add(this.lblStatusPhase3);
            this.gpbValveOutput.Controls.Add(this.lblBlockingPhase2);
            resources.ApplyResources(this.gpbValveOutput, "gpbValveOutput");
            this.gpbValveOutput.Name = "gpbValveOutput";
            // 
            // dplyRegOutPh3
            // 
            this.dplyRegOutPh3.DataSourcePath = "RegOutputs.RegulatorOutPhase3";
            this.dplyRegOutPh3.FontSize = 16F;
            this.dplyRegOutPh3.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyRegOutPh3.Format = "0.00";
            resources.ApplyResources(this.dplyRegOutPh3, "dplyRegOutPh3");
            this.dplyRegOutPh3.Name = "dplyRegOutPh3";
            this.dplyRegOutPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyRegOutPh3.Smooth = true;
            this.dplyRegOutPh3.ValueChanged += new System.EventHandler(this.dplyRegOutPh3_ValueChanged);
            // 
            // dplyRegOutPh2
            // 
            this.dplyRegOutPh2.DataSourcePath = "RegOutputs.RegulatorOutPhase2";
            this.dplyRegOutPh2.FontSize = 16F;
            this.dplyRegOutPh2.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyRegOutPh2.Format = "0.00";
            resources.ApplyResources(this.dplyRegOutPh2, "dplyRegOutPh2");
            this.dplyRegOutPh2.Name = "dplyRegOutPh2";
            this.dplyRegOutPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyRegOutPh2.Smooth = true;
            this.dplyRegOutPh2.ValueChanged += new System.EventHandler(this.dplyRegOutPh2_ValueChanged);
            // 
            // dplyRegOutPh1
            // 
            this.dplyRegOutPh1.DataSourcePath = "RegOutputs.RegulatorOutPhase1";
            this.dplyRegOutPh1.FontSize = 16F;
            this.dplyRegOutPh1.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyRegOutPh1.Format = "0.00";
            resources.ApplyResources(this.dplyRegOutPh1, "dplyRegOutPh1");
            this.dplyRegOutPh1.Name = "dplyRegOutPh1";
            this.dplyRegOutPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyRegOutPh1.Smooth = true;
            this.dplyRegOutPh1.ValueChanged += new System.EventHandler(this.dplyRegOutPh1_ValueChanged);
            // 
            // dplyValveStatusPh3
            // 
            this.dplyValveStatusPh3.DataSourcePath = "RegStatus.ElectrodePhase3";
            this.dplyValveStatusPh3.FontSize = 14F;
            this.dplyValveStatusPh3.FontStyle = System.Drawing.FontStyle.Bold;
            resources.ApplyResources(this.dplyValveStatusPh3, "dplyValveStatusPh3");
            this.dplyValveStatusPh3.Name = "dplyValveStatusPh3";
            this.dplyValveStatusPh3.ValueChanged += new System.EventHandler(this.dplyValveStatusPh3_ValueChanged);
            // 
            // dplyValveStatusPh1
            // 
            this.dplyValveStatusPh1.DataSourcePath = "RegStatus.ElectrodePhase1";
            this.dplyValveStatusPh1.FontSize = 14F;
            this.dplyValveStatusPh1.FontStyle = System.Drawing.FontStyle.Bold;
            resources.ApplyResources(this.dplyValveStatusPh1, "dplyValveStatusPh1");
            this.dplyValveStatusPh1.Name = "dplyValveStatusPh1";
            this.dplyValveStatusPh1.ValueChanged += new System.EventHandler(this.dplyValveStatusPh1_ValueChanged);
            // 
            // dplyValveStatusPh2
            // 
            this.dplyValveStatusPh2.DataSourcePath = "RegStatus.ElectrodePhase2";
            this.dplyValveStatusPh2.FontSize = 14F;
            this.dplyValveStatusPh2.FontStyle = System.Drawing.FontStyle.Bold;
            resources.ApplyResources(this.dplyValveStatusPh2, "dplyValveStatusPh2");
            this.dplyValveStatusPh2.Name = "dplyValveStatusPh2";
            this.dplyValveStatusPh2.ValueChanged += new System.EventHandler(this.dplyValveStatusPh2_ValueChanged);
            // 
            // bevelControl7
            // 
            this.bevelControl7.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl7.BevelType = SelviVex.Widgets.BevelType.Inset;
            resources.ApplyResources(this.bevelControl7, "bevelControl7");
            this.bevelControl7.Name = "bevelControl7";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Name = "label47";
            // 
            // ledValvePhase3
            // 
            this.ledValvePhase3.DataSourcePath = "RegOutputs.BlockValvePhase3";
            resources.ApplyResources(this.ledValvePhase3, "ledValvePhase3");
            this.ledValvePhase3.Name = "ledValvePhase3";
            // 
            // ledValvePhase1
            // 
            this.ledValvePhase1.DataSourcePath = "RegOutputs.BlockValvePhase1";
            resources.ApplyResources(this.ledValvePhase1, "ledValvePhase1");
            this.ledValvePhase1.Name = "ledValvePhase1";
            // 
            // ledValvePhase2
            // 
            this.ledValvePhase2.DataSourcePath = "RegOutputs.BlockValvePhase2";
            resources.ApplyResources(this.ledValvePhase2, "ledValvePhase2");
            this.ledValvePhase2.Name = "ledValvePhase2";
            // 
            // graphRegOut
            // 
            this.graphRegOut.AxisXTickMarkSpan = 20F;
            this.graphRegOut.AxisYTickMarkSpan = 5000F;
            resources.ApplyResources(this.graphRegOut, "graphRegOut");
            this.graphRegOut.MaxX = 60F;
            this.graphRegOut.MaxY = 10000F;
            this.graphRegOut.MinX = 0F;
            this.graphRegOut.MinY = -10000F;
            this.graphRegOut.Name = "graphRegOut";
            this.graphRegOut.ShowXAxisTickMarks = false;
            this.graphRegOut.ShowYAxisTickValues = true;
            // 
            // lblOutPhase1
            // 
            this.lblOutPhase1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblOutPhase1, "lblOutPhase1");
            this.lblOutPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblOutPhase1.Name = "lblOutPhase1";
            // 
            // lblOutPhase2
            // 
            this.lblOutPhase2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblOutPhase2, "lblOutPhase2");
            this.lblOutPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblOutPhase2.Name = "lblOutPhase2";
            // 
            // lblOutPhase3
            // 
            this.lblOutPhase3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblOutPhase3, "lblOutPhase3");
            this.lblOutPhase3.ForeColor = System.Drawing.Color.Green;
            this.lblOutPhase3.Name = "lblOutPhase3";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Name = "label58";
            // 
            // lblBlockingPhase3
            // 
            this.lblBlockingPhase3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblBlockingPhase3, "lblBlockingPhase3");
            this.lblBlockingPhase3.ForeColor = System.Drawing.Color.Green;
            this.lblBlockingPhase3.Name = "lblBlockingPhase3";
            // 
            // lblStatusPhase1
            // 
            this.lblStatusPhase1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblStatusPhase1, "lblStatusPhase1");
            this.lblStatusPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblStatusPhase1.Name = "lblStatusPhase1";
            // 
            // lblBlockingValve
            // 
            this.lblBlockingValve.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblBlockingValve, "lblBlockingValve");
            this.lblBlockingValve.ForeColor = System.Drawing.Color.Black;
            this.lblBlockingValve.Name = "lblBlockingValve";
            // 
            // lblStatusPhase2
            // 
            this.lblStatusPhase2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblStatusPhase2, "lblStatusPhase2");
            this.lblStatusPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblStatusPhase2.Name = "lblStatusPhase2";
            // 
            // lblBlockingPhase1
            // 
            this.lblBlockingPhase1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblBlockingPhase1, "lblBlockingPhase1");
            this.lblBlockingPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblBlockingPhase1.Name = "lblBlockingPhase1";
            // 
            // lblStatusPhase3
            // 
            this.lblStatusPhase3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblStatusPhase3, "lblStatusPhase3");
            this.lblStatusPhase3.ForeColor = System.Drawing.Color.Green;
            this.lblStatusPhase3.Name = "lblStatusPhase3";
            // 
            // lblBlockingPhase2
            // 
            this.lblBlockingPhase2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblBlockingPhase2, "lblBlockingPhase2");
            this.lblBlockingPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblBlockingPhase2.Name = "lblBlockingPhase2";
            // 
            // gpbConstrolStatus
            // 
            this.gpbConstrolStatus.Controls.Add(this.pnlCtrlFceTap);
            this.gpbConstrolStatus.Controls.Add(this.numericDisplay1);
            this.gpbConstrolStatus.Controls.Add(this.label13);
            this.gpbConstrolStatus.Controls.Add(this.bevelControl6);
            this.gpbConstrolStatus.Controls.Add(this.dplyControlMode);
            this.gpbConstrolStatus.Controls.Add(this.label36);
            this.gpbConstrolStatus.Controls.Add(this.bevelControl3);
            this.gpbConstrolStatus.Controls.Add(this.dplyRegulationMode);
            this.gpbConstrolStatus.Controls.Add(this.dplySetpoint);
            this.gpbConstrolStatus.Controls.Add(this.label71);
            this.gpbConstrolStatus.Controls.Add(this.label72);
            this.gpbConstrolStatus.Controls.Add(this.label67);
            this.gpbConstrolStatus.Controls.Add(this.label77);
            resources.ApplyResources(this.gpbConstrolStatus, "gpbConstrolStatus");
            this.gpbConstrolStatus.Name = "gpbConstrolStatus";
            // 
            // pnlCtrlFceTap
            // 
            this.pnlCtrlFceTap.Controls.Add(this.label3);
            this.pnlCtrlFceTap.Controls.Add(this.dplyFurnaceTapSP);
            this.pnlCtrlFceTap.Controls.Add(this.dplyFurnaceTapActual);
            resources.ApplyResources(this.pnlCtrlFceTap, "pnlCtrlFceTap");
            this.pnlCtrlFceTap.Name = "pnlCtrlFceTap";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // dplyFurnaceTapSP
            // 
            this.dplyFurnaceTapSP.DataSourcePath = "RegStatus.FurnaceTapSP";
            this.dplyFurnaceTapSP.FontSize = 18F;
            this.dplyFurnaceTapSP.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyFurnaceTapSP.Format = "0";
            resources.ApplyResources(this.dplyFurnaceTapSP, "dplyFurnaceTapSP");
            this.dplyFurnaceTapSP.Name = "dplyFurnaceTapSP";
            this.dplyFurnaceTapSP.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyFurnaceTapActual
            // 
            this.dplyFurnaceTapActual.DataSourcePath = "TapStatus.FurnaceTapActual";
            this.dplyFurnaceTapActual.FontSize = 18F;
            this.dplyFurnaceTapActual.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyFurnaceTapActual.Format = "0";
            resources.ApplyResources(this.dplyFurnaceTapActual, "dplyFurnaceTapActual");
            this.dplyFurnaceTapActual.Name = "dplyFurnaceTapActual";
            this.dplyFurnaceTapActual.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay1
            // 
            this.numericDisplay1.DataSourcePath = "RegStatus.SetpointActual";
            this.numericDisplay1.FontSize = 18F;
            this.numericDisplay1.FontStyle = System.Drawing.FontStyle.Regular;
            resources.ApplyResources(this.numericDisplay1, "numericDisplay1");
            this.numericDisplay1.Name = "numericDisplay1";
            this.numericDisplay1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Name = "label13";
            // 
            // bevelControl6
            // 
            this.bevelControl6.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl6.BevelType = SelviVex.Widgets.BevelType.Pressed;
            resources.ApplyResources(this.bevelControl6, "bevelControl6");
            this.bevelControl6.Name = "bevelControl6";
            // 
            // dplyControlMode
            // 
            this.dplyControlMode.DataSourcePath = "RegStatus.ControlMode";
            this.dplyControlMode.FontSize = 16F;
            resources.ApplyResources(this.dplyControlMode, "dplyControlMode");
            this.dplyControlMode.Name = "dplyControlMode";
            this.dplyControlMode.ValueChanged += new System.EventHandler(this.dplyControlMode_ValueChanged);
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Name = "label36";
            // 
            // bevelControl3
            // 
            this.bevelControl3.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl3.BevelType = SelviVex.Widgets.BevelType.Pressed;
            resources.ApplyResources(this.bevelControl3, "bevelControl3");
            this.bevelControl3.Name = "bevelControl3";
            // 
            // dplyRegulationMode
            // 
            this.dplyRegulationMode.DataSourcePath = "RegStatus.RegulationMode";
            this.dplyRegulationMode.FontSize = 16F;
            resources.ApplyResources(this.dplyRegulationMode, "dplyRegulationMode");
            this.dplyRegulationMode.Name = "dplyRegulationMode";
            this.dplyRegulationMode.ValueChanged += new System.EventHandler(this.dplyRegulationMode_ValueChanged);
            // 
            // dplySetpoint
            // 
            this.dplySetpoint.DataSourcePath = "RegStatus.SetpointRequested";
            this.dplySetpoint.FontSize = 18F;
            this.dplySetpoint.FontStyle = System.Drawing.FontStyle.Regular;
            resources.ApplyResources(this.dplySetpoint, "dplySetpoint");
            this.dplySetpoint.Name = "dplySetpoint";
            this.dplySetpoint.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label71
            // 
            resources.ApplyResources(this.label71, "label71");
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.ForeColor = System.Drawing.Color.Black;
            this.label71.Name = "label71";
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.ForeColor = System.Drawing.Color.Black;
            this.label72.Name = "label72";
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.BackColor = System.Drawing.Color.Transparent;
            this.label67.ForeColor = System.Drawing.Color.Black;
            this.label67.Name = "label67";
            // 
            // label77
            // 
            resources.ApplyResources(this.label77, "label77");
            this.label77.BackColor = System.Drawing.Color.Transparent;
            this.label77.ForeColor = System.Drawing.Color.Black;
            this.label77.Name = "label77";
            // 
            // btnEOH
            // 
            resources.ApplyResources(this.btnEOH, "btnEOH");
            this.btnEOH.FontSize = 15.75F;
            this.btnEOH.Name = "btnEOH";
            this.btnEOH.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnEOH.Click += new System.EventHandler(this.btnEOH_Click);
            // 
            // gpbLadleWeight
            // 
            this.gpbLadleWeight.Controls.Add(this.pictureBox1);
            this.gpbLadleWeight.Controls.Add(this.btnLadleWeight);
            this.gpbLadleWeight.Controls.Add(this.label14);
            resources.ApplyResources(this.gpbLadleWeight, "gpbLadleWeight");
            this.gpbLadleWeight.Name = "gpbLadleWeight";
            // 
            // btnLadleWeight
            // 
            this.btnLadleWeight.DataSourcePath = "Operation.Charges.ChargeWeight1";
            this.btnLadleWeight.FontSize = 24F;
            resources.ApplyResources(this.btnLadleWeight, "btnLadleWeight");
            this.btnLadleWeight.ManualInputUI = true;
            this.btnLadleWeight.Name = "btnLadleWeight";
            this.btnLadleWeight.Tag = "1";
            this.btnLadleWeight.Click += new System.EventHandler(this.btnChargeWeight_Click);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Name = "label14";
            // 
            // gpbManualOperation
            // 
            this.gpbManualOperation.Controls.Add(this.fpnlManOp);
            resources.ApplyResources(this.gpbManualOperation, "gpbManualOperation");
            this.gpbManualOperation.Name = "gpbManualOperation";
            // 
            // fpnlManOp
            // 
            this.fpnlManOp.BackColor = System.Drawing.Color.Transparent;
            this.fpnlManOp.Controls.Add(this.pnlManFceTap);
            this.fpnlManOp.Controls.Add(this.pnlArcL);
            resources.ApplyResources(this.fpnlManOp, "fpnlManOp");
            this.fpnlManOp.ForeColor = System.Drawing.Color.Black;
            this.fpnlManOp.Name = "fpnlManOp";
            // 
            // pnlManFceTap
            // 
            this.pnlManFceTap.Controls.Add(this.btnFurnaceTapSP);
            this.pnlManFceTap.Controls.Add(this.lblManFurnaceTap);
            resources.ApplyResources(this.pnlManFceTap, "pnlManFceTap");
            this.pnlManFceTap.Name = "pnlManFceTap";
            // 
            // btnFurnaceTapSP
            // 
            this.btnFurnaceTapSP.DataSourcePath = "Operation.ManualMode.ManualFurnaceTapSP";
            this.btnFurnaceTapSP.FontSize = 24F;
            this.btnFurnaceTapSP.Format = "0";
            resources.ApplyResources(this.btnFurnaceTapSP, "btnFurnaceTapSP");
            this.btnFurnaceTapSP.ManualInputUI = true;
            this.btnFurnaceTapSP.Name = "btnFurnaceTapSP";
            this.btnFurnaceTapSP.Click += new System.EventHandler(this.btnFurnaceTapSP_Click);
            // 
            // lblManFurnaceTap
            // 
            resources.ApplyResources(this.lblManFurnaceTap, "lblManFurnaceTap");
            this.lblManFurnaceTap.Name = "lblManFurnaceTap";
            // 
            // pnlArcL
            // 
            this.pnlArcL.Controls.Add(this.btnArcLength);
            this.pnlArcL.Controls.Add(this.label15);
            resources.ApplyResources(this.pnlArcL, "pnlArcL");
            this.pnlArcL.Name = "pnlArcL";
            // 
            // btnArcLength
            // 
            this.btnArcLength.DataSourcePath = "Operation.ManualMode.ManualArcLengthSelected";
            this.btnArcLength.FontSize = 18F;
            resources.ApplyResources(this.btnArcLength, "btnArcLength");
            this.btnArcLength.Name = "btnArcLength";
            this.btnArcLength.ValueChanged += new System.EventHandler(this.btnArcLength_ValueChanged);
            this.btnArcLength.Click += new System.EventHandler(this.btnArcLength_Click);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // gpbAutoMode
            // 
            this.gpbAutoMode.Controls.Add(this.pnlPowerProgram);
            resources.ApplyResources(this.gpbAutoMode, "gpbAutoMode");
            this.gpbAutoMode.Name = "gpbAutoMode";
            // 
            // pnlPowerProgram
            // 
            this.pnlPowerProgram.BackColor = System.Drawing.Color.Transparent;
            this.pnlPowerProgram.Controls.Add(this.dplyOpePwrProgSP);
            this.pnlPowerProgram.Controls.Add(this.label2);
            this.pnlPowerProgram.Controls.Add(this.btnPowerProgram);
            this.pnlPowerProgram.Controls.Add(this.btnAutoPowerProgram);
            resources.ApplyResources(this.pnlPowerProgram, "pnlPowerProgram");
            this.pnlPowerProgram.Name = "pnlPowerProgram";
            // 
            // dplyOpePwrProgSP
            // 
            this.dplyOpePwrProgSP.DataSourcePath = "Operation.AutoMode.PowerProgramSP";
            resources.ApplyResources(this.dplyOpePwrProgSP, "dplyOpePwrProgSP");
            this.dplyOpePwrProgSP.Name = "dplyOpePwrProgSP";
            this.dplyOpePwrProgSP.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyOpePwrProgSP.ValueChanged += new System.EventHandler(this.dplyOpePwrProgSP_ValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // btnPowerProgram
            // 
            this.btnPowerProgram.DataSourcePath = "Operation.AutoMode.PowerProgramSP";
            this.btnPowerProgram.FontSize = 26F;
            this.btnPowerProgram.Format = "0";
            resources.ApplyResources(this.btnPowerProgram, "btnPowerProgram");
            this.btnPowerProgram.ManualInputUI = true;
            this.btnPowerProgram.Name = "btnPowerProgram";
            this.btnPowerProgram.Click += new System.EventHandler(this.btnPowerProgram_Click);
            // 
            // btnAutoPowerProgram
            // 
            this.btnAutoPowerProgram.DataSourcePath = "Operation.AutoMode.PowerProgramAuto";
            resources.ApplyResources(this.btnAutoPowerProgram, "btnAutoPowerProgram");
            this.btnAutoPowerProgram.ManualInputUI = true;
            this.btnAutoPowerProgram.Name = "btnAutoPowerProgram";
            this.btnAutoPowerProgram.Click += new System.EventHandler(this.btnAutoPowerProgram_Click);
            // 
            // meter11
            // 
            this.meter11.ActualVar = "I";
            this.meter11.AvgVar = false;
            resources.ApplyResources(this.meter11, "meter11");
            this.meter11.Name = "meter11";
            // 
            // meter12
            // 
            this.meter12.ActualVar = "V";
            this.meter12.AvgVar = false;
            resources.ApplyResources(this.meter12, "meter12");
            this.meter12.Name = "meter12";
            // 
            // meter13
            // 
            this.meter13.ActualVar = "MW";
            this.meter13.AvgVar = false;
            resources.ApplyResources(this.meter13, "meter13");
            this.meter13.Name = "meter13";
            this.meter13.TotalVar = true;
            // 
            // meter16
            // 
            this.meter16.ActualVar = "PF";
            this.meter16.AvgVar = false;
            resources.ApplyResources(this.meter16, "meter16");
            this.meter16.Name = "meter16";
            this.meter16.TotalVar = true;
            // 
            // gpbActualProgram
            // 
            this.gpbActualProgram.BorderColor = System.Drawing.Color.Gray;
            this.gpbActualProgram.Controls.Add(this.fpnlActualPwrProg);
            resources.ApplyResources(this.gpbActualProgram, "gpbActualProgram");
            this.gpbActualProgram.Name = "gpbActualProgram";
            // 
            // fpnlActualPwrProg
            // 
            this.fpnlActualPwrProg.BackColor = System.Drawing.Color.Transparent;
            this.fpnlActualPwrProg.Controls.Add(this.label89);
            this.fpnlActualPwrProg.Controls.Add(this.dplyActualPowerProgram);
            this.fpnlActualPwrProg.Controls.Add(this.label90);
            this.fpnlActualPwrProg.Controls.Add(this.dplyActualStep);
            this.fpnlActualPwrProg.Controls.Add(this.label95);
            this.fpnlActualPwrProg.Controls.Add(this.dplyMWH);
            this.fpnlActualPwrProg.Controls.Add(this.label97);
            this.fpnlActualPwrProg.Controls.Add(this.dplyKWHTon);
            this.fpnlActualPwrProg.Controls.Add(this.lblFurnaceTap);
            this.fpnlActualPwrProg.Controls.Add(this.dplyFurnaceTap);
            this.fpnlActualPwrProg.Controls.Add(this.label96);
            this.fpnlActualPwrProg.Controls.Add(this.dplyRegMode);
            this.fpnlActualPwrProg.Controls.Add(this.label103);
            this.fpnlActualPwrProg.Controls.Add(this.numericDisplay2);
            this.fpnlActualPwrProg.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.fpnlActualPwrProg, "fpnlActualPwrProg");
            this.fpnlActualPwrProg.Name = "fpnlActualPwrProg";
            // 
            // label89
            // 
            resources.ApplyResources(this.label89, "label89");
            this.label89.Name = "label89";
            // 
            // dplyActualPowerProgram
            // 
            this.dplyActualPowerProgram.DataSourcePath = "RegStatus.PwrProgNumber";
            this.dplyActualPowerProgram.FontSize = 12F;
            this.dplyActualPowerProgram.Format = "0";
            resources.ApplyResources(this.dplyActualPowerProgram, "dplyActualPowerProgram");
            this.dplyActualPowerProgram.Name = "dplyActualPowerProgram";
            this.dplyActualPowerProgram.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label90
            // 
            resources.ApplyResources(this.label90, "label90");
            this.label90.Name = "label90";
            // 
            // dplyActualStep
            // 
            this.dplyActualStep.DataSourcePath = "RegStatus.PwrProgStep";
            this.dplyActualStep.FontSize = 12F;
            this.dplyActualStep.Format = "0";
            resources.ApplyResources(this.dplyActualStep, "dplyActualStep");
            this.dplyActualStep.Name = "dplyActualStep";
            this.dplyActualStep.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label95
            // 
            resources.ApplyResources(this.label95, "label95");
            this.label95.Name = "label95";
            // 
            // dplyMWH
            // 
            this.dplyMWH.DataSourcePath = "RegStatus.PwrProgMWH";
            this.dplyMWH.FontSize = 12F;
            resources.ApplyResources(this.dplyMWH, "dplyMWH");
            this.dplyMWH.Name = "dplyMWH";
            this.dplyMWH.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label97
            // 
            resources.ApplyResources(this.label97, "label97");
            this.label97.Name = "label97";
            // 
            // dplyKWHTon
            // 
            this.dplyKWHTon.DataSourcePath = "RegStatus.PwrProgKWHTon";
            this.dplyKWHTon.FontSize = 12F;
            resources.ApplyResources(this.dplyKWHTon, "dplyKWHTon");
            this.dplyKWHTon.Name = "dplyKWHTon";
            this.dplyKWHTon.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblFurnaceTap
            // 
            resources.ApplyResources(this.lblFurnaceTap, "lblFurnaceTap");
            this.lblFurnaceTap.Name = "lblFurnaceTap";
            // 
            // dplyFurnaceTap
            // 
            this.dplyFurnaceTap.DataSourcePath = "RegStatus.PwrProgFurnaceTap";
            this.dplyFurnaceTap.FontSize = 12F;
            this.dplyFurnaceTap.Format = "0";
            resources.ApplyResources(this.dplyFurnaceTap, "dplyFurnaceTap");
            this.dplyFurnaceTap.Name = "dplyFurnaceTap";
            this.dplyFurnaceTap.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label96
            // 
            resources.ApplyResources(this.label96, "label96");
            this.label96.Name = "label96";
            // 
            // dplyRegMode
            // 
            this.dplyRegMode.DataSourcePath = "RegStatus.PwrProgMode";
            this.dplyRegMode.FontSize = 10F;
            this.dplyRegMode.FontStyle = System.Drawing.FontStyle.Bold;
            resources.ApplyResources(this.dplyRegMode, "dplyRegMode");
            this.dplyRegMode.Name = "dplyRegMode";
            this.dplyRegMode.ValueChanged += new System.EventHandler(this.dplyRegMode_ValueChanged);
            // 
            // label103
            // 
            resources.ApplyResources(this.label103, "label103");
            this.label103.Name = "label103";
            // 
            // numericDisplay2
            // 
            this.numericDisplay2.DataSourcePath = "RegStatus.PwrProgSetpoint";
            this.numericDisplay2.FontSize = 12F;
            this.numericDisplay2.Format = "0.0###";
            resources.ApplyResources(this.numericDisplay2, "numericDisplay2");
            this.numericDisplay2.Name = "numericDisplay2";
            this.numericDisplay2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dataHolderZeroCurrent
            // 
            this.dataHolderZeroCurrent.DataSourcePath = "RegStatus.FurnaceZeroCurrent";
            this.dataHolderZeroCurrent.Tag = null;
            this.dataHolderZeroCurrent.Value = 0;
            this.dataHolderZeroCurrent.ValueChanged += new System.EventHandler(this.dataHolderZeroCurrent_ValueChanged);
            // 
            // dataHolderEOF
            // 
            this.dataHolderEOF.DataSourcePath = "PhysicalFrame.EndOfHeat";
            this.dataHolderEOF.Tag = null;
            this.dataHolderEOF.ValueChanged += new System.EventHandler(this.dataHolderEOF_ValueChanged);
            // 
            // gpbPresets
            // 
            this.gpbPresets.Controls.Add(this.dplyPresetsElapsedMIN);
            this.gpbPresets.Controls.Add(this.btnPresetsType1);
            this.gpbPresets.Controls.Add(this.btnPresetsValueMIN);
            this.gpbPresets.Controls.Add(this.btnPresetsValueKWH);
            this.gpbPresets.Controls.Add(this.label4);
            this.gpbPresets.Controls.Add(this.label1);
            this.gpbPresets.Controls.Add(this.dplyPresetState);
            this.gpbPresets.Controls.Add(this.btnSetResume);
            this.gpbPresets.Controls.Add(this.btnCancelPause);
            this.gpbPresets.Controls.Add(this.dplyPresetsRemainingMIN);
            this.gpbPresets.Controls.Add(this.dplyPresetsRemainingKWH);
            this.gpbPresets.Controls.Add(this.bevelControl1);
            this.gpbPresets.Controls.Add(this.dplyPresetsElapsedKWH);
            resources.ApplyResources(this.gpbPresets, "gpbPresets");
            this.gpbPresets.Name = "gpbPresets";
            // 
            // dplyPresetsElapsedMIN
            // 
            this.dplyPresetsElapsedMIN.DataSourcePath = "Operation.Charges.ChargeWeight4";
            this.dplyPresetsElapsedMIN.FontSize = 24F;
            this.dplyPresetsElapsedMIN.FontStyle = System.Drawing.FontStyle.Regular;
            resources.ApplyResources(this.dplyPresetsElapsedMIN, "dplyPresetsElapsedMIN");
            this.dplyPresetsElapsedMIN.Name = "dplyPresetsElapsedMIN";
            this.dplyPresetsElapsedMIN.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyPresetsElapsedMIN.ValueChanged += new System.EventHandler(this.dplyPresetsElapsedMIN_ValueChanged);
            // 
            // btnPresetsType1
            // 
            this.btnPresetsType1.DataSourcePath = "Operation.Charges.ChargeWeight3";
            this.btnPresetsType1.FontSize = 22F;
            resources.ApplyResources(this.btnPresetsType1, "btnPresetsType1");
            this.btnPresetsType1.Name = "btnPresetsType1";
            this.btnPresetsType1.ValueChanged += new System.EventHandler(this.btnPresetsType1_ValueChanged);
            this.btnPresetsType1.Click += new System.EventHandler(this.btnPresetsType_Click);
            // 
            // btnPresetsValueMIN
            // 
            this.btnPresetsValueMIN.DataSourcePath = "Operation.Charges.ChargeWeight2";
            this.btnPresetsValueMIN.FontSize = 22F;
            this.btnPresetsValueMIN.FontStyle = System.Drawing.FontStyle.Bold;
            resources.ApplyResources(this.btnPresetsValueMIN, "btnPresetsValueMIN");
            this.btnPresetsValueMIN.MaxValue = "10000";
            this.btnPresetsValueMIN.Name = "btnPresetsValueMIN";
            this.btnPresetsValueMIN.ValueChanged += new System.EventHandler(this.btnPresetsValueMIN_ValueChanged);
            this.btnPresetsValueMIN.ValueChangedUI += new System.EventHandler(this.btnPresetsValueMIN_ValueChangedUI);
            // 
            // btnPresetsValueKWH
            // 
            this.btnPresetsValueKWH.FontSize = 22F;
            this.btnPresetsValueKWH.FontStyle = System.Drawing.FontStyle.Bold;
            this.btnPresetsValueKWH.Format = "0";
            resources.ApplyResources(this.btnPresetsValueKWH, "btnPresetsValueKWH");
            this.btnPresetsValueKWH.MaxValue = "10000";
            this.btnPresetsValueKWH.Name = "btnPresetsValueKWH";
            this.btnPresetsValueKWH.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnPresetsValueKWH.ValueChangedUI += new System.EventHandler(this.btnPresetsValueKWH_ValueChangedUI);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // dplyPresetState
            // 
            this.dplyPresetState.DataSourcePath = "Operation.Charges.ActualCharge";
            this.dplyPresetState.FontSize = 16F;
            resources.ApplyResources(this.dplyPresetState, "dplyPresetState");
            this.dplyPresetState.Name = "dplyPresetState";
            this.dplyPresetState.ValueChanged += new System.EventHandler(this.dplyPresetState_ValueChanged);
            // 
            // btnSetResume
            // 
            resources.ApplyResources(this.btnSetResume, "btnSetResume");
            this.btnSetResume.FontSize = 12F;
            this.btnSetResume.Name = "btnSetResume";
            this.btnSetResume.VisualStyle = SelviVex.Widgets.ButtonStyle.LedOn;
            this.btnSetResume.Click += new System.EventHandler(this.customButton1_Click);
            // 
            // btnCancelPause
            // 
            resources.ApplyResources(this.btnCancelPause, "btnCancelPause");
            this.btnCancelPause.FontSize = 12F;
            this.btnCancelPause.Name = "btnCancelPause";
            this.btnCancelPause.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnCancelPause.Click += new System.EventHandler(this.btnPresetsSetResume_Click);
            // 
            // dplyPresetsRemainingMIN
            // 
            this.dplyPresetsRemainingMIN.DataSourcePath = "Operation.Charges.ChargeWeight5";
            this.dplyPresetsRemainingMIN.FontSize = 24F;
            this.dplyPresetsRemainingMIN.FontStyle = System.Drawing.FontStyle.Regular;
            resources.ApplyResources(this.dplyPresetsRemainingMIN, "dplyPresetsRemainingMIN");
            this.dplyPresetsRemainingMIN.Name = "dplyPresetsRemainingMIN";
            this.dplyPresetsRemainingMIN.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyPresetsRemainingMIN.ValueChanged += new System.EventHandler(this.dplyPresetsRemainingMIN_ValueChanged);
            // 
            // dplyPresetsRemainingKWH
            // 
            this.dplyPresetsRemainingKWH.FontSize = 18F;
            this.dplyPresetsRemainingKWH.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyPresetsRemainingKWH.Format = "0";
            resources.ApplyResources(this.dplyPresetsRemainingKWH, "dplyPresetsRemainingKWH");
            this.dplyPresetsRemainingKWH.Name = "dplyPresetsRemainingKWH";
            this.dplyPresetsRemainingKWH.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // bevelControl1
            // 
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.Pressed;
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.Name = "bevelControl1";
            // 
            // dplyPresetsElapsedKWH
            // 
            this.dplyPresetsElapsedKWH.FontSize = 18F;
            this.dplyPresetsElapsedKWH.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyPresetsElapsedKWH.Format = "0";
            resources.ApplyResources(this.dplyPresetsElapsedKWH, "dplyPresetsElapsedKWH");
            this.dplyPresetsElapsedKWH.Name = "dplyPresetsElapsedKWH";
            this.dplyPresetsElapsedKWH.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // btnSOH
            // 
            resources.ApplyResources(this.btnSOH, "btnSOH");
            this.btnSOH.FontSize = 15.75F;
            this.btnSOH.Name = "btnSOH";
            this.btnSOH.VisualStyle = SelviVex.Widgets.ButtonStyle.LedOn;
            this.btnSOH.Click += new System.EventHandler(this.btnSOH_Click);
            // 
            // dataHolderDrivesBased
            // 
            this.dataHolderDrivesBased.DataSourcePath = "GeneralSettings.Facility.DrivesBasedSystem";
            this.dataHolderDrivesBased.Tag = null;
            this.dataHolderDrivesBased.ValueChanged += new System.EventHandler(this.dataHolderDrivesBased_ValueChanged);
            // 
            // dhShadowMode
            // 
            this.dhShadowMode.Tag = null;
            this.dhShadowMode.ValueChanged += new System.EventHandler(this.dhShadowMode_ValueChanged);
            // 
            // dataHolderEoHShell2
            // 
            this.dataHolderEoHShell2.DataSourcePath = "PhysicalFrame.EndOfHeatShell2";
            this.dataHolderEoHShell2.Tag = null;
            this.dataHolderEoHShell2.ValueChanged += new System.EventHandler(this.dataHolderEoHShell2_ValueChanged);
            // 
            // dhHeatNumberPrefix
            // 
            this.dhHeatNumberPrefix.DataSourcePath = "GeneralSettings.Facility.HeatNumberPrefix";
            this.dhHeatNumberPrefix.Tag = null;
            this.dhHeatNumberPrefix.ValueChanged += new System.EventHandler(this.dplyHeatID_ValueChanged);
            // 
            // dhHeatNumberMinDigits
            // 
            this.dhHeatNumberMinDigits.DataSourcePath = "GeneralSettings.Facility.HeatNumberMinDigits";
            this.dhHeatNumberMinDigits.Tag = null;
            this.dhHeatNumberMinDigits.ValueChanged += new System.EventHandler(this.dplyHeatID_ValueChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.ErrorImage = global::SelviVex.Hmi.Properties.Resources.ImgTestExclamation;
            this.pictureBox1.Image = global::SelviVex.Hmi.Properties.Resources.ImgTestExclamation;
            this.pictureBox1.InitialImage = global::SelviVex.Hmi.Properties.Resources.ImgTestExclamation;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // FurnaceOverviewLMF
            // 
            this.AccessLevel = SelviVex.Hmi.ScreenAccessLevel.Operation;
            this.Controls.Add(this.gpbPresets);
            this.Controls.Add(this.gpbActualProgram);
            this.Controls.Add(this.gpbRegulatorStatus);
            this.Controls.Add(this.gpbLastAlarms);
            this.Controls.Add(this.gpbHeatStatus);
            this.Controls.Add(this.gpbConstrolStatus);
            this.Controls.Add(this.gpbLadleWeight);
            this.Controls.Add(this.gpbManualOperation);
            this.Controls.Add(this.btnSOH);
            this.Controls.Add(this.btnEOH);
            this.Controls.Add(this.gpbAutoMode);
            this.Controls.Add(this.meter16);
            this.Controls.Add(this.meter13);
            this.Controls.Add(this.meter12);
            this.Controls.Add(this.meter11);
            this.Controls.Add(this.gpbValveOutput);
            this.Name = "FurnaceOverviewLMF";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.FurnaceOverviewLMF_Load);
            this.Controls.SetChildIndex(this.gpbValveOutput, 0);
            this.Controls.SetChildIndex(this.meter11, 0);
            this.Controls.SetChildIndex(this.meter12, 0);
            this.Controls.SetChildIndex(this.meter13, 0);
            this.Controls.SetChildIndex(this.meter16, 0);
            this.Controls.SetChildIndex(this.gpbAutoMode, 0);
            this.Controls.SetChildIndex(this.btnEOH, 0);
            this.Controls.SetChildIndex(this.btnSOH, 0);
            this.Controls.SetChildIndex(this.gpbManualOperation, 0);
            this.Controls.SetChildIndex(this.gpbLadleWeight, 0);
            this.Controls.SetChildIndex(this.gpbConstrolStatus, 0);
            this.Controls.SetChildIndex(this.gpbHeatStatus, 0);
            this.Controls.SetChildIndex(this.gpbLastAlarms, 0);
            this.Controls.SetChildIndex(this.gpbRegulatorStatus, 0);
            this.Controls.SetChildIndex(this.gpbActualProgram, 0);
            this.Controls.SetChildIndex(this.gpbPresets, 0);
            this.gpbRegulatorStatus.ResumeLayout(false);
            this.gpbRegulatorStatus.PerformLayout();
            this.gpbLastAlarms.ResumeLayout(false);
            this.gpbHeatStatus.ResumeLayout(false);
            this.gpbHeatStatus.PerformLayout();
            this.gpbValveOutput.ResumeLayout(false);
            this.gpbValveOutput.PerformLayout();
            this.gpbConstrolStatus.ResumeLayout(false);
            this.gpbConstrolStatus.PerformLayout();
            this.pnlCtrlFceTap.ResumeLayout(false);
            this.pnlCtrlFceTap.PerformLayout();
            this.gpbLadleWeight.ResumeLayout(false);
            this.gpbLadleWeight.PerformLayout();
            this.gpbManualOperation.ResumeLayout(false);
            this.fpnlManOp.ResumeLayout(false);
            this.pnlManFceTap.ResumeLayout(false);
            this.pnlManFceTap.PerformLayout();
            this.pnlArcL.ResumeLayout(false);
            this.pnlArcL.PerformLayout();
            this.gpbAutoMode.ResumeLayout(false);
            this.pnlPowerProgram.ResumeLayout(false);
            this.pnlPowerProgram.PerformLayout();
            this.gpbActualProgram.ResumeLayout(false);
            this.fpnlActualPwrProg.ResumeLayout(false);
            this.gpbPresets.ResumeLayout(false);
            this.gpbPresets.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label label77;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.Label lblStatusPhase3;
		private System.Windows.Forms.Label lblStatusPhase2;
		private System.Windows.Forms.Label lblStatusPhase1;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label lblBlockingPhase3;
		private System.Windows.Forms.Label lblBlockingPhase2;
		private System.Windows.Forms.Label lblBlockingPhase1;
		private System.Windows.Forms.Label lblBlockingValve;
		private System.Windows.Forms.Label lblOutPhase3;
		private System.Windows.Forms.Label lblOutPhase2;
		private System.Windows.Forms.Label lblOutPhase1;
		private System.Windows.Forms.Label lblHeatAvg;
		private System.Windows.Forms.Label lblTapTap;
		private System.Windows.Forms.Label lblPowerOffX;
		private System.Windows.Forms.Label lblPowerOnX;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label lblManFurnaceTap;
		/// <summary>
		/// Block valve leds. Their values come straight from RegOutputs paths, and no handler is
		/// attached.
		/// </summary>
		private DataLed ledValvePhase2;
		private DataLed ledValvePhase3;
		private DataLed ledValvePhase1;
		private NumericDisplay dplyHeatKWHTon;
		private NumericDisplay dplyHeatMWH;
		private NumericDisplay dplyFurnaceTapActual;
		private NumericDisplay dplyFurnaceTapSP;
		private ObjectStringAdapterDisplay dplyValveStatusPh3;
		private ObjectStringAdapterDisplay dplyValveStatusPh1;
		private ObjectStringAdapterDisplay dplyValveStatusPh2;
		private NumericDisplay dplySetpoint;
		private ObjectStringAdapterDisplay dplyRegulationMode;
		private CustomGroupBox gpbAutoMode;
		private CustomGroupBox gpbManualOperation;
		private CustomGroupBox gpbLadleWeight;
		private CustomGroupBox gpbValveOutput;
		private CustomGroupBox gpbConstrolStatus;
		private System.Windows.Forms.Label label2;
		private NumericInput btnPowerProgram;
		private SelviVex.Widgets.Data.BooleanSwitch btnAutoPowerProgram;
		private System.Windows.Forms.Label label14;
		private NumericDisplay dplyHeatAvgMW;
		private NumericDisplay dplyTapToTap;
		private NumericDisplay dplyPowerOn;
		private NumericDisplay dplyPowerOff;
        private NumericInput btnFurnaceTapSP;
		/// <summary>
		/// Bar chart with x from 0 to 60 and y from -10000 to 10000. Each of the three
		/// regulator-output handlers keeps one bar in it.
		/// </summary>
		private GraphPanel graphRegOut;
		private ObjectStringAdapterDisplay dplyControlMode;
		private System.Windows.Forms.Label label36;
		private BevelControl bevelControl3;
		private BevelControl bevelControl6;
		private CustomGroupBox gpbHeatStatus;
		private CustomGroupBox gpbLastAlarms;
		private CustomGroupBox gpbRegulatorStatus;
		private NumericDisplay dplyCaveInCounterPh1;
		private NumericDisplay dplyCaveInCounterPh2;
		private NumericDisplay dplyCaveInCounterPh3;
		private NumericDisplay dplyNCCCounterPh1;
		private NumericDisplay dplyNCCCounterPh2;
		private NumericDisplay dplyNCCCounterPh3;
		private NumericDisplay dplyAutoLowerPh1;
		private NumericDisplay dplyAutoLowerPh2;
		private NumericDisplay dplyAutoLowerPh3;
		private NumericDisplay dplyIntDeltaPh1;
		private NumericDisplay dplyIntDeltaPh3;
		private NumericDisplay dplyIntDeltaPh2;
		private NumericDisplay dplyAverageErrorPh1;
		private NumericDisplay dplyAverageErrorPh3;
		private NumericDisplay dplyAverageErrorPh2;
		private System.Windows.Forms.Label lblRegulatorPhase3;
		private System.Windows.Forms.Label lblRegulatorPhase2;
		private System.Windows.Forms.Label label115;
		private System.Windows.Forms.Label label114;
		private System.Windows.Forms.Label lblRegulatorPhase1;
		private System.Windows.Forms.Label label112;
		private System.Windows.Forms.Label label110;
		private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label47;
		private BevelControl bevelControl7;
		private BevelControl bevelControl8;
		private CustomButton btnEOH;
		private NumericInput btnLadleWeight;
		private Compounds.ThreePhaseVarDisplay meter11;
		private Compounds.ThreePhaseVarDisplay meter12;
		private Compounds.ThreePhaseVarDisplay meter13;
        /// <summary>
        /// Alarm list rebuilt by Logger_MessageReceived. Rows whose priority matches no colour case
        /// show in its Lime fore colour.
        /// </summary>
        private System.Windows.Forms.ListView lsvMessages;
        private System.Windows.Forms.ColumnHeader colTimeStamp;
        private System.Windows.Forms.ColumnHeader colMessage;
        
        private Compounds.ThreePhaseVarDisplay meter16;
        private System.Windows.Forms.Label label13;
        private NumericDisplay numericDisplay1;
        private CustomGroupBox gpbActualProgram;
        private ObjectStringAdapterDisplay dplyRegMode;
        private NumericDisplay numericDisplay2;
        private NumericDisplay dplyFurnaceTap;
		private NumericDisplay dplyKWHTon;
        private NumericDisplay dplyMWH;
		private NumericDisplay dplyActualStep;
		private NumericDisplay dplyActualPowerProgram;
        private System.Windows.Forms.Label lblFurnaceTap;
		private System.Windows.Forms.Label label103;
		private System.Windows.Forms.Label label90;
		private System.Windows.Forms.Label label89;
		private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label96;
		private System.Windows.Forms.Label label95;
		private System.Windows.Forms.Label label15;
		private ObjectStringAdapterInput btnArcLength;
		private DataLed ledAutoLowerPh1;
		private DataLed ledAutoLowerPh3;
		private DataLed ledAutoLowerPh2;
		private DataLed ledCaveInPh2;
		private DataLed ledCaveInPh3;
		private DataLed ledCaveInPh1;
		private DataLed ledNCCPh1;
        private DataLed ledNCCPh3;
		private DataLed ledNCCPh2;
		private NumericDisplay dplyHeatID3;
		private NumericDisplay dplyHeatID2;
        private NumericDisplay dplyHeatID1;
		private NumericDisplay dplyHeatID0;
		private NumericDisplay dplyRegOutPh3;
		private NumericDisplay dplyRegOutPh2;
		private NumericDisplay dplyRegOutPh1;
		private System.Windows.Forms.Panel pnlPowerProgram;
        private System.Windows.Forms.FlowLayoutPanel fpnlManOp;
        private System.Windows.Forms.Panel pnlManFceTap;
		private System.Windows.Forms.Panel pnlArcL;
		private System.Windows.Forms.Panel pnlCtrlFceTap;
		private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FlowLayoutPanel fpnlActualPwrProg;
		private NumericDisplay dplyOpePwrProgSP;
		private DataHolder dataHolderZeroCurrent;
		private DataHolder dataHolderEOF;
		private CustomGroupBox gpbPresets;
		private CustomButton btnSOH;
		/// <summary>
		/// Integer display with no source path. It is fed only by the remaining-MIN handler, at ten
		/// times that value.
		/// </summary>
		private NumericDisplay dplyPresetsRemainingKWH;
		private NumericDisplay dplyPresetsElapsedKWH;
		private CustomButton btnCancelPause;
		private BevelControl bevelControl1;
		/// <summary>
		/// Has no source path. It mirrors btnPresetsValueMIN times 10 and writes back through that
		/// control's path.
		/// </summary>
		private NumericInput btnPresetsValueKWH;
		/// <summary>
		/// Bound to Operation.Charges.ChargeWeight3 and holds the preset type, stored divided by
		/// 10.
		/// </summary>
		private ObjectStringAdapterInput btnPresetsType1;
		/// <summary>
		/// Bound to Operation.Charges.ActualCharge and shown as an LmfPresetState name.
		/// </summary>
		private ObjectStringAdapterDisplay dplyPresetState;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private CustomButton btnSetResume;
		private NumericInput btnPresetsValueMIN;
		private NumericDisplay dplyPresetsRemainingMIN;
        /// <summary>
        /// Bound to Operation.Charges.ChargeWeight4; its handler mirrors it into the elapsed KWH
        /// display.
        /// </summary>
        private NumericDisplay dplyPresetsElapsedMIN;
        /// <summary>
        /// Total of the three phase I2H displays. It is set in code rather than bound to a path.
        /// </summary>
        private NumericDisplay dplyI2H;
		private System.Windows.Forms.Label lblI2H;
		private NumericDisplay dplyI2HMWH;
		private System.Windows.Forms.Label lblI2HMWH;
        private NumericDisplay dplyI2H3;
        private NumericDisplay dplyI2H2;
        private NumericDisplay dplyI2H1;
        private DataHolder dataHolderDrivesBased;
        private CustomButton btnHeatNumber;
        /// <summary>
        /// Its source path is set in the constructor, not in the designer.
        /// </summary>
        private DataHolder dhShadowMode;
		private DataHolder dataHolderEoHShell2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblmOhmAvgErr;
        private System.Windows.Forms.Label lblmVIntAcc;
        /// <summary>
        /// Both heat-number holders only trigger the heat id handler. The prefix and digit count
        /// are read through ModelManager properties, not from these holders.
        /// </summary>
        private DataHolder dhHeatNumberPrefix;
        private DataHolder dhHeatNumberMinDigits;
    }
}
