/*
 * Watches, on a background thread, for flag files left two directory levels above the service's
 * base directory; once an upgrade has started and finished, it reads the updater log and posts it
 * as an "UpgradeLog" message through the connection manager. One shared instance owns one thread,
 * built in the private constructor; Start runs it and Stop interrupts and joins it. The worker
 * waits 10 seconds, then polls every 5 seconds up to 60 times, and after one report attempt it
 * deletes the flag files and ends. A ConnectionManager can be set beforehand; otherwise the worker
 * falls back to ConnectionManager.Instance.
 */
using System;
using System.Threading;
using System.IO;
using Kernel.Message;


namespace SelviVex.Win.ConnMgr
{
    /// <summary>
    /// Singleton.
    /// </summary>
    public class UpgradeNotifier
    {
        #region " Private atttributes "

        /// <summary>
        /// Created eagerly when the type initializes, so every caller shares this instance and its
        /// single thread.
        /// </summary>
        private static readonly UpgradeNotifier _instance = new UpgradeNotifier();

        private ConnectionManager _connMgr;
        private System.Threading.Thread _thread = null;
        private volatile bool _running;

        #endregion

        #region " Public interfaces "

        public static UpgradeNotifier Instance
        {
            get { return _instance; }
        }

        public ConnectionManager ConnectionManager
        {
            set { _connMgr = value; }
            get { return _connMgr; }
        }

        #endregion

        #region " Constructors "

        private UpgradeNotifier()
        {
            // The thread object is made only once, and a Thread that has ended cannot be started
            // again, so Start can succeed once per process.
            _thread = new Thread(() => { try { PublishUpgradeLog(); } catch (ThreadInterruptedException) { } });
            _thread.Name = "Upgrade Notifier";
        }

        #endregion

        #region " Public methods "

        public bool IsRunning
        {
            get { return _running; }
        }

        public void Start()
        {
            if (_thread.IsAlive)
                throw new ApplicationException("Thread already started.");

            _running = true;
            _thread.Start();
        }

        public void Stop()
        {
            if (_thread.IsAlive)
            {
                // Interrupt wakes the worker out of Thread.Sleep with ThreadInterruptedException,
                // which the thread's start catches, so the thread ends (uncaught, it would end the
                // whole service process).
                _thread.Interrupt();
                _running = false;
                // Waits at most 10 seconds for the worker to finish; Stop returns after that even
                // if the thread is still alive.
                _thread.Join(10000);
            }
        }

        private void PublishUpgradeLog()
        {
            // The separator BaseDirectory may end with is stripped, and the two GetParent calls
            // climb two levels.
            string appPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            appPath = Directory.GetParent(appPath).FullName;        // Parent directory.
            appPath = Directory.GetParent(appPath).FullName;        // Application's directory.

            string flagStartedFile = Path.Combine(appPath, "UpgradeInProgress");
            string flagSuccessFile = Path.Combine(appPath, "UpgradeFinishedSuccess");
            string flagFailedFile = Path.Combine(appPath, "UpgradeFinishedFailed");

            string updaterLogFile = Path.Combine(appPath, @"Win\Updater\Updater.log");

            // With 60 tries at 5 seconds each, plus the 10-second initial delay, the watch gives
            // up about 310 seconds after Start if no finished upgrade appears.
            int retries = 60;   // Retries during five minutes.

            Thread.Sleep(10 * 1000);    // Sleep 10 seconds before start.

            while (retries > 0)
            {
                Thread.Sleep(5 * 1000);     // Sleep five seconds before checking.

                retries--;      // Decrement a time to try again.

                // Both the in-progress flag and the log file must exist; a finished flag on its
                // own is ignored.
                if (File.Exists(flagStartedFile) && File.Exists(updaterLogFile))
                {
                    // Either outcome flag counts as finished; until one appears, the loop keeps
                    // polling and spending tries.
                    if (File.Exists(flagSuccessFile) || File.Exists(flagFailedFile))
                    {
                        int retry = 0;
                        string upgradeLog = string.Empty;
                        // Allows up to 5 read attempts, 5 seconds apart, for a log the updater may
                        // still hold open. The break leaves on the first read that doesn't throw,
                        // even if the file is empty.
                        while (string.IsNullOrEmpty(upgradeLog) && retry < 5)
                        {
                            try
                            {
                                upgradeLog = File.ReadAllText(updaterLogFile);
                                break;
                            }
                            catch
                            {
                                // Wait five seconds to retry again.
                                ++retry;
                                Thread.Sleep(5 * 1000);
                            }
                        }

                        try
                        {
                            if (_connMgr == null)
                                _connMgr = ConnectionManager.Instance;

                            // Envia a mensagem UpgradeLog para o HMI Server.
                            Composite message = new Composite("UpgradeLog");
                            // An empty or unreadable log is replaced by a fixed text, so the
                            // message always carries a Resumme value.
                            message.Properties["Resumme"] = string.IsNullOrEmpty(upgradeLog) ?
                                                                "Updater log could not be retived." :
                                                                upgradeLog;
                            _connMgr.PostMessage(message);

                            Diagnostics.Logger.Instance.Publish(Diagnostics.Priority.Information, DateTime.UtcNow, "Win.ConnMgr", "UpgradeLog sent to HMI.");
                        }
                        catch (Exception ex)
                        {
                            Diagnostics.Logger.Instance.Publish(Diagnostics.Priority.Error, DateTime.UtcNow, "Win.ConnMgr", ex);
                        }
                        finally
                        {
                            try
                            {
                                // Deleting the flags in finally runs whether posting succeeded or
                                // not, so the same upgrade no longer matches the check above; any
                                // errors here are swallowed.
                                File.Delete(flagStartedFile);
                                if (File.Exists(flagSuccessFile))
                                    File.Delete(flagSuccessFile);

                                if (File.Exists(flagFailedFile))
                                    File.Delete(flagFailedFile);
                            }
                            catch
                            {
                            }
                        }
                        // Ends the worker after a single report attempt, even if posting failed.
                        break;
                    }
                }
            }
        }

        #endregion
    }
}
