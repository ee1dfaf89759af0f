/*
 * Keeps a local copy of the regulator configuration in step with the server. A static instance is
 * built when the class is first used; its constructor opens the cache directory, starts a
 * ten-minute timer and subscribes to server notifications. Each timer tick requests the actual
 * version while connected, and ActualVersion notifications are handled in
 * ProcessServerNotification, which may request an automatic save and then replaces the cached
 * configuration when the received data is at least as new as the stored copy. A successful logon
 * records the regulator id and requests the version at once.
 */
using System;
using System.IO;
using SelviVex.Diagnostics;
using SelviVex.Data.DataAccess;
using SelviVex.Win.ConfigurationCache.ConfigurationManagerService;
using HmiRequestType = SelviVex.Hmi.Client.HmiRequestType;
using SelviVex.LogPackage;
using System.Threading;
using System.Timers;


namespace SelviVex.Win.ConfigurationCache
{
    /// <summary>
    /// Storage last configuration backup.
    /// </summary>
    public sealed class ConfigurationCache
    {

        private SelviVex.Data.DataAccess.ConfigurationCache _configCache;
        private object configurationCacheDirLock = new object();
        /// <summary>
        /// Names a Cache folder two directories above the application base directory; the ".."
        /// segments are kept as written and resolved by whatever opens the path.
        /// </summary>
        private string _ConfigurationCacheDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"..\..\Cache");
        /// <summary>
        /// Created on first use of the class, so the timer start and the notification subscription
        /// in the constructor happen at that moment.
        /// </summary>
        private static ConfigurationCache _instance = new ConfigurationCache();
        private bool connFlag;
        /// <summary>
        /// The interval is 600000 ms, so the version request in tmr_Elapsed runs every ten minutes
        /// after the constructor starts the timer.
        /// </summary>
        private System.Timers.Timer _tmr = new System.Timers.Timer(600000);//10 minutes
        private ConfigurationManager _configurationManager = new ConfigurationManager();
        /// <summary>
        /// Holds the TagPath of the latest VersionDescription, VersionStored or VersionLoaded
        /// notification.
        /// </summary>
        private string version = string.Empty;
        
