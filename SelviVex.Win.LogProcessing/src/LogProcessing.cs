using System;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using SelviVex.Diagnostics;
using SelviVex.Data.DataAccess;
using SelviVex.Model;
using SelviVex.Win.LogProcessing.Processors;
using SelviVex.Data.Services;
using SelviVex.Data.Entities;
using Kernel.Message;
using System.Diagnostics;

namespace SelviVex.Win.LogProcessing
{
    /// <summary>
    /// This is a server thread for the continuous Log processing of the raw log data
    /// coming from the PMU1 and RSCAD.  Is to be loaded from the DigitArc PX3 Windows
    /// services.
    /// </summary>
    public class LogProcessing
    {
        #region Constants

        /// <summary>
        /// The maximum time, in milliseconds, any processor should take at once.
        /// Ten minutes.
        /// </summary>
        public static int MAX_PROC_TIME_USAGE = 600000;

        /// <summary>
        /// Gets the path to the directory where the Cache files are stored.
        /// </summary>
        public static string ConfigurationCacheDir = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"..\..\Cache");

        #endregion

        #region Fields

        /// <summary>
        /// Singleton for the log processor
        /// </summary>
        private static LogProcessing _instance;

        /// <summary>
        /// Store the state of the log processing thread - to stop or keep it running.
        /// </summary>
        private bool _running;

        /// <summary>
        /// The main thread for the processors
        /// </summary>
        private Thread _processorsThread;

        /// <summary>
        /// The watchdog service to check that processors are running as expected and prevent
        /// liveness issues.
        /// </summary>
        private Thread _watchdogThread;

        /// <summary>
        /// Stores the instances of the processors run by the host Windows Service
        /// </summary>
        private ILogProcessor[] availableProcessors;

        /// <summary>
        /// Synchronization objects
        /// </summary>
        private static object _sync = new object();

        #endregion

        #region Constructors

