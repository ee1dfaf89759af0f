using System;
using System.Collections.Generic;
using System.Linq;
using Kernel.Message;
using SelviVex.Hmi;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Dialogs;
using SelviVex.Widgets.Data;
using SelviVex.Data.DataAccess;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>The two-second heat log model the heat-sheet dialogs open, and the source impedance dialog's fit.</summary>
    [Collection("WinForms")]
    public class HmiHeatSheetsTwoSecondTests
    {
        private const string Definition =
            "<objects><object name='Log' logged='y' startAddress='100'>" +
            "<field type='s' datatype='short' div='10'>Current</field>" +
            "<field type='s' datatype='ushort'>RegStatus.RegulationMode</field>" +
            "<field type='s' datatype='ushort'>RegStatus.ExtMultiplier</field>" +
            "<field type='s' datatype='ushort'>RegStatus.IntMultiplier</field>" +
            "</object></objects>";

        private static Composite Package(DateTime start, params ushort[] currents)
        {
            Composite model = new Composite("Pack");
            model.Properties.Add("Version", 2);
            model.Properties.Add("Definition", Definition);
            model.Properties.Add("StartTime", start);
            model.Properties.Add("Increment", 2000.0);
            var words = currents.SelectMany(c => new ushort[] { c, 0, 100, 10 });
            model.Add("RawData", new Binary { Memory = words.SelectMany(BitConverter.GetBytes).ToArray() });
            return MessageHandler.Unserialize(MessageHandler.Serialize(model));
        }

        /// <summary>Packages served newest first are joined in time order and cut to the heat's window.</summary>
        [Fact]
        public void ProcessHeatLogs_JoinsPackagesInTimeOrderWithinTheHeat()
        {
            DateTime start = new DateTime(2026, 2, 3, 10, 0, 0, DateTimeKind.Utc);
            TwoSecondHeatSheetModel model = TwoSecondHeatSheetModel.Instance;
            model.ClearSeries();
            model.LoadHeatLog(new List<Composite> { Package(start.AddSeconds(6), 40, 50), Package(start, 10, 20, 30) });
            model.HeatStartTime = start.AddSeconds(2);
            model.HeatEndTime = start.AddSeconds(8);
            model.ProcessHeatLogs();

            Assert.Equal(new[] { 2.0, 3.0, 4.0, 5.0 }, model.GetSerie("Current").Items);
            Assert.Equal(start.AddSeconds(2), CustomZedGraph.CustomFormatToDateTime(model.TimeStampSerie[0]));
            Assert.Contains("Current", model.PackVarNameToIndex.Keys);
        }

        /// <summary>HeatSheetsSourceImpedance fits ZSys over the controlled voltage of the heats it is given and charts that fit.</summary>
        [Fact]
        public void SourceImpedanceDialog_ChartsTheZSysFitOfItsHeats()
        {
            DateTime start = new DateTime(2026, 2, 3, 10, 0, 0, DateTimeKind.Utc);
            var heats = Enumerable.Range(0, 3).Select(i => new SourceImpedance
            {
                HeatId = 500 + i, HeatStartTime = start.AddHours(i), HeatEndTime = start.AddHours(i).AddMinutes(50),
                ControlledPriV = 1.0 + i, ZSys = 1.5 - 0.5 * i, ISaturation = 10 + i, R2 = 0.9, NumberOfSamples = 20,
                MVAscPCC = 900, MVAscPlant = 800
            }).ToList();
            using (var dialog = new HeatSheetsSourceImpedance("Source Impedance", SelviVex.Data.Entities.PrimarySCMethod.SourceImpedance))
            {
                dialog.CreateControl();
                typeof(HeatSheetsSourceImpedance).GetField("_sourceImpedanceList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(dialog, heats);
                dialog.UpdateView();
                var chart = (ZSourceEqShortCircuitPCCChart)typeof(HeatSheetsSourceImpedance).GetField("zSourceEqShortCircuitPCCChart", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog);
                Assert.NotNull(chart.Fitting);
                Assert.Equal(-0.5, chart.Fitting.b, 6);
            }
        }

        /// <summary>"Chart heats": the heat sheets' model names its fields (TapToTap) to the viewer and serves their values per heat.</summary>
        [Fact]
        public void HeatSheetManager_NamesAndServesTheHeatSheetFields()
        {
            string dir = DataTests.TempDir();
            DateTime start = DataTests.Start.AddDays(40);
            IHeatSheetRepository heats = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, new DataAccessContext(System.IO.Path.Combine(dir, "HeatSheets")));
            heats.SaveHeatSheet(DataTests.HeatSheet(801, start, 50));
            heats.SaveHeatSheet(DataTests.HeatSheet(802, start.AddHours(1), 45));
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            using (global::WebServices.Store store = new global::WebServices.Store(dir))
            using (global::WebServices.Program.Start(port, store))
            {
                SelviVex.Hmi.Client.ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                SelviVex.Hmi.Client.WebClient.Instance.WebServerNotified += (s, e) => { };
                Assert.True(SelviVex.Hmi.Client.WebClient.Instance.Connect());

                var manager = new HeatSheetManager();
                manager.AddHeatSheetsInterval(start.AddHours(-1), start.AddHours(3));
                Assert.NotEmpty(manager.VarManager.GetVarNameAndPath("TapToTap"));
                Assert.Equal(new[] { 50.0, 45.0 }, manager.GetSerie("TapToTap").Items.OrderByDescending(v => v));
            }
        }
    }
}
