// Stand-in for the server PC's SOAP web services (not in this repository): the program. It serves
// HeatSheets, VersionControl, GeneralHmiSettings, HeatEvents, ModificationsHistory, HeatLogs, ConfigurationManager,
// Overcurrent and Diagnostics at http://127.0.0.1:<port>/<Name>.asmx, on the data folder given, or on the data
// directory the HMI set since (GeneralSettings: ChangeDataDirectory, kept in DataDirectory.txt of the folder given).
//   mono WebServices.exe [port (8080)] [data folder (WebServerData beside the program)]
// The HMI builds its URLs as "http://" + NetworkSettings.WebServerIP + "/<Name>.asmx", so WebServerIP
// "127.0.0.1:8080" points it here (Logger.WebServerHost takes the same value for Diagnostics).
using System;
using System.IO;
using System.Reflection;
using System.Threading;

namespace WebServices
{
    public static class Program
    {
        public const int DefaultPort = 8080;

        /// <summary>The file of the data folder the program starts on that keeps the data directory the HMI set.</summary>
        public const string DataDirectoryFile = "DataDirectory.txt";

        /// <summary>Starts every service of the server PC on 127.0.0.1:port over the data folder.</summary>
        public static SoapHost Start(int port, Store store)
        {
            return Start(port, store, store.BasePath);
        }

        /// <summary>Starts every service on 127.0.0.1:port over the store; startFolder is the data folder the program
        /// was started on (where a changed data directory is kept).</summary>
        public static SoapHost Start(int port, Store store, string startFolder)
        {
            SoapHost host = new SoapHost(port);
            Serve(host, store, startFolder);
            host.Start();
            return host;
        }

        /// <summary>Serves every service over the store's folders; again over a new store when the data directory changes.</summary>
        internal static void Serve(SoapHost host, Store store, string startFolder)
        {
            host.Add("HeatSheets", new HeatSheetsService(store));
            host.Add("VersionControl", new VersionControlService(store));
            host.Add("GeneralHmiSettings", new GeneralHmiSettingsService(store, host, startFolder));
            host.Add("HeatEvents", new HeatEventsService(store));
            host.Add("ModificationsHistory", new ModificationsHistoryService(store));
            host.Add("HeatLogs", new HeatLogsService(store));
            host.Add("ConfigurationManager", new ConfigurationManagerService(store));
            host.Add("Overcurrent", new OvercurrentService(store));
            host.Add("Diagnostics", new DiagnosticsService(store));
        }

        /// <summary>The data directory kept in the start folder, or the start folder itself.</summary>
        public static string DataDirectory(string startFolder)
        {
            string kept = Path.Combine(startFolder, DataDirectoryFile);
            return File.Exists(kept) ? File.ReadAllText(kept).Trim() : startFolder;
        }

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
            string data = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebServerData"));
            using (Store store = new Store(DataDirectory(data)))
            using (Start(port, store, data))
            {
                Console.WriteLine("Web services on http://127.0.0.1:{0}/ (data in {1}); Ctrl+C stops.", port, store.BasePath);
                ManualResetEvent stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
            return 0;
        }
    }
}
