/*
 * Code-behind for a screen that edits power programs held in the model under Edit.PowerPrograms.
 * Each profile has up to twelve charges, and each charge has up to ten steps plus balance,
 * back-charge limit and regulator settings. The profile comes from profileSelector and the charge
 * from dplyChargeNumber. UpdateView turns those two numbers into model paths, shows or hides the
 * charge buttons and step rows, and re-subscribes the templated inputs gathered in _pathManager.
 * Live RegStatus values drive the red running-charge button and the step highlight, while facility
 * holders switch the optional tap, shell and reactor columns. Edits go through ProfileModified,
 * saves are gated by ValidateInputs, and charges and steps can be copied by drag and drop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.Media;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Dialogs;
using Kernel.Message;

namespace SelviVex.Hmi.Screens
{
    public partial class PowerPrograms : BaseScreen, IView
    {
        /// <summary>
        /// Root of every edited model path built here; profile, charge and step segments are
        /// appended with invariant-culture formatting.
        /// </summary>
        private string _baseEditPath = "Edit.PowerPrograms";
        private bool _isLMF;
        private bool _isReactorPresent = false;
        private bool _isTwingShell;
        private bool _isSubstChanger = true;
        private bool _isReactorChanger = true;
        /// <summary>
        /// Remembered view state per profile, keyed "Profile" plus the profile number. A key is
        /// added when leaving a profile and removed when returning to it, so the key of the profile
        /// on screen is never present when Add runs for it.
        /// </summary>
        private Dictionary<string, Hashtable> _profileStates = new Dictionary<string, Hashtable>();
        /// <summary>
        /// Each data control whose DataSourcePath holds a "{0}" placeholder, mapped to that
        /// template string. It is filled once in the constructor and used both to re-subscribe
        /// inputs for a new profile and charge and to enable or disable them for edit mode.
        /// </summary>
        private Dictionary<IDataDisplay, string> _pathManager = new Dictionary<IDataDisplay, string>();
        /// <summary>
        /// Last charge number read from RegStatus.PwrProgCharge. It is kept even while another
        /// profile is viewed, so that UpdateView can paint the running charge red when the running
        /// profile is shown again.
        /// </summary>
        private int _lastActualCharge;
        /// <summary>
        /// Backing state for Active. The stamp is refreshed on each activation and each edit, and
        /// IdleTime measures from it.
        /// </summary>
        private bool _active;
        private DateTime _activeStamp = DateTime.Now;

        public bool IsLMF
        {
            get { return _isLMF; }
            // Setting the flag immediately re-lays out the charge, kWh/ton and action-when-done
            // panels through UpdateLMF.
            set { _isLMF = value; UpdateLMF(); }
        }

        /// <summary>
        /// Control that started the current drag, either dplyChargeNumber or a ChargeStep. The
        /// drag-enter handlers use it to decide which drop targets accept the drop, and it is
        /// cleared after drops or when the mouse moves with the left button up.
        /// </summary>
        private Control _draggingCtrl = null;
        public PowerPrograms()
        {
            InitializeComponent();
            // Starts on charge 1 and pushes that number into all ten step controls before any
            // model binding exists.
            dplyChargeNumber.Value = 1;
            setChargeStepNumbers(Convert.ToInt32(dplyChargeNumber.Value));
            // Both the AC and the DC LMF product types use the reduced LMF layout.
            IsLMF = (HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC || HmiClient.Instance.ProductType == ProductTypeEnum.LMF_DC);

            // Collects templated inputs from these four groups before SetEditableView runs below,
            // because that method enables or disables only what _pathManager holds. Calling it
            // twice on the same group would make Dictionary.Add throw on the repeated keys.
            AddToPathManager(gpbRegulatorBlock);
            AddToPathManager(gpbBackChargeLimits);
            AddToPathManager(gpbChargeBalanceShell1);
            AddToPathManager(gpbChargeBalanceShell2);

            // The actual-program group and the data holders in components are bound to fixed
            // RegStatus, FurnaceType and GeneralSettings paths, so they are subscribed once here
            // rather than in UpdateView.
            ModelManager.Instance.Subscribe(gpbActualProgram);
            ModelManager.Instance.Subscribe(this.components);

            ScreenManager.Instance.PhaseLabelsChanged += ScreenManager_PhaseLabelsChanged;
            // Runs the handler once by hand so the phase captions are filled before the first
            // change event.
            ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);

            // The screen always opens read-only; edit mode is entered through btnEdit.
            SetEditableView(false);
            // Outside LMF, each back-charge input caption starts with its Charge or Heat word, for
            // example "Charge " followed by the MWH unit label appended below. In LMF only the
            // unit is shown, since the Charge inputs are hidden there.
            if (!IsLMF)
            {
                btnChargeMWH.Text = lblBackChargeLimitsCharge.Text + " ";
                btnChargeKWHTon.Text = lblBackChargeLimitsCharge.Text + " ";
                btnHeatMWH.Text = lblBackChargeLimitsHeat.Text + " ";
                btnHeatKWHTon.Text = lblBackChargeLimitsHeat.Text + " ";
            }

            btnChargeMWH.Text += lblBackChargLimitsMWH.Text;
            btnChargeKWHTon.Text += lblBackChargLimitsKwhTon.Text;
            btnHeatMWH.Text += lblBackChargLimitsMWH.Text;
            btnHeatKWHTon.Text += lblBackChargLimitsKwhTon.Text;
            btnRegulatorBlockProfile.Text = label16.Text;
            // These inputs already raise DataInputs_ValueChangedUI from the designer, so each edit
            // both marks the profile modified and recomputes phase 3 of its shell.
            btnBalancePh1Shell1.ValueChangedUI += btnBalanceShell1_ValueChangedUI;
            btnBalancePh2Shell1.ValueChangedUI += btnBalanceShell1_ValueChangedUI;
            btnBalancePh1Shell2.ValueChangedUI += btnBalanceShell2_ValueChangedUI;
            btnBalancePh2Shell2.ValueChangedUI += btnBalanceShell2_ValueChangedUI;
            // Applies the initial show/hide of shell-specific step values and headers, using mode
            // 3 (both shells, headers following the flag).
            ShowHideShellValues(ckbReactorSwitchRequired.Checked, 3);

            ttDelete.SetToolTip(btnDeleteCharge, "Delete");
        }

        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            // Fills the phase name labels for shell 1 (label9, label8, label3) and shell 2
            // (label11, label10, label7); the input captions below are then built from those
            // texts.
            ScreenManager.SetFullNamePhaseLabels(label9, label8, label3);
            ScreenManager.SetFullNamePhaseLabels(label11, label10, label7);

            // Each balance input caption is the group title followed by its phase name, for
            // example the shell 1 title plus the phase-1 label text.
            btnBalancePh1Shell1.Text = gpbChargeBalanceShell1.Title + " " + label9.Text;
            btnBalancePh2Shell1.Text = gpbChargeBalanceShell1.Title + " " + label8.Text;
            btnBalancePh1Shell2.Text = gpbChargeBalanceShell2.Title + " " + label9.Text;
            btnBalancePh2Shell2.Text = gpbChargeBalanceShell2.Title + " " + label8.Text;
        }

        void profileSelector_SaveButtonPressed(object sender, System.EventArgs e)
        {
            // Save, Save As and Copy To All share one rule: nothing is written while any charge
            // button, visible step or the regulator profile input is flagged invalid.
            if (ValidateInputs())
            {
                profileSelector.PerformSaveAction();
            }
            else
            {
                // Inputs invalid and cannot be saved
                MessagePopup.Show(SelviVex.Hmi.Properties.Resources.Error,
                                    SelviVex.Hmi.Properties.Messages.CannotSaveInvalidInputs,
                                    MessagePopupIcon.Error, SystemSounds.Exclamation);
            }
        }

        void profileSelector_SaveAsButtonPressed(object sender, System.EventArgs e)
        {
            if (ValidateInputs())
            {
                profileSelector.PerformSaveAsAction();
            }
            else
            {
                // Inputs invalid and cannot be saved
                MessagePopup.Show(SelviVex.Hmi.Properties.Resources.Error,
                                    SelviVex.Hmi.Properties.Messages.CannotSaveInvalidInputs,
                                    MessagePopupIcon.Error, SystemSounds.Exclamation);
            }

        }

        void profileSelector_CopyToAllButtonPressed(object sender, System.EventArgs e)
        {
            if (ValidateInputs())
            {
                profileSelector.PerformCopyToAllAction();
            }
            else
            {
                // Inputs invalid and cannot be saved
                MessagePopup.Show(SelviVex.Hmi.Properties.Resources.Error,
                                    SelviVex.Hmi.Properties.Messages.CannotSaveInvalidInputs,
                                    MessagePopupIcon.Error, SystemSounds.Exclamation);
            }
        }

        void profileSelector_SelectionChanged(object sender, ProfileSelectionChangedEventArgs e)
        {
            this.Active = true;
            // Stores the charge that was selected in the profile being left. Dictionary.Add throws
            // if that key already exists, which the remove-on-restore below prevents.
            _profileStates.Add("Profile" + e.OldProfile, this.CreateMemento());

            var key = "Profile" + e.NewProfile;

            if (_profileStates.ContainsKey(key))
            {
                var memento = _profileStates[key];
                this.SetMemento(memento);
                // The memento is consumed on restore, so leaving this profile again can store a
                // fresh one.
                _profileStates.Remove(key);
            }
            else
            {
                this.SetMemento(DefaultState);
            }
            // Invalid-charge marks and the red running-charge style belong to the previous
            // profile, so all charge buttons are reset here; UpdateView repaints the running
            // charge if needed.
            foreach (Control ctrl in pnlChargeButtons.Controls)
            {
                var button = ctrl as CustomButton;
                if (button != null)
                {
                    button.Highlight = false;
                    button.VisualStyle = ButtonStyle.Transparent;
                }
            }
            // While the screen is still being constructed, the first UpdateView comes later from
            // BindData.
            if (this.Created)
            {
                this.UpdateView();
            }
        }

        void profileSelector_ResetRequested(object sender, System.EventArgs e)
        {
            // Reset returns only the charge selection to its default: the running charge when this
            // profile is running, otherwise charge 1.
            this.SetMemento(DefaultState);
        }

        void profileSelector_CopyToAllRequested(object sender, System.EventArgs e)
        {
            // After a copy to all profiles, remembered charge selections may point at charges that
            // no longer match, so every stored state is dropped.
            _profileStates.Clear();
        }

        void profileSelector_ImportButtonPressed(object sender, EventArgs e)
        {
            this.Active = true;
            UpdateView();
            // BindData also clears the charge-button invalid marks and leaves wait state before
            // calling UpdateView again.
            BindData();
            UpdateChildrenControlsState();
        }

        private void btnAddCharge_Click(object sender, EventArgs e)
        {
            var profileId = profileSelector.SelectedProfileId;
            // The profile group's @Count is its number of charges; charges are numbered from 1.
            var chargesCountPath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.@Count", profileId);
            var chargesCount = ModelManager.Instance.GetIntValue(chargesCountPath);
            var chargesPath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}", profileId);

            // A new charge always takes the next number and becomes the selected one. For example,
            // with 4 charges, Charge5 is added and dplyChargeNumber shows 5.
            ModelManager.Instance.AddItem(ModelItemType.Group, chargesPath, chargesCount + 1);
            dplyChargeNumber.Value = chargesCount + 1;

            setChargeStepNumbers(Convert.ToInt32(dplyChargeNumber.Value));
            UpdateView();
            ProfileModified();
        }

        private void btnDeleteCharge_Click(object sender, EventArgs e)
        {
            // The confirmation text is formatted with the charge number first and the profile
            // number second.
            var question = string.Format(Properties.Messages.DeleteCharge, dplyChargeNumber.Value.ToString(), profileSelector.SelectedProfileId);
            var response = ConfirmDialog.Ask(ConfirmationType.YesNo, question);

            if (response == DialogResult.Yes)
            {
                var profileId = profileSelector.SelectedProfileId;
                var chargeNumber = dplyChargeNumber.IntValue;
                var chargesPath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}", profileId);

                ModelManager.Instance.DeleteItem(ModelItemType.Group, chargesPath, chargeNumber);

                var chargesCountPath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.@Count", profileId);
                var chargesCount = ModelManager.Instance.GetIntValue(chargesCountPath);

                // If the deleted charge was the highest one, the selection moves to the new last
                // charge. For example, with 3 charges, deleting charge 3 leaves a count of 2 and
                // selects charge 2. A lower charge number stays selected.
                if (chargeNumber > chargesCount)
                {
                    dplyChargeNumber.Value = chargesCount;

                    setChargeStepNumbers(Convert.ToInt32(dplyChargeNumber.Value));
                }

                UpdateView();
                ProfileModified();
            }
        }

        private void btnAddStep_Click(object sender, EventArgs e)
        {
            var profileId = profileSelector.SelectedProfileId;
            var chargeNumber = dplyChargeNumber.IntValue;
            var stepsCountPath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.Charge{1}.Steps.@Count", profileId, chargeNumber);
            // Uses the model step count when the @Count path exists; otherwise it falls back to
            // the number of step controls, which is ten.
            var chargeSteps = ModelManager.Instance.Contains(stepsCountPath) ?
                              ModelManager.Instance.GetIntValue(stepsCountPath) :
                              pnlSteps.Controls.Count;

            var form = AddChargeStep.Request(profileId, chargeNumber, chargeSteps);

            if (form.DialogResult == DialogResult.OK)
            {
                var stepsPath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.Charge{1}.Steps", profileId, chargeNumber);

                DataLine data = null;
                // A charge with no steps adds an empty step (data stays null); otherwise the new
                // step is seeded from an existing one.
                if (chargeSteps > 0)
                {
                    var steps = (Table)ModelManager.Instance.GetValue(stepsPath);

                    // Appending past the end copies the last step. For example, with 4 steps,
                    // choosing 5 copies step 4 and choosing 2 copies the current step 2.
                    if (form.StepNumber > chargeSteps)
                    {
                        data = (DataLine)ModelManager.Instance.GetValue(stepsPath + ".[Number=" + chargeSteps + "]");
                    }
                    else
                    {
                        data = (DataLine)ModelManager.Instance.GetValue(stepsPath + ".[Number=" + form.StepNumber + "]");
                    }
                }
                ModelManager.Instance.AddItem(ModelItemType.Item, stepsPath, form.StepNumber, data);

                UpdateView();
                ProfileModified();
            }

            // Runs whether or not the dialog was confirmed, so the shell-value visibility is
            // reapplied to any newly shown step rows.
            ShowHideShellValues(_isReactorPresent && ckbReactorSwitchRequired.Checked, 3);
        }

        void btnCharge_Click(object sender, EventArgs e)
        {
            // Leaving a charge whose visible steps are invalid flags that charge's button.
            // ValidateInputs then refuses to save until the charge is revisited and left in a
            // valid state. Find(...)[0] needs a button named after the current charge number.
            if (!ValidateStepsInputs())
            {
                var btn = (CustomButton)pnlChargeButtons.Controls.Find("btnCharge" + dplyChargeNumber.Value, false)[0];
                btn.Highlight = true;
            }

            var button = sender as CustomButton;
            // The target charge's own mark is cleared on entry; it is re-evaluated when the user
            // leaves it again.
            button.Highlight = false;
            dplyChargeNumber.Value = Convert.ToInt32(button.Tag, CultureInfo.InvariantCulture);

            setChargeStepNumbers(Convert.ToInt32(dplyChargeNumber.Value));
            UpdateView();
        }

        private void rdbKWHTon_Click(object sender, EventArgs e)
        {
            // Both kWh/ton radio buttons share this handler, so the model flag is true exactly
            // when the Heat option is chosen.
            ModelManager.Instance.SetValue(dplyHeatKWHTon.DataSourcePath, rdbHeatKWHTon.Checked);
            ProfileModified();
        }

        private void rdbActionDisconnect_Click(object sender, EventArgs e)
        {
            // Both action radio buttons share this handler; the stored flag is true when
            // Disconnect is chosen and false for Continue.
            ModelManager.Instance.SetValue(dplyActionWhenDone.DataSourcePath, rdbActionDisconnect.Checked);
            ProfileModified();
        }

        private void btnBalanceShell1_ValueChangedUI(object sender, EventArgs e)
        {
            // Phase 3 is derived so that the three phases add up to 300. For example, 95 and 102
            // give 103. With the designer limits of 90 to 110 per input, the result ranges from 80
            // to 120.
            var value = 300 - btnBalancePh1Shell1.DoubleValue - btnBalancePh2Shell1.DoubleValue;
            ModelManager.Instance.SetValue(dplyBalancePh3Shell1.DataSourcePath, value);
        }

        private void btnBalanceShell2_ValueChangedUI(object sender, EventArgs e)
        {
            var value = 300 - btnBalancePh1Shell2.DoubleValue - btnBalancePh2Shell2.DoubleValue;
            ModelManager.Instance.SetValue(dplyBalancePh3Shell2.DataSourcePath, value);
        }

        private void dplyHeatKWHTon_ValueChanged(object sender, EventArgs e)
        {
            // Model-to-UI direction of the kWh/ton choice: a true value selects Heat, and anything
            // else selects Charge.
            if (Convert.ToBoolean(dplyHeatKWHTon.Value))
                rdbHeatKWHTon.Checked = true;
            else
                rdbChargeKWHTon.Checked = true;
        }

        void chargeStep_DeleteConfirmed(object sender, EventArgs e)
        {
            UpdateView();
            ProfileModified();
        }

        void chargeStep_ValuesChanged(object sender, EventArgs e)
        {
            this.ProfileModified();
        }

        void DataInputs_ValueChangedUI(object sender, EventArgs e)
        {
            // The regulator profile input needs its validity check re-run on user edits as well as
            // on model changes, before the profile is marked modified.
            if (sender == btnRegulatorBlockProfile)
            {
                btnRegulatorBlockProfile_ValueChanged(sender, e);
            }
            this.ProfileModified();
        }

        private void btnRegulatorBlockProfile_ValueChanged(object sender, EventArgs e)
        {
            var path = string.Format(CultureInfo.InvariantCulture, "RegulatorProfiles.Profile.[Number={0}].Valid", btnRegulatorBlockProfile.IntValue);
            // The input is flagged when the referenced regulator profile has no Valid entry or
            // Valid is false. ValidateInputs treats this flag as a blocking error.
            btnRegulatorBlockProfile.Highlight = !ModelManager.Instance.Contains(path) || !ModelManager.Instance.GetBoolValue(path);
        }

        private void dplyRegMode_ValueChanged(object sender, EventArgs e)
        {
            int mode;
            // A non-numeric mode value is left as shown; a numeric one is replaced by its text
            // from Util.RegModeToString.
            if (int.TryParse(dplyActualRegMode.Value.ToString(), out mode))
            {
                dplyActualRegMode.SetStringToDisplay(Util.RegModeToString(mode));
            }
        }

        private void dataHolderActualPwrProg_ValueChanged(object sender, EventArgs e)
        {
            // Tells the selector which profile is running, then re-evaluates which step row should
            // be highlighted.
            profileSelector.RunningProfileId = Convert.ToInt32(dataHolderActualPwrProg.Value);
            HighlightActualStep();
        }

        void dataHolderTwinShell_ValueChanged(object sender, EventArgs e)
        {
            _isTwingShell = (bool)dataHolderTwinShell.Value;
            gpbChargeBalanceShell2.Visible = _isTwingShell;
            // A single-shell furnace shows only the shell 1 box, titled as plain balance in
            // percent.
            gpbChargeBalanceShell1.Title = _isTwingShell ? Properties.Resources.BalanceShell1 : Properties.Resources.Balance + " %";

            btnShell1.Visible = _isTwingShell;
            btnShell2.Visible = _isTwingShell;
        }

        void dataHolderSubstChanger_ValueChanged(object sender, EventArgs e)
        {
            var active = (bool)dataHolderSubstChanger.Value;

            lblActualSubstationTap.Visible = active;
            dplyActualSubstationTap.Visible = active;
            lblSubstationTapHeader.Visible = active;
            _isSubstChanger = active;
            // Column headers are re-placed before the steps hide or show their substation tap
            // inputs, so headers and inputs line up.
            PlaceStepHeaders();

            foreach (Control ctrl in pnlSteps.Controls)
            {
                var step = ctrl as ChargeStep;

                if (step != null)
                {
                    step.SubstationTap = active;
                }
            }
        }

        void dataHolderReactorChanger_ValueChanged(object sender, EventArgs e)
        {
            var active = (bool)dataHolderReactorChanger.Value;

            lblActualReactorTap.Visible = active;
            dplyActualReactorTap.Visible = active;
            lblReactorTapHeader.Visible = active;
            _isReactorChanger = active;
            PlaceStepHeaders();

            foreach (Control ctrl in pnlSteps.Controls)
            {
                var step = ctrl as ChargeStep;

                if (step != null)
                {
                    step.ReactorTap = active;
                }
            }
        }

        /// <summary>
        /// The steps' row closes the gap of a hidden tap input, so the headers after a hidden tap
        /// header move left one column (76 px: an input and its margins) too.
        /// </summary>
        private void PlaceStepHeaders()
        {
            // Example: with the substation header at 100 and both tap changers present, the
            // reactor header sits at 176 and the furnace header at 252.
            lblReactorTapHeader.Left = lblSubstationTapHeader.Left + (_isSubstChanger ? 76 : 0);
            // The shift is taken relative to where the furnace header is now, so repeated calls
            // are idempotent. In the example above, hiding the substation tap moves the reactor
            // header to 100 and gives a shift of -76 for every later header.
            var shift = lblReactorTapHeader.Left + (_isReactorChanger ? 76 : 0) - lblFurnaceTapHeader.Left;
            foreach (Control header in new Control[] { lblFurnaceTapHeader, customLabel23, customLabel24, lblVSetpoint, lblISetpoint, lblVBalance_1, lblVBalance2, lblIBalance1, lblIBalance2 })
                header.Left += shift;
        }

        void dplyActualCharge_ValueChanged(object sender, EventArgs e)
        {
            // Reacts only to real changes of the running charge; the same value arriving again
            // does nothing.
            if (_lastActualCharge != dplyActualCharge.IntValue)
            {
                // Button colours change only while the running profile is the one on screen. The
                // last charge is still recorded below so that UpdateView can paint it later.
                if (profileSelector.SelectedProfileId == profileSelector.RunningProfileId)
                {
                    CustomButton btn = null;
                    // ContainsKey guards against charge numbers that have no button, such as 0 or
                    // values above 12.
                    if (pnlChargeButtons.Controls.ContainsKey("btnCharge" + _lastActualCharge))
                    {
                        btn = (CustomButton)pnlChargeButtons.Controls["btnCharge" + _lastActualCharge];
                        btn.VisualStyle = ButtonStyle.Transparent;
                    }
                    var actualCharge = dplyActualCharge.IntValue;

                    if (pnlChargeButtons.Controls.ContainsKey("btnCharge" + actualCharge))
                    {
                        btn = (CustomButton)pnlChargeButtons.Controls["btnCharge" + actualCharge];
                        btn.VisualStyle = ButtonStyle.Red;
                    }

                    // The charge number display is highlighted only when the charge being viewed
                    // is the running one.
                    dplyChargeNumber.Highlight(actualCharge == dplyChargeNumber.IntValue);

                    HighlightActualStep();
                }

                _lastActualCharge = dplyActualCharge.IntValue;
            }
        }

        private void dplyActualStep_ValueChanged(object sender, EventArgs e)
        {
            HighlightActualStep();
        }

        private void HighlightActualStep()
        {
            var profileId = profileSelector.SelectedProfileId;
            var chargeNumber = dplyChargeNumber.IntValue;

            foreach (Control ctrl in pnlSteps.Controls)
            {
                var step = ctrl as ChargeStep;

                if (step != null)
                {
                    // A row is highlighted only when profile, charge and step all match the
                    // running ones, so at most one of the ten rows is lit.
                    if (profileId == profileSelector.RunningProfileId &&
                        chargeNumber == dplyActualCharge.IntValue &&
                        step.StepNumber == dplyActualStep.IntValue)
                    {
                        step.Highlight = true;
                    }
                    else
                    {
                        step.Highlight = false;
                    }
                }
            }
        }

        private void btnProgramsValidation_Click(object sender, EventArgs e)
        {
            ScreenManager.Instance.ShowScreen("ModelValidation", 0);
        }

        private void dataHolderControlMode_ValueChanged(object sender, EventArgs e)
        {
            // The control-mode value may be delivered off the UI thread, so the update is
            // marshalled with BeginInvoke when needed.
            System.Windows.Forms.MethodInvoker inv = delegate
            {
                var mode = 0;

                if (int.TryParse(dataHolderControlMode.Value.ToString(), out mode))
                {
                    // The actual-program panel is enabled only while the regulator is in
                    // power-program control mode; a non-integer value leaves it as it is.
                    gpbActualProgram.Enabled = (mode == (int)ControlMode.PowerProgram);
                }
            };

            if (InvokeRequired)
            {
                BeginInvoke(inv);
            }
            else
            {
                inv.Invoke();
            }
        }

        private void btnShell1_Click(object sender, EventArgs e)
        {
            // Keeps the two shell toggles mutually exclusive.
            btnShell2.Checked = !btnShell1.Checked;

            // Per-shell step values are switched only when a reactor switch is present and
            // required. The other shell is hidden first, then the chosen one is shown.
            if (ckbReactorSwitchRequired.Checked && _isReactorPresent)
            {
                ShowHideShellValues(!btnShell1.Checked, 2);
                ShowHideShellValues(btnShell1.Checked, 1);
            }
        }

        private void btnShell2_Click(object sender, EventArgs e)
        {
            btnShell1.Checked = !btnShell2.Checked;

            if (ckbReactorSwitchRequired.Checked && _isReactorPresent)
            {
                ShowHideShellValues(!btnShell2.Checked, 1);
                ShowHideShellValues(btnShell2.Checked, 2);
            }
        }

        private void ckbReactorSwitchRequired_ValueChangedUI(object sender, EventArgs e)
        {
            ShowHideShellValues(ckbReactorSwitchRequired.Checked, 3);
        }

        private void dataHolderReactorSwitchPresent_ValueChanged(object sender, EventArgs e)
        {
            // The reactor-switch checkbox is offered only on facilities that have the switch.
            // Without one, shell mode 3 is applied with false.
            _isReactorPresent = (bool)dataHolderReactorSwitchPresent.Value;
            ckbReactorSwitchRequired.Visible = _isReactorPresent;
            ShowHideShellValues(_isReactorPresent && ckbReactorSwitchRequired.Checked, 3);
        }

        private void ShowHideShellValues(bool op, int shell)
        {
            var profileId = profileSelector.SelectedProfileId;
            var chargeNumber = dplyChargeNumber.IntValue;
            var stepsCountPath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.Charge{1}.Steps.@Count", profileId, chargeNumber);
            // Same step-count rule as elsewhere: the model count if it exists, otherwise all ten
            // rows. The loop below needs that count to be at most ten, because only chargeStep1 to
            // chargeStep10 exist.
            var chargeSteps = ModelManager.Instance.Contains(stepsCountPath) ?
                              ModelManager.Instance.GetIntValue(stepsCountPath) :
                              pnlSteps.Controls.Count;

            // When a reactor switch is present and required, the per-shell balance boxes give way
            // to the shell toggles; otherwise the reverse.
            if (_isTwingShell)
            {
                gpbChargeBalanceShell2.Visible = !(_isReactorPresent && ckbReactorSwitchRequired.Checked);
                btnShell2.Visible = btnShell1.Visible = _isReactorPresent && ckbReactorSwitchRequired.Checked;
            }
            gpbChargeBalanceShell1.Visible = !(_isReactorPresent && ckbReactorSwitchRequired.Checked);

            // Only rows backed by steps in the model are updated; hidden spare rows are left
            // untouched.
            for (int i = 1; i <= chargeSteps; i++)
            {
                var step = ((ChargeStep)pnlSteps.Controls["chargeStep" + i]);
                step.ShowHideShellValues(op, shell);
            }

            // Mode 3 covers both shells at once: it resets the toggles to shell 1 and makes the
            // per-shell column headers follow op.
            if (shell == 3)
            {
                btnShell1.Checked = true;
                btnShell2.Checked = false;

                lblVSetpoint.Visible = op;
                lblISetpoint.Visible = op;
                lblIBalance1.Visible = op;
                lblIBalance2.Visible = op;
                lblVBalance_1.Visible = op;
                lblVBalance2.Visible = op;
            }
            else
            {
                // When a single shell (1 or 2) is selected, the per-shell headers stay visible.
                lblVSetpoint.Visible = true;
                lblISetpoint.Visible = true;
                lblIBalance1.Visible = true;
                lblIBalance2.Visible = true;
                lblVBalance_1.Visible = true;
                lblVBalance2.Visible = true;
            }
        }

        private void UpdateView()
        {
            var profileId = profileSelector.SelectedProfileId;
            var path = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}", profileId);

            // The view is rebuilt only when Select reports false. A true result puts the screen in
            // wait state instead, and BindData later clears that state and calls UpdateView again.
            if (!ModelManager.Instance.Select(path))
            {
                // Drops the previous bindings of the selector and the editable groups before
                // re-subscribing them for the current profile and charge.
                ModelManager.Instance.Unsubscribe(profileSelector);
                ModelManager.Instance.Unsubscribe(gpbCharges);
                ModelManager.Instance.Unsubscribe(gpbRegulatorBlock);

                profileSelector.ProfilePath = path;

                // A charge number carried over from another profile may not exist in this one, so
                // the selection falls back to charge 1.
                if (!ModelManager.Instance.Contains(path + ".Charge" + dplyChargeNumber.Value))
                {
                    dplyChargeNumber.Value = 1;

                    setChargeStepNumbers(Convert.ToInt32(dplyChargeNumber.Value));
                }
                var chargeNumber = dplyChargeNumber.IntValue;

                ModelManager.Instance.Subscribe(profileSelector);

                var chargesCountPath = string.Format(CultureInfo.InvariantCulture,
                                                     _baseEditPath + ".Profile{0}.@Count",
                                                     profileId);
                var chargesCount = ModelManager.Instance.GetIntValue(chargesCountPath);

                // The running charge is painted red only when the profile on screen is the running
                // one.
                var isRunning = profileId == profileSelector.RunningProfileId;
                for (var i = 1; i <= chargesCount; i++)
                {
                    var btn = (CustomButton)pnlChargeButtons.Controls["btnCharge" + i];

                    btn.Visible = true;
                    if (isRunning && _lastActualCharge == i)
                    {
                        btn.VisualStyle = ButtonStyle.Red;
                    }
                    else
                    {
                        btn.VisualStyle = ButtonStyle.Transparent;
                    }
                }

                // Buttons past the charge count are hidden. For example, with 3 charges, buttons 4
                // to 12 are hidden.
                for (var i = chargesCount + 1; i <= 12; i++)
                {
                    var btn = (CustomButton)pnlChargeButtons.Controls["btnCharge" + i];

                    btn.Visible = false;
                }

                dplyChargeNumber.Highlight(isRunning && _lastActualCharge == chargeNumber);

                // Templated inputs are handed over together with the profile and charge numbers
                // that match their {0} and {1} placeholders.
                ModelManager.Instance.Subscribe(gpbRegulatorBlock, _pathManager, profileId, chargeNumber);
                ModelManager.Instance.Subscribe(gpbBackChargeLimits, _pathManager, profileId, chargeNumber);
                ModelManager.Instance.Subscribe(gpbChargeBalanceShell1, _pathManager, profileId, chargeNumber);
                ModelManager.Instance.Subscribe(gpbChargeBalanceShell2, _pathManager, profileId, chargeNumber);

                var stepsCountPath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.Charge{1}.Steps.@Count", profileId, chargeNumber);
                // When the @Count path is missing, the count falls back to ten, which also hides
                // the add-step controls below.
                var chargeSteps = ModelManager.Instance.Contains(stepsCountPath) ?
                                  ModelManager.Instance.GetIntValue(stepsCountPath) :
                                  pnlSteps.Controls.Count;

                // The only step of a charge cannot be deleted.
                chargeStep1.ShowDeleteButton = chargeSteps != 1;
                for (var i = 1; i <= chargeSteps; i++)
                {

                    var step = ((ChargeStep)pnlSteps.Controls["chargeStep" + i]);
                    // Each visible row is pointed at its step, for example
                    // Edit.PowerPrograms.Profile5.Charge2.Steps.[Number=3] for row 3, and
                    // subscribed.
                    step.BasePath = string.Format(CultureInfo.InvariantCulture,
                                                  _baseEditPath + ".Profile{0}.Charge{1}.Steps.[Number={2}]", profileId,
                                                  chargeNumber, i);

                    step.Visible = true;
                    ModelManager.Instance.Subscribe(step);
                }
                HighlightActualStep();

                // With all ten rows in use, no step can be added; otherwise the unused rows are
                // hidden.
                if (chargeSteps == pnlSteps.Controls.Count)
                {
                    lblAddStep.Visible = btnAddStep.Visible = false;
                }
                else
                {
                    lblAddStep.Visible = btnAddStep.Visible = true;

                    for (var i = chargeSteps + 1; i <= 10; i++)
                    {
                        var step = ((ChargeStep)pnlSteps.Controls["chargeStep" + i]);
                        step.Visible = false;
                    }
                }

                // At least one charge always remains, and no more than twelve can be added.
                btnDeleteCharge.Visible = chargesCount > 1;
                btnAddCharge.Visible = !(chargesCount == 12);
            }
            else
            {
                TurnOnWaitState();
            }

            ShowHideShellValues(_isReactorPresent && ckbReactorSwitchRequired.Checked, 3);
        }

        private void AddToPathManager(System.Windows.Forms.Control ctrl)
        {
            var iDataDisplay = ctrl as IDataDisplay;
            // A templated control is recorded as a whole and its children are not searched. Other
            // controls are searched recursively through their children.
            if (iDataDisplay != null && iDataDisplay.DataSourcePath.Contains("{0}"))
            {
                _pathManager.Add(iDataDisplay, iDataDisplay.DataSourcePath);
            }
            else
            {
                if (ctrl.HasChildren)
                {
                    foreach (Control childCtrl in ctrl.Controls)
                    {
                        AddToPathManager(childCtrl);
                    }
                }
            }
        }

        /// <summary>
        /// Any edit marks the profile as touched. Only a Saved profile moves to Unsaved; every
        /// other status is left as it is.
        /// </summary>
        private void ProfileModified()
        {
            // Any edit also counts as activity and refreshes the idle timer through Active.
            this.Active = true;
            var profileId = profileSelector.SelectedProfileId;
            var statusPath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.Status", profileId);
            var status = (ProfileStatus)ModelManager.Instance.GetIntValue(statusPath);
            if (status == ProfileStatus.Saved)
            {
                var value = (int)ProfileStatus.Unsaved;
                ModelManager.Instance.SetValue(statusPath, value);
            }
        }

        private bool ValidateInputs()
        {
            // Hidden buttons are ignored, so a mark left on a charge beyond the current count does
            // not block saving.
            foreach (Control ctrl in pnlChargeButtons.Controls)
            {
                var button = ctrl as CustomButton;
                if (button != null && button.Visible && button.Highlight)
                {
                    return false;
                }
            }

            // Only the charge on screen is checked directly; other charges rely on the button
            // marks set when they were left.
            return ValidateStepsInputs() && (!btnRegulatorBlockProfile.Highlight);
        }

        private bool ValidateStepsInputs()
        {
            foreach (Control ctrl in pnlSteps.Controls)
            {
                var step = ctrl as ChargeStep;

                // Hidden spare rows are skipped, so their contents never block a save.
                if (step != null && step.Visible && !step.ValidInputs)
                {
                    return false;
                }
            }

            return true;
        }

        public void SetEditableView(bool value)
        {
            this.profileSelector.Editable = value;
            rdbChargeKWHTon.Enabled = value;
            rdbHeatKWHTon.Enabled = value;
            rdbActionContinue.Enabled = value;
            rdbActionDisconnect.Enabled = value;
            btnAddCharge.Enabled = value;
            btnAddStep.Enabled = value;
            btnDeleteCharge.Enabled = value;

            // Every templated input is locked together with the fixed buttons; all ten step rows
            // follow below.
            foreach (IDataDisplay iDataDisplay in _pathManager.Keys)
            {
                var ctrl = iDataDisplay as Control;
                if (ctrl != null)
                {
                    ctrl.Enabled = value;
                }
            }

            for (var i = 1; i <= 10; i++)
            {
                var step = ((ChargeStep)pnlSteps.Controls["chargeStep" + i]);
                step.Enabled = value;
            }

            if (value)
            {
                btnEdit.Text = Properties.Resources.Done.ToUpperInvariant();
                btnEdit.BackColor = Color.LimeGreen;
                btnEdit.BackColor2 = Color.LimeGreen;
            }
            else
            {
                btnEdit.Text = Properties.Resources.Edit.ToUpperInvariant();
                btnEdit.BackColor = Color.Red;
                btnEdit.BackColor2 = Color.Red;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Leaving edit mode needs no password.
            if (this.profileSelector.Editable)
            {
                SetEditableView(false);
            }
            else
            {
                var result = Keyboard.CapturePassword(Properties.Resources.Enter_password_to_edit);
                if (result.DialogResult == DialogResult.OK)
                {
                    // Entering edit mode only sends a login request with the entered password;
                    // this handler does not itself call SetEditableView(true).
                    HmiClient.Instance.AsyncRequest(HmiRequestType.Login, "PPUser", result.GetStringValue());
                }
            }
        }

        public void SetSelectedProfile(int number)
        {
            profileSelector.SelectedProfileId = number;
        }

        private void UpdateLMF()
        {
            // LMF shows a single-charge layout: no charge selector, kWh/ton choice or back-charge
            // limits, but an action-when-done choice.
            pnlChargeSelector.Visible = !_isLMF;
            pnlKwhTon.Visible = !_isLMF;
            pnlActionWhenDone.Visible = _isLMF;

            lblActualCharge.Visible = !_isLMF;
            dplyActualCharge.Visible = !_isLMF;
            lblBackChargeLimitsCharge.Visible = !_isLMF;
            lblBackChargeLimitsHeat.Visible = !_isLMF;
            btnChargeMWH.Visible = !_isLMF;
            btnChargeKWHTon.Visible = !_isLMF;
            gpbBackChargeLimits.Visible = !_isLMF;

            // Only the switch into LMF changes the step column title and clears the charges title.
            if (_isLMF)
            {
                lblStepChargeMwh.Text = "MWH";
                gpbCharges.Title = string.Empty;
            }
        }

        #region Profile State

        private Hashtable CreateMemento()
        {
            // The only per-profile state kept is the selected charge number.
            return new Hashtable { { "SelectedCharge", dplyChargeNumber.Value } };
        }

        private void SetMemento(Hashtable memento)
        {
            var data = memento;
            // Also pushes the restored charge number into every step row.
            dplyChargeNumber.Value = (int)data["SelectedCharge"];
            setChargeStepNumbers(Convert.ToInt32(dplyChargeNumber.Value));
        }

        private Hashtable DefaultState
        {
            get
            {
                var defaultState = new Hashtable();

                // A profile that has no remembered state opens on its running charge when it is
                // the running profile, and otherwise on charge 1.
                if (profileSelector.SelectedProfileId == profileSelector.RunningProfileId)
                {
                    defaultState.Add("SelectedCharge", dplyActualCharge.IntValue);
                }
                else
                {
                    defaultState.Add("SelectedCharge", 1);
                }

                return defaultState;
            }
        }
        #endregion

        public void BindData()
        {
            // Invalid-charge marks are cleared because freshly bound data has not been checked
            // yet.
            foreach (Control ctrl in pnlChargeButtons.Controls)
            {
                var button = ctrl as CustomButton;
                if (button != null)
                {
                    button.Highlight = false;
                }
            }
            TurnoffWaitState();
            UpdateView();
        }

        public bool Active
        {
            get
            {
                return this._active;
            }
            set
            {
                this._active = value;

                if (this._active)
                {
                    // Outside a popup, activation shows the screen only if it is the screen
                    // ScreenManager currently reports as actual; inside a popup it is shown.
                    this.Visible = !this.IsInPopup ?
                        ScreenManager.Instance.ActualScreenName == this.Name : this._active;
                    this._activeStamp = DateTime.Now;
                }
                else
                {
                    this.Visible = this._active;
                }
            }
        }

        public TimeSpan IdleTime
        {
            get
            {
                // Time since the last activation or edit.
                return DateTime.Now.Subtract(this._activeStamp);
            }
        }

        public void Unload()
        {
            ScreenManager.Instance.PhaseLabelsChanged -= ScreenManager_PhaseLabelsChanged;

            // Releases the model bindings made in the constructor and in UpdateView, together with
            // the phase-label subscription.
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(this.components);
        }

        private void dplyChargeNumber_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing on the charge number starts a charge drag; the add-charge label and the
            // charge buttons turn red to show where it can be dropped.
            _draggingCtrl = sender as Control;

            lblAddCharge.BackColor = Color.Red;
            lblAddCharge.ForeColor = Color.White;
            lblAddCharge.BackColor2 = Color.Firebrick;

            pnlChargeButtons.BackColor = Color.Red;

            // DoDragDrop does not return until the drag ends.
            this.DoDragDrop(_draggingCtrl, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void btnCharge_DragEnter(object sender, DragEventArgs e)
        {
            string tag = (sender as Control).Tag.ToString();

            // A drop onto a charge button is accepted only for a charge-number drag, onto a
            // different charge, in edit mode. For example, dragging charge 3 onto the button
            // tagged "3" is refused.
            if (_draggingCtrl == dplyChargeNumber && tag != dplyChargeNumber.Value.ToString() && profileSelector.Editable)
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void btnCharge_DragDrop(object sender, DragEventArgs e)
        {
            Control btnTarget = sender as Control;

            // The prompt uses the target button's text, while the copy itself uses its Tag number.
            string message = string.Format(CultureInfo.InvariantCulture, "Copy charge {0} data to charge {1}?", dplyChargeNumber.Value, btnTarget.Text);
            DialogResult response = ConfirmDialog.Ask(ConfirmationType.YesNo, message);

            if (response == DialogResult.Yes)
            {
                int srcCharge = dplyChargeNumber.IntValue;
                int targetCharge = Convert.ToInt32(btnTarget.Tag, CultureInfo.InvariantCulture);

                CopyCharge(srcCharge, targetCharge);
            }

            _draggingCtrl = null;
        }

        void CopyCharge(int srcCharge, int targetCharge)
        {
            var profileId = profileSelector.SelectedProfileId;

            // The target becomes the selected charge before the copy, so the following UpdateView
            // shows the result.
            dplyChargeNumber.Value = targetCharge;

            setChargeStepNumbers(Convert.ToInt32(dplyChargeNumber.Value));

            string srcPath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.Charge{1}", profileId, srcCharge);
            string targetPath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.Charge{1}", profileId, targetCharge);

            // After copying the whole charge subtree, the target's Number is set back to its own
            // value, since the copy carries the source's number. For example, copying 2 onto 5
            // leaves Charge5.Number at 5. Bound controls under the target are then forced to
            // refresh.
            ModelManager.Instance.CopyModel(srcPath, targetPath);
            ModelManager.Instance.SetValue(targetPath + ".Number", targetCharge);
            ModelManager.Instance.ForceNotifyChilds(targetPath);

            ProfileModified();
            UpdateView();
        }

        private void btnAddCharge_DragEnter(object sender, DragEventArgs e)
        {
            if (_draggingCtrl == dplyChargeNumber && profileSelector.Editable)
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void btnAddCharge_DragDrop(object sender, DragEventArgs e)
        {
            // The source must be read first, because btnAddCharge_Click switches the selection to
            // the new charge.
            int srcCharge = dplyChargeNumber.IntValue;

            btnAddCharge_Click(sender, EventArgs.Empty);

            var profileId = profileSelector.SelectedProfileId;
            string chargesCountPath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.@Count", profileId);
            // The new charge is the last one. For example, with 4 charges, dragging charge 2
            // creates Charge5 and copies 2 into 5.
            int targetCharge = ModelManager.Instance.GetIntValue(chargesCountPath);

            CopyCharge(srcCharge, targetCharge);

            _draggingCtrl = null;
        }

        private void chargeStep_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing on a step row starts a step drag; the add-step label turns red as the drop
            // target.
            _draggingCtrl = sender as Control;

            lblAddStep.BackColor = Color.Red;
            lblAddStep.ForeColor = Color.White;
            lblAddStep.BackColor2 = Color.Firebrick;
            
            this.DoDragDrop(_draggingCtrl, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void PowerProgram_MouseMove(object sender, MouseEventArgs e)
        {
            // A mouse move without the left button held means the drag has ended, so the source is
            // forgotten and the drop-target colours set on mouse down are restored.
            if (_draggingCtrl != null && e.Button != MouseButtons.Left)
            {
                _draggingCtrl = null;
                lblAddStep.BackColor = Color.White;
                lblAddStep.ForeColor = Color.Black;
                lblAddStep.BackColor2 = Color.WhiteSmoke;
                lblAddCharge.BackColor = Color.White;
                lblAddCharge.ForeColor = Color.Black;
                lblAddCharge.BackColor2 = Color.WhiteSmoke;
                pnlChargeButtons.BackColor = Color.White;
            }
        }
                
        private void chargeStep_DragEnter(object sender, DragEventArgs e)
        {
            // Steps and the screen accept a drag only when a step row is being dragged in edit
            // mode; otherwise the drop is refused.
            if (_draggingCtrl is ChargeStep && profileSelector.Editable)
            {
                if (_draggingCtrl == btnAddStep)
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.Move;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void chargeStep_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Shows grab-hand cursors for copy and move, and system cursors when the drop is
            // refused.
            if (e.Effect == DragDropEffects.None)
            {
                e.UseDefaultCursors = true;
            }
            else if (e.Effect == DragDropEffects.Copy)
            {
                e.UseDefaultCursors = false;
                Cursor.Current = HandCursors.GrabHandCopyCursor;
            }
            else if (e.Effect == DragDropEffects.Move)
            {
                e.UseDefaultCursors = false;
                Cursor.Current = HandCursors.GrabHandCursor;
            }
        }
        
        private void btnAddStep_DragEnter(object sender, DragEventArgs e)
        {
            // Only a dragged step row in edit mode can be dropped on the add-step button.
            if (_draggingCtrl is ChargeStep && profileSelector.Editable)
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void btnAddStep_DragDrop(object sender, DragEventArgs e)
        {
            var step = _draggingCtrl as ChargeStep;
            string stepPath = step.BasePath;

            // The seven values are read from the dragged step before the dialog and the insertion,
            // so they reflect the step as it stood when it was dropped.
            object mwh = ModelManager.Instance.GetValue(stepPath + ".MWH");
            object kwhTon = ModelManager.Instance.GetValue(stepPath + ".KWHTon");
            object substTap = ModelManager.Instance.GetValue(stepPath + ".SubstationTap");
            object reactorTap = ModelManager.Instance.GetValue(stepPath + ".ReactorTap");
            object furnaceTap = ModelManager.Instance.GetValue(stepPath + ".FurnaceTap");
            object mode = ModelManager.Instance.GetValue(stepPath + ".Mode");
            object setpoint = ModelManager.Instance.GetValue(stepPath + ".Setpoint");

            var profileId = profileSelector.SelectedProfileId;
            var chargeNumber = dplyChargeNumber.IntValue;
            var stepsCountPath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.Charge{1}.Steps.@Count", profileId, chargeNumber);
            var chargeSteps = ModelManager.Instance.Contains(stepsCountPath) ?
                              ModelManager.Instance.GetIntValue(stepsCountPath) :
                              pnlSteps.Controls.Count;

            // The user picks where the copy goes, as with a normal add.
            var form = AddChargeStep.Request(profileId, chargeNumber, chargeSteps);

            if (form.DialogResult == DialogResult.OK)
            {
                var stepsPath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.Charge{1}.Steps", profileId, chargeNumber);

                // Creates an empty step at the chosen number, then writes the copied values into
                // it.
                ModelManager.Instance.AddItem(ModelItemType.Item, stepsPath, form.StepNumber);

                stepPath = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.Charge{1}.Steps.[Number={2}]", profileId, chargeNumber, form.StepNumber);

                ModelManager.Instance.SetValue(stepPath + ".MWH", mwh);
                ModelManager.Instance.SetValue(stepPath + ".KWHTon", kwhTon);
                ModelManager.Instance.SetValue(stepPath + ".SubstationTap", substTap);
                ModelManager.Instance.SetValue(stepPath + ".ReactorTap", reactorTap);
                ModelManager.Instance.SetValue(stepPath + ".FurnaceTap", furnaceTap);
                ModelManager.Instance.SetValue(stepPath + ".Mode", mode);
                ModelManager.Instance.SetValue(stepPath + ".Setpoint", setpoint);

                UpdateView();
                ProfileModified();
            }
        }

        void dplyActionWhenDone_ValueChanged(object sender, EventArgs e)
        {
            // Model-to-UI direction of the end action: true selects Disconnect, and anything else
            // selects Continue.
            if (Convert.ToBoolean(dplyActionWhenDone.Value))
                rdbActionDisconnect.Checked = true;
            else
                rdbActionContinue.Checked = true;
        }

        /// <summary>
        /// The parameter shadows the field of the same name. All ten rows get the same charge
        /// number, and this must run whenever the selected charge changes.
        /// </summary>
        private void setChargeStepNumbers(int dplyChargeNumber)
        {
            chargeStep1.ChargeNumber = dplyChargeNumber;
            chargeStep2.ChargeNumber = dplyChargeNumber;
            chargeStep3.ChargeNumber = dplyChargeNumber;
            chargeStep4.ChargeNumber = dplyChargeNumber;
            chargeStep5.ChargeNumber = dplyChargeNumber;
            chargeStep6.ChargeNumber = dplyChargeNumber;
            chargeStep7.ChargeNumber = dplyChargeNumber;
            chargeStep8.ChargeNumber = dplyChargeNumber;
            chargeStep9.ChargeNumber = dplyChargeNumber;
            chargeStep10.ChargeNumber = dplyChargeNumber;
        }
    }
}
