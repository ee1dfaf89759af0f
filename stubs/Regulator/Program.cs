// Stand-in for the regulator (a real-time controller, not in this repository). It commands and regulates nothing;
// it lets the HMI (SelviVex with SelviVex.Hmi.Client) and the services (SelviVex.Win.ConfigurationCache, SelviVex.Win.ProxyServer, SelviVex.Win.Trends) run on this machine:
//  - the TCP message link (length-prefixed MessageHandler frames, served through SelviVex.Hmi.Server BaseHmiServer): log-on, model
//    requests and selects answered from SelviVex.Model's default models, model updates kept, ActualVersion answered with a
//    .tgz package of those models;
//  - the time service on TCP 10001 that SelviVex.Hmi.Client TimeClient syncs with;
//  - a Modbus TCP slave (stubs/Modbus) serving the registers the objects map files name, values changing over time;
//  - the status port 10005 (QNX upgrades, dumps, time settings), which answers a target code check and a date setting
//    (StatusPort);
//  - the relay of the HMI's requests for the server PC's ConnMgr (ConnMgrRelay.cs).
// Usage: mono Regulator.exe [--port 10000] [--time-port 10001] [--modbus-port 1502] [--web-server 127.0.0.1:8080]
//   [--web-data DIR] [--product-type 0] [--conn-mgr 127.0.0.1:10002] ;
// everything on 127.0.0.1. --web-server is the NetworkSettings.WebServerIP it serves (the web-services stand-in);
// --web-data that stand-in's data folder, where stored versions are filed (its GeneralSettings name it as the data
// directory, where LogRecorder and HeatRecorder store until the HMI's GeneralSettings save another); --product-type the kind of
// furnace it regulates as the log-on answers it (SelviVex.Model ProductTypeEnum: 0 EAF AC, 1 LMF AC, 2 EAF DC, 3 LMF DC);
// --conn-mgr the server PC's ConnMgr (SelviVex.Win.ConnMgr) it carries the HMI's upgrades and error-histogram requests to.
using System;
using System.IO;
using SelviVex.Data;
using SelviVex.Data.DataAccess;
using System.Net;
using System.Threading;

namespace Regulator
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = 10000, timePort = 10001, modbusPort = 1502;
            string webServer = "127.0.0.1:8080", webData = null, connMgr = "127.0.0.1:10002";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--web-server") { webServer = args[i + 1]; continue; }
                if (args[i] == "--web-data") { webData = args[i + 1]; continue; }
                if (args[i] == "--conn-mgr") { connMgr = args[i + 1]; continue; }
                int value = int.Parse(args[i + 1]);
                switch (args[i])
                {
                    case "--port": port = value; break;
                    case "--time-port": timePort = value; break;
                    case "--modbus-port": modbusPort = value; break;
                    case "--product-type": RegulatorSession.ProductType = value; break;
                    default: throw new ArgumentException("Unknown option " + args[i]);
                }
            }
            RegulatorHost host = RegulatorHost.Start(IPAddress.Loopback, port, timePort, modbusPort);
            host.Models.SetValue("NetworkSettings.WebServerIP", webServer);
            host.ConnMgr = new ConnMgrRelay(host, connMgr);
            if (webData != null)
            {
                // The server's data folder its GeneralSettings name (SelviVex.Win.LogProcessing processes the logs and heat sheets there); the
                // recorders store in the folder it names at the time, which the HMI's GeneralSettings change (the web
                // services keep a change in DataDirectory.txt of that folder, and start there again).
                string kept = Path.Combine(webData, "DataDirectory.txt");
                host.Models.SetValue("GeneralSettings.System.DataDirectory",
                    File.Exists(kept) ? File.ReadAllText(kept).Trim() : Path.GetFullPath(webData));
                new LogRecorder(host);
                host.Heats = new HeatRecorder(host);
                // Stored versions are filed in the web services' version history; the running one from the start.
                host.Models.History = RepositoryFactory.CreateModificationHistoryRepository(DataSourceType.SQLite,
                    new DataAccessContext(Directory.CreateDirectory(Path.Combine(webData, "ModificationHistory")).FullName));
                host.Models.StoreVersion(Convert.ToString(host.Models.GetValue("Version")), "Running at start");
            }
            // The controller's status port (10005), where the HMI's QNXUpgradeListener waits for the codes of upgrades, dumps
            // and time settings.
            host.Status = new StatusPort(IPAddress.Loopback, 10005);
            Console.WriteLine("Regulator stand-in on 127.0.0.1: link {0}, time {1}, Modbus {2}", port, timePort, modbusPort);
            Thread.Sleep(Timeout.Infinite);
            GC.KeepAlive(host);
        }
    }
}
