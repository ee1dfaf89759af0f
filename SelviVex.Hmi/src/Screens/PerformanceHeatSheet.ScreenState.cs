/*
 * Holds the state and event logic of a heat-sheet performance screen: it reports messages through
 * popups and the logger, loads statistics when that tab is opened, tracks activation and idle
 * time, and reacts to data-holder changes by showing, hiding or recoloring displays. The Active
 * property drives both visibility and the update timer, and Unload detaches the screen from
 * screen-manager events and model subscriptions before stopping that timer. ControlModeChange
 * turns a loaded heat sheet's general values into control-mode text. Most data-holder handlers
 * cast the holder value straight to bool, so those holders must carry boolean values.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq.Expressions;
using System.Media;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;

#endregion Using Directives

namespace SelviVex.Hmi.Screens
{
    public partial class PerformanceHeatSheet : BaseScreen, IView
    {
        private void ShowMessageDialog(MessageType type, string message, object tag)
        {
            // While one message is being shown, any further call is dropped rather than queued, so
            // a burst of errors produces only one popup.
            if (!_isMessageOpen)
            {
                try
                {
                    // The flag is set before the popup is shown, so a call that re-enters while
                    // the popup is up sees it as already open.
                    _isMessageOpen = true;

                    switch (type)
                    {
                        // Error and Fail are both shown and logged, at High and Critical priority;
                        // the tag becomes its string form, or an empty string when it is null.
                        case MessageType.Error:
                            MessagePopup.Show(this.Title, message, MessagePopupIcon.Error, SystemSounds.Exclamation);
                            Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.HeatSheet", message, tag == null ? string.Empty : tag.ToString(), false, true);
                            break;
                        case MessageType.Fail:
                            MessagePopup.Show(this.Title, message, MessagePopupIcon.Exclamation, SystemSounds.Exclamation);
                            Logger.Instance.Publish(Priority.Critical, TimeClient.Instance.DateTimeUtcNow, "HMI.HeatSheet", message, tag == null ? string.Empty : tag.ToString(), false, true);
                            break;
                        case MessageType.Delayed:
                        // Delayed and Info only show an information popup and are not logged; any
                        // other type shows nothing but still passes through the flag handling.
                        case MessageType.Info:
                            MessagePopup.Show(this.Title, message, MessagePopupIcon.Information, SystemSounds.Asterisk);
                            break;
                        default:
                            break;
                    }

                }
                finally
                {
                    // Resetting the flag in finally keeps later messages possible even if showing
                    // the popup or logging throws.
                    _isMessageOpen = false;
                }
            }
        }

        private void tabControlHeatSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loading happens only when the statistics tab becomes selected and the browser has a
            // heat sheet; switching to any other tab does no work.
            if (tabControlHeatSheet.SelectedTab == tabPageStatistics && heatSheetBrowser.SelectedHeatSheet != null)
            {
                try
                {
                    Composite heatSheet = WebClient.Instance.LoadHeatSheet(heatSheetBrowser.SelectedHeatSheet.HeatNumber, heatSheetBrowser.SelectedHeatSheet.StartTime, true);

                    UpdateUDFView(heatSheet);
                }
                catch (Exception ex)
                {
                    // A failed load is logged and reported with a generic no-data popup, so the
                    // exception never leaves the event handler.
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, ex);
                    MessagePopup.Show(Messages.NoAvailableData);
                }
            }
        }

        public void BindData()
        {
        }
        public bool Active
        {
            get { return _active; }
            set
            {
                // Visibility and the update timer change only on a real transition, so assigning
                // the same value again does not restart the timer.
                if (_active != value)
                {
                    this.Visible = _active = value;
                    tmrUpdateSheet.Enabled = value;

                }
                // The stamp is refreshed on every assignment while active, even a repeated true,
                // which resets the idle time to zero.
                if (_active) _activeStamp = DateTime.Now;
            }
        }

        public TimeSpan IdleTime
        {
            // Idle time is measured in local time from the last stamp; after deactivation it keeps
            // growing, because the stamp is set only while the screen is active.
            get { return DateTime.Now.Subtract(_activeStamp); }
        }

        public void Unload()
        {
            //unbind
            ScreenManager.Instance.PhaseLabelsChanged -= new EventHandler(ScreenManager_PhaseLabelsChanged);

            // The screen itself, its components container and each group box are unsubscribed
            // separately.
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(this.components);
            ModelManager.Instance.Unsubscribe(gpbRegulation);
            ModelManager.Instance.Unsubscribe(gpbPhysical);
            ModelManager.Instance.Unsubscribe(gpbProfiles);
            ModelManager.Instance.Unsubscribe(gpbChemical);
            ModelManager.Instance.Unsubscribe(gpbCounters);
            ModelManager.Instance.Unsubscribe(gpbElectrical);
            ModelManager.Instance.Unsubscribe(gpbTransients);

            // Stopping the timer here does not block reuse: setting Active to true afterwards
            // would enable it again without restoring the subscriptions.
            tmrUpdateSheet.Enabled = false;
        }

        private void ControlModeChange(Composite heatSheet)
        {
            // Missing values default to 0, which selects the control-mode branch below.
            double shadowModePwrOnPercent = Convert.ToDouble(KernelMessageUtils.GetValue(heatSheet, "General.ShadowModePwrOnPercent", 0), CultureInfo.InvariantCulture);
            ControlMode controlModePreValue = (ControlMode)Convert.ToInt32(KernelMessageUtils.GetValue(heatSheet, "General.ControlMode", 0), CultureInfo.InvariantCulture);

            //شرایط برای نمایش کنترل مود
            //چنانچه مود شدو در بازه زمانی روشن بودن ژناتور شروع شود باید بجای کنترل مود نمایش داده شود
            //شدو
            if (shadowModePwrOnPercent < 1)
            {
                switch (controlModePreValue)
                {
                    case ControlMode.PowerProgram:
                        SetDplyText(dplyControlMode, Resources.PowerProgramShort);
                        break;
                    case ControlMode.SmartArc:
                        SetDplyText(dplyControlMode, "SmartARC");
                        break;
                    case ControlMode.Manual:
                        SetDplyText(dplyControlMode, Resources.Manual);
                        break;
                    case ControlMode.None:
                        SetDplyText(dplyControlMode, Resources.None);
                        break;
                    default:
                        // Modes without a dedicated text fall back to their enum name.
                        SetDplyText(dplyControlMode, controlModePreValue.ToString());
                        break;
                }
            }
            else
            {
                // For example, a value of 37.8 is floored to 37 and shown as the Other text
                // followed by " 37%"; any value below 1, negatives included, shows the mode
                // instead.
                SetDplyText(dplyControlMode, Resources.Other + string.Format(" {0}%", Math.Floor(shadowModePwrOnPercent)));
            }
        }

        /// <summary>
        /// نمایش و یا عدم نمایش بخش ویبره الکترودها در حالت تمام ذوب همکار
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataHolderVibration_ValueChanged(object sender, EventArgs e)
        {
            // The holder value is read when the delegate runs, not when the event fires, so a
            // delayed BeginInvoke shows the latest value.
            MethodInvoker uiUpdater = new MethodInvoker(() =>
            {
                bool visible = (bool)dataHolderVibration.Value;
                // In offline mode the vibration displays stay hidden even when the holder value is
                // true.
                if (visible && !HmiClient.Instance.IsOffLineMode)
                {
                    label26.Visible =
                    dplyVibrationCountPh1.Visible =
                    dplyVibrationCountPh2.Visible =
                    dplyVibrationCountPh3.Visible =
                    dplyVibrationTimePh1.Visible =
                    dplyVibrationTimePh2.Visible =
                    dplyVibrationTimePh3.Visible = visible;
                }
                else
                {
                    // In the hidden case the vibration controls are only hidden, not removed or
                    // disposed, so a later true value brings them back.
                    label26.Visible =
                    dplyVibrationCountPh1.Visible =
                    dplyVibrationCountPh2.Visible =
                    dplyVibrationCountPh3.Visible =
                    dplyVibrationTimePh1.Visible =
                    dplyVibrationTimePh2.Visible =
                    dplyVibrationTimePh3.Visible = false;
                }
            });

            // The event may be raised off the UI thread, so the update is marshalled with
            // BeginInvoke, which does not wait for it to finish.
            if (this.InvokeRequired)
                this.BeginInvoke(uiUpdater);
            else
                uiUpdater();

        }

        /// <summary>
        /// چنانچه مقدار مجاز آستانه اختلاف وزن حاصل شود نمایش به صورت قرمز رنگ خواهد شد
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataBitChargeWeight_ValueChanged(object sender, EventArgs e)
        {
            DataHolder dh = sender as DataHolder;
            // One handler serves several holders; each holder's Tag must hold an integer text that
            // indexes dplyChargeWeights, otherwise parsing or the lookup throws.
            int index = int.Parse(dh.Tag.ToString());

            bool showAlarm = (bool)dh.Value;

            // Unlike the vibration handler this one does not marshal to the UI thread, so it
            // relies on being raised there.
            dplyChargeWeights[index].HighlightBorder = showAlarm;
            dplyChargeWeights[index].NumberColor = showAlarm ? Color.Red : Color.DarkGreen;
        }

        /// <summary>
        /// چنانچه مقدار مجاز آستانه رور نمایش داده شود مقدار نمایش به رنگ قرمز در می آید
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataWrongChargeWeight_ValueChanged(object sender, EventArgs e)
        {
            DataHolder dh = sender as DataHolder;
            bool showAlarm = (bool)dh.Value;

            // The alarm state both highlights the border and turns the number red; clearing it
            // restores dark green.
            dplyEnergyPerChargeTon.HighlightBorder = showAlarm;
            dplyEnergyPerChargeTon.NumberColor = showAlarm ? Color.Red : Color.DarkGreen;
        }

        /// <summary>
        /// دگمه رفتن به مانیتورینگ میزان موجودی و ذوب
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBalance_Click(object sender, EventArgs e)
        {
            // The selected heat sheet, which may be null, is handed to the Balance screen as it
            // stands.
            ScreenManager.Instance.ShowScreen("Balance", heatSheetBrowser.SelectedHeatSheet);
        }

        /// <summary>
        /// نمایش و یا عدم نمایش شماره پوسته چنانچه یک قطع و تماق موقت باشیم
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataHolderTweenShell_ValueChanged(object sender, EventArgs e)
        {
            // The label and its value display are always shown or hidden together.
            lblShellNumber.Visible = dplyShellNumber.Visible = (bool)dataHolderTweenShell.Value;
        }

        private void gpbElectrical_Paint(object sender, PaintEventArgs e)
        {

        }


        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer,
            // while the base class is always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
