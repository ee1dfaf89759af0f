using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using Kernel.Message;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>
    /// The HMI client (SelviVex.Hmi.Client) on loopback: online against the regulator stand-in, offline from a configuration
    /// file, the web-service proxies, and the configuration cache service (SelviVex.Win.ConfigurationCache). One class: HmiClient and
    /// ModelManager are process-wide, so these run one after the other.
    /// </summary>
    public class ClientTests
    {
        internal static int FreePort()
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
                try { if (condition()) return true; } catch (Exception) { }
                Thread.Sleep(100);
            }
            return false;
        }

        [Fact]
        public void HmiClient_LogsOnToRegulator_SelectsAndSavesModel_ReadsModbus()
        {
            int port = FreePort(), modbusPort = FreePort();
            using (Regulator.RegulatorHost regulator = Regulator.RegulatorHost.Start(IPAddress.Loopback, port, 0, modbusPort))
            {
                regulator.Models.SetValue("GeneralSettings.Facility.CustomerName", "Loopback Steel");
                // The ports are saved settings: put back what was there.
                int savedPort = HmiClient.RegulatorPort, savedModbusPort = HmiClient.RegulatorModbusPort;
                HmiClient.RegulatorHost = "127.0.0.1";
                HmiClient.RegulatorPort = port;
                HmiClient.RegulatorModbusPort = modbusPort;
                BaseHmiClient client = HmiClient.Instance;
                try
                {

                Assert.True(client.Connect());
                Assert.True(WaitFor(() => client.LoggedOn));
                Assert.Equal("Operator", client.UserRole);

                ModelManager.Instance.ResetSelectedPaths();
                ModelManager.Instance.Select("GeneralSettings");
                // The edit copy is made after the live model is replaced: edit only once it is there.
                Assert.True(WaitFor(() => ModelManager.Instance.GetStringValue("Edit.GeneralSettings.Facility.CustomerName") == "Loopback Steel"));

                // An edited model saved by the HMI is kept by the regulator.
                ModelManager.Instance.SetValue("Edit.GeneralSettings.Facility.CustomerName", "Edited Steel");
                ModelManager.Instance.SaveModel("Edit.GeneralSettings");
                Assert.True(WaitFor(() => (string)regulator.Models.GetValue("GeneralSettings.Facility.CustomerName") == "Edited Steel"));
                Assert.True(WaitFor(() => ModelManager.Instance.GetStringValue("GeneralSettings.Facility.CustomerName") == "Edited Steel"));

                // The regulator's updates of a model are applied in the order they came.
                var applied = new System.Collections.Generic.List<int>();
                ServerNotifiedEventHandler count = (s, e) =>
                {
                    if (e.Notice == "ModelUpdated" && e.TagPath == "GeneralSettings")
                        lock (applied) applied.Add(int.Parse(ModelManager.Instance.GetStringValue("GeneralSettings.Facility.CustomerName").Substring(6)));
                };
                client.ServerNotified += count;
                for (int i = 0; i < 200; i++)
                {
                    regulator.Models.SetValue("GeneralSettings.Facility.CustomerName", "Steel " + i);
                    regulator.Publish("GeneralSettings");
                }
                Assert.True(WaitFor(() => { lock (applied) return applied.Count == 200; }));
                client.ServerNotified -= count;
                Assert.Equal(System.Linq.Enumerable.Range(0, 200), applied);

                // The Modbus listener decodes the stand-in's registers into the model.
                client.StartReading();
                Assert.True(WaitFor(() => ModelManager.Instance.GetDoubleValue("RegStatus.SetpointActual") > 0));
                }
                finally
                {
                    client.Disconnect();
                    HmiClient.RegulatorPort = savedPort;
                    HmiClient.RegulatorModbusPort = savedModbusPort;
                }
            }
        }

        [Fact]
        public void DisconnectedHmiClient_AnswersStartupSelectsFromConfigurationFile()
        {
            string[] names = { "DiagnosticsConfig", "VarsConfig", "GeneralSettings", "NetworkSettings" };
            Composite defaults = DataModel.HmiModel;
            ((Composite)defaults["GeneralSettings"]).SetValue("Facility.CustomerName", "Offline Steel");
            string file = Path.Combine(Path.GetTempPath(), "client-test-config.tgz");
            using (TarOutputStream tar = new TarOutputStream(new GZipOutputStream(File.Create(file)), Encoding.UTF8))
            {
                foreach (string name in names)
                {
                    byte[] bytes = MessageHandler.Serialize((Composite)defaults[name]);
                    TarEntry entry = TarEntry.CreateTarEntry("model/" + name + ".bin");
                    entry.Size = bytes.Length;
                    tar.PutNextEntry(entry);
                    tar.Write(bytes, 0, bytes.Length);
                    tar.CloseEntry();
                }
            }

            BaseHmiClient online = HmiClient.Instance;
            HmiClient.SwitchMode(new DisconnectedHmiClient(new OffLineStartupModel { ConfigurationPath = file }));
            try
            {
                Assert.True(HmiClient.Instance.IsOffLineMode);
                Assert.True(WaitFor(() => HmiClient.Instance.LoggedOn));
                var delivered = new System.Collections.Generic.List<string>();
                HmiClient.Instance.ServerNotified += (s, e) => { if (e.Notice == "DeliveryModel") lock (delivered) delivered.Add(e.TagPath); };
                ModelManager.Instance.ResetSelectedPaths();
                foreach (string name in names)
                {
                    Assert.True(ModelManager.Instance.Select(name));
                    Assert.True(WaitFor(() => { lock (delivered) return delivered.Contains(name); }));
                }
                Assert.Equal("Offline Steel", ModelManager.Instance.GetStringValue("GeneralSettings.Facility.CustomerName"));
            }
            finally
            {
                HmiClient.SwitchMode(online);
                File.Delete(file);
                if (Directory.Exists(HmiClient.DefaultTmpDir))
                    Directory.Delete(HmiClient.DefaultTmpDir, true);
            }
        }

        [Fact]
        public void ConfigurationCacheService_FillsCacheFromRegulator()
        {
            int port = FreePort();
            using (Regulator.RegulatorHost regulator = Regulator.RegulatorHost.Start(IPAddress.Loopback, port, 0, 0))
            {
                regulator.Models.SetValue("GeneralSettings.Facility.CustomerName", "Cached Steel");
                int savedPort = SelviVex.Win.ConfigurationCache.Server.RegulatorPort;
                SelviVex.Win.ConfigurationCache.Server.RegulatorHost = "127.0.0.1";
                SelviVex.Win.ConfigurationCache.Server.RegulatorPort = port;
                string cacheDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"..\..\Cache");
                try
                {
                    Assert.True(SelviVex.Win.ConfigurationCache.ConfigurationCache.Instance.Start());
                    using (var cache = new SelviVex.Data.DataAccess.ConfigurationCache(new SelviVex.Data.DataAccess.DataAccessContext(new[] { cacheDir })))
                    {
                        Assert.True(WaitFor(() => (string)cache.GetModel("GeneralSettings").GetValue("Facility.CustomerName") == "Cached Steel", 30));
                    }
                }
                finally
                {
                    SelviVex.Win.ConfigurationCache.ConfigurationCache.Instance.Stop();
                    SelviVex.Win.ConfigurationCache.Server.RegulatorPort = savedPort;
                    if (Directory.Exists(cacheDir))
                        Directory.Delete(cacheDir, true);
                }
            }
        }

        [Fact]
        public void ConfigurationCacheListener_ReadsAMessageWhoseLengthPrefixArrivesInTwoParts()
        {
            var server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            using (var peer = new TcpClient("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port))
            using (Socket socket = server.AcceptSocket())
            using (var listener = new SelviVex.Win.ConfigurationCache.ClientListener { Client = socket })
            {
                Composite received = null;
                listener.MessageReceived += (sender, e) => received = e.Message;
                byte[] data = MessageHandler.Serialize(new Composite("PingResponse"));
                byte[] frame = BitConverter.GetBytes(data.Length).Concat(data).ToArray();
                listener.Start();
                peer.GetStream().Write(frame, 0, 2);
                Thread.Sleep(500);
                peer.GetStream().Write(frame, 2, frame.Length - 2);
                Assert.True(WaitFor(() => received != null, 5));
                Assert.Equal("PingResponse", received.Name);
                listener.Stop();
            }
            server.Stop();
        }

        /// <summary>
        /// A speed test as the electrode test screen runs it: the command of its test analysis goes to the regulator,
        /// and the analysis saved in the web services (its auto-save) comes back with that command.
        /// </summary>
        [Fact]
        public void ValveTestCommand_SentFromTestAnalysis_AnalysisSavedWithIt()
        {
            int port = FreePort(), modbusPort = FreePort(), webPort = FreePort();
            using (global::WebServices.Store store = new global::WebServices.Store(DataTests.TempDir()))
            using (global::WebServices.Program.Start(webPort, store))
            using (Regulator.RegulatorHost regulator = Regulator.RegulatorHost.Start(IPAddress.Loopback, port, 0, modbusPort))
            {
                int savedPort = HmiClient.RegulatorPort, savedModbusPort = HmiClient.RegulatorModbusPort;
                HmiClient.RegulatorHost = "127.0.0.1";
                HmiClient.RegulatorPort = port;
                HmiClient.RegulatorModbusPort = modbusPort;
                BaseHmiClient client = HmiClient.Instance;
                try
                {
                    Assert.True(client.Connect());
                    Assert.True(WaitFor(() => client.LoggedOn));
                    ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + webPort);
                    SelviVex.Hmi.Client.WebClient.Instance.WebServerNotified += (s, e) => { };
                    Assert.True(SelviVex.Hmi.Client.WebClient.Instance.Connect());

                    Composite test = ElectrodeSpeedTestModel.TestAnalysis;
                    DateTime start = new DateTime(2026, 3, 4, 5, 6, 7, DateTimeKind.Utc);
                    test.Properties["StartTime"] = start;
                    test.Properties["TestType"] = "SINE";
                    ((Composite)test["ValveTestCommand"]).Properties["Command"] = "TEST 1-- 77 SINE";
                    client.ValveTestCommand(test["ValveTestCommand"] as Composite);
                    Assert.True(WaitFor(() => Convert.ToInt32(regulator.Models.GetValue("CaveInBreakpoints.CommandIdentifier")) == 77));

                    Assert.True(SelviVex.Hmi.Client.WebClient.Instance.SaveTestAnalysis("Speed test 77", test));
                    string list = SelviVex.Hmi.Client.WebClient.Instance.GetLastXValveAnalysisList(ValveTestType.SINE, 10);
                    int id = int.Parse(System.Xml.Linq.XElement.Parse(list).Element("ValveTest").Attribute("Id").Value);
                    Composite loaded = MessageHandler.Unserialize(SelviVex.Hmi.Client.WebClient.Instance.GetValveAnalysisPackage(start, id));
                    Assert.Equal("TEST 1-- 77 SINE", ((Composite)loaded["ValveTestCommand"]).Properties["Command"]);
                }
                finally
                {
                    client.Disconnect();
                    HmiClient.RegulatorPort = savedPort;
                    HmiClient.RegulatorModbusPort = savedModbusPort;
                }
            }
        }

        /// <summary>The Modbus thread notifies the displays of a path while a screen subscribes and unsubscribes
        /// them on the UI thread (FurnaceOverview rebinding its charges): no observer may be lost.</summary>
        [Fact]
        public void ModelManager_ModbusNotifiesWhileScreenSubscribes_NoObserverFails()
        {
            ModelManager models = ModelManager.Instance;
            const string path = "IOFrame.Current1";
            bool stop = false;
            var modbus = new Thread(() => { double v = 0; while (!Volatile.Read(ref stop)) models.SetValue(path, v++); });
            modbus.Start();
            for (DateTime end = DateTime.UtcNow.AddSeconds(2); DateTime.UtcNow < end; )
            {
                var displays = new SelviVex.Widgets.Data.DataHolder[20];
                for (int i = 0; i < displays.Length; i++)
                    models.Subscribe(displays[i] = new SelviVex.Widgets.Data.DataHolder { DataSourcePath = path });
                foreach (var display in displays)
                    models.Unsubscribe(display);
            }
            Volatile.Write(ref stop, true);
            modbus.Join();
            Assert.DoesNotContain(SelviVex.Diagnostics.Logger.Instance.GetMessages(),
                r => ((string)r["Message"]).StartsWith("ModelManager.NotifyObservers() [Notify]  " + path));
        }

        /// <summary>The regulator's write of a frame is split inside its 4-byte length: the HMI still gets the
        /// message whole.</summary>
        [Fact]
        public void ClientListener_LengthPrefixArrivesInTwoReads_MessageReceived()
        {
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            try
            {
                using (TcpClient hmi = new TcpClient())
                {
                    hmi.Connect(IPAddress.Loopback, ((IPEndPoint)server.LocalEndpoint).Port);
                    using (Socket regulator = server.AcceptSocket())
                    using (ClientListener listener = new ClientListener())
                    {
                        Composite received = null;
                        listener.MessageReceived += (s, e) => received = e.Message;
                        listener.Client = hmi.Client;
                        listener.Start();
                        byte[] body = MessageHandler.Serialize(new Composite("LogonRequest"));
                        byte[] prefix = BitConverter.GetBytes(body.Length);
                        regulator.Send(prefix, 0, 2, SocketFlags.None);
                        Thread.Sleep(500);
                        regulator.Send(prefix, 2, 2, SocketFlags.None);
                        regulator.Send(body);
                        Assert.True(WaitFor(() => received != null, 5));
                        Assert.Equal("LogonRequest", received.Name);
                        listener.Stop();
                    }
                }
            }
            finally
            {
                server.Stop();
            }
        }
}
}
