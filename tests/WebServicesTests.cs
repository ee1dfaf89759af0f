using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Globalization;
using System.Threading;
using System.Xml;
using Kernel.Message;
using SelviVex.Data.DataAccess;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.LogPackage;
using SelviVex.Model;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>
    /// SelviVex.Hmi.Client's WebClient and SelviVex.Diagnostics's Logger against the server PC's stand-in (stubs/WebServices) on loopback, over a
    /// data folder filled through SelviVex.Data's repositories.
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

        private static bool WaitFor(Func<bool> condition, int seconds = 15)
        {
            for (int i = 0; i < seconds * 10; i++)
            {
                if (condition()) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        [Fact]
        public void WebClient_ListsAndLoadsHeats_SavesVersionsAndModifications_LoggerArchives()
        {
            string dir = DataTests.TempDir();
            IHeatSheetRepository heats = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, new DataAccessContext(Path.Combine(dir, "HeatSheets")));
            heats.SaveHeatSheet(DataTests.HeatSheet(301, DataTests.Start, 50));
            heats.SaveHeatSheet(DataTests.HeatSheet(302, DataTests.Start.AddHours(1), 45));

            int port = FreePort();
            using (global::WebServices.Store store = new global::WebServices.Store(dir))
            using (global::WebServices.Program.Start(port, store))
            {
                // The HMI's NetworkSettings.WebServerIP names the server PC; a port may follow the address.
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                SelviVex.Hmi.Client.WebClient web = SelviVex.Hmi.Client.WebClient.Instance;
                web.WebServerNotified += (s, e) => { };
                Assert.True(web.Connect());

                // Heat sheets saved earlier, listed between two dates, then one loaded by the id and start time of the list.
                XmlDocument list = new XmlDocument();
                list.LoadXml(web.GetHeatSheetList(DataTests.Start, DataTests.Start.AddDays(1)));
                Assert.Equal(2, list.SelectNodes("/HeatSheetRequestResult/HeatSheet").Count);
                XmlElement first = (XmlElement)list.SelectSingleNode("/HeatSheetRequestResult/HeatSheet[1]");
                DateTime start = DateTime.ParseExact(first.GetAttribute("startTime"), "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                Composite sheet = web.LoadHeatSheet(long.Parse(first.GetAttribute("id")), start, false);
                Assert.Equal(302L, sheet.Properties["HeatID"]);
                Assert.Equal(45.0, sheet.GetValue("General.TapToTap"));

                // A configuration version saved, listed and read back.
                byte[] version = MessageHandler.Serialize(GeneralSettingsModel.Model);
                string codeName = web.SaveVersion("", "commissioning", version);
                VersionInfo saved = web.GetVersions().Single();
                Assert.Equal(codeName, saved.CodeName);
                Assert.Equal("commissioning", saved.Description);
                Assert.Equal(version, web.GetVersion(codeName));

                // A modification-history entry (sent asynchronously) listed back.
                web.AddModification("GeneralSettings", "operator", DataTests.Start.AddMinutes(5), version);
                string[] entry = null;
                Assert.True(WaitFor(() => (entry = web.GetModifications(true).FirstOrDefault()) != null));
                Assert.Equal(new[] { "20260307T100500Z", "GeneralSettings", "operator" }, new[] { entry[0], entry[2], entry[3] });

                // SelviVex.Diagnostics's Logger, pointed at the server by Connect, archives its pending entries to the Diagnostics service
                // and reads them back from it (as AlarmDetails does).
                Logger.Instance.Publish(Priority.High, DataTests.Start, "Tests.WebServices", "archived through the stand-in", "inner", true, true);
                Logger.Instance.ArchiveNow(false);
                Logger.Instance.RetrieveUntil(DataTests.Start.AddSeconds(1));
                Assert.True(WaitFor(() => Logger.Instance.GetMessages().Any(l => (string)l["InnerData"] == "*(Host: " + Dns.GetHostName() + ") inner")));
            }
        }

        [Fact]
        public void ModelManager_SavedModels_AreFiledAsRevisions_WhoseDiffShowsTheChangedValue()
        {
            int port = FreePort();
            BaseHmiClient online = HmiClient.Instance;
            // Offline, so the saves reach no regulator.
            HmiClient.SwitchMode(new DisconnectedHmiClient());
            try
            {
                using (global::WebServices.Store store = new global::WebServices.Store(DataTests.TempDir()))
                using (global::WebServices.Program.Start(port, store))
                {
                    ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                    SelviVex.Hmi.Client.WebClient web = SelviVex.Hmi.Client.WebClient.Instance;
                    Assert.True(web.Connect());
                    foreach (string name in new[] { "First Steel", "Second Steel" })
                    {
                        Composite model = GeneralSettingsModel.Model;
                        model.SetValue("Facility.CustomerName", name);
                        ModelManager.Instance.SaveModel("Edit.GeneralSettings", model);
                    }
                    Assert.True(WaitFor(() => web.GetModifications(true).Count == 2));
                    Assert.Contains(web.GetRevisionsDiff(new[] { "GeneralSettings$1", "GeneralSettings$0" }),
                        row => row.SequenceEqual(new[] { "Facility.CustomerName", "Second Steel", "First Steel" }));
                }
            }
            finally
            {
                HmiClient.SwitchMode(online);
            }
        }

        /// <summary>A message holding a '$' comes back from the Diagnostics service with its fields shifted: the record
        /// is skipped, not thrown on the thread-pool thread that reads it (which ends the HMI).</summary>
        [Fact]
        public void Logger_ReadsBackAMessageHoldingADollar_WithoutThrowing()
        {
            int port = FreePort();
            using (global::WebServices.Store store = new global::WebServices.Store(DataTests.TempDir()))
            using (global::WebServices.Program.Start(port, store))
            {
                Logger.Instance.WebServerHost = "127.0.0.1:" + port;
                Logger.Instance.Publish(Priority.High, DataTests.Start, "Tests.WebServices", "GeneralSettings$1 restored", "inner", true, true);
                Logger.Instance.ArchiveNow(false);
                // RetrieveUntil's own work, run here so that what it throws reaches the test.
                typeof(Logger).GetMethod("WebRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(Logger.Instance, new object[] { DataTests.Start.AddSeconds(1) });
            }
        }
    }
}
