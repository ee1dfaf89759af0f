/*
 * Starts the HMI. It applies the saved UI culture and shows a splash, then loops through a logon
 * dialog or offline setup and a background connection worker. The loop ends when the client
 * connects, when offline mode without Modbus is chosen, or when the operator accepts running
 * without Modbus. It then polls for logon, time sync and the GeneralSettings and NetworkSettings
 * models, each wait capped by a try count, requests configuration, builds the main screen and runs
 * the message loop. The static fields retry and tries are read and written by the main loop,
 * ConnectAsync and the worker thread. A failure before Application.Run closes the splash, while a
 * run that reaches the main screen always disconnects and disposes both clients in the finally
 * block.
 */
using SelviVex.Hmi.Client;
using System;
using System.Globalization;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.IO.IsolatedStorage;
using Microsoft.Win32;
using SelviVex.Widgets;
using SelviVex.Hmi;
using SelviVex.Model;
using SelviVex.Diagnostics;
using SelviVex.Properties;

namespace SelviVex
{
    static class Program
    {
        /// <summary>
        /// Kinds of splash update that a ProgressStatusInfo can carry.
        /// </summary>
        public enum ProgressStatusType
        { 
            LoadingMessage,
            HmiVersion,
            ControllerVersion,
            LicensedCompany,
            InfoMessage,
            Abort
        }

        /// <summary>
        /// Pairs a status kind with an optional message and title. The shorter constructors chain
        /// down to the three-argument one, so any part not passed stays null.
        /// </summary>
        private class ProgressStatusInfo
        {
            public ProgressStatusType StatusType;
            public string MessageTitle;
            public string Message;

            public ProgressStatusInfo(ProgressStatusType type)
                : this(type, null)
            {
            }

            public ProgressStatusInfo(ProgressStatusType type, string message)
                : this(type, message, null)
            {
            }

            public ProgressStatusInfo(ProgressStatusType type, string message, string title)
            {
                StatusType = type;
                Message = message;
                MessageTitle = title;
            }
        }

        /// <summary>
        /// Set by the worker when the splash was stopped. ConnectAsync reads it to learn that the
        /// worker gave up without connecting.
        /// </summary>
        private static volatile bool _asyncFinished = false;
        /// <summary>
        /// Shared counter. The worker thread raises it on each failed attempt and ConnectAsync
        /// gives up at 5. Main resets it and reuses it for its later wait loops.
        /// </summary>
        private static volatile int tries = 0;
        /// <summary>
        /// When true and the worker is idle, the main loop shows the logon or offline dialogs and
        /// starts a new connection round.
        /// </summary>
        private static volatile bool retry = false;
        private static BackgroundWorker connWorker = null;
        private static Splash splash = null;
        /// <summary>
        /// Set when the operator agrees to continue after the Modbus link failed. It ends the
        /// connection loop even though Connected is still false.
        /// </summary>
        private static volatile bool modbusBypass = false;
        /// <summary>
        /// Once offline has been chosen from the logon dialog, later rounds show only the offline
        /// box instead of the logon dialog.
        /// </summary>
        private static bool goOffline = false;

