using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SelviVex.Domain;
using SelviVex.Widgets;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using System.IO;
using System.Diagnostics;
using SelviVex.Model;
using System.Threading;
using System.Media;

namespace SelviVex.Hmi.Screens
{
    public class ControllerCommands : BaseScreen, IView
    {
      
        #region Networking properties


        #endregion
        #region Private members

        private int _counterCalls = 0;
        private int _counterFailRegConnections = 0;
        private int _counterFailWSConnections = 0;
        private bool _active;
        private DateTime _controllerTime = DateTime.MinValue;


        private DateTime _activeStamp = DateTime.Now;
        private string _code = string.Empty;

        private static bool isNTPWorking = false;
        public NtpClient ntpWebServerClient;
        private static string _puttyFolderPath = "";
        private static string _analysisOutputPath = "";
        private static string _fileNameVarDumps = "";
        private static string _targetIP = "";
        private bool _pscpIsPresent = false;

        private int FileNumberDone;
        private string[] linesTxt;
        private int sizeOfLinesTxt;

      
        #endregion

        #region Construction

        public ControllerCommands()
        {
            InitializeComponent();
            string webserverIP = ModelManager.Instance.GetStringValue("NetworkSettings.WebServerIP");
           

            #region Ntp related controls Initialization

            tmrWindowsDateTime.Enabled = true;
            tmrSettingsNTP.Enabled = true;
            dtDayUTCSync.Value = System.DateTime.Now.ToUniversalTime();
            dtTimeUTCSync.Value = System.DateTime.Now.ToUniversalTime();

            #endregion

            #region Ntp Initialization
            ntpWebServerClient = new NtpClient(webserverIP);
            // Checked once here, then again every 60 s by tmrSettingsNTP.
            isNTPWorking = ntpWebServerClient.isNTPWorking();
            #endregion

            #region Check for PSCP and PUTTY Folder
            string[] paths = { @"C:\Program Files (x86)\PuTTY", 
                                 @"C:\Program Files\PuTTY"
                             };


            // The first standard install folder that holds pscp.exe is used; otherwise the user
            // must pick one.
            for (int i = 0; i < paths.Length; i++)
            {
                if (System.IO.File.Exists(paths[i] + @"\pscp.exe"))
                {
                    _puttyFolderPath = paths[i];
                    btnQNXPuttyPath.Text = paths[i];
                    _pscpIsPresent = true;
                    break;
                }
            }
            #endregion
        }

        #endregion


        #region IView Members

        public void BindData()
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ControllerCommands"/> is visible.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if visible; otherwise, <c>false</c>.
        /// </value>
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                // Setting Active also sets visibility. Becoming active restarts the idle clock.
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
            get
            {
                return DateTime.Now.Subtract(_activeStamp);
            }
        }

        public void Unload()
        {
           
        }

        #endregion
        
        #region Event Handlers

        private void btnTargetRestart_Click(object sender, EventArgs e)
        {
            // The default button is No, so Enter does not restart the controller.
            DialogResult dialogResult = MessageBox.Show(Messages.SystemRestartDisclaimer.ToString(), Resources.Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.No)
                return; 
            // The last entered code goes with the restart request.
            HmiClient.Instance.Request(HmiRequestType.TargetRestart, new object[] { _code });
        }

        private void btnTargetCode_Click(object sender, EventArgs e)
        {
            KeyboardResult keyboardResult = Keyboard.CapturePassword(lblTargetCode.Text);
            if (keyboardResult.DialogResult == DialogResult.OK)
            {
                _code = keyboardResult.GetStringValue();
                // Only asterisks of the same length are shown. An empty code disables validation.
                btnTargetCode.Text = string.Empty.PadLeft(_code.Length, '*');
                if(_code.Length>0 )
                {
                    btnValidateTargetCode.Enabled = true;
                    btnValidateTargetCode.Focus();
                }
                else
                    btnValidateTargetCode.Enabled = false;
            }
        }

        private void btnValidateTargetCode_Click(object sender, EventArgs e)
        {
            if (!QNXUpgradeListener.Instance.Running)
            {
                QNXUpgradeListener.Instance.Start();
            }
            // Subscribed on each click, and removed in onGetTargetCodeResponse after the first
            // status that arrives.
            QNXUpgradeListener.Instance.StatusChanged += new OnStatusChanged(onGetTargetCodeResponse);

            ScreenManager.Instance.AddStatusMessage("Validating code...");
            HmiClient.Instance.Request(HmiRequestType.CheckTargetCode, new object[] { _code });
        }

        /// <summary>
        /// Both copy buttons need an output folder and a pscp.exe location.
        /// </summary>
        private void CheckForValidInputFolders()
        {
            if (btnOutputPathAnalysis.Text != string.Empty && _pscpIsPresent)
            {
                btnQNXExecSysAnalysis.Enabled = true;
                btnGetDumps.Enabled = true;
            }
            else
            {
                btnQNXExecSysAnalysis.Enabled = false;
                btnGetDumps.Enabled = false;
            }
        }

