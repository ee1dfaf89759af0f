#region using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Timers;
using System.Windows.Forms;

using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.LogPackage;
using SelviVex.Widgets;

#endregion

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Manages Instance/Backup configurations.
    /// </summary>
    public partial class RunningConfiguration : UserControl
    {
        /// <summary>
        /// In the class a timer is defined. It's the amount of time in milliseconds for the timer to do something.
        /// </summary>
        private const int DEFAULT_INFO_INTERVAL = 60000;
        /// <summary>
        /// Time to do a job.
        /// </summary>
        private System.Timers.Timer _tmrInfo;

        #region Constructor

        /// <summary>
        /// Public constructor.
        /// </summary>
        public RunningConfiguration()
        {
            InitializeComponent();

            // register configuration operation events
            SystemConfigurationController.Instance.ConfigurationOperationEvent +=
                new ConfigurationOperationStateHandler(SystemConfigurationController_ConfigurationOperationEvent);
            SystemConfigurationController.Instance.VersionActionIgnoredChanged +=
                new EventHandler(SystemConfigurationController_VersionActionIgnoredChanged);

            // Register to the model to get updated information.
            ModelManager.Instance.Subscribe((SelviVex.Widgets.Data.IDataDisplay)dplyBaseVersion);
            ModelManager.Instance.Subscribe((SelviVex.Widgets.Data.IDataDisplay)dplyDateModified);
            ModelManager.Instance.Subscribe((SelviVex.Widgets.Data.IDataDisplay)dplyDescription);
            ModelManager.Instance.Subscribe(dhModified);
            ModelManager.Instance.Subscribe(dhVersion);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Event occur when there is a change in the IsShownSavePanel property value.
        /// </summary>
        public event EventHandler SavePanelShowChanged;

        /// <summary>
        /// Gets/sets whether the save panel is shown.
        /// </summary>
        public bool IsShownSavePanel
        {
            get
            {
                return pnlInfo.Visible;
            }
            set
            {
                pnlInfo.Visible = value;
                // The control grows to 90 pixels high while the save bar is shown and shrinks back
                // to 40 when it is hidden, so containers listening to SavePanelShowChanged can
                // re-layout.
                this.Size = new Size(this.Size.Width, pnlInfo.Visible ? 90 : 40);
                if (SavePanelShowChanged != null)
                {
                    SavePanelShowChanged(this, EventArgs.Empty);
                }
            }
        }
        #endregion

        #region Methods

        #region Overriden

        /// <summary>
        /// Raises UserControl event 'OnLoad' and manages the timer for panel.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Timer for panel with default interval as 'DEFAULT_INFO_INTERVAL'
            if (!DesignMode)
            {
                _tmrInfo = new System.Timers.Timer();
                // With AutoReset set, the check for unversioned changes repeats every 60000 ms
                // (one minute) for the life of the control.
                _tmrInfo.Interval = DEFAULT_INFO_INTERVAL;
                _tmrInfo.AutoReset = true;
                _tmrInfo.Elapsed += new ElapsedEventHandler(_tmrInfo_Elapsed);
                _tmrInfo.Enabled = true;
                _tmrInfo.Start();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// True if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_tmrInfo != null)
                {
                    _tmrInfo.Stop();
                    _tmrInfo.Elapsed -= new ElapsedEventHandler(_tmrInfo_Elapsed);
                    _tmrInfo.Dispose();
                    _tmrInfo = null;
                }
                SystemConfigurationController.Instance.ConfigurationOperationEvent -=
                    new ConfigurationOperationStateHandler(SystemConfigurationController_ConfigurationOperationEvent);
                SystemConfigurationController.Instance.VersionActionIgnoredChanged -=
                    new EventHandler(SystemConfigurationController_VersionActionIgnoredChanged);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Private

        /// <summary>
        /// Listens to configuration operation state changes.
        /// </summary>
        /// <param name="state">Configuration operation state.</param>
        /// <param name="source">Who triggers the state.</param>
        private void SystemConfigurationController_ConfigurationOperationEvent(ConfigurationOperationState state, string source)
        {
            // Handlers registered with the controller can be raised off the UI thread, so the
            // button updates are wrapped in a delegate and marshalled to the control's thread when
            // needed.
            MethodInvoker del = new MethodInvoker(delegate
            {
                // Export, import and create-version are all disabled while the controller is busy,
                // so a second configuration operation cannot be started from this panel until the
                // current one reports its state.
                btnExport.Enabled = !(SystemConfigurationController.Instance.IsBusy);
                btnImport.Enabled = !(SystemConfigurationController.Instance.IsBusy);
                btnCreateVersion.Enabled = !(SystemConfigurationController.Instance.IsBusy);
            });

            // BeginInvoke queues the update without blocking the raising thread; the buttons are
            // only touched directly when the event already arrives on the UI thread.
            if (btnCreateVersion.InvokeRequired)
            {
                btnCreateVersion.BeginInvoke(del);
            }
            else
            {
                del();
            }
        }

        /// <summary>
        /// Listens to changes in the SystemConfigurationController.VersionActionIgnored.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SystemConfigurationController_VersionActionIgnoredChanged(object sender, EventArgs e)
        {
            // Ignoring the version action hides the save bar, and clearing the ignore flag shows
            // it again, whatever the pending changes are.
            IsShownSavePanel = !SystemConfigurationController.Instance.VersionActionIgnored;
        }

        /// <summary>
        /// Slot called when the operation initiated by SystemConfigurationController.ExportRunning is done.
        /// </summary>
        [STAThread]
        private void BackupCompleted(ConfigurationOperationResult result)
        {
            // A null result is reported as an unexpected error; otherwise the controller's own
            // error message is shown.
            if ((result == null) || (result.Error != null))
            {
                MessagePopup.Show(Properties.Resources.Export, result == null ? Properties.Messages.UnexpectedError : result.Error.Message, MessagePopupIcon.Error, System.Media.SystemSounds.Exclamation);
                return;
            }

            try
            {
                // The completion slot may run off the UI thread, so the save dialog is built
                // inside a delegate and shown on the control's thread.
                MethodInvoker display = new MethodInvoker(delegate
                {
                    // The exported configuration arrives as raw bytes in the result's Tag and is
                    // written to the chosen file unchanged.
                    byte[] bytes = (byte[])result.Tag;
                    string version = ModelManager.Instance.GetStringValue("Version");
                    using (SaveFileDialog dialog = new SaveFileDialog())
                    {
                        dialog.Title = String.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Messages.ExportingVersion, version);
                        // Dots in the version are replaced before building the file name; for
                        // example version "2.1.3" at 14:05 UTC gives
                        // "SelviVex_ver[2_1_3]_20XXMMDDT1405Z". The dialog title still shows the
                        // dotted form because it is set first.
                        version = version.Replace(".", "_");
                        dialog.FileName = String.Format(System.Globalization.CultureInfo.InvariantCulture,
                                                        "SelviVex_ver[{0}]_{1:yyyyMMddTHHmmZ}",
                                                        version,
                                                        TimeClient.Instance.DateTimeUtcNow);
                        dialog.Filter = "Tar GZip (*.tgz)|*.tgz|Binary (*.bin)|*.bin";

                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            File.WriteAllBytes(dialog.FileName, bytes);
                        }
                    }
                });

                // Because the dialog is posted with BeginInvoke, exceptions thrown while it is
                // shown or the file is written surface on the UI thread, not in the catch below.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(display);
                }
                else
                {
                    display();
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.ConfigurationManager", ex.Message, ex, true, true);
            }
        }

        /// <summary>
        /// Slot called when the operation initiated by SystemConfigurationController.Import is done.
        /// </summary>
        private void LoadBackupCompleted(ConfigurationOperationResult result)
        {
            if ((result == null) || (result.Error != null))
            {
                MessagePopup.Show(dlgOpenBackup.Title, Properties.Messages.CouldNotImportVersion, MessagePopupIcon.Error, System.Media.SystemSounds.Exclamation);
                return;
            }

            MessagePopup.Show(dlgOpenBackup.Title, Properties.Messages.LoadAndSystemRestart, MessagePopupIcon.Info, System.Media.SystemSounds.Exclamation);
        }

        /// <summary>
        /// Slot called when the operation initiated by SystemConfigurationController.SaveVersion or IntegrateVersion is done.
        /// </summary>
        private void SaveAsCompleted(ConfigurationOperationResult result)
        {
            if ((result == null) || (result.Error != null))
            {
                MessagePopup.Show(dlgOpenBackup.Title, Properties.Messages.ConfigManager_SaveAs_Error, MessagePopupIcon.Error, System.Media.SystemSounds.Exclamation);
                return;
            }

            MessagePopup.Show(btnCreateVersion.Text, Properties.Messages.ConfigManager_SaveAs_Successfuly, MessagePopupIcon.Warning, System.Media.SystemSounds.Asterisk);
        }

        /// <summary>
        /// Handles 'Click' event for Export button.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                SystemConfigurationController.Instance.ExportRunning(new ConfigurationOperationHandler(BackupCompleted));
            }
            catch (ConfigurationOperationException ex)
            {
                MessagePopup.Show(btnExport.Text, ex.Message, MessagePopupIcon.Error, System.Media.SystemSounds.Exclamation);
            }
        }

        /// <summary>
        /// Handles 'Click' event for Import button.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Let the user select a version file
            DialogResult result = dlgOpenBackup.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The whole selected file is read into memory, because the same bytes are used
                // both for the comparison and for the import.
                byte[] selectedVersion = File.ReadAllBytes(dlgOpenBackup.FileName);
                FileInfo selectedVersionInfo = new FileInfo(dlgOpenBackup.FileName);

                // Obtain the running version
                ConfigurationOperationResult operationResult = SystemConfigurationController.Instance.GetActualVersion(new ConfigurationOperationMetadata());
                if ((operationResult == null) || (operationResult.Error != null) || (operationResult.Tag == null))
                {
                    MessagePopup.Show(dlgOpenBackup.Title, Properties.Messages.CouldNotImportVersion, MessagePopupIcon.Error, System.Media.SystemSounds.Exclamation);
                    return;
                }
                
                // Show the differences between the selected version and the actual running version
                result = VersionsComparerDialog.ShowDialog("Running", selectedVersionInfo.Name, (byte[])operationResult.Tag, selectedVersion);
                // A None result from the comparer falls back to a Yes/No message box. Answering
                // Yes there is treated as OK, so the import continues.
                if (result == DialogResult.None)
                {
                    result = MessageBox.Show(Properties.Messages.VersionsDiffNotice, Properties.Messages.VersionDiff, MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        result = DialogResult.OK;
                    }
                }

                // If user press OK, continue with the import action. 
                if (result == DialogResult.OK)
                {
                    // Show the discalimer
                    result = MessagePopup.Ask(dlgOpenBackup.Title, Properties.Messages.LoadConfigurationDisclaimer, MessagePopupIcon.Question, System.Media.SystemSounds.Question);
                    // The import only starts after the operator confirms the disclaimer; on
                    // success the operator is told the load needs a system restart.
                    if (result == DialogResult.Yes)
                    {
                        // Load the backup
                        try
                        {
                            SystemConfigurationController.Instance.Import(selectedVersion,
                                                                          String.Format(Properties.Messages.ConfigManager_Import_Description, selectedVersionInfo.Name),
                                                                          true,
                                                                          new ConfigurationOperationHandler(LoadBackupCompleted));
                        }
                        catch (ConfigurationOperationException ex)
                        {
                            MessagePopup.Show(btnImport.Text, ex.Message, MessagePopupIcon.Error, System.Media.SystemSounds.Exclamation);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles 'Click' event for Ignore button.
        /// </summary>
        private void btnIgnore_Click(object sender, EventArgs e)
        {
            SystemConfigurationController.Instance.VersionActionIgnored = true;
        }

        /// <summary>
        /// Handles 'Click' event for SaveAs button.
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            using (SaveAsVersion dialog = new SaveAsVersion())
            {
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    try
                    {
                        // The new version is based on the version number currently held by
                        // dhVersion, with the description typed in the dialog.
                        SystemConfigurationController.Instance.SaveVersion(dhVersion.Value.ToString(),
                                                                           dialog.Description,
                                                                           new ConfigurationOperationHandler(SaveAsCompleted));
                    }
                    catch (ConfigurationOperationException ex)
                    {
                        MessagePopup.Show(btnImport.Text, ex.Message, MessagePopupIcon.Error, System.Media.SystemSounds.Exclamation);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the 'Click' event of the 'btnIntegrateInVersion' object.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnIntegrateInVersion_Click(object sender, EventArgs e)
        {
            using (SaveAsVersion dialog = new SaveAsVersion())
            {
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    try
                    {
                        // Merging uses the same dialog and completion slot as saving a new
                        // version; only the controller call differs.
                        SystemConfigurationController.Instance.IntegrateVersion(dhVersion.Value.ToString(),
                                                                                dialog.Description,
                                                                                new ConfigurationOperationHandler(SaveAsCompleted));
                    }
                    catch (ConfigurationOperationException ex)
                    {
                        MessagePopup.Show(btnImport.Text, ex.Message, MessagePopupIcon.Error, System.Media.SystemSounds.Exclamation);
                    }
                }
            }

        }

        /// <summary>
        /// dhVersion Control Value Changed Event.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event data.</param>
        private void dhVersion_ValueChanged(object sender, EventArgs e)
        {
            string codeName = String.Empty;
            string baseVersion = String.Empty;
            string description = String.Empty;

            try
            {
                // Shown values start empty and are only filled if the lookups succeed, so a failed
                // or thrown lookup clears the code name, base version and description instead of
                // leaving stale values.
                VersionInfo info = WebClient.Instance.GetVersionInfo(dhVersion.Value.ToString());
                if (info != null)
                {
                    // If the version has a code name, the version it names is looked up and its
                    // details are preferred. The running version's own fields are only used when
                    // that lookup returns null.
                    if (!String.IsNullOrEmpty(info.CodeName))
                    {
                        VersionInfo parentInfo = WebClient.Instance.GetVersionInfo(info.CodeName);
                        if (parentInfo != null)
                        {
                            codeName = parentInfo.CodeName;
                            baseVersion = parentInfo.BaseVersion;
                            description = parentInfo.Description;
                        }
                        else
                        {
                            codeName = info.CodeName;
                            baseVersion = info.BaseVersion;
                            description = info.Description;
                        }
                    }
                    else
                    {
                        // A version with no code name is shown as the factory default, with an
                        // empty code name and base version.
                        description = "Factory default.";
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.ConfigurationManager", ex.Message, ex, true, true);
            }

            dplyCodeName.Value = codeName;
            dplyBaseVersion.Value = baseVersion;
            dplyDescription.Value = description;
        }

        /// <summary>
        /// dhModified Control Value Changed Event.
        /// </summary>
        /// <param name="sender">Event Source.</param>
        /// <param name="e">Event data.</param>
        private void dhModified_ValueChanged(object sender, EventArgs e)
        {
            // The modified time is converted to local time through TimeClient before display; a
            // value that is not a DateTime throws an invalid-cast exception here.
            DateTime value = (DateTime)dhModified.Value;
            dplyDateModified.Value = TimeClient.Instance.ToLocalTime(value);
        }

        /// <summary>
        /// Check if was changed after version update.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        void _tmrInfo_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Any failure while polling is swallowed; the next tick, one minute later, simply
            // tries again.
            try
            {
                // Once the operator has chosen to ignore, the timer stops polling for unversioned
                // changes, so the bar stays hidden until the controller clears the flag.
                if (!SystemConfigurationController.Instance.VersionActionIgnored)
                {
                    bool unversionedChanges = WebClient.Instance.UnversionedModifications;
                    // The panel is only touched when its visibility differs from the server's
                    // answer, so SavePanelShowChanged fires once per real change rather than on
                    // every tick.
                    if (unversionedChanges != IsShownSavePanel)
                    {
                        // The System.Timers.Timer raises Elapsed on a thread-pool thread, so the
                        // visibility change must be marshalled onto the panel's UI thread.
                        MethodInvoker del = new MethodInvoker(delegate
                        {
                            IsShownSavePanel = unversionedChanges;
                        });

                        if (pnlInfo.InvokeRequired)
                        {
                            pnlInfo.BeginInvoke(del);
                        }
                        else
                        {
                            del();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        #endregion
        #endregion
    }
}
