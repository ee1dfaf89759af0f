/*
 * Runs one upgrade from the archive path given as the first argument, reporting progress to a GUI
 * over .NET remoting and to clients of UpdaterConnectionManager. Main waits for a client, checks
 * the archive, stops matching services and processes, and runs PreUpgrade.bat. It then moves aside
 * each file the archive will replace, extracts the archive over the install root, runs
 * PostUpgrade.bat and restarts services. A stage that fails calls the helpers that undo the
 * earlier stages before rethrowing to the outer handler. Every run ends by deleting the archive
 * and writing a success or failure marker file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using SelviVex.Win.Ipc;
using ServiceController = SelviVex.Stubs.Windows.ServiceController;

namespace SelviVex.Win.Updater
{
    /// <summary>
    /// Holds the upgrade sequence in Main and its static helpers; apart from the three constants
    /// below, all state passes through locals and parameters.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Serves both as the starting value of retVal and as the millisecond count for every
        /// one-second Thread.Sleep in this class.
        /// </summary>
        private const int noError = 1000;
        /// <summary>
        /// Returned by runBatch and FindRunBatch when no batch file is found; it equals
        /// res_type.FileNotFound, so runPreUpgrade reports it through that case.
        /// </summary>
        private const int fileNotFound = 1001;
        /// <summary>
        /// Folder-name fragment that identifies the second updater copy; getUpdaterAssigned and
        /// both extraction filters test paths against it.
        /// </summary>
        private const string twinUpdaterName = "TwinUpgrader";

        /// <summary>
        /// Exit codes of PreUpgrade.bat that runPreUpgrade turns into specific messages; any other
        /// nonzero code gets a generic message.
        /// </summary>
        private enum res_type
        {
            BackendServicesinstallfailed = 1,
            FailedToEnableDisabledScheduledTasks = 2,
            FailedToStartIIS = 3,
            FileNotFound = 1001,
        }

        /// <summary>
        /// Returns nothing: the outcome is reported through messages, the log and the marker file
        /// written at the end. Without a first argument naming an existing file, the connection
        /// steps still run, no upgrade is attempted, and the failure marker is written.
        /// </summary>
        private static void Main(string[] args)
        {
            Helper.WriteLog("DIGITARC PX3 UPDATER STARTED ------------------------------");
            
            // Started before any waiting, so clients can connect while the remoting handshake
            // below is retried; each of the three branches that follow stops it again.
            UpdaterConnectionManager.Instance.Start();
            // Timestamp that names this run's rollback folder and its scheduled cleanup task, and
            // that is passed to PreUpgrade.bat.
            string upgrade_identifier = System.DateTime.Now.ToString("yyyyMMddhhmmss");

            IRemoteObj upgradeObj = null;
            IpcClientChannel registeredRemotingChannel = null;
            try
            {
                registeredRemotingChannel = new IpcClientChannel();
                if (ChannelServices.GetChannel(registeredRemotingChannel.ChannelName) != null)
                    ChannelServices.UnregisterChannel(ChannelServices.GetChannel(registeredRemotingChannel.ChannelName));
                ChannelServices.RegisterChannel(registeredRemotingChannel, false);
            }
            catch (Exception e)
            {
                // Only logged; Main carries on to the connection attempts.
                Helper.WriteLog(e.Message + Environment.NewLine +
                    e.StackTrace);
            }

            bool connectionFlag = false;
            int remoteRetries = 0;
            int connectionRetries = 0;

            // Connect to the GUI remote object
            while (!connectionFlag && ++remoteRetries < 10)
            {
                // At most nine attempts: remoteRetries is pre-incremented and compared with 10, so
                // the body runs for the values 1 to 9.
                try
                {
                    // GetObject only creates a proxy; the Execute call is what reaches the GUI. If
                    // the GUI is unreachable, the exception skips connectionFlag and the catch
                    // sleeps one second.
                    upgradeObj = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj), "ipc://ConnMgrChannel/RemoteObject");
                    if (upgradeObj != null)
                        upgradeObj.Execute("UpgradeMessage", new object[] { "DAPX3 Windows server: Updater service starting connection" });
                    // Set even when upgradeObj is null, which ends the loop; every later GUI
                    // message checks upgradeObj for null first.
                    connectionFlag = true;
                }
                catch
                {
                    Thread.Sleep(noError);
                }
            }

            /* ### Variable Initialization and Definition ### */
            bool upgradeOk = false, isUpdaterOneAssigned = false, startupFailed = false;

            // limitRetries bounds the wait for UpdaterConnectionManager clients at roughly one
            // second per pass; updaterPort appears only in the failure messages.
            int limitRetries = 60, updaterPort = UpdaterConnectionManager.UpdaterPort, retVal = noError;
            // True from runPostUpgrade means the script reported its critical bit.
            bool ps_retVal = false;

            // The base directory normally ends with a separator, so GetDirectoryName yields the
            // executable's own folder, and two GetParent calls climb to the install root. For an
            // executable in X\Win\Updater, upgradeBaseDir becomes X\Win and updaterDir becomes X.
            string upgradeBaseDir = System.IO.Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);
            upgradeBaseDir = Directory.GetParent(upgradeBaseDir).FullName;
            string updaterDir = Directory.GetParent(upgradeBaseDir).FullName;

            try
            {
                // Wait for remoting connections to be established with GUI
                Thread.Sleep(noError);
                // The post-increment test runs the body for the counter values 0 to 60. With no
                // client, the loop makes 61 passes of about one second each and leaves
                // connectionRetries at 62.
                while (connectionRetries++ <= limitRetries)
                {
                    // Once any client is connected, Main waits one more second, announces the
                    // start and leaves the loop, with connectionRetries one past the value of the
                    // pass it broke on.
                    if (UpdaterConnectionManager.Instance.ConnectionsCount > 0)
                    {
                        Thread.Sleep(noError);
                        // Notify connections
                        UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Service started");
                        break;
                    }

                    // After each wait the GUI is prompted again whenever connectionRetries is a
                    // multiple of limitRetries / 2 - 1 (60 / 2 - 1 = 29), that is, at counter
                    // values 29 and 58.
                    Thread.Sleep(noError);

                    // Remind the GUI periodically
                    if (connectionRetries % (limitRetries / 2 - 1) == 0 && connectionRetries > 0 && upgradeObj != null)
                        upgradeObj.Execute("UpgradeMessage", new object[] { "DAPX3 Windows server: Updater service starting connection" });
                }
            }
            catch (Exception e)
            {
                // An exception while waiting shuts the manager down, tells the GUI and sets
                // startupFailed, so neither branch below runs; the archive is still deleted and
                // the failure marker written.
                stopUpdaterConnection();
                Helper.WriteLog(e.Message + Environment.NewLine +
                    e.StackTrace);
                if (upgradeObj != null)
                    upgradeObj.Execute("UpgradeMessage", new object[] { "DAPX3 Windows server: Exception Raised, check log file in WebServer " });
                if (upgradeObj != null)
                    upgradeObj.Execute("UpgradeMessage", new object[] { "DAPX3 Windows server: Upgrade stopped" });
                startupFailed = true;
            }

            //Check if connection was reestablished
            if (!startupFailed && connectionRetries >= limitRetries)
            {
                //No connection opened
                stopUpdaterConnection();
                // Reached when the wait loop ends with connectionRetries at or above limitRetries;
                // no files or services are touched in this branch.
                Helper.WriteLog($"Connection failed through port {updaterPort}");
                // could not remotely start Upgrade. Check if WS firewall has been manually turned off. 
                // If off, check if filewallrule to allow this .NET app to operate has been created.
                if (upgradeObj != null)
                    upgradeObj.Execute("UpgradeMessage", new object[] { $"DAPX3 Windows server: Connection failed through port {updaterPort}" });
                if (upgradeObj != null)
                    upgradeObj.Execute("UpgradeMessage", new object[] { "Ensure HMI compatibility and check Webserver firewall settings" });
            }
            else if (!startupFailed)
            {
                try
                {
                    // args[0] is the archive path; a missing argument or file skips the upgrade
                    // without a message and leaves upgradeOk false.
                    if (args.Length >= 1 && File.Exists(args[0]))
                    {
                        /* ### Setup Upgrade install operations ### */
                        ZipFile myZipFile = null;

                        // try working with opening zip file and test if it's a Digitarc PX3 Upgrade file
                        try
                        {                            
                            // Opens the archive with SharpZipLib. If the open fails or the archive
                            // has no HMI folder, the rethrow reaches the outer handler before any
                            // service has been stopped.
                            myZipFile = new ZipFile(args[0]);
                            // ZipFile enumerates untyped entries, so Cast is needed for Any; entry
                            // names use forward slashes, hence the case-insensitive HMI/ prefix
                            // test.
                            if (!myZipFile.Cast<ZipEntry>().Any(ze => ze.Name.StartsWith("HMI/", StringComparison.OrdinalIgnoreCase)))
                                throw new InvalidDataException($"File {args[0]} holds no HMI folder");
                        }
                        catch (Exception e)
                        {
                            // Posts a message specific to this stage before rethrowing; the outer
                            // catch then adds the generic failure messages.
                            UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Error accessing upgrade file");
                            throw e;
                        }

                        // single pass block, break stops the installation
                        do
                        {
                            // The surrounding do/while(false) lets break abandon the sequence
                            // after a handled failure; control then falls to closing the archive,
                            // with upgradeOk still false.
                            UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Stopping PX3 Assistant");

                            ServiceController px3AssistSrv = null;
                            try
                            {
                                // A missing assistant service is only logged, errors while
                                // stopping it are logged too, and the controller is disposed in
                                // every case.
                                if (TryGetService("SelviFen PX3 Assistant", out px3AssistSrv))
                                    StopService(px3AssistSrv);
                                else
                                    Helper.WriteLog("SelviFen PX3 Assistant service not found");
                            }
                            catch (Exception e)
                            {
                                Helper.WriteLog(e.Message + Environment.NewLine +
                                    e.StackTrace);
                            }
                            finally
                            {
                                if (px3AssistSrv != null)
                                    px3AssistSrv.Dispose();
                            }

                            /* # This instruction will now STOP services depending on update file containing new executables # ¡CRITIAL! */
                            Helper.WriteLog("Attempting to stop DigitArc PX3 Services");
                            UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Stopping PX3 Services");

                            // Snapshot taken before PreUpgrade runs; the list is read again after
                            // PostUpgrade because the posted messages describe the scripts as
                            // uninstalling and reinstalling services.
                            ServiceController[] services = ServiceController.GetServices();

                            foreach (ServiceController sC in services)
                            {
                                try
                                {
                                    // Only services whose display name contains the product prefix
                                    // are stopped. Proxy and Trends services keep running unless
                                    // the archive has a Win/Proxy/ or Win/Trends/ entry; FindEntry
                                    // matches a whole entry name, so the archive must store that
                                    // directory entry itself.
                                    if (sC.DisplayName.Contains("SelviFen P"))
                                    {
                                        //Stop service Proxy and Trends only if are in upgrade file.
                                        if (sC.DisplayName.Contains("Proxy") && myZipFile.FindEntry("Win/Proxy/", true) < 0)
                                        {
                                            Helper.WriteLog($"Service {sC.ServiceName} non stopped");
                                            continue;
                                        }

                                        if (sC.DisplayName.Contains("Trends") && myZipFile.FindEntry("Win/Trends/", true) < 0)
                                        {
                                            Helper.WriteLog($"Service {sC.ServiceName} non stopped");
                                            continue;
                                        }

                                        // StopService also kills the service's process; an
                                        // exception for one service is logged and the loop moves
                                        // on to the next.
                                        StopService(sC);
                                    }
                                }
                                catch (Exception e)
                                {
                                    Helper.WriteLog(e.Message + Environment.NewLine +
                                        e.StackTrace);
                                }
                            }
                            /* ### Preperation tasks before calling PreUpgrade script ### */
                            string preUpgradeBatPath =
                                Path.Combine(updaterDir,
                                "PreUpgrade.bat");

                            // Both scripts are looked for in the install root; when a script is
                            // absent there, FindRunBatch extracts it from the archive root to that
                            // same path.
                            string postUpgradeBatPath =
                                Path.Combine(updaterDir,
                                "PostUpgrade.bat");
                            // rollbackPreUpgrade looks in this folder for *rollback.bat files, and
                            // BackUpFiles later moves the original files into it.
                            string rollbackBatDir = Path.Combine(updaterDir, $"rollback_{upgrade_identifier}");

                            UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Stopping ScheduledTasks process");
                            // Kills every process with this name before PreUpgrade runs.
                            StopProcess("DigitArcPX3.ScheduledTasks");

                            UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Uninstalling Services");
                            try
                            {
                                // The "true" string becomes the script's exitOnFailure argument. A
                                // positive exit code stops the run: the rollback scripts are run
                                // and deleted, then break ends the sequence, while zero or
                                // negative codes continue. If rollbackBatDir does not exist,
                                // GetFiles throws, and the catch below restarts services and
                                // rethrows.
                                retVal = runPreUpgrade(preUpgradeBatPath, upgrade_identifier, "true", myZipFile);
                                if (retVal > 0)
                                {
                                    Thread.Sleep(250);
                                    UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: PreUpgrade script failed, Installation stopped");
                                    Thread.Sleep(250);
                                    UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Rolling back changes from script");
                                    rollbackPreUpgrade(rollbackBatDir);
                                    deleteRollbackFiles(rollbackBatDir);
                                    break;
                                }
                            }
                            catch (Exception e)
                            {
                                // Any exception from PreUpgrade or its rollback still runs
                                // PostUpgrade to bring services back before rethrowing; ps_retVal
                                // is not examined on this path.
                                UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: PreUpgrade script procedure failed.");
                                Thread.Sleep(500);
                                UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Restarting Services");
                                ps_retVal = runPostUpgrade(postUpgradeBatPath, myZipFile);
                                throw e;
                            }

                            List<string> fileListExtracted = new List<string>();

                            // generate list of extracted files from main zip content
                            try
                            {
                                // Once PreUpgrade has succeeded, its rollback scripts are deleted
                                // from rollbackBatDir before the folder receives the file backups.
                                deleteRollbackFiles(rollbackBatDir);
                                UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Getting list of new files");
                                //Need to determine if executing updater service is Updater1 or Updater2
                                //prevent updater who made the upgrade, moving his own files, or change services until updater ends
                                isUpdaterOneAssigned = getUpdaterAssigned();
                                // The running copy's own updater folder is left out of both the
                                // file list and extraction, so this process does not replace its
                                // own files.
                                fileListExtracted = getFileListFromZip(myZipFile, isUpdaterOneAssigned);
                            }
                            catch (Exception e)
                            {
                                UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Error during file listing");
                                Thread.Sleep(500);
                                UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Restarting Services");
                                ps_retVal = runPostUpgrade(postUpgradeBatPath, myZipFile);

                                throw e;
                            }

                            // These lists are index-aligned: fileListBackup[i] holds the moved
                            // original of fileListMainDir[i], and every undo step relies on that
                            // pairing.
                            List<string> fileListBackup = new List<string>();
                            List<string> fileListMainDir = new List<string>();

                            try
                            {
                                UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Creating backup");
                                // BackUpFiles adds to both lists as it moves each file, so if it
                                // throws part-way, rollBackFiles moves back the files moved so
                                // far.
                                BackUpFiles(fileListExtracted, ref fileListBackup, ref fileListMainDir, rollbackBatDir, upgrade_identifier);
                            }
                            catch (Exception ex)
                            {
                                UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Backup failed, reverting original files");
                                rollBackFiles(fileListBackup, fileListMainDir);
                                try
                                {
                                    UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Restarting services");
                                    ps_retVal = runPostUpgrade(postUpgradeBatPath, myZipFile);
                                }
                                catch (Exception e)
                                {
                                    Helper.WriteLog(e.Message + Environment.NewLine + e.StackTrace);
                                    UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: System was unable to restart services");
                                }
                                // Rethrown after the rollback so the outer handler reports the
                                // stopped upgrade; a failure to restart services is only logged
                                // and does not replace this exception.
                                throw ex;
                            }

                            UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Backup successful, replacing files");
                            List<string> fileListExtracted2 = new List<string>();

                            try
                            {
                                /* # This instruction extracts new files from update into the filesystem # */
                                ExtractFiles(myZipFile, ref fileListExtracted2, isUpdaterOneAssigned);
                            }
                            catch (Exception ex)
                            {
                                UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Upgrade file extraction procedure failed.");
                                revertExtractedFiles(fileListExtracted2, fileListBackup, fileListMainDir);
                                UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Instalation stopped, restarting services");
                                try
                                {
                                    ps_retVal = runPostUpgrade(postUpgradeBatPath, myZipFile);
                                }
                                catch (Exception e)
                                {
                                    Helper.WriteLog(e.Message + Environment.NewLine + e.StackTrace);
                                    UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: System was unable to restart services");
                                }
                                throw ex;
                            }

                            UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Files replaced, starting services");
                            try
                            {
                                // A true result means PostUpgrade reported its critical bit.
                                // Recovery then reruns PreUpgrade with "false" to uninstall the
                                // new services, puts the old files back and reruns PostUpgrade,
                                // whose result only selects the message; break then skips the
                                // service start and the updater alternation.
                                ps_retVal = runPostUpgrade(postUpgradeBatPath, myZipFile);
                                if (ps_retVal) // there were unsatisfied conditions
                                {
                                    UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Critical Fault on postUpgrade operation, uninstalling services");
                                    retVal = runPreUpgrade(preUpgradeBatPath, upgrade_identifier, "false", myZipFile);
                                    UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Reverting extracted files");
                                    revertExtractedFiles(fileListExtracted2, fileListBackup, fileListMainDir);
                                    UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Attempting to restart previous services");
                                    ps_retVal = runPostUpgrade(postUpgradeBatPath, myZipFile);
                                    if (ps_retVal){
                                    UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Failed to restart previous services, check log in WS");
                                    } else {
                                    UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Services restored, Upgrade Failed, check log in WS");
                                    } 
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: System was unable to run postUpgrade and restart services");
                                // An exception from PostUpgrade itself skips file reverting; only
                                // the message and the rethrow follow.
                                throw ex;
                            }

                            // Five-second pause between PostUpgrade and reading the service list
                            // again.
                            Thread.Sleep(5000);

                            /* # This instruction will start all services with names containing "SelviFen P" # */
                            services = ServiceController.GetServices();
                            // Read once per run: GetServicesArgs deletes the args file after
                            // parsing it. A repeated service name in the file throws here, outside
                            // any inner try, so the outer handler ends the run with upgradeOk
                            // false.
                            Dictionary<string, string[]> map = GetServicesArgs();
                            foreach (ServiceController sC in services)
                            {
                                try
                                {
                                    // Starts each matching service that is not running, passing
                                    // the parsed arguments when the args file listed its
                                    // ServiceName; a failed start is logged for that service only
                                    // and does not fail the upgrade.
                                    if (sC.DisplayName.Contains("SelviFen P") && sC.Status != ServiceControllerStatus.Running)
                                    {
                                        if (map.ContainsKey(sC.ServiceName))
                                            sC.Start(map[sC.ServiceName]);
                                        else
                                            sC.Start();

                                        Helper.WriteLog($"Service {sC.ServiceName} started");
                                    }
                                }
                                catch (Exception e)
                                {
                                    Helper.WriteLog(e.Message + Environment.NewLine +
                                        e.StackTrace);
                                }
                            }

                            try
                            {
                                // Records which updater copy handles the next run; a failure is
                                // only logged, so the upgrade still counts as done.
                                alternateUpdaters(isUpdaterOneAssigned);
                            }
                            catch (Exception e)
                            {
                                Helper.WriteLog(e.Message + Environment.NewLine +
                                    e.StackTrace);
                            }


                            Helper.WriteLog("Upgrade done" + Environment.NewLine);
                            // The only assignment of upgradeOk to true, so every break and every
                            // exception leads to the failure marker.
                            upgradeOk = true;
                        } while (false);

                        Thread.Sleep(100);

                        // Reached both after success and after a break out of the sequence.
                        myZipFile.Close();
                    }
                }
                catch (Exception e)
                {
                    // Every rethrown stage failure ends here: the exception is logged and clients
                    // are told the upgrade stopped.
                    Helper.WriteLog(e.Message + Environment.NewLine +
                        e.StackTrace);
                    UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Exception Raised, check log file in WebServer ");
                    Thread.Sleep(500);
                    UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Upgrade stopped");
                }
                finally
                {
                    // Runs for both outcomes: the success messages are posted only when upgradeOk
                    // is set, then the update log is reported and the connection shut down.
                    if (upgradeOk)
                    {
                        UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: There is a new version of DigitARC PX3 HMI");
                        Thread.Sleep  (500);
                        UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Upgrade done");
                        Thread.Sleep  (500);
                    }

                    // The update log is reported before stopUpdaterConnection, while the manager
                    // is still running.
                    UpdaterConnectionManager.Instance.ReportUpdateLog();
                    stopUpdaterConnection();
                }
            }

            try
            {
                // Removes the client channel registered at start; errors are only logged.
                if (registeredRemotingChannel != null)
                    ChannelServices.UnregisterChannel(registeredRemotingChannel);
            }
            catch (Exception e)
            {
                Helper.WriteLog(e.Message + Environment.NewLine +
                    e.StackTrace);
            }

            // The archive is deleted whatever the outcome, even when startup failed, and a failed
            // delete is ignored; a marker file in the install root then records whether upgradeOk
            // was set.
            if (args.Length >= 1 && File.Exists(args[0]))
            {
                try 
                {
                    File.Delete(args[0]);
                }
                catch {}
            }

            /* #### Marker files report whether the upgrade was successful or not #### */
            if (upgradeOk)
                File.Create(Path.Combine(updaterDir, "UpgradeFinishedSuccess"));
            else
                File.Create(Path.Combine(updaterDir, "UpgradeFinishedFailed"));
        }

        /// <summary>
        /// Posts the shutdown message and allows it one second before Stop is called.
        /// </summary>
        static private void stopUpdaterConnection()
        {
            UpdaterConnectionManager.Instance.postUpgradeShutdownMessage();
            Thread.Sleep(noError);
            UpdaterConnectionManager.Instance.Stop();
        }

        /* ### Method that runs Preupgrade.bat ### */
        static private int runPreUpgrade(string preUpgradeBatPath, string upgrade_identifier, string exitOnFailure, ZipFile zipFile)
        {
            // Runs the installed PreUpgrade.bat with the run identifier and exitOnFailure flag, or
            // the archive's copy through FindRunBatch when none is installed, and returns the exit
            // code unchanged after posting a message about it.
            int retVal;
            /* Check batch file integrity and execute it. Script must have Operational Codes */
            if (File.Exists(preUpgradeBatPath))
                retVal = runBatch(preUpgradeBatPath, upgrade_identifier, exitOnFailure);
            else
                retVal = FindRunBatch("PreUpgrade.bat", zipFile, upgrade_identifier, exitOnFailure);

            // Codes 1 to 3 and 1001 have their own messages, 0 is silent, and anything else,
            // negative codes included, gets the generic message; Main treats only codes above zero
            // as failure.
            switch (retVal)
            {
                case (int)res_type.BackendServicesinstallfailed:
                    UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Error while uninstalling services, check log in WS");
                    break;
                case (int)res_type.FailedToEnableDisabledScheduledTasks:
                    UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Error while disabling scheduled tasks, check log in WS");
                    break;
                case (int)res_type.FailedToStartIIS:
                    UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Error while stopping IIS, check log in WS");
                    break;
                case (int)res_type.FileNotFound:
                    UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: PreUpgrade.bat not found, check log in WS");
                    break;
                case 0:
                    break;
                default:
                    UpdaterConnectionManager.Instance.postUpgradeMessage(String.Format("DAPX3 Updater Service: Script Failed Uncleanly with code {0}", retVal));
                    break;
            }
            return retVal;
        }

        /* ### Method that runs Postupgrade.bat ### */
        static private bool runPostUpgrade(string postUpgradeBatPath, ZipFile zipFile)
        {
            // Returns true only when the script's exit code has bit 0 set; each of bits 0 to 3
            // posts its own message, and higher bits are ignored.
            int retVal;
            bool ps_retVal = false;
            /* Check batch file integrity and execute it. Script must have Operational Codes.
             * If there is no installed default file, extract the generic copy at zip root.
             */

            if (File.Exists(postUpgradeBatPath))
                retVal = runBatch(postUpgradeBatPath);
            else
                retVal = FindRunBatch("PostUpgrade.bat", zipFile);

            /* ### This chunk tests Operational bits of $retval variable in binary ### */
            if (retVal > 0)
                {
                // resultArray marks which of the four bits is critical, and only bit 0 (value 1)
                // is. Exit code 5 sets bits 0 and 2, posts the first and third messages and
                // returns true; exit code 6 posts the second and third messages but returns false.
                var resultArray = new bool [] {true, false, false, false};

                string[] operationCodeText = new string[] {"DAPX3 Updater Service: InstallUtil Command failed while reinstalling services, check log in WS",
                                                           "DAPX3 Updater Service: Schtasks enable command failed, check log in WS",
                                                           "DAPX3 Updater Service: Error starting Web Server with cscript",
                                                           "DAPX3 Updater Service: AssistantService could not be started in postUpgrade, check log in WS"};

                
                // this part calculates: Postupgrade retVal, and connection server message, analyzing operational bits, retrieves FALSE if everything's OK, TRUE if any critical error.
                uint compMask = 1;
                // compMask starts at 1 and doubles on each pass, testing bits 0 to 3. The
                // fileNotFound code 1001 has bits 0 and 3 set, so a missing PostUpgrade.bat posts
                // the first and fourth messages and counts as critical.
                for (int i = 0; i < operationCodeText.Length; i++)
                {
                    if ((retVal & compMask) > 0)
                    {
                        UpdaterConnectionManager.Instance.postUpgradeMessage(operationCodeText[i]);
                        ps_retVal |= resultArray[i];
                    }
                    compMask <<= 1; // logical left shift for next compar on bit
                }
            }
            return ps_retVal;
        }

        /// <summary>
        /// Extracts the entry named batchName to the install root and runs it there, returning its
        /// exit code, or fileNotFound when no entry has that name. The root is computed as in Main,
        /// so the file lands at the path the caller found missing. The default arguments give
        /// PostUpgrade no run identifier.
        /// </summary>
        static private int FindRunBatch(string batchName, ZipFile zipFile, string upgradeID = "", string exitOnFailure = "false")
        {
            string upgradeBaseDir = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);
            upgradeBaseDir = Directory.GetParent(upgradeBaseDir).FullName;
            upgradeBaseDir = Directory.GetParent(upgradeBaseDir).FullName;

            string batchPath = Path.Combine(upgradeBaseDir, batchName);

            // FindEntry returns the entry index or -1 and compares whole names case-insensitively,
            // so only a script stored at the archive root is found.
            int batchFile = zipFile.FindEntry(batchName, true);
            if (batchFile >= 0)
            {
                // The whole entry is buffered in memory and then written at once; FileMode.Create
                // overwrites any existing file.
                Stream zipStream = zipFile.GetInputStream(batchFile);
                FileStream fsOutStream = new FileStream(batchPath, FileMode.Create);

                byte[] buffer = new byte[1024];
                MemoryStream memoryStream = new MemoryStream();
                while (true)
                {
                    int size = zipStream.Read(buffer, 0, buffer.Length);
                    if (size > 0)
                    {
                        memoryStream.Write(buffer, 0, size);
                    }
                    else
                    {
                        break;
                    }
                }
                memoryStream.WriteTo(fsOutStream);

                memoryStream.Close();
                fsOutStream.Close();
                zipStream.Close();

                return runBatch(batchPath, upgradeID, exitOnFailure);
            }

            return fileNotFound;
        }

        /* ### Method that runs a batch file and returns its exit code ### */
        static private int runBatch(string batchPath, string upgradeID = "", string exitOnFailure = "false")
        {
            // Runs a batch file from its own folder and waits for it, returning its exit code, or
            // fileNotFound if the file does not exist.
            string batchDir = Path.GetDirectoryName(batchPath);
            string batchName = Path.GetFileName(batchPath);

            if (File.Exists(batchPath))
            {
                Helper.WriteLog("Executing " + batchName);

                ProcessStartInfo proc = new ProcessStartInfo();
                proc.WorkingDirectory = batchDir;
                proc.FileName = batchPath;
                proc.UseShellExecute = true;
                proc.CreateNoWindow = false;
                proc.WindowStyle = ProcessWindowStyle.Hidden;

                // Without an upgrade ID, the arguments are only an append redirect to the log
                // path; with one, the ID and the exitOnFailure string come first, followed by the
                // same redirect.
                if (string.Equals(upgradeID, ""))
                    proc.Arguments = ">> \"" + Helper.LogPath + "\"";
                else
                    proc.Arguments = upgradeID + " " + exitOnFailure + " >> \"" + Helper.LogPath + "\"";

                // WaitForExit has no limit, so the caller resumes only when the script ends.
                Process p = Process.Start(SelviVex.Stubs.Windows.Shell.Here(proc));
                p.WaitForExit();
                return p.ExitCode;
            }

            return fileNotFound;
        }

        /* ### Determine whether Updater is Updater2 or Updater1### */
        private static bool getUpdaterAssigned()
        {
            // True (updater one) unless the executable's folder path contains the twin name
            // anywhere.
            String callingPath = System.IO.Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);
            if (callingPath.Contains(twinUpdaterName))
                return false;
            else
                return true;
        }

        /* pre-extraction functions */
        static private List<string> getFileListFromZip(ZipFile zipFile, bool updater1)
        {
            // Maps each file entry of the archive to its full path under the install root; these
            // are the files extraction will write, and the paths BackUpFiles moves aside.
            // Directory entries and the running updater's own folder are skipped. An entry that
            // resolves outside the root aborts the listing with InvalidDataException.
            List<string> fileListExtracted = new List<string>();
            string upgradeBaseDir = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);
            upgradeBaseDir = Directory.GetParent(upgradeBaseDir).FullName;
            string updaterDir = Directory.GetParent(upgradeBaseDir).FullName;

            foreach (ZipEntry zipEntry in zipFile)
            {
                string upgradeFilePath = Path.Combine(updaterDir, zipEntry.Name);
                // GetFullPath resolves .. segments, so an entry named ../a.txt becomes a path in
                // the root's parent and fails the containment check.
                upgradeFilePath = Path.GetFullPath(upgradeFilePath);

                if (!IsPathInsideDirectory(upgradeFilePath, updaterDir))
                    throw new InvalidDataException($"Upgrade file entry {zipEntry.Name} points outside of {updaterDir}");

                if (!zipEntry.IsDirectory)
                {
                    // Substring tests on the full path: updater one skips anything containing
                    // Win\Updater, and the twin skips anything containing Win\TwinUpgrader.
                    if (updater1 && upgradeFilePath.Contains("Win\\Updater"))
                        continue;
                    else if (!updater1 && upgradeFilePath.Contains($"Win\\{twinUpdaterName}"))
                        continue;
                    else
                        fileListExtracted.Add(upgradeFilePath);
                }
            }
            return fileListExtracted;
        }

        /* ### Extract procedure for the upgrade files ### */
        static private bool ExtractFiles(ZipFile zipFile, ref List<string> fileListExtracted, bool updater1)
        {

            // The root is computed as in Main, and the same exclusion and containment rules as
            // getFileListFromZip apply, so the files written are the ones listed for backup.
            string upgradeBaseDir = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);
            upgradeBaseDir = Directory.GetParent(upgradeBaseDir).FullName;
            upgradeBaseDir = Directory.GetParent(upgradeBaseDir).FullName;

            StringBuilder sb = new StringBuilder();
            try
            {
                foreach (ZipEntry zipEntry in zipFile)
                {

                    //Get the Directory of the extraction process
                    string ftpAppsDirAdquired = Path.Combine(upgradeBaseDir, zipEntry.Name);
                    //Get the FullPath
                    ftpAppsDirAdquired = Path.GetFullPath(ftpAppsDirAdquired);

                    if (!IsPathInsideDirectory(ftpAppsDirAdquired, upgradeBaseDir))
                        throw new InvalidDataException($"Upgrade file entry {zipEntry.Name} points outside of {upgradeBaseDir}");

                    //Need to check if it's Updater1 to avoid conflict with  UpdaterAssigned file
                    if (updater1 && ftpAppsDirAdquired.Contains($"Win\\Updater"))
                        continue;
                    else if (!updater1 && ftpAppsDirAdquired.Contains($"Win\\{twinUpdaterName}"))
                        continue;

                    // Log lines are gathered and written once, either on success or just before a
                    // failure is rethrown.
                    sb.AppendLine(DateTime.Now + ": Extracting " + ftpAppsDirAdquired);

                    if (zipEntry.IsDirectory)
                    {
                        if (!Directory.Exists(ftpAppsDirAdquired))
                            Directory.CreateDirectory(ftpAppsDirAdquired);
                    }
                    else
                    {
                        // Parent folders are created as needed, so archives without explicit
                        // directory entries still extract.
                        string directoryName = Path.GetDirectoryName(ftpAppsDirAdquired);
                        if (!Directory.Exists(directoryName))
                            Directory.CreateDirectory(directoryName);

                        // The entry is buffered in memory before writing; FileMode.Create
                        // overwrites, although BackUpFiles has already moved existing targets
                        // away.
                        Stream zipStream = zipFile.GetInputStream(zipEntry);
                        FileStream fsOutStream = new FileStream(ftpAppsDirAdquired, FileMode.Create);

                        byte[] buffer = new byte[4096];
                        MemoryStream memoryStream = new MemoryStream();
                        while (true)
                        {
                            int size = zipStream.Read(buffer, 0, buffer.Length);
                            if (size > 0)
                            {
                                memoryStream.Write(buffer, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                        memoryStream.WriteTo(fsOutStream);

                        memoryStream.Close();
                        fsOutStream.Close();
                        zipStream.Close();

                        // A path is added only after its file is closed; because the list is the
                        // caller's, paths written before a failure stay in it for
                        // revertExtractedFiles.
                        fileListExtracted.Add(ftpAppsDirAdquired);
                    }
                }

                Helper.WriteLog(sb.ToString(), false);
            }
            catch (Exception e)
            {
                Helper.WriteLog(sb.ToString(), false);
                throw e;
            }

            // Returns true or throws; callers ignore the value.
            return true;
        }

        /// <summary>
        /// Trims trailing separators and appends one to both paths, then makes a case-insensitive
        /// prefix test. X\Win thus matches X\Win\a.txt and X\Win itself but not X\Winter. fullPath
        /// must already be absolute and normalized, because only baseDir goes through GetFullPath
        /// here.
        /// </summary>
        static private bool IsPathInsideDirectory(string fullPath, string baseDir)
        {
            char[] separators = new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            string basePath = Path.GetFullPath(baseDir).TrimEnd(separators) + Path.DirectorySeparatorChar;
            string candidate = fullPath.TrimEnd(separators) + Path.DirectorySeparatorChar;
            return candidate.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Deletes the files this run extracted, then moves the backups back. Each half has its own
        /// try, so a failed delete ends the remaining deletions but the restore still runs; neither
        /// failure is rethrown.
        /// </summary>
        static private void revertExtractedFiles(List<string> fileListExtracted, List<string> fileListBackup, List<string> fileListMainDir)
        {
            // Delete
            try
            {
                foreach (string fileInList in fileListExtracted)
                {
                    if (File.Exists(fileInList)) File.Delete(fileInList);
                }
            }
            catch (Exception e)
            {
                Helper.WriteLog(e.Message + Environment.NewLine +
                    e.StackTrace);
                UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Could not delete new Extracted Files");
            }

            Thread.Sleep(500);
            UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Restoring Backup files");
            try
            {// Move File
                rollBackFiles(fileListBackup, fileListMainDir);
            }
            catch (Exception e)
            {
                Helper.WriteLog(e.Message + Environment.NewLine +
                    e.StackTrace);
                UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Could not restore backup files");
            }
        }

        #region Backup-Rollback

        /// <summary>
        /// Moves each existing file that extraction will overwrite into folderPathRollback, keeping
        /// its path relative to the install root, and records each pair in the two ref lists. It
        /// then schedules a one-time SYSTEM task, named from the run identifier, to remove that
        /// folder fourteen days later; a failure of that step cannot fail the backup. Returns true
        /// or throws from a failed move.
        /// </summary>
        static private bool BackUpFiles(List<string> fileListExtracted, ref List<string> fileListBackup, ref List<string> fileListMainDir, string folderPathRollback, string upgrade_identifier)
        {
            string upgradeBaseDir = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);

            if (!Directory.Exists(folderPathRollback))
            {
                Directory.CreateDirectory(folderPathRollback);
            }

            upgradeBaseDir = Directory.GetParent(upgradeBaseDir).FullName;
            string updaterDir = Directory.GetParent(upgradeBaseDir).FullName;

            // folderPathRollback is already absolute, and Path.Combine returns a rooted second
            // argument unchanged, so relDirRollbck equals it. Replacing the root prefix maps
            // X\Win\Proxy\a.dll to X\rollback_<id>\Win\Proxy\a.dll.
            string relDirRollbck = Path.Combine(updaterDir, folderPathRollback);

            // Targets that do not exist yet have nothing to back up and get no pair, so a revert
            // only deletes them.
            foreach (string fL in fileListExtracted)
            {
                //Keep the Full Path of the File to be backup                    
                string f = fL;
                //Here we have to check if the file exists
                if (File.Exists(f))
                {
                    //Create the new path to point to RollbackUpgrade folder
                    string backupFile = f.Replace(updaterDir, relDirRollbck);
                    //keep the new full path
                    //Create if not exist the folder in RollbackUpgrade which a file will be backup
                    new FileInfo(backupFile).Directory.Create();
                    //move the File from current subfolder to RollbackUpgrade subfolder
                    //from
                    // meaning cut and pasted the source file
                    File.Move(f, backupFile);

                    //In a future, for the rolling back process we need a copy of the file in the correct folder
                    //for that we are going to create two lists
                    //      First one: which has the new files created (update files) the new files will be 
                    //      route for all files created in Win\\Updater.
                    fileListBackup.Add(backupFile);

                    //      Second one: will have the path where are located now.
                    fileListMainDir.Add(f);
                }
            }

            try
            {
                string rolbckScriptName = $"deleteBCKUP_{upgrade_identifier}";
                DateTime fecha = DateTime.Now;
                //Here we create a schtask to delete dir created to backup files.
                //The time to wait will be 14 days
                DateTime dieAfter = fecha.AddDays(14);
                // With a four-digit year, MM/dd/yyy gives the full year; the task runs once, at
                // the current clock time fourteen days ahead.
                string ScheduleDay = dieAfter.ToString("MM/dd/yyy");
                string ScheduleTime = dieAfter.ToString("HH:mm");

                ProcessStartInfo proc = new ProcessStartInfo();
                proc.FileName = "schtasks.exe";
                proc.UseShellExecute = false;
                proc.CreateNoWindow = false;
                proc.WindowStyle = ProcessWindowStyle.Hidden;
                proc.RedirectStandardError = true;
                // The task runs cmd RD /S /Q on the rollback folder. Redirecting standard error,
                // which needs UseShellExecute false, lets a nonzero exit log the text schtasks
                // wrote.
                proc.Arguments = string.Format(@"/create /tn {0} /tr ""cmd.exe /C RD /S /Q '{1}'"" /sc once /sd {2} /st {3} /ru ""SYSTEM""",
                                               rolbckScriptName,
                                               folderPathRollback,
                                               ScheduleDay,
                                               ScheduleTime);
                Process p = Process.Start(proc);
                p.WaitForExit();
                //Check even whether is OK
                if (p.ExitCode > 0)
                {
                    UpdaterConnectionManager.Instance.postUpgradeMessage("DAPX3 Updater Service: Could not create schtask to delete backup");

                    string outPro = p.StandardError.ReadToEnd();
                    Helper.WriteLog(outPro);

                }
            }
            catch (Exception e)// if throw an issue don't affect the product
            {
                Helper.WriteLog("Could not create schedule task to remove backup dir in 2 weeks");

                Helper.WriteLog(e.Message + Environment.NewLine +
                e.StackTrace);
            }

            return true;
        }

        /// <summary>
        /// Walks the paired lists by index and moves each backup that still exists back to its
        /// original path. If a move fails, any file now at the original path is deleted and the
        /// move is tried once more; an exception from that retry propagates.
        /// </summary>
        static private void rollBackFiles(List<string> fileListBackup, List<string> fileListMainDir)
        {
            for (int i = 0; i < fileListBackup.Count; i++)
            {
                if (File.Exists(fileListBackup[i]))
                {
                    try
                    {
                        File.Move(fileListBackup[i], fileListMainDir[i]);
                    }
                    catch
                    {
                        if (File.Exists(fileListMainDir[i]))
                        {
                            File.Delete(fileListMainDir[i]);
                        }
                        File.Move(fileListBackup[i], fileListMainDir[i]);
                    }
                }
            }
        }
        #endregion

        /* ### This method finds all rollback.bat files in a directory and runs them in revert order to virgin install state ### */
        static void rollbackPreUpgrade(string dir)
        {
            // Find all rollback.bat in dir
            // Execute them 
            string[] rollbackFiles = Directory.GetFiles(dir, "*rollback.bat");

            // Execute them in the opposite order  
            Array.Sort(rollbackFiles);
            // Sorting and then reversing runs the scripts from the last name to the first. Only
            // the top folder is searched, exit codes are ignored, and a missing dir makes GetFiles
            // throw to the caller.
            Array.Reverse(rollbackFiles);

            foreach (var script in rollbackFiles)
            {
                if (!File.Exists(script))
                    continue;

                runBatch(script);
            }
        }
        /* ### Call Cleanup of rollback files from the dir/folder specified as parameter ### */
        static void deleteRollbackFiles(string dir)
        {
            // A missing folder means there is nothing to delete. Each script is deleted on its
            // own, so one failure is logged and the rest are still tried.
            if (!Directory.Exists(dir))
                return;

            // Find all rollback.bat in dir
            string[] rollbackFiles = Directory.GetFiles(dir, "*rollback.bat");
            // Try to eliminate them
            foreach (var script in rollbackFiles)
            {
                if (!File.Exists(script))
                    continue;

                try
                {
                    File.Delete(script);
                }
                catch (Exception e)
                {
                    Helper.WriteLog(e.Message + Environment.NewLine +
                        e.StackTrace);
                }
            }
        }

        /* ### This method records which Updater Service has to run the next upgrade ### */
        static void alternateUpdaters(bool updaterOne)
        {
            // UpdaterAssigned.txt sits one level above the executable's folder, not in the install
            // root. With no existing file, 1 is written whatever updaterOne says; otherwise
            // updater one writes 2 and the twin writes 1. The second line is fixed text.
            string upgradeBaseDir = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);
            upgradeBaseDir = Directory.GetParent(upgradeBaseDir).FullName;
            string updaterFile = Path.Combine(upgradeBaseDir, "UpdaterAssigned.txt");


            if (!File.Exists(updaterFile))
            {
                using (StreamWriter updtFile = File.CreateText(updaterFile))
                {
                    updtFile.WriteLine("1");
                    updtFile.WriteLine("DO NOT DELETE OR MODIFY FILE, IMPORTANT FOR UPGRADING UPDATER");
                }
            }
            else
            {
                File.Delete(updaterFile);
                using (StreamWriter updtFile = File.CreateText(updaterFile))
                {
                    if (updaterOne)
                        updtFile.WriteLine("2");
                    else
                        updtFile.WriteLine("1");

                    updtFile.WriteLine("DO NOT DELETE OR MODIFY FILE, IMPORTANT FOR UPGRADING UPDATER");
                }
            }
        }
        /// <summary>
        /// Reads ServiceStart.args from the install root, one service per line in the form
        /// name|arguments; for example, MySvc | -a 1 maps MySvc to [-a, 1]. Lines that do not split
        /// into exactly two non-empty parts are ignored, and a repeated name makes Dictionary.Add
        /// throw. The file is deleted after reading, so its arguments apply to this run only;
        /// without the file, the map is empty.
        /// </summary>
        static Dictionary<string, string[]> GetServicesArgs()
        {
            Dictionary<string, string[]> services = new Dictionary<string, string[]>();
            string upgradeBaseDir = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);
            upgradeBaseDir = Directory.GetParent(upgradeBaseDir).FullName;
            upgradeBaseDir = Directory.GetParent(upgradeBaseDir).FullName;

            string argsFile = Path.Combine(upgradeBaseDir, "ServicesStart.args");

            if (File.Exists(argsFile))
            {
                string[] arrLine = File.ReadAllLines(argsFile);

                foreach (var line in arrLine)
                {
                    var split = line.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    if (split.Length == 2)
                        services.Add(split[0].Trim(), split[1].Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                }
                File.Delete(argsFile);
            }

            return services;
        }

        /// <summary>
        /// Looks for a service whose display name or service name equals name exactly,
        /// case-sensitively. On a match it returns true and a new controller built from name, which
        /// Main disposes; otherwise it returns false with service null.
        /// </summary>
        static private bool TryGetService(string name, out ServiceController service)
        {
            service = null;
            ServiceController[] services = ServiceController.GetServices();

            foreach (ServiceController sC in services)
            {
                if (sC.DisplayName.Equals(name) || sC.ServiceName.Equals(name))
                {
                    service = new ServiceController(name);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Stops the service only if it is running and waits up to 30 seconds for Stopped; a
        /// timeout or other error is logged, not thrown. The finally then kills the process named
        /// by Helper.GetProcessNameFromService, even when the service was not running or did not
        /// stop in time.
        /// </summary>
        static private void StopService(ServiceController service)
        {
            try
            {
                if (service.Status == ServiceControllerStatus.Running)
                {
                    service.Stop();
                    service.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 30));
                    Helper.WriteLog("Service " + service.ServiceName + " stopped");
                }
            }
            catch (System.ServiceProcess.TimeoutException)
            {
                Helper.WriteLog("Timeout (30 sec) trying to stop " + service.DisplayName + " service.");
            }
            catch (Exception e)
            {
                Helper.WriteLog("An error ocurrs trying to stop " + service.DisplayName + " service. Error: " + e.Message);
            }
            finally
            {
                try
                {
                    string procName = Helper.GetProcessNameFromService(".", service.ServiceName);
                    StopProcess(procName);
                }
                catch (Exception e)
                {
                    Helper.WriteLog("Error trying to kill service process " + service.DisplayName + ". Error: " + e.Message);
                }
            }
        }

        /// <summary>
        /// Kills every process with this name; a null or empty name does nothing, and the first
        /// failure is logged and ends the loop.
        /// </summary>
        static private void StopProcess(string procName)
        {
            try
            {
                if (!string.IsNullOrEmpty(procName))
                {
                    Process[] processes = Process.GetProcessesByName(procName);
                    foreach (Process proc in processes)
                    {
                        proc.Kill();
                        Helper.WriteLog("Process " + proc.ProcessName + " killed");
                    }
                }
            }
            catch (Exception e)
            {
                Helper.WriteLog("Error trying to kill service process " + procName + ". Error: " + e.Message);
            }
        }
    }
}
