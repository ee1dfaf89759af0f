using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using Kernel.Message;
using Modbus.Data;
using Modbus.Device;
using SelviVex.Win.Assistant;
using SelviVex.Win.ConnMgr;
using SelviVex.Win.Ipc;
using Xunit;

namespace SelviVex.Tests
{
    [Collection("Services")]
    public class ServicesTests
    {
        [Fact]
        public void ConnMgr_AnswersServicesInfoRequest_ThroughTheAssistantsIpcChannel()
        {
            // Each service started as its process starts it, in an AppDomain of its own (own remoting channels and
            // objects): the Assistant on AssistantServiceChannel, ConnMgr on 10002 and ConnMgrChannel.
            AppDomain assistantDomain = AppDomain.CreateDomain("AssistantService", null, AppDomain.CurrentDomain.SetupInformation);
            AppDomain connMgrDomain = AppDomain.CreateDomain("ConnectionManagerService", null, AppDomain.CurrentDomain.SetupInformation);
            var assistant = (ServiceDomain)assistantDomain.CreateInstanceAndUnwrap(typeof(ServiceDomain).Assembly.FullName, typeof(ServiceDomain).FullName);
            var connMgr = (ServiceDomain)connMgrDomain.CreateInstanceAndUnwrap(typeof(ServiceDomain).Assembly.FullName, typeof(ServiceDomain).FullName);
            assistant.Start(typeof(AssistantRemote).Assembly.GetName().Name, "SelviVex.Win.Assistant.AssistantService");
            connMgr.Start(typeof(ConnectionManager).Assembly.GetName().Name, "SelviVex.Win.ConnMgr.ConnectionManagerService");
            try
            {
                using (TcpClient hmi = Connect(10002, 20))
                {
                    NetworkStream stream = hmi.GetStream();
                    Send(stream, new Composite("ServicesInfoRequest"));
                    Composite reply = Receive(stream);

                    Assert.Equal("ServicesInfo", reply.Name);
                    Assert.Equal("Win.Assistant", reply.Properties["Source"]);
                    Assert.True(reply.ContainsKey("Info"));
                }
            }
            finally
            {
                connMgr.Stop();
                assistant.Stop();
                AppDomain.Unload(connMgrDomain);
                AppDomain.Unload(assistantDomain);
            }
        }

        [Fact]
        public void Upgrade_StartsTheUpdater_WhichInstallsTheZipAndMarksSuccess()
        {
            string root = Upgrade(new[] { "HMI/Version.txt", "2.0" }, new[] { "PreUpgrade.bat", "exit 0\n" },
                                  new[] { "PostUpgrade.bat", "exit 0\n" });
            Assert.True(File.Exists(Path.Combine(root, "UpgradeFinishedSuccess")), File.ReadAllText(Path.Combine(root, "Win", "Updater", "Updater.log")));
            Assert.Equal("2.0", File.ReadAllText(Path.Combine(root, "HMI", "Version.txt")));
            Directory.Delete(root, true);
        }

        [Fact]
        public void Upgrade_InAnInstallationFolderWithASpace_InstallsTheZipAndMarksSuccess()
        {
            string root = UpgradeIn("SelviVex Services", new[] { "HMI/Version.txt", "2.0" }, new[] { "PreUpgrade.bat", "exit 0\n" },
                                    new[] { "PostUpgrade.bat", "exit 0\n" });
            Assert.True(File.Exists(Path.Combine(root, "UpgradeFinishedSuccess")), File.ReadAllText(Path.Combine(root, "Win", "Updater", "Updater.log")));
            Assert.Equal("2.0", File.ReadAllText(Path.Combine(root, "HMI", "Version.txt")));
            Directory.Delete(root, true);
        }

