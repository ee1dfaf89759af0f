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
    /// them); 011 Trends started as the service manager starts it (OnStart with its
    /// arguments) against the regulator stand-in's Modbus registers, asked over its IPC channel as ConnMgr asks it.
    /// </summary>
    public class ServicesLogTrendsTests
    {
        [Fact]
        public void Trends_AnswersErrorHistogramAndChargeMwh_FromTheRegulatorsRegisters()
        {
            int modbusPort = ClientTests.FreePort();
            Assembly trends = Assembly.Load("SelviVex.Win.Trends");
            object service = Activator.CreateInstance(trends.GetType("SelviVex.Win.Trends.TrendsService"), true);
            MethodInfo onStart = service.GetType().GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo onStop = service.GetType().GetMethod("OnStop", BindingFlags.Instance | BindingFlags.NonPublic);
            var client = new IpcClientChannel("TrendsTestClient", new BinaryClientFormatterSinkProvider());
            ChannelServices.RegisterChannel(client, false);
            try
            {
                using (Regulator.RegulatorHost regulator = Regulator.RegulatorHost.Start(IPAddress.Loopback, ClientTests.FreePort(), 0, modbusPort))
                {
                    regulator.Models.SetValue("RegStatus.PwrProgCharge", (short)2);
                    onStart.Invoke(service, new object[] { new[] { "-h", "127.0.0.1", "-mp", modbusPort.ToString(), "-notrace" } });
                    var remote = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj), "ipc://TrendsServiceChannel/RemoteObject");
                    Func<Composite> histogram = () => MessageHandler.Unserialize((byte[])remote.Query("AccumErrorHistogram", new object[] { false }));
                    // The stand-in makes a histogram of its regulation error every 10 s.
                    for (int i = 0; i < 50 && Convert.ToInt32(histogram().GetValue("Heat.Count")) <= 0; i++)
                        Thread.Sleep(500);
                    Composite h = histogram();
                    int count = Convert.ToInt32(h.GetValue("Heat.Count"));
                    Assert.True(count > 0);
                    Assert.Equal(count, Enumerable.Range(1, 40).Sum(b => (int)h.GetValue("Heat.Phase1.Bin" + b)));
                    Assert.Equal(count, Enumerable.Range(1, 40).Sum(b => (int)h.GetValue("Charge2.Phase3.Bin" + b)));

                    regulator.Models.SetValue("PhysicalFrame.EndOfHeat", true);
                    Thread.Sleep(1500);
                    Composite charges = MessageHandler.Unserialize((byte[])remote.Query("RequestChargesMWH", new object[] { false }));
                    Assert.InRange((double)charges.GetValue("Model.Charge2"), 1.0, 100.0);
                    Assert.Equal(150.0, (double)charges.GetValue("Model.Charge3"), 6);
                }
            }
            finally
            {
                onStop.Invoke(service, null);
                ChannelServices.UnregisterChannel(client);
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
