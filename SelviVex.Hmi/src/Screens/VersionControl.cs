/*
 * Shows stored configuration versions in a grid on one tab and the modification history on a
 * second tab, and runs preview, load, backup, store, delete, diff and revert actions against them.
 * The `_versions` and `_modifications` fields act as caches: a null field means "reload".
 * `BindData` starts a background load for each null field, and `UpdateVersions` or
 * `UpdateModifications` fetch from `WebClient`, then marshal onto the UI thread to fill the
 * controls. Grid clicks are dispatched by column index. Backups of the running configuration
 * subscribe to `HmiClient.ActualVersion` before requesting it, and the reply handler unsubscribes
 * itself. Backup-all first writes a temp zip of stored versions, which that reply handler then
 * merges with the running configuration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;
using ICSharpCode.SharpZipLib.Zip;

namespace SelviVex.Hmi.Screens 
{
	public partial class VersionControl : BaseScreen, IView 
	{
		#region Members
		/// <summary>
		/// Each tab-click flag pair lets a tab trigger a reload at most once; see
		/// `tabVersionControl_Click`.
		/// </summary>
		private bool _versionsTabActive = true;
        private bool _versionsFirstTimeLoad = true;
        private bool _modificationsFirstTimeLoad = true;
        /// <summary>
        /// Rows fetched from the web server, with the version code at index 0; null means the grid
        /// must be reloaded on the next `BindData` call.
        /// </summary>
        private List<string[]> _versions;
        /// <summary>
        /// Modification rows for `modificationsHistory1`; null means the history must be reloaded
        /// on the next `BindData` call.
        /// </summary>
        private ICollection<string[]> _modifications;
		private SynchronizationContext _uiCtx;
        /// <summary>
        /// `_active` mirrors `Visible`, and `_activeStamp` is reset each time the screen becomes
        /// active, feeding `IdleTime`.
        /// </summary>
        private bool _active;

        private DateTime _activeStamp = DateTime.Now;

        #endregion

        #region Constructors

        public VersionControl()
        {
            InitializeComponent();

            // Get Actual Version
            HmiClient.Instance.AsyncRequest(HmiRequestType.GetActualVersion);

            // Subscribing the two displays lets them track the model's "Version" value through
            // their `DataSourcePath`.
            ModelManager.Instance.Subscribe((IDataDisplay)dplyActualVersionCode1);
            ModelManager.Instance.Subscribe((IDataDisplay)dplyRunningVersion);
            // The container holds `dataHolderVersionModified`, so this subscription is what
            // delivers changes of "Modified" to its `ValueChanged` handler.
            ModelManager.Instance.Subscribe(this.components);

            _uiCtx = SynchronizationContext.Current;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Columns map to the designer order: 0 code, 1 parent, 2 timestamp, 3 description, 4
        /// `dcol`, then the links 5 Preview, 6 Load, 7 Backup, 8 Delete/Store.
        /// </summary>
        private void dataGridViewVersions_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report index -1 and carry no version.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            // Column 0 holds the version code; the running version's row stands for the sentinel
            // "Running" (or "Offline"), which has its own Backup and Store behaviour.
            string version = dataGridViewVersions[0, e.RowIndex].Value.ToString();
            if (version == ModelManager.Instance.GetStringValue("Version"))
                version = HmiClient.IsOnLineMode ? "Running" : "Offline";
            switch (e.ColumnIndex)
            {
                case 5: // Preview
                    if (version != "Running")       // can't preview the running version
                    {
                        if (WebClient.Instance.Connected)
                        {
                            // The stored version's bytes are shown read-only (last argument false)
                            // in the diff viewer.
                            byte[] bytes = WebClient.Instance.GetVersion(version);
                            MemoryStream stream = new MemoryStream(bytes);
                            VersionsDiffViewer.ShowDiff(version, stream, false);
                        }
                        else
                        {
                            MessagePopup.Show(Messages.WebServerNotAvailable);
                        }
                    }

                    break;

                case 6: // Load

                    // For the running version, a backup file chosen from disk is diffed against
                    // the current configuration. It is applied only after a Yes answer and a
                    // second warning confirmation, and then a restart notice is shown.
                    if (version == "Running")
                    {
                        DialogResult result = dlgOpenBackup.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            byte[] fileContent = File.ReadAllBytes(dlgOpenBackup.FileName);
                            MemoryStream stream1 = new MemoryStream(fileContent);
                            FileInfo fileInfo = new FileInfo(dlgOpenBackup.FileName);
                            result = VersionsDiffViewer.ShowDiff(fileInfo.Name, stream1, true);
                            // None from the diff viewer falls back to a plain Yes/No notice, so
                            // the user can still decide.
                            if (result == DialogResult.None)
                                result = MessageBox.Show(Messages.VersionsDiffNotice, Messages.VersionDiff, MessageBoxButtons.YesNo);
                            if (result == DialogResult.Yes)
                            {
                                result = MessagePopup.Ask(dlgOpenBackup.Title, Messages.LoadConfigurationDisclaimer,MessagePopupIcon.Warning, SystemSounds.Question);
                                if (result == DialogResult.Yes)
                                {
                                    // The whole file content is sent, not the stream that was
                                    // consumed by the diff viewer.
                                    ModelManager.Instance.LoadVersion(fileContent);
                                    MessagePopup.Ask(dlgOpenBackup.Title, Messages.LoadAndSystemRestart, MessagePopupIcon.Exclamation, SystemSounds.Exclamation);
                                }
                            }
                        }
                    }
                    else if (version == "Offline")
                    {
                        // In offline mode the chosen file is only loaded into the HMI's own
                        // configuration through the temp directory, with no extra disclaimer.
                        DialogResult result = dlgOpenBackup.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            byte[] fileContent = File.ReadAllBytes(dlgOpenBackup.FileName);
                            MemoryStream stream1 = new MemoryStream(fileContent);
                            FileInfo fileInfo = new FileInfo(dlgOpenBackup.FileName);
                            result = VersionsDiffViewer.ShowDiff(fileInfo.Name, stream1, true);
                            if (result == DialogResult.None) 
                                result = MessageBox.Show(Messages.VersionsDiffNotice, Messages.VersionDiff, MessageBoxButtons.YesNo);
                            if (result == DialogResult.Yes)
                            {
                                // A fresh stream is built because the earlier one was handed to
                                // the diff viewer.
                                MemoryStream stream = new MemoryStream(fileContent);
                                ModelManager.Instance.LoadHMIConfiguration(HmiClient.DefaultTmpDir, stream);
                            }
                        }
                    }
                    else
                    {
                        // For a stored version, the bytes come from the web server; null or empty
                        // bytes end the click silently.
                        if (WebClient.Instance.Connected)
                        {
                            byte[] bytes = WebClient.Instance.GetVersion(version);
                            
                            if (bytes != null && bytes.Length > 0)
                            {
                                MemoryStream stream = new MemoryStream(bytes);

                                DialogResult result = VersionsDiffViewer.ShowDiff(version, stream, true);
                                // Yes or None both lead on to the final OK/Cancel confirmation
                                // before the regulator is asked to load that code.
                                if (result == DialogResult.Yes || result == DialogResult.None)
                                {
                                    string message = string.Format(CultureInfo.InvariantCulture, Messages.SetRegulatorVersion, version);
                                    if (ConfirmDialog.Ask(ConfirmationType.OkCancel, message) == DialogResult.Yes)
                                    {
                                        ModelManager.Instance.LoadVersion(version);
                                        MessagePopup.Show(dlgOpenBackup.Title, Messages.LoadAndSystemRestart, MessagePopupIcon.Exclamation, SystemSounds.Exclamation);
                                    }
                                }
                            }
                        }
                        else 
                        {
	                        MessagePopup.Show(Messages.WebServerNotAvailable);
                            break;
                        }

                    }

                    break;

                case 7: // Backup
                    // `&&` binds tighter than `||`, so this reads `Running || (offline mode &&
                    // Offline)`. Because "Offline" is only assigned when offline, both modes take
                    // this branch for the running row.
                    if (version == "Running" || !HmiClient.IsOnLineMode && version == "Offline")
                    {
						// The handler is attached before the request so the reply cannot arrive
						// unheard. It detaches itself in its `finally`, so each click gets one
						// reply.
						HmiClient.Instance.ActualVersion += HmiClient_ActualVersion;
						ScreenManager.Instance.AddStatusMessage(Messages.WaitVersionFile);
                        HmiClient.Instance.AsyncRequest(HmiRequestType.GetConfiguration);
                    }
                    else
                    {
						// "Unknown" is kept when the model has no customer name key.
						string customer = "Unknown";
						if (ModelManager.Instance.Contains("GeneralSettings.Facility.CustomerName"))
							customer = ModelManager.Instance.GetStringValue("GeneralSettings.Facility.CustomerName");

                        // The suggested file name has dots in the version replaced by underscores,
                        // e.g. customer "Acme" with version "2.1" gives "SelviVex_AC_Acme_2_1".
                        dlgSaveBackup.FileName = string.Format("SelviVex_AC_{0}_{1}", customer, version.Replace(".","_").Trim());
                        // The save dialog only appears when the web server is connected; otherwise
                        // a popup is shown and nothing is written.
                        if (WebClient.Instance.Connected)
                        {
                            if (dlgSaveBackup.ShowDialog() == DialogResult.OK)
                            {
                                byte[] bytes = WebClient.Instance.GetVersion(version);
                                // A null download leaves the chosen file untouched and reports no
                                // data.
                                if (bytes != null) File.WriteAllBytes(dlgSaveBackup.FileName, bytes);
                                else MessagePopup.Show(this.Title, Messages.NoAvailableData);
                            }
                        }
                        else
                        {
	                        MessagePopup.Show(Messages.WebServerNotAvailable);
                            break;
                        }
                    }
                    break;

                case 8: // Delete/Store
                    // Storing asks for a code and description, then for confirmation, before the
                    // running configuration is stored under that code.
                    if (version == "Running")
                    {
                        StoreVersionResult result = StoreVersion.RequestCode();

                        if (result.DialogResult == DialogResult.OK)
                        {
                            DialogResult dialogResult = ConfirmDialog.Ask(ConfirmationType.OkCancel, Messages.ContinueStoringVersion);
                            if (dialogResult == DialogResult.Yes)
                            {
                                // Both caches are dropped because storing adds a version and
                                // history entries. The next `BindData` call then reloads both.
                                if (this._versions != null)
                                {
                                    _versions.Clear();
                                    _versions = null;
                                }
                                if (this._modifications != null)
                                {
                                    _modifications.Clear();
                                    _modifications = null;
                                }
	                            ScreenManager.Instance.AddStatusMessage(string.Format(CultureInfo.InvariantCulture, Messages.StoringVersion, result.Version));
                                ModelManager.Instance.StoreVersion(result.Version, result.Description);
                            }
                        }
                    }
                    else
                    {
                        string message = string.Format(CultureInfo.InvariantCulture, Messages.DeleteRegulatorVersion, version);
                        // With no web server connection the short-circuit skips the confirmation,
                        // and nothing is deleted.
                        if (WebClient.Instance.Connected && ConfirmDialog.Ask(ConfirmationType.OkCancel, message) == DialogResult.Yes)
                        {
                            WebClient.Instance.DeleteVersion(version);
                            if (this._versions != null)
                            {
                                _versions.Clear();
                                _versions = null;
                            }
                            // `_versions` is null here, so `BindData` reloads the grid; its else
                            // branch also refreshes the history.
                            BindData();
                        }
                    }

                    break;
            }
        }

		private void btnBackupAll_Click(object sender, EventArgs e)
		{
			ScreenManager.Instance.AddStatusMessage(Messages.WaitConfiguration);
            MethodInvoker performBackup = PerformBackupAllVersion;
            // The asynchronous delegate call runs the backup on a thread-pool thread. The delegate
            // is passed as state so `UpdateViewCallback` can call `EndInvoke` on it.
            performBackup.BeginInvoke(UpdateViewCallback, performBackup);
		}

		[STAThread]
        private void PerformBackupAllVersion()
        {
            // Does nothing until the version list has been loaded at least once.
            if (this._versions != null)
            {
                List<string> items = new List<string>();
                try
                {
                    // Codes are copied first so the loop below iterates a separate list of
                    // strings.
                    foreach (string[] ary in this._versions)
                        items.Add(ary[0]);

                    byte[] bytes = null;
                    string _fileName;
                    if (this._versions != null && this._versions.Count > 0)
                    {
	                    // This temp path must be built exactly as in `HmiClient_ActualVersion`,
	                    // which checks for this file to decide between a combined and a single
	                    // backup. The date part is the day only.
	                    _fileName = string.Format("{0}\\SelviVex_BackupAll_{1:yyyyMMdd}.zip", System.IO.Path.GetTempPath(), TimeClient.Instance.DateTimeNow);
                        ZipOutputStream ios = new ZipOutputStream(File.Create(_fileName));

                        foreach (string version in items)
                        {
                            ScreenManager.Instance.AddStatusMessage(Resources.Getting + " " + version + "...");
                            // Versions are skipped, not failed, while the web server is
                            // disconnected.
                            if (WebClient.Instance.Connected)
                            {
                                bytes = WebClient.Instance.GetVersion(version);
                                // Entry names turn dots into underscores, e.g. version "2.1"
                                // becomes "2_1.tgz".
                                ZipEntry ze = new ZipEntry(version.Replace(".", "_").Trim() + ".tgz");
                                ze.Size = bytes.Length;
                                ios.PutNextEntry(ze);
                                ios.Write(bytes, 0, bytes.Length);
                                bytes = null;
                            }
                        }
                        // With an empty version list no zip is created, so the later reply falls
                        // back to saving the running version alone.
                        ios.Close();
                    }


					// Requesting the running configuration afterwards triggers the ActualVersion
					// reply. That reply finds the temp zip and completes the combined backup; its
					// handler is attached here as for Backup, and unsubscribes itself.
					HmiClient.Instance.ActualVersion += HmiClient_ActualVersion;
					ScreenManager.Instance.AddStatusMessage(Messages.GettingConfiguration);
                    HmiClient.Instance.AsyncRequest(HmiRequestType.GetConfiguration);
                }
                catch (Exception ex)
                {
                    // Failures are reported and logged here, so they do not reach
                    // `UpdateViewCallback`.
                    MessagePopup.Show(Title, Messages.BackupFailed);
                    Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.VersionControl", "Creating Backup All file.", ex);
                }
            }
        }
      
        /// <summary>
        /// Dropping the cache forces `BindData` to fetch the version list again.
        /// </summary>
        private void btnRefreshVersions_Click(object sender, EventArgs e) 
        {
            if (this._versions != null)
            {
                _versions.Clear();
            }
            this._versions = null;                    
            BindData();            
        }

		/// <summary>
		/// Dropping the cache forces `BindData` to fetch the modification history again.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e) 
        {
            if (this._modifications != null)
            {
                _modifications.Clear();
            }
            this._modifications = null;            
            BindData();            
        }

        /// <summary>
        /// Reverts the selected model to a revision through the web server; with nothing selected,
        /// the user is asked to select one.
        /// </summary>
        private void btnUndoModif_Click(object sender, EventArgs e)
        {
            string selectedModel = modificationsHistory1.SelectedModel;
            if (!string.IsNullOrEmpty(selectedModel))
            {
                int selectedRevision = modificationsHistory1.SelectedRevision;

                // In single mode the revert target is the revision before the selected one:
                // selecting revision 7 reverts to 6. In all-revisions mode the chosen revision is
                // used as is.
                if (!this.btnAllRevisions.Checked)
                    selectedRevision = selectedRevision - 1;

                string message = string.Format(CultureInfo.InvariantCulture, Messages.RevertToRevision, selectedModel, selectedRevision);
                DialogResult result = ConfirmDialog.Ask(ConfirmationType.OkCancel, message);
                // The confirmation is asked first, and the connection is checked only after a Yes.
                if (result == DialogResult.Yes && WebClient.Instance.Connected)
                 {
                    WebClient.Instance.RevertToRevision(selectedModel, selectedRevision);
                }
            }
            else
            {
                MessagePopup.Show(Messages.SelectRevision);
            }
        }

        /// <summary>
        /// Builds keys of the form "model$revision" for the web server diff and shows the result in
        /// `ModelsDiffViewer`.
        /// </summary>
        private void btnDiff_Click(object sender, EventArgs e)
        {
            List<string> models = new List<string>();


            if (this.btnAllRevisions.Checked == true)
            {
                // In all-revisions mode, checked models pair index-wise with `CheckedRevisions`
                // below.
                models.AddRange(this.modificationsHistory1.CheckedModel);    
            }
            else
            {
                models.Add(this.modificationsHistory1.SelectedModel);
            }

            if (models.Count > 0)
            {
                int[] revisions = null;

                if (this.btnAllRevisions.Checked == true)
                {
                    revisions = this.modificationsHistory1.CheckedRevisions;

                    // A single checked revision is compared with its predecessor: model "M" at
                    // revision 5 gives keys "M$5" and "M$4".
                    if (revisions.Length == 1)
                    {
                        revisions = new int[] { revisions[0], revisions[0] - 1 };
                        models.Add(models[0]);
                        models[0] += "$" + revisions[0].ToString();
                        models[1] += "$" + revisions[1].ToString();
                    }
                    else
                    {
                        // Several checked revisions are compared as they stand, each key getting
                        // its own revision suffix.
                        for (int i = 0; i < revisions.Length; ++i)
                        {
                            models[i] += "$" + revisions[i].ToString();
                        }
                    }
                }
                else
                {
                    // In single mode the selected revision is compared with the one before it:
                    // revision 7 gives "M$7" and "M$6".
                    revisions = new int[] { this.modificationsHistory1.SelectedRevision, this.modificationsHistory1.SelectedRevision - 1 };
                    models.Add(models[0]);
                    models[0] += "$" + revisions[0].ToString();
                    models[1] += "$" + revisions[1].ToString();
                }

                List<string[]> diff = new List<string[]>();

                // When disconnected, the viewer is still opened, with an empty diff list.
                if (WebClient.Instance.Connected)
                {
                    diff = WebClient.Instance.GetRevisionsDiff(models.ToArray());
                }

                ModelsDiffViewer.ShowDiff(diff, models);
            }
            else
            {
                if (this.btnAllRevisions.Checked == true)
                {
                    MessagePopup.Show(Messages.CheckRevision);
                }
                else
                {
                    MessagePopup.Show(Messages.SelectRevision);
                }
            }
        }

        /// <summary>
        /// Toggling switches the history between checkbox mode and single selection. The history is
        /// reloaded because `GetModifications` takes this flag.
        /// </summary>
        private void btnAllRevisions_Click(object sender, EventArgs e)
        {

            this.btnUncheckAll.Visible = this.btnAllRevisions.Checked;
            this.modificationsHistory1.CheckBoxes = this.btnAllRevisions.Checked;
            if (this._modifications != null)
            {
                _modifications.Clear();
            }
            this._modifications = null;
            
            BindData();
        }

        private void btnUncheckAll_Click(object sender, EventArgs e)
        {
            this.modificationsHistory1.UncheckAll();
        }

        #endregion

        private void dataHolderVersionModified_ValueChanged(object sender, EventArgs e)
        {
            // `Created` guards against touching the grid before its handle exists, since `Invoke`
            // needs one.
            if (Created)
            {
                MethodInvoker updateView = () =>
                {
                    if (dataGridViewVersions.Rows.Count > 0)
                    {
                        // Only the timestamp column of the first row is rewritten, converted to
                        // local time from the model's "Modified" value.
                        dataGridViewVersions[2, 0].Value = Util.ToLocalTime((DateTime)ModelManager.Instance.GetValue("Modified")).ToString(CultureInfo.CurrentCulture);
						dataGridViewVersions.UpdateCellValue(2, 0);
                    }
                };

                // The value may change on a non-UI thread, so the update is marshalled when
                // needed.
                if (InvokeRequired)
                    Invoke(updateView);
                else
                    updateView();
            }
        }

		[STAThread]
		private void HmiClient_ActualVersion(object sender, Composite message)
		{
			try
			{
				// Builds the save step as a delegate so it can run on the UI thread, where the
				// save dialog must be shown.
				MethodInvoker saveVersion = () =>
				{
	                Binary actualVersion = message["Version"] as Binary;
	                try
	                {
	                    if (actualVersion.Memory != null)
	                    {
	                        string version = ModelManager.Instance.GetStringValue("Version");
	                        SaveFileDialog dlgSave = new SaveFileDialog();
	                        string _fileName = string.Format(CultureInfo.InvariantCulture, "{0}\\SelviVex_BackupAll_{1:yyyyMMdd}.zip", System.IO.Path.GetTempPath(), TimeClient.Instance.DateTimeNow);
	                        // An existing temp zip from `PerformBackupAllVersion` switches this
	                        // reply into a combined backup; otherwise only the running
	                        // configuration is saved.
	                        if (File.Exists(_fileName))
	                        {
	                            dlgSave.Title = string.Format(CultureInfo.InvariantCulture, Messages.BackupAllConfigurationVersions, version);
	                            version = version.Replace(".", "_");
	                            // Suggested name uses UTC time down to minutes, with T and Z
	                            // copied literally.
	                            dlgSave.FileName = string.Format(CultureInfo.InvariantCulture, "SelviVex_BackupAll_{0:yyyyMMddTHHmmZ}",TimeClient.Instance.DateTimeUtcNow);
	                            dlgSave.Filter = "Zip File (*.zip)|*.zip";

	                            if (dlgSave.ShowDialog() == DialogResult.OK)
	                            {
	                                ZipFile z = new ZipFile(_fileName);

	                                ZipOutputStream ios = new ZipOutputStream(File.Create(dlgSave.FileName));
	                                // The running configuration goes first, e.g. version "2.1"
	                                // gives "2_1_[Running].tgz".
	                                ZipEntry ze = new ZipEntry(version + "_[Running].tgz");
	                                ze.Size = actualVersion.Memory.Length;
	                                ios.PutNextEntry(ze);
	                                ios.Write(actualVersion.Memory, 0, actualVersion.Memory.Length);
	                                // Each stored entry is buffered fully in memory and written as a
	                                // new entry with the same name, so its sizes are worked out for
	                                // the new archive.
	                                foreach (ZipEntry entry in z)
	                                {
	                                    Stream s = z.GetInputStream(entry);
	                                    byte[] buffer = new byte[4096];
	                                    MemoryStream age = new MemoryStream();
	                                    int n;
	                                    // Copies the entry in 4096-byte chunks until `Read`
	                                    // returns 0.
	                                    while ((n = s.Read(buffer, 0, buffer.Length)) > 0)
	                                        age.Write(buffer, 0, n);

	                                    byte[] bytes = age.ToArray();
	                                    ZipEntry copy = new ZipEntry(entry.Name);
	                                    copy.Size = bytes.Length;
	                                    ios.PutNextEntry(copy);
	                                    ios.Write(bytes, 0, bytes.Length);
	                                }
	                                z.Close();
	                                ios.Close();
	                            }
	                            // The temp zip is deleted whether or not the user saved, so a
	                            // later single backup is not mistaken for a combined one.
	                            File.Delete(_fileName);
	                        }
	                        else
	                        {
	                            dlgSave.Title = string.Format(CultureInfo.InvariantCulture, Messages.BackupVersion, version);
	                            version = version.Replace(".", "_");
	                            // Dots in the version become underscores, e.g. "2.1" gives
	                            // "SelviVex_2_1_" followed by the UTC stamp.
	                            dlgSave.FileName = string.Format(CultureInfo.InvariantCulture, "SelviVex_{0}_{1:yyyyMMddTHHmmZ}", version, TimeClient.Instance.DateTimeUtcNow);
	                            dlgSave.Filter = "Tar GZip (*.tgz)|*.tgz|Binary (*.bin)|*.bin";
	                            if (dlgSave.ShowDialog() == DialogResult.OK)
	                            {
	                                File.WriteAllBytes(dlgSave.FileName, actualVersion.Memory);
	                            }
	                        }
	                        dlgSave.Dispose();
	                    }
	                    else
	                    {
	                        ScreenManager.Instance.AddStatusMessage(Messages.ErrorReceivingVersionFile);
	                    }
	                }
	                catch (Exception ex)
	                {
	                    MessagePopup.Show(Title, Messages.ErrorReceivingVersionFile);
	                    Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.VersionControl", "Creating Backup ActualVersion file.", ex);
	                }
				};

				// `BeginInvoke` queues the save without blocking the thread that raised the event.
				if (InvokeRequired)
					BeginInvoke(saveVersion);
				else
					saveVersion();
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.VersionControl", ex.Message, "PublishMessage(" + message.Name + ")", true, true);
			}
			finally
			{
				// Runs right after the save is queued, so the handler serves exactly one reply per
				// subscription.
				HmiClient.Instance.ActualVersion -= HmiClient_ActualVersion;
			}
		}

        /// <summary>
        /// Starting on the versions tab, the first switch to History reloads the history and clears
        /// `_versionsTabActive`. The next switch back reloads the versions and sets it again. After
        /// that, tab clicks reload nothing.
        /// </summary>
        private void tabVersionControl_Click(object sender, EventArgs e)
        {
            if (((TabControl)sender).SelectedTab == tabPageHistory)
            {
                if (_versionsTabActive && _modificationsFirstTimeLoad)
                {
                    if (this._modifications != null)
                    {
                        _modifications.Clear();
                    }
                    this._modifications = null;
                    this._modificationsFirstTimeLoad = false;
                    BindData();
                    this._versionsTabActive = false;
                }
            }
            else if (((TabControl)sender).SelectedTab == tabPageVersions)
            {
                if (!_versionsTabActive && _versionsFirstTimeLoad)
                {
                    if (this._versions != null)
                    {
                        _versions.Clear();
                    } 
                    this._versions = null;
                    this._versionsFirstTimeLoad = false;
                    BindData();
                    this._versionsTabActive = true;
                }
            }
        }
        
        /// <summary>
        /// Fills the grid with a synthetic first row for the running or offline configuration,
        /// followed by one row per stored version.
        /// </summary>
        private void UpdateVersionsOLD()
        {
            try
            {
                if (WebClient.Instance.Connected)
                {
                    this._versions = WebClient.Instance.VersionList;
                }
                else
                {
                    this._versions = new List<string[]>();
                }
            }
            catch (Exception ex)
            {
                this._versions = new List<string[]>();
                MessagePopup.Show(Messages.CannotRetrieveVersions + ".\n" + ex.Message);
            }




            this.Invoke(new MethodInvoker(() =>
            {
                this.dataGridViewVersions.Rows.Clear();
                // Column 4 is filled with "Unknown", and the Preview cell is left empty for this
                // row.
                string[] row = new string[]  { 
                        HmiClient.IsOnLineMode ? "Running" : "Offline", 
                        ModelManager.Instance.GetStringValue("Version"),
                        Util.ToLocalTime((DateTime)ModelManager.Instance.GetValue("Modified")).ToString(CultureInfo.CurrentCulture),
                        ModelManager.Instance.GetStringValue("Description"),
                        "Unknown",
                        "",
                        "Load",
                        "Backup",
                        "Store",
                    };

                this.dataGridViewVersions.Rows.Add(row);
                // The code cell is lime when online and red when offline, selected or not.
                this.dataGridViewVersions.Rows[0].Cells[0].Style.BackColor = HmiClient.IsOnLineMode ? Color.Lime : Color.Red;
                this.dataGridViewVersions.Rows[0].Cells[0].Style.SelectionBackColor = HmiClient.IsOnLineMode ? Color.Lime : Color.Red;
                // The last cell is the Store link, restyled navy and bold.
                DataGridViewLinkCell cell = this.dataGridViewVersions.Rows[0].Cells[row.Length - 1] as DataGridViewLinkCell;
                cell.ActiveLinkColor = Color.SteelBlue;
                cell.VisitedLinkColor = cell.LinkColor = Color.Navy;
                cell.Style.Font = new Font(this.dataGridViewVersions.RowsDefaultCellStyle.Font, FontStyle.Bold);


                // Link texts land in columns 5 to 8 only if each version array has five entries.
                foreach (string[] version in this._versions)
                {
                    List<string> vList = new List<string>(version);
                    vList.AddRange(new string[] {
                        "Preview",
                        "Load",
                        "Backup",
                        "Delete"
                        });

                    this.dataGridViewVersions.Rows.Add(vList.ToArray());
                }
                TurnoffWaitState();
            }));

        }

        /// <summary>
        /// Fetches the version list on a background thread, then rebuilds the grid on the UI
        /// thread, marking the row whose code equals the running version.
        /// </summary>
        private void UpdateVersions()
        {
            string running = string.Empty;
            int runningRowIdx = -1;
            
            try
            {
                // Read before the fetch; if an exception occurs here, `running` stays empty and no
                // row is marked.
                running = ModelManager.Instance.GetStringValue("Version");

                if (WebClient.Instance.Connected)
                {
                    this._versions = WebClient.Instance.VersionList;
                }
                else
                {
                    this._versions = new List<string[]>();
                }
            }
            catch (Exception ex)
            {
                // On failure the grid is rebuilt empty and the error text is appended to the
                // popup.
                this._versions = new List<string[]>();
                MessagePopup.Show(Messages.CannotRetrieveVersions + ".\n" + ex.Message);
            }

            // `Invoke` blocks this worker until the UI thread has rebuilt the rows.
            this.Invoke(new MethodInvoker(() =>
            {
                this.dataGridViewVersions.Rows.Clear();

                for (int i = 0; i < this._versions.Count; i++)
                {
                    // The running row gets blank Preview and Load cells plus Backup and Store
                    // links. The click handler decides by column and by the "Version" value, not
                    // by this text.
                    if (this._versions[i][0].Equals(running))
                    {
                        List<string> list = new List<string>(this._versions[i]);
                        list.AddRange(new string[] {
                                    string.Empty,
                                    string.Empty,
                            "Backup",
                            "Store"
                            });

                        this.dataGridViewVersions.Rows.Add(list.ToArray());
                        runningRowIdx = i;
                    }
                    else
                    {
                        List<string> list = new List<string>(this._versions[i]);
                        list.AddRange(new string[] {
                            "Review",
                            "Load",
                            "Backup",
                            "Delete"
                            });

                        this.dataGridViewVersions.Rows.Add(list.ToArray());
                    }
                }

                if (runningRowIdx >= 0)
                {
                    // The whole running row is coloured: lime online, red offline.
                    this.dataGridViewVersions.Rows[runningRowIdx].DefaultCellStyle.BackColor =
                        HmiClient.IsOnLineMode ? Color.Lime : Color.Red;
                    this.dataGridViewVersions.Rows[runningRowIdx].DefaultCellStyle.SelectionBackColor =
                        HmiClient.IsOnLineMode ? Color.Lime : Color.Red;

                    // The last cell is the Store link, restyled navy and bold.
                    DataGridViewLinkCell cell = this.dataGridViewVersions.Rows[runningRowIdx].Cells[
                        this.dataGridViewVersions.Rows[runningRowIdx].Cells.Count - 1] as DataGridViewLinkCell;

                    cell.ActiveLinkColor = Color.SteelBlue;
                    cell.VisitedLinkColor = cell.LinkColor = Color.Navy;
                    cell.Style.Font = new Font(this.dataGridViewVersions.RowsDefaultCellStyle.Font, FontStyle.Bold);
                }

                // Ends the wait state started by `BindData`.
                TurnoffWaitState();
            }));
        }

        private void UpdateModifications()
        {
            try
            {
                if (WebClient.Instance.Connected)
                {
                    // The all-revisions toggle decides which history the server returns.
                    this._modifications = WebClient.Instance.GetModifications(this.btnAllRevisions.Checked);
                }
                else
                {
                    this._modifications = new List<string[]>();
                }
            }
            catch (Exception ex)
            {
                this._modifications = new List<string[]>();
                MessagePopup.Show(Messages.CannotRetrieveModifications + ".\n" + ex.Message);
            }


            // The history control is hidden while it is filled, then shown again.
            this.Invoke(new MethodInvoker(() =>
            {
                this.modificationsHistory1.Hide();
                this.modificationsHistory1.UpdateView(this._modifications);
                this.modificationsHistory1.Show();

                TurnoffWaitState();
            }));
        }

        private void UpdateViewCallback(IAsyncResult result)
        {
            try
            {
                MethodInvoker action = result.AsyncState as MethodInvoker;
                // `EndInvoke` rethrows any exception from the background method, so failures of
                // both loaders and of the backup-all land in this catch.
                action.EndInvoke(result);
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.VersionControl", ex, false, true);
                // The popup is marshalled to the UI thread because this callback runs on the
                // worker thread.
                this.Invoke(new ShowMessageDelegate(MessagePopup.Show), "Problem when trying to retrive system versions. Check WebServer connection and try again.");
            }
        }

        #region IView Members

        /// <summary>
        /// Binds the data from middleware to the view.
        /// </summary>
        public void BindData()
        {
            // The wait state is turned on only when both caches are empty; each loader turns it
            // off when it finishes.
            if (this._versions == null && this._modifications == null)
            {
                TurnOnWaitState();
            }

            // Each null cache gets its own background load, so the two lists can refresh in
            // parallel.
            if (this._versions == null)
            {
                MethodInvoker updateView = UpdateVersions;
                updateView.BeginInvoke(UpdateViewCallback, updateView);
            }
            // A loaded history is still refreshed, through `btnRefresh`, which nulls the cache and
            // re-enters `BindData`.
            if (this._modifications == null)
            {
                MethodInvoker updateView = UpdateModifications;
                updateView.BeginInvoke(UpdateViewCallback, updateView);
            }
            else
                btnRefresh.PerformClick();
        }

        /// <summary>
        /// Gets or sets the active.
        /// </summary>
        /// <value>The active.</value>
        public bool Active
        {
            get
            {
                return this._active;
            }

            // Moving from inactive to active refreshes the history before the screen is shown.
            set
            {
                if (value != this._active)
                {
                    if (value == true)
                    {
                        this.btnRefresh.PerformClick();
                    }
                }

                // Visibility always follows the active state.
                this.Visible = this._active = value;
                if (this._active)
                    _activeStamp = DateTime.Now;
            }
        }

        /// <summary>
        /// Time since the screen last became active.
        /// </summary>
        public TimeSpan IdleTime
        {
            get { return DateTime.Now.Subtract(_activeStamp); }
        }

        /// <summary>
        /// Removes this screen and its components from the model's subscriptions.
        /// </summary>
        public void Unload()
        {
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(this.components);
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns the data holder and tooltip, so they are disposed with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
