/*
 * Lets an operator browse stored configuration versions, review their model values and
 * modification history, load, back up, store or delete versions, and edit the automatic
 * configuration backup schedule. Three BackgroundWorkers fetch data: one gets the versions list,
 * one gets the review of a single version and one gets its history. Each DoWork calls WebClient
 * and each completion handler fills the controls. Every start of a worker is guarded by IsBusy, so
 * a request made while that worker runs is dropped, not queued. A successful review leaves the
 * selected version in dplyVersion.Tag, which the Load, Backup, history, diff and revert handlers
 * then read. Schedule inputs write to ModelManager paths under Edit.AutoConfigurationBackup, and
 * their ValueChanged handlers refresh the shown text and layout.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Collections.Generic;
using System.IO;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using SelviVex.Data.Entities;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds.ConfigurationControl;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;
using TimeClient = SelviVex.Hmi.Client.TimeClient;

namespace SelviVex.Hmi.Screens
{
    public partial class ConfigurationControl : BaseScreen, IView
    {
        private SynchronizationContext _uiCtx;
        /// <summary>
        /// Date-range and show-all settings that Versions_DoWork reads on its worker thread; the
        /// constructor always leaves this non-null, falling back to
        /// ConfCtrlPreferencesModel.Default.
        /// </summary>
        private ConfCtrlPreferencesModel _preferences;
        /// <summary>
        /// Set to true only while the diff viewer is open in PerformVersionLoad; while true,
        /// HmiClient_ActualVersion returns without opening any save dialog.
        /// </summary>
        private bool _isOnLoad;
        /// <summary>
        /// Backing field for Active; the setter keeps Visible equal to it.
        /// </summary>
        private Boolean _active;
		
        /// <summary>
        /// The order of this list is the order of the entries the constructor puts into
        /// cmbDateRange, replacing the resource items the designer added. Custom is the only entry
        /// whose From and To RestorePreferences does not recompute.
        /// </summary>
        private static List<DateRange> ValidDateRanges = new List<DateRange>(
            new DateRange[] { DateRange.OneMonth, DateRange.TwoMonths, DateRange.SixMonths, DateRange.OneYear, DateRange.Custom });

        /// <summary>
        /// Constructs the default Configuration Control and initialize its components.
        /// </summary>
		public ConfigurationControl()
            : base()
        {
            // Must run first: everything below touches controls it creates, and it wires the
            // designer event handlers, including ConfigurationControl_Load.
            InitializeComponent();
            // Base path the toolbar works on; it is the common prefix of the DataSourcePath of
            // every schedule input on the setup tab.
            toolBar1.BasePath = "Edit.AutoConfigurationBackup";
            // Issued once per construction of the control, before the preferences are read.
            HmiClient.Instance.AsyncRequest(HmiRequestType.BackupAllVersions);

            this._uiCtx = SynchronizationContext.Current;

            // Populates the dates range 
            cmbDateRange.Items.Clear();
            // The designer items are cleared and rebuilt from ValidDateRanges, so each entry
            // carries its DateRange as its value; cmbDateRange_SelectedIndexChanged casts that
            // value back to DateRange.
            foreach (DateRange range in ValidDateRanges)
            {
                // Display text is the resource entry named after the enum member, for example the
                // entry "OneMonth" for DateRange.OneMonth.
                cmbDateRange.Items.Add(new Item(Resources.ResourceManager.GetString(Enum.GetName(typeof(DateRange), range)), range));
            }

            string xml;
            // Saved preferences are read only while the web client is connected; when it is
            // disconnected, or the stored XML is null or empty, the defaults below are used.
            if (WebClient.Instance.Connected)
            {
                xml = WebClient.Instance.RetrieveSharedPreferenceAsString("ConfigurationControl", "ConfigurationVersionsList.xml");
                
                // retrieves model parameters for start and end date-time values
                if (!string.IsNullOrEmpty(xml))
                {
                    // Sets the preferences
                    _preferences = ConfCtrlPreferencesModel.Deserialize(xml);
                }
            }

            // Falls back to the default preferences
            if (_preferences == null) {_preferences = ConfCtrlPreferencesModel.Default;}

            // Restore the control status
            RestorePreferences(_preferences);

            // Attached only after RestorePreferences. Any change notification from the From and To
            // values it writes therefore cannot start the versions worker during construction. The
            // first fetch is started by ConfigurationControl_Load.
            _preferences.PropertyChanged += new PropertyChangedEventHandler(Preferences_PropertyChanged);

            // Initializes background workers
            _bgwVersions.DoWork += new DoWorkEventHandler(Versions_DoWork);
            // The completion handler does not assume which thread raises it;
            // Versions_RunWorkerCompleted marshals to the UI thread itself when needed.
            _bgwVersions.RunWorkerCompleted += Versions_RunWorkerCompleted;
            _bgwVersions.WorkerSupportsCancellation = true;

            _bgwReview.DoWork += new DoWorkEventHandler(Review_DoWork);
            _bgwReview.RunWorkerCompleted += Review_RunWorkerCompleted;
            _bgwReview.WorkerSupportsCancellation = true;

            // The review and history workers both take the selected ConfigurationVersion as their
            // argument; see Review_DoWork and History_DoWork.
            _bgwHistory.DoWork += new DoWorkEventHandler(History_DoWork);
            _bgwHistory.RunWorkerCompleted += History_RunWorkerCompleted;
            _bgwHistory.WorkerSupportsCancellation = true;

            // Picking a model name in lstModels fills lstReview with that model's values.
            lstModels.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(lstModels_ItemSelectionChanged);

            // HmiClient_ActualVersion removes itself after each reply, and
            // PerformVersionBackup attaches it again before it asks for the running version.
            HmiClient.Instance.ActualVersion += new PublishMessageHandler(HmiClient_ActualVersion);
        }

        /// <summary>
        /// Updated from the model "Version" value by dhRunningVersion_ValueChanged. It is compared
        /// with a reviewed version to decide whether Load and Backup treat that version as the
        /// running one, and to choose the color of dplyVersion.
        /// </summary>
        private string _runningVersion = string.Empty;
        /// <summary>
        /// Downloaded version contents keyed by version string, each mapping a model name to its
        /// Composite. Entries are added in Review_DoWork and nothing in this class removes them. A
        /// version is therefore downloaded again only while it has not yet been cached.
        /// </summary>
        private Dictionary<string, Dictionary<string, Composite>> _versionsCache = new Dictionary<string, Dictionary<string, Composite>>();
        private Dictionary<string, List<string[]>> _modificationsCache = new Dictionary<string, List<string[]>>();
        private BackgroundWorker _bgwVersions = new BackgroundWorker();
        private BackgroundWorker _bgwReview = new BackgroundWorker();
        private BackgroundWorker _bgwHistory = new BackgroundWorker();
        /// <summary>
        /// Reset each time Active is set to true; IdleTime is measured from it.
        /// </summary>
        private DateTime _activeStamp = DateTime.Now;

        /// <summary>
        /// Restore settings model Preferences
        /// </summary>
        /// <param name="preferences">The value to be applied</param>
        public void RestorePreferences(ConfCtrlPreferencesModel preferences)
        {
            // The handlers are detached while the controls are set, so restoring does not raise
            // btnAllVersions_CheckedChanged or cmbDateRange_SelectedIndexChanged. Those would
            // write back to the preferences, and the combo handler would call this method again.
            btnAllVersions.CheckedChanged -= btnAllVersions_CheckedChanged;
            cmbDateRange.SelectedIndexChanged -= cmbDateRange_SelectedIndexChanged;

            btnAllVersions.Checked = preferences.ShowAllVersions;
            cmbDateRange.SelectedItem = new Item(Resources.ResourceManager.GetString(Enum.GetName(typeof(DateRange), preferences.DateRange)), preferences.DateRange);
            // Preset ranges are recomputed from the current UTC time on every restore, so a saved
            // one-month range always ends now; for Custom the stored From and To are kept
            // unchanged.
            switch (preferences.DateRange)
            {
                case DateRange.OneMonth:
                    preferences.To = TimeClient.Instance.DateTimeUtcNow;
                    // From is To moved back one month, minus To's time of day, which lands on
                    // midnight UTC. Example: To at 14:20 UTC gives From at 00:00 UTC on the same
                    // day of the month one month earlier. AddMonths clamps to the last day when
                    // that day does not exist.
                    preferences.From = preferences.To.AddMonths(-1).Subtract(preferences.To.TimeOfDay);
                    break;
                case DateRange.TwoMonths:
                    preferences.To = TimeClient.Instance.DateTimeUtcNow;
                    preferences.From = preferences.To.AddMonths(-2).Subtract(preferences.To.TimeOfDay);
                    break;
                case DateRange.SixMonths:
                    preferences.To = TimeClient.Instance.DateTimeUtcNow;
                    preferences.From = preferences.To.AddMonths(-6).Subtract(preferences.To.TimeOfDay);
                    break;
                case DateRange.OneYear:
                    preferences.To = TimeClient.Instance.DateTimeUtcNow;
                    // Same midnight alignment as the month cases, one year back; AddYears moves a
                    // 29 February to 28 February when the earlier year has none.
                    preferences.From = preferences.To.AddYears(-1).Subtract(preferences.To.TimeOfDay);
                    break;
                default:
                    break;
            }
            // Both bounds are stored in UTC and shown in local time as full month name, day and
            // year.
            this.btnFrom.SetStringToDisplay(String.Format("{0:MMMM dd, yyyy}", TimeClient.Instance.ToLocalTime(preferences.From)));
            this.btnTo.SetStringToDisplay(String.Format("{0:MMMM dd, yyyy}", TimeClient.Instance.ToLocalTime(preferences.To)));
            // The range controls are visible only in show-all mode; the custom From/To panel also
            // requires DateRange.Custom.
            this.cmbDateRange.Visible = this.btnAllVersions.Checked;
            this.lblShowLast.Visible = this.btnAllVersions.Checked;
            this.btnFrom.Visible = this.btnAllVersions.Checked;
            this.btnTo.Visible = this.btnAllVersions.Checked;
            this.pnlCustomRange.Visible = this.btnAllVersions.Checked ? preferences.DateRange == DateRange.Custom : false;
            
            // Reattached in the same order they were removed. Each call removes one subscription
            // and adds one, so after any number of restores each handler is attached once.
            btnAllVersions.CheckedChanged += new EventHandler(btnAllVersions_CheckedChanged);
            cmbDateRange.SelectedIndexChanged += new EventHandler(cmbDateRange_SelectedIndexChanged);
        }
        
        void Versions_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // All control work is wrapped in one delegate so it runs on the UI thread whether or
            // not the completion event arrives there.
            MethodInvoker methodInvoker = delegate
            {
                // The table is cleared before the result is checked. After a failed or
                // disconnected fetch, the earlier rows are therefore gone and only RunningVersion
                // is set.
                configurationVersionTable.Clear();
                configurationVersionTable.SuspendLayout();
                // The running row comes from the live model, not from the server list: the version
                // string, the "Modified" value cast directly to DateTime, and the description.
                var running = ModelManager.Instance.GetStringValue("Version");
                var modified = (DateTime)ModelManager.Instance.GetValue("Modified");
                var descput = ModelManager.Instance.GetStringValue("Description");
                
                // In offline mode the running row is labeled with the literal "Offline" instead of
                // the model version.
                if (HmiClient.Instance.IsOffLineMode)
                {
                   running = "Offline";
                }

                // Parent and user are passed as null for the running row.
                ConfigurationVersion version = new ConfigurationVersion(running, null, modified, null, descput);

                configurationVersionTable.RunningVersion = version;
                
                // Result is null when Versions_DoWork found the web client disconnected. Otherwise
                // it is an array of strings, each parsed into one ConfigurationVersion row.
                if (e.Result != null)
                {
                    string[] results = (string[])e.Result;
                    foreach (var s in results)
                    {
                        configurationVersionTable.Add(ConfigurationVersion.Parse(s));
                    }
                    // UpdateView is called once, after all rows are added, and the
                    // SuspendLayout/ResumeLayout pair around the block keeps the table from laying
                    // out per row.
                    configurationVersionTable.UpdateView();
                }
                else
                {
                    MessagePopup.Show(this.Title, Messages.NoAvailableData);
                }
                configurationVersionTable.ResumeLayout();
            };

            // make sure that the workerCompleted event was invoked 
            // by the same thread that was used to create the control 
            if (this.InvokeRequired)
                this.BeginInvoke(methodInvoker);
            else
                methodInvoker();
        }

        /// <summary>
        /// Runs on a worker thread. It reads From, To and ShowAllVersions from _preferences and
        /// returns the server's version strings, or null when the web client is not connected.
        /// </summary>
        void Versions_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] results = null;
            if (WebClient.Instance.Connected)
            {   
                results = WebClient.Instance.GetConfigurationVersions(_preferences.From, _preferences.To, _preferences.ShowAllVersions);
            }
            e.Result = results;
        }

        /// <summary>
        /// Runs after Review_DoWork. When the version is in _versionsCache it fills the detail
        /// fields and records the version in dplyVersion.Tag. It then switches to the review panel
        /// and lists one row per model name, each tagged with its Composite.
        /// </summary>
        void Review_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A null result means the version was neither cached nor downloadable. The early
                // return still passes through finally, so the busy overlay is hidden.
                if (e.Result == null) { MessagePopup.Show(this.Title, Messages.NoAvailableData); return; }
                if (e.Error != null) throw e.Error;

                var running = ModelManager.Instance.GetStringValue("Version");
                ConfigurationVersion version = (ConfigurationVersion)e.Result;
                // The lookup finds the key because Review_DoWork sets a result only after
                // confirming the key is cached.
                Dictionary<string, Composite> models = _versionsCache[version.Version];

                dplyVersion.Text = version.Version;
                
                // The running version is highlighted in lime green and every other version in
                // white.
                dplyVersion.BackColor = version.Version.Equals(this._runningVersion) ? Color.LimeGreen : Color.White;
                
                dplyParent.Text = version.Parent;
                // Timestamp shown in local time, formatted with the invariant culture.
                dplyTimestamp.Text = TimeClient.Instance.ToLocalTime(version.Timestamp).ToString(CultureInfo.InvariantCulture);
                dplyUser.Text = version.User;
                dplyDescription.Text = version.Description;

                // This Tag is the shared handle for the selected version. lnkHistory,
                // btnAllRevisions, btnRefresh, btnDiff, btnUndoModif, btnLoad and btnBackup all
                // read it.
                dplyVersion.Tag = version;
                // lstReview is emptied so it stays blank until a model is picked in lstModels.
                lstReview.Items.Clear();
                // gpbVersionDetail is brought over the versions list first, then the review panel
                // is brought over the history panel inside it.
                gpbVersionDetail.BringToFront();
                pnlVersionReview.BringToFront();
                lnkHistory.Visible = true;
                lnkReview.Visible = false;
                lstModels.Items.Clear();
                foreach (KeyValuePair<string, Composite> pair in models)
                {
                    ListViewItem item = new ListViewItem(pair.Key);
                    item.Tag = pair.Value;
                    lstModels.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and the user sees a generic retrieval message.
                SelviVex.Diagnostics.Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, ex, false, true);
                MessagePopup.Show(this.Title, Messages.CannotRetrieveVersions);
            }
            finally
            {
                // Hides the busy overlay that Review_DoWork raised, on every exit path.
                this.workingStateControlSuper.SendToBack();
            }   
        }

        /// <summary>
        /// Runs on a worker thread with the ConfigurationVersion as argument. It downloads and
        /// unpacks the version only when it is not already cached and the web client is connected.
        /// </summary>
        void Review_DoWork(object sender, DoWorkEventArgs e)
        {
            // BringToFront has to run on the UI thread, so it is posted with BeginInvoke instead
            // of being called from the worker thread.
            this.workingStateControlSuper.BeginInvoke(new MethodInvoker(() => this.workingStateControlSuper.BringToFront()));
            ConfigurationVersion version = (ConfigurationVersion)e.Argument;

            if ( !_versionsCache.ContainsKey(version.Version)
                && WebClient.Instance.Connected)
            {
                // A null download leaves the cache unchanged, so the next review of the same
                // version tries again.
                byte[] result = WebClient.Instance.GetVersion(version.Version);
                if (result != null)
                {
                    MemoryStream stream = new MemoryStream(result);
                    // Unpacks the version bytes into a dictionary of model name to Composite, with
                    // HmiClient.DefaultTmpDir as working folder.
                    Dictionary<string, Composite> models = ModelManager.LoadVersionStream(HmiClient.DefaultTmpDir, stream);
                    _versionsCache[version.Version] = models;
                }
            }

            // Result is set only when the version is cached, so the completion handler treats null
            // as "no data".
            if (_versionsCache.ContainsKey(version.Version))
            {
                e.Result = version;
            }
        }

        /// <summary>
        /// Runs after History_DoWork. It passes the modification rows to modificationsHistory and
        /// shows the history panel. It then swaps the two links and sets the group title to the
        /// history link's text.
        /// </summary>
        void History_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null) throw e.Error;
                // A null result covers both a disconnected web client and a null reply from
                // GetModifications.
                if (e.Result == null) { MessagePopup.Show(this.Title, Messages.CannotRetrieveModifications); return; }

                ICollection<string[]> results = (ICollection<string[]>)e.Result;

                modificationsHistory.UpdateView(results);
                
                pnlHistory.BringToFront();
                
                lnkHistory.Visible = false;
                lnkReview.Visible = true;
                gpbVersionDetail.Title = lnkHistory.Text;
            }
            catch (Exception ex)
            {
                SelviVex.Diagnostics.Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, ex, false, true);
                MessagePopup.Show(this.Title, Messages.CannotRetrieveModifications);
            }
            finally
            {
                // Hides the overlay raised by History_DoWork, on every exit path.
                this.workingStateControl.SendToBack();
            }
        }

        /// <summary>
        /// Takes the version from the worker argument and asks the server for its modifications.
        /// The btnAllRevisions toggle state when the worker runs decides whether all revisions are
        /// requested.
        /// </summary>
        void History_DoWork(object sender, DoWorkEventArgs e)
        {
            this.workingStateControl.BeginInvoke(new MethodInvoker(() => this.workingStateControl.BringToFront()));
            ConfigurationVersion version = (ConfigurationVersion)e.Argument;

            if (WebClient.Instance.Connected)
            {
                e.Result = WebClient.Instance.GetModifications(version.Version, this.btnAllRevisions.Checked);
            }
        }

        /// <summary>
        /// Handles the "Actual Version" response and lets the user save it to disk.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="message"></param>
        [STAThread]
        void HmiClient_ActualVersion(object sender, Composite message)
        {
            // The reply handler builds one delegate that saves the received running version and
            // runs it on the UI thread. If today's combined backup zip is in the temp folder, the
            // user picks a new zip: the running version goes in first, then every old entry.
            // Otherwise the running version bytes are saved on their own.
            MethodInvoker list_type_in;
            MethodInvoker methodInvoker = null;
            try
            {
                // Returning here still runs the finally block, so a reply received during a load
                // also detaches the handler.
                if (_isOnLoad) { return; } // This message is received at load time.

                if (methodInvoker == null)
                {
                    methodInvoker = delegate
                    {
                        // The reply carries the version bytes as a Binary in its "Version" entry.
                        Binary data = message["Version"] as Binary;

                        try
                        {
                            // A Binary without Memory is reported on the status line and no dialog
                            // is opened.
                            if (data.Memory != null)
                            {
                                var version = ModelManager.Instance.GetStringValue("Version");
                                var savef = new SaveFileDialog();

                                // Path of the combined backup looked for in the system temp
                                // folder. Its name ends with today's local date as yyyyMMdd, so
                                // only an archive for the current day is used.
                                var temp_file = string.Format(CultureInfo.InvariantCulture, @"{0}\DigitArcPX3_BackupAll_{1:yyyyMMdd}.zip", System.IO.Path.GetTempPath(), TimeClient.Instance.DateTimeNow);

                                if (File.Exists(temp_file))
                                {
                                    savef.Title = string.Format(CultureInfo.InvariantCulture, "Backup all configuration versions {0}", version);
                                    // Dots are replaced after the title is built, so the title
                                    // shows the version as it is while the file and entry names
                                    // use underscores; for example "2.1" becomes "2_1".
                                    version = version.Replace(".", "_");
                                    // The suggested name stamps the current UTC time as
                                    // yyyyMMddTHHmmZ.
                                    savef.FileName = string.Format(CultureInfo.InvariantCulture, "SelviVex_BackupAll_{0:yyyyMMddTHHmmZ}", TimeClient.Instance.DateTimeUtcNow);
                                    savef.Filter = "Zip File (*.zip)|*.zip";

                                    if (savef.ShowDialog() == DialogResult.OK)
                                    {
                                        // The old archive is read entry by entry and copied into a
                                        // new archive at the chosen path. The running version is
                                        // written first as "<version>_[Running].tgz".
                                        ZipFile oldzip = new ZipFile(temp_file);
                                        ZipOutputStream newzip = new ZipOutputStream(File.Create(savef.FileName));
                                        var running_name = string.Format("{0}_{1}", version, "[Running].tgz");
                                        ZipEntry newrunningversion = new ZipEntry(running_name);
                                        // Size is set before PutNextEntry, which is where the
                                        // entry header is written.
                                        newrunningversion.Size = data.Memory.Length;
                                        newzip.PutNextEntry(newrunningversion);
                                        newzip.Write(data.Memory, 0, data.Memory.Length);

                                        foreach (ZipEntry oldziped in oldzip)
                                        {
                                            Stream instream = oldzip.GetInputStream(oldziped);
                                            byte[] buffer = new byte[4096];
                                            var binreader = new MemoryStream();
                                            // Each old entry is read fully into memory in
                                            // 4096-byte chunks until Read returns 0.
                                            while (true)
                                            {
                                                int read = instream.Read(buffer, 0, buffer.Length);
                                                if (read > 0)
                                                {
                                                    binreader.Write(buffer, 0, read);
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }

                                            buffer = binreader.ToArray();
                                            // A new entry with the old name is written, so the
                                            // sizes and offsets are worked out for the new archive.
                                            ZipEntry newentry = new ZipEntry(oldziped.Name);
                                            newentry.Size = buffer.Length;
                                            newzip.PutNextEntry(newentry);
                                            newzip.Write(buffer, 0, buffer.Length);
                                        }
                                        // Both archives are closed only after the last entry is
                                        // copied; closing newzip completes the output file.
                                        oldzip.Close();
                                        newzip.Close();
                                    }
                                    // Runs whether or not the user confirmed the save dialog, so
                                    // the temp archive is removed once a reply has been handled on
                                    // this path.
                                    File.Delete(temp_file);
                                }
                                else
                                {
                                    // On the single-version path the title comes from the
                                    // BackupVersion message. The suggested name has the form
                                    // SelviVex_<version>_<UTC stamp>, saved as .tgz or .bin.
                                    savef.Title = string.Format(CultureInfo.InvariantCulture, Messages.BackupVersion, version);
                                    version = version.Replace(".", "_");
                                    savef.FileName = string.Format(CultureInfo.InvariantCulture, "SelviVex_{0}_{1:yyyyMMddTHHmmZ}", version, TimeClient.Instance.DateTimeUtcNow);
                                    savef.Filter = "Tar GZip (*.tgz)|*.tgz|Binary (*.bin)|*.bin";
                                    if (savef.ShowDialog() == DialogResult.OK)
                                    {
                                        // The bytes are written exactly as received; the chosen
                                        // filter changes only the file extension.
                                        File.WriteAllBytes(savef.FileName, data.Memory);
                                    }
                                }
                                savef.Dispose();
                            }
                            else
                            {
                                ScreenManager.Instance.AddStatusMessage("Error receiving version file.");
                            }
                        }
                        catch (Exception err)
                        {
                            // Any failure while saving shows a retry message and logs the
                            // exception.
                            MessagePopup.Show(Title, "Error retrieving actual version. Please try again.");
                            Logger.Instance.Publish(
                                Priority.Error,
                                TimeClient.Instance.DateTimeUtcNow,
                                "HMI.VersionControl",
                                "Creating Backup ActualVersion file.",
                                err);
                        }
                    };
                }

                list_type_in = methodInvoker;
                // When the reply arrives off the UI thread the delegate is posted with
                // BeginInvoke. The dialogs then open after this handler has already returned and
                // detached itself.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(list_type_in);
                }
                else
                {
                    list_type_in();
                }
            }
            catch (Exception e)
            {
                // Failures before the delegate runs, such as while posting it, are logged with the
                // message name.
                Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow,
                    "HMI.VersionControl", e.Message, "PublishMessage(" + message.Name + ")", true, true);
            }
            finally
            {
                // Always disconnect the event handler after any response.
                HmiClient.Instance.ActualVersion -= this.HmiClient_ActualVersion;
            }
        }


        /// <summary>
        /// For the running version the file comes from the HMI client. The reply handler is
        /// reattached, GetActualVersion is requested, and saving happens later in
        /// HmiClient_ActualVersion. For any other version, the bytes are downloaded from the web
        /// client after the user picks a file name.
        /// </summary>
        private void PerformVersionBackup(ConfigurationVersion version, bool isRunning)
        {
            if (isRunning)
            {
                ScreenManager.Instance.AddStatusMessage("Wait while retrieving version file...");
                // Removing before adding keeps a single subscription even when an earlier request
                // never got a reply.
                HmiClient.Instance.ActualVersion -= this.HmiClient_ActualVersion;
                HmiClient.Instance.ActualVersion += new PublishMessageHandler(HmiClient_ActualVersion);
                HmiClient.Instance.AsyncRequest(HmiRequestType.GetActualVersion);
                return;
            }

            // Suggested name SelviVex_AC_<customer>_<version>. Example: with no customer name in
            // the model and version "3.2.1", it is "SelviVex_AC_Unknown_3_2_1".
            dlgSaveBackup.FileName =
                string.Format("SelviVex_AC_{0}_{1}",
                    ModelManager.Instance.Contains("GeneralSettings.Facility.CustomerName")
                        ? ModelManager.Instance.GetStringValue("GeneralSettings.Facility.CustomerName")
                        : "Unknown",
                    version.Version.Replace(".", "_").Trim()
                    );

            // The save dialog is shown only while connected; otherwise the user is told the web
            // server is not available and nothing is written.
            if (WebClient.Instance.Connected)
            {
                if (dlgSaveBackup.ShowDialog() == DialogResult.OK)
                {
                    byte[] content = WebClient.Instance.GetVersion(version.Version);
                    // The download happens after the user confirms the path, so cancelling the
                    // dialog costs no transfer.
                    if (content != null) File.WriteAllBytes(dlgSaveBackup.FileName, content);
                    else MessagePopup.Show(this.Title, Messages.NoAvailableData);
                }
            }
            else
            {
                MessagePopup.Show(Messages.WebServerNotAvailable);
            }           
        }

        /// <summary>
        /// Two load paths. For the running row, the user picks a backup file from disk, it is shown
        /// in the diff viewer and loaded from its bytes. For any other version, the stored version
        /// is downloaded, shown in the diff viewer and loaded by name. Both end with a restart
        /// notice.
        /// </summary>
        private void PerformVersionLoad(ConfigurationVersion version, bool isRunning)
        {
            if (isRunning)
            {
                DialogResult ans = dlgOpenBackup.ShowDialog();
                if (ans == DialogResult.OK)
                {
                    // The whole file is read into memory; the same bytes feed the diff viewer and,
                    // after confirmation, ModelManager.LoadVersion.
                    byte[] content = File.ReadAllBytes(dlgOpenBackup.FileName);
                    MemoryStream stream = new MemoryStream(content);
                    FileInfo file = new FileInfo(dlgOpenBackup.FileName);
                    ans = VersionsDiffViewer.ShowDiff(file.Name, stream, true);
                    // When the diff viewer returns None, an extra Yes/No question lets the user
                    // still decide whether to continue.
                    if (ans == DialogResult.None)
                    {
                        ans = MessageBox.Show(Messages.VersionsDiffNotice, Messages.VersionDiff, MessageBoxButtons.YesNo);
                    }
                    if (ans == DialogResult.Yes)
                    {
                        // Second confirmation against the load disclaimer; only Yes here loads the
                        // bytes.
                        ans = MessagePopup.Ask(dlgOpenBackup.Title, Messages.LoadConfigurationDisclaimer, MessagePopupIcon.Question, SystemSounds.Question);
                        if (ans == DialogResult.Yes)
                        {
                            ModelManager.Instance.LoadVersion(content);
                            MessagePopup.Ask(dlgOpenBackup.Title, Messages.LoadAndSystemRestart, MessagePopupIcon.Warning, SystemSounds.Exclamation);
                        }
                    }
                }
            }
            else
            {
                if (WebClient.Instance.Connected)
                {
                    byte[] content = WebClient.Instance.GetVersion(version.Version);
                    // A null or empty download ends the method without any message.
                    if (content != null && content.Length > 0)
                    {
                        // Raised only while the diff viewer is open, so HmiClient_ActualVersion
                        // ignores replies arriving in that window.
                        _isOnLoad = true;
                        MemoryStream stream = new MemoryStream(content);
                        DialogResult ans = VersionsDiffViewer.ShowDiff(version.Version, stream, true);
                        _isOnLoad = false;
                        // On this path both Yes and None from the diff viewer lead straight to the
                        // confirmation dialog.
                        if (ans == DialogResult.Yes || ans == DialogResult.None)
                        {
                            string prompt = string.Format(CultureInfo.InvariantCulture, Messages.SetRegulatorVersion, version.Version);
                            ans = ConfirmDialog.Ask(ConfirmationType.YesNo, prompt);
                            if (ans == DialogResult.Yes)
                            {
                                // Loads by version name; the bytes downloaded above were used only
                                // for the diff.
                                ModelManager.Instance.LoadVersion(version.Version);
                                MessagePopup.Show(dlgOpenBackup.Title, Messages.LoadAndSystemRestart, MessagePopupIcon.Warning, SystemSounds.Exclamation);
                            }
                        }
                    }
                }
                else
                {
                    MessagePopup.Show(Messages.WebServerNotAvailable);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation only while connected, since the &amp;&amp; stops at the connection
        /// check. After the delete the versions list is reloaded if its worker is idle.
        /// </summary>
        private void PerformVersionDelete(ConfigurationVersion version)
        {
            string prompt = string.Format(CultureInfo.InvariantCulture, Messages.DeleteRegulatorVersion, version.Version);
            if (WebClient.Instance.Connected && ConfirmDialog.Ask(ConfirmationType.YesNo, prompt) == DialogResult.Yes)
            {
                WebClient.Instance.DeleteVersion(version.Version);
                if (!_bgwVersions.IsBusy) _bgwVersions.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Collects a version code and description through StoreVersion.RequestCode and asks for
        /// confirmation. It then passes them to ModelManager.StoreVersion, rebinds the model and
        /// reloads the list.
        /// </summary>
        private void PerformVersionSotre(ConfigurationVersion version)
        {
            StoreVersionResult result = StoreVersion.RequestCode();
            if (result.DialogResult == DialogResult.OK)
            {
                DialogResult  ans = ConfirmDialog.Ask(ConfirmationType.YesNo, Messages.ContinueStoringVersion);
                if(ans == DialogResult.Yes)
                {
                    // The status line shows the new version code before the store call is made.
                    ScreenManager.Instance.AddStatusMessage(string.Format(CultureInfo.InvariantCulture, Messages.StoringVersion, result.Version));
                    ModelManager.Instance.StoreVersion(result.Version, result.Description);
                    BindData();
                    if (!_bgwVersions.IsBusy) _bgwVersions.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Subscribes to model
        /// </summary>
        public void BindData()
        {
            // When Select("AutoConfigurationBackup") returns false, the control and dhByOrder are
            // subscribed and the wait state is cleared. When it returns true, only the wait state
            // is turned on. Unload undoes the two subscriptions.
            if (!ModelManager.Instance.Select("AutoConfigurationBackup"))
            {
                ModelManager.Instance.Subscribe(this);
                ModelManager.Instance.Subscribe(dhByOrder);
                TurnoffWaitState();
            }
            else
            {
                TurnOnWaitState();
            }
        }

        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                // Visible always follows Active, and activating restarts the idle timer.
                Visible = _active = value;
                if (_active) _activeStamp = DateTime.Now;
            }
        }

        /// <summary>
        /// See <see cref="IView.IdleTime"/>
        /// </summary>
        public TimeSpan IdleTime
        {
            get
            {
                // Both times are local. Example: 90 seconds after Active was last set to true this
                // returns 00:01:30.
                return (DateTime.Now - this._activeStamp);
            }
        }

        /// <summary>
        /// Free resources and unsubscribes from model
        /// </summary>
        public void Unload()
        {
            // Mirrors the two subscriptions made in BindData.
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(dhByOrder);
        }

        /// <summary>
        /// Handles Load event, load the 1st BackgroundWorker
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void ConfigurationControl_Load(object sender, EventArgs e)
        {
            // The first fetch of the versions list happens here, not in the constructor.
            if (!_bgwVersions.IsBusy) _bgwVersions.RunWorkerAsync();
        }

        /// <summary>
        /// Handles ValueChanged event of running version from the model.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void dhRunningVersion_ValueChanged(object sender, EventArgs e)
        {
            // The field stays empty until the model first reports "Version".
            this._runningVersion = dhRunningVersion.Value.ToString();
        }

        /// <summary>
        /// Handles LinkClicked event for going back to the versions list
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void lnkVersionsList_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Changes only the z-order; the detail group keeps its contents for when it is brought
            // back.
            gpbLatestVersions.BringToFront();
        }

        /// <summary>
        /// Handles LinkClicked event for bring the history screen to front
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void lnkHistory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Tag is set only by a successful review, so the history needs a reviewed version
            // first.
            if (dplyVersion.Tag == null)
            {
                MessagePopup.Show(this.Title, Messages.CannotRetrieveModifications);
                return;
            }
            // A click while the history is still loading is ignored.
            if (!_bgwHistory.IsBusy) _bgwHistory.RunWorkerAsync(dplyVersion.Tag);
        }

        /// <summary>
        /// Handles LinkClicked event for bring the review screen to front
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void lnkReview_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reverses the switch made in History_RunWorkerCompleted without fetching anything.
            this.pnlVersionReview.BringToFront();
            this.lnkHistory.Visible = true;
            this.lnkReview.Visible = false;
            this.gpbVersionDetail.Title = this.lnkReview.Text;
        }

        /// <summary>
        /// Reacts to PropertyChanged events from preferences object model
        /// </summary>
        /// <param name="sender">object model</param>
        /// <param name="e">EventArgs instance</param>
        void Preferences_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any preferences change reloads the list unless a fetch is running. In that case the
            // change is picked up only by the next fetch.
            if (!_bgwVersions.IsBusy) _bgwVersions.RunWorkerAsync();
        }

        /// <summary>
        /// Publishes the review event
        /// </summary>
        /// <param name="sender">object model</param>
        /// <param name="e">ConfigurationVersionControlEventArgs instance</param>
        void configurationVersionTable_VersionReview(object sender, ConfigurationVersionControlEventArgs e)
        {
            // The review worker is started only when it is not already busy.
            if (!_bgwReview.IsBusy) _bgwReview.RunWorkerAsync(e.ConfigurationVersionControl.ConfigurationVersion);
        }

        /// <summary>
        /// Publishes the load event
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">ConfigurationVersionControlEventArgs instance</param>
        void configurationVersionTable_VersionLoad(object sender, ConfigurationVersionControlEventArgs e)
        {
            ConfigurationVersion version = e.ConfigurationVersionControl.ConfigurationVersion;

            // The running flag comes from the table row here, whereas btnLoad_Click works it out
            // by comparing with _runningVersion.
            PerformVersionLoad(version, e.ConfigurationVersionControl.IsRunning);
        }

        /// <summary>
        /// Publishes the backup event
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">ConfigurationVersionControlEventArgs instance</param>
        void configurationVersionTable_VersionBackup(object sender, ConfigurationVersionControlEventArgs e)
        {
            ConfigurationVersion version = e.ConfigurationVersionControl.ConfigurationVersion;

            PerformVersionBackup(version, e.ConfigurationVersionControl.IsRunning);
        }

        /// <summary>
        /// Publishes the delete event
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">ConfigurationVersionControlEventArgs instance</param>
        void configurationVersionTable_VersionDelete(object sender, ConfigurationVersionControlEventArgs e)
        {
            ConfigurationVersion version = e.ConfigurationVersionControl.ConfigurationVersion;
            // The running row cannot be deleted; the event is ignored for it.
            if (!e.ConfigurationVersionControl.IsRunning)
            {
                PerformVersionDelete(version);
            }
        }

        /// <summary>
        /// Publishes the store event
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">ConfigurationVersionControlEventArgs instance</param>
        void configurationVersionTable_VersionStore(object sender, ConfigurationVersionControlEventArgs e)
        {
            ConfigurationVersion version = e.ConfigurationVersionControl.ConfigurationVersion;

            // Only the running row can be stored as a new version; the event is ignored for every
            // other row.
            if (e.ConfigurationVersionControl.IsRunning)
            {
                PerformVersionSotre(version);
            }
        }

        /// <summary>
        /// Reacts to SelectionChangedevent on the date range list
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        void cmbDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // From and To are worked out again for the new range before the list is reloaded.
            _preferences.PropertyChanged -= Preferences_PropertyChanged;
            // The value of the selected Item is the DateRange it was built with in the
            // constructor.
            _preferences.DateRange = (DateRange)((Item)cmbDateRange.SelectedItem).Value;
            // RestorePreferences recomputes From and To for preset ranges and refreshes the shown
            // dates. With PropertyChanged detached these writes start no fetch, and the single
            // explicit fetch follows.
            RestorePreferences(_preferences);
            _preferences.PropertyChanged += new PropertyChangedEventHandler(Preferences_PropertyChanged);
            if (!_bgwVersions.IsBusy) _bgwVersions.RunWorkerAsync();

            // The custom From/To panel is shown whenever the new range is Custom.
            this.pnlCustomRange.Visible = this._preferences.DateRange == DateRange.Custom;
        }

        /// <summary>
        /// Click event handler for the "All versions" control (link)
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        void btnAllVersions_CheckedChanged(object sender, EventArgs e)
        {
            // No worker is started here directly; a reload depends on the preferences object
            // raising PropertyChanged for ShowAllVersions.
            _preferences.ShowAllVersions = this.btnAllVersions.Checked;

            this.cmbDateRange.Visible = this.btnAllVersions.Checked;
            this.lblShowLast.Visible = this.btnAllVersions.Checked;
            this.btnFrom.Visible = this.btnAllVersions.Checked;
            this.btnTo.Visible = this.btnAllVersions.Checked;
            // Same visibility rules as in RestorePreferences.
            this.pnlCustomRange.Visible = this.btnAllVersions.Checked ? this._preferences.DateRange == DateRange.Custom : false;
        }

        /// <summary>
        /// Call DatePicker dialog and assigns values to ShowAllVersionsFrom.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void btnFrom_Click(object sender, EventArgs e)
        {
            // Dialog bounds run from DateTime.MinValue to the current To in local time, so From
            // cannot be picked after To.
            DateTimeDialog dateTimeDialog = new DateTimeDialog(this.lblFrom.Text, TimeClient.Instance.ToLocalTime(_preferences.From), DateTime.MinValue, TimeClient.Instance.ToLocalTime(_preferences.To));
            DateTimeDialogResult result = dateTimeDialog.ShowDialog(DateTimeDialogStyle.Date);
            if (result.DialogResult == DialogResult.OK)
            {
                DateTime dt = TimeClient.Instance.ToUniversalTime(result.Value);
                // The time of day is dropped after conversion to UTC, so From becomes midnight UTC
                // of the picked day's UTC date.
                dt = dt.Subtract(dt.TimeOfDay);
                _preferences.From = dt;
                this.btnFrom.SetStringToDisplay(String.Format("{0:MMMM dd, yyyy}", TimeClient.Instance.ToLocalTime(_preferences.From)));
            }
        }

        /// <summary>
        /// Call DatePicker dialog and assigns values to ShowAllVersionsTo.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void btnTo_Click(object sender, EventArgs e)
        {
            // The earliest allowed value is the current From, so To cannot precede From.
            DateTimeDialog dateTimeDialog = new DateTimeDialog(this.lblTo.Text, TimeClient.Instance.ToLocalTime(_preferences.To), TimeClient.Instance.ToLocalTime(_preferences.From), DateTime.MaxValue);
            DateTimeDialogResult result = dateTimeDialog.ShowDialog(DateTimeDialogStyle.Date);
            if (result.DialogResult == DialogResult.OK)
            {
                DateTime dt = TimeClient.Instance.ToUniversalTime(result.Value);
                dt = dt.Subtract(dt.TimeOfDay);
                // Add 23:59:59 in seconds to the selected day, so any activity in such day can be displayed
                dt = dt.Add(new TimeSpan(0, 23, 59, 59));
                // Example: picking a day gives To at 23:59:59 UTC of that UTC date, one second
                // before the next midnight.
                _preferences.To = dt;
                this.btnTo.SetStringToDisplay(String.Format("{0:MMMM dd, yyyy}", TimeClient.Instance.ToLocalTime(_preferences.To)));
            }
        }

        /// <summary>
        /// Reloads version data
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        /// <remarks>Verifies if the worker for versions is not busy so prevent an exception from being thrown.</remarks>
        private void btnVersionsRefresh_Click(object sender, EventArgs e)
        {
            if (!_bgwVersions.IsBusy) _bgwVersions.RunWorkerAsync();
        }

        /// <summary>
        /// Handles item selection event on review list, filling up data
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">ListViewItemSelectionChangedEventArgs instance</param>
        void lstModels_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Tag holds the Composite set by Review_RunWorkerCompleted; an item without one leaves
            // lstReview untouched.
            if (e.Item != null && e.Item.Tag != null)
            {
                FrameBase model = (Composite)e.Item.Tag;
                // Collects every value of the model whose name is the item text, keyed by full
                // path.
                Dictionary<string, object> vals = SelviVex.Model.ModelUtil.GetAll(e.Item.Text, ref model);
                lstReview.Items.Clear();
                foreach (KeyValuePair<string, object> val in vals)
                {
                    // The model name and its dot are removed from each key, so "Axis.Limit.Max"
                    // under item "Axis" shows as "Limit.Max"; a null value shows as empty text.
                    ListViewItem item = new ListViewItem(new string[] { val.Key.Replace(e.Item.Text + ".", string.Empty), val.Value != null ? val.Value.ToString() : string.Empty });
                    lstReview.Items.Add(item);
                }
            }
            lstModels.Invalidate();
        }

        /// <summary>
        /// Handles Click on Load button
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Whether the version is running is decided by comparing the reviewed version with
            // _runningVersion, not by the table row.
            if (dplyVersion.Tag != null && dplyVersion.Tag is ConfigurationVersion)
            {
                ConfigurationVersion version = dplyVersion.Tag as ConfigurationVersion;
                PerformVersionLoad(version, version.Version.Equals(_runningVersion));
            }
        }

        /// <summary>
        /// Handles Click on Backup button
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (dplyVersion.Tag != null && dplyVersion.Tag is ConfigurationVersion)
            {
                ConfigurationVersion version = dplyVersion.Tag as ConfigurationVersion;
                // Same running check as btnLoad_Click, used to choose between the HMI request and
                // the web download.
                PerformVersionBackup(version, version.Version.Equals(_runningVersion));
            }
        }

        /// <summary>
        /// Handles Click on Uncheck all button
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void btnUncheckAll_Click(object sender, EventArgs e)
        {
            modificationsHistory.UncheckAll();
        }

        /// <summary>
        /// Handles Click on All revisions button
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void btnAllRevisions_Click(object sender, EventArgs e)
        {
            if (dplyVersion.Tag == null)
            {
                MessagePopup.Show(this.Title, Messages.CannotRetrieveModifications);
                return;
            }
            // The history shows checkboxes only in all-revisions mode. It is fetched again because
            // History_DoWork sends the toggle state to the server.
            modificationsHistory.CheckBoxes = this.btnAllRevisions.Checked;
            if (!_bgwHistory.IsBusy) _bgwHistory.RunWorkerAsync(dplyVersion.Tag);
        }

        /// <summary>
        /// Handles Click on refresh button
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (dplyVersion.Tag == null)
            {
                MessagePopup.Show(this.Title, Messages.CannotRetrieveModifications);
                return;
            }
            // Fetches the history of the reviewed version again; clicks during a fetch are
            // dropped.
            if (!_bgwHistory.IsBusy) _bgwHistory.RunWorkerAsync(dplyVersion.Tag);
        }

        /// <summary>
        /// Handles Click on diff button
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void btnDiff_Click(object sender, EventArgs e)
        {
            // Builds the "model$revision" keys sent to GetRevisionsDiff. In single mode the
            // selected revision is compared with the one before it. In all-revisions mode each
            // checked model gets its checked revision, and a single checked entry is compared with
            // its predecessor.
            List<string> models = new List<string>();
            if (btnAllRevisions.Checked)
            {
                models.AddRange(modificationsHistory.CheckedModel);
            }
            else
            {
                models.Add(modificationsHistory.SelectedModel);
            }
            if (models.Count > 0)
            {
                int[] revs = null;
                if (this.btnAllRevisions.Checked)
                {
                    revs = this.modificationsHistory.CheckedRevisions;
                    if (revs.Length == 1)
                    {
                        // Example: one checked revision 5 of model "A" gives revs {5, 4} and the
                        // keys "A$5" and "A$4".
                        revs = new int[] { revs[0], revs[0] - 1 };
                        models.Add(models[0]);
                        models[0] += "$" + revs[0].ToString();
                        models[1] += "$" + revs[1].ToString();
                    }
                    else
                    {
                        // Index i is used on both the checked models and the checked revisions, so
                        // the two are read as parallel lists.
                        for (int i = 0; i < revs.Length; i++)
                        {
                            models[i] += "$" + revs[i].ToString();
                        }
                    }
                }
                else
                {
                    // Example: selected revision 8 of model "B" gives the keys "B$8" and "B$7".
                    revs = new int[] { modificationsHistory.SelectedRevision, modificationsHistory.SelectedRevision - 1 };
                    models.Add(models[0]);
                    models[0] += "$" + revs[0].ToString();
                    models[1] += "$" + revs[1].ToString();
                }
                ConfigurationVersion version = (ConfigurationVersion)dplyVersion.Tag;
                // When disconnected, the viewer gets an empty result list together with the same
                // keys.
                List<string[]> actual = WebClient.Instance.Connected ? WebClient.Instance.GetRevisionsDiff(version.Version, models.ToArray()) : new List<string[]>();
                ModelsDiffViewer.ShowDiff(actual, models);
            }
            else
            {
                // With nothing to compare, the message depends on the mode: check a revision in
                // all-revisions mode, select one otherwise.
                if (this.btnAllRevisions.Checked)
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
        /// Handles Click on revert button
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void btnUndoModif_Click(object sender, EventArgs e)
        {
            string model = modificationsHistory.SelectedModel;
            if (!string.IsNullOrEmpty(model))
            {
                int revision = modificationsHistory.SelectedRevision;
                // In single mode the selected row is reverted to the revision before it, matching
                // the pair btnDiff compares; for example, selected 7 reverts to 6. In
                // all-revisions mode the selected revision is used as it is.
                if (!this.btnAllRevisions.Checked) revision--;
                string msg = string.Format(CultureInfo.InvariantCulture, Messages.RevertToRevision, model, revision);
                DialogResult ans = ConfirmDialog.Ask(ConfirmationType.YesNo, msg);
                // The request is sent only after Yes and while connected. dplyVersion.Tag is cast
                // here, so a version must have been reviewed.
                if (ans == DialogResult.Yes && WebClient.Instance.Connected)
                {
                    ConfigurationVersion version = (ConfigurationVersion)dplyVersion.Tag;
                    WebClient.Instance.RevertToRevision(version.Version, model, revision);
                }
            }
            else
            {
                MessagePopup.Show(Messages.SelectRevision);
            }
        }

        /// <summary>
        /// Handles the value changed event on data inputs to raise setup change event and enable/disable module persistence buttons.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void DataInputs_ValueChangedUI(object sender, EventArgs e)
        {
            // Marks the screen active, which restarts the idle timer, and tells the toolbar the
            // model was modified.
            Active = true;
            this.toolBar1.ModelModified();
        }

        /// <summary>
        /// Handles widget import event
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void toolBar1_ImportButtonPressed(object sender, EventArgs e)
        {
            // After an import, rebinds the model and refreshes the state of the child controls.
            Active = true;
            BindData();
            UpdateChildrenControlsState();
        }

        /// <summary>
        /// Handles Click event of btnFrequency, to display enum selector dialog
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void btnFrequency_Click(object sender, EventArgs e)
        {
            // The dialog starts at the current value cast to the enum. OK writes the chosen member
            // back to the model path as a short.
            EnumSelectorDialog dialog = new EnumSelectorDialog(lblFrequency.Text, null, (AutoBackupFrequencyEnum)dplyFrequency.IntValue, Resources.ResourceManager, System.Globalization.CultureInfo.CurrentUICulture);
            EnumSelectorResult result = dialog.ShowEnumDialog();
            if (result.DialogResult == DialogResult.OK)
            {
                // The button text and panel layout are not set here; dplyFrequency_ValueChanged
                // sets them.
                ModelManager.Instance.SetValue(dplyFrequency.DataSourcePath, (short)(AutoBackupFrequencyEnum)result.Value);
                DataInputs_ValueChangedUI(sender, e);
            }
        }

        /// <summary>
        /// Handles Click event of btnExpire, to display enum selector dialog
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void btnExpire_Click(object sender, EventArgs e)
        {
            EnumSelectorDialog dialog = new EnumSelectorDialog(lblExpire.Text, null, (AutoBackupExpireEnum)dplyExpire.IntValue, Resources.ResourceManager, System.Globalization.CultureInfo.CurrentUICulture);
            EnumSelectorResult result = dialog.ShowEnumDialog();
            if (result.DialogResult == DialogResult.OK)
            {
                // Same short-typed write as the frequency setting, to the Expire path.
                ModelManager.Instance.SetValue(dplyExpire.DataSourcePath, (short)(AutoBackupExpireEnum)result.Value);
                DataInputs_ValueChangedUI(sender, e);
            }
        }

        /// <summary>
        /// Handles ValueChanged event of dplyFrequency
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void dplyFrequency_ValueChanged(object sender, EventArgs e)
        {
            // The button text is the resource string named after the enum member, for example the
            // entry "Weekly".
            AutoBackupFrequencyEnum value = (AutoBackupFrequencyEnum)dplyFrequency.ShortValue;
            string friendlyname = Enum.GetName(typeof(AutoBackupFrequencyEnum), value);
            this.btnFrequency.Text = Resources.ResourceManager.GetString(friendlyname);
            // Daily shares its branch with default, so any value outside the three named members
            // gets the daily layout with both sub-panels hidden.
            switch (value)
            {
                case AutoBackupFrequencyEnum.Daily:
                default:
                    pnlWeekly.Visible = false;
                    pnlMonthly.Visible = false;
                    // Daily uses the shorter start panel placed lower. Weekly and monthly use the
                    // taller one placed higher, to fit their sub-panel.
                    pnlStart.Size = new Size(398, 70);
                    // The x position follows lblFrequency's width: with a 120-pixel label it is 60
                    // + 120 + 16 = 196.
                    pnlStart.Location = new Point(60 + lblFrequency.Width + 16, 78);
                    break;
                case AutoBackupFrequencyEnum.Weekly:
                    pnlMonthly.Visible = false;
                    pnlWeekly.Visible = true;
                    pnlStart.Size = new Size(398, 207);
                    pnlStart.Location = new Point(60 + lblFrequency.Width + 16, 36);
                    break;
                case AutoBackupFrequencyEnum.Monthly:
                    pnlMonthly.Visible = true;
                    pnlWeekly.Visible = false;
                    pnlStart.Size = new Size(398, 207);
                    pnlStart.Location = new Point(60 + lblFrequency.Width + 16, 36);
                    break;
            }
        }

        /// <summary>
        /// Handles ValueChanged event of dplyExpire
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void dplyExpire_ValueChanged(object sender, EventArgs e)
        {
            AutoBackupExpireEnum value = (AutoBackupExpireEnum)dplyExpire.ShortValue;
            string friendlyname = Enum.GetName(typeof(AutoBackupExpireEnum), value);
            this.btnExpire.Text = Resources.ResourceManager.GetString(friendlyname);
            // The end date is editable only when backups are enabled and Expire is not 0.
            this.pnlEnd.Enabled = this.ckbEnable.Checked && dplyExpire.ShortValue != 0;
        }

        /// <summary>
        /// Process click event on dplyStart.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void dplyStart_Click(object sender, EventArgs e)
        {
            // The model value is treated as UTC whatever its stored Kind is, then shown in local
            // time.
            DateTime current = Convert.ToDateTime(dplyStart.Value);
            current = DateTime.SpecifyKind(current, DateTimeKind.Utc);
            current = TimeClient.Instance.ToLocalTime(current);
            // The earliest allowed start is the current local time. The picked value is stored
            // back in UTC.
            DateTimeDialog dt = new DateTimeDialog(lblStart.Text, current, DateTime.Now, DateTime.MaxValue);
            DateTimeDialogResult result = dt.ShowDialog(DateTimeDialogStyle.DateTime);
            if (result.DialogResult == DialogResult.OK)
            {
                ModelManager.Instance.SetValue(dplyStart.DataSourcePath, TimeClient.Instance.ToUniversalTime(result.Value));
                DataInputs_ValueChangedUI(sender, e);
            }
        }

        /// <summary>
        /// Process ValueChanged event on dplyStart
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void dplyStart_ValueChanged(object sender, EventArgs e)
        {
            DateTime current = Convert.ToDateTime(dplyStart.Value);
            current = DateTime.SpecifyKind(current, DateTimeKind.Utc);
            current = TimeClient.Instance.ToLocalTime(current);
            // Shown in local time, including seconds.
            dplyStart.SetStringToDisplay(String.Format("{0:MMMM dd, yyyy HH:mm:ss}", current));
        }

        /// <summary>
        /// Process click event for dplyEnd
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void dplyEnd_Click(object sender, EventArgs e)
        {
            DateTime current = Convert.ToDateTime(dplyEnd.Value);
            current = DateTime.SpecifyKind(current, DateTimeKind.Utc);
            current = TimeClient.Instance.ToLocalTime(current);
            DateTime start = Convert.ToDateTime(dplyStart.Value);
            start = DateTime.SpecifyKind(start, DateTimeKind.Utc);
            start = TimeClient.Instance.ToLocalTime(start);
            // The earliest allowed end is the start time, so the end cannot be set before the
            // start.
            DateTimeDialog dt = new DateTimeDialog(lblEnds.Text, current, start, DateTime.MaxValue);
            DateTimeDialogResult result = dt.ShowDialog(DateTimeDialogStyle.DateTime);
            if (result.DialogResult == DialogResult.OK)
            {
                ModelManager.Instance.SetValue(dplyEnd.DataSourcePath, TimeClient.Instance.ToUniversalTime(result.Value));
               DataInputs_ValueChangedUI(sender, e);
            }
        }

        /// <summary>
        /// Process ValueChanged event for dplyEnd
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void dplyEnd_ValueChanged(object sender, EventArgs e)
        {
            DateTime current = Convert.ToDateTime(dplyEnd.Value);
            current = DateTime.SpecifyKind(current, DateTimeKind.Utc);
            current = TimeClient.Instance.ToLocalTime(current);
            // Same UTC-to-local display as the start time.
            dplyEnd.SetStringToDisplay(String.Format("{0:MMMM dd, yyyy HH:mm:ss}", current));

        }

        /// <summary>
        /// Process ValueChanged event for ckbEnable
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void ckbEnable_ValueChanged(object sender, EventArgs e)
        {
            // Model-driven change: enables the schedule inputs to match the checkbox, and the end
            // panel only when Expire is also not 0.
            btnFrequency.Enabled = ckbEnable.Checked;
            btnExpire.Enabled = ckbEnable.Checked;
            pnlStart.Enabled = ckbEnable.Checked;
            pnlEnd.Enabled = ckbEnable.Checked && dplyExpire.ShortValue != 0;
            pnlWeekly.Enabled = ckbEnable.Checked;
            pnlMonthly.Enabled = ckbEnable.Checked;
        }

        /// <summary>
        /// Process ValueChangedUI event for ckbEnable
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void ckbEnable_ValueChangedUI(object sender, EventArgs e)
        {
            // User-driven change: marks the screen modified first, then sets the same enables as
            // ValueChanged except for the weekly and monthly panels.
            DataInputs_ValueChangedUI(sender, e);
            btnFrequency.Enabled = ckbEnable.Checked;
            btnExpire.Enabled = ckbEnable.Checked;
            pnlStart.Enabled = ckbEnable.Checked;
            pnlEnd.Enabled = ckbEnable.Checked && dplyExpire.ShortValue != 0;
        }

        /// <summary>
        /// Process Click event for dplyWeekDays
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void dplyWeekDays_Click(object sender, EventArgs e)
        {
            // Shared by dplyWeekDays and dplyMonthlyWeekDays, both bound to the same DaysOfWeek
            // path; the sender decides which input's path is written.
            ObjectStringAdapterInput control = sender as ObjectStringAdapterInput;
            string current = control.Value.ToString();
            List<Item> items = new List<Item>();
            // Seven choices, one per DayOfWeek name, with the name as both text and value.
            foreach (string name in Enum.GetNames(typeof(DayOfWeek)))
            {
                items.Add(new Item(name, name));
            }
            // The title is lblWeekDays text for both inputs.
            MultiSelectorDialog select = new MultiSelectorDialog(lblWeekDays.Text, null, items);
            select.ItemSize = new Size(100, select.ItemSize.Height);
            // The stored string is decoded to preselect the current days, and the result is
            // encoded back into one string for the model.
            MultiSelectorResult result = select.ShowDialog(Item.DecodeString(current));
            if (result.DialogResult == DialogResult.OK)
            {
                ModelManager.Instance.SetValue(control.DataSourcePath, Item.EncodeItems(result.Values));
                DataInputs_ValueChangedUI(sender, e);
            }
            
        }

        /// <summary>
        /// Process ValueChanged event for dplyWeekDays
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void dplyWeekDays_ValueChanged(object sender, EventArgs e)
        {
            ObjectStringAdapterInput control = sender as ObjectStringAdapterInput;
            // Shows the stored string exactly as it is.
            control.SetStringToDisplay(control.Value.ToString());
        }

        /// <summary>
        /// Process Click event for dplyMonths
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void dplyMonths_Click(object sender, EventArgs e)
        {
            string current = dplyMonths.Value.ToString();
            List<Item> items = new List<Item>();
            // Twelve choices using full month names from the invariant culture; only the month
            // part of each DateTime is used.
            for (int i = 1; i <= 12; i++)
            {
                DateTime date = new DateTime(2000, i, 1);
                string name = date.ToString("MMMM", CultureInfo.InvariantCulture);
                items.Add(new Item(name, name));
            }
            MultiSelectorDialog select = new MultiSelectorDialog(lblMonths.Text, null, items);
            select.ItemSize = new Size(100, select.ItemSize.Height);
            MultiSelectorResult result = select.ShowDialog(Item.DecodeString(current));

            if (result.DialogResult == DialogResult.OK)
            {
                ModelManager.Instance.SetValue(dplyMonths.DataSourcePath, Item.EncodeItems(result.Values));
                DataInputs_ValueChangedUI(sender, e);
            }

        }

        /// <summary>
        /// Process ValueChanged event for dplyMonths
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void dplyMonths_ValueChanged(object sender, EventArgs e)
        {
            // Shows the stored month string exactly as it is.
            dplyMonths.SetStringToDisplay(dplyMonths.Value.ToString());
        }

        /// <summary>
        /// Process Click event for dplyDays
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void dplyDays_Click(object sender, EventArgs e)
        {
            string current = dplyDays.Value.ToString();
            List<Item> items = new List<Item>();
            // Choices are the day numbers 1 to 31, with a "Last" entry added after them.
            for (int i = 1; i <= 31; i++)
            {
                items.Add(new Item(i.ToString(), i.ToString()));
            }
            
            items.Add(new Item("Last", "Last"));
            MultiSelectorDialog select = new MultiSelectorDialog(lblDays.Text, null, items);
            // Items are narrower here than in the other selectors.
            select.ItemSize = new Size(60, select.ItemSize.Height);
            MultiSelectorResult result = select.ShowDialog(Item.DecodeString(current));

            if (result.DialogResult == DialogResult.OK)
            {
                ModelManager.Instance.SetValue(dplyDays.DataSourcePath, Item.EncodeItems(result.Values));
                DataInputs_ValueChangedUI(sender, e);
            }
        }

        /// <summary>
        /// Process ValueChanged event for dplyDays
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void dplyDays_ValueChanged(object sender, EventArgs e)
        {
            // Shows the stored day string exactly as it is.
            dplyDays.SetStringToDisplay(dplyDays.Value.ToString());
        }

        /// <summary>
        /// Process Click event for dplyOrder
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void dplyOrder_Click(object sender, EventArgs e)
        {
            string current = dplyOrder.Value.ToString();
            List<Item> items = new List<Item>();
            // Choices are the member names of FrequencyOrderEnum; the dialog title comes from
            // lblFrequency.
            foreach (string name in Enum.GetNames(typeof(FrequencyOrderEnum)))
            {
                items.Add(new Item(name, name));
            }
            MultiSelectorDialog select = new MultiSelectorDialog(lblFrequency.Text, null, items);
            select.ItemSize = new Size(100, select.ItemSize.Height);
            MultiSelectorResult result = select.ShowDialog(Item.DecodeString(current));
            if (result.DialogResult == DialogResult.OK)
            {
                ModelManager.Instance.SetValue(dplyOrder.DataSourcePath, Item.EncodeItems(result.Values));
                DataInputs_ValueChangedUI(sender, e);
            }
        }

        /// <summary>
        /// Process ValueChanged event for dplyOrder
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void dplyOrder_ValueChanged(object sender, EventArgs e)
        {
            dplyOrder.SetStringToDisplay(dplyOrder.Value.ToString());
        }

        /// <summary>
        /// Process ValueChanged event for dhByOrder
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void dhByOrder_ValueChanged(object sender, EventArgs e)
        {
            // By-order mode enables the order and weekday inputs; otherwise the day-of-month list
            // is enabled. btnOn looks selected in by-order mode and btnDays otherwise.
            bool by_order = Convert.ToBoolean(dhByOrder.Value);
            lblDays.Enabled = !by_order;
            dplyDays.Enabled = !by_order;
            lblOn.Enabled = by_order;
            dplyOrder.Enabled = by_order;
            dplyMonthlyWeekDays.Enabled = by_order;
            lblMonthlyWeekDays.Enabled = by_order;
            btnOn.VisualStyle = by_order ? ButtonStyle.RoundedSelected : ButtonStyle.Rounded;
            btnDays.VisualStyle = by_order ? ButtonStyle.Rounded : ButtonStyle.RoundedSelected;
        }

        /// <summary>
        /// Process Click event for both ByOrder and ByDays buttons
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">EventArgs instance</param>
        private void btnByOrder_Click(object sender, EventArgs e)
        {
            // Both buttons use this handler. The new value is the inverse of what btnOn's style
            // shows, whichever button was pressed.
            bool by_order = this.btnOn.VisualStyle == ButtonStyle.RoundedSelected;
            ModelManager.Instance.SetValue(dhByOrder.DataSourcePath, !by_order);
            DataInputs_ValueChangedUI(sender, e);
        }
    }
}