        /// <summary>
        /// Singleton initializer for the log processor
        /// </summary>
        private LogProcessing()
        {
            // The configuration cache is read from the Cache directory two levels above the
            // application base directory.
            string basePath = System.AppDomain.CurrentDomain.BaseDirectory + @"..\..\Web";
            ConfigurationCache cache = new ConfigurationCache(new DataAccessContext(new string[] { 
                LogProcessing.ConfigurationCacheDir }));
            Composite generalSettings = null;
            try
            {
                generalSettings = cache.GetModel("GeneralSettings");
            }
            catch
            {
                // Only an exception triggers the fallback to GeneralSettingsModel.Model.
                generalSettings = GeneralSettingsModel.Model;
            }
            basePath = Convert.ToString(KernelMessageUtils.GetValue(generalSettings, "System.DataDirectory"));

            // Processors run in this order, one after another on a single thread, and all share
            // this one cache instance.
            this.availableProcessors = new ILogProcessor[]
            {
                // Detect source impedance LogProcess on all heat records
                new SourceImpedanceProcessor(cache, basePath),
                // Detect reactive power LogProcess on all heat records
                new ReactivePowerProcessor(cache, basePath),
                // Detect relative voltage LogProcess on all heat records
                new RelativeVoltageProcessor(cache, basePath),
                // For each heat, update the machineUDF results
                new HeatSheetUDFProcessor(cache, basePath),
                // Calculate the phase balance
                new BalanceProcessor(cache, basePath)
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// Singleton instance for the Log processor
        /// </summary>
        public static LogProcessing Instance
        {
            get
            {
                if (_instance == null)
                {
                    // First access builds the cache and every processor, reading configuration
                    // from disk.
                    _instance = new LogProcessing();
                }
                return _instance;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Start the log processing service and create the independent thread for this process.
        /// </summary>
        public void Start()
        {
            // Processors first: the watchdog loop runs only while _processorsThread is set.
            StartProcessors();
            StartWatchdog();
        }

        /// <summary>
        /// Start the processors execution
        /// </summary>
        private void StartProcessors()
        {
            // A thread that has already been started cannot be started again
            // (ThreadStateException), so a restart depends on StopProcessors having cleared the
            // reference.
            if (_processorsThread == null)
            {
                _processorsThread = new Thread(DoStart);
                _processorsThread.Name = "LogProcessing";
                _processorsThread.Priority = ThreadPriority.BelowNormal;
            }

            // _running must be true before Start, or DoStart leaves its loop at once.
            _running = true;
            _processorsThread.Start();
        }

        /// <summary>
        /// Start the watchdog
        /// </summary>
        private void StartWatchdog()
        {
            if (_watchdogThread == null)
            {
                _watchdogThread = new Thread(Watchdog);
                _watchdogThread.Name = "Watchdog";
            }
            _watchdogThread.Start();
        }

        /// <summary>
        /// Stops the work of the log processor and waits up to five seconds for it to finish
        /// its current work.
        /// </summary>
        public void Stop()
        {
            // The watchdog is stopped first so it cannot restart the processors while they are
            // being shut down.
            StopWatchdog();
            StopProcessors();
        }

        /// <summary>
        /// Stop peocessors tasks
        /// </summary>
        private void StopProcessors()
        {
            // ask the thread to stop
            _running = false;

            // stop all processors cleanly if they're still running
            foreach (ILogProcessor p in availableProcessors)
            {
                // Cancel failures are ignored so every processor still gets its Cancel call.
                try { p.Cancel(); }
                catch { }
            }

            // wait up to 5 seconds for the thread to stop
            if (_processorsThread != null)
            {
                // Interrupt wakes the thread from Thread.Sleep with ThreadInterruptedException,
                // which DoStart's catch logs as an unexpected end. The reference is dropped after
                // five seconds even if the thread is still running.
                _processorsThread.Interrupt();
                _processorsThread.Join(5000);
                _processorsThread = null;
            }
            PublishDiagnostic(SelviVex.Diagnostics.Priority.Information, "Service stopped.");
        }

        /// <summary>
        /// Stop watchdog tasks
        /// </summary>
        private void StopWatchdog()
        {
            if (_watchdogThread != null)
            {
                _watchdogThread.Interrupt();
                _watchdogThread.Join(5000);
                _watchdogThread = null;
            }
        }

        /// <summary>
        /// The processors main thread loop, scheduleing available processors and going
        /// to sleep within the time allowed for work.
        /// </summary>
        private void DoStart()
        {
            long lastElapsed = 0L;
            PublishDiagnostic(SelviVex.Diagnostics.Priority.Information, "Service started.");

            try
            {
                while (_running)
                {
                    Stopwatch usage = Stopwatch.StartNew();

                    // Execute all background processors, each one once per cycle
                    for (int i = 0; i < availableProcessors.Length; i++)
                    {
                        // Calls run sequentially; a long processor delays every later one in the
                        // cycle.
                        availableProcessors[i].DoProcess(null);
                        // Elapsed time is in whole minutes by integer division: 150000 ms gives 2
                        // min, anything under 60000 ms gives 0.
                        PublishDiagnostic(
                            SelviVex.Diagnostics.Priority.Information, "Process called",
                            "Process: " + availableProcessors[i].ToString() 
                                + "; elapsed time: " + ((usage.ElapsedMilliseconds - lastElapsed) / 1000 / 60) + " min.",
                            false, 1);
                        lastElapsed = usage.ElapsedMilliseconds;
                        // A full collection runs after each processor.
                        GC.Collect();
                    }

                    // Sleep the processes to ensure CPU usage rate
                    int toSleep = MAX_PROC_TIME_USAGE - Convert.ToInt32(usage.ElapsedMilliseconds);
                    // Cycles start MAX_PROC_TIME_USAGE (600000 ms) apart: a cycle that takes
                    // 200000 ms sleeps 400000 ms; one that overruns sleeps 1 ms and starts the
                    // next at once.
                    Thread.Sleep(toSleep <= 0 ? 1 : toSleep);
                }
            }
            catch (Exception e)
            {
                // Any exception escaping a processor ends the loop and the thread; processors
                // catch their own errors, so this is mainly reached through Interrupt on stop.
                PublishDiagnostic(SelviVex.Diagnostics.Priority.High, "Service ends unexpectedly.", e, false, 1);
            }
        }

        /// <summary>
        /// Wathdog method
        /// </summary>
        private void Watchdog()
        {
            try
            {
                // The loop ends when _processorsThread is cleared; an Interrupt during its Sleep
                // ends it through the catch.
                while (_processorsThread != null)
                {
                    Stopwatch usage = Stopwatch.StartNew();

                    // Check all processors for potential issues
                    foreach (ILogProcessor proc in availableProcessors)
                    {
                        TimeSpan elapsed = DateTime.Now - proc.StartTime;
                        if (elapsed.TotalMilliseconds > MAX_PROC_TIME_USAGE)
                        {
                            // Recovery: cancel, allow one second, and if the processor is still
                            // busy, stop the processors thread and start a new one; if the old
                            // thread is still alive, log and kill the whole process.
                            proc.Cancel();
                            Thread.Sleep(1000);
                            if (proc.IsBusy)
                            {
                                Thread oldThread = _processorsThread;
                                this.StopProcessors();
                                if (oldThread == null || !oldThread.IsAlive)
                                {
                                    StartProcessors();
                                }
                                else
                                {
                                    PublishDiagnostic(SelviVex.Diagnostics.Priority.High,
                                        "Processor " + proc.Name + " do not respond. Win.LogProcessing will be restarted.");
                                    Thread.Sleep(1000);
                                    Process.GetCurrentProcess().Kill();
                                }
                            }
                        }
                    }

                    // Checks repeat every MAX_PROC_TIME_USAGE minus the time the check itself
                    // took.
                    int toSleep = MAX_PROC_TIME_USAGE - Convert.ToInt32(usage.ElapsedMilliseconds);
                    Thread.Sleep(toSleep <= 0 ? 1 : toSleep);
                }
            }
            catch (Exception e)
            {
                PublishDiagnostic(SelviVex.Diagnostics.Priority.High, "Service ends unexpectedly.", e, false, 1);
            }
        }

        /// <summary>
        /// Send an diagnostic message to logger.
        /// </summary>
        /// <param name="priority">The priority for the diagnostic</param>
        /// <param name="message">The message to be included in the diagnostic log</param>
        internal static void PublishDiagnostic(Priority priority, string message)
        {
            PublishDiagnostic(priority, message, string.Empty, false, 1);
        }

        /// <summary>
        /// Send an diagnostic message to logger.
        /// </summary>
        /// <param name="ex">The inner exception with the method and trace, if any.</param>
        /// <param name="priority">The priority for the diagnostic</param>
        /// <param name="message">The message to be included in the diagnostic log</param>
        internal static void PublishDiagnostic(Priority priority, string message, Exception ex, bool display, int count)
        {
            // Formats the exception as its message followed by the stack trace.
            PublishDiagnostic(priority, message, ex.Message + ": " + ex.StackTrace, display, count);
        }

        /// <summary>
        /// Send an diagnostic message to logger.
        /// </summary>
        /// <param name="priority">The priority for the diagnostic</param>
        /// <param name="message">The message to be included in the diagnostic log</param>
        /// <param name="innerData">Additional data coming from another diagnostic or message process</param>
        /// <param name="display">Indicates if the data should be sent to display devices</param>
        internal static void PublishDiagnostic(Priority priority, string message, string innerData,
            bool display, int count)
        {
            // The lock serializes publishing from the processors and watchdog threads.
            lock (_sync)
            {
                // The source name is the process name with "DigitArcPX3." removed.
                SelviVex.Diagnostics.Logger.Instance.Publish(priority, DateTime.UtcNow,
                    System.Diagnostics.Process.GetCurrentProcess().ProcessName.Replace("DigitArcPX3.", ""),
                    message, innerData, display, true, count);
            }
        }

        #endregion
    }
}
