/*
 * Drives the regulator overview screen by binding designer-built displays to model paths, turning
 * profile values into clickable profile buttons and plotting internal-loop, balance and
 * external-loop errors on one graph. Model changes arrive through ValueChanged events, and most
 * handlers hand their UI work to BeginInvoke when called off the UI thread. UpdateView rebuilds
 * the profile list from the model; it runs on BindData and whenever the control mode changes, and
 * that mode decides whether profiles can be set. Adding a profile writes it to the model and saves
 * it, then shows a progress bar until UpdateView finds the new number or the timer gives up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Media;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Dialogs;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Screens
{
    public partial class RegulatorOverview : BaseScreen, IView
    {
        /// <summary>
        /// Root model path for profile data, used for description lookups, deletion and each
        /// SaveModel call.
        /// </summary>
        private const string _basePath = "RegulatorProfiles";

        /// <summary>
        /// Last control mode read from the model. It starts at None, so UpdateView lets profiles be
        /// set until a mode value arrives.
        /// </summary>
        private ControlMode _controlMode = ControlMode.None;

        private bool _active = false;

        private bool _isLMF = false;

        /// <summary>
        /// Time of the last activation; IdleTime is measured from it.
        /// </summary>
        DateTime _activeStamp = DateTime.Now;

        public RegulatorOverview()
        {
            InitializeComponent();

            // The data holders were created inside components, so subscribing it lets them receive
            // model values. The other groups and meters are subscribed one by one, and
            // gpbRegProfiles is subscribed in UpdateView after its list is built.
            ModelManager.Instance.Subscribe(components);
            ModelManager.Instance.Subscribe(this.gpbActualProgram);
            ModelManager.Instance.Subscribe(this.meter11);
            ModelManager.Instance.Subscribe(this.threePhaseVarDisplay1);

            // Axis titles reuse the legend label texts, so they come from the same resources as
            // the labels.
            graphError.YAxisName = lblIntLoopError.Text;
            graphError.YAxis2Name = lblExtLoopError.Text;
            graphError.Y2AxisName = lblBalanceError.Text;
            graphError.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            // Axis ranges come from the limits of the IntError, ExtError and BalanceError
            // variables. Auto scaling is turned off for the second Y axis so its range stays at
            // those limits.
            graphError.YAxisScaleMax = VarsManager.Instance["IntError"].MaxLimit;
            graphError.YAxisScaleMin = VarsManager.Instance["IntError"].MinLimit;
            graphError.YAxis2ScaleAuto = false;
            graphError.YAxis2ScaleMax = VarsManager.Instance["ExtError"].MaxLimit;
            graphError.YAxis2ScaleMin = VarsManager.Instance["ExtError"].MinLimit;
            graphError.Y2AxisScaleMax = VarsManager.Instance["BalanceError"].MaxLimit;
            graphError.Y2AxisScaleMin = VarsManager.Instance["BalanceError"].MinLimit;
            // The Timestamps series is added first and made the X reference, so each error series
            // is plotted against time.
            Util.AddSeriesToGraph(graphError, "Timestamps");
            graphError.SetXAxisSerieRef("Timestamps");

            // Checking these boxes fires their CheckedChanged handlers, so phase 1 of both error
            // kinds and the external loop error are drawn when the screen opens.
            ckbIntErrorPhase1.Checked = true;
            ckbBalanceErrorPhase1.Checked = true;
            ckbExternalLoopError.Checked = true;

            // Calling the handler once after subscribing applies the current phase names at once,
            // and the subscription keeps them in step with later changes.
            ScreenManager.Instance.PhaseLabelsChanged += ScreenManager_PhaseLabelsChanged;
            ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);
        }
        /// <summary>
        /// Renames the three phase check boxes of each error group through ScreenManager.
        /// </summary>
        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            ScreenManager.SetFullNamePhaseLabels(ckbIntErrorPhase1, ckbIntErrorPhase2, ckbIntErrorPhase3);
            ScreenManager.SetFullNamePhaseLabels(ckbBalanceErrorPhase1, ckbBalanceErrorPhase2, ckbBalanceErrorPhase3);
        }

        private void dplyRegMode_ValueChanged(object sender, EventArgs e)
        {
            // The register mode arrives as a raw value. Only when its text parses as an int is it
            // replaced by the readable name from Util.RegModeToString; otherwise the display is
            // left as it is.
            int regmode = 0;
            if (int.TryParse(dplyRegMode.Value.ToString(), out regmode))
            {
                dplyRegMode.SetStringToDisplay(Util.RegModeToString(regmode));
            }
        }

        private void ckbIntLoopErrorPhases_CheckedChanged(object sender, EventArgs e)
        {
            // This handler is shared by the three internal-loop phase boxes. The sender's Tag
            // holds the series path, for example RegMonitor.InternalErrorPhase2, and the box's
            // text colour becomes the curve colour.
            CustomCheckBox ckb = sender as CustomCheckBox;
            string seriesName = ckb.Tag.ToString();
            // The highlight is cleared first so that a curve toggled while hovered does not stay
            // highlighted.
            graphError.HighlightCurveItem(seriesName, false);
            if (ckb.Checked)
            {
                // The series is added before ShowCurve. The curve is shown with the same label
                // text the constructor set as the first Y axis name.
                Util.AddSeriesToGraph(graphError, seriesName);
                graphError.ShowCurve(seriesName, ckb.ForeColor, lblIntLoopError.Text);
                // All three phase boxes are registered for auto-highlight, not only the sender.
                graphError.AddAutoHighlightControl(ckbIntErrorPhase1, (string)ckbIntErrorPhase1.Tag);
                graphError.AddAutoHighlightControl(ckbIntErrorPhase2, (string)ckbIntErrorPhase2.Tag);
                graphError.AddAutoHighlightControl(ckbIntErrorPhase3, (string)ckbIntErrorPhase3.Tag);
            }
            else
            {
                graphError.HighlightCurveItem(seriesName, false);
                graphError.HideCurve(seriesName);
            }
        }

        private void ckbBalanceErrorPhases_CheckedChanged(object sender, EventArgs e)
        {
            // Uses the same flow as the internal-loop handler, here for the balance-error series
            // and the balance label text.
            CustomCheckBox ckb = sender as CustomCheckBox;
            string seriesName = ckb.Tag.ToString();
            graphError.HighlightCurveItem(seriesName, false);
            if (ckb.Checked)
            {
                Util.AddSeriesToGraph(graphError, seriesName);
                graphError.ShowCurve(seriesName, ckb.ForeColor, lblBalanceError.Text);
                graphError.AddAutoHighlightControl(ckbBalanceErrorPhase1, (string)ckbBalanceErrorPhase1.Tag);
                graphError.AddAutoHighlightControl(ckbBalanceErrorPhase2, (string)ckbBalanceErrorPhase2.Tag);
                graphError.AddAutoHighlightControl(ckbBalanceErrorPhase3, (string)ckbBalanceErrorPhase3.Tag);
            }
            else
            {
                graphError.HighlightCurveItem(seriesName, false);
                graphError.HideCurve(seriesName);
            }
        }

        /// <summary>
        /// Copies the Shaper profile number into its button text; btnProfile_Click later parses
        /// that text to open the screen for that profile. BeginInvoke is used when the event comes
        /// from a non-UI thread.
        /// </summary>
        private void dplyShaperProfile_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker inv = delegate
                                {
                                    btnShaperProfile.Text = dplyShaperProfile.Value.ToString();
                                };
            if (InvokeRequired)
                BeginInvoke(inv);
            else
                inv();
        }

        /// <summary>
        /// Uses the same pattern for the external loop profile button.
        /// </summary>
        private void dplyExtLoopProfile_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker inv = delegate
            {
                btnExtLoopProfile.Text = dplyExtLoopProfile.Value.ToString();
            };
            if (InvokeRequired)
                BeginInvoke(inv);
            else
                inv();
        }

        /// <summary>
        /// Uses the same pattern for the integral profile button.
        /// </summary>
        private void dplyIntegralProfile_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker inv = delegate
            {
                btnIntegralProfile.Text = dplyIntegralProfile.Value.ToString();
            };
            if (InvokeRequired)
                BeginInvoke(inv);
            else
                inv();
        }

        /// <summary>
        /// Uses the same pattern for the cave-in profile button.
        /// </summary>
        private void dplyCaveInProfile_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker inv = delegate
            {
                btnCaveInProfile.Text = dplyCaveInProfile.Value.ToString();
            };
            if (InvokeRequired)
                BeginInvoke(inv);
            else
                inv();
        }

        /// <summary>
        /// Uses the same pattern for the NCC profile button.
        /// </summary>
        private void dplyNccProfile_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker inv = delegate
            {
                btnNCCProfile.Text = dplyNccProfile.Value.ToString();
            };
            if (InvokeRequired)
                BeginInvoke(inv);
            else
                inv();
        }

        /// <summary>
        /// Uses the same pattern for the ramps profile button.
        /// </summary>
        private void dplyRampsProfile_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker inv = delegate
            {
                btnRampsProfile.Text = dplyRampsProfile.Value.ToString();
            };
            if (InvokeRequired)
                BeginInvoke(inv);
            else
                inv();
        }

        /// <summary>
        /// Uses the same pattern for the filters profile button.
        /// </summary>
        private void dplyFiltersProfile_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker inv = delegate
            {
                btnFiltersProfile.Text = dplyFiltersProfile.Value.ToString();
            };
            if (InvokeRequired)
                BeginInvoke(inv);
            else
                inv();
        }

        /// <summary>
        /// Uses the same pattern for the auto-lower profile button.
        /// </summary>
        private void dplyAutoLowerProfile_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker inv = delegate
            {
                btnAutoLowerProfile.Text = dplyAutoLowerProfile.Value.ToString();
            };
            if (InvokeRequired)
                BeginInvoke(inv);
            else
                inv();
        }

        /// <summary>
        /// Uses the same pattern for the advanced control profile button.
        /// </summary>
        private void dplyAdvancedControlProfile_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker inv = delegate
            {
                btnadvancedControlProfile.Text = dplyadvancedControlProfile.Value.ToString();
            };
            if (InvokeRequired)
                BeginInvoke(inv);
            else
                inv();
        }

        private void dplyActiveProfile_ValueChanged(object sender, EventArgs e)
        {
            // The value is cast to short. A value of 0 is skipped, which leaves the last shown
            // name in place.
            short nProfile = (short)dplyActiveProfile.Value;
            if (nProfile != 0)
            {
                MethodInvoker inv = delegate
                {
                    // For profile 2 the path is RegulatorProfiles.Profile.[Number=2].Description.
                    // If the model has no such item, the UnknownProfile resource text is shown
                    // instead.
                    string itemPath = String.Format("{0}.Profile.[Number={1}].Description", _basePath, nProfile);
                    if (ModelManager.Instance.Contains(itemPath))
                    {
                        lblProfileName.Text = ModelManager.Instance.GetStringValue(itemPath);
                    }
                    else
                    {
                        lblProfileName.Text = Resources.UnknownProfile;
                    }
                };
                if (InvokeRequired)
                    BeginInvoke(inv);
                else
                    inv();
            }
        }

        private void dataHolderReactorChanger_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker inv = delegate
            {
                // The facility setting's value is cast to bool, and the reactor tap label and
                // value are shown only when it is true.
                bool change = (bool)dataHolderReactorChanger.Value;
                lblReactorTap.Visible = change;
                dplyReactorTap.Visible = change;
            };
            if (InvokeRequired)
                BeginInvoke(inv);
            else
                inv();
        }

        private void dataHolderSubstChanger_ValueChanged(object sender, EventArgs e)
        {
            MethodInvoker inv = delegate
            {
                // Works like the reactor handler: the substation tap row is shown only when the
                // facility setting is true.
                bool change = (bool)dataHolderSubstChanger.Value;
                lblSubstationTap.Visible = change;
                dplySubstationTap.Visible = change;
            };
            if (InvokeRequired)
                BeginInvoke(inv);
            else
                inv();
        }

        private void btnProfilesValidation_Click(object sender, EventArgs e)
        {
            // Opens the ModelValidation screen with argument 1.
            ScreenManager.Instance.ShowScreen("ModelValidation", 1);
        }

        private void btnProfile_Click(object sender, EventArgs e)
        {
            // Each profile button carries its target screen name in AltTag and the profile number
            // in Text, which the display handlers above set. With Shift held, the screen opens as
            // a popup instead.
            CustomButton btn = sender as CustomButton;
            if (Control.ModifierKeys == Keys.Shift)
                ScreenManager.Instance.ShowScreenPopup(btn.AltTag, Int32.Parse(btn.Text, CultureInfo.CurrentCulture));
            else
                ScreenManager.Instance.ShowScreen(btn.AltTag, Int32.Parse(btn.Text, CultureInfo.CurrentCulture));
        }

        private void dataHolderControlMode_ValueChanged(object sender, EventArgs e)
        {
            // Once the control is created, UpdateView first runs synchronously on the UI thread.
            // Then, if the value parses, the new mode is stored and UpdateView runs again after
            // the running-program group is enabled or disabled.
            if (Created)
                this.Invoke(new MethodInvoker(UpdateView));

            int controlMode;
            if (int.TryParse(dataHolderControlMode.Value.ToString(), out controlMode))
            {
                // The int is cast straight to ControlMode. The comparisons with None and
                // PowerProgram decide editing and group enablement.
                _controlMode = (ControlMode)controlMode;

                MethodInvoker inv = delegate
                                    {
                                        // The running program group is enabled only under power program control.
                                        gpbActualProgram.Enabled = _controlMode == ControlMode.PowerProgram;
                                        UpdateView();
                                    };
                if (InvokeRequired)
                    BeginInvoke(inv);
                else
                    inv();
            }
        }

        private void btnZoomH_Click(object sender, EventArgs e)
        {
            // The zoom buttons forward to graphError. The resulting zoom state comes back through
            // graphError_ZoomStackChanged.
            graphError.ZoomHorizontal();
        }

        private void btnZoomV_Click(object sender, EventArgs e)
        {
            graphError.ZoomVertical();
        }

        private void btnUnzoom_Click(object sender, EventArgs e)
        {
            graphError.Unzoom();
        }

        private void btnUnzoomAll_Click(object sender, EventArgs e)
        {
            graphError.UnzoomAll();
        }

        private void btnScaling_Click(object sender, EventArgs e)
        {
            // Builds pencil settings for the three error variables and passes them, with
            // graphError, to Util.RequestScaling. The fourth argument is null.
            PencilConfig intErrorParams = new PencilConfig("IntError");
            PencilConfig extErrorParams = new PencilConfig("ExtError");
            PencilConfig balanceErrorParams = new PencilConfig("BalanceError");
            Util.RequestScaling(graphError, intErrorParams, extErrorParams, balanceErrorParams, null);
        }

        private void graphError_ZoomStackChanged(object sender, EventArgs e)
        {
            // The unzoom buttons are enabled only while zoomed. When zoomed, ticks gain
            // milliseconds: a long time pattern h:mm:ss tt becomes h:mm:ss.fff tt.
            btnUnzoom.Enabled = btnUnzoomAll.Enabled = graphError.Zoomed;
            if (graphError.Zoomed)
                graphError.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
            else
                graphError.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
        }

        /// <summary>
        /// Adds a new Profile
        /// </summary>
        private void btnAddProfile_Click(object sender, EventArgs e)
        {
            string parentPath = "RegulatorProfiles.Profile.@Count";
            // The proposed number is the current profile count plus one, so with 4 profiles the
            // dialog is offered 5. The dialog returns its own number, and result.Values.Number is
            // used from here on.
            int number = ModelManager.Instance.GetIntValue(parentPath) + 1;

            AddEditProfileResult result = AddEditRegulatorProfile.Add(number);

            // Nothing is written unless the dialog closes with OK.
            if (result.DialogResult == DialogResult.OK)
            {
                // Creates a new Profile
                ModelManager.Instance.AddItem(ModelItemType.StandardItem, "RegulatorProfiles.Profile", result.Values.Number);

                // Sets the new item
                ModelManager.Instance.SetValue(String.Format("RegulatorProfiles.Profile.[Number={0}].Name", result.Values.Number), result.Values.Name);
                ModelManager.Instance.SetValue(String.Format("RegulatorProfiles.Profile.[Number={0}].Description", result.Values.Number), result.Values.Description);
                ModelManager.Instance.SetValue(String.Format("RegulatorProfiles.Profile.[Number={0}].Shaper", result.Values.Number), result.Values.Shaper);
                ModelManager.Instance.SetValue(String.Format("RegulatorProfiles.Profile.[Number={0}].ExtLoop", result.Values.Number), result.Values.ExtLoop);
                ModelManager.Instance.SetValue(String.Format("RegulatorProfiles.Profile.[Number={0}].Integral", result.Values.Number), result.Values.Integral);
                ModelManager.Instance.SetValue(String.Format("RegulatorProfiles.Profile.[Number={0}].NCC", result.Values.Number), result.Values.Ncc);
                ModelManager.Instance.SetValue(String.Format("RegulatorProfiles.Profile.[Number={0}].IOFilters", result.Values.Number), result.Values.Filters);
                ModelManager.Instance.SetValue(String.Format("RegulatorProfiles.Profile.[Number={0}].CaveIn", result.Values.Number), result.Values.CaveIn);
                ModelManager.Instance.SetValue(String.Format("RegulatorProfiles.Profile.[Number={0}].Ramps", result.Values.Number), result.Values.Ramps);
                ModelManager.Instance.SetValue(String.Format("RegulatorProfiles.Profile.[Number={0}].AutoLower", result.Values.Number), result.Values.AutoLower);
                ModelManager.Instance.SetValue(String.Format("RegulatorProfiles.Profile.[Number={0}].AdvancedControl", result.Values.Number), result.Values.AdvancedControl);
                // Each new profile is stored with Valid set to false.
                ModelManager.Instance.SetValue(String.Format("RegulatorProfiles.Profile.[Number={0}].Valid", result.Values.Number), false);
          

                // Saves the profile model in one call after all fields are set.
                ModelManager.Instance.SaveModel(_basePath);

                // The progress bar's Tag holds the number UpdateView waits for. The add button
                // stays hidden until that profile appears or timerAddProfile fires.
                lblCurrentStatus.Visible = progressBar.Visible = true;
                progressBar.Tag = result.Values.Number; // ProfileNumber

                btnAddProfile.Visible = !progressBar.Visible;

                // Starts the timeout. The designer sets its interval to 120000 ms, which is two
                // minutes.
                timerAddProfile.Start();
            }
        }

        /// <summary>
        /// Handles a profile control's delete confirmation.
        /// </summary>
        void regulatorProfile_DeleteConfirmed(object sender, EventArgs e)
        {
            string basePath = _basePath;
            int profileNumber = ((RegulatorProfile)sender).ProfileNumber;

            int intCntProfile = ModelManager.Instance.GetIntValue("RegulatorProfiles.ActiveProfile");
            // Profile 1 and the active profile are refused with an error popup. For example, with
            // active profile 3, deleting 1 or 3 is refused while deleting 2 goes ahead.
            if ((profileNumber == 1) || (profileNumber == intCntProfile))
            {
                MessagePopup.Show(Title, Messages.CantDeleteProfile, MessagePopupIcon.Error, SystemSounds.Exclamation);
                return;
            }

            // Deletes the profile from the model and saves. The control stays in the list but is
            // locked from editing and setting until the next UpdateView rebuild.
            ModelManager.Instance.DeleteItem(ModelItemType.StandardItem, basePath + ".Profile", profileNumber);
            ModelManager.Instance.SaveModel(basePath);
            
            // Only the first control with the matching number is locked; the break ends the
            // search.
            foreach (Control ctrl in fpnlProfiles.Controls)
            {
                RegulatorProfile profile = ctrl as RegulatorProfile;
                if (profile != null)
                {
                    if (profile.ProfileNumber == profileNumber)
                    {
                        profile.Editable = profile.CanSet = false;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Any value edit in a profile control saves the whole profile model.
        /// </summary>
        void regulatorProfile_ValuesChanged(object sender, EventArgs e)
        {
            ModelManager.Instance.SaveModel(_basePath);
        }

        void regulatorProfile_SetConfirmed(object sender, EventArgs e)
        {
            // Setting a profile saves its number as ActiveProfile. The list itself is rebuilt only
            // when UpdateView next runs.
            int profileNumber = ((RegulatorProfile)sender).ProfileNumber;
            ModelManager.Instance.SaveValue("RegulatorProfiles.ActiveProfile", profileNumber);
        }

        private void btnProfile_MouseEnter(object sender, EventArgs e)
        {
            CustomButton btn = sender as CustomButton;
            // With Shift held when the pointer enters, the button takes the Show style, matching
            // the popup opened by a Shift click. MouseLeave resets it to Default.
            if (Control.ModifierKeys == Keys.Shift)
                btn.ButtonType = ButtonType.Show;
        }

        private void btnProfile_MouseLeave(object sender, EventArgs e)
        {
            CustomButton btn = sender as CustomButton;
            btn.ButtonType = ButtonType.Default;
        }

        /// <summary>
        /// Rebuilds fpnlProfiles from the RegulatorProfiles.Profile table, one RegulatorProfile
        /// control per number in ascending order.
        /// </summary>
        void UpdateView()
        {
            try
            {
                Table lst = (Table)ModelManager.Instance.GetValue("RegulatorProfiles.Profile");

                foreach (Control ctrl in fpnlProfiles.Controls)
                {
                    RegulatorProfile profile = ctrl as RegulatorProfile;
                    if (profile != null)
                    {
                        // Handlers are detached before clearing so that removed controls no longer
                        // call back into this screen.
                        profile.DeleteConfirmed -= regulatorProfile_DeleteConfirmed;
                        profile.SetConfirmed -= regulatorProfile_SetConfirmed;
                        profile.ValuesChanged -= regulatorProfile_ValuesChanged;
                    }
                }
                fpnlProfiles.Controls.Clear();

                List<int> profileNumbers = new List<int>();
                foreach (DataLine dl in lst)
                {
                    // Numbers are read with invariant culture and then sorted, so the display
                    // order does not depend on table order.
                    profileNumbers.Add(Convert.ToInt32(dl["Number"], CultureInfo.InvariantCulture));
                }
                profileNumbers.Sort();

                int ctr = 0;
                int activeProfileNumber = Convert.ToInt32(lst.Properties["ActiveProfile"]);
                // Profiles can be set only while the control mode is None.
                bool editable = _controlMode == ControlMode.None;

                foreach (int profileNumber in profileNumbers)
                {
                    RegulatorProfile profile = new RegulatorProfile(profileNumber);
                    profile.CanSet = editable;
                    profile.DeleteConfirmed += regulatorProfile_DeleteConfirmed;
                    profile.SetConfirmed += regulatorProfile_SetConfirmed;
                    profile.ValuesChanged += regulatorProfile_ValuesChanged;
                    // Rows alternate in colour: the first (ctr 0) is WhiteSmoke, the second White,
                    // and so on.
                    profile.BackColor = (ctr++ % 2) != 0 ? Color.White : Color.WhiteSmoke;
                    fpnlProfiles.Controls.Add(profile);

                    // Each new control is scaled like the rest of the screen.
                    ScreenManager.Instance.ScaleScreen(profile);

                    // When an added profile is awaited and this number matches it, the wait ends:
                    // the bar and status are hidden, Tag is cleared and the add button returns.
                    if (progressBar.Tag != null)
                    {
                        if (profileNumber == Convert.ToInt32(progressBar.Tag))
                        {
                            lblCurrentStatus.Visible = progressBar.Visible = false;
                            progressBar.Tag = null;

                            btnAddProfile.Visible = !progressBar.Visible;
                        }
                    }
                }
                // Subscribes the profile group only after the rebuild, so the new controls are
                // already in place inside it.
                ModelManager.Instance.Subscribe(gpbRegProfiles);
            }
            catch (Exception Exc)
            {
                // Any failure is logged as an alert under HMI.ModelValidation. The list may then
                // be left partly built.
                Logger.Instance.Publish(Priority.Alert, TimeClient.Instance.DateTimeUtcNow, "HMI.ModelValidation", Exc, false, true);
            }
        }

        #region Implementation of IView

        public void BindData()
        {
            // Clears the wait state, then rebuilds the profile list.
            TurnoffWaitState();
            UpdateView();
        }

        public bool Active
        {
            get { return _active; }
            // Activating also shows the screen and restarts idle time. Deactivating hides it and
            // keeps the old stamp.
            set
            {
                _active = value;
                Visible = value;

                if (_active)
                {
                    _activeStamp = DateTime.Now;
                }
            }
        }

        public TimeSpan IdleTime
        {
            // Measured in local time from the last activation.
            get { return DateTime.Now.Subtract(_activeStamp); }
        }

        #endregion

        #region Implementation of IUnload

        public void Unload()
        {
            // Detaches the phase-label handler and removes the model subscriptions of this screen
            // and its data holders.
            ScreenManager.Instance.PhaseLabelsChanged -= ScreenManager_PhaseLabelsChanged;
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(components);
        }

        #endregion

        private void ckb_MouseHover(object sender, EventArgs e)
        {
            // Hovering a series check box highlights its curve, found through the series name in
            // Tag. ckb_MouseLeave clears the highlight.
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                string seriesName = (string)ctrl.Tag;
                graphError.HighlightCurveItem(seriesName, true);
            }
        }

        private void ckb_MouseLeave(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                string seriesName = (string)ctrl.Tag;
                graphError.HighlightCurveItem(seriesName, false);
            }
        }

        private void RegulatorOverview_Load(object sender, EventArgs e)
        {
            // Skipped in the designer. For the LMF_AC product, the layout is changed by UpdateLMF.
            if (this.DesignMode)
                return;

            this.IsLMF = HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC;

            if (this.IsLMF)
            {
                this.UpdateLMF();
            }

        }

        private void timerAddProfile_Tick(object sender, EventArgs e)
        {
            // Runs once, because finally stops the timer whatever happens. If the bar is still
            // visible, UpdateView never found the new profile, so a timeout message is shown and
            // the add button returns.
            try
            {
                if (progressBar.Visible)
                {
                    MessagePopup.Show(Messages.AddProfileTimeout);
                    lblCurrentStatus.Visible = progressBar.Visible = false;
                    progressBar.Tag = null;

                    btnAddProfile.Visible = !progressBar.Visible;
                }
            }
            finally
            {
                timerAddProfile.Stop();
            }
        }

        /// <summary>
        /// Set during Load from the product type. UpdateLMF reads it to hide the charge row.
        /// </summary>
        public bool IsLMF
        {
            get { return _isLMF; }
            set { _isLMF = value; }
        }

        private void UpdateLMF()
        {
            // Acts only once the control is created. It relabels cave-in and NCC as overcurrent
            // and LCP, and shifts the program rows.
            if (this.Created)
            {
                this.lblActiveCaveIn.Text = Resources.Overcurrent;
                this.lblActiveNCC.Text = Resources.LCP;

                this.lblCaveIn.Text = Resources.Overcurrent;
                this.lblNCC.Text = Resources.LCP;


                // Order matters here: each control takes the position of the next one before that
                // one moves. Setpoint goes to the register mode slot, register mode to the
                // substation tap slot, and so on, down to step taking the charge slot.
                this.lblSetpoint.Location = new Point(this.lblRegulationMode.Location.X, this.lblRegulationMode.Location.Y);
                this.dplySetpoint.Location = new Point(this.dplyRegMode.Location.X, this.dplyRegMode.Location.Y);

                this.lblRegulationMode.Location = new Point(this.lblSubstationTap.Location.X, this.lblSubstationTap.Location.Y);
                this.dplyRegMode.Location = new Point(this.dplySubstationTap.Location.X, this.dplySubstationTap.Location.Y);
                this.lblSubstationTap.Location = new Point(this.lblReactorTap.Location.X, this.lblReactorTap.Location.Y);
                this.dplySubstationTap.Location = new Point(this.dplyReactorTap.Location.X, this.dplyReactorTap.Location.Y);
                this.lblReactorTap.Location = new Point(this.lblFurnaceTap.Location.X, this.lblFurnaceTap.Location.Y);
                this.dplyReactorTap.Location = new Point(this.dplyFurnaceTap.Location.X, this.dplyFurnaceTap.Location.Y);
                this.lblFurnaceTap.Location = new Point(this.lblKWHTon.Location.X, this.lblKWHTon.Location.Y);
                this.dplyFurnaceTap.Location = new Point(this.dplyKWHTon.Location.X, this.dplyKWHTon.Location.Y);
                this.lblKWHTon.Location = new Point(this.lblMWH.Location.X, this.lblMWH.Location.Y);
                this.dplyKWHTon.Location = new Point(this.dplyMWH.Location.X, this.dplyMWH.Location.Y);
                this.lblMWH.Location = new Point(this.lblStep.Location.X, this.lblStep.Location.Y);
                this.dplyMWH.Location = new Point(this.dplyActualStep.Location.X, this.dplyActualStep.Location.Y);
                this.lblStep.Location = new Point(this.lblCharge.Location.X, this.lblCharge.Location.Y);
                this.dplyActualStep.Location = new Point(this.dplyActualCharge.Location.X, this.dplyActualCharge.Location.Y);

                // With IsLMF true, the charge row whose slot step took over is hidden.
                this.lblCharge.Visible = !this.IsLMF;
                this.dplyActualCharge.Visible = !this.IsLMF;
            }
        }

        private void graphError_RulerEventCreated(object sender, CustomRulerEvents e)
        {
            // A ruler event on the graph opens a modal CustomEventDialog, centred on the parent,
            // at the selected time with the constant arguments shown.
            DateTime evtCreated = CustomZedGraph.CustomFormatToDateTime(e.SelectedValue);
            new CustomEventDialog(evtCreated, 30, false)
            {
                StartPosition = FormStartPosition.CenterParent
            }.ShowDialog();
        }

        private void ckbExternalLoopError_CheckedChanged(object sender, EventArgs e)
        {
            // Uses the same flow as the phase handlers, for the single external-loop series. Only
            // this box is registered for auto-highlight.
            CustomCheckBox ckb = sender as CustomCheckBox;
            string seriesName = ckb.Tag.ToString();
            graphError.HighlightCurveItem(seriesName, false);
            if (ckb.Checked)
            {
                Util.AddSeriesToGraph(graphError, seriesName);
                graphError.ShowCurve(seriesName, ckb.ForeColor, lblExtLoopError.Text);
                graphError.AddAutoHighlightControl(ckbExternalLoopError, (string)ckbExternalLoopError.Tag);
            }
            else
            {
                graphError.HighlightCurveItem(seriesName, false);
                graphError.HideCurve(seriesName);
            }
        }
    }
}
