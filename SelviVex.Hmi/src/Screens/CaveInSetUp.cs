/*
 * Runs the screen that edits cave-in profile settings and shows live cave-in status for the
 * furnace, reactor and substation overcurrent compounds. The constructor subscribes the designer's
 * data holders to the model manager. It records the "{0}" path templates of the settings controls
 * and maps each compound to its drop targets. Picking or importing a profile runs UpdateView,
 * which points the selector, the settings box and the three compounds at "Edit.CaveIn.Profile{n}".
 * Any edit goes through ProfileModified, which moves the profile status to an unsaved form. Status
 * holders drive highlights, zone timers and current displays, and dragging one compound onto
 * another copies its model subtree.
 */
namespace SelviVex.Hmi.Screens
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Media;
    using System.Windows.Forms;

    using SelviVex.Diagnostics;
    using SelviVex.Hmi.Client;
    using SelviVex.Model;
    using SelviVex.Widgets;
    using SelviVex.Widgets.Data;

    using SelviVex.Hmi.Properties;
    using Kernel.Message;

    /// <summary>
    /// The cave in set up screen.
    /// </summary>
    public partial class CaveInSetUp : BaseScreen, IView
    {
        #region Constants and Fields

        /// <summary>
        /// The _base edit path.
        /// </summary>
        private string _baseEditPath = "Edit.CaveIn";

        /// <summary>
        /// The active flag.
        /// </summary>
        private bool _active;

        /// <summary>
        /// The moment the screen was last activated.
        /// </summary>
        private DateTime _activeStamp = DateTime.Now;

        /// <summary>
        /// The _path manager.
        /// </summary>
        private Dictionary<IDataDisplay, string> _pathManager = new Dictionary<IDataDisplay, string>();

        /// <summary>
        /// X Furnace control being draged.
        /// </summary>
        private Hmi.Compounds.Overcurrent _draggingXFrmn;

        /// <summary>
        /// Drop areas / targets available.
        /// </summary>
        private Dictionary<Control, Control[]> _availableDropAreas = new Dictionary<Control, Control[]>();
        
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CaveInSetUp"/> class.
        /// </summary>
        public CaveInSetUp()
        {
            // InitializeComponent has to run first: it creates the container of data holders and
            // the gpbSettings children that the next statements subscribe and scan.
            this.InitializeComponent();
           

            // Registers the container that every designer DataHolder was created with. Unload
            // unsubscribes the same container.
            Client.ModelManager.Instance.Subscribe(components);

            // Only direct children of gpbSettings are scanned, so displays inside gpbReferences
            // and the compounds are not recorded. The stored paths still hold the "{0}"
            // placeholder, for example "Edit.CaveIn.Profile{0}.Settings.OffDelay". UpdateView
            // passes them to Subscribe together with the selected profile id.
            foreach (Control ctrl in gpbSettings.Controls)
            {
                // Children that do not implement IDataDisplay give null here and are skipped.
                IDataDisplay dataCtrl = ctrl as IDataDisplay;

                if (dataCtrl != null)
                {
                    // Each control instance occurs once in the Controls collection, so Add never
                    // meets a duplicate key.
                    this._pathManager.Add(dataCtrl, dataCtrl.DataSourcePath);
                }
            }

            // The handler is attached and then called once directly, so the phase captions are
            // right from construction without waiting for the first event. Unload removes it.
            ScreenManager.Instance.PhaseLabelsChanged += this.ScreenManager_PhaseLabelsChanged;
            this.ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);

            // Each compound maps to the other two, never to itself. HighLightDropAreas reads these
            // arrays while a drag is in progress.
            this._availableDropAreas.Add(this.overcurrentFurnace, new Control[] { this.overcurrentReactor, this.overcurrentSubstation });
            this._availableDropAreas.Add(this.overcurrentReactor, new Control[] { this.overcurrentFurnace, this.overcurrentSubstation });
            this._availableDropAreas.Add(this.overcurrentSubstation, new Control[] { this.overcurrentReactor, this.overcurrentFurnace });
        }

        #endregion

        #region Methods

        /// <summary>
        /// The screen_ phase labels changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            // Radio buttons get the full phase names and the settings column labels get the short
            // names. The captions below are built from the short labels, so this call must come
            // first.
            ScreenManager.SetFullNamePhaseLabels(this.rdbPhase1, this.rdbPhase2, this.rdbPhase3);
            ScreenManager.SetShortNamePhaseLabels(this.lblSettingsPh1, this.lblSettingsPh2, this.lblSettingsPh3);

            // The compounds are refreshed by forwarding the same event arguments, not through a
            // subscription made here.
            this.overcurrentFurnace.ScreenManager_PhaseLabelsChanged(sender, e);
            this.overcurrentReactor.ScreenManager_PhaseLabelsChanged(sender, e);
            this.overcurrentSubstation.ScreenManager_PhaseLabelsChanged(sender, e);

            // Builds the captions from the current label texts. For example, with lblRamp "Ramp",
            // a short label "L1" and Milliseconds "ms", btnRampPh1 reads "Ramp L1 (ms)". Speed
            // captions get no unit suffix.
            string msToAdd = " (" + Resources.Milliseconds + ")";
            this.btnRampPh1.Text = this.lblRamp.Text + " " + this.lblSettingsPh1.Text + msToAdd;
            this.btnRampPh2.Text = this.lblRamp.Text + " " + this.lblSettingsPh2.Text + msToAdd;
            this.btnRampPh3.Text = this.lblRamp.Text + " " + this.lblSettingsPh3.Text + msToAdd;
            this.btnSpeedPh1.Text = this.lblSpeed.Text + " " + this.lblSettingsPh1.Text;
            this.btnSpeedPh2.Text = this.lblSpeed.Text + " " + this.lblSettingsPh2.Text;
            this.btnSpeedPh3.Text = this.lblSpeed.Text + " " + this.lblSettingsPh3.Text;
        }

        #region ProfileSelector Methods

        /// <summary>
        /// The profile selector_ save button pressed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void profileSelector_SaveButtonPressed(object sender, EventArgs e)
        {
            // Saving is allowed only if all three compounds report ValidInputs, and the && stops
            // at the first invalid one. The designer sets PerformButtonsActions to false on the
            // selector, and the save is carried out here by an explicit call. With any invalid
            // compound, only a warning popup appears.
            if (this.overcurrentFurnace.ValidInputs && this.overcurrentReactor.ValidInputs && this.overcurrentSubstation.ValidInputs)
            {
                this.profileSelector.PerformSaveAction();
            }
            else
            {
                MessagePopup.Show(Resources.Error, Messages.CannotSaveInvalidInputs, MessagePopupIcon.Warning, SystemSounds.Exclamation);
            }
        }

        /// <summary>
        /// The profile selector_ save as button pressed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void profileSelector_SaveAsButtonPressed(object sender, EventArgs e)
        {
            // Applies the same three-compound validity check before Save As, with the same warning
            // when it fails.
            if (this.overcurrentFurnace.ValidInputs && this.overcurrentReactor.ValidInputs && this.overcurrentSubstation.ValidInputs)
            {
                this.profileSelector.PerformSaveAsAction();
            }
            else
            {
                MessagePopup.Show(Resources.Error, Messages.CannotSaveInvalidInputs, MessagePopupIcon.Warning, SystemSounds.Exclamation);
            }
        }

        /// <summary>
        /// The profile selector_ copy to all button pressed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void profileSelector_CopyToAllButtonPressed(object sender, EventArgs e)
        {
            // Copying to all profiles is gated by the same validity check and reuses the
            // CannotSaveInvalidInputs message.
            if (this.overcurrentFurnace.ValidInputs && this.overcurrentReactor.ValidInputs && this.overcurrentSubstation.ValidInputs)
            {
                this.profileSelector.PerformCopyToAllAction();
            }
            else
            {
                MessagePopup.Show(Resources.Error, Messages.CannotSaveInvalidInputs, MessagePopupIcon.Warning, SystemSounds.Exclamation);
            }
        }

        /// <summary>
        /// The profile selector_ selection changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void profileSelector_SelectionChanged(object sender, SelviVex.Hmi.Compounds.ProfileSelectionChangedEventArgs e)
        {
            // Setting Active restarts the idle timer and reapplies visibility. The view is rebuilt
            // only once the control is created, so a selection made earlier only marks the screen
            // active.
            this.Active = true;

            if (this.Created)
            {
                this.UpdateView();
            }
        }

        /// <summary>
        /// The profile selector_ import button pressed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void profileSelector_ImportButtonPressed(object sender, EventArgs e)
        {
            // UpdateView runs here and then again inside BindData, which also clears the wait
            // state in between. Child control states are refreshed last, after the bindings point
            // at the imported profile.
            this.Active = true;

            this.UpdateView();
            this.BindData();
            this.UpdateChildrenControlsState();
        }
        #endregion

        /// <summary>
        /// The ckb_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void ckbUseFastRaise_Click(object sender, EventArgs e)
        {
            // Writes the box's Checked state straight to the path the control holds at this
            // moment, then flags the profile as modified.
            Client.ModelManager.Instance.SetValue(this.ckbUseFastRaise.DataSourcePath, this.ckbUseFastRaise.Checked);
            this.ProfileModified();
        }

        /// <summary>
        /// The ckbUseDoubleCaveIn_Click event handler.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void ckbUseDoubleCaveIn_Click(object sender, EventArgs e)
        {
            // Writes the check box state to the path the control holds and marks the profile
            // modified, just like the fast-raise box.
            Client.ModelManager.Instance.SetValue(this.ckbUseDoubleCaveIn.DataSourcePath, this.ckbUseDoubleCaveIn.Checked);
            this.ProfileModified();
        }

        /// <summary>
        /// The rdb dependent phase_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void rdbDependentPhase_Click(object sender, EventArgs e)
        {
            // These are independent ifs, not else-ifs. With a single radio button checked, exactly
            // one value is written: Undefined for all phases, or Phase1–Phase3. If none is
            // checked, nothing is written, but ProfileModified still runs.
            if (this.rdbAllPhases.Checked)
            {
                Client.ModelManager.Instance.SetValue(this.dplyDependentPhase.DataSourcePath, (int)RegulatorPhase.Undefined);
            }

            if (this.rdbPhase1.Checked)
            {
                Client.ModelManager.Instance.SetValue(this.dplyDependentPhase.DataSourcePath, (int)RegulatorPhase.Phase1);
            }

            if (this.rdbPhase2.Checked)
            {
                Client.ModelManager.Instance.SetValue(this.dplyDependentPhase.DataSourcePath, (int)RegulatorPhase.Phase2);
            }

            if (this.rdbPhase3.Checked)
            {
                Client.ModelManager.Instance.SetValue(this.dplyDependentPhase.DataSourcePath, (int)RegulatorPhase.Phase3);
            }

            this.ProfileModified();
        }

        /// <summary>
        /// The data inputs_ value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void DataInputs_ValueChangedUI(object sender, EventArgs e)
        {
            // Shared by every numeric input in the settings box and by the three compounds'
            // ValuesChanged, so any value edit marks the profile unsaved.
            this.ProfileModified();
        }

        /// <summary>
        /// The dply dependent phase_ value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void dplyDependentPhase_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the stored dependent phase back onto the radio buttons. A value that matches
            // none of the four cases leaves the current selection as it is.
            switch ((RegulatorPhase)this.dplyDependentPhase.Value)
            {
                case RegulatorPhase.Phase1:
                    this.rdbPhase1.Checked = true;
                    break;
                case RegulatorPhase.Phase2:
                    this.rdbPhase2.Checked = true;
                    break;
                case RegulatorPhase.Phase3:
                    this.rdbPhase3.Checked = true;
                    break;
                case RegulatorPhase.Undefined:
                    this.rdbAllPhases.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// The data holder profile_ value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void dataHolderCaveInProfile_ValueChanged(object sender, EventArgs e)
        {
            // The running profile comes from "RegProfiles.CaveIn" and is converted with
            // Convert.ToInt32 before being handed to the selector.
            this.profileSelector.RunningProfileId = Convert.ToInt32(this.dataHolderCaveInProfile.Value);

            // When the displayed profile is the running one, the compounds show kA and leave
            // simulation off. For example, with selected 3 and running 1, DisplayKA becomes false
            // and Simulation true. UpdateView repeats this same decision and must be kept
            // consistent with it.
            bool selectedIsRunning = this.profileSelector.SelectedProfileId == this.profileSelector.RunningProfileId;

            // Apply changes on Xfrmns.
            this.overcurrentFurnace.DisplayKA = selectedIsRunning;
            this.overcurrentReactor.DisplayKA = selectedIsRunning;
            this.overcurrentSubstation.DisplayKA = selectedIsRunning;

            if (this.profileSelector.SelectedProfileId != this.profileSelector.RunningProfileId)
            {
                this.overcurrentFurnace.Simulation = true;
                this.overcurrentReactor.Simulation = true;
                this.overcurrentSubstation.Simulation = true;
            }
            else
            {
                this.overcurrentFurnace.Simulation = false;
                this.overcurrentReactor.Simulation = false;
                this.overcurrentSubstation.Simulation = false;
            }
        }

        /// <summary>
        /// The update view.
        /// </summary>
        private void UpdateView()
        {
            // Example: a selected profile of 2 gives the edit path "Edit.CaveIn.Profile2". The
            // invariant culture keeps the number free of culture-specific formatting.
            int selectedProfileId = this.profileSelector.SelectedProfileId;

            string editPath = string.Format(CultureInfo.InvariantCulture, this._baseEditPath + ".Profile{0}", selectedProfileId);

            // Rebinding happens only when Select returns false. When it returns true, the screen
            // enters the wait state instead, and BindData later clears that state and calls this
            // method again.
            if (!Client.ModelManager.Instance.Select(editPath))
            {
                // Both subscriptions are dropped before ProfilePath changes and re-added after it.
                // The model manager then registers them against the new profile path, not the old
                // one.
                Client.ModelManager.Instance.Unsubscribe(this.profileSelector);
                Client.ModelManager.Instance.Unsubscribe(this.gpbSettings);

                this.profileSelector.ProfilePath = editPath;

                Client.ModelManager.Instance.Subscribe(this.profileSelector);
                // The "{0}" templates gathered in the constructor are passed along with the
                // profile id, so the settings controls can be bound to this profile.
                Client.ModelManager.Instance.Subscribe(this.gpbSettings, this._pathManager, selectedProfileId);

                // Example: "Edit.CaveIn.Profile2.Furnace". These base paths are also what
                // drag-and-drop copies between.
                this.overcurrentFurnace.BasePath = editPath + ".Furnace";
                this.overcurrentReactor.BasePath = editPath + ".Reactor";
                this.overcurrentSubstation.BasePath = editPath + ".Substation";

               // Repeats the running-profile check from dataHolderCaveInProfile_ValueChanged for
               // the newly selected profile.
               bool selectedIsRunning = selectedProfileId == this.profileSelector.RunningProfileId;

                // Apply changes on Xfrmns.
                this.overcurrentFurnace.DisplayKA = selectedIsRunning;
                this.overcurrentReactor.DisplayKA = selectedIsRunning;
                this.overcurrentSubstation.DisplayKA = selectedIsRunning;

                if (selectedProfileId != this.profileSelector.RunningProfileId)
                {
                    this.overcurrentFurnace.Simulation = true;
                    this.overcurrentReactor.Simulation = true;
                    this.overcurrentSubstation.Simulation = true;
                }
                else
                {
                    this.overcurrentFurnace.Simulation = false;
                    this.overcurrentReactor.Simulation = false;
                    this.overcurrentSubstation.Simulation = false;
                }
            }
            else
            {
                // Shows the wait state; BindData is the method here that turns it off again.
                this.TurnOnWaitState();
            }
        }

        /// <summary>
        /// Marks the selected profile as modified.
        /// </summary>
        private void ProfileModified()
        {
            // Any edit marks the screen active, which also restarts the idle timer.
            this.Active = true;

            int selectedProfileId = this.profileSelector.SelectedProfileId;
            // Example: profile 4 gives "Edit.CaveIn.Profile4.Status". The status is read and
            // written at this same path.
            string editProfileStatusPath = string.Format(CultureInfo.InvariantCulture, this._baseEditPath + ".Profile{0}.Status", selectedProfileId); 

            // The status is read as an integer from the model and cast to ProfileStatus before the
            // switch.
            ProfileStatus status = (ProfileStatus)Hmi.Util.GetIntValue(editProfileStatusPath);

            // Only Saved and Set move to their unsaved forms. Any other status, including
            // one already modified, is left unchanged, so repeated edits write nothing more.
            switch (status)
            {
                case ProfileStatus.Saved:
                    Client.ModelManager.Instance.SetValue(editProfileStatusPath, (int)ProfileStatus.Unsaved);
                    break;
                case ProfileStatus.Set:
                    Client.ModelManager.Instance.SetValue(editProfileStatusPath, (int)ProfileStatus.SetAndUnsaved);
                    break;
            }
        }

        /// <summary>
        /// The set selected profile.
        /// </summary>
        /// <param name="number">
        /// The number.
        /// </param>
        public void SetSelectedProfile(int number)
        {
            // Only sets the selector's id. Any view rebuild comes through
            // profileSelector_SelectionChanged if the selector raises that event.
            this.profileSelector.SelectedProfileId = number;
        }

        /// <summary>
        /// The data holder reactor changer_ value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void dataHolderReactorChanger_ValueChanged(object sender, EventArgs e)
        {
            // The designer starts this holder at 0, which converts to false, so the reactor
            // compound is hidden until the model reports a reactor tap changer.
            bool reactorChangerExists = Convert.ToBoolean(this.dataHolderReactorChanger.Value, CultureInfo.InvariantCulture);

            this.overcurrentReactor.Visible = reactorChangerExists;

            // When the reactor compound is hidden, the panel gets a left padding of half its
            // width. For example, a width of 300 gives 150, shifting the remaining compounds
            // right; when the compound is shown the padding returns to 0.
            int padding = reactorChangerExists ? 0 : this.overcurrentReactor.Width / 2;

            this.flowLayoutPanel1.Padding = new Padding(padding, 0, 0, 0);
        }

        /// <summary>
        /// The data holder i load ph 1_ value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void dataHolderILoadPh1_ValueChanged(object sender, EventArgs e)
        {
            // Shows how far load is above 100 percent: 112 displays 12, and 85 displays -15.
            // Negative values are shown as they are, not clamped.
            double load = Convert.ToDouble(this.dataHolderILoadPh1.Value, CultureInfo.InvariantCulture);
            this.dplyIOverloadPh1.Value = load - 100;
        }

        /// <summary>
        /// The data holder i load ph 2_ value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void dataHolderILoadPh2_ValueChanged(object sender, EventArgs e)
        {
            // Same offset for phase 2: the load percent minus 100.
            double load = Convert.ToDouble(this.dataHolderILoadPh2.Value, CultureInfo.InvariantCulture);
            this.dplyIOverloadPh2.Value = load - 100;
        }

        /// <summary>
        /// It triggers this event when load ph3 change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void dataHolderILoadPh3_ValueChanged(object sender, EventArgs e)
        {
            // Same offset for phase 3: the load percent minus 100.
            double load = Convert.ToDouble(this.dataHolderILoadPh3.Value, CultureInfo.InvariantCulture);
            this.dplyIOverloadPh3.Value = load - 100;
        }

        /// <summary>
        /// Turns off wait status and request status.
        /// </summary>
        public void BindData()
        {
            // The wait state is cleared before UpdateView. That call can switch it straight back
            // on if Select returns true again.
            this.TurnoffWaitState();
            this.UpdateView();
        }

        /// <summary>
        /// Gets or Sets if the screen is visible or not.
        /// </summary>
        public bool Active
        {
            get
            {
                return this._active;
            }

            set
            {
                this._active = value;
                // Inactive always means hidden. Active inside a popup means visible. Active
                // outside a popup means visible only while the screen manager's actual screen name
                // equals this control's Name.
                this.Visible = this._active && !this.IsInPopup ? ScreenManager.Instance.ActualScreenName == this.Name : this._active;

                if (this._active)
                {
                    // The stamp moves only on activation. Deactivating keeps the last activation
                    // time, so IdleTime keeps growing.
                    this._activeStamp = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// The Idle Time. How long time the View is in screen.
        /// </summary>
        public TimeSpan IdleTime
        {
            get
            {
                // Time since the last activation. For example, activation 90 seconds ago gives
                // 00:01:30.
                return DateTime.Now.Subtract(this._activeStamp);
            }
        }

        /// <summary>
        /// Unload view previous of close form
        /// </summary>
        public void Unload()
        {
            // Detaches this screen's handler and the three compound handlers from the
            // ScreenManager event.
            ScreenManager.Instance.PhaseLabelsChanged -= this.ScreenManager_PhaseLabelsChanged;

            ScreenManager.Instance.PhaseLabelsChanged -= this.overcurrentFurnace.ScreenManager_PhaseLabelsChanged;
            ScreenManager.Instance.PhaseLabelsChanged -= this.overcurrentReactor.ScreenManager_PhaseLabelsChanged;
            ScreenManager.Instance.PhaseLabelsChanged -= this.overcurrentSubstation.ScreenManager_PhaseLabelsChanged;

            // Unsubscribes the screen and the designer container, undoing the constructor's
            // subscription of components.
            Client.ModelManager.Instance.Unsubscribe(this);
            Client.ModelManager.Instance.Unsubscribe(this.components);
        }

        /// <summary>
        /// Pressing on a compound starts a drag. The sender is recorded, or null if it is not an
        /// Overcurrent, and its targets are highlighted. DoDragDrop does not return until the drag
        /// ends, so DragEnter, GiveFeedback and DragDrop all run while this call is on the stack.
        /// </summary>
        private void ctrlDragger_MouseDown(object sender, MouseEventArgs e)
        {
            this._draggingXFrmn = sender as Hmi.Compounds.Overcurrent;
            HighLightDropAreas();
            this.DoDragDrop(sender, DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Does nothing unless a known compound is being dragged. The source's own highlight is
        /// restored and the two mapped targets are highlighted; the cast works because the map
        /// holds only Overcurrent controls.
        /// </summary>
        private void HighLightDropAreas()
        {
            if (this._draggingXFrmn != null && 
                this._availableDropAreas.ContainsKey(this._draggingXFrmn))
            {
                this._draggingXFrmn.RestoreHighlight();

                foreach (var ctrl in this._availableDropAreas[this._draggingXFrmn])
                {
                    (ctrl as Hmi.Compounds.Overcurrent).SetHightlight();
                }
            }
        }

        /// <summary>
        /// Clears the drop highlighting on all three compounds, whichever one was dragged.
        /// </summary>
        private void ResetHighLight()
        {
            this.overcurrentFurnace.RestoreHighlight();
            this.overcurrentReactor.RestoreHighlight();
            this.overcurrentSubstation.RestoreHighlight();
        }

        /// <summary>
        /// Only the three compounds raise this. Entering a different compound offers Copy, and
        /// entering the source itself offers Move. Any other drag, with no compound recorded as the
        /// source, is refused with None.
        /// </summary>
        private void ctrlDraggerXFrmn_DragEnter(object sender, DragEventArgs e)
        {
            if (this._draggingXFrmn == this.overcurrentFurnace ||
                this._draggingXFrmn == this.overcurrentReactor ||
                this._draggingXFrmn == this.overcurrentSubstation)
            {
                if (this._draggingXFrmn != sender as Control)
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

        private void ctrlDraggerXFrmn_DragDrop(object sender, DragEventArgs e)
        {
            // The drop target is the compound that raised the event. Its Title and the source's
            // Title fill the confirmation message.
            Hmi.Compounds.Overcurrent xFrmn = sender as Hmi.Compounds.Overcurrent;
            
            string questionMessage = string.Format(CultureInfo.InvariantCulture, Messages.CopyData,this._draggingXFrmn.Title,xFrmn.Title);
          
            // Dropping a compound on itself copies nothing; only the cleanup below runs.
            if (this._draggingXFrmn != xFrmn)
            {
                // Holding Shift skips the confirmation, and because || short-circuits the dialog
                // is never shown. Otherwise the copy happens only on Yes.
                if (Control.ModifierKeys == Keys.Shift ||
                    ConfirmDialog.Ask(ConfirmationType.YesNo, questionMessage) == DialogResult.Yes)
                {
                    // Copies the source subtree onto the target, for example
                    // "Edit.CaveIn.Profile2.Furnace" onto "Edit.CaveIn.Profile2.Reactor". Children
                    // are then notified, the target graph is redrawn, the profile is marked
                    // unsaved and child control states are refreshed, in that order.
                    Client.ModelManager.Instance.CopyModel(this._draggingXFrmn.BasePath, xFrmn.BasePath);
                    Client.ModelManager.Instance.ForceNotifyChilds(xFrmn.BasePath);
                    xFrmn.UpdateGraph();
                    this.ProfileModified();
                    BaseScreen.UpdateChildrenControlsState(this);
                }
            }

            // Highlights and drag state are cleared after every drop, whether or not anything was
            // copied.
            this.ResetHighLight();

            this._draggingXFrmn = null;
        }

        /// <summary>
        /// Handles the Load event of the CaveInSetUp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void CaveInSetUp_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, so design-time loading never queries HmiClient.
            if (!this.DesignMode)
            {
                // The LMF flag is true only for the LMF_AC and LMF_DC product types.
                this.IsLMF = (HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC || HmiClient.Instance.ProductType == ProductTypeEnum.LMF_DC);

                if (this.IsLMF)
                {
                    // Only LMF products get the relabelled overcurrent wording; others keep the
                    // designer texts.
                    this.UpdateLMF();
                }
            }
        }

        /// <summary>
        /// Backing store for IsLMF. Load sets it and nothing else here changes it.
        /// </summary>
        private bool _isLMF;
        public bool IsLMF
        {
            get
            {
                return this._isLMF;
            }
            set
            {
                this._isLMF = value;
            }
        }

        /// <summary>
        /// Replaces the title and three captions with overcurrent wording. Before the control is
        /// created it does nothing. The colour handlers below still recolour these same controls.
        /// </summary>
        private void UpdateLMF()
        {
            if (this.Created)
            {
                
                this.Title = Resources.OvercurrentSetup;

                this.ckbUseFastRaise.Text = Resources.UseFastRaiseOvercurrent;
                this.ckbUseDoubleCaveIn.Text = Resources.UseShaftOvercurrentProtection;
                this.lblTripleCaveIn.Text = Resources.TripleOvercurrentTime;

            }
        }

        /// <summary>
        /// Always reads the furnace tap and its HV/LV voltages, even for secondary display and for
        /// every phase. A missing path therefore logs in either mode and leaves the display
        /// unchanged. Other exceptions are not caught here.
        /// </summary>
        private void UpdateCurrentValue(IDataDisplay dply, double value,bool useActualRatio)
        {
            try
            {
                int actualTap = Hmi.Util.GetIntValue("TapStatus.FurnaceTapActual");
                double hv = Hmi.Util.GetDoubleValue("ElectricalSystem.Furnace.[Number=" + actualTap + "].HV_VLL");
                double lv = Hmi.Util.GetDoubleValue("ElectricalSystem.Furnace.[Number=" + actualTap + "].LV_VLL");
                double ratio=1;

                if (useActualRatio)
                {
                    // Primary mode divides by hv/lv. For example, HV 33000 and LV 500 give a ratio
                    // of 66, so 33000 displays as 500. Secondary mode keeps ratio 1. An LV of 0
                    // gives an infinite ratio, since double division does not throw.
                    ratio = hv / lv;
                }
                dply.Value = value / ratio;
            }
            catch (PathNotFoundException ex)
            {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.CaveIn", "UpdateCurrentValue", ex);
            }
        }

        /// <summary>
        /// A new phase 1 current is converted with the invariant culture and shown using the
        /// current primary or secondary choice.
        /// </summary>
        private void dataHolderIPh1_ValueChanged(object sender, EventArgs e)
        {
            double value = Convert.ToDouble(this.dataHolderIPh1.Value, CultureInfo.InvariantCulture);
            this.UpdateCurrentValue(this.dplyCurrent1, value, this.rdbPrimary.Checked);
        }

        /// <summary>
        /// A new phase 2 current is converted and scaled with the currently selected primary or
        /// secondary mode.
        /// </summary>
        private void dataHolderIPh2_ValueChanged(object sender, EventArgs e)
        {
            double value = Convert.ToDouble(this.dataHolderIPh2.Value, CultureInfo.InvariantCulture);
            this.UpdateCurrentValue(this.dplyCurrent2, value, this.rdbPrimary.Checked);
        }

        /// <summary>
        /// A new phase 3 current is converted and scaled with the currently selected primary or
        /// secondary mode.
        /// </summary>
        private void dataHolderIPh3_ValueChanged(object sender, EventArgs e)
        {
            double value = Convert.ToDouble(this.dataHolderIPh3.Value, CultureInfo.InvariantCulture);
   
            this.UpdateCurrentValue(this.dplyCurrent3, value, this.rdbPrimary.Checked);
        }

        private void rdbCurrent_CheckedChanged(object sender, EventArgs e)
        {
            // Recomputes all three displays from the holders' last values so the switch takes
            // effect without waiting for new readings.
            this.UpdateCurrentValue(this.dplyCurrent1, Convert.ToDouble(this.dataHolderIPh1.Value, CultureInfo.InvariantCulture), this.rdbPrimary.Checked);
            this.UpdateCurrentValue(this.dplyCurrent2, Convert.ToDouble(this.dataHolderIPh2.Value, CultureInfo.InvariantCulture), this.rdbPrimary.Checked);
            this.UpdateCurrentValue(this.dplyCurrent3, Convert.ToDouble(this.dataHolderIPh3.Value, CultureInfo.InvariantCulture), this.rdbPrimary.Checked);

            // The compounds get the same primary flag, then refresh their currents. Simulation is
            // rerun for all three only when the furnace compound is simulating, which matches the
            // others because the running-profile check sets all three alike.
            this.overcurrentFurnace.UsePrimaryCurrent = this.rdbPrimary.Checked;
            this.overcurrentReactor.UsePrimaryCurrent = this.rdbPrimary.Checked;
            this.overcurrentSubstation.UsePrimaryCurrent = this.rdbPrimary.Checked;


            this.overcurrentFurnace.UpdateCurrentValues();
            this.overcurrentReactor.UpdateCurrentValues();
            this.overcurrentSubstation.UpdateCurrentValues();

            if (this.overcurrentFurnace.Simulation)
            {
                this.overcurrentFurnace.RunSimulation();
                this.overcurrentReactor.RunSimulation();
                this.overcurrentSubstation.RunSimulation();
            }
        }

        private void CaveInSetUp_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Default cursors are switched off first so the cursor set below is kept. Copy and
            // Move get hand cursors; any other effect falls back to the system cursors.
            e.UseDefaultCursors = false;

            if (e.Effect == DragDropEffects.Copy)
            {
                Cursor.Current = HandCursors.GrabHandCopyCursor;
            }
            else
            {
                if (e.Effect == DragDropEffects.Move)
                {
                    Cursor.Current = HandCursors.GrabHandCursor;
                }
                else
                {
                    e.UseDefaultCursors = true;
                }
            }
        }

        private void CaveInSetUp_MouseMove(object sender, MouseEventArgs e)
        {
            // If a drag is still recorded but the left button is no longer pressed, the drag ended
            // without a drop on a compound. The state and highlights are cleared here. The
            // designer wires this to the panels, group boxes, labels and compounds.
            if (this._draggingXFrmn != null && e.Button != MouseButtons.Left)
            {
                this._draggingXFrmn = null;
                this.ResetHighLight();
            }
        }

        private void FurnaceCaveInI1_ValueChanged(object sender, EventArgs e)
        {
            try 
	        {
                // If any phase value converts to -1, the handler returns and keeps the current
                // highlight. Boolean values convert to 0 or 1, so only a non-boolean value can
                // stop it here.
                if (Convert.ToInt32(this.caveInStatus_FurnaceCaveInI1Phase1.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_FurnaceCaveInI1Phase2.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_FurnaceCaveInI1Phase3.Value) == -1)
                {
                    return;
                }

                // I1 is highlighted when any phase reports true. For example, false, true, false
                // gives true. A conversion failure is swallowed by the empty catch, leaving the
                // highlight unchanged.
                bool isCaveIn = Convert.ToBoolean(this.caveInStatus_FurnaceCaveInI1Phase1.Value) ||
                                Convert.ToBoolean(this.caveInStatus_FurnaceCaveInI1Phase2.Value) ||
                                Convert.ToBoolean(this.caveInStatus_FurnaceCaveInI1Phase3.Value);

                this.overcurrentFurnace.I1Highlight = isCaveIn;
	        }
	        catch (Exception)
	        {
	        }
        }

        /// <summary>
        /// Same pattern for the furnace I2 level: stop on -1, otherwise highlight if any phase is
        /// true.
        /// </summary>
        private void FurnaceCaveInI2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.caveInStatus_FurnaceCaveInI2Phase1.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_FurnaceCaveInI2Phase2.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_FurnaceCaveInI2Phase3.Value) == -1)
                {
                    return;
                }

                bool isCaveIn = Convert.ToBoolean(this.caveInStatus_FurnaceCaveInI2Phase1.Value) ||
                                Convert.ToBoolean(this.caveInStatus_FurnaceCaveInI2Phase2.Value) ||
                                Convert.ToBoolean(this.caveInStatus_FurnaceCaveInI2Phase3.Value);

                this.overcurrentFurnace.I2Highlight = isCaveIn;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern for the furnace I3 level, and exceptions are swallowed silently.
        /// </summary>
        private void FurnaceCaveInI3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.caveInStatus_FurnaceCaveInI3Phase1.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_FurnaceCaveInI3Phase2.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_FurnaceCaveInI3Phase3.Value) == -1)
                {
                    return;
                }

                bool isCaveIn = Convert.ToBoolean(this.caveInStatus_FurnaceCaveInI3Phase1.Value) ||
                                Convert.ToBoolean(this.caveInStatus_FurnaceCaveInI3Phase2.Value) ||
                                Convert.ToBoolean(this.caveInStatus_FurnaceCaveInI3Phase3.Value);

                this.overcurrentFurnace.I3Highlight = isCaveIn;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern for the furnace I4 level.
        /// </summary>
        private void FurnaceCaveInI4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.caveInStatus_FurnaceCaveInI4Phase1.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_FurnaceCaveInI4Phase2.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_FurnaceCaveInI4Phase3.Value) == -1)
                {
                    return;
                }

                bool isCaveIn = Convert.ToBoolean(this.caveInStatus_FurnaceCaveInI4Phase1.Value) ||
                                Convert.ToBoolean(this.caveInStatus_FurnaceCaveInI4Phase2.Value) ||
                                Convert.ToBoolean(this.caveInStatus_FurnaceCaveInI4Phase3.Value);

                this.overcurrentFurnace.I4Highlight = isCaveIn;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies the -1 guard and any-phase OR to the reactor compound's I1 highlight.
        /// </summary>
        private void ReactorCaveInI1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.caveInStatus_ReactorCaveInI1Phase1.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_ReactorCaveInI1Phase2.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_ReactorCaveInI1Phase3.Value) == -1)
                {
                    return;
                }

                bool isCaveIn = Convert.ToBoolean(this.caveInStatus_ReactorCaveInI1Phase1.Value) ||
                                Convert.ToBoolean(this.caveInStatus_ReactorCaveInI1Phase2.Value) ||
                                Convert.ToBoolean(this.caveInStatus_ReactorCaveInI1Phase3.Value);

                this.overcurrentReactor.I1Highlight = isCaveIn;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern for the reactor I2 level.
        /// </summary>
        private void ReactorCaveInI2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.caveInStatus_ReactorCaveInI2Phase1.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_ReactorCaveInI2Phase2.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_ReactorCaveInI2Phase3.Value) == -1)
                {
                    return;
                }

                bool isCaveIn = Convert.ToBoolean(this.caveInStatus_ReactorCaveInI2Phase1.Value) ||
                                Convert.ToBoolean(this.caveInStatus_ReactorCaveInI2Phase2.Value) ||
                                Convert.ToBoolean(this.caveInStatus_ReactorCaveInI2Phase3.Value);

                this.overcurrentReactor.I2Highlight = isCaveIn;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern for the reactor I3 level.
        /// </summary>
        private void ReactorCaveInI3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.caveInStatus_ReactorCaveInI3Phase1.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_ReactorCaveInI3Phase2.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_ReactorCaveInI3Phase3.Value) == -1)
                {
                    return;
                }

                bool isCaveIn = Convert.ToBoolean(this.caveInStatus_ReactorCaveInI3Phase1.Value) ||
                                Convert.ToBoolean(this.caveInStatus_ReactorCaveInI3Phase2.Value) ||
                                Convert.ToBoolean(this.caveInStatus_ReactorCaveInI3Phase3.Value);

                this.overcurrentReactor.I3Highlight = isCaveIn;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern for the reactor I4 level.
        /// </summary>
        private void ReactorCaveInI4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.caveInStatus_ReactorCaveInI4Phase1.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_ReactorCaveInI4Phase2.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_ReactorCaveInI4Phase3.Value) == -1)
                {
                    return;
                }

                bool isCaveIn = Convert.ToBoolean(this.caveInStatus_ReactorCaveInI4Phase1.Value) ||
                                Convert.ToBoolean(this.caveInStatus_ReactorCaveInI4Phase2.Value) ||
                                Convert.ToBoolean(this.caveInStatus_ReactorCaveInI4Phase3.Value);

                this.overcurrentReactor.I4Highlight = isCaveIn;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies the -1 guard and any-phase OR to the substation compound's I1 highlight.
        /// </summary>
        private void SubstationCaveInI1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.caveInStatus_SubstationCaveInI1Phase1.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_SubstationCaveInI1Phase2.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_SubstationCaveInI1Phase3.Value) == -1)
                {
                    return;
                }

                bool isCaveIn = Convert.ToBoolean(this.caveInStatus_SubstationCaveInI1Phase1.Value) ||
                                Convert.ToBoolean(this.caveInStatus_SubstationCaveInI1Phase2.Value) ||
                                Convert.ToBoolean(this.caveInStatus_SubstationCaveInI1Phase3.Value);

                this.overcurrentSubstation.I1Highlight = isCaveIn;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern for the substation I2 level.
        /// </summary>
        private void SubstationCaveInI2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.caveInStatus_SubstationCaveInI2Phase1.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_SubstationCaveInI2Phase2.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_SubstationCaveInI2Phase3.Value) == -1)
                {
                    return;
                }

                bool isCaveIn = Convert.ToBoolean(this.caveInStatus_SubstationCaveInI2Phase1.Value) ||
                                Convert.ToBoolean(this.caveInStatus_SubstationCaveInI2Phase2.Value) ||
                                Convert.ToBoolean(this.caveInStatus_SubstationCaveInI2Phase3.Value);

                this.overcurrentSubstation.I2Highlight = isCaveIn;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern for the substation I3 level.
        /// </summary>
        private void SubstationCaveInI3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.caveInStatus_SubstationCaveInI3Phase1.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_SubstationCaveInI3Phase2.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_SubstationCaveInI3Phase3.Value) == -1)
                {
                    return;
                }

                bool isCaveIn = Convert.ToBoolean(this.caveInStatus_SubstationCaveInI3Phase1.Value) ||
                                Convert.ToBoolean(this.caveInStatus_SubstationCaveInI3Phase2.Value) ||
                                Convert.ToBoolean(this.caveInStatus_SubstationCaveInI3Phase3.Value);

                this.overcurrentSubstation.I3Highlight = isCaveIn;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern for the substation I4 level; as in every handler of this kind, a conversion
        /// failure is swallowed silently.
        /// </summary>
        private void SubstationCaveInI4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.caveInStatus_SubstationCaveInI4Phase1.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_SubstationCaveInI4Phase2.Value) == -1 ||
                    Convert.ToInt32(this.caveInStatus_SubstationCaveInI4Phase3.Value) == -1)
                {
                    return;
                }

                bool isCaveIn = Convert.ToBoolean(this.caveInStatus_SubstationCaveInI4Phase1.Value) ||
                                Convert.ToBoolean(this.caveInStatus_SubstationCaveInI4Phase2.Value) ||
                                Convert.ToBoolean(this.caveInStatus_SubstationCaveInI4Phase3.Value);

                this.overcurrentSubstation.I4Highlight = isCaveIn;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the caveInStatus control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void caveInStatus_ValueChanged(object sender, EventArgs e)
        {
            // All three flags are read before any label changes, so each change of a single phase
            // repaints all three labels consistently.
            bool ph1 = Convert.ToBoolean(this.caveInStatus_CaveIn1.Value);
            bool ph2 = Convert.ToBoolean(this.caveInStatus_CaveIn2.Value);
            bool ph3 = Convert.ToBoolean(this.caveInStatus_CaveIn3.Value);

            // Unflagged colours restore the designer look: white gradient with each phase's own
            // text colour (blue, firebrick, green). Flagged phases get a dark green gradient with
            // white text.
            Color bgColor = Color.White;
            Color bgColor2 = Color.WhiteSmoke;
            Color fColor1 = Color.MediumBlue;
            Color fColor2 = Color.Firebrick;
            Color fColor3 = Color.Green;
            Color bColorSelected = Color.DarkGreen;
            Color bColorSelected2 = Color.Green;
            Color fColorSelected = Color.White;

            {
                // Each brace block reuses the names lbl and t. The delegate captures the flag and
                // colours, and Invoke runs it on the label's owning thread when the change arrives
                // from another thread.
                CustomLabel lbl = this.lblSettingsPh1;
                MethodInvoker t = delegate
                {
                    lbl.BackColor = ph1 ? bColorSelected : bgColor;
                    lbl.BackColor2 = ph1 ? bColorSelected2 : bgColor2;
                    lbl.ForeColor = ph1 ? fColorSelected : fColor1;
                };

                if (lbl.InvokeRequired)
                {
                    lbl.Invoke(t);
                }
                else
                {
                    t();
                }
            }

            {
                CustomLabel lbl = this.lblSettingsPh2;
                MethodInvoker t = delegate
                {
                    lbl.BackColor = ph2 ? bColorSelected : bgColor;
                    lbl.BackColor2 = ph2 ? bColorSelected2 : bgColor2;
                    lbl.ForeColor = ph2 ? fColorSelected : fColor2;
                };

                if (lbl.InvokeRequired)
                {
                    lbl.Invoke(t);
                }
                else
                {
                    t();
                }
            }

            {
                CustomLabel lbl = this.lblSettingsPh3;
                MethodInvoker t = delegate
                {
                    lbl.BackColor = ph3 ? bColorSelected : bgColor;
                    lbl.BackColor2 = ph3 ? bColorSelected2 : bgColor2;
                    lbl.ForeColor = ph3 ? fColorSelected : fColor3;
                };

                if (lbl.InvokeRequired)
                {
                    lbl.Invoke(t);
                }
                else
                {
                    t();
                }
            }
        }

        /// <summary>
        /// Handles the TripleCaveIn event of the caveInStatus control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void caveInStatus_TripleCaveIn(object sender, EventArgs e)
        {
            // The label is highlighted if any of the F, R or S flags is true. Unlike the per-phase
            // labels, this path does no Invoke marshalling.
            bool value = Convert.ToBoolean(this.caveInStatus_TripleCaveInF.Value) ||
                         Convert.ToBoolean(this.caveInStatus_TripleCaveInR.Value) ||
                         Convert.ToBoolean(this.caveInStatus_TripleCaveInS.Value);

            if (value)
            {
                this.lblTripleCaveIn.BackColor = Color.DarkGreen;
                this.lblTripleCaveIn.ForeColor = Color.White;
            }
            else
            {
                this.lblTripleCaveIn.BackColor = Color.Transparent;
                this.lblTripleCaveIn.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the doubleCaveIn control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void doubleCaveIn_ValueChanged(object sender, EventArgs e)
        {
            // The double cave-in box is highlighted when any phase flag is true and restored to
            // black on transparent otherwise.
            bool value = Convert.ToBoolean(this.caveInStatus_DoubleCaveInPhase1.Value) ||
                         Convert.ToBoolean(this.caveInStatus_DoubleCaveInPhase2.Value) ||
                         Convert.ToBoolean(this.caveInStatus_DoubleCaveInPhase3.Value);

            if (value)
            {
                this.ckbUseDoubleCaveIn.ForeColor = Color.White;
                this.ckbUseDoubleCaveIn.BackColor = Color.DarkGreen;
            }
            else
            {
                this.ckbUseDoubleCaveIn.ForeColor = Color.Black;
                this.ckbUseDoubleCaveIn.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Filtered currents are shown as received, with none of the primary/secondary scaling
        /// applied to dplyCurrent1–3.
        /// </summary>
        private void FilteredCurrent1_ValueChanged(object sender, EventArgs e)
        {
            this.dplyFilteredCurrent1.Value = Convert.ToDouble(this.caveInStatus_FilteredCurrent1.Value, CultureInfo.InvariantCulture);
        }

        private void FilteredCurrent2_ValueChanged(object sender, EventArgs e)
        {
            this.dplyFilteredCurrent2.Value = Convert.ToDouble(this.caveInStatus_FilteredCurrent2.Value, CultureInfo.InvariantCulture);
        }

        private void FilteredCurrent3_ValueChanged(object sender, EventArgs e)
        {
            this.dplyFilteredCurrent3.Value = Convert.ToDouble(this.caveInStatus_FilteredCurrent3.Value, CultureInfo.InvariantCulture);
        }

        private void FurnaceZone_ValueChanged(object sender, EventArgs e)
        {
            double Z1P1Time1 = Convert.ToDouble(this.caveInStatus_FurnaceZone1PhaseTime1.Value, CultureInfo.InvariantCulture);
            double Z1P1Time2 = Convert.ToDouble(this.caveInStatus_FurnaceZone1PhaseTime2.Value, CultureInfo.InvariantCulture);
            double Z1P1Time3 = Convert.ToDouble(this.caveInStatus_FurnaceZone1PhaseTime3.Value, CultureInfo.InvariantCulture);

            double Z2P1Time1 = Convert.ToDouble(this.caveInStatus_FurnaceZone2PhaseTime1.Value, CultureInfo.InvariantCulture);
            double Z2P1Time2 = Convert.ToDouble(this.caveInStatus_FurnaceZone2PhaseTime2.Value, CultureInfo.InvariantCulture);
            double Z2P1Time3 = Convert.ToDouble(this.caveInStatus_FurnaceZone2PhaseTime3.Value, CultureInfo.InvariantCulture);

            double Z3P1Time1 = Convert.ToDouble(this.caveInStatus_FurnaceZone3PhaseTime1.Value, CultureInfo.InvariantCulture);
            double Z3P1Time2 = Convert.ToDouble(this.caveInStatus_FurnaceZone3PhaseTime2.Value, CultureInfo.InvariantCulture);
            double Z3P1Time3 = Convert.ToDouble(this.caveInStatus_FurnaceZone3PhaseTime3.Value, CultureInfo.InvariantCulture);

            double Z4P1Time1 = Convert.ToDouble(this.caveInStatus_FurnaceZone4PhaseTime1.Value, CultureInfo.InvariantCulture);
            double Z4P1Time2 = Convert.ToDouble(this.caveInStatus_FurnaceZone4PhaseTime2.Value, CultureInfo.InvariantCulture);
            double Z4P1Time3 = Convert.ToDouble(this.caveInStatus_FurnaceZone4PhaseTime3.Value, CultureInfo.InvariantCulture);

            this.overcurrentFurnace.Zone1Time1 = Z1P1Time1;
            this.overcurrentFurnace.Zone1Time2 = Z1P1Time2;
            this.overcurrentFurnace.Zone1Time3 = Z1P1Time3;

            this.overcurrentFurnace.Zone2Time1 = Z2P1Time1;
            this.overcurrentFurnace.Zone2Time2 = Z2P1Time2;
            this.overcurrentFurnace.Zone2Time3 = Z2P1Time3;

            this.overcurrentFurnace.Zone3Time1 = Z3P1Time1;
            this.overcurrentFurnace.Zone3Time2 = Z3P1Time2;
            this.overcurrentFurnace.Zone3Time3 = Z3P1Time3;

            this.overcurrentFurnace.Zone4Time1 = Z4P1Time1;
            this.overcurrentFurnace.Zone4Time2 = Z4P1Time2;
            this.overcurrentFurnace.Zone4Time3 = Z4P1Time3;

            // Repaints the furnace compound only when UpdateZoneTimers reports true, avoiding a
            // redraw when nothing relevant changed.
            if (this.overcurrentFurnace.UpdateZoneTimers())
            {
                this.overcurrentFurnace.Invalidate();
            }
        }

        /// <summary>
        /// Same twelve-value transfer for the reactor compound, which is likewise invalidated only
        /// when UpdateZoneTimers returns true.
        /// </summary>
        private void ReactorZone_ValueChanged(object sender, EventArgs e)
        {
            double Z1P1Time1 = Convert.ToDouble(this.caveInStatus_ReactorZone1PhaseTime1.Value, CultureInfo.InvariantCulture);
            double Z1P1Time2 = Convert.ToDouble(this.caveInStatus_ReactorZone1PhaseTime2.Value, CultureInfo.InvariantCulture);
            double Z1P1Time3 = Convert.ToDouble(this.caveInStatus_ReactorZone1PhaseTime3.Value, CultureInfo.InvariantCulture);

            double Z2P1Time1 = Convert.ToDouble(this.caveInStatus_ReactorZone2PhaseTime1.Value, CultureInfo.InvariantCulture);
            double Z2P1Time2 = Convert.ToDouble(this.caveInStatus_ReactorZone2PhaseTime2.Value, CultureInfo.InvariantCulture);
            double Z2P1Time3 = Convert.ToDouble(this.caveInStatus_ReactorZone2PhaseTime3.Value, CultureInfo.InvariantCulture);

            double Z3P1Time1 = Convert.ToDouble(this.caveInStatus_ReactorZone3PhaseTime1.Value, CultureInfo.InvariantCulture);
            double Z3P1Time2 = Convert.ToDouble(this.caveInStatus_ReactorZone3PhaseTime2.Value, CultureInfo.InvariantCulture);
            double Z3P1Time3 = Convert.ToDouble(this.caveInStatus_ReactorZone3PhaseTime3.Value, CultureInfo.InvariantCulture);

            double Z4P1Time1 = Convert.ToDouble(this.caveInStatus_ReactorZone4PhaseTime1.Value, CultureInfo.InvariantCulture);
            double Z4P1Time2 = Convert.ToDouble(this.caveInStatus_ReactorZone4PhaseTime2.Value, CultureInfo.InvariantCulture);
            double Z4P1Time3 = Convert.ToDouble(this.caveInStatus_ReactorZone4PhaseTime3.Value, CultureInfo.InvariantCulture);

            this.overcurrentReactor.Zone1Time1 = Z1P1Time1;
            this.overcurrentReactor.Zone1Time2 = Z1P1Time2;
            this.overcurrentReactor.Zone1Time3 = Z1P1Time3;

            this.overcurrentReactor.Zone2Time1 = Z2P1Time1;
            this.overcurrentReactor.Zone2Time2 = Z2P1Time2;
            this.overcurrentReactor.Zone2Time3 = Z2P1Time3;

            this.overcurrentReactor.Zone3Time1 = Z3P1Time1;
            this.overcurrentReactor.Zone3Time2 = Z3P1Time2;
            this.overcurrentReactor.Zone3Time3 = Z3P1Time3;

            this.overcurrentReactor.Zone4Time1 = Z4P1Time1;
            this.overcurrentReactor.Zone4Time2 = Z4P1Time2;
            this.overcurrentReactor.Zone4Time3 = Z4P1Time3;

            if (this.overcurrentReactor.UpdateZoneTimers())
            {
                this.overcurrentReactor.Invalidate();
            }
        }

        /// <summary>
        /// Same transfer for the substation compound.
        /// </summary>
        private void SubstationZone_ValueChanged(object sender, EventArgs e)
        {
            double Z1P1Time1 = Convert.ToDouble(this.caveInStatus_SubstationZone1PhaseTime1.Value, CultureInfo.InvariantCulture);
            double Z1P1Time2 = Convert.ToDouble(this.caveInStatus_SubstationZone1PhaseTime2.Value, CultureInfo.InvariantCulture);
            double Z1P1Time3 = Convert.ToDouble(this.caveInStatus_SubstationZone1PhaseTime3.Value, CultureInfo.InvariantCulture);

            double Z2P1Time1 = Convert.ToDouble(this.caveInStatus_SubstationZone2PhaseTime1.Value, CultureInfo.InvariantCulture);
            double Z2P1Time2 = Convert.ToDouble(this.caveInStatus_SubstationZone2PhaseTime2.Value, CultureInfo.InvariantCulture);
            double Z2P1Time3 = Convert.ToDouble(this.caveInStatus_SubstationZone2PhaseTime3.Value, CultureInfo.InvariantCulture);

            double Z3P1Time1 = Convert.ToDouble(this.caveInStatus_SubstationZone3PhaseTime1.Value, CultureInfo.InvariantCulture);
            double Z3P1Time2 = Convert.ToDouble(this.caveInStatus_SubstationZone3PhaseTime2.Value, CultureInfo.InvariantCulture);
            double Z3P1Time3 = Convert.ToDouble(this.caveInStatus_SubstationZone3PhaseTime3.Value, CultureInfo.InvariantCulture);

            double Z4P1Time1 = Convert.ToDouble(this.caveInStatus_SubstationZone4PhaseTime1.Value, CultureInfo.InvariantCulture);
            double Z4P1Time2 = Convert.ToDouble(this.caveInStatus_SubstationZone4PhaseTime2.Value, CultureInfo.InvariantCulture);
            double Z4P1Time3 = Convert.ToDouble(this.caveInStatus_SubstationZone4PhaseTime3.Value, CultureInfo.InvariantCulture);

            this.overcurrentSubstation.Zone1Time1 = Z1P1Time1;
            this.overcurrentSubstation.Zone1Time2 = Z1P1Time2;
            this.overcurrentSubstation.Zone1Time3 = Z1P1Time3;

            this.overcurrentSubstation.Zone2Time1 = Z2P1Time1;
            this.overcurrentSubstation.Zone2Time2 = Z2P1Time2;
            this.overcurrentSubstation.Zone2Time3 = Z2P1Time3;

            this.overcurrentSubstation.Zone3Time1 = Z3P1Time1;
            this.overcurrentSubstation.Zone3Time2 = Z3P1Time2;
            this.overcurrentSubstation.Zone3Time3 = Z3P1Time3;

            this.overcurrentSubstation.Zone4Time1 = Z4P1Time1;
            this.overcurrentSubstation.Zone4Time2 = Z4P1Time2;
            this.overcurrentSubstation.Zone4Time3 = Z4P1Time3;

            // The return value is not used here, unlike the furnace and reactor handlers, so no
            // Invalidate is requested from this method.
            this.overcurrentSubstation.UpdateZoneTimers();
        }

        #endregion
    }
}