        [STAThread]
        static void Main()
        {
            // Must run before any window is created, which is why it comes ahead of the Splash.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.EnableVisualStyles();
            // The culture is applied to the thread and the client before the splash is built, so
            // every resource lookup from here on uses it.
            CultureInfo culture = GetUICultureInfo();
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            HmiClient.Instance.SetCulture(culture);
            // The executable's version is shown on the splash and is compared with the controller
            // version further down.
            AssemblyName an = AssemblyName.GetAssemblyName(Application.ExecutablePath);
            splash = new Splash();
            splash.SetHmiVersion(an.Version.ToString());
            splash.Show();
            Application.DoEvents();
            ConnectionData cs = new ConnectionData();
            bool success = true;
            // Makes the first pass of the loop go through the dialog stage.
            retry = true;
            splash.SetLoadingMessage(string.Format(Resources.ConnectingServer, HmiClient.RegulatorHost));
            splash.SetProgressBarValue(10);
            connWorker = new BackgroundWorker();
            connWorker.WorkerReportsProgress = true;
            connWorker.WorkerSupportsCancellation = true;
            connWorker.DoWork += new DoWorkEventHandler(connWorker_DoWork);
            connWorker.ProgressChanged += new ProgressChangedEventHandler(connWorker_ProgressChanged);
            do
            {
               
                // Skipped while the worker is still busy, because calling RunWorkerAsync on a busy
                // BackgroundWorker throws.
                if (retry && !connWorker.IsBusy)
                {
                    retry = false;
                    if (!goOffline)
                    { 
                        LogOnDialog log = new LogOnDialog();
                        log.ConnNextTime = HmiClient.ConnSettingsNextTime;
                        log.HostIP = HmiClient.RegulatorHost;
                        log.HostPort = HmiClient.RegulatorPort;
                        log.ModbusPort = HmiClient.RegulatorModbusPort;
                        log.ConnectionName = HmiClient.ConnectionName;

                        splash.Hide();
                        // Reading and clearing Stopped means a cancel on the splash during the
                        // last round forces the dialog, even when ConnSettingsNextTime is false.
                        bool stopped = splash.Stopped;
                        splash.Stopped = false;

                        // If neither condition holds, the dialog is skipped and the stored host
                        // settings are used as they are.
                        if (HmiClient.ConnSettingsNextTime || stopped)
                        {
                            DialogResult result = log.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                cs = log.Connection;
                                HmiClient.RegulatorHost = log.HostIP;
                                HmiClient.RegulatorPort = log.HostPort;
                                HmiClient.RegulatorModbusPort = log.ModbusPort;
                                HmiClient.ConnectionName = log.ConnectionName;
                                HmiClient.ConnSettingsNextTime = log.ConnNextTime;
                                // The typed user logs on when the regulator asks; none typed: the default operator.
                                if (!string.IsNullOrEmpty(log.UserName))
                                    HmiClient.Instance.Request(HmiRequestType.Logon, log.UserName, log.Password ?? string.Empty);
                                // A fresh set of settings gets the full five attempts.
                                tries = 0;
                                log.Dispose();
                            }
                            else if (result == DialogResult.Ignore)
                            {
                                // If the offline box is cancelled or the switch fails, continue
                                // jumps to the while test. The client is still not connected, so
                                // the next pass shows the dialog again.
                                if (!OffLineBox())
                                {
                                    retry = true;
                                    continue;
                                }
                                goOffline = true;
                                success = true;
                            }
                            else
                            {
                                // Any other dialog result ends the program at once.
                                success = false;
                                log.Dispose();
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Offline was already chosen earlier. The box is shown again, and whatever
                        // it returns, the code goes on to the Modbus check below.
                        if (OffLineBox())
                        {
                            success = true;
                        }
                    }

                    // Offline without Modbus needs no connection, so the loop is left even though
                    // Connected may be false.
                    if (HmiClient.Instance.IsOffLineMode)
                    {
                        DisconnectedHmiClient client = (HmiClient.Instance as DisconnectedHmiClient);
                        OffLineStartupModel startupModel = client.StartupModel;

                        if (!startupModel.UseModbus)
                        {
                            success = true;
                            break;
                        }
                    }
                    // Uses the connection name with the host in parentheses, or only the host when
                    // no name is set. For example, name "Line A" and host "regA" give "Line A
                    // (regA) ".
                    string ipDesc = (String.IsNullOrEmpty(HmiClient.ConnectionName) ? HmiClient.RegulatorHost : HmiClient.ConnectionName + " (" + HmiClient.RegulatorHost + ") ");
                    splash.SetLoadingMessage(string.Format(Resources.ConnectingServer, ipDesc));
                    splash.ShowCancel = true;
                    splash.Show();
                    // Blocks while pumping messages until the client connects, the splash is
                    // stopped or five attempts fail. It sets retry or modbusBypass for the next
                    // pass.
                    ConnectAsync();
                }
                if (modbusBypass)
                {
                    break;
                }
                // The half-second sleep plus DoEvents keeps the splash responsive between checks.
                Thread.Sleep(500);
                Application.DoEvents();
            } while (!HmiClient.Instance.Connected);
            // The worker is disposed once the loop ends, so no further connection attempts happen
            // after this point.
            connWorker.Dispose();
            splash.ShowCancel = false;

            // When the dialog was skipped or gave an unnamed connection, cs is filled from the
            // current client settings so the saved entry matches what was actually used.
            if (String.IsNullOrEmpty(cs.ConnectionName))
            {
                cs.Ip = HmiClient.RegulatorHost;
                cs.Port = HmiClient.RegulatorPort;
                cs.ModbusPort = HmiClient.RegulatorModbusPort;
                cs.ConnectionName = HmiClient.ConnectionName;
            }

            //Forces SystemConfigurationController instance to be started.
            SystemConfigurationController initSystemConfigurationController = SystemConfigurationController.Instance;

            if (success)
            {
                if (!HmiClient.Instance.IsOffLineMode)
                {
                    // Only online connections are stored.
                    ConnectionManager.Instance.AddConnection(cs, true);
                    ConnectionManager.Instance.SaveAllConnections();
                }
                splash.SetProgressBarValue(30);
                splash.SetLoadingMessage(Resources.LoggingOn);
                Thread.Sleep(350);
                tries = 0;
                // Waits for logon and fails on the fifth check. That failure comes after four
                // 2-second waits, so about 8 s plus the 350 ms pause above.
                while (!HmiClient.Instance.LoggedOn)
                {
                    if (++tries >= 5)
                    {
                        MessageBox.Show(Resources.CannotLogon, an.Name);
                        success = false;
                        HmiClient.Instance.Disconnect();
                        break;
                    }
                    Thread.Sleep(2000);
                    Application.DoEvents();
                }
                // Runs after the logon wait whatever its outcome. An invalid product type ends
                // startup.
                if(!HmiClient.Instance.IsValidProductType)
                {
                    MessageBox.Show(string.Format(Resources.InvalidProductType, "AC", "DC"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    HmiClient.Instance.Disconnect();
                    splash.Close();
                    splash.Dispose();
                    return;
                }
                splash.ControllerVersion(HmiClient.Instance.ControllerVersion);
                splash.SetProgressBarValue(40);
            }
            if (!HmiClient.Instance.IsOffLineMode)
            {
                if (HmiClient.Instance.ControllerVersion.Substring(0, 3).Equals("1.1") || an.Version.ToString().Substring(0, 3).Equals("1.1"))
                {
                    if (!HmiClient.Instance.ControllerVersion.Substring(0, 3).Equals(an.Version.ToString().Substring(0, 3)))
                    {
                        MessageBox.Show("Wrong target IP address, you are trying to connect to a Regulator that is not " + an.Version.ToString().Substring(0, 3) + " version.", "Version mismatch");
                        HmiClient.Instance.Disconnect();
                        splash.Close();
                        splash.Dispose();
                        return;
                    }
                }
            }

            if (success)
            {
                ModelManager.Instance.Select("DiagnosticsConfig");
                if (!HmiClient.Instance.IsOffLineMode)
                {
                    Thread.Sleep(450);
                    splash.SetLoadingMessage(Resources.SyncDateTime);
                    TimeClient.Instance.RequestSync(false);
                    Thread.Sleep(450);
                    tries = 0;
                    // At the fifth check the sync is requested again, and at the tenth a warning
                    // is shown and startup goes on. Sync failure does not clear success.
                    while (!TimeClient.Instance.DateTimeSynchronized)
                    {
                        if (++tries == 5)
                        {
                            TimeClient.Instance.RequestSync(false);
                        }
                        if (tries >= 10)
                        {
                            MessageBox.Show(Resources.HmiCouldnotSync, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        }
                        Thread.Sleep(1000);
                        Application.DoEvents();
                    }
                }
                splash.SetProgressBarValue(50);
                splash.SetLoadingMessage(Resources.GettingModel);
                ModelManager.Instance.ResetSelectedPaths();
                ModelManager.Instance.Select("VarsConfig");
                ModelManager.Instance.Select("GeneralSettings");
                Thread.Sleep(450);
                tries = 0;
                // The general settings are required: after ten checks, about nine seconds, startup
                // fails.
                while (!ModelManager.Instance.GeneralSettingsPresent)
                {
                    if (++tries >= 10)
                    {
                        MessageBox.Show(Resources.CannotGetModel, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        success = false;
                        break;
                    }
                    Thread.Sleep(1000);
                    Application.DoEvents();
                }
                if (success)
                {
                    // The customer name is read only after GeneralSettingsPresent, because it
                    // comes from that model.
                    splash.SetLicensedCompany(ModelManager.Instance.GetStringValue("GeneralSettings.Facility.CustomerName"));
                    ModelManager.Instance.Select("NetworkSettings");
                    Thread.Sleep(450);
                    tries = 0;
                    // The same ten-check limit applies to the network settings, and the web client
                    // started below depends on them.
                    while (!ModelManager.Instance.NetworkSettingsPresent)
                    {
                        if (++tries >= 10)
                        {
                            MessageBox.Show(Resources.CannotGetModel, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            success = false;
                            break;
                        }
                        Thread.Sleep(1000);
                        Application.DoEvents();
                    }
                }
            }
            if (success)
            {
                try
                {
                    // These requests are sent without waiting for replies. The short sleeps only
                    // space them out.
                    HmiClient.Instance.Request(HmiRequestType.HelpFileInformation);
                    HmiClient.Instance.Request(HmiRequestType.VariableConfiguration);
                    HmiClient.Instance.Request(HmiRequestType.AlarmRelayConfiguration, "Outputs");
                    HmiClient.Instance.Request(HmiRequestType.ResetDataLogging);
                    Thread.Sleep(100);

                    ModelManager.Instance.Select("StagesParameters");
                    ModelManager.Instance.Select("RegulatorProfiles");
                    Thread.Sleep(100);
                    ModelManager.Instance.Select("FurnaceType");
                    ModelManager.Instance.Select("IOConfiguration");
                    ModelManager.Instance.Select("ElectricalSystem");
                    ModelManager.Instance.Select("UserDefinedVariables");
                    ModelManager.Instance.Select("GainTest");
                    // The web services at NetworkSettings.WebServerIP (heat sheets, versions ...); Connect waits for the main screen's subscription.
                    ThreadPool.QueueUserWorkItem(delegate { WebClient.Instance.Connect(); });
                    splash.SetProgressBarValue(70);
                    splash.SetLoadingMessage(Resources.BuildingViews);
                    // FurnaceOverview is shown before Application.Run takes over with MainScreen.
                    ScreenManager.Instance.ShowScreen("FurnaceOverview");
                    splash.SetProgressBarValue(90);
                    if (TimeClient.Instance.DateTimeSynchronized)
                    {
                        splash.SetLoadingMessage(Resources.RequestingElapsedData);
                    }
                    // Live reading and the chart timer start only when Modbus is connected. After
                    // a bypass or an offline start without Modbus, neither runs.
                    if (HmiClient.Instance.ModbusConnected)
                    {
                        HmiClient.Instance.StartReading();
                        // The live charts follow the series being read: every chart that allows it is
                        // rescaled and redrawn each second.
                        System.Windows.Forms.Timer chartsTimer = new System.Windows.Forms.Timer { Interval = 1000, Enabled = true };
                        chartsTimer.Tick += delegate { SelviVex.Widgets.Data.CustomZedGraph.UpdateInstancesView(); };
                    }
                    splash.SetProgressBarValue(100);                    
                    splash.Close();
                    splash.Dispose();

                    // If a system proxy is enabled and ProxyOverride does not contain the
                    // regulator host as a substring, the operator gets an information message.
                    // Startup continues either way.
                    RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings", true);
                    object proxyOverrideObj = rk.GetValue("ProxyOverride");
                    object proxyEnableObj = rk.GetValue("ProxyEnable");
                    if (proxyEnableObj != null && proxyEnableObj.ToString() == "1")
                    {
                        if (proxyOverrideObj == null || !proxyOverrideObj.ToString().Contains(HmiClient.RegulatorHost))
                        {
                            MessageBox.Show(Resources.ProxyHostNotOnExceptions, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                    // The thread is named before entering the message loop, which runs until the
                    // main screen closes.
                    Thread.CurrentThread.Name = "Main";
                    Application.Run(ScreenManager.Instance.MainScreen);                       
                }
                catch (Exception e)
                {
                    // Exceptions from setup or from the message loop are logged at Alert priority
                    // and archived at once, then the finally block runs.
                    Logger.Instance.Publish(Priority.Alert, TimeClient.Instance.DateTimeUtcNow, "HMI.Program", e, false, true);
                    Logger.Instance.ArchiveNow(false);
                }
                finally
                {
                    // Runs on every exit from the try, including a normal close of the main
                    // screen.
                    HmiClient.Instance.Disconnect();
                    WebClient.Instance.Stop();
                    HmiClient.Instance.Dispose();
                    WebClient.Instance.Dispose();
                }
            }
            else
            {
                // Every failure path that reaches here still has the splash open, so it is closed
                // here.
                splash.Close();
                splash.Dispose();
            }
        }

        /// <summary>
        /// Shows the offline setup dialog prefilled with the last offline settings. On OK it copies
        /// each choice both into a new OffLineStartupModel and back into the HmiClient statics, so
        /// they are offered again next time. It then replaces the client with a
        /// DisconnectedHmiClient. Returns true only when that switch succeeds; a cancel or an
        /// exception from the switch returns false.
        /// </summary>
        private static bool OffLineBox()
        {
            // The splash is hidden so the modal dialog is not covered. Stopped is cleared so an
            // earlier cancel does not carry over.
            splash.Hide();
            splash.Stopped = false;

            GoOffLineBox offLineSplash = new GoOffLineBox(HmiClient.Offline_ProductType,
                                                            HmiClient.Offline_ModbusHostIP,
                                                            HmiClient.Offline_ModbusPort,
                                                            HmiClient.Offline_WebServerIP,
                                                            HmiClient.Offline_UseModbus,
                                                            HmiClient.Offline_UseWebServer,
                                                            HmiClient.Offline_ConfigurationFile);
            if (offLineSplash.ShowDialog() == DialogResult.OK)
            {
                OffLineStartupModel model = new OffLineStartupModel();

                // Each chained assignment stores one value both in the model and in the remembered
                // HmiClient setting.
                HmiClient.Offline_UseModbus = model.UseModbus = offLineSplash.UseModbus;
                HmiClient.Offline_ModbusHostIP = model.ModbusIP = offLineSplash.ModbusIP;
                HmiClient.Offline_ModbusPort = model.ModbusPort = offLineSplash.ModbusPort;

                HmiClient.Offline_UseWebServer = model.UseWebServer = offLineSplash.UseWebServer;
                HmiClient.Offline_WebServerIP = model.WebServerIP = offLineSplash.WebServerIP;

                // The offline session always runs under this fixed user and role.
                model.UserName = "Admin";
                model.UserRole = "Administrator";

                HmiClient.Offline_ConfigurationFile = model.ConfigurationPath = offLineSplash.CfgPath;
                HmiClient.Offline_ProductType = offLineSplash.ProductType;
                // The dialog's numeric product type is cast straight to the enum.
                model.ProductType = (ProductTypeEnum)offLineSplash.ProductType;

                try
                {
                    HmiClient.SwitchMode(new DisconnectedHmiClient(model));
                }
                catch
                {
                    MessageBox.Show(Resources.HmiCouldnotSync, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                finally
                {
                    offLineSplash.Dispose();
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Starts the worker and polls every 100 ms. The checks run in this order: failure count,
        /// connected, worker stopped. This order decides what retry and modbusBypass hold when the
        /// method returns.
        /// </summary>
        private static void ConnectAsync()
        {
            // Cleared before the worker starts, so a stop from an earlier round does not end this
            // one.
            _asyncFinished = false;
            connWorker.RunWorkerAsync();
            while (true)
            {

                // tries is not reset here, so failures carry over between rounds unless the
                // dialog's OK path reset it.
                if (tries >= 5) // tentou conectar 5 vezes e não conseguiu, cancela tentativas e pergunta ao 
                {               // usuário se deseja continuar ou tentar outro IP.
                    connWorker.CancelAsync();
                    // The bypass is offered only when the regulator link itself is up. Otherwise
                    // ConnSettingsNextTime is set so the next round shows the logon dialog.
                    if (HmiClient.Instance.RegulatorConnected && MessagePopup.Ask("Error", Resources.ModbusConnectionFailed) == DialogResult.Yes)
                    {
                        modbusBypass = true;
                        retry = false;
                        break;
                    }
                    else
                    {
                        HmiClient.ConnSettingsNextTime = true;
                        MessageBox.Show(Resources.CannotConnect, "Error");
                        retry = true;
                        break;
                    }
                }
                if (HmiClient.Instance.Connected)
                {
                    retry = false;
                    break;
                }
                if (_asyncFinished)
                {
                    // The worker stopped because the splash was stopped. Stopped is still set, so
                    // the main loop's next pass shows the dialog.
                    retry = true;
                    break;
                }
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// ProgressPercentage carries the attempt number rather than a percentage; the third
        /// failure, for example, shows "(3/5)". The update is marshalled onto the splash's UI
        /// thread when called from elsewhere.
        /// </summary>
        static void connWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            MethodInvoker del = delegate
            {
                splash.SetLoadingMessage(string.Format(Resources.ConnectingServer + " (" + e.ProgressPercentage + "/5)", HmiClient.RegulatorHost));
            };
            if (splash.InvokeRequired)
                splash.BeginInvoke(del);
            else
                del();
        }

        /// <summary>
        /// Each pass makes one blocking Connect call. The worker stops on cancellation, success or
        /// a stopped splash. It does not stop itself after five tries; ConnectAsync cancels it.
        /// </summary>
        static void connWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            while (!HmiClient.Instance.Connected)
            {
                if (connWorker.CancellationPending)
                    break;
                if (HmiClient.Instance.Connect())
                    break;
                _asyncFinished = splash.Stopped;
                if (_asyncFinished)
                    break;
                connWorker.ReportProgress(++tries);
            }
        }

        /// <summary>
        /// Reads a culture name such as "de-DE" from the first line of UserPreferences.dat in
        /// per-user isolated storage. If the file is missing or unreadable, or the name is not
        /// valid, the exception is swallowed and the current UI culture is kept.
        /// </summary>
        private static CultureInfo GetUICultureInfo()
        {
            CultureInfo culture = CultureInfo.CurrentUICulture; // cultura alterada futuramente pelo usuário
            IsolatedStorageFileStream u = null;
            try
            {
                u = new IsolatedStorageFileStream("UserPreferences.dat", FileMode.Open, IsolatedStorageFile.GetUserStoreForApplication());
                using (StreamReader r = new StreamReader(u))
                {
                    // Once the reader is built it owns the stream and closes it when disposed.
                    // That is why the finally block disposes u only if the reader was never
                    // created.
                    u = null; //here: will throw error if called at finally
                    culture = CultureInfo.CreateSpecificCulture(r.ReadLine());
                }
            }
            catch
            {
            }
            finally
            {
                if (u != null)
                    u.Dispose();
            }
            return culture;
        }
    }
}
