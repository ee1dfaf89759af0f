using System;
using System.Collections.Generic;
using System.Linq;
using Kernel.Message;
using SelviVex.Hmi;
using SelviVex.Widgets.Data;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>The two-second heat log model the heat-sheet dialogs open, and the fit their summaries rest on.</summary>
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

        /// <summary>The source impedance summary takes -1000/b of the ZSys line fit and VlocalSP where it crosses zero.</summary>
        [Fact]
        public void TemperatureResistanceFit_GivesTheLineSlopeAndZeroCrossing()
        {
            var x = new Serie("ControlledPriV", 3); x.Add(new[] { 1.0, 2.0, 3.0 });
            var y = new Serie("ZSys", 3); y.Add(new[] { 1.5, 1.0, 0.5 });
            var fit = new CurveFit("ZSys Fit", x, y, SelviVex.Widgets.FitType.TemperatureResistance);
            fit.GetCurveFit();
            Assert.Equal(-0.5, fit.b, 6);
            Assert.Equal(4.0, fit.GetX(0.0), 6);
        }
    }
}
