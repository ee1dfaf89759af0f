// Stand-in for the server PC's SOAP web services (not in this repository): the program. It serves
// HeatSheets, VersionControl, GeneralHmiSettings, HeatEvents, ModificationsHistory, HeatLogs, ConfigurationManager,
// Overcurrent and Diagnostics at http://127.0.0.1:<port>/<Name>.asmx, on the data folder given.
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

        /// <summary>Starts every service of the server PC on 127.0.0.1:port over the data folder.</summary>
        public static SoapHost Start(int port, Store store)
        {
            SoapHost host = new SoapHost(port);
            host.Add("HeatSheets", new HeatSheetsService(store));
            host.Add("VersionControl", new VersionControlService(store));
            host.Add("GeneralHmiSettings", new GeneralHmiSettingsService(store));
            host.Add("HeatEvents", new HeatEventsService(store));
            host.Add("ModificationsHistory", new ModificationsHistoryService(store));
            host.Add("HeatLogs", new HeatLogsService(store));
            host.Add("ConfigurationManager", new ConfigurationManagerService(store));
            host.Add("Overcurrent", new OvercurrentService(store));
            host.Add("Diagnostics", new DiagnosticsService(store));
            host.Start();
            return host;
        }

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
            string data = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebServerData");
            using (Store store = new Store(data))
            using (Start(port, store))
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
