using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Web.Services.Protocols;
using System.Xml;
using Kernel.Message;
using SelviVex.Data.DataAccess;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client.ConfigurationManagerService;
using SelviVex.Hmi.Client.HeatSheetsService;
using SelviVex.Hmi.Client.ModificationsHistoryService;
using SelviVex.Hmi.Client.VersionControlService;
using SelviVex.LogPackage;
using SelviVex.Model;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>
    /// 003's web-service proxies and 013's Logger against the server PC's stand-in (stubs/WebServices) on
    /// loopback, over a data folder filled through 001's repositories.
    /// </summary>
    public class WebServicesTests
    {
        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Points a proxy at NetworkSettings.WebServerIP the way WebClient.Connect does.</summary>
        private static T At<T>(T proxy, string webServerIP) where T : SoapHttpClientProtocol
        {
            proxy.Url = "http://" + webServerIP + new Uri(proxy.Url).AbsolutePath;
            return proxy;
        }

        [Fact]
        public void WebServices_ListAndLoadHeats_SaveVersionsAndModifications_ArchiveDiagnostics()
        {
            string dir = DataTests.TempDir();
            IHeatSheetRepository heats = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, new DataAccessContext(Path.Combine(dir, "HeatSheets")));
            heats.SaveHeatSheet(DataTests.HeatSheet(301, DataTests.Start, 50));
            heats.SaveHeatSheet(DataTests.HeatSheet(302, DataTests.Start.AddHours(1), 45));

            int port = FreePort();
            string webServerIP = "127.0.0.1:" + port;
            using (global::WebServices.Store store = new global::WebServices.Store(dir))
            using (global::WebServices.Program.Start(port, store))
            {
                // Heat sheets listed between two dates, then one loaded by the id and start time of the list.
                HeatSheets heatSheets = At(new HeatSheets(), webServerIP);
                XmlDocument list = new XmlDocument();
                list.LoadXml(heatSheets.GetListWithConditionsShellTracking(DataTests.Start, DataTests.Start.AddDays(1), "|||0|0", (int)TrackingShell.Auto));
                XmlElement first = (XmlElement)list.SelectSingleNode("/HeatSheetRequestResult/HeatSheet[1]");
                Assert.Equal(2, list.SelectNodes("/HeatSheetRequestResult/HeatSheet").Count);
                Assert.Equal("302", first.GetAttribute("id"));
                Assert.Equal("20260307T110000Z", first.GetAttribute("startTime"));
                Composite sheet = MessageHandler.Unserialize(heatSheets.GetHeatSheet("302", DataTests.Start.AddHours(1)));
                Assert.Equal(45.0, sheet.GetValue("General.TapToTap"));
                Assert.Equal(301L, MessageHandler.Unserialize(heatSheets.GetLastHeatSheet(301, (int)TrackingShell.Auto)).Properties["HeatID"]);

                // A configuration version saved, listed and read back; a modification filed under it.
                ConfigurationManager manager = At(new ConfigurationManager(), webServerIP);
                byte[] version = MessageHandler.Serialize(GeneralSettingsModel.Model);
                string codeName = manager.SaveVersion("", "commissioning", "engineer", DataTests.Start, version);
                VersionInfo saved = manager.GetVersionsInfo().Select(o => VersionInfo.Parse((string)o)).Single();
                Assert.Equal(codeName, saved.CodeName);
                Assert.Equal("commissioning", saved.Description);
                Assert.Equal(version, At(new VersionControl(), webServerIP).GetVersion(codeName));

                ModificationsHistory history = At(new ModificationsHistory(), webServerIP);
                history.Add(codeName, "GeneralSettings", "operator", DataTests.Start.AddMinutes(5), version);
                string[] entry = history.GetList(codeName, false).Single().Split('$');
                Assert.Equal(new[] { "20260307T100500Z", "GeneralSettings", "operator" }, new[] { entry[0], entry[2], entry[3] });

                // 013's Logger archives its pending entries to the Diagnostics service.
                Logger.Instance.WebServerHost = webServerIP;
                Logger.Instance.Publish(Priority.High, DataTests.Start, "Tests.WebServices", "archived through the stand-in", "inner", false, true);
                Logger.Instance.ArchiveNow(false);
                using (SQLiteConnection c = new SQLiteConnection("Data Source=" + Path.Combine(dir, "Diagnostics", "Diagnostics.sqlite")))
                using (SQLiteCommand cmd = new SQLiteCommand("SELECT Source FROM Logs WHERE Message = 'archived through the stand-in'", c))
                {
                    c.Open();
                    Assert.Equal("Tests.WebServices", cmd.ExecuteScalar());
                }
            }
        }

        [Fact]
        public void WebServices_AnOperationNotServed_AnswersAsAnUnknownWebMethod()
        {
            // WebClient falls back to older calls on exactly this fault text.
            int port = FreePort();
            using (global::WebServices.Store store = new global::WebServices.Store(DataTests.TempDir()))
            using (global::WebServices.Program.Start(port, store))
            {
                SoapException ex = Assert.Throws<SoapException>(() => At(new HeatSheets(), "127.0.0.1:" + port).GetTimeLine(DataTests.Start, DataTests.Start.AddDays(1)));
                Assert.Contains("Server did not recognize the value", ex.Message);
            }
        }
    }
}
