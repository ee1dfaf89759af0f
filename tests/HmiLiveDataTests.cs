using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using SelviVex.Hmi.Client;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>
    /// The live series the HMI's charts read (SerieCollection.Instance), as the start (SelviVex Program) has them made
    /// and fed once connected: BaseHmiClient.StartReading, against the regulator stand-in's Modbus.
    /// </summary>
    public class HmiLiveDataTests
    {
        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void StartReading_FeedsTheLiveSeriesOfTheObjectsMap()
        {
            int port = FreePort(), modbusPort = FreePort();
            using (Regulator.RegulatorHost regulator = Regulator.RegulatorHost.Start(IPAddress.Loopback, port, 0, modbusPort))
            {
                string savedHost = HmiClient.RegulatorHost;
                int savedPort = HmiClient.RegulatorPort, savedModbusPort = HmiClient.RegulatorModbusPort;
                HmiClient.RegulatorHost = "127.0.0.1";
                HmiClient.RegulatorPort = port;
                HmiClient.RegulatorModbusPort = modbusPort;
                BaseHmiClient client = HmiClient.Instance;
                try
                {
                    Assert.True(client.Connect());
                    client.StartReading();
                    // RegulatorOverview's error graph: a logged field of the map, its values moving as they are read.
                    Func<double[]> error = () => SerieCollection.Instance["RegMonitor.InternalErrorPhase1"].Items;
                    for (int i = 0; i < 100 && !(SerieCollection.Instance.Contains("RegMonitor.InternalErrorPhase1") && error().Distinct().Count() > 2); i++)
                        Thread.Sleep(100);
                    Assert.True(error().Distinct().Count() > 2);
                    Assert.True(SerieCollection.Instance["Timestamps"].Items.Length >= error().Length - 1);
                    // The fields the setup screens' charts plot (Ramps, IOFilters, NCCSetup, ExternalLoopSetUp, the fast-raise test), fed as well.
                    int samples = error().Length;
                    foreach (string chart in new[] { "RegOutputs.RampedRegOutPhase1", "RegStatus.RefRawFeedbackPhase1", "MeasuredPressure.Pressure1", "RegStatus.RefExtLoopFeedbackPhase1", "RegOutputs.FastRaisePhase1" })
                        Assert.True(SerieCollection.Instance[chart].Items.Length >= samples - 1, chart);
                }
                finally
                {
                    client.Disconnect();
                    HmiClient.RegulatorHost = savedHost;
                    HmiClient.RegulatorPort = savedPort;
                    HmiClient.RegulatorModbusPort = savedModbusPort;
                }
            }
        }
    }
}
