/*
 * Shows a numbered profile picker that binds its status, comment and timestamp displays to a model
 * path, and turns button presses into model edits, client requests and events. ProfilePath should
 * be set before any action runs: it derives the path without the "Edit." prefix and rebinds the
 * displays, and the actions read these two strings. Selection changes go through
 * SelectedProfileId, which raises SelectionChanged and restyles the buttons, while
 * RunningProfileId highlights the active profile and may move the selection to it. Status values
 * coming from the model reach dplyStatus_ValueChanged, which enables or disables Save, Restore and
 * Diff. A save keeps a copy of the stored profile in _localCopy so Undo can write it back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Media;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Kernel.Message;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// API for a component that allows a user to select the number of a profile configured in the system.
    /// This component includes a NumericButtonSet and a status bar to indicate what are the specific details 
    /// of the selected profile: modified, reset, saved... Besides it includes four buttons that allow to 
    /// edit the comment, export as an XML configuration file, save the current configuration to that profile and
    /// also save this configuration for all profile numbers.
    /// The component attempts to create a local copy when a save action is performed. This local copy is sent 
    /// to the server when a model inconsistency notification arrives. 
    /// </summary>
    /// <seealso cref="SelviVex.Widgets.NumericButtonSet"/>
    /// <seealso cref="SelviVex.Widgets.BevelControl"/>
    /// <seealso cref="System.Windows.Forms.UserControl"/>
    public class ProfileSelector : UserControl
    {
        #region Constructors

        /// <summary>
        /// Builds the child controls and starts with profile 1 shown. The display is written
        /// directly rather than through SelectedProfileId, so no SelectionChanged event is raised
        /// and the button styles are left as the designer set them.
        /// </summary>
        public ProfileSelector()
        {
            InitializeComponent();
            // Profile numbers are 1-based; 1 is the first value that SelectedProfileId and
            // RunningProfileId accept.
            dplyProfile.Value = 1;
        }


        #endregion

        #region Events

        /// <summary>
        /// This class generic event indicates that the current selected profile has
        /// changed from the previous selected profile to the new selected profile.
        /// </summary>
        public event ProfileSelectionChangedEventHandler SelectionChanged;

        /// <summary>
        /// This event indicates that a copy to all action is being performed.
        /// </summary>
        public event EventHandler CopyToAllRequested;

        /// <summary>
        /// Indicates that the profile is being restore to its original factory setting.
        /// </summary>
        public event EventHandler ResetRequested;

        /// <summary>
        /// Indicates that the profile is restored to its last saved setting.
        /// </summary>
        public event EventHandler RestoreButtonPressed;

        /// <summary>
        /// Indicates that the current profile is being saved to the Client.
        /// </summary>
        public event EventHandler SaveButtonPressed;

        /// <summary>
        /// Indicates that the current profile is being copied to all the profiles
        /// configured for this profile selector.
        /// </summary>
        public event EventHandler CopyToAllButtonPressed;

        /// <summary>
        /// Indicates that the user request to save as the current profile configuration to a
        /// definitive number.
        /// </summary>
        public event EventHandler SaveAsButtonPressed;

        /// <summary>
        /// Indicates that the current profile is being imported.
        /// </summary>
        public event EventHandler ImportButtonPressed;

        /// <summary>
        /// Indicates that before the profile import procedure is begun.
        /// The subscribers of this event are allowed to cancel the procedure.
        /// </summary>
        public event ToolBarImportHandler PreImportButtonPressed;

        #endregion

        #region Member Variables

        /// <summary>
        /// Number of the profile currently running; it stays 0 until RunningProfileId is given a
        /// value in 1..Profiles, so no profile counts as running before then.
        /// </summary>
        private int _runningProfile;

        /// <summary>
        /// Full model path of the profile being viewed, for example "Edit.Line.Profile3". Status,
        /// comment and timestamp displays are bound under it.
        /// </summary>
        private string _profilePath = string.Empty;
        /// <summary>
        /// The same path with a leading "Edit." removed, for example "Line.Profile3". Export,
        /// Restore, Undo and the local copy taken by Save use it.
        /// </summary>
        private string _profilePathNonEdit = string.Empty;
        /// <summary>
        /// When true, the Save, Copy to All and Save As buttons run their actions here; when false
        /// they only raise the matching ...ButtonPressed event and leave the work to subscribers.
        /// </summary>
        private bool _performsActions = true;
        private bool _performUpdateDataInputsState = false;
        private bool _editable = true;
        /// <summary>
        /// Copy of the profile stored at _profilePathNonEdit, taken just before a save replaces it.
        /// It is null until the first save and is cleared again by Undo, so only one level of undo
        /// exists.
        /// </summary>
        private Composite _localCopy = null;

        #endregion

        #region Public properties

        [Category("Appearance"), Localizable(true)]
        public string Title
        {
            // The title lives on the inner group box, so the designer can localize it through this
            // property.
            get { return gpbProfiles.Title; }
            set { gpbProfiles.Title = value; }
        }

        /// <summary>
        /// Gets the current selected profile number.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedProfileId
        {
            // Reads the number display, so the value reflects the last completed selection. A
            // setter call made from another thread is queued and not yet visible here.
            get { return dplyProfile.IntValue; }
            set
            {
                // All work runs on the UI thread: off-thread calls are queued with BeginInvoke and
                // return at once, on-thread calls run synchronously.
                MethodInvoker invoker = delegate
                {
                    int profile = dplyProfile.IntValue;
                    // Only a real change to a number in 1..Buttons changes the selection and
                    // raises SelectionChanged. For example, with 10 buttons, setting 0, 11 or the
                    // current number leaves the selection alone, yet the highlight and button
                    // styles below are still refreshed.
                    if (profile != value && value > 0 && value <= profileButtons.Buttons)
                    {
                        // Attempt to select another valid profile.
                        dplyProfile.Value = value;
                        // Clears the status value held for the previous profile before subscribers
                        // load data for the new one.
                        dplyStatus.Value = 0;
                        var args = new ProfileSelectionChangedEventArgs(profile, value);
                        if (SelectionChanged != null)
                        {
                            try
                            {
                                SelectionChanged(this, args);
                            }
                            catch (Exception exc)
                            {
                                // A failing subscriber is logged and swallowed, so the highlight,
                                // tooltip and button refresh below still run.
                                Logger.Instance.Publish(Priority.Critical, TimeClient.Instance.DateTimeUtcNow,
                                    "ProfileSelector", exc, true, true);
                            }
                        }
                    }
                    // Compares against the running profile; while RunningProfileId is still 0, no
                    // selection matches and the buttons keep the normal style.
                    bool runningProfile = value == RunningProfileId;
                    dplyProfile.Highlight(runningProfile);
                    toolTip1.SetToolTip(dplyProfile, runningProfile ? Resources.RunningProfile : "");

                    // Viewing the running profile switches every action button to the disabled
                    // visual style. Only the look changes here; Enabled is set by Editable and the
                    // status handler.
                    if (runningProfile)
                    {
                        this.btnComment.VisualStyle = ButtonStyle.DisabledWhiteBorder;
                        this.btnCopyToAll.VisualStyle = ButtonStyle.DisabledWhiteBorder;
                        this.btnExport.VisualStyle = ButtonStyle.DisabledWhiteBorder;
                        this.btnImport.VisualStyle = ButtonStyle.DisabledWhiteBorder;
                        this.btnReset.VisualStyle = ButtonStyle.DisabledWhiteBorder;
                        this.btnUndo.VisualStyle = ButtonStyle.DisabledWhiteBorder;
                        this.btnRestore.VisualStyle = ButtonStyle.DisabledWhiteBorder;
                        this.btnSave.VisualStyle = ButtonStyle.DisabledWhiteBorder;
                        this.btnSaveAs.VisualStyle = ButtonStyle.DisabledWhiteBorder;
                        this.btnDiff.VisualStyle = ButtonStyle.DisabledWhiteBorder;
                    }
                    else
                    {
                        this.btnComment.VisualStyle = ButtonStyle.Normal;
                        this.btnCopyToAll.VisualStyle = ButtonStyle.Normal;
                        this.btnExport.VisualStyle = ButtonStyle.Normal;
                        this.btnImport.VisualStyle = ButtonStyle.Normal;
                        this.btnUndo.VisualStyle = ButtonStyle.Normal;
                        this.btnReset.VisualStyle = ButtonStyle.Normal;
                        this.btnRestore.VisualStyle = ButtonStyle.Normal;
                        this.btnSave.VisualStyle = ButtonStyle.Normal;
                        this.btnSaveAs.VisualStyle = ButtonStyle.Normal;
                        this.btnDiff.VisualStyle = ButtonStyle.Normal;
                    }

                    // Undo is offered only when the kept copy belongs to the shown profile: a copy
                    // named "Profile3" enables Undo while profile 3 is shown and not while profile
                    // 4 is shown.
                    this.btnUndo.Enabled = this._localCopy != null && _localCopy.Name.Equals("Profile" + dplyProfile.Value);
                    // Lets the hosting screen refresh its data inputs for the newly shown profile.
                    PerformUpdateDataInputsState();
                };

                if (InvokeRequired)
                {
                    BeginInvoke(invoker);
                }
                else
                {
                    invoker();
                }
            }
        }

        /// <summary>
        /// Gets the current selected profile comment.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedProfileComment
        {
            get { return dplyComment.Value; }
            set { dplyComment.Value = value; }
        }

        /// <summary>
        /// Gets the current selected profile date.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime SelectedProfileDate
        {
            get { return dateTimeDisplay1.Value; }
            set { dateTimeDisplay1.Value = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int RunningProfileId
        {
            // Returns the stored number, which changes only once the queued invoker below has run.
            get { return _runningProfile; }
            set
            {
                // Numbers outside 1..Profiles are ignored without notice; the previous running
                // profile and highlight stay as they were.
                if (value > 0 && value <= Profiles)
                {
                    MethodInvoker invoker = delegate
                        {
                            // Uses the selection as it is before any follow-up move below, and
                            // updates the big number highlight and the matching button in the set.
                            this.dplyProfile.Highlight(this.SelectedProfileId == value);
                            this.profileButtons.HighlightButton = value;
                            // Stored before the condition below, because the condition and the
                            // SelectedProfileId setter both read it.
                            this._runningProfile = value;

                            // Selection follows the running profile unless the selected profile
                            // holds unsaved modifications. If the status is not a defined
                            // ProfileStatus, or is not Unsaved, or the running and selected
                            // numbers are already equal, the selection is moved to the running
                            // profile. Otherwise the user's edits to another profile stay on
                            // screen.
                            if (!Enum.IsDefined(typeof(ProfileStatus), this.dplyStatus.Value) || (ProfileStatus)this.dplyStatus.Value != ProfileStatus.Unsaved || this._runningProfile == this.SelectedProfileId)
                            {
                                // Goes through the SelectedProfileId setter, so SelectionChanged
                                // may fire and the button styles are refreshed for the running
                                // profile.
                                this.SelectedProfileId = value;
                            }
                        };

                    if (InvokeRequired)
                    {
                        BeginInvoke(invoker);
                    }
                    else
                    {
                        invoker();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of profiles configured for with this profile switcher.
        /// </summary>
        [DefaultValue(10)]
        public int Profiles
        {
            // Delegates to the button set; the designer starts it at 10, and this count is the
            // upper bound used by both SelectedProfileId and RunningProfileId.
            get { return profileButtons.Buttons; }
            set { profileButtons.Buttons = value; }
        }

        /// <summary>
        /// Gets or sets the path in the client model where the selected profile is found.
        /// This is because this component controls a YGP4Profile which has 10 profiles. In this way
        /// the component autmatically links the selected profile number to a range of data inputs in the
        /// client model.
        /// </summary>
        [DefaultValue("")]
        public string ProfilePath
        {
            get { return _profilePath; }
            set
            {
                // The value must not be null, since StartsWith is called on it.
                _profilePath = value;
                // Only a leading "Edit." is removed: "Edit.Line.Profile3" becomes "Line.Profile3",
                // while "Line.Edit.Profile3" is kept whole.
                if (_profilePath.StartsWith("Edit."))
                {
                    _profilePathNonEdit = _profilePath.Remove(0, "Edit.".Length);
                }
                else
                {
                    _profilePathNonEdit = _profilePath;
                }
                // Rebinding the three displays makes them follow the model entries under the new
                // path, and the status display then drives dplyStatus_ValueChanged.
                dplyStatus.DataSourcePath = _profilePath + ".Status";
                dplyComment.DataSourcePath = _profilePath + ".Description";
                dateTimeDisplay1.DataSourcePath = _profilePath + ".TimeStamp";
            }
        }

        /// <summary>
        /// Gets or sets whether this profile selector must perform the necessary
        /// operations to keep concurrency with other profile selectors.
        /// </summary>
        [Description("On true 'Save', 'Copy to All' and 'Save As' actions are performed when their corresponding buttons is clicked")]
        [DefaultValue(true)]
        public bool PerformButtonsActions
        {
            // Read by the three save-style click handlers to choose between acting here and
            // raising an event.
            get { return _performsActions; }
            set { _performsActions = value; }
        }

        /// <summary>
        /// Gets/Sets whether all Data Inputs displays in a screen must be disabled
        /// when a status modification is made.
        /// </summary>
        [DefaultValue(false)]
        public bool UpdateDataInputsState
        {
            // Read by PerformUpdateDataInputsState; when false, status changes never touch the
            // screen's other inputs.
            get { return _performUpdateDataInputsState; }
            set { _performUpdateDataInputsState = value; }
        }

        /// <summary>
        /// Gets/Sets whether the Save, Save As, and Copy to All buttons are enabled. This at least is
        /// usefull when editing a profile is disallowed bye security but viewing values still is desired.
        /// </summary>
        [DefaultValue(true)]
        public bool Editable
        {
            get { return _editable; }
            set
            {
                // Stored so later status changes can keep Save and Diff disabled; Undo, Restore
                // and Export are not covered by this switch.
                _editable = value;
                this.btnComment.Enabled = value;
                this.btnSave.Enabled = value;
                this.btnSaveAs.Enabled = value;
                this.btnCopyToAll.Enabled = value;
                this.btnImport.Enabled = value;
                this.btnReset.Enabled = value;
                this.btnDiff.Enabled = value;
            }
        }

        #endregion

        #region Handlers

        private void profileButtons_ButtonNumberPressed(object sender, EventArgs e)
        {
            // The pressed button's caption is its profile number, parsed with the invariant
            // culture and sent through the SelectedProfileId setter so range checks and events
            // apply.
            SelectedProfileId = int.Parse(((CustomButton)sender).Text, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Displays a keyboard and allows the user to enter a new comment to a profile configuration item.
        /// </summary>
        private void btnComment_Click(object sender, EventArgs e)
        {
            // The current comment is offered as the starting text of the on-screen keyboard.
            string oldComment = dplyComment.Value;
            KeyboardResult result = Keyboard.CaptureString(
                string.Format(CultureInfo.InvariantCulture, Messages.EnterProfileComment, dplyProfile.IntValue), 
                oldComment);
            // On OK the new comment is written to the model, then the status is moved to an
            // unsaved variant so Save and Restore become available.
            if (result.DialogResult == DialogResult.OK)
            {
                ModelManager.Instance.SetValue(_profilePath + ".Description", result.GetStringValue());
                ProfileStatus status = (ProfileStatus)ModelManager.Instance.GetValue(_profilePath + ".Status");
                // Saved becomes Unsaved and Set becomes SetAndUnsaved; any other status, such as
                // New or Reset, is left as it is.
                switch (status)
                {
                    case ProfileStatus.Saved:
                        ModelManager.Instance.SetValue(_profilePath + ".Status", (int)ProfileStatus.Unsaved);
                        break;
                    case ProfileStatus.Set:
                        ModelManager.Instance.SetValue(_profilePath + ".Status", (int)ProfileStatus.SetAndUnsaved);
                        break;
                }
            }
        }

        /// <summary>
        /// Saves this profile configuration to this profile number.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Either runs the save here or hands it to subscribers of SaveButtonPressed; both are
            // never done.
            if (_performsActions)
            {
                PerformSaveAction();
            }
            else
            {
                if (SaveButtonPressed != null)
                {
                    SaveButtonPressed(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Saves this profile configuration to all the profile numbers controlled by
        /// this tool with their default number.
        /// </summary>
        private void btnCopyToAll_Click(object sender, EventArgs e)
        {
            // Runs the copy here, which still asks for confirmation, or only raises
            // CopyToAllButtonPressed.
            if (_performsActions)
            {
                PerformCopyToAllAction();
            }
            else
            {
                if (CopyToAllButtonPressed != null)
                {
                    CopyToAllButtonPressed(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Saves this profile configuration to a profile number requested by the user.
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Runs Save As here, which asks for a target number, or only raises
            // SaveAsButtonPressed.
            if (_performsActions)
            {
                PerformSaveAsAction();
            }
            else
            {
                if (SaveAsButtonPressed != null)
                {
                    SaveAsButtonPressed(this, EventArgs.Empty);
                }
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Nothing is requested unless the user answers Yes.
            DialogResult result = ConfirmDialog.Ask(ConfirmationType.YesNo, Messages.ResetProfile);
            if (result == DialogResult.Yes)
            {
                // The wait state is turned on only when the direct parent is a BaseScreen; deeper
                // nesting skips it.
                if (Parent is BaseScreen)
                    (Parent as BaseScreen).TurnOnWaitState();
                // The reset is asked of the client asynchronously, so ResetRequested fires before
                // the reset has completed.
                HmiClient.Instance.AsyncRequest(HmiRequestType.ResetProfile, _profilePath);
                if (ResetRequested != null)
                {
                    ResetRequested(this, e);
                }
            }
        }

        /// <summary>
        /// Exports this profile configuration to an XML configuration file.
        /// If the Shift key is kept pressed while this tool button is clicked then
        /// the original profile configuration is exported, otherwise the current
        /// local configuration is exported. This behavior is convenient for demonstration an
        /// debugging purposes only, and must be disable when deploying the application.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // With Shift held, the path including "Edit." is exported; otherwise the path without
            // it. The suggested file name is always built from the path without "Edit.".
            string path = Control.ModifierKeys == Keys.Shift ? _profilePath : _profilePathNonEdit;
            Composite profile = ModelManager.Instance.GetValue(path) as Composite;
            if (profile != null)
            {
                // An empty description is replaced by one space in the model before export, which
                // also changes the live profile.
                if (string.IsNullOrEmpty(ModelManager.Instance.GetStringValue(path + ".Description")))
                {
                    ModelManager.Instance.SetValue(path + ".Description", " ");
                }
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.DefaultExt = "xml";
                    saveFileDialog.Filter = "XML File|*.xml";
                    saveFileDialog.Title = Messages.ExportProfile;
                    // Dots become underscores for the suggested name: "Line.Profile3" gives
                    // "Line_Profile3.xml".
                    saveFileDialog.FileName = _profilePathNonEdit.Replace('.', '_') + ".xml";
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The file is written as UTF-8 indented XML and closed before the popup
                        // that offers to open it is shown.
                        XmlTextWriter writer = new XmlTextWriter(saveFileDialog.FileName, Encoding.UTF8);
                        writer.Formatting = Formatting.Indented;
                        profile.SerializeToXml(writer);
                        writer.Close();

                        OpenFilePopup.Show(string.Format(CultureInfo.InvariantCulture, Messages.ExportDone,
                            Path.GetFileName(saveFileDialog.FileName)), saveFileDialog.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Imports a profile configuration from an XML configuration file.
        /// When the Shift key is kept pressed, a simple Yes/No dialog asking about the
        /// replacing of the current profile with the new configuration. When the Shift key is 
        /// not pressed, a dialog box containing the model diffs is displayed
        /// showing all differences between the currently loaded profile and the
        /// one going to be imported.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Shift selects the blind import, which skips the diff viewer but still asks the final
            // Yes/No question.
            bool blindImport = Control.ModifierKeys == Keys.Shift;
            ToolBarImportEventArg args = new ToolBarImportEventArg();
            if (PreImportButtonPressed != null)
            {
                // Subscribers are called one at a time in order, and the loop stops at the first
                // one that sets CancelImport, so later subscribers are not called.
                foreach (Delegate d in PreImportButtonPressed.GetInvocationList())
                {
                    var handler = (ToolBarImportHandler)d;
                    handler(this, args);
                    if (args.CancelImport)
                    {
                        break;
                    }
                }
            }

            if (!args.CancelImport)
            {
                using (OpenFileDialog importDialog = new OpenFileDialog())
                {
                    importDialog.DefaultExt = "xml";
                    importDialog.Filter = "XML File|*.xml";
                    importDialog.Title = string.Format(CultureInfo.InvariantCulture, Messages.ImportModel, Title);

                    Composite current = null;
                    // Starts empty and is filled from the chosen file; if the dialog is cancelled
                    // nothing further happens.
                    Composite imported = new Composite();
                    if (importDialog.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            using (FileStream fs = File.OpenRead(importDialog.FileName))
                                using (XmlTextReader reader = new XmlTextReader(fs))
                                {
                                    // The current model is read while the file is open so it can
                                    // be merged with the imported data after the checks pass.
                                    current = ModelManager.Instance.GetValue(ProfilePath) as Composite;
                                    reader.WhitespaceHandling = WhitespaceHandling.None;
                                    // No resolver is set, so external entities and DTDs referenced
                                    // by the file are not fetched.
                                    reader.XmlResolver = null;
                                    try
                                    {
                                        imported.UnserializeFromXml(reader);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any parse failure is wrapped as InvalidModelException so
                                        // it takes the same catch below as a wrong name.
                                        throw new InvalidModelException(ex);
                                    }

                                    // The file must carry a Number property and a name containing
                                    // "Profile" plus that number; Number 4 requires a name such as
                                    // "Profile4".
                                    if (!imported.Properties.ContainsKey("Number") ||
                                        !imported.Name.Contains("Profile" + imported.Properties["Number"]))
                                    {
                                        throw new InvalidModelException(Messages.InvalidModelName);
                                    }
                                }
                        }
                        catch (InvalidModelException)
                        {
                            // Only InvalidModelException is handled here: the user hears a beep,
                            // sees a message, and the import ends without changes.
                            SystemSounds.Exclamation.Play();
                            MessagePopup.Show(Messages.InvalidModelFile);
                            return;
                        }

                        // Starts at Yes so a blind import goes straight to the confirmation
                        // question.
                        DialogResult result = DialogResult.Yes;
                        if (!blindImport)
                        {
                            result = ModelDiffViewer.ShowDialog(Title, ProfilePath, imported, Resources.Import);
                        }
                        // Check if replace the profile 
                        if (result == DialogResult.Yes)
                        {
                            result = ConfirmDialog.Ask(ConfirmationType.YesNo,
                                string.Format(CultureInfo.InvariantCulture, Messages.ImportContinue, Title), Resources.Import);
                            if (result == DialogResult.Yes)
                            {
                                // When the file came from another profile number, the target's own
                                // Name and Number are written into the imported data, so importing
                                // a "Profile4" file into profile 2 keeps the target named and
                                // numbered as profile 2.
                                if (!ProfilePath.EndsWith(imported.Name))
                                {
                                    imported.SetValue("Name", ModelManager.Instance.GetValue(ProfilePath + ".Name"));
                                    imported.SetValue("Number", ModelManager.Instance.GetValue(ProfilePath + ".Number"));
                                }

                                // Replaces the model at ProfilePath with the result of
                                // ModelUtil.Copy on the current and imported profiles, then marks
                                // the profile modified so its status becomes an unsaved variant.
                                ModelManager.Instance.ReplaceModel(ProfilePath, ModelUtil.Copy(current, imported));
                                ProfileModified();
                                if (ImportButtonPressed != null)
                                {
                                    ImportButtonPressed(this, args);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Asks the client to load the stored profile from the path without "Edit.", and raises
            // RestoreButtonPressed right after the request is sent.
            HmiClient.Instance.AsyncRequest(HmiRequestType.LoadModel, _profilePathNonEdit);
            if (RestoreButtonPressed != null)
            {
                RestoreButtonPressed(this, EventArgs.Empty);
            }
        }

        private void btnUndo_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user answers Yes and a copy from an earlier save is still
            // held.
            DialogResult result = ConfirmDialog.Ask(ConfirmationType.YesNo, Messages.UndoChanges);
            if (result == DialogResult.Yes)
            {
                if (_localCopy != null)
                {
                    // The old copy is saved back with status 1 and a fresh timestamp, then dropped
                    // and Undo disabled, so a second undo is not possible.
                    _localCopy.SetValue("Status", 1);
                    _localCopy.SetValue("TimeStamp", TimeClient.Instance.DateTimeUtcNow);
                    ModelManager.Instance.SaveModel(_profilePathNonEdit, _localCopy);
                    _localCopy = null;
                    this.btnUndo.Enabled = false;
                }
            }
        }

        private void btnDiff_Click(object sender, EventArgs e)
        {
            // Shows the differences for the path including "Edit." under the control's title.
            ModelDiffViewer.Show(Title, ProfilePath);
        }

        private void dplyStatus_ValueChanged(object sender, EventArgs e)
        {
            // The displayed value is cast to ProfileStatus; a value matching none of the cases
            // below changes neither the text nor any button.
            ProfileStatus status = (ProfileStatus)dplyStatus.Value;

            //an action is performed depending on the profile status
            if (RunningProfileId == SelectedProfileId)
            {
                // The running profile is shown with the "and set" variants of Unsaved and Saved.
                // This remapping is done only for display and button state, never written back to
                // the model.
                switch (status)
                {
                    case ProfileStatus.Unsaved:
                        status = ProfileStatus.SetAndUnsaved;
                        break;
                    case ProfileStatus.Saved:
                        status = ProfileStatus.Set;
                        break;
                }
            }

            // New, Saved and Set show their text and disable Restore and Diff; Saved and Set also
            // disable Save. The unsaved variants and Reset enable Restore and enable Save and Diff
            // only when Editable is true.
            switch (status)
            {
                case ProfileStatus.New:
                    dplyStatus.SetStringToDisplay(Messages.StatusNew);
                    this.btnSave.Enabled = true;
                    this.btnRestore.Enabled = this.btnDiff.Enabled = false;
                    break;
                case ProfileStatus.Saved:
                    dplyStatus.SetStringToDisplay(Messages.StatusSaved);
                    this.btnSave.Enabled = this.btnRestore.Enabled = this.btnDiff.Enabled = false;
                    break;
                case ProfileStatus.Set:
                    dplyStatus.SetStringToDisplay(Messages.StatusSavedAndSet);
                    this.btnSave.Enabled = this.btnRestore.Enabled = this.btnDiff.Enabled = false;
                    break;
                case ProfileStatus.Unsaved:
                    dplyStatus.SetStringToDisplay(Messages.StatusModified);
                    this.btnRestore.Enabled = true;
                    this.btnSave.Enabled = this.btnDiff.Enabled = _editable;
                    // Only the two unsaved variants refresh the screen's data inputs; the other
                    // statuses leave them as they are.
                    PerformUpdateDataInputsState();
                    break;
                case ProfileStatus.SetAndUnsaved:
                    dplyStatus.SetStringToDisplay(Messages.StatusModifiedAndSet);
                    this.btnRestore.Enabled = true;
                    this.btnSave.Enabled = this.btnDiff.Enabled = _editable;
                    PerformUpdateDataInputsState();
                    break;
                case ProfileStatus.Reset:
                    dplyStatus.SetStringToDisplay(Messages.StatusReset);
                    this.btnRestore.Enabled = true;
                    this.btnSave.Enabled = this.btnDiff.Enabled = _editable;
                    break;
            }
        }

        private void dateTimeDisplay1_ValueChanged(object sender, EventArgs e)
        {
            // The display can still raise ValueChanged while the control is being torn down;
            // setting a tooltip then would touch a disposed ToolTip.
            if (IsDisposed || Disposing)
            {
                return;
            }

            // The stored value is shown in the tooltip converted by Util.ToLocalTime and formatted
            // with the user's culture.
            toolTip1.SetToolTip(dateTimeDisplay1, 
                Util.ToLocalTime(dateTimeDisplay1.Value).ToString(CultureInfo.CurrentCulture));
        }


        #endregion

        #region Methods

        /// <summary>
        /// Saves the edited profile: turns on the wait state, keeps a copy of the stored profile
        /// for Undo, saves the edited profile with status 1 and a new timestamp, then sends a log
        /// message to the client.
        /// </summary>
        public void PerformSaveAction()
        {
            Util.GetBaseScreen(this).TurnOnWaitState();

            // Create a local copy of this profile
            var profile = ModelManager.Instance.GetValue(_profilePath) as Composite;
            // The copy is changed instead of the live profile, so status and timestamp are set
            // only on the data being saved.
            profile = (Composite)profile.Copy();
            profile.SetValue("Status", 1);
            profile.SetValue("TimeStamp", TimeClient.Instance.DateTimeUtcNow);
            // Taken before SaveModel below so it holds the version that the save replaces; it
            // replaces any copy kept from an earlier save.
            _localCopy = ModelManager.Instance.GetValue(_profilePathNonEdit) as Composite;
            if (_localCopy != null)
            {
                _localCopy = (Composite)_localCopy.Copy();
                this.btnUndo.Enabled = true;
            }

            ModelManager.Instance.SaveModel(_profilePath, profile);
            var sw = new StringWriter();
            var xml = new XmlTextWriter(sw);
            // Builds a readable name for the log: "Edit.Line.Profile3" becomes "Line Profile3".
            var pathName = _profilePath;
            if (pathName.Contains("Edit."))
                pathName = pathName.Replace("Edit.", "");
            if (pathName.Contains("."))
                pathName = pathName.Replace(".", " ");
            // The message text goes through an XmlTextWriter over the StringWriter, and the string
            // collected there is what the client receives.
            xml.WriteString(string.Format("{0} modified by {1}", pathName,HmiClient.Instance.UserName));

            // The log request carries the message and the model's current heat number.
            HmiClient.Instance.AsyncRequest(HmiRequestType.AddLogMsg, 30u, 
                30u, sw.ToString(), (ulong)ModelManager.Instance.CurrentHeatNumber);
        }

        /// <summary>
        /// After a Yes, sends a copy of the shown profile with status 1 and a new timestamp in a
        /// CopyToAll request to the client, then raises CopyToAllRequested.
        /// </summary>
        public void PerformCopyToAllAction()
        {
            DialogResult result = ConfirmDialog.Ask(ConfirmationType.YesNo, Messages.CopyProfileToAll);
            if (result == DialogResult.Yes)
            {
                if (Parent is BaseScreen)
                    (Parent as BaseScreen).TurnOnWaitState();
                // The live profile is copied first, so the status and timestamp changes are not
                // written into the shown profile.
                var profile = ModelManager.Instance.GetValue(_profilePath) as Composite;
                profile = (Composite)profile.Copy();
                profile.SetValue("Status", 1);
                profile.SetValue("TimeStamp", TimeClient.Instance.DateTimeUtcNow);
                HmiClient.Instance.AsyncRequest(HmiRequestType.CopyToAll, _profilePath, profile);
                if (CopyToAllRequested != null)
                {
                    CopyToAllRequested(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Asks the user for a target number in 1..Profiles; choosing the current number does
        /// nothing.
        /// </summary>
        public void PerformSaveAsAction()
        {
            int number = SaveProfileAs.RequestNumber(SelectedProfileId, Profiles);
            if (SelectedProfileId != number)
            {
                if (Parent is BaseScreen)
                    (Parent as BaseScreen).TurnOnWaitState();
                // Builds the target path by swapping the number: with selection 3 and target 7,
                // "Edit.Line.Profile3" becomes "Edit.Line.Profile7".
                string profilePath = _profilePath.Replace(".Profile" + SelectedProfileId, ".Profile" + number);
                // The copy gets its own Number, status 1 and a new timestamp before it is saved,
                // and the selection then moves to it, which raises SelectionChanged.
                ModelManager.Instance.CopyModel(_profilePath, profilePath);
                ModelManager.Instance.SetValue(profilePath + ".Number", number);
                ModelManager.Instance.SetValue(profilePath + ".Status", 1);
                ModelManager.Instance.SetValue(profilePath + ".TimeStamp", TimeClient.Instance.DateTimeUtcNow);
                ModelManager.Instance.SaveModel(profilePath);
                SelectedProfileId = number;
            }
        }

        /// <summary>
        /// Performs the necessary operations when a modification is made to the current
        /// viewing profile.
            /// </summary>
        public void ProfileModified()
        {
            // Finds the status entry of the shown profile and moves it to an unsaved variant so
            // the status display and buttons follow.
            int number = SelectedProfileId;
            string pathToStatus = _profilePath + ".Status";
            // If ProfilePath already names the profile, "X.Profile3" gives "X.Profile3.Status"; if
            // it names the parent "X", the number is appended to give "X.Profile3.Status".
            if (!pathToStatus.Contains(string.Format(CultureInfo.InvariantCulture, ".Profile{0}.", number)))
            {
                pathToStatus = string.Format(CultureInfo.InvariantCulture, _profilePath + ".Profile{0}.Status", number);
            }
            ProfileStatus status = (ProfileStatus)ModelManager.Instance.GetIntValue(pathToStatus);

            // New and Saved become Unsaved, and Set becomes SetAndUnsaved. Other
            // statuses, such as Reset, are left as they are.
            switch (status)
            {
                case ProfileStatus.New:
                case ProfileStatus.Saved:
                    ModelManager.Instance.SetValue(pathToStatus, (int)ProfileStatus.Unsaved);
                    break;
                case ProfileStatus.Set:
                    ModelManager.Instance.SetValue(pathToStatus, (int)ProfileStatus.SetAndUnsaved);
                    break;
                case ProfileStatus.SetAndUnsaved:
                    break;
            }
            // The data inputs are refreshed even when the status was left unchanged.
            PerformUpdateDataInputsState();
        }

        /// <summary>
        /// Updates the state of all the data inputs debugfrom a screen. Those archieve data inputs become disabled
        /// when the profile data is not editable.
        /// </summary>
        private void PerformUpdateDataInputsState()
        {
            // Does nothing unless UpdateDataInputsState is true; otherwise asks the hosting
            // BaseScreen to refresh its child controls on the screen's own thread.
            if (this.UpdateDataInputsState)
            {
                var screen = Util.GetBaseScreen(this);
                MethodInvoker updateStateMethodInvoker = delegate
                {
                    screen.UpdateChildrenControlsState();
                };

                // The call is queued on the screen when needed, so it may run after this method
                // returns.
                if (screen.InvokeRequired)
                {
                    screen.BeginInvoke(updateStateMethodInvoker);
                }
                else
                {
                    updateStateMethodInvoker();
                }
            }
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Owns the tooltip, which is disposed together with this container in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SelviVex.Widgets.CustomButton btnSaveAs;
        private SelviVex.Widgets.CustomButton btnCopyToAll;
        private SelviVex.Widgets.CustomButton btnSave;
        private SelviVex.Widgets.CustomButton btnComment;
        private SelviVex.Widgets.BevelControl bevelControl3;
        private System.Windows.Forms.Label lblSts;
        private SelviVex.Widgets.CustomGroupBox gpbProfiles;
        private System.Windows.Forms.Label label1;
        private SelviVex.Widgets.CustomButton btnReset;
        private SelviVex.Widgets.NumericButtonSet profileButtons;
        private SelviVex.Widgets.Data.DateTimeDisplay dateTimeDisplay1;
        private SelviVex.Widgets.Data.StringDisplay dplyComment;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyStatus;
        private SelviVex.Widgets.Data.NumericDisplay dplyProfile;
        private SelviVex.Widgets.CustomButton btnImport;
        private SelviVex.Widgets.CustomButton btnExport;
        private System.Windows.Forms.ToolTip toolTip1;
        private SelviVex.Widgets.CustomButton btnRestore;
        private SelviVex.Widgets.CustomButton btnUndo;
        private SelviVex.Widgets.CustomButton btnDiff;

        /// <summary>
        /// Releases the designer components and unhooks the timestamp handler before the base
        /// disposal, so later value changes do not reach a disposed control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            dateTimeDisplay1.ValueChanged -= new System.EventHandler(dateTimeDisplay1_ValueChanged);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the child controls from the resources and wires each button's Click
        /// and both displays' ValueChanged to the handlers above. It starts the button set at 10
        /// profiles with none highlighted.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileSelector));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnUndo = new SelviVex.Widgets.CustomButton();
            this.btnRestore = new SelviVex.Widgets.CustomButton();
            this.btnImport = new SelviVex.Widgets.CustomButton();
            this.btnExport = new SelviVex.Widgets.CustomButton();
            this.btnReset = new SelviVex.Widgets.CustomButton();
            this.btnDiff = new SelviVex.Widgets.CustomButton();
            this.gpbProfiles = new SelviVex.Widgets.CustomGroupBox();
            this.dateTimeDisplay1 = new SelviVex.Widgets.Data.DateTimeDisplay();
            this.dplyProfile = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyStatus = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.dplyComment = new SelviVex.Widgets.Data.StringDisplay();
            this.profileButtons = new SelviVex.Widgets.NumericButtonSet();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSts = new System.Windows.Forms.Label();
            this.bevelControl3 = new SelviVex.Widgets.BevelControl();
            this.btnComment = new SelviVex.Widgets.CustomButton();
            this.btnSave = new SelviVex.Widgets.CustomButton();
            this.btnCopyToAll = new SelviVex.Widgets.CustomButton();
            this.btnSaveAs = new SelviVex.Widgets.CustomButton();
            this.gpbProfiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnUndo
            // 
            resources.ApplyResources(this.btnUndo, "btnUndo");
            this.btnUndo.ButtonType = SelviVex.Widgets.ButtonType.Colored;
            this.btnUndo.Name = "btnUndo";
            this.toolTip1.SetToolTip(this.btnUndo, resources.GetString("btnUndo.ToolTip"));
            this.btnUndo.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // btnRestore
            // 
            resources.ApplyResources(this.btnRestore, "btnRestore");
            this.btnRestore.Name = "btnRestore";
            this.toolTip1.SetToolTip(this.btnRestore, resources.GetString("btnRestore.ToolTip"));
            this.btnRestore.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnImport
            // 
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.ButtonType = SelviVex.Widgets.ButtonType.DialogRequest;
            this.btnImport.Name = "btnImport";
            this.toolTip1.SetToolTip(this.btnImport, resources.GetString("btnImport.ToolTip"));
            this.btnImport.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.ButtonType = SelviVex.Widgets.ButtonType.Export;
            this.btnExport.Name = "btnExport";
            this.toolTip1.SetToolTip(this.btnExport, resources.GetString("btnExport.ToolTip"));
            this.btnExport.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnReset
            // 
            resources.ApplyResources(this.btnReset, "btnReset");
            this.btnReset.Name = "btnReset";
            this.toolTip1.SetToolTip(this.btnReset, resources.GetString("btnReset.ToolTip"));
            this.btnReset.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnDiff
            // 
            resources.ApplyResources(this.btnDiff, "btnDiff");
            this.btnDiff.Name = "btnDiff";
            this.toolTip1.SetToolTip(this.btnDiff, resources.GetString("btnDiff.ToolTip"));
            this.btnDiff.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnDiff.Click += new System.EventHandler(this.btnDiff_Click);
            // 
            // gpbProfiles
            // 
            resources.ApplyResources(this.gpbProfiles, "gpbProfiles");
            this.gpbProfiles.Controls.Add(this.btnDiff);
            this.gpbProfiles.Controls.Add(this.btnUndo);
            this.gpbProfiles.Controls.Add(this.dateTimeDisplay1);
            this.gpbProfiles.Controls.Add(this.btnRestore);
            this.gpbProfiles.Controls.Add(this.btnImport);
            this.gpbProfiles.Controls.Add(this.btnExport);
            this.gpbProfiles.Controls.Add(this.dplyProfile);
            this.gpbProfiles.Controls.Add(this.dplyStatus);
            this.gpbProfiles.Controls.Add(this.dplyComment);
            this.gpbProfiles.Controls.Add(this.profileButtons);
            this.gpbProfiles.Controls.Add(this.btnReset);
            this.gpbProfiles.Controls.Add(this.label1);
            this.gpbProfiles.Controls.Add(this.lblSts);
            this.gpbProfiles.Controls.Add(this.bevelControl3);
            this.gpbProfiles.Controls.Add(this.btnComment);
            this.gpbProfiles.Controls.Add(this.btnSave);
            this.gpbProfiles.Controls.Add(this.btnCopyToAll);
            this.gpbProfiles.Controls.Add(this.btnSaveAs);
            this.gpbProfiles.Name = "gpbProfiles";
            this.gpbProfiles.TitleHeight = 18;
            this.gpbProfiles.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.gpbProfiles, resources.GetString("gpbProfiles.ToolTip"));
            // 
            // dateTimeDisplay1
            // 
            resources.ApplyResources(this.dateTimeDisplay1, "dateTimeDisplay1");
            this.dateTimeDisplay1.Name = "dateTimeDisplay1";
            this.dateTimeDisplay1.Value = new System.DateTime(0);
            this.dateTimeDisplay1.ValueChanged += new System.EventHandler(this.dateTimeDisplay1_ValueChanged);
            // 
            // dplyProfile
            // 
            resources.ApplyResources(this.dplyProfile, "dplyProfile");
            this.dplyProfile.FontSize = 28F;
            this.dplyProfile.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyProfile.Format = "0";
            this.dplyProfile.Name = "dplyProfile";
            this.dplyProfile.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyStatus
            // 
            resources.ApplyResources(this.dplyStatus, "dplyStatus");
            this.dplyStatus.Name = "dplyStatus";
            this.dplyStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dplyStatus.ValueChanged += new System.EventHandler(this.dplyStatus_ValueChanged);
            // 
            // dplyComment
            // 
            resources.ApplyResources(this.dplyComment, "dplyComment");
            this.dplyComment.FontSize = 12F;
            this.dplyComment.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyComment.Name = "dplyComment";
            this.dplyComment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // profileButtons
            // 
            resources.ApplyResources(this.profileButtons, "profileButtons");
            this.profileButtons.BackColor = System.Drawing.Color.Transparent;
            this.profileButtons.Buttons = 10;
            this.profileButtons.HighlightButton = 0;
            this.profileButtons.Name = "profileButtons";
            this.toolTip1.SetToolTip(this.profileButtons, resources.GetString("profileButtons.ToolTip"));
            this.profileButtons.ButtonNumberPressed += new System.EventHandler(this.profileButtons_ButtonNumberPressed);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.SlateGray;
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // lblSts
            // 
            resources.ApplyResources(this.lblSts, "lblSts");
            this.lblSts.BackColor = System.Drawing.Color.Transparent;
            this.lblSts.ForeColor = System.Drawing.Color.SlateGray;
            this.lblSts.Name = "lblSts";
            this.toolTip1.SetToolTip(this.lblSts, resources.GetString("lblSts.ToolTip"));
            // 
            // bevelControl3
            // 
            resources.ApplyResources(this.bevelControl3, "bevelControl3");
            this.bevelControl3.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl3.BevelType = SelviVex.Widgets.BevelType.StatusPanel;
            this.bevelControl3.Name = "bevelControl3";
            this.bevelControl3.ShadowColor = System.Drawing.Color.Gainsboro;
            this.toolTip1.SetToolTip(this.bevelControl3, resources.GetString("bevelControl3.ToolTip"));
            // 
            // btnComment
            // 
            resources.ApplyResources(this.btnComment, "btnComment");
            this.btnComment.Name = "btnComment";
            this.toolTip1.SetToolTip(this.btnComment, resources.GetString("btnComment.ToolTip"));
            this.btnComment.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnComment.Click += new System.EventHandler(this.btnComment_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.ButtonType = SelviVex.Widgets.ButtonType.Save;
            this.btnSave.Name = "btnSave";
            this.toolTip1.SetToolTip(this.btnSave, resources.GetString("btnSave.ToolTip"));
            this.btnSave.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCopyToAll
            // 
            resources.ApplyResources(this.btnCopyToAll, "btnCopyToAll");
            this.btnCopyToAll.Name = "btnCopyToAll";
            this.toolTip1.SetToolTip(this.btnCopyToAll, resources.GetString("btnCopyToAll.ToolTip"));
            this.btnCopyToAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnCopyToAll.Click += new System.EventHandler(this.btnCopyToAll_Click);
            // 
            // btnSaveAs
            // 
            resources.ApplyResources(this.btnSaveAs, "btnSaveAs");
            this.btnSaveAs.Name = "btnSaveAs";
            this.toolTip1.SetToolTip(this.btnSaveAs, resources.GetString("btnSaveAs.ToolTip"));
            this.btnSaveAs.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpbProfiles);
            this.Name = "ProfileSelector";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.gpbProfiles.ResumeLayout(false);
            this.gpbProfiles.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