        [Fact]
        public void Upgrade_WithAnEntryOutsideTheInstallation_ExtractsNothingAndMarksFailure()
        {
            string name = "Escaped" + Guid.NewGuid().ToString("N") + ".txt";
            string root = Upgrade(new[] { "HMI/Version.txt", "2.0" }, new[] { "../" + name, "x" },
                                  new[] { "PreUpgrade.bat", "exit 0\n" }, new[] { "PostUpgrade.bat", "exit 0\n" });
            Assert.True(File.Exists(Path.Combine(root, "UpgradeFinishedFailed")));
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(root), name)));
            Assert.False(File.Exists(Path.Combine(root, "HMI", "Version.txt")));
            Directory.Delete(root, true);
        }

        [Fact]
        public void Upgrade_WithoutTheHmiFolder_InstallsNothingAndMarksFailure()
        {
            string root = Upgrade(new[] { "Win/Trends/Version.txt", "2.0" }, new[] { "PreUpgrade.bat", "exit 0\n" },
                                  new[] { "PostUpgrade.bat", "exit 0\n" });
            Assert.True(File.Exists(Path.Combine(root, "UpgradeFinishedFailed")));
            Assert.False(File.Exists(Path.Combine(root, "Win", "Trends", "Version.txt")));
            Directory.Delete(root, true);
        }

        [Fact]
        public void Upgrade_PostUpgradeReportsOnlyTheWebServerBit_KeepsTheInstalledFilesAndMarksSuccess()
        {
            // Bit 2 (web server) is not critical: the upgrade is kept, not reverted.
            string root = Upgrade(new[] { "HMI/Version.txt", "2.0" }, new[] { "PreUpgrade.bat", "exit 0\n" },
                                  new[] { "PostUpgrade.bat", "exit 4\n" });
            Assert.True(File.Exists(Path.Combine(root, "UpgradeFinishedSuccess")), File.ReadAllText(Path.Combine(root, "Win", "Updater", "Updater.log")));
            Assert.Equal("2.0", File.ReadAllText(Path.Combine(root, "HMI", "Version.txt")));
            Directory.Delete(root, true);
        }

        [Fact]
        public void HmiServer_LengthPrefixSplitAcrossTwoReads_StillReadsTheMessage()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            using (var hmi = new TcpClient("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port))
            {
                var server = new EchoServer(listener.AcceptSocket());
                listener.Stop();
                server.Start();
                try
                {
                    NetworkStream stream = hmi.GetStream();
                    stream.ReadTimeout = 10000;
                    byte[] data = MessageHandler.Serialize(new Composite("Split"));
                    byte[] length = BitConverter.GetBytes(data.Length);
                    stream.Write(length, 0, 2);
                    Thread.Sleep(500);
                    stream.Write(length, 2, 2);
                    stream.Write(data, 0, data.Length);

                    Assert.Equal("Split", Receive(stream).Name);
                }
                finally
                {
                    server.Stop();
                }
            }
        }

        /// <summary>A SelviVex.Hmi.Server message link answering each message with itself.</summary>
        private sealed class EchoServer : SelviVex.Hmi.Server.BaseHmiServer
        {
            public EchoServer(Socket client) : base(client)
            {
            }

            public override void ProcessMessage(Composite message)
            {
                PostMessage(message);
            }

            public override void OnDiagnosticRaised(SelviVex.Diagnostics.Priority priority, string message, string innerdata, bool display, bool archive)
            {
            }
        }

        [Fact]
        public void PortListener_RelaysToItsTarget_AndClosesOnADeniedAddress()
        {
            // The target: answers each connection with what it reads.
            var target = new TcpListener(IPAddress.Loopback, 0);
            target.Start();
            int targetPort = ((IPEndPoint)target.LocalEndpoint).Port;
            new Thread(() =>
            {
                try
                {
                    while (true)
                        using (TcpClient c = target.AcceptTcpClient())
                        {
                            var b = new byte[64];
                            int n = c.GetStream().Read(b, 0, b.Length);
                            c.GetStream().Write(b, 0, n);
                        }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();

            Assert.Equal("ping", Relay(targetPort, 10011, new List<string> { "10.0.0.0-10.255.255.255" }));
            Assert.Null(Relay(targetPort, 10012, new List<string> { "127.0.0.0-127.255.255.255" }));
            target.Stop();
        }

        private static string Relay(int targetPort, int listenPort, List<string> deny)
        {
            Type type = typeof(SelviVex.Win.ProxyServer.Util).Assembly.GetType("SelviVex.Win.ProxyServer.PortListener");
            Type finder = typeof(SelviVex.Win.ProxyServer.Util).Assembly.GetType("SelviVex.Win.ProxyServer.IPRangesFinder");
            object listener = Activator.CreateInstance(type, IPAddress.Loopback, IPAddress.Loopback, listenPort, targetPort,
                Activator.CreateInstance(finder, deny), Activator.CreateInstance(finder, new List<string>()));
            type.GetMethod("Start").Invoke(listener, null);
            try
            {
                using (TcpClient client = Connect(listenPort, 5))
                {
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 5000;
                    stream.Write(System.Text.Encoding.ASCII.GetBytes("ping"), 0, 4);
                    var b = new byte[64];
                    int n;
                    try { n = stream.Read(b, 0, b.Length); } catch (IOException) { n = 0; }
                    return n > 0 ? System.Text.Encoding.ASCII.GetString(b, 0, n) : null;
                }
            }
            finally
            {
                type.GetMethod("Stop").Invoke(listener, null);
            }
        }

        // Runs an Upgrade with a zip of the given entries (name, text) on an installation made for it:
        // <root>\Win\Assistant, <root>\Win\Updater, the installed updater's turn; an HMI on the Updater's port.
        private static string Upgrade(params string[][] entries)
        {
            return UpgradeIn("SelviVexServices", entries);
        }

        private static string UpgradeIn(string folder, params string[][] entries)
        {
            string root = Path.Combine(Path.GetTempPath(), folder + Guid.NewGuid().ToString("N"));
            string repo = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(repo, "SelviVex.sln")))
                repo = Path.GetDirectoryName(repo.TrimEnd('/'));
            CopyDir(Path.Combine(repo, "SelviVex.Win.Assistant", "bin", "Debug"), Path.Combine(root, "Win", "Assistant"));
            CopyDir(Path.Combine(repo, "SelviVex.Win.Updater", "bin", "Debug"), Path.Combine(root, "Win", "Updater"));
            File.WriteAllText(Path.Combine(root, "Win", "UpdaterAssigned.txt"), "1\n");

            var zip = new MemoryStream();
            using (var zipOut = new ZipOutputStream(zip) { IsStreamOwner = false })
            {
                foreach (string[] entry in entries)
                {
                    zipOut.PutNextEntry(new ZipEntry(entry[0]));
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(entry[1]);
                    zipOut.Write(data, 0, data.Length);
                }
            }

            Environment.SetEnvironmentVariable("MONO_IOMAP", "all");
            AppDomain domain = AppDomain.CreateDomain("Assistant", null,
                new AppDomainSetup { ApplicationBase = Path.Combine(root, "Win", "Assistant") + Path.DirectorySeparatorChar });
            try
            {
                var assistant = (IRemoteObj)domain.CreateInstanceFromAndUnwrap(
                    Path.Combine(root, "Win", "Assistant", "SelviVex.Win.Assistant.exe"), "SelviVex.Win.Assistant.AssistantRemote");
                assistant.Execute("Upgrade", zip.ToArray());

                using (Connect(UpdaterPort, 60))
                {
                    string success = Path.Combine(root, "UpgradeFinishedSuccess"), failed = Path.Combine(root, "UpgradeFinishedFailed");
                    for (int i = 0; i < 240 && !File.Exists(success) && !File.Exists(failed); i++)
                        Thread.Sleep(500);
                    string log = Path.Combine(root, "Win", "Updater", "Updater.log");
                    Assert.True(File.Exists(success) || File.Exists(failed), File.Exists(log) ? File.ReadAllText(log) : "no Updater.log");
                }
                return root;
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void ModbusProxy_ServesOnItsPort_TheRegistersItPollsFromTheTarget()
        {
            // The regulator's Modbus slave on 127.0.0.1:502.
            var targetListener = new TcpListener(IPAddress.Loopback, 502);
            targetListener.Start();
            ModbusTcpSlave target = ModbusTcpSlave.CreateTcp(1, targetListener);
            target.DataStore = DataStoreFactory.CreateDefaultDataStore();
            for (int i = 501; i < 1432; i++)
                target.DataStore.HoldingRegisters[i] = (ushort)(3 * i);
            target.Listen();

            // Without an objects map beside it the proxy polls its default register blocks; the regulator stand-in's
            // map, copied beside the tests, is put aside meanwhile.
            string map = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelviFenPX3ObjectsMap.xml");
            if (File.Exists(map)) File.Move(map, map + ".aside");
            Type listenerType = typeof(SelviVex.Win.ProxyServer.Util).Assembly.GetType("SelviVex.Win.ProxyServer.ModbusPortListener");
            object proxy = Activator.CreateInstance(listenerType, IPAddress.Loopback, IPAddress.Loopback);
            listenerType.GetMethod("Start").Invoke(proxy, null);
            try
            {
                ushort[] registers = null;
                for (int i = 0; i < 40 && (registers == null || registers[0] != 3 * 1401); i++)
                {
                    Thread.Sleep(500);
                    try
                    {
                        using (var hmi = new TcpClient("127.0.0.1", 503))
                            registers = ModbusIpMaster.CreateTcp(hmi).ReadHoldingRegisters(1400, 10);
                    }
                    catch (Exception)
                    {
                        // The proxy's slave starts once its master is connected.
                    }
                }
                Assert.Equal(Enumerable.Range(1401, 10).Select(r => (ushort)(3 * r)), registers);
            }
            finally
            {
                listenerType.GetMethod("Stop").Invoke(proxy, null);
                targetListener.Stop();
                if (File.Exists(map + ".aside")) File.Move(map + ".aside", map);
            }
        }

        [Fact]
        public void ModbusProxy_StoppedWhileItsTargetIsUnreachable_DoesNotServeOnceTheTargetIsUp()
        {
            // The proxy and its target on 127.0.0.2, apart from the other Modbus test's 127.0.0.1.
            IPAddress address = IPAddress.Parse("127.0.0.2");
            Type listenerType = typeof(SelviVex.Win.ProxyServer.Util).Assembly.GetType("SelviVex.Win.ProxyServer.ModbusPortListener");
            object proxy = Activator.CreateInstance(listenerType, address, address);
            listenerType.GetMethod("Start").Invoke(proxy, null);
            Thread.Sleep(500);
            listenerType.GetMethod("Stop").Invoke(proxy, null);

            var targetListener = new TcpListener(address, 502);
            targetListener.Start();
            ModbusTcpSlave target = ModbusTcpSlave.CreateTcp(1, targetListener);
            target.DataStore = DataStoreFactory.CreateDefaultDataStore();
            target.Listen();
            try
            {
                Thread.Sleep(6000);
                Assert.Throws<SocketException>(() => new TcpClient("127.0.0.2", 503).Close());
            }
            finally
            {
                targetListener.Stop();
            }
        }

        private const int UpdaterPort = 10004;

        private static TcpClient Connect(int port, int seconds)
        {
            for (int i = 0; ; i++)
            {
                try
                {
                    var client = new TcpClient("127.0.0.1", port);
                    client.GetStream().ReadTimeout = 30000;
                    return client;
                }
                catch (SocketException)
                {
                    if (i >= seconds * 4)
                        throw;
                    Thread.Sleep(250);
                }
            }
        }

        // Frames as SelviVex.Hmi.Server BaseHmiServer reads and writes them: an Int32 length, then MessageHandler bytes.
        private static void Send(NetworkStream stream, Composite message)
        {
            byte[] data = MessageHandler.Serialize(message);
            stream.Write(BitConverter.GetBytes(data.Length), 0, 4);
            stream.Write(data, 0, data.Length);
        }

        private static Composite Receive(NetworkStream stream)
        {
            int length = BitConverter.ToInt32(ReadBytes(stream, 4), 0);
            return MessageHandler.Unserialize(ReadBytes(stream, length));
        }

        private static byte[] ReadBytes(NetworkStream stream, int count)
        {
            var data = new byte[count];
            for (int read = 0; read < count; )
            {
                int n = stream.Read(data, read, count - read);
                if (n == 0)
                    throw new EndOfStreamException();
                read += n;
            }
            return data;
        }

        private static void CopyDir(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
        }

        [Fact]
        public void UpgradeNotifier_WithAnEmptyUpdaterLog_SendsTheReportAndClearsTheMarkers()
        {
            // ConnMgr runs from <root>\Win\ConnMgr and looks in <root> for the markers and Win\Updater\Updater.log.
            string root = Path.Combine(Path.GetTempPath(), "SelviVexServices" + Guid.NewGuid().ToString("N"));
            CopyDir(AppDomain.CurrentDomain.BaseDirectory, Path.Combine(root, "Win", "ConnMgr"));
            Directory.CreateDirectory(Path.Combine(root, "Win", "Updater"));
            File.WriteAllText(Path.Combine(root, "Win", "Updater", "Updater.log"), "");
            string started = Path.Combine(root, "UpgradeInProgress");
            File.WriteAllText(started, "");
            File.WriteAllText(Path.Combine(root, "UpgradeFinishedSuccess"), "");
            AppDomain domain = AppDomain.CreateDomain("ConnMgr", null,
                new AppDomainSetup { ApplicationBase = Path.Combine(root, "Win", "ConnMgr") + Path.DirectorySeparatorChar });
            try
            {
                // The notifier looks first 15 s after its start.
                domain.DoCallBack(() => UpgradeNotifier.Instance.Start());
                for (int i = 0; i < 60 && File.Exists(started); i++)
                    Thread.Sleep(500);
                Assert.False(File.Exists(started));
            }
            finally
            {
                domain.DoCallBack(() => UpgradeNotifier.Instance.Stop());
                AppDomain.Unload(domain);
                Directory.Delete(root, true);
            }
        }
    }

    /// <summary>Starts and stops a service (its OnStart/OnStop) inside the AppDomain this object lives in.</summary>
    public class ServiceDomain : MarshalByRefObject
    {
        private const BindingFlags Instance = BindingFlags.Instance | BindingFlags.NonPublic;
        private ServiceBase _service;

        public void Start(string assembly, string type)
        {
            _service = (ServiceBase)Activator.CreateInstance(Assembly.Load(assembly).GetType(type), true);
            typeof(ServiceBase).GetMethod("OnStart", Instance).Invoke(_service, new object[] { new string[0] });
        }

        public void Stop()
        {
            typeof(ServiceBase).GetMethod("OnStop", Instance).Invoke(_service, null);
        }
    }
}
