using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Threading;
using System.Linq;
using Kernel.Message;
using Modbus.Data;
using Modbus.Device;
using SelviVex.Data.DataAccess;
using SelviVex.Data.Entities;
using SelviVex.Model;
using SelviVex.Win.Ipc;
using SelviVex.Win.LogProcessing;
using SelviVex.Win.LogProcessing.Processors;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>
    /// 007 LogProcessing's processors over heat sheets and two-second logs made for the run (SQLite, as 001 keeps
    /// them); 011 Trends started as the service manager starts it (OnStart with its arguments) against a Modbus slave that
    /// plays the regulator, asked over its IPC channel as ConnMgr asks it.
    /// </summary>
    public class ServicesLogTrendsTests
    {
        const string Map =
            "<SelviVexModbusMap>" +
            "<object name=\"RegStatus\" startAddress=\"40001\" logged=\"y\">" +
            "<field type=\"s\" div=\"1\">RegStatus.RegulationMode</field><field type=\"s\" div=\"1\">RegStatus.ExtMultiplier</field>" +
            "<field type=\"s\" div=\"1\">RegStatus.IntMultiplier</field><field type=\"s\" div=\"1\">RegStatus.PwrProgCharge</field>" +
            "<field type=\"s\" div=\"10\">RegStatus.ChargeMWH</field><field type=\"s\" div=\"1\">PhysicalFrame.EndOfHeat</field>" +
            "</object>" +
            "<object name=\"ErrorHistogram\" startAddress=\"40010\">" +
            "<field type=\"s\" div=\"1\">ErrorHistogram.Sequence</field><field type=\"s\" div=\"1\">ErrorHistogram.Count</field>" +
            "<field type=\"s\" div=\"1\">ErrorHistogram.Phase1.Bin3</field><field type=\"s\" div=\"100\">ErrorHistogram.Phase1.MeanError</field>" +
            "</object></SelviVexModbusMap>";

        [Fact]
        public void Trends_AnswersErrorHistogramAndChargeMwh_FromTheRegulatorsRegisters()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var slave = ModbusTcpSlave.CreateTcp(1, listener);
            slave.DataStore = DataStoreFactory.CreateDefaultDataStore();
            var regs = slave.DataStore.HoldingRegisters;
            regs[1] = 1; regs[2] = 1; regs[3] = 1;   // current mode, multipliers
            regs[4] = 2;                             // charge 2
            regs[5] = 425;                           // 42.5 MWh
            regs[10] = 1; regs[11] = 10;             // histogram block 1 of 10 samples
            regs[12] = 7; regs[13] = 150;            // Phase1: 7 in bin 3, mean error 1.5
            slave.Listen();

            string map = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelviFenPX3ObjectsMap.xml");
            string standInMap = File.Exists(map) ? File.ReadAllText(map) : null;   // the regulator stand-in's, beside the tests
            File.WriteAllText(map, Map);
            Assembly trends = Assembly.Load("SelviVex.Win.Trends");
            object service = Activator.CreateInstance(trends.GetType("SelviVex.Win.Trends.TrendsService"), true);
            MethodInfo onStart = service.GetType().GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo onStop = service.GetType().GetMethod("OnStop", BindingFlags.Instance | BindingFlags.NonPublic);
            var client = new IpcClientChannel("TrendsTestClient", new BinaryClientFormatterSinkProvider());
            ChannelServices.RegisterChannel(client, false);
            try
            {
                onStart.Invoke(service, new object[] { new[] { "-h", "127.0.0.1", "-mp", ((IPEndPoint)listener.LocalEndpoint).Port.ToString(), "-notrace" } });
                Thread.Sleep(1500);
                regs[6] = 1;                         // end of heat
                Thread.Sleep(1500);

                var remote = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj), "ipc://TrendsServiceChannel/RemoteObject");
                Composite histogram = MessageHandler.Unserialize((byte[])remote.Query("AccumErrorHistogram", new object[] { false }));
                Assert.Equal(7, histogram.GetValue("Heat.Phase1.Bin3"));
                Assert.Equal(7, histogram.GetValue("Charge2.Phase1.Bin3"));
                Assert.Equal(1.5, (double)histogram.GetValue("Heat.Phase1.MeanError"), 6);

                Composite charges = MessageHandler.Unserialize((byte[])remote.Query("RequestChargesMWH", new object[] { false }));
                Assert.Equal(42.5, (double)charges.GetValue("Model.Charge2"), 6);
                Assert.Equal(150.0, (double)charges.GetValue("Model.Charge3"), 6);
            }
            finally
            {
                onStop.Invoke(service, null);
                ChannelServices.UnregisterChannel(client);
                listener.Stop();
                if (standInMap != null) File.WriteAllText(map, standInMap); else File.Delete(map);
            }
        }

        // Two-second log fields, in sample order; every value a 16-bit word.
        static readonly string[] LogFields =
        {
            "RegStatus.FurnaceZeroCurrent", "IOFrame.PriVoltage", "PrimaryFrame.MVAR",
            "TapStatus.FurnaceTapActual", "TapStatus.ReactorTapActual", "TapStatus.SubstationTapActual",
            "RegStatus.ZeroCurrentPhase1", "RegStatus.ZeroCurrentPhase2", "RegStatus.ZeroCurrentPhase3",
            "RegMonitor.SmartFactor1", "RegMonitor.SmartFactor2", "RegMonitor.SmartFactor3",
            "IOFrame.Current1", "IOFrame.Current2", "IOFrame.Current3",
            "RegStatus.RegulationMode", "RegStatus.ExtMultiplier", "RegStatus.IntMultiplier",
            "IOFrame.MVATot", "IOFrame.MW1", "IOFrame.MW2", "IOFrame.MW3", "IOFrame.Voltage1", "IOFrame.Voltage2", "IOFrame.Voltage3",
            "IOFrame.Z1", "IOFrame.Z2", "IOFrame.Z3", "IOFrame.RWI1", "IOFrame.RWI2", "IOFrame.RWI3"
        };

        [Fact]
        public void LogProcessing_ProcessorsWriteShortCircuitUdfAndBalanceResults_ForAHeatMadeForTheRun()
        {
            string dir = DataTests.TempDir();
            DateTime start = DateTime.UtcNow.AddHours(-2);
            start = new DateTime(start.Year, start.Month, start.Day, start.Hour, 0, 0, DateTimeKind.Utc);
            // The processors open their repositories under these folders of the data directory.
            var heats = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, new DataAccessContext(dir + @"\HeatSheets"));
            var logs = RepositoryFactory.CreateLogsRepository(DataSourceType.SQLite, LogRepositoryType.Heat, new DataAccessContext(dir + @"\TwoSecLogs"));
            var cache = new ConfigurationCache(new DataAccessContext(Path.Combine(dir, "Cache")));
            cache.UpdateCacheConfiguration(new MemoryStream(DataTests.ActualVersionPackage(ElectricalSystemModel.Model)));

            // One minute on taps 1/1/1: the current rises 80 .. 168.5 A while the primary voltage falls 10 V per
            // ampere from 34500 V; the three phases balanced in current, phase 3 with 30 % more MW than the others.
            Composite heat = DataTests.HeatSheet(301, start, 1);
            heat.SetValue("Electrical.OffLoadPriV", 36.0);
            heat.SetValue("Electrical.OnLoadPriV", 34.0);
            heat.SetValue("General.PowerOn", 30.0);
            heats.SaveHeatSheet(heat);
            heats.SaveUDFXml("<HeatSheetsUDFFields><HeatSheetUDF VarName='MeanPriV' VarPath='IOFrame.PriVoltage' AggregateFunction='AVG' Phase='0'/></HeatSheetsUDFFields>");
            string definition = "<objects><object name='Log' logged='y' startAddress='100'>" +
                string.Concat(LogFields.Select(f => "<field type='s' datatype='ushort'" + (f.StartsWith("IOFrame.Current") ? " div='10'" : "") + ">" + f + "</field>")) +
                "</object></objects>";
            byte[] raw = Enumerable.Range(0, 60).SelectMany(k =>
            {
                double amps = 80 + 1.5 * k;
                ushort[] w = { 0, (ushort)(34500 - 10 * amps), (ushort)(20 + k), 1, 1, 1, 0, 0, 0, 10, 10, 10,
                               (ushort)(amps * 10), (ushort)(amps * 10), (ushort)(amps * 10), 0, 1, 1,
                               200, 10, 10, 13, 400, 400, 400, 30, 30, 30, 50, 50, 50 };
                return w.SelectMany(BitConverter.GetBytes);
            }).ToArray();
            logs.SavePackage(DataTests.LogPackage(start, 60, definition, raw));

            ILogProcessor[] processors =
            {
                new SourceImpedanceProcessor(cache, dir), new ReactivePowerProcessor(cache, dir), new RelativeVoltageProcessor(cache, dir),
                new HeatSheetUDFProcessor(cache, dir), new BalanceProcessor(cache, dir)
            };
            foreach (ILogProcessor p in processors)
            {
                p.DoProcess(null);
                Assert.False(p.IsBusy);
            }

            var primarySC = RepositoryFactory.CreatePrimarySCRepository(DataSourceType.SQLite, new DataAccessContext(dir + @"\MVAShortCircuit"));
            Assert.NotNull(primarySC.GetPrimarySCTable(PrimarySCMethod.SourceImpedance, start.AddHours(-1), start.AddHours(1)));
            DataLine zs = primarySC.GetPrimarySCTable(PrimarySCMethod.SourceImpedance, start.AddHours(-1), start.AddHours(1))[0];
            Assert.Equal(301L, Convert.ToInt64(zs["HeatNumber"]));
            Assert.Equal(-10.0 * 34500 / 850, Convert.ToDouble(zs["ZSys"]), 3);
            DataLine q = primarySC.GetPrimarySCTable(PrimarySCMethod.ReactivePower, start.AddHours(-1), start.AddHours(1))[0];
            Assert.Equal(-15.0 * 34500 / 850, Convert.ToDouble(q["ZSys"]), 3);
            DataLine rv = primarySC.GetPrimarySCTable(PrimarySCMethod.RelativeVoltage, start.AddHours(-1), start.AddHours(1))[0];
            Assert.Equal(49.5 * 36 / 2, Convert.ToDouble(rv["MVAscPlant"]), 6);

            int rowId = Convert.ToInt32(heats.GetHeatsTable("RowId", start, DateTime.UtcNow)[0][0]);
            Assert.NotNull(heats.GetHeatUDFDetailTable(rowId, start));
            DataLine udf = heats.GetHeatUDFDetailTable(rowId, start)[0];
            Assert.Equal("MeanPriV", udf["VarName"]);
            Assert.Equal(34500 - 10 * (80 + 1.5 * 29.5), Convert.ToDouble(udf["Value"]), 6);

            var balance = RepositoryFactory.CreateBalanceRepository(DataSourceType.SQLite, new DataAccessContext(dir + @"\HeatSheets"));
            Assert.NotNull(balance.GetBalance(1, 1, 1));
            DataLine point = balance.GetBalance(1, 1, 1)[0];
            Assert.Equal(100.0, Convert.ToDouble(point["X"]));
            Assert.Equal(100.0 * 13 / 11, Convert.ToDouble(point["MW3"]), 3);
            Assert.Equal(60.0, Convert.ToDouble(point["Freq"]));
            Assert.Equal(start.AddMinutes(1), balance.LastProcessedTime);
        }
    }
}
