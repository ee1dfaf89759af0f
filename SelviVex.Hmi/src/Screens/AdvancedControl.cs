using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using System.Media;

namespace SelviVex.Hmi.Screens
{
    public partial class AdvancedControl : BaseScreen, IView
    {
        #region Members
        /// <summary>
        /// Root of the editable model tree. A ".Profile{n}" suffix is appended to it, so profile 3
        /// gives "Edit.AdvancedControl.Profile3".
        /// </summary>
        string _baseEditPath = "Edit.AdvancedControl";

        /// <summary>
        /// Maps each display to the DataSourcePath it had at construction, which is the "{0}"
        /// template from the designer. UpdateView passes this map to ModelManager.Subscribe
        /// together with the profile id.
        /// </summary>
        Dictionary<IDataDisplay, string> _pathManager = new Dictionary<IDataDisplay, string>();
        bool _active;
        /// <summary>
        /// Updated whenever Active is set to true; IdleTime measures from it.
        /// </summary>
        DateTime _activeStamp = DateTime.Now;
        /// <summary>
        /// Tab page whose header was pressed to start a drag. DragOver and both drop handlers find
        /// their tab control through its Parent.
        /// </summary>
        TabPage _draggingCtrl;
        #endregion

        #region Constructors
        /// <summary>
        /// The order matters. The filter input's template path is recorded before anything
        /// subscribes it. The component container holds dataHolderActiveProfile, so subscribing it
        /// starts tracking the running profile.
        /// </summary>
        public AdvancedControl()
        {
            InitializeComponent();
            AddToPathManager(btnGpcSetpointFilterHz);
            ModelManager.Instance.Subscribe(components);
            ScreenManager.Instance.PhaseLabelsChanged += new EventHandler(ScreenManager_PhaseLabelsChanged);
            // Called once by hand so the phase tabs show the current labels without waiting for
            // the first change event.
            ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);
            btnGpcSetpointFilterHz.Text = lblGpcSetpointFilterHz.Text + " Hz";
        }

