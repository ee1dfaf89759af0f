using System.Net.Sockets;
using SelviVex.Hmi.Server;
using SelviVex.Diagnostics;
using Kernel.Message;
using System.Threading;
using System.IO;

namespace SelviVex.Win.Updater
{
    /// <summary>
    /// Updater connections manager
    /// </summary>
    public class UpdaterConnectionManager : BaseConnectionManager
    {
        /// <summary>
        /// Port on wich the Updater is listening
        /// for embedded application connections.
        /// </summary>
        public const int UpdaterPort = 10004;

        #region Singleton

        /// <summary>
        /// Singleton instance
        /// </summary>
        public static UpdaterConnectionManager Instance { get { return _instance; } }

        /// <summary>
        /// Created eagerly by the static initializer, so the listener base is built on first use of
        /// the type.
        /// </summary>
        private static UpdaterConnectionManager _instance = new UpdaterConnectionManager();

        /// <summary>
        /// Private constructor
        /// </summary>
        private UpdaterConnectionManager() : base("Updater Connection Manager", UpdaterPort)
        {
        }

        #endregion // Singleton

        /// <summary>
        /// A socket has been accepet by the client
        /// </summary>
        /// <param name="socket">Accepted socket</param>
        public override IHmiServer OnSocketAccepted(System.Net.Sockets.Socket socket)
        {
            // Each accepted socket gets its own server object for that client.
            return new UpdaterHmiServer(socket);
        }

        public override void OnDiagnosticRaised(Priority priority, string message, string innerdata, bool display = true, bool archive = true)
        {
            // Diagnostics go only to the local log file; the display and archive flags are ignored
            // here.
            Helper.WriteLog(Helper.BuildLog(priority,message,innerdata));
        }


        // Gives back updates logs
        public void ReportUpdateLog()
        {
            // Up to five failed reads, each followed by a 500 ms pause, so at most about 2.5 s is
            // spent waiting on the log file.
            int timeIndex;
            string message = string.Empty;
            if(File.Exists(Helper.LogPath))
            {
                timeIndex = 0;
                // An empty file also ends the loop at once, because a successful read leaves it;
                // only a thrown read increments the counter.
                while(string.IsNullOrEmpty(message) && timeIndex < 5)
                {
                    try
                    {
                        message = File.ReadAllText(Helper.LogPath);
                        break;
                    }
                    catch
                    {
                        timeIndex++;
                        Thread.Sleep(500);
                    }
                }
            }
            Composite frame = new Composite("UpgradeLog");
            // Clients always receive an UpgradeLog frame; on a missing, empty or unreadable log
            // they get a fixed text instead.
            frame.Properties["Resumme"] = string.IsNullOrEmpty(message) ? "Updater log could not be retived." : message;
            this.PostMessage(frame);
        }

        public void postUpgradeMessage(string message)
        {
            Helper.WriteLog(message);
            Composite frame = new Composite("UpgradeMessage");
            frame.Properties["Message"] = message;
            PostMessage(frame);
        }

        public void postUpgradeShutdownMessage()
        {
            // Logged before posting so the notice is on file even if sending fails.
            Helper.WriteLog("Shutting down upgrader");
            Composite frame = new Composite("ShutdownUpgrader");
            // The shutdown frame carries an empty Message; clients act on the frame name.
            frame.Properties["Message"] = "";
            PostMessage(frame);
        }
    }
}