        private void btnQNXPuttyPath_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog folderBrowser = new OpenFileDialog())
            {
                if (!string.IsNullOrEmpty(btnQNXPuttyPath.Text))
                {
                    folderBrowser.InitialDirectory = btnQNXPuttyPath.Text;
                }
                folderBrowser.Multiselect = false;
                // With name and existence checks off, the dialog can return a path even when no
                // file is picked; the pscp.exe check below decides.
                folderBrowser.ValidateNames = false;
                folderBrowser.CheckFileExists = false;
                folderBrowser.CheckPathExists = true;
                folderBrowser.Filter = "Executable|*.exe";
                if (folderBrowser.ShowDialog() == DialogResult.OK)
                {
                    _puttyFolderPath = System.IO.Path.GetDirectoryName(folderBrowser.FileName);
                }
                else
                {
                    return;
                }
                if (File.Exists(_puttyFolderPath + @"\pscp.exe"))
                {
                    btnQNXPuttyPath.Text = _puttyFolderPath;
                    _pscpIsPresent = true;
                }
                else
                {
                    btnQNXPuttyPath.Text = "";
                    _pscpIsPresent = false;
                    ScreenManager.Instance.AddStatusMessage("pscp.exe File not found in Putty Folder");
                }
                CheckForValidInputFolders();
            }
        }

        private void btnOutputFolderPath_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog folderBrowserGetData = new OpenFileDialog())
            {
                if (!string.IsNullOrEmpty(btnOutputPathAnalysis.Text))
                {
                    folderBrowserGetData.InitialDirectory = btnOutputPathAnalysis.Text;
                }
                else if (!string.IsNullOrEmpty(btnQNXPuttyPath.Text))
                {
                    folderBrowserGetData.InitialDirectory = btnQNXPuttyPath.Text;
                }
                folderBrowserGetData.Multiselect = false;
                folderBrowserGetData.ValidateNames = false;
                folderBrowserGetData.CheckFileExists = false;
                // A placeholder file name lets the file dialog accept a folder; only its directory
                // part is used.
                folderBrowserGetData.FileName = "Folder Selection.";
                if (folderBrowserGetData.ShowDialog() == DialogResult.OK)
                {
                    string possiblePath = System.IO.Path.GetDirectoryName(folderBrowserGetData.FileName);
                    if (IsDirectoryWritable(possiblePath))
                    {
                        _analysisOutputPath = possiblePath;
                        btnOutputPathAnalysis.Text = _analysisOutputPath;
                        CheckForValidInputFolders();
                    }
                }
            }
        }

        /// <summary>
        /// Tests write access by creating a randomly named 1-byte-buffer file that is deleted on
        /// close. Any exception means not writable.
        /// </summary>
        bool IsDirectoryWritable(string dirPath, bool throwIfFails = false)
        {
            try
            {
                using (var fs = File.Create(System.IO.Path.Combine(
                    dirPath, 
                    System.IO.Path.GetRandomFileName()), 
                    1, 
                    FileOptions.DeleteOnClose))
                { }
                return true;
            }
            catch (Exception ex)
            {
                if (ex is UnauthorizedAccessException)
                {
                    ScreenManager.Instance.AddStatusMessage("HMI does not have write permissions on selected folder");
                    ScreenManager.Instance.AddStatusMessage("Please select a different folder or run HMI as admin");
                }
                else
                {
                    ScreenManager.Instance.AddStatusMessage("Unexpected exception while testing permissions on folder, please check diagnostics");
                    SelviVex.Diagnostics.Logger.Instance.Publish(SelviVex.Diagnostics.Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.ControllerCommands", ex);
                }

                // The bare throw rethrows with the original stack trace.
                if (throwIfFails)
                    throw;
                else
                    return false;
            }
        }

        private void btnGetDumps_Click(object sender, EventArgs e)
        {
            // Copying goes ahead if pscp was found earlier or is present in the current folder
            // now.
            if (!_pscpIsPresent && !File.Exists(_puttyFolderPath + @"\pscp.exe"))
            {
                ScreenManager.Instance.AddStatusMessage("Please provide a Putty Folder with pscp.exe");

            }
            else
            {
                if (!QNXUpgradeListener.Instance.Running)
                {
                    QNXUpgradeListener.Instance.Start();
                }
                QNXUpgradeListener.Instance.StatusChanged += new OnStatusChanged(onStatusChange);
                // The old list is deleted first so the wait in onStatusChange only succeeds on a
                // file written for this request.
                _fileNameVarDumps = _analysisOutputPath + @"\varDumps.txt";
                if (File.Exists(_fileNameVarDumps))
                {
                    File.Delete(_fileNameVarDumps);
                }
                ScreenManager.Instance.AddStatusMessage("Please wait...");
                HmiClient.Instance.AsyncRequest(HmiRequestType.GetPXDump, _analysisOutputPath);
            }
        }

        private void btnGetControllerDiag_Click(object sender, EventArgs e)
        {
            if (!_pscpIsPresent && !File.Exists(_puttyFolderPath + @"\pscp.exe"))
            {
                ScreenManager.Instance.AddStatusMessage("Please provide a Putty Folder with pscp.exe");

            }
            else
            {
                if (!QNXUpgradeListener.Instance.Running)
                {
                    QNXUpgradeListener.Instance.Start();
                }
                QNXUpgradeListener.Instance.StatusChanged += new OnStatusChanged(onFilesRecieved);
                ScreenManager.Instance.AddStatusMessage("Please wait...");
                HmiClient.Instance.AsyncRequest(HmiRequestType.GetQNXDiagnostics);
            }

        }

        /// <summary>
        /// Static because it uses only static state; runs only on status code 103 and unsubscribes
        /// only then.
        /// </summary>
        private static void onFilesRecieved(object sender, EventArgs e)
        {
            if (QNXUpgradeListener.Instance.CurrentStatusCode == 103)
            {
                
                int exitCode = copyFile("artifacts");
                if (exitCode == 0)
                {
                    ScreenManager.Instance.AddStatusMessage("Copied artifacts to " + _analysisOutputPath);
                }
                else
                {
                    ScreenManager.Instance.AddStatusMessage("Could not copy artifacts");
                }

                QNXUpgradeListener.Instance.StatusChanged -= new OnStatusChanged(onFilesRecieved);
            }
        }

        private void onStatusChange(object sender, EventArgs e)
        {
            // The handler acts only on status code 100. Other codes leave it subscribed.
            if (QNXUpgradeListener.Instance.CurrentStatusCode == 100)
            {
                int counter = 0;
                // Polls every 100 ms and gives up after 51 tries, about 5 seconds, while blocking
                // the thread that raised StatusChanged.
                while (!File.Exists(_fileNameVarDumps))
                {
                    Thread.Sleep(100);
                    counter++;
                    if (counter > 50)
                    {
                        ScreenManager.Instance.AddStatusMessage("Error, system could not acquire dump files");
                        SelviVex.Diagnostics.Logger.Instance.Publish(SelviVex.Diagnostics.Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.ControllerCommands", "DumpTxt File Not Recieved", true,true);
                        // On timeout the handler returns while still subscribed, so a later status
                        // 100 tries again.
                        return;
                    }
                }
                // Removing a newly created delegate works because delegates for the same method
                // and target compare equal.
                QNXUpgradeListener.Instance.StatusChanged -= new OnStatusChanged(onStatusChange);


                string[] lines = File.ReadAllLines(_fileNameVarDumps);
                if (lines.Length > 0)
                {
                    string message = string.Format("System found {0} .core files, proceed with the copy?", lines.Length);
                    DialogResult dialogResult = MessagePopup.Ask("Proceed", message, MessagePopupIcon.Warning, SystemSounds.Question);

                    if (dialogResult == DialogResult.Yes)
                    {
                        FileNumberDone = 0;
                        linesTxt = lines;
                        sizeOfLinesTxt = linesTxt.Length;
                        message = string.Format("Importing {0} dumps from PX3 CPU to {1}", lines.Length, _analysisOutputPath);
                        ScreenManager.Instance.AddStatusMessage(message);
                        // Starts the per-file loop in btnAuxFunc1_EnabledChanged. The state fields
                        // above must be set before this toggle.
                        btnAuxFunc1.Invoke(new Action(() => { btnAuxFunc1.Enabled = !btnAuxFunc1.Enabled; }));
                    }
                }
                else
                {
                    ScreenManager.Instance.AddStatusMessage("No dump files present in PX3 CPU");
                    if (QNXUpgradeListener.Instance.Running)
                    {
                        QNXUpgradeListener.Instance.Stop();
                    }
                }
            }

        }

        /// <summary>
        /// Code 106 enables the service groups and code 107 disables them. The handler unsubscribes
        /// after any status, so only the first reply is used.
        /// </summary>
        private void onGetTargetCodeResponse(object sender, EventArgs e)
        {
            if (QNXUpgradeListener.Instance.CurrentStatusCode == 106)
            {
                // Invoke runs this on the UI thread, since the listener event may be raised on
                // another thread.
                this.Invoke(new Action(() => { gpbQNXSystemAnalysis.Enabled = gpbQNXAdjustDateTime.Enabled = gpbSystemRestart.Enabled = true; }));

                if (!isNTPWorking)
                {
                    ScreenManager.Instance.AddStatusMessage("NTP is offline in " + ntpWebServerClient.IPWebServer);
                    ScreenManager.Instance.AddStatusMessage("Auto Sync with NTP will not be available");
                }
            }
            else if (QNXUpgradeListener.Instance.CurrentStatusCode == 107)
            {
                this.Invoke(new Action(() => { gpbQNXSystemAnalysis.Enabled = gpbQNXAdjustDateTime.Enabled = gpbSystemRestart.Enabled = false; }));
            }
            QNXUpgradeListener.Instance.StatusChanged -= new OnStatusChanged(onGetTargetCodeResponse);
        }

        static private int copyFile(string folder)
        {
            // The target address is read again on every copy, so a change in network settings
            // applies to the next copy.
            _targetIP = ModelManager.Instance.GetStringValue("NetworkSettings.IP2");


            string username = SelviVex.Hmi.Properties.Settings.Default.userPSCP;
            string password = SelviVex.Hmi.Properties.Settings.Default.passPSCP;


            ProcessStartInfo info = new ProcessStartInfo();
            info.CreateNoWindow = true;
            info.UseShellExecute = false;
            info.FileName = _puttyFolderPath + @"\pscp.exe";
            info.WindowStyle = ProcessWindowStyle.Hidden;
            // Every value goes through QuoteArgument so spaces or quotes in the password, user,
            // host path or output folder do not split the argument list.
            info.Arguments = " -pw " + QuoteArgument(password) + " -r " + QuoteArgument(username + "@" + _targetIP + ":" + folder) + " " + QuoteArgument(_analysisOutputPath);

            try
            {
                
                using (var process = Process.Start(info))
                {
                    // Blocks the calling thread until pscp exits; the exit code is the only
                    // success signal the callers check, with 0 meaning success.
                    process.WaitForExit();
                    return process.ExitCode;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private static string QuoteArgument(string value)
        {
            // A null value becomes an empty quoted argument ("") so the argument count stays the
            // same.
            if (value == null)
                value = string.Empty;

            StringBuilder builder = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char ch in value)
            {
                // Backslashes are held back until the next character shows whether they need
                // doubling.
                if (ch == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (ch == '"')
                    builder.Append('\\', backslashes * 2 + 1);
                else
                    builder.Append('\\', backslashes);
                backslashes = 0;
                builder.Append(ch);
            }
            // Trailing backslashes are doubled so they do not escape the closing quote: C:\out\
            // becomes "C:\out\\".
            builder.Append('\\', backslashes * 2);
            builder.Append('"');
            return builder.ToString();
        }

        private void btnRemoveDumps_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessagePopup.Ask("Delete Dump Files", "Do you wish to delete all var/dumps/*.core files?", MessagePopupIcon.Warning, SystemSounds.Question);
            if (dialogResult == DialogResult.Yes)
            {
                if (!QNXUpgradeListener.Instance.Running)
                {
                    QNXUpgradeListener.Instance.Start();
                }
                HmiClient.Instance.AsyncRequest(HmiRequestType.RemovePXDump);
            }
        }

        private void onGetFileResult(object sender, EventArgs e)
        {
            if (QNXUpgradeListener.Instance.CurrentStatusCode == 101)
            {

                int exitCode = copyFile("dumps");
                // Counted before the exit code is checked, so a failed file still moves the loop
                // on and the index just behind it names that file.
                FileNumberDone++;
                if (exitCode == 0)
                {
                    ScreenManager.Instance.AddStatusMessage("Copied File " + FileNumberDone.ToString() + " out of " + sizeOfLinesTxt.ToString());                    
                }
                else
                {
                    ScreenManager.Instance.AddStatusMessage("Could not copy " + linesTxt[FileNumberDone - 1]);
                }

                QNXUpgradeListener.Instance.StatusChanged -= new OnStatusChanged(onGetFileResult);
                // Toggling Enabled raises EnabledChanged, which asks for the next file. Invoke
                // runs this on the control's thread.
                btnAuxFunc1.Invoke(new Action(() => { btnAuxFunc1.Enabled = !btnAuxFunc1.Enabled; }));
            }
        }

        /// <summary>
        /// Drives the dump copy one file at a time: each toggle of btnAuxFunc1.Enabled requests the
        /// file at index FileNumberDone, and onGetFileResult toggles it again once that file is
        /// handled.
        /// </summary>
        private void btnAuxFunc1_EnabledChanged(object sender, EventArgs e)
        {
            // Stops once every listed file has been handled, or when nothing was listed (0 >= 0),
            // and stops the listener.
            if (FileNumberDone >= sizeOfLinesTxt)
            {
                if (FileNumberDone == 0)
                    ScreenManager.Instance.AddStatusMessage("No dumps to copy");
                else
                    ScreenManager.Instance.AddStatusMessage("Finished copy of dump files");

                if (QNXUpgradeListener.Instance.Running)
                {
                    QNXUpgradeListener.Instance.Stop();
                }
                return;
            }

            string fileLinePath = linesTxt[FileNumberDone];
            if (!QNXUpgradeListener.Instance.Running)
            {
                QNXUpgradeListener.Instance.Start();
            }
            // Subscribed again for each file because onGetFileResult unsubscribes itself after
            // every reply.
            QNXUpgradeListener.Instance.StatusChanged += new OnStatusChanged(onGetFileResult);

            HmiClient.Instance.AsyncRequest(HmiRequestType.GetPXDumpFromFile, new object[]{fileLinePath});
        }
        /// <summary>
        /// Unsubscribes only while the listener is running, then asks TimeClient to resync so the
        /// display shows the new controller time.
        /// </summary>
        private void onGetDateNtp(object sender, EventArgs e)
        {
            if (QNXUpgradeListener.Instance.CurrentStatusCode == 104)
            {
                ScreenManager.Instance.AddStatusMessage("Please Check the configured time on alarms/diagnostics message");
                if (QNXUpgradeListener.Instance.Running)
                {
                    QNXUpgradeListener.Instance.StatusChanged -= new OnStatusChanged(onGetDateNtp);
                    QNXUpgradeListener.Instance.Stop();
                }
                TimeClient.Instance.RequestSync(true);

            }
        }
        private void setControllerDateTime(DateTime dateTime)
        {
            if (!QNXUpgradeListener.Instance.Running)
            {
                QNXUpgradeListener.Instance.Start();
            }
            QNXUpgradeListener.Instance.StatusChanged += new OnStatusChanged(onGetDateNtp);

            ScreenManager.Instance.AddStatusMessage("Setting date time to " + dateTime.ToString("yyyy/MM/dd ") + dateTime.ToString("HH:mm:ss") + "...");

            // Date goes as yyyyMMdd and time as HHmm.ss, for example 20240131 and 1405.09 for
            // 14:05:09.
            HmiClient.Instance.AsyncRequest(HmiRequestType.DateNTP, new object[] { "manual", dateTime.ToString("yyyyMMdd"), dateTime.ToString("HHmm.ss") });
            // Resetting the counter makes the next timer tick that finds a nonzero _controllerTime
            // request the controller time again.
            _counterCalls = 0;
        }

        private void btnCustomDTSync_Click(object sender, EventArgs e)
        {

            DateTime dateTime = dtDayUTCSync.Value;
            // Combines the day picker's date with the time picker's clock, to whole seconds. Both
            // pickers start at the current UTC time.
            dateTime = new DateTime(dateTime.Year, dtDayUTCSync.Value.Month, dtDayUTCSync.Value.Day, dtTimeUTCSync.Value.Hour, dtTimeUTCSync.Value.Minute, dtTimeUTCSync.Value.Second);

            setControllerDateTime(dateTime);
        }
        private void btnNTPSync_Click(object sender, EventArgs e)
        {            
            if (ntpWebServerClient.isNTPWorking() == true)
            {
                ScreenManager.Instance.AddStatusMessage("NTP Connected in " + ntpWebServerClient.IPWebServer);
            }
            else
            {
                ScreenManager.Instance.AddStatusMessage("NTP is offline in " + ntpWebServerClient.IPWebServer);
                return;
            }
            if (!QNXUpgradeListener.Instance.Running)
            {
                QNXUpgradeListener.Instance.Start();
            }
            QNXUpgradeListener.Instance.StatusChanged += new OnStatusChanged(onGetDateNtp);
            ScreenManager.Instance.AddStatusMessage("Syncing time...");
            HmiClient.Instance.AsyncRequest(HmiRequestType.DateNTP, new object[]{"auto",ntpWebServerClient.IPWebServer});
        }
        /// <summary>
        /// Runs every 1000 ms. Controller time is fetched every 15 ticks and advanced by one second
        /// in between, so each fetch corrects any drift.
        /// </summary>
        private void tmrWindowsDateTime_Tick(object sender, EventArgs e)
        {
            string webserverIP = ModelManager.Instance.GetStringValue("NetworkSettings.WebServerIP");

            
            #region Controller UTC Date Time = strOffsetUTC ; dtControllerUTC

            // Polling stops after 5 failed fetches in a row and resumes only when this screen is
            // created again.
            if (HmiClient.IsOnLineMode && _counterFailRegConnections < 5)
            {
                // MinValue means the last fetch failed or none was made yet, so it fetches at once
                // instead of adding seconds.
                if (_controllerTime == DateTime.MinValue || _counterCalls % 15 == 0)
                {
                    _controllerTime = TimeClient.Instance.RequestControllerTime();
                    _counterCalls = 1;
                }
                else
                {
                    _controllerTime = _controllerTime.AddSeconds(1);
                    _counterCalls++;
                }

                // A MinValue result counts as a failed fetch; any success resets the failure
                // count.
                if (_controllerTime != DateTime.MinValue)
                {
                    strOffsetUTC.Value = TimeClient.Instance.OffsetUTC.ToString();
                    dtControllerUTC.Value = _controllerTime;
                    _counterFailRegConnections = 0;
                }
                else
                {
                    _counterFailRegConnections++;
                    if (_counterFailRegConnections >= 5)
                    {
                        strOffsetUTC.Value = "CONN. ERROR";
                        SelviVex.Diagnostics.Logger.Instance.Publish(
                                                                        SelviVex.Diagnostics.Priority.Error
                                                                        , TimeClient.Instance.DateTimeUtcNow
                                                                        , "HMI.ControllerCommands"
                                                                        , "Lost connection with Controller Time Server"
                                                                        , true
                                                                        , true);
                    }
                }
            }

            #endregion
            dtHMI_UTC.Value = DateTime.Now.ToUniversalTime();

            #region WebServer UTC Date From NTP = dtWebServerUTC

            // When the configured web server address changes, the NTP client is pointed at it and
            // checked again before it is queried.
            if (webserverIP != ntpWebServerClient.IPWebServer)
            {
                ntpWebServerClient.IPWebServer = webserverIP;
                isNTPWorking = ntpWebServerClient.isNTPWorking();
            }

            // Queries stop after 10 SocketExceptions in a row. Only SocketException is caught
            // here.
            if (isNTPWorking &&  _counterFailWSConnections < 10)
            {
                DateTime networkTime;
                try
                {
                    networkTime = ntpWebServerClient.GetNetworkTime(webserverIP);
                    dtWebServerUTC.Value = networkTime;
                    _counterFailWSConnections = 0;
                }
                catch (System.Net.Sockets.SocketException)
                {
                    _counterFailWSConnections++;
                    if (_counterFailWSConnections >= 10)
                    {
                        // 1900-01-01 is shown to mark the lost connection.
                        dtWebServerUTC.Value = new DateTime(1900, 1, 1);
                        SelviVex.Diagnostics.Logger.Instance.Publish(
                                                                        SelviVex.Diagnostics.Priority.Error
                                                                        , TimeClient.Instance.DateTimeUtcNow
                                                                        , "HMI.ControllerCommands"
                                                                        , "Lost connection with WebServer NTP"
                                                                        , true
                                                                        , true);
                    }
                }
            }

            #endregion
        }
        /// <summary>
        /// Checks the NTP server again every 60 s, so the sync buttons and the tick query follow
        /// the server's state.
        /// </summary>
        private void tmrSettingsNTP_Tick(object sender, EventArgs e)
        {
            isNTPWorking = ntpWebServerClient.isNTPWorking();
        }

        private void btnSetWindowsDateTime_Click(object sender, EventArgs e)
        {
            // Sends the PC clock in UTC, matching the UTC values on the rest of the screen.
            DateTime dateTime = System.DateTime.Now.ToUniversalTime();
            setControllerDateTime(dateTime);
        }
        #endregion
        #region Form controls other methods


        #endregion

        #region Form Controls

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private  void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControllerCommands));
            this.gpbCommAndSettings = new SelviVex.Widgets.CustomGroupBox();
            this.btnAuxFunc1 = new SelviVex.Widgets.CustomButton();
            this.gpbSystemRestart = new SelviVex.Widgets.CustomGroupBox();
            this.btnTargetRestart = new SelviVex.Widgets.CustomButton();
            this.gpbQNXSystem = new SelviVex.Widgets.CustomGroupBox();
            this.btnValidateTargetCode = new SelviVex.Widgets.CustomButton();
            this.btnTargetCode = new SelviVex.Widgets.CustomButton();
            this.lblTargetCode = new System.Windows.Forms.Label();
            this.gpbQNXSystemAnalysis = new SelviVex.Widgets.CustomGroupBox();
            this.btnOutputPathAnalysis = new SelviVex.Widgets.CustomButton();
            this.lblOutputPathAnalysis = new System.Windows.Forms.Label();
            this.btnQNXPuttyPath = new SelviVex.Widgets.CustomButton();
            this.lblPuttyFolderPath = new System.Windows.Forms.Label();
            this.btnGetDumps = new SelviVex.Widgets.CustomButton();
            this.btnRemoveDumps = new SelviVex.Widgets.CustomButton();
            this.btnQNXExecSysAnalysis = new SelviVex.Widgets.CustomButton();
            this.gpbQNXAdjustDateTime = new SelviVex.Widgets.CustomGroupBox();
            this.strOffsetUTC = new SelviVex.Widgets.Data.StringDisplay();
            this.dtControllerUTC = new SelviVex.Widgets.Data.DateTimeDisplay();
            this.gpbQNXSManualNTP = new SelviVex.Widgets.CustomGroupBox();
            this.btnCustomDTSync = new SelviVex.Widgets.CustomButton();
            this.dtTimeUTCSync = new System.Windows.Forms.DateTimePicker();
            this.dtDayUTCSync = new System.Windows.Forms.DateTimePicker();
            this.gpbQNXSAutoNTP = new SelviVex.Widgets.CustomGroupBox();
            this.dtWebServerUTC = new SelviVex.Widgets.Data.DateTimeDisplay();
            this.dtHMI_UTC = new SelviVex.Widgets.Data.DateTimeDisplay();
            this.btnNTPSync = new SelviVex.Widgets.CustomButton();
            this.btnSetWindowsDateTime = new SelviVex.Widgets.CustomButton();
            this.lblWebServerDateTime = new System.Windows.Forms.Label();
            this.lblHMIdt = new System.Windows.Forms.Label();
            this.lblControllerDateTime = new System.Windows.Forms.Label();
            this.tmrWindowsDateTime = new System.Windows.Forms.Timer(this.components);
            this.dtWebServer = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.tmrSettingsNTP = new System.Windows.Forms.Timer(this.components);
            this.gpbCommAndSettings.SuspendLayout();
            this.gpbSystemRestart.SuspendLayout();
            this.gpbQNXSystem.SuspendLayout();
            this.gpbQNXSystemAnalysis.SuspendLayout();
            this.gpbQNXAdjustDateTime.SuspendLayout();
            this.gpbQNXSManualNTP.SuspendLayout();
            this.gpbQNXSAutoNTP.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbCommAndSettings
            // 
            this.gpbCommAndSettings.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.gpbCommAndSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gpbCommAndSettings.Controls.Add(this.btnAuxFunc1);
            this.gpbCommAndSettings.Controls.Add(this.gpbSystemRestart);
            this.gpbCommAndSettings.Controls.Add(this.gpbQNXSystem);
            this.gpbCommAndSettings.Controls.Add(this.gpbQNXSystemAnalysis);
            this.gpbCommAndSettings.Controls.Add(this.gpbQNXAdjustDateTime);
            resources.ApplyResources(this.gpbCommAndSettings, "gpbCommAndSettings");
            this.gpbCommAndSettings.ForeColor = System.Drawing.Color.Transparent;
            this.gpbCommAndSettings.Name = "gpbCommAndSettings";
            this.gpbCommAndSettings.TitleBackColor = System.Drawing.Color.White;
            this.gpbCommAndSettings.TitleFadeColor = System.Drawing.Color.White;
            this.gpbCommAndSettings.TitleHeight = 1;
            // 
            // btnAuxFunc1
            // 
            resources.ApplyResources(this.btnAuxFunc1, "btnAuxFunc1");
            this.btnAuxFunc1.FontSize = 8F;
            this.btnAuxFunc1.Name = "btnAuxFunc1";
            this.btnAuxFunc1.VisualStyle = SelviVex.Widgets.ButtonStyle.Default;
            this.btnAuxFunc1.EnabledChanged += new System.EventHandler(this.btnAuxFunc1_EnabledChanged);
            // 
            // gpbSystemRestart
            // 
            this.gpbSystemRestart.Controls.Add(this.btnTargetRestart);
            resources.ApplyResources(this.gpbSystemRestart, "gpbSystemRestart");
            this.gpbSystemRestart.Name = "gpbSystemRestart";
            this.gpbSystemRestart.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gpbSystemRestart.UseVisualStyle = false;
            // 
            // btnTargetRestart
            // 
            resources.ApplyResources(this.btnTargetRestart, "btnTargetRestart");
            this.btnTargetRestart.FontSize = 9.75F;
            this.btnTargetRestart.Name = "btnTargetRestart";
            this.btnTargetRestart.VisualStyle = SelviVex.Widgets.ButtonStyle.Default2;
            this.btnTargetRestart.Click += new System.EventHandler(this.btnTargetRestart_Click);
            // 
            // gpbQNXSystem
            // 
            this.gpbQNXSystem.Controls.Add(this.btnValidateTargetCode);
            this.gpbQNXSystem.Controls.Add(this.btnTargetCode);
            this.gpbQNXSystem.Controls.Add(this.lblTargetCode);
            resources.ApplyResources(this.gpbQNXSystem, "gpbQNXSystem");
            this.gpbQNXSystem.Name = "gpbQNXSystem";
            this.gpbQNXSystem.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gpbQNXSystem.UseVisualStyle = false;
            // 
            // btnValidateTargetCode
            // 
            resources.ApplyResources(this.btnValidateTargetCode, "btnValidateTargetCode");
            this.btnValidateTargetCode.FontSize = 9.75F;
            this.btnValidateTargetCode.Name = "btnValidateTargetCode";
            this.btnValidateTargetCode.VisualStyle = SelviVex.Widgets.ButtonStyle.Default;
            this.btnValidateTargetCode.Click += new System.EventHandler(this.btnValidateTargetCode_Click);
            // 
            // btnTargetCode
            // 
            resources.ApplyResources(this.btnTargetCode, "btnTargetCode");
            this.btnTargetCode.Name = "btnTargetCode";
            this.btnTargetCode.Click += new System.EventHandler(this.btnTargetCode_Click);
            // 
            // lblTargetCode
            // 
            resources.ApplyResources(this.lblTargetCode, "lblTargetCode");
            this.lblTargetCode.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetCode.ForeColor = System.Drawing.Color.Black;
            this.lblTargetCode.Name = "lblTargetCode";
            // 
            // gpbQNXSystemAnalysis
            // 
            this.gpbQNXSystemAnalysis.Controls.Add(this.btnOutputPathAnalysis);
            this.gpbQNXSystemAnalysis.Controls.Add(this.lblOutputPathAnalysis);
            this.gpbQNXSystemAnalysis.Controls.Add(this.btnQNXPuttyPath);
            this.gpbQNXSystemAnalysis.Controls.Add(this.lblPuttyFolderPath);
            this.gpbQNXSystemAnalysis.Controls.Add(this.btnGetDumps);
            this.gpbQNXSystemAnalysis.Controls.Add(this.btnRemoveDumps);
            this.gpbQNXSystemAnalysis.Controls.Add(this.btnQNXExecSysAnalysis);
            resources.ApplyResources(this.gpbQNXSystemAnalysis, "gpbQNXSystemAnalysis");
            this.gpbQNXSystemAnalysis.Name = "gpbQNXSystemAnalysis";
            this.gpbQNXSystemAnalysis.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gpbQNXSystemAnalysis.UseVisualStyle = false;
            // 
            // btnOutputPathAnalysis
            // 
            resources.ApplyResources(this.btnOutputPathAnalysis, "btnOutputPathAnalysis");
            this.btnOutputPathAnalysis.Name = "btnOutputPathAnalysis";
            this.btnOutputPathAnalysis.VisualStyle = SelviVex.Widgets.ButtonStyle.Default4;
            this.btnOutputPathAnalysis.Click += new System.EventHandler(this.btnOutputFolderPath_Click);
            // 
            // lblOutputPathAnalysis
            // 
            resources.ApplyResources(this.lblOutputPathAnalysis, "lblOutputPathAnalysis");
            this.lblOutputPathAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.lblOutputPathAnalysis.ForeColor = System.Drawing.Color.Black;
            this.lblOutputPathAnalysis.Name = "lblOutputPathAnalysis";
            // 
            // btnQNXPuttyPath
            // 
            resources.ApplyResources(this.btnQNXPuttyPath, "btnQNXPuttyPath");
            this.btnQNXPuttyPath.Name = "btnQNXPuttyPath";
            this.btnQNXPuttyPath.VisualStyle = SelviVex.Widgets.ButtonStyle.Default4;
            this.btnQNXPuttyPath.Click += new System.EventHandler(this.btnQNXPuttyPath_Click);
            // 
            // lblPuttyFolderPath
            // 
            resources.ApplyResources(this.lblPuttyFolderPath, "lblPuttyFolderPath");
            this.lblPuttyFolderPath.BackColor = System.Drawing.Color.Transparent;
            this.lblPuttyFolderPath.ForeColor = System.Drawing.Color.Black;
            this.lblPuttyFolderPath.Name = "lblPuttyFolderPath";
            // 
            // btnGetDumps
            // 
            resources.ApplyResources(this.btnGetDumps, "btnGetDumps");
            this.btnGetDumps.FontSize = 9.75F;
            this.btnGetDumps.Name = "btnGetDumps";
            this.btnGetDumps.VisualStyle = SelviVex.Widgets.ButtonStyle.Default;
            this.btnGetDumps.Click += new System.EventHandler(this.btnGetDumps_Click);
            // 
            // btnRemoveDumps
            // 
            resources.ApplyResources(this.btnRemoveDumps, "btnRemoveDumps");
            this.btnRemoveDumps.FontSize = 9.75F;
            this.btnRemoveDumps.Name = "btnRemoveDumps";
            this.btnRemoveDumps.VisualStyle = SelviVex.Widgets.ButtonStyle.Default;
            this.btnRemoveDumps.Click += new System.EventHandler(this.btnRemoveDumps_Click);
            // 
            // btnQNXExecSysAnalysis
            // 
            resources.ApplyResources(this.btnQNXExecSysAnalysis, "btnQNXExecSysAnalysis");
            this.btnQNXExecSysAnalysis.FontSize = 9.75F;
            this.btnQNXExecSysAnalysis.Name = "btnQNXExecSysAnalysis";
            this.btnQNXExecSysAnalysis.VisualStyle = SelviVex.Widgets.ButtonStyle.Default;
            this.btnQNXExecSysAnalysis.Click += new System.EventHandler(this.btnGetControllerDiag_Click);
            // 
            // gpbQNXAdjustDateTime
            // 
            this.gpbQNXAdjustDateTime.Controls.Add(this.strOffsetUTC);
            this.gpbQNXAdjustDateTime.Controls.Add(this.dtControllerUTC);
            this.gpbQNXAdjustDateTime.Controls.Add(this.gpbQNXSManualNTP);
            this.gpbQNXAdjustDateTime.Controls.Add(this.gpbQNXSAutoNTP);
            this.gpbQNXAdjustDateTime.Controls.Add(this.lblControllerDateTime);
            resources.ApplyResources(this.gpbQNXAdjustDateTime, "gpbQNXAdjustDateTime");
            this.gpbQNXAdjustDateTime.Name = "gpbQNXAdjustDateTime";
            this.gpbQNXAdjustDateTime.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gpbQNXAdjustDateTime.UseVisualStyle = false;
            // 
            // strOffsetUTC
            // 
            resources.ApplyResources(this.strOffsetUTC, "strOffsetUTC");
            this.strOffsetUTC.Name = "strOffsetUTC";
            this.strOffsetUTC.Value = "UTC Offset";
            // 
            // dtControllerUTC
            // 
            this.dtControllerUTC.Format = "MM/dd/yyyy H:mm:ss";
            resources.ApplyResources(this.dtControllerUTC, "dtControllerUTC");
            this.dtControllerUTC.Name = "dtControllerUTC";
            this.dtControllerUTC.ShowKind = System.DateTimeKind.Utc;
            this.dtControllerUTC.Value = new System.DateTime(0L);
            // 
            // gpbQNXSManualNTP
            // 
            this.gpbQNXSManualNTP.Controls.Add(this.btnCustomDTSync);
            this.gpbQNXSManualNTP.Controls.Add(this.dtTimeUTCSync);
            this.gpbQNXSManualNTP.Controls.Add(this.dtDayUTCSync);
            resources.ApplyResources(this.gpbQNXSManualNTP, "gpbQNXSManualNTP");
            this.gpbQNXSManualNTP.Name = "gpbQNXSManualNTP";
            this.gpbQNXSManualNTP.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gpbQNXSManualNTP.UseVisualStyle = false;
            // 
            // btnCustomDTSync
            // 
            resources.ApplyResources(this.btnCustomDTSync, "btnCustomDTSync");
            this.btnCustomDTSync.FontSize = 8F;
            this.btnCustomDTSync.Name = "btnCustomDTSync";
            this.btnCustomDTSync.VisualStyle = SelviVex.Widgets.ButtonStyle.Default;
            this.btnCustomDTSync.Click += new System.EventHandler(this.btnCustomDTSync_Click);
            // 
            // dtTimeUTCSync
            // 
            this.dtTimeUTCSync.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            resources.ApplyResources(this.dtTimeUTCSync, "dtTimeUTCSync");
            this.dtTimeUTCSync.Name = "dtTimeUTCSync";
            this.dtTimeUTCSync.ShowUpDown = true;
            // 
            // dtDayUTCSync
            // 
            resources.ApplyResources(this.dtDayUTCSync, "dtDayUTCSync");
            this.dtDayUTCSync.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDayUTCSync.MinDate = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.dtDayUTCSync.Name = "dtDayUTCSync";
            // 
            // gpbQNXSAutoNTP
            // 
            this.gpbQNXSAutoNTP.Controls.Add(this.dtWebServerUTC);
            this.gpbQNXSAutoNTP.Controls.Add(this.dtHMI_UTC);
            this.gpbQNXSAutoNTP.Controls.Add(this.btnNTPSync);
            this.gpbQNXSAutoNTP.Controls.Add(this.btnSetWindowsDateTime);
            this.gpbQNXSAutoNTP.Controls.Add(this.lblWebServerDateTime);
            this.gpbQNXSAutoNTP.Controls.Add(this.lblHMIdt);
            resources.ApplyResources(this.gpbQNXSAutoNTP, "gpbQNXSAutoNTP");
            this.gpbQNXSAutoNTP.Name = "gpbQNXSAutoNTP";
            this.gpbQNXSAutoNTP.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gpbQNXSAutoNTP.UseVisualStyle = false;
            // 
            // dtWebServerUTC
            // 
            this.dtWebServerUTC.Format = "MM/dd/yyyy H:mm:ss";
            resources.ApplyResources(this.dtWebServerUTC, "dtWebServerUTC");
            this.dtWebServerUTC.Name = "dtWebServerUTC";
            this.dtWebServerUTC.ShowKind = System.DateTimeKind.Utc;
            this.dtWebServerUTC.Value = new System.DateTime(0L);
            // 
            // dtHMI_UTC
            // 
            this.dtHMI_UTC.Format = "MM/dd/yyyy H:mm:ss";
            resources.ApplyResources(this.dtHMI_UTC, "dtHMI_UTC");
            this.dtHMI_UTC.Name = "dtHMI_UTC";
            this.dtHMI_UTC.ShowKind = System.DateTimeKind.Utc;
            this.dtHMI_UTC.Value = new System.DateTime(0L);
            // 
            // btnNTPSync
            // 
            resources.ApplyResources(this.btnNTPSync, "btnNTPSync");
            this.btnNTPSync.FontSize = 8F;
            this.btnNTPSync.Name = "btnNTPSync";
            this.btnNTPSync.VisualStyle = SelviVex.Widgets.ButtonStyle.Default;
            this.btnNTPSync.Click += new System.EventHandler(this.btnNTPSync_Click);
            // 
            // btnSetWindowsDateTime
            // 
            resources.ApplyResources(this.btnSetWindowsDateTime, "btnSetWindowsDateTime");
            this.btnSetWindowsDateTime.FontSize = 8F;
            this.btnSetWindowsDateTime.Name = "btnSetWindowsDateTime";
            this.btnSetWindowsDateTime.VisualStyle = SelviVex.Widgets.ButtonStyle.Default;
            this.btnSetWindowsDateTime.Click += new System.EventHandler(this.btnSetWindowsDateTime_Click);
            // 
            // lblWebServerDateTime
            // 
            resources.ApplyResources(this.lblWebServerDateTime, "lblWebServerDateTime");
            this.lblWebServerDateTime.BackColor = System.Drawing.Color.Transparent;
            this.lblWebServerDateTime.ForeColor = System.Drawing.Color.Black;
            this.lblWebServerDateTime.Name = "lblWebServerDateTime";
            // 
            // lblHMIdt
            // 
            resources.ApplyResources(this.lblHMIdt, "lblHMIdt");
            this.lblHMIdt.BackColor = System.Drawing.Color.Transparent;
            this.lblHMIdt.ForeColor = System.Drawing.Color.Black;
            this.lblHMIdt.Name = "lblHMIdt";
            // 
            // lblControllerDateTime
            // 
            resources.ApplyResources(this.lblControllerDateTime, "lblControllerDateTime");
            this.lblControllerDateTime.BackColor = System.Drawing.Color.Transparent;
            this.lblControllerDateTime.ForeColor = System.Drawing.Color.Black;
            this.lblControllerDateTime.Name = "lblControllerDateTime";
            // 
            // tmrWindowsDateTime
            // 
            this.tmrWindowsDateTime.Interval = 1000;
            this.tmrWindowsDateTime.Tick += new System.EventHandler(this.tmrWindowsDateTime_Tick);
            // 
            // dtWebServer
            // 
            this.dtWebServer.Tag = null;
            // 
            // tmrSettingsNTP
            // 
            this.tmrSettingsNTP.Interval = 60000;
            this.tmrSettingsNTP.Tick += new System.EventHandler(this.tmrSettingsNTP_Tick);
            // 
            // ControllerCommands
            // 
            this.Controls.Add(this.gpbCommAndSettings);
            this.Name = "ControllerCommands";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.gpbCommAndSettings, 0);
            this.gpbCommAndSettings.ResumeLayout(false);
            this.gpbSystemRestart.ResumeLayout(false);
            this.gpbQNXSystem.ResumeLayout(false);
            this.gpbQNXSystem.PerformLayout();
            this.gpbQNXSystemAnalysis.ResumeLayout(false);
            this.gpbQNXSystemAnalysis.PerformLayout();
            this.gpbQNXAdjustDateTime.ResumeLayout(false);
            this.gpbQNXAdjustDateTime.PerformLayout();
            this.gpbQNXSManualNTP.ResumeLayout(false);
            this.gpbQNXSAutoNTP.ResumeLayout(false);
            this.gpbQNXSAutoNTP.PerformLayout();
            this.ResumeLayout(false);

        }

        public delegate void Action();

        #endregion

        #endregion

        #region Form Controls

        private global::SelviVex.Widgets.CustomGroupBox gpbCommAndSettings;
        private global::SelviVex.Widgets.CustomGroupBox gpbQNXAdjustDateTime;
        private global::SelviVex.Widgets.CustomGroupBox gpbQNXSAutoNTP;
        private global::SelviVex.Widgets.CustomButton btnNTPSync;
        private global::SelviVex.Widgets.CustomGroupBox gpbQNXSManualNTP;
        private global::SelviVex.Widgets.CustomButton btnCustomDTSync;
        private System.Windows.Forms.DateTimePicker dtTimeUTCSync;
        private System.Windows.Forms.DateTimePicker dtDayUTCSync;
        private SelviVex.Widgets.CustomGroupBox gpbQNXSystem;
        private SelviVex.Widgets.CustomGroupBox gpbQNXSystemAnalysis;
        private SelviVex.Widgets.CustomButton btnQNXExecSysAnalysis;
        private System.ComponentModel.IContainer components;
        private SelviVex.Widgets.CustomGroupBox gpbSystemRestart;
        private SelviVex.Widgets.CustomButton btnTargetRestart;
        private SelviVex.Widgets.CustomButton btnRemoveDumps;
        private SelviVex.Widgets.CustomButton btnValidateTargetCode;
        private SelviVex.Widgets.CustomButton btnTargetCode;
        private System.Windows.Forms.Label lblTargetCode;
        private SelviVex.Widgets.CustomButton btnQNXPuttyPath;
        private System.Windows.Forms.Label lblPuttyFolderPath;
        private SelviVex.Widgets.CustomButton btnGetDumps;
        private SelviVex.Widgets.CustomButton btnOutputPathAnalysis;
        private System.Windows.Forms.Label lblOutputPathAnalysis;
        private SelviVex.Widgets.CustomButton btnAuxFunc1;
        private SelviVex.Widgets.CustomButton btnSetWindowsDateTime;
        private System.Windows.Forms.Timer tmrWindowsDateTime;
        private System.Windows.Forms.Label lblWebServerDateTime;
        private System.Windows.Forms.Label lblControllerDateTime;
        private System.Windows.Forms.Label lblHMIdt;
        private SelviVex.Widgets.Data.DateTimeDisplay dtControllerUTC;
        private SelviVex.Widgets.Data.DateTimeDisplay dtWebServerUTC;
        private SelviVex.Widgets.Data.DateTimeDisplay dtHMI_UTC;
        private SelviVex.Widgets.Data.DataHolder dtWebServer;
        private System.Windows.Forms.Timer tmrSettingsNTP;
        private SelviVex.Widgets.Data.StringDisplay strOffsetUTC;

        #endregion
    }
}