        /// <summary>
        /// Get an instance of the ConfigurationCache class.
        /// </summary>
        public static ConfigurationCache Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Constructor for the ConfigurationCache class.
        /// </summary>
        public ConfigurationCache()
        {

            try
            {
                // If this throws, the timer is never started and _configCache stays null, but the
                // server subscription below is still made.
                _configCache = new SelviVex.Data.DataAccess.ConfigurationCache(new DataAccessContext(new string[] { _ConfigurationCacheDir }));
                _tmr.Elapsed += new ElapsedEventHandler(tmr_Elapsed);
                _tmr.Start();
            }

            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Error, DateTime.UtcNow, "Win.ConfigurationCache", "Could not create Configuration Cache directory.", ex);
            }

            //asociate with eventhandler - must be after configurations
            Server.Instance.ServerNotified += new ServerNotifiedEventHandler(Instance_ServerNotified);
        }

        private void tmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            // With no connection, nothing is requested; a warning is logged and the next tick
            // tries again.
            if (Server.Instance.Connected)
            {
                Server.Instance.Request(HmiRequestType.ActualVersionRequest);
            }
            else
            {
                Logger.Instance.Publish(Priority.Warning, DateTime.UtcNow, "Win.ConfigurationCache", "Could not retrieve actual version, the connection is not active.", true, true);
            }

        }

        /// <summary>
        /// Get the ConfigurationCache service started.
        /// </summary>
        /// <returns>true if OK. false if not.</returns>
        public bool Start()
        { 
            // Polls LoggedOn every 2 s; retry reaches 5 on the fifth failed check, so it gives up
            // after four sleeps, about 8 s, then disconnects.
            Server.Instance.Connect();

            //Wait till connection stablished 5 times max
            int retry = 0;
            while (!Server.Instance.LoggedOn)
            {
                if (++retry >= 5)
                {
                    Logger.Instance.Publish(Priority.Warning, DateTime.UtcNow, "Win.ConfigurationCache", "Could not connect to Regulator", false, true);
                    Server.Instance.Disconnect();
                    this.connFlag = false;
                    return false;
                }
                Thread.Sleep(2000);
            } 

            // connFlag starts false, so the first successful Start also logs "Connection
            // restored".
            if (!connFlag)
            {
                Logger.Instance.Publish(Priority.Notice, DateTime.UtcNow, "Win.ConfigurationCache", "Connection restored", false, true);
                connFlag = true;
            }

            Logger.Instance.Publish(Priority.Information, DateTime.UtcNow, "Win.ConfigurationCache", "Service Started", false, true);
            return true;
            
        }

        /// <summary>
        /// Get the ConfigurationCache service stopped.
        /// </summary>
        public void Stop()
        {

            Server.Instance.Disconnect();
        }

        private void ProcessServerNotification(ServerNotifiedEventArgs e)
        {
            try
            {

                string lastcCversion = string.Empty;

                switch (e.Notice)
                {
                    case "ReconnectionSucceeded":
                        break;
                    case "ActualVersion":

                        // When AltTag is not a byte array this is null and the cache update below
                        // is skipped.
                        byte[] byte_array = e.AltTag as byte[];

                        try
                        {
                            // Auto backup requests a save only for unversioned changes whose last
                            // version is over two days old; a version stored 3 days ago gives 3.0
                            // > 2.0 and triggers it.
                            if (_configurationManager.UnversionedModifications())
                            {
                                //Auto Backup
                                lastcCversion = _configurationManager.GetVersionInfo(null);

                                if (!string.IsNullOrEmpty(lastcCversion))
                                {
                                    VersionInfo _versionInfo = VersionInfo.Parse(lastcCversion);

                                    if (_versionInfo.Timestamp > DateTime.UtcNow)
                                    {
                                        Logger.Instance.Publish(Priority.Warning, DateTime.UtcNow, "Win.ConfigurationCache", "Stored version Timestamp could not be greater than Actual UTC time.", false, true);
                                    }

                                    // A future timestamp gives a negative difference, so only the
                                    // warning above is logged and no save is requested.
                                    TimeSpan _difDates = DateTime.UtcNow.Subtract(_versionInfo.Timestamp);

                                    if (_difDates.TotalDays > 2.0)
                                    {
                                        Server.Instance.Request(HmiRequestType.ConfigurationClientRequest, string.Empty, "Auto generated version.", "Save");
                                    }
                                }
                            }
                        }
                        catch (Exception exi)
                        {
                            // Backup failures are logged here so the cache update below still
                            // runs.
                            Logger.Instance.Publish(Priority.Warning, DateTime.UtcNow, "Win.ConfigurationCache", "Auto backup is not operative, the connection is not active.", exi, false, true);
                        }


                        // The cache is only overwritten when the stored regulator id matches the
                        // connected regulator.
                        if (_configCache.IsMatchRegulatorId)
                        {
                            // Serializes the timestamp check and update so two notifications
                            // cannot interleave their writes to the cache.
                            lock (configurationCacheDirLock)
                            {
                                if (byte_array != null)
                                {
                                    MemoryStream _memoryStream = new MemoryStream(byte_array);
                                    DateTime _timeStamp = CommonUtilities.IO.FileSystem.GetLastModTime(_memoryStream);

                                    // An equal timestamp still re-applies the data; only strictly
                                    // older data is ignored.
                                    if (_timeStamp >= _configCache.LastModTime)
                                    {
                                        // A new stream over the same bytes makes the update read
                                        // from the start, whatever position GetLastModTime left
                                        // the first one at.
                                        _memoryStream = new MemoryStream(byte_array);
                                        _configCache.UpdateCacheConfiguration(_memoryStream);
                                        _configCache.LastModTime = _timeStamp;
                                    }
                                }
                            }
                        }
                        break;
                    case "LogonResult":
                        // A non-boolean AltTag throws here and is caught and logged by the outer
                        // handler.
                        if ((bool)e.AltTag)
                        {
                            _configCache.SaveRunningRegulatorId(Server.Instance.RegulatorID);
                            Server.Instance.Request(HmiRequestType.ActualVersionRequest);
                        }
                        break;
                    case "VersionDescription":
                    case "VersionStored":
                    case "VersionLoaded":
                            this.version = e.TagPath;
                            break;
                    default:
                        break;
                }


            }
            catch(Exception ex)
            {
                Logger.Instance.Publish(Priority.Warning, DateTime.UtcNow, "Win.ConfigurationCache", ex, false, true);
            }
        }



        private void Instance_ServerNotified(object sender, ServerNotifiedEventArgs e)
        {

            ProcessServerNotification(e);
        }

    }
}
