/*
 * Event handlers for the furnace overview screen. Operator clicks open keypads and dialogs, and
 * confirmed values are written back through ModelManager or sent as signals through HmiClient.
 * Value-change events from bound widgets turn numeric codes into display text, show or hide and
 * highlight panels, and compute derived values such as the heat ID, the summed I2H and the I2H per
 * MWh ratio. Most handlers put their UI work in a MethodInvoker and run it through Invoke or
 * BeginInvoke when called off the UI thread. When the tracked shell changes, the handlers rebind
 * widget data paths between "Operation" and "OperationShell2" through UpdatePaths.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using SYNOLIO.CommonUtilities;

using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using System.Globalization;

namespace SelviVex.Hmi.Screens
{
    #region User events
    public partial class FurnaceOverview : BaseScreen, IView
    {
        /// <summary>
        /// Passes the clicked display, the reactor tap setpoint title and the reactor tap count
        /// from ModelManager.GetNumberOfTaps to CaptureManualSPValue.
        /// </summary>
        void btnReactorTapSP_Click(object sender, EventArgs e)
        {
            CaptureManualSPValue(
                sender as IDataDisplay,
                Hmi.Properties.Resources.ReactorTapSP,
                ModelManager.GetNumberOfTaps("Reactor"));
        }

        /// <summary>
        /// Same as the reactor handler, but uses the substation title and the substation tap count.
        /// </summary>
        void btnSubstationTapSP_Click(object sender, EventArgs e)
        {
            CaptureManualSPValue(
                sender as IDataDisplay,
                Hmi.Properties.Resources.SubstationTapSP,
                ModelManager.GetNumberOfTaps("Substation"));
        }

        /// <summary>
        /// Shows charge slots 1 to maxCharges of the twelve fixed slots and hides the rest, then
        /// sets the DRI column and the padding. Example: with maxCharges = 4, panels 1–4 are
        /// visible and 5–12 hidden, and the DRI panel shows only if dhShowDRIWeight is true. With
        /// maxCharges = 8, the DRI panel is always hidden and the padding is 0.
        /// </summary>
        void dplyMaxNumOfCharges_ValueChanged(object sender, EventArgs e)
        {
            // Read once outside the delegate so the closure captures a fixed value. A value that
            // cannot convert to Int16 throws here, before any UI change.
            Int16 maxCharges = Convert.ToInt16(dataHolderMaxNumOfCharges.Value, CultureInfo.InvariantCulture);

            MethodInvoker UIFeedback = delegate
                {
                    // The second tonnage label is shown only when there are more than six charges.
                    lblChWeigntTons2.Visible = (maxCharges > 6);

                    for( Int16 i = 1; i <= 12; i++ )
                    {
                        // Charge panels
                        Control Charge = fpnlCharges.Controls.Find( String.Concat("pnlChargeWeight", i), false )[0];
                        // DRI weight fields
                        Control[] DRIWeight = fpnlDRIWeight.Controls.Find( String.Concat("dplyDRIWeight", i), false);

                        if ( i <= maxCharges )
                        {
                            Charge.Visible = true;
                            if( DRIWeight != null && DRIWeight.Length > 0 )
							{
								DRIWeight[0].Visible = true;
							}
                        }
                        else
                        {
                            Charge.Visible = false;
                            if (DRIWeight != null && DRIWeight.Length > 0)
                            {
                                DRIWeight[0].Visible = false;
                            }
                        }
                    }

                    // Same visibility rule as dhShowDRIWeight_ValueChanged. Change both together
                    // or the two handlers will lay the panels out differently.
                    Boolean showDriPanel = Convert.ToBoolean(dhShowDRIWeight.Value) && ( maxCharges <= 6 );
                    fpnlDRIWeight.Visible = showDriPanel;
                    if ( maxCharges > 6 ) 
                    {
                        fpnlCharges.Padding = new Padding(0);
                    }
                    else
                    {
                        // A 65-pixel left indent is applied only when six or fewer charges are
                        // shown and the DRI column is hidden.
                        fpnlCharges.Padding = showDriPanel ? new Padding(0) : 
                                                              new Padding(65, 0, 0, 0);
                    }
                };

            // BeginInvoke queues the layout change without blocking the caller when the event is
            // raised off the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(UIFeedback);
            }
            else
            {
                UIFeedback();
            }
        }

        /// <summary>
        /// Any charge weight change recomputes the total through UpdateTotalWeight.
        /// </summary>
        void btnChargeWeight_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalWeight();
        }

        void btnHeatNumber_Click(object sender, EventArgs e)
        {
            // Keypad range is 0 to 10^15 and starts from the current heat number. Nothing is saved
            // unless the keypad returns OK.
            KeypadResult res = Keypad.CaptureLong(0, 1000000000000000, btnHeatNumber.LongValue, Hmi.Properties.Resources.HeatId);
            if (res.DialogResult == DialogResult.OK)
            {                
                // The heat ID goes to the shell 2 path only while ModelManager reports that shell
                // 2 is being tracked.
                ModelManager.Instance.SaveValue(
                    ModelManager.Instance.TrackingShellNumber ? "OperationShell2.HeatID" : "Operation.HeatID",
                    res.LongValue);
            }
        }

        void btnHeatNumber_ValueChanged(object sender, EventArgs e)
        {
            // Both buttons get the same text, built from the configured prefix and digit count.
            // Visibility then decides which one is seen.
            string formattedValue = SYNOLIO.CommonUtilities.Misc.GetFormatedHeatId(
                ModelManager.Instance.HeatNumberPrefix, 
                ModelManager.Instance.HeatNumberDigits, 
                btnHeatNumber.LongValue);

            btnHeatNumber2.Text = formattedValue;
            btnHeatNumber2Long.Text = formattedValue;

            // From nine digits up, the long-format button is shown. Example: 12345678 shows
            // btnHeatNumber2, 123456789 shows btnHeatNumber2Long.
            if (btnHeatNumber.LongValue >= 100000000)
            {
                btnHeatNumber2.Visible = false;
                btnHeatNumber2Long.Visible = true;
            }
            else
            {
                btnHeatNumber2.Visible = true;
                btnHeatNumber2Long.Visible = false;
            }
        }

        void btnEOH_Click(object sender, EventArgs e)
        {
            DialogResult res = ConfirmDialog.Ask(ConfirmationType.YES_NO, Hmi.Properties.Messages.SendEohSignal);
            // The EOH signal is sent only on Yes, and it carries the current shell-tracking flag.
            if (res == DialogResult.Yes) HmiClient.Instance.SendSignal("EOH",  ModelManager.Instance.TrackingShellNumber);
        }

        void btnArcLength_Click(object sender, EventArgs e)
        {
            Hmi.Dialogs.ArcLengthSelectorResult result = Hmi.Dialogs.ArcLengthSelector.RequestLength();
            if (result.DialogResult == DialogResult.OK)
            {
                // The chosen length is cast to Int16 and saved to the button's own data path. The
                // displayed text then follows through btnArcLength_ValueChanged.
                ModelManager.Instance.SaveValue(btnArcLength.DataSourcePath, (Int16)result.Length);
            }
        }

        /// <summary>
        /// Repeats the DRI visibility and padding rule from dplyMaxNumOfCharges_ValueChanged.
        /// Unlike that handler, it runs directly on the calling thread.
        /// </summary>
        void dhShowDRIWeight_ValueChanged(object sender, EventArgs e)
        {
            Int16 maxCharges = Convert.ToInt16(dataHolderMaxNumOfCharges.Value, CultureInfo.InvariantCulture);

            Boolean showDriPanel = Convert.ToBoolean(dhShowDRIWeight.Value) && (maxCharges <= 6);
            fpnlDRIWeight.Visible = showDriPanel;
            if (maxCharges > 6)
            {
                fpnlCharges.Padding = new Padding(0);
            }
            else
            {
                fpnlCharges.Padding = showDriPanel ? new Padding(0) :
                                                        new Padding(65, 0, 0, 0);
            }
        }

        private void dhDRIWeight_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalWeight();
        }

        private void dhShadowMode_ValueChanged(object sender, EventArgs e)
        {
            // A shadow-mode change re-runs the control-mode handler, because shadow mode overrides
            // the control-mode text.
            dplyControlMode_ValueChanged(dplyControlMode, e);
        }

        private void dhBitChargeWeight_ValueChanged(object sender, EventArgs e)
        {
            // The holder's Tag must parse as an integer index into btnChargeWeights, and its Value
            // must be a boxed bool, or the cast or parse throws.
            DataHolder holder = sender as DataHolder;
            Int32 ch = Int32.Parse(holder.Tag.ToString());
            bool bit = (bool)holder.Value;
            btnChargeWeights[ch].HighlightText = bit;
            btnChargeWeights[ch].Highlight = bit;
            // A set bit turns the charge weight button red and highlighted. A cleared bit restores
            // yellow without highlight.
            btnChargeWeights[ch].Color = bit ? Color.Red : Color.Yellow;
        }

        private void dhChargeWeightOutOfRange_ValueChanged(object sender, EventArgs e)
        {
            DataHolder holder = sender as DataHolder;
            // The warning picture shows while the out-of-range flag is true. The Value must be a
            // boxed bool.
            pictureBox1.Visible = (bool)holder.Value;
        }

        private void dplyOpePwrProgSP_ValueChanged(object sender, EventArgs e)
        {
            // Example: power program 3 gives
            // "PowerProgramValidation.ppValidation.[PPProfile=3].IsValid". Invariant culture keeps
            // the number free of culture-specific formatting.
            string validatorPath = String.Format(CultureInfo.InvariantCulture, "PowerProgramValidation.ppValidation.[PPProfile={0}].IsValid", this.dplyOpePwrProgSP.IntValue);

            // The power program button is highlighted when the validation entry is missing or
            // false. Checking Contains first avoids reading a path the model does not have.
            this.btnPowerProgram.Highlight = !(
                ModelManager.Instance.Contains(validatorPath) && ModelManager.Instance.GetBoolValue(validatorPath));
        }

        void btnArcLength_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker UIFeedback = delegate
                {
                    int value;
                    // A value that does not parse as an integer leaves the displayed text
                    // unchanged.
                    if (int.TryParse(this.btnArcLength.Value.ToString(), out value))
                    {
                        switch ((ArcLength)value)
                        {
                            case ArcLength.Short:
                                this.btnArcLength.SetStringToDisplay(Hmi.Properties.Resources.Short);
                                break;
                            case ArcLength.Medium:
                                this.btnArcLength.SetStringToDisplay(Hmi.Properties.Resources.Medium);
                                break;
                            case ArcLength.Long:
                                this.btnArcLength.SetStringToDisplay(Hmi.Properties.Resources.Long);
                                break;
                            case ArcLength.PLC:
                                this.btnArcLength.SetStringToDisplay(Hmi.Properties.Resources.PLC);
                                break;
                            // Any integer that is not a known ArcLength member shows the None
                            // text.
                            default:
                                this.btnArcLength.SetStringToDisplay(Hmi.Properties.Resources.None);
                                break;
                        }
                    }
                };

            if (this.btnArcLength.InvokeRequired)
            {
                this.btnArcLength.BeginInvoke(UIFeedback);
            }
            else
            {
                UIFeedback();
            }
        }

        private void dplyControlMode_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker UIFeedback = delegate
            {
                int value;

                // Non-integer values skip the whole block, so text, highlights and the program
                // group all keep their previous state.
                if (int.TryParse(this.dplyControlMode.Value.ToString(), out value))
                {
                    this.dplyControlMode.SetStringToDisplay(Util.ControlModeToString(value));
                    // Integers outside the four listed modes set the text but leave both Auto
                    // button highlights as they were.
                    switch((ControlMode)value)
                    {
                        case ControlMode.Manual:
                            this.btnAutoPowerProgram.Highlight = false;
                            this.btnAutoSmartARC.Highlight = false;
                            break;
                        case ControlMode.PowerProgram:
                            this.btnAutoPowerProgram.Highlight = true;
                            this.btnAutoSmartARC.Highlight = false;
                            break;
                        case ControlMode.SmartArc:
                            this.btnAutoPowerProgram.Highlight = false;
                            this.btnAutoSmartARC.Highlight = true;
                            break;
                        case ControlMode.None:
                            this.btnAutoPowerProgram.Highlight = false;
                            this.btnAutoSmartARC.Highlight = false;
                            break;
                    }
                    // The actual-program group can be used only in PowerProgram mode.
                    gpbActualProgram.Enabled = (value == (int) ControlMode.PowerProgram);

                    try
                    {
                        // In shadow mode the mode text is replaced with None or Other. This runs
                        // after the normal text is set, so it takes precedence.
                        if ((bool)dhShadowMode.Value)
                        {

                            if (value == (int)ControlMode.None)
                            {
                                this.dplyControlMode.SetStringToDisplay(Hmi.Properties.Resources.None);
                            }
                            else
                            {
                                this.dplyControlMode.SetStringToDisplay(Hmi.Properties.Resources.Other);
                            }
                        }
                    }
                    catch (InvalidCastException)
                    {
                        // If the shadow-mode value is not a boxed bool, the cast throws
                        // InvalidCastException and the mode is shown as Offline.
                        this.dplyControlMode.SetStringToDisplay(Hmi.Properties.Resources.Offline);
                    }
                }

            };

            if (this.InvokeRequired)
            {
                BeginInvoke(UIFeedback);
            }
            else
            {
                UIFeedback();
            }
        }

         void dplyRegulationMode_ValueChanged(object sender, EventArgs e)
        {
            int mode;
                        
            // Parsed before the delegate is built, so nothing is queued for unparseable values and
            // the closure captures the parsed mode.
            if (int.TryParse(this.dplyRegulationMode.Value.ToString(), out mode))
            {
                MethodInvoker UIFeedback = delegate
                    {
                        this.dplyRegulationMode.SetStringToDisplay(Util.RegModeToString(mode));
                    };

                if (this.InvokeRequired)
                {
                    BeginInvoke(UIFeedback);
                }
                else
                {
                    UIFeedback();
                }
            }
        }

        private void dplyHeatStage_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker UIFeedback = delegate
            {
                int value;

                if (int.TryParse(this.dplyHeatStage.Value.ToString(), out value))
                {
                    // Values that parse but are not a listed HeatStage leave the previous text in
                    // place.
                    switch ((HeatStage)value)
                    {
                        case HeatStage.None:
                            this.dplyHeatStage.SetStringToDisplay(Hmi.Properties.Resources.None);
                            break;
                        case HeatStage.Bore:
                            this.dplyHeatStage.SetStringToDisplay(Hmi.Properties.Resources.BoreIn);
                            break;
                        case HeatStage.Melt:
                            this.dplyHeatStage.SetStringToDisplay(Hmi.Properties.Resources.Melting);
                            break;
                        case HeatStage.Refine:
                            this.dplyHeatStage.SetStringToDisplay(Hmi.Properties.Resources.Refining);
                            break;
                    }
                }

            };

            if (this.InvokeRequired)
            {
                BeginInvoke(UIFeedback);
            }
            else
            {
                UIFeedback();
            }
        }

        /// <summary>
        /// Each phase draws one bar at a fixed x position: 15, 30 and 45 for phases 1 to 3. Values
        /// convert with the current culture.
        /// </summary>
        private void dplyRegOutPh1_ValueChanged(object sender, EventArgs e)
        {
            float valueF1 = Convert.ToSingle(dplyRegOutPh1.Value, CultureInfo.CurrentCulture);
            graphRegOut.AddBar("Phase1", new PointF(15, valueF1), Color.MediumBlue);
        }

        private void dplyRegOutPh2_ValueChanged(object sender, EventArgs e)
        {
            float valueF2 = Convert.ToSingle(dplyRegOutPh2.Value, CultureInfo.CurrentCulture);
            graphRegOut.AddBar("Phase2", new PointF(30, valueF2), Color.Firebrick);
        }

        private void dplyRegOutPh3_ValueChanged(object sender, EventArgs e)
        {
            float valueF3 = Convert.ToSingle(dplyRegOutPh3.Value, CultureInfo.CurrentCulture);
            graphRegOut.AddBar("Phase3", new PointF(45, valueF3), Color.Green);
        }

        private void dplyValveStatusPh1_ValueChanged(object sender, EventArgs e)
        {
            // Util.SetElectrodeStatusString updates the widget's own display text from its value.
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

        /// <summary>
        /// Same mapping as dplyRegulationMode_ValueChanged, but applied on the calling thread
        /// without marshaling.
        /// </summary>
        private void dplyRegMode_ValueChanged(object sender, EventArgs e)
        {
            int mode;
            if( int.TryParse( dplyRegMode.Value.ToString(), out mode ) )
            {
                dplyRegMode.SetStringToDisplay( Util.RegModeToString( mode ) );
            }
        }

        private void dplyHeatID_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The four display values are combined base 10000, most significant first.
                // Example: 12, 3456, 7, 89 give 12345600070089. A group above 9999 spills into the
                // next group's digits.
                ulong heatID = 0;
                heatID += dplyHeatID0.UShortValue;
                heatID *= 10000;
                heatID += dplyHeatID1.UShortValue;
                heatID *= 10000;
                heatID += dplyHeatID2.UShortValue;
                heatID *= 10000;
                heatID += dplyHeatID3.UShortValue;

                MethodInvoker UIFeedback = delegate
                {
                    btnHeatNumber.Value = heatID;
                };

                if (btnHeatNumber.InvokeRequired)
                {
                    // Invoke is synchronous, so this handler waits until the UI thread has set the
                    // heat number.
                    btnHeatNumber.Invoke(UIFeedback);
                }
                else
                {
                    UIFeedback();
                }
            }
            catch (OverflowException ex)
            {
                // An OverflowException in this block is logged at Error priority with the HMI
                // time, and the heat button is not updated.
                Logger.Instance.Publish(
                    Priority.Error,
                    TimeClient.Instance.DateTimeUtcNow,
                    "HMI.FurnaceOverview",
                    "Invalid read of Heat Id",
                    ex);
            }
        }

        private void ledCaveIn_ValueChanged(object sender, EventArgs e)
        {
            // The LED's Tag selects which phase counter to highlight. Tags other than Ph1–Ph3 are
            // ignored.
            DataLed led = sender as DataLed;
            switch (led.Tag.ToString())
            {
                case "Ph1":
                    dplyCaveInCounterPh1.Highlight(led.Value);
                    break;
                case "Ph2":
                    dplyCaveInCounterPh2.Highlight(led.Value);
                    break;
                case "Ph3":
                    dplyCaveInCounterPh3.Highlight(led.Value);
                    break;
            }
        }

        private void ledNCC_ValueChanged(object sender, EventArgs e)
        {
            // Same Tag-to-phase rule as the cave-in handler, applied to the NCC counters.
            DataLed led = sender as DataLed;
            switch (led.Tag.ToString())
            {
                case "Ph1":
                    dplyNCCCounterPh1.Highlight(led.Value);
                    break;
                case "Ph2":
                    dplyNCCCounterPh2.Highlight(led.Value);
                    break;
                case "Ph3":
                    dplyNCCCounterPh3.Highlight(led.Value);
                    break;
            }
        }

        private void ledAutoLower_ValueChanged(object sender, EventArgs e)
        {
            // Same Tag-to-phase rule, applied to the auto-lower displays.
            DataLed led = sender as DataLed;
            switch (led.Tag.ToString())
            {
                case "Ph1":
                    dplyAutoLowerPh1.Highlight(led.Value);
                    break;
                case "Ph2":
                    dplyAutoLowerPh2.Highlight(led.Value);
                    break;
                case "Ph3":
                    dplyAutoLowerPh3.Highlight(led.Value);
                    break;
            }
        }

        private void btnLastCharge_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker charge = delegate()
                {
                    // Next is allowed only while the actual charge is below the last charge.
                    this.btnNextCharge.Enabled = this.dplyActualCharge.IntValue < this.btnLastCharge.IntValue;
                };
            if (this.btnNextCharge.InvokeRequired)
            {
                this.btnNextCharge.Invoke(charge);
            }
            else
            {
                charge();
            }
           
            foreach (Control control in fpnlCharges.Controls)
            {
                // Exact type comparison, so subclasses of Panel or NumericInput are not matched.
                if (control.GetType().Equals(typeof(Panel)))
                {
                    Panel panel = (Panel)control;
                    foreach (Control panelCtrl in panel.Controls)
                    {
                        if (panelCtrl.GetType().Equals(typeof(NumericInput)))
                        {
                            NumericInput txtbox = (NumericInput)panelCtrl;
                            MethodInvoker chWeigth = delegate()
                                {
                                    // Each input's Tag holds its charge number. Example: with last
                                    // charge 3, inputs tagged 1–3 are enabled and those tagged 4
                                    // and above are disabled.
                                    txtbox.Enabled = Convert.ToInt32(txtbox.Tag.ToString(), CultureInfo.InvariantCulture) <= this.btnLastCharge.IntValue;
                                };

                            if (txtbox.InvokeRequired)
                            {
                                txtbox.Invoke(chWeigth);
                            }
                            else
                            {
                                chWeigth();
                            }
                        }
                    }
                }
            }
            // Recomputed after all inputs are updated, on the calling thread.
            UpdateTotalWeight();
        }

        private void dplyActualCharge_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker minvoker = delegate
                {
                    // Previous is disabled at charge 1 or below. Next follows the same rule as in
                    // btnLastCharge_ValueChanged.
                    btnPreviousCharge.Enabled = dplyActualCharge.IntValue > 1;
                    btnNextCharge.Enabled = dplyActualCharge.IntValue < btnLastCharge.IntValue;
                    UpdateTotalWeight();
                };

            if (this.InvokeRequired)
            {
                this.Invoke(minvoker);
            }
            else
            {
                minvoker();
            }
        }

        private void dataHolderReactorChanger_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker minvoker = delegate
            {

                // One flag shows or hides all reactor tap controls together. Value must be a boxed
                // bool.
                bool mode = (bool)this.dataHolderReactorChanger.Value;
                pnlManReactorTap.Visible = mode;
                pnlCtrlReactTap.Visible = mode;
                lblReactorTap.Visible = mode;
                dplyReactorTap.Visible = mode;

            };
            if (this.InvokeRequired)
            {
                this.BeginInvoke(minvoker);
            }
            else
            {
                minvoker();
            }
        }

        private void dataHolderSubstChanger_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker minvoker = delegate
            {

                // Same as the reactor changer, for the substation tap controls.
                bool mode = (bool)this.dataHolderSubstChanger.Value;
                pnlManSubsTap.Visible = mode;
                pnlCtrlSubstTap.Visible = mode;
                lblSubstationTap.Visible = mode;
                dplySubstationTap.Visible = mode;

            };
            if (this.InvokeRequired)
            {
                this.BeginInvoke(minvoker);
            }
            else
            {
                minvoker();
            }
        }

        private void dataHolderTwinShell_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker minvoker = delegate
            {
                // The shell number label and display are shown only on twin-shell furnaces.
                bool mode = (bool)this.dataHolderTwinShell.Value;
                lblShellNumber.Visible = mode;
                dplyShellNumber.Visible = mode;

            };
            if (this.InvokeRequired)
            {
                this.BeginInvoke(minvoker);
            }
            else
            {
                minvoker();
            }
        }

        private void dataHolderSmartARC_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker minvoker = delegate
            {
                bool mode = (bool)this.dataHolderSmartARC.Value;
                pnlSmartARC.Visible = mode;

            };
            if (this.InvokeRequired)
            {
                this.BeginInvoke(minvoker);
            }
            else
            {
                minvoker();
            }
        }

        private void dplyChargeMWH_ValueChanged(object sender, EventArgs e)
        {
            int actualCharge = dplyActualCharge.IntValue;
            // Only charges 1–12 update the progress bar. Other values, including 0, leave it
            // unchanged.
            if (actualCharge > 0 && actualCharge <= 12)
            {
                // Example: charge 2 reads "StagesParameters.MWhBoreIn.Charge2",
                // "StagesParameters.MWhRefine.Charge2" and "LastHeatChargesMWH.Charge2" for the
                // bore, melt and refine end marks.
                heatProgressBar1.BoreEndMWH = ModelManager.Instance.GetDoubleValue(string.Format("StagesParameters.MWhBoreIn.Charge{0}", actualCharge));
                heatProgressBar1.MeltEndMWH = ModelManager.Instance.GetDoubleValue(string.Format("StagesParameters.MWhRefine.Charge{0}", actualCharge));
                heatProgressBar1.RefineEndMWH = ModelManager.Instance.GetDoubleValue(string.Format("LastHeatChargesMWH.Charge{0}", actualCharge));
                heatProgressBar1.SetActualMWH(dplyChargeMWH.DoubleValue);
            }
        }

        private void dataHolderZeroCurrent_ValueChanged( object sender, EventArgs e )
        {
            // The power-off display is highlighted while zero current is reported.
            dplyPowerOff.Highlight((bool)dataHolderZeroCurrent.Value);
        }

        private void dataHolderEOF_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker minvoker = delegate
            {
                // This signal drives the EOH button only when shell 2 is not being tracked.
                // dataHolderEOHS2_ValueChanged covers shell 2, so only one source styles the
                // button.
                if(!ModelManager.Instance.TrackingShellNumber)
                {
                    if ((bool)dataHolderEOF.Value)
                    {
                        // Green while the signal is set, blue otherwise.
                        btnEOH.VisualStyle = ButtonStyle.Green;
                    }
                    else
                    {
                        btnEOH.VisualStyle = ButtonStyle.Blue;
                    }
                }
            };
            if (this.InvokeRequired)
            {
                this.BeginInvoke(minvoker);
            }
            else
            {
                minvoker();
            }
        }

        private void dataHolderEOHS2_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker minvoker = delegate
            {
                // Mirror of dataHolderEOF_ValueChanged for shell 2, applied only while shell 2 is
                // tracked.
                if(ModelManager.Instance.TrackingShellNumber)
                {
                    if ((bool)dataHolderEOHS2.Value)
                    {
                        btnEOH.VisualStyle = ButtonStyle.Green;
                    }
                    else
                    {
                        btnEOH.VisualStyle = ButtonStyle.Blue;
                    }
                }
            };
            if (this.InvokeRequired)
            {
                this.BeginInvoke(minvoker);
            }
            else
            {
                minvoker();
            }
        }

        void dplyI2H_ValueChanged(object sender, EventArgs e)
        {
            double i2h = 0;
            // The total is the plain sum of the three phase values.
            i2h = this.dplyI2H1.DoubleValue + this.dplyI2H2.DoubleValue + this.dplyI2H3.DoubleValue;
            dplyI2H.Value = i2h;
        }

        void dplyHeatMWH_ValueChanged(object sender, EventArgs e)
        {
            double I2HMWH = 0;
            // A zero heat MWh gives NaN (0/0) or infinity (x/0). Both are shown as 0, so 5/0
            // displays 0.
            I2HMWH = this.dplyI2H.DoubleValue / this.dplyHeatMWH.DoubleValue;
            dplyI2HMWH.Value = (Double.IsNaN(I2HMWH) || Double.IsInfinity(I2HMWH)) ? 0 : I2HMWH;
        }

        void dataHolderTrackingShell_ValueChanged(object sender, EventArgs e)
        {
            // ModelManager supplies the shell path name. Heat number paths are validated before
            // the widget groups and the shadow-mode holder are rebound.
            string shellName = ModelManager.Instance.GetOperationShellPath(); 
            ValidateHeatNumberPaths(shellName);
            UpdatePaths(gpbCharges, shellName);
            UpdatePaths(gpbAutoMode, shellName);
            UpdatePaths(gpbManualOperation, shellName);
            UpdatePaths(dhShadowMode, shellName);
        }

        private void dataHolderShellNumber_ValueChanged(object sender, EventArgs e)
        {
            TrackingShell tracking = (TrackingShell)dataHolderTrackingShell.Value;

            // The shell number flag rebinds paths only in Auto tracking. In other tracking modes
            // it is ignored here.
            if (tracking == TrackingShell.Auto)
            {
                // True selects "OperationShell2" and false selects "Operation", matching the names
                // UpdatePaths recognises.
                string shellName = (bool)dataHolderShellNumber.Value ? "OperationShell2" : "Operation";

                ValidateHeatNumberPaths(shellName);
                UpdatePaths(gpbCharges, shellName);
                UpdatePaths(gpbAutoMode, shellName);
                UpdatePaths(gpbManualOperation, shellName);
                UpdatePaths(dhShadowMode, shellName);
            }
        }

        void numDplyShellNumber_ValueChanged(object sender, EventArgs e)
        {
            // One is added to the raw value for display. Example: 0 shows as 1.
            dplyShellNumber.Value = numDplyShellNumber.IntValue + 1;
        }

        void dataHolderDrivesBased_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker minvoker = delegate
            {
                // The label text depends on whether the system is drives-based.
                lblBlockingValve.Text = (bool)dataHolderDrivesBased.Value ? Hmi.Properties.Resources.StartCommand : Hmi.Properties.Resources.BlockingValve;

                string toString = lblBlockingValve.Text;

                Regex rgx = new Regex(Regex.Escape(" "));
                // Only the first space is replaced with a line break. Example: "A B C" becomes
                // "A\r\nB C".
                lblBlockingValve.Text = rgx.Replace(toString, "\r\n", 1);

                // The fast-raise label and LEDs are hidden on drives-based systems. This flag is
                // read from ModelManager, not from dataHolderDrivesBased.
                lblFastRaise.Visible = ledRaisePhase1.Visible = ledRaisePhase2.Visible = ledRaisePhase3.Visible = !(ModelManager.Instance.GetBoolValue("GeneralSettings.Facility.DrivesBasedSystem"));
            };
            if (this.InvokeRequired)
            {
                this.BeginInvoke(minvoker);
            }
            else
            {
                minvoker();
            }
        }

        #endregion

        /// <summary>
        /// Rebinds one display to the given shell ("Operation" or "OperationShell2"). Null displays
        /// and empty paths are ignored. Each rebinding unsubscribes, rewrites DataSourcePath, then
        /// resubscribes, so updates arrive only under the new path. Known shell prefixes are
        /// swapped directly, and DRIWeight.Shell1/Shell2 are switched. Any other path has its first
        /// segment replaced when it differs from the target.
        /// </summary>
        private void UpdatePaths( IDataDisplay dply, string path )
        {
            if( dply != null )
            {
                if( !String.IsNullOrEmpty( dply.DataSourcePath ) )
                {
                    // "OperationShell2." never starts with "Operation.", so the two prefix
                    // branches cannot both match.
                    if( dply.DataSourcePath.StartsWith( "OperationShell2." ) && path == "Operation" )
                    {
                        ModelManager.Instance.Unsubscribe( dply );
                        dply.DataSourcePath = dply.DataSourcePath.Replace( "OperationShell2.", "Operation." );
                        ModelManager.Instance.Subscribe( dply );
                    }
                    else if( dply.DataSourcePath.StartsWith( "Operation." ) && path == "OperationShell2" )
                    {
                        ModelManager.Instance.Unsubscribe( dply );
                        dply.DataSourcePath = dply.DataSourcePath.Replace( "Operation.", "OperationShell2." );
                        ModelManager.Instance.Subscribe( dply );
                    }

                    else if( dply.DataSourcePath.StartsWith( "DRIWeight.Shell2." ) && path == "Operation" )
                    {
                        ModelManager.Instance.Unsubscribe( dply );
                        dply.DataSourcePath = dply.DataSourcePath.Replace( "DRIWeight.Shell2", "DRIWeight.Shell1" );
                        ModelManager.Instance.Subscribe( dply );
                    }
                    else if( dply.DataSourcePath.StartsWith( "DRIWeight.Shell1." ) && path == "OperationShell2" )
                    {
                        ModelManager.Instance.Unsubscribe( dply );
                        dply.DataSourcePath = dply.DataSourcePath.Replace( "DRIWeight.Shell1.", "DRIWeight.Shell2." );
                        ModelManager.Instance.Subscribe( dply );
                    }

                    else if( !dply.DataSourcePath.StartsWith( "DRIWeight.Shell" ) )
                    {
                        // The last segment is the attribute name. The first segment is compared
                        // with the target shell name.
                        string[] split = dply.DataSourcePath.Split( new Char[] { '.' } );
                        string attrbName = split[split.Length - 1];

                        if( split[0] != path )
                        {
                            ModelManager.Instance.Unsubscribe( dply );

                            if( attrbName.StartsWith( "HeatNumber" ) )
                            {
                                string number = attrbName.Replace( "HeatNumber", "" );
                                // The text after "HeatNumber" must be numeric or Convert.ToInt32
                                // throws. Example: "Shell.HeatNumber3" rebound to "Operation"
                                // becomes "Operation.HeatNumber4".
                                int value = Convert.ToInt32( number ) + 1;
                                // Replace rewrites every occurrence of the first segment's text in
                                // the path, not just the leading one.
                                dply.DataSourcePath = dply.DataSourcePath.Replace( split[0], path );
                                dply.DataSourcePath = dply.DataSourcePath.Replace( attrbName, String.Format( "HeatNumber{0}", value ) );
                            }
                            else
                            {
                                dply.DataSourcePath = dply.DataSourcePath.Replace( split[0], path );
                            }

                            ModelManager.Instance.Subscribe( dply );
                        }
                    }
                }
            }
        }
    }
}
