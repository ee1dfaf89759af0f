using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Threading;
using System.Linq;
using Kernel.Message;
using SelviVex.Data.DataAccess;
using SelviVex.Data.Entities;
using SelviVex.Win.Ipc;
using SelviVex.Win.LogProcessing;
using SelviVex.Win.LogProcessing.Processors;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>
    /// SelviVex.Win.LogProcessing's processors over a heat stored for the run and the two-second logs the regulator stand-in
    /// records (SQLite, as SelviVex.Data keeps them); SelviVex.Win.Trends started as the service manager starts it (OnStart with its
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
                    // ErrorMonitoring's Reset (ResetCustomHistogram through ConnMgr) clears the custom count and all its bins.
                    remote.Execute("ResetCustomHistogram", 0, false);
                    h = histogram();
                    Assert.Equal(0, Convert.ToInt32(h.GetValue("Custom.Count")));
                    Assert.Equal(0, Enumerable.Range(1, 40).Sum(b => (int)h.GetValue("Custom.Phase1.Bin" + b) + (int)h.GetValue("Custom.ExternalError.Bin" + b)));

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

        [Fact]
        public void LogProcessing_ProcessorsWriteShortCircuitUdfAndBalanceResults_ForAHeatOverTheRegulatorsTwoSecondLogs()
        {
            string dir = DataTests.TempDir();
            DateTime start = DateTime.UtcNow;
            // The processors open their repositories under these folders of the data directory.
            var heats = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, new DataAccessContext(dir + @"\HeatSheets"));
            var logs = RepositoryFactory.CreateLogsRepository(DataSourceType.SQLite, LogRepositoryType.Heat, new DataAccessContext(dir + @"\TwoSecLogs"));
            var cache = new ConfigurationCache(new DataAccessContext(Path.Combine(dir, "Cache")));
            using (Regulator.RegulatorHost regulator = Regulator.RegulatorHost.Start(IPAddress.Loopback, ClientTests.FreePort(), 0, ClientTests.FreePort()))
            {
                regulator.Models.SetValue("GeneralSettings.System.DataDirectory", dir);
                new Regulator.LogRecorder(regulator);
                cache.UpdateCacheConfiguration(new MemoryStream(regulator.Models.Package()));
                for (int i = 0; i < 60 && !logs.ContainsPackage(start.AddSeconds(2)); i++)
                    Thread.Sleep(500);
            }

            // A heat over the recorded package, on taps 1/1/1 (the stand-in's).
            Composite heat = DataTests.HeatSheet(301, start, (DateTime.UtcNow - start).TotalMinutes);
            heat.SetValue("Electrical.OffLoadPriV", 34.5);
            heat.SetValue("Electrical.OnLoadPriV", 33.0);
            heat.SetValue("General.PowerOn", 30.0);
            heats.SaveHeatSheet(heat);
            heats.SaveUDFXml("<HeatSheetsUDFFields><HeatSheetUDF VarName='MeanPriV' VarPath='IOFrame.PriVoltage' AggregateFunction='AVG' Phase='0'/></HeatSheetsUDFFields>");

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
            DataLine zs = primarySC.GetPrimarySCTable(PrimarySCMethod.SourceImpedance, start.AddHours(-1), start.AddHours(1))[0];
            Assert.Equal(301L, Convert.ToInt64(zs["HeatNumber"]));
            // The primary voltage falls as the current rises; the package's samples pass the filters.
            Assert.True(Convert.ToDouble(zs["ZSys"]) < 0);
            Assert.True(Convert.ToDouble(zs["NumberOfSamples"]) >= 5);
            DataLine q = primarySC.GetPrimarySCTable(PrimarySCMethod.ReactivePower, start.AddHours(-1), start.AddHours(1))[0];
            Assert.True(Convert.ToDouble(q["NumberOfSamples"]) >= 5);
            DataLine rv = primarySC.GetPrimarySCTable(PrimarySCMethod.RelativeVoltage, start.AddHours(-1), start.AddHours(1))[0];
            Assert.True(Convert.ToDouble(rv["MVAscPlant"]) > 0);

            int rowId = Convert.ToInt32(heats.GetHeatsTable("RowId", start, DateTime.UtcNow)[0][0]);
            DataLine udf = heats.GetHeatUDFDetailTable(rowId, start)[0];
            Assert.Equal("MeanPriV", udf["VarName"]);
            Assert.InRange(Convert.ToDouble(udf["Value"]), 31.0, 34.5);

            var balance = RepositoryFactory.CreateBalanceRepository(DataSourceType.SQLite, new DataAccessContext(dir + @"\HeatSheets"));
            DataLine point = balance.GetBalance(1, 1, 1)[0];
            Assert.InRange(Convert.ToDouble(point["MW3"]), 90.0, 110.0);
        }

        [Fact]
        public void Trends_ExternalErrorSample_AfterStepsWithoutOne_CountsInTheCurrentStep()
        {
            var errors = (SelviVex.Win.Trends.ErrorModelManager)Activator.CreateInstance(typeof(SelviVex.Win.Trends.ErrorModelManager), true);
            errors.CtrlMode = (int)SelviVex.Model.ControlMode.SmartArc;
            // Three SmartArc steps; the first two see no external-loop error sample.
            for (int step = 1; step <= 3; step++)
            {
                errors.SmartArcStep = step;
                errors.Commit();
            }
            errors.SetValue("ExtLoopError", 2.0);
            Assert.Equal(2.0, (double)KernelMessageUtils.GetValue(errors.Model, "Steps.[2].ExternalError.MeanError"));
        }

        /// <summary>The external error's zero crossings are a raw count in a stage, as at the heat and charge.</summary>
        [Fact]
        public void Trends_ExternalErrorCrossingsInAStage_AreTheRawCount()
        {
            var errors = (SelviVex.Win.Trends.ErrorModelManager)Activator.CreateInstance(typeof(SelviVex.Win.Trends.ErrorModelManager), true);
            errors.Charge = 1;
            errors.Stage = 1;
            errors.SetCount(10);
            errors.SetCount(10);
            foreach (double error in new[] { 2.0, -2.0, 2.0 })
                errors.SetValue("ExtLoopError", error);
            Assert.Equal(2u, Convert.ToUInt32(KernelMessageUtils.GetValue(errors.Model, "Charge1.BoreIn.ExternalError.ZeroCrossTimes")));
        }
    }
}