        /// <summary>
        /// Relabels all nine phase tabs, three at a time for each mode.
        /// </summary>
        void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            ScreenManager.SetFullNamePhaseLabels(tabPageZPh1, tabPageZPh2, tabPageZPh3);
            ScreenManager.SetFullNamePhaseLabels(tabPageRPh1, tabPageRPh2, tabPageRPh3);
            ScreenManager.SetFullNamePhaseLabels(tabPageIPh1, tabPageIPh2, tabPageIPh3);
        }
        #endregion

        #region Events
        #region Profile selector events
        /// <summary>
        /// Saving happens only after every phase editor validates. Otherwise a warning pops up and
        /// the profile is left as it is.
        /// </summary>
        private void profileSelector_SaveButtonPressed(object sender, EventArgs e)
        {
            if (ValidateInputs())
            {
                profileSelector.PerformSaveAction();
            }
            else
            {
                MessagePopup.Show(Resources.Error, Messages.CannotSaveInvalidInputs, MessagePopupIcon.Warning, SystemSounds.Exclamation);
            }
        }

        private void profileSelector_SaveAsButtonPressed(object sender, EventArgs e)
        {
            if (ValidateInputs())
            {
                profileSelector.PerformSaveAsAction();
            }
            else
            {
                MessagePopup.Show(Resources.Error, Messages.CannotSaveInvalidInputs, MessagePopupIcon.Warning, SystemSounds.Exclamation);
            }
        }

        private void profileSelector_CopyToAllButtonPressed(object sender, EventArgs e)
        {
            if (ValidateInputs())
            {
                profileSelector.PerformCopyToAllAction();
            }
            else
            {
                MessagePopup.Show(Resources.Error, Messages.CannotSaveInvalidInputs, MessagePopupIcon.Warning, SystemSounds.Exclamation);
            }
        }

        /// <summary>
        /// Before the control is created this only sets Active. The first BindData call then loads
        /// the view.
        /// </summary>
        private void profileSelector_SelectionChanged(object sender, ProfileSelectionChangedEventArgs e)
        {
            Active = true;
            if (Created)
            {
                UpdateView();
            }
        }

        /// <summary>
        /// An import can replace the values shown, so the view is reloaded and the child control
        /// states are refreshed.
        /// </summary>
        private void profileSelector_ImportButtonPressed(object sender, EventArgs e)
        {
            Active = true;
            UpdateView();
            UpdateChildrenControlsState();
        }
        #endregion

        #region General events
        /// <summary>
        /// Shared handler for every phase editor's ValuesChanged and the filter input's
        /// ValueChangedUI, so any edit marks the profile modified.
        /// </summary>
        void DataInputs_ValueChangedUI(object sender, EventArgs e)
        {
            ProfileModified();
        }

        private void btnSimulation_Click(object sender, EventArgs e)
        {
            ScreenManager.Instance.ShowScreenPopup("ControlSimulation", profileSelector.SelectedProfileId);
        }

        /// <summary>
        /// The model value is converted with the invariant culture into the running profile id
        /// shown by the selector. A null value converts to 0.
        /// </summary>
        private void dataHolderActiveProfile_ValueChanged(object sender, EventArgs e)
        {
            profileSelector.RunningProfileId = Convert.ToInt32(dataHolderActiveProfile.Value, CultureInfo.InvariantCulture);
        }
        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// Rebinds the screen to the selected profile, but only when ModelManager.Select returns
        /// false. The selector is unsubscribed before its ProfilePath changes and subscribed again
        /// afterwards. The filter input is subscribed with its template path and the profile id.
        /// When Select returns true, the screen enters the wait state instead.
        /// </summary>
        private void UpdateView()
        {
            int profileId = profileSelector.SelectedProfileId;
            string path = _baseEditPath + String.Format(CultureInfo.InvariantCulture, ".Profile{0}", profileId);

            if (!ModelManager.Instance.Select(path))
            {
                ModelManager.Instance.Unsubscribe(profileSelector);
                phaseadvancedControlZPh1.Profile = profileId;
                phaseadvancedControlZPh2.Profile = profileId;
                phaseadvancedControlZPh3.Profile = profileId;
                phaseadvancedControlRPh1.Profile = profileId;
                phaseadvancedControlRPh2.Profile = profileId;
                phaseadvancedControlRPh3.Profile = profileId;
                phaseadvancedControlIPh1.Profile = profileId;
                phaseadvancedControlIPh2.Profile = profileId;
                phaseadvancedControlIPh3.Profile = profileId;
                profileSelector.ProfilePath = path;
                ModelManager.Instance.Subscribe(profileSelector);
                ModelManager.Instance.Subscribe(btnGpcSetpointFilterHz, _pathManager, profileId);
            }
            else
            {
                TurnOnWaitState();
            }
        }

        /// <summary>
        /// A null display is ignored. Adding the same display twice throws, because Dictionary.Add
        /// rejects duplicate keys.
        /// </summary>
        void AddToPathManager(IDataDisplay display)
        {
            if (display != null)
            {
                _pathManager.Add(display, display.DataSourcePath);
            }
        }

        /// <summary>
        /// Marks the screen active, then reads the selected profile's status as an int and casts it
        /// to ProfileStatus. For example, a Saved profile becomes Unsaved, and a Set profile
        /// becomes SetAndUnsaved.
        /// </summary>
        void ProfileModified()
        {
            Active = true;

            int profileId = profileSelector.SelectedProfileId;
            string profileStatusPath = _baseEditPath + String.Format(CultureInfo.InvariantCulture, ".Profile{0}.Status", profileId);
            ProfileStatus status = (ProfileStatus)ModelManager.Instance.GetIntValue(profileStatusPath);

            // Only New, Saved and Set are moved to a modified state. Every other
            // status, including one that is already modified, is left unchanged.
            switch (status)
            {
                case ProfileStatus.New:
                case ProfileStatus.Saved:
                    ModelManager.Instance.SetValue(profileStatusPath, (int)ProfileStatus.Unsaved);
                    break;
                case ProfileStatus.Set:
                    ModelManager.Instance.SetValue(profileStatusPath, (int)ProfileStatus.SetAndUnsaved);
                    break;
            }
        }
        #endregion

        #region Interface IView members
        /// <summary>
        /// The &amp;&amp; chain stops at the first invalid editor. The setpoint filter input is not
        /// part of this check.
        /// </summary>
        private bool ValidateInputs()
        {
            return phaseadvancedControlZPh1.ValidInputs &&
                phaseadvancedControlZPh2.ValidInputs &&
                phaseadvancedControlZPh3.ValidInputs &&
                phaseadvancedControlRPh1.ValidInputs &&
                phaseadvancedControlRPh2.ValidInputs &&
                phaseadvancedControlRPh3.ValidInputs &&
                phaseadvancedControlIPh1.ValidInputs &&
                phaseadvancedControlIPh2.ValidInputs &&
                phaseadvancedControlIPh3.ValidInputs;
        }

        public void SetSelectedProfile(int number)
        {
            profileSelector.SelectedProfileId = number;
        }

        /// <summary>
        /// The wait state is cleared first. UpdateView then either rebinds or turns the wait state
        /// back on, depending on ModelManager.Select.
        /// </summary>
        public void BindData()
        {
            TurnoffWaitState();
            UpdateView();
        }

        /// <summary>
        /// When active and not in a popup, the screen is visible only if the screen manager's
        /// current screen name equals this control's Name. In every other case Visible simply
        /// follows the value. For example, in a popup, true shows the screen and false hides it.
        /// </summary>
        public bool Active
        {
            get { return _active; }
            set
            {
                _active = value;
                Visible = _active && !IsInPopup ? ScreenManager.Instance.ActualScreenName == Name : _active;
                if (_active)
                {
                    _activeStamp = DateTime.Now;
                }
            }
        }

        public TimeSpan IdleTime { get { return DateTime.Now.Subtract(_activeStamp); } }

        /// <summary>
        /// The -= works with a new delegate because delegates compare equal when their target and
        /// method match.
        /// </summary>
        public void Unload()
        {
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(components);
            ScreenManager.Instance.PhaseLabelsChanged -= new EventHandler(ScreenManager_PhaseLabelsChanged);
        }
        #endregion

        #region Drag and Drop
        /// <summary>
        /// Starts a drag only when the press lands on a tab header. The sending TabControl is the
        /// drag data. DoDragDrop does not return until the drag ends.
        /// </summary>
        private void tabDragger_MouseDown(object sender, MouseEventArgs e)
        {
            TabControl t = sender as TabControl;
            TabPage item = GetTabPageByTab(t, e.Location);
            if (item != null)
            {
                _draggingCtrl = item;
                DoDragDrop(sender, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Screen coordinates are converted to the dragged page's own tab control. A copy effect is
        /// allowed only over a different header in that control, so drops onto another tab
        /// control's headers are refused.
        /// </summary>
        private void tabDragger_DragOver(object sender, DragEventArgs e)
        {
            if (_draggingCtrl != null)
            {
                TabControl tc = _draggingCtrl.Parent as TabControl;
                Point pt = tc.PointToClient(new Point(e.X, e.Y));
                TabPage item = GetTabPageByTab(tc, pt);
                if (item != null && item != _draggingCtrl)
                {
                    e.Effect = DragDropEffects.Copy;
                    return;
                }
            }
            e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Linear scan of header rectangles. It returns null when the point lies on a page body or
        /// empty strip area rather than on a header.
        /// </summary>
        private static TabPage GetTabPageByTab(TabControl tc, Point pt)
        {
            for (int i = 0; i < tc.TabPages.Count; ++i)
            {
                if (tc.GetTabRect(i).Contains(pt))
                {
                    return tc.TabPages[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Copies one whole mode onto another. Holding Shift skips the confirmation. For example,
        /// dropping Z onto R copies ProfilePath + ".ModeZ" onto ProfilePath + ".ModeR". Afterwards
        /// the whole profile is force-notified, all text boxes are rebound, and the profile is
        /// marked modified.
        /// </summary>
        private void tabModeDragger_DragDrop(object sender, DragEventArgs e)
        {
            TabControl tc = _draggingCtrl.Parent as TabControl;
            Point pt = tc.PointToClient(new Point(e.X, e.Y));
            TabPage item = GetTabPageByTab(tc, pt);
            if (item == null || item == _draggingCtrl)
            {
                return;
            }

            string message = string.Format(CultureInfo.InvariantCulture, Messages.CopyData, _draggingCtrl.Text, item.Text);
            if (ModifierKeys == Keys.Shift || ConfirmDialog.Ask(ConfirmationType.YesNo, message) == DialogResult.Yes)
            {
                string profilePath = profileSelector.ProfilePath;

                string sourcePath = profilePath;
                string destinationPath = profilePath;

                if (_draggingCtrl == tabPageZ)
                {
                    sourcePath += ".ModeZ";
                }
                else if (_draggingCtrl == tabPageR)
                {
                    sourcePath += ".ModeR";
                }
                else if (_draggingCtrl == tabPageI)
                {
                    sourcePath += ".ModeI";
                }

                if (item == tabPageZ)
                {
                    destinationPath += ".ModeZ";
                }
                else if (item == tabPageR)
                {
                    destinationPath += ".ModeR";
                }
                else if (item == tabPageI)
                {
                    destinationPath += ".ModeI";
                }

                ModelManager.Instance.CopyModel(sourcePath, destinationPath);
                ModelManager.Instance.ForceNotifyChilds(profilePath);
                NotifyTextBoxes();
                ProfileModified();
                UpdateChildrenControlsState(item);
            }
            _draggingCtrl = null;
        }

        /// <summary>
        /// Copies one phase onto another within the same mode. The mode comes from the page that
        /// holds the tab control, and the phase comes from the "Ph1".."Ph3" suffix of each page
        /// name. For example, dropping tabPageRPh1 onto tabPageRPh3 copies ".ModeR.Phase1" to
        /// ".ModeR.Phase3".
        /// </summary>
        private void tabPhaseDragger_DragDrop(object sender, DragEventArgs e)
        {
            TabControl tc = _draggingCtrl.Parent as TabControl;
            Point pt = tc.PointToClient(new Point(e.X, e.Y));
            TabPage item = GetTabPageByTab(tc, pt);
            if (item == null || item == _draggingCtrl)
            {
                return;
            }

            string message = string.Format(CultureInfo.InvariantCulture, Messages.CopyData, _draggingCtrl.Text, item.Text);
            if (ModifierKeys == Keys.Shift || ConfirmDialog.Ask(ConfirmationType.YesNo, message) == DialogResult.Yes)
            {
                string profilePath = profileSelector.ProfilePath;

                string sourcePath = profilePath;
                string destinationPath = profilePath;

                if (tc.Parent == tabPageZ)
                {
                    sourcePath += ".ModeZ";
                    destinationPath += ".ModeZ";
                }
                else if (tc.Parent == tabPageR)
                {
                    sourcePath += ".ModeR";
                    destinationPath += ".ModeR";
                }
                else if (tc.Parent == tabPageI)
                {
                    sourcePath += ".ModeI";
                    destinationPath += ".ModeI";
                }

                if (_draggingCtrl.Name.EndsWith("Ph1"))
                {
                    sourcePath += ".Phase1";
                }
                else if (_draggingCtrl.Name.EndsWith("Ph2"))
                {
                    sourcePath += ".Phase2";
                }
                else if (_draggingCtrl.Name.EndsWith("Ph3"))
                {
                    sourcePath += ".Phase3";
                }

                if (item.Name.EndsWith("Ph1"))
                {
                    destinationPath += ".Phase1";
                }
                else if (item.Name.EndsWith("Ph2"))
                {
                    destinationPath += ".Phase2";
                }
                else if (item.Name.EndsWith("Ph3"))
                {
                    destinationPath += ".Phase3";
                }

                ModelManager.Instance.CopyModel(sourcePath, destinationPath);
                ModelManager.Instance.ForceNotifyChilds(profilePath);

                NotifyTextBoxes();
                ProfileModified();
                UpdateChildrenControlsState(item);
            }
            _draggingCtrl = null;
        }

        /// <summary>
        /// All nine editors are rebound, not just the target, because a mode copy changes three
        /// phases at once.
        /// </summary>
        private void NotifyTextBoxes()
        {
            phaseadvancedControlZPh1.BindTextBoxes();
            phaseadvancedControlZPh2.BindTextBoxes();
            phaseadvancedControlZPh3.BindTextBoxes();
            phaseadvancedControlRPh1.BindTextBoxes();
            phaseadvancedControlRPh2.BindTextBoxes();
            phaseadvancedControlRPh3.BindTextBoxes();
            phaseadvancedControlIPh1.BindTextBoxes();
            phaseadvancedControlIPh2.BindTextBoxes();
            phaseadvancedControlIPh3.BindTextBoxes();
        }
        #endregion
    }
}
