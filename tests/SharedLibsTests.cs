using System;
using System.IO;
using System.Linq;
using System.Threading;
using CommonUtilities.Misc;
using Kernel.Message;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.LogPackage;
using SYNOLIO.Utilities;
using Xunit;

namespace SelviVex.Tests
{
    public class SharedLibsTests
    {
        [Fact]
        public void Diagnostic_IsPublished_AndArchivedToCsv_WhenNoServiceAnswers()
        {
            string csv = AppDomain.CurrentDomain.BaseDirectory + "diagnostics.csv";
            File.Delete(csv);
            Logger log = Logger.Instance;
            log.WebServerHost = "127.0.0.1:1"; // nothing listens there
            DateTime ts = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);

            log.Publish(Priority.Error, ts, "Tests.SharedLibs", "A client has finished the communication", "inner", true, true);

            // Shown newest first, its text looked up in the embedded Messages resources.
            DataLine shown = log.GetMessages(1)[0];
            Assert.Equal((int)Priority.Error, shown["Priority"]);
            Assert.Equal("Tests.SharedLibs", shown["Source"]);
            Assert.Equal("A client has finished the communication", shown["Message"]);

            log.ArchiveNow(true);
            for (int i = 0; i < 300 && !File.Exists(csv); i++) Thread.Sleep(100);
            string line = File.ReadAllLines(csv).Single(l => l.Contains("Tests.SharedLibs"));
            string[] f = line.Split(',');
            Assert.Equal(((int)Priority.Error).ToString(), f[1]);
            Assert.Equal("A client has finished the communication", f[3]);
            Assert.StartsWith("(Host: ", f[4]);
            Assert.Equal("1", f[5]);
        }

        private const string Definition =
            "<objects><object name='Log' logged='y' startAddress='100'>" +
            "<field type='s' datatype='short' div='10'>Current</field>" +
            "<field type='s' datatype='ushort' div='I|E'>Voltage</field>" +
            "<field type='s' datatype='ushort'>RegStatus.RegulationMode</field>" +
            "<field type='s' datatype='ushort'>RegStatus.ExtMultiplier</field>" +
            "<field type='s' datatype='ushort'>RegStatus.IntMultiplier</field>" +
            "</object></objects>";

        private static byte[] Words(params ushort[] w)
        {
            return w.SelectMany(BitConverter.GetBytes).ToArray();
        }

        [Fact]
        public void LogPackage_FromDefinitionAndRawSamples_ReadsBackNamedSeriesByTime()
        {
            DateTime start = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            Composite model = new Composite("Pack");
            model.Properties.Add("Version", 2);
            model.Properties.Add("Definition", Definition);
            model.Properties.Add("StartTime", start);
            model.Properties.Add("Increment", 100.0);
            // Three samples: Current, Voltage, RegulationMode, ExtMultiplier, IntMultiplier.
            model.Add("RawData", new Binary
            {
                Memory = Words(15, 1000, 0, 100, 10,
                               unchecked((ushort)-20), 1000, 150, 100, 10,
                               30, 500, 0, 100, 10)
            });
            Composite wire = MessageHandler.Unserialize(MessageHandler.Serialize(model));

            var pack = new SelviVex.LogPackage.LogPackage(wire, "RegStatus.RegulationMode", "RegStatus.ExtMultiplier", "RegStatus.IntMultiplier");

            Assert.Equal(3, pack.TotalSamples);
            Assert.Equal(new[] { 1.5, -2.0, 3.0 }, pack.GetValues("Current"));
            // I|E: regulation mode below 100 divides by the internal multiplier, else by the external one.
            Assert.Equal(new[] { 100.0, 10.0, 50.0 }, pack.GetValues("Voltage"));
            Assert.Equal(start.AddMilliseconds(200), pack.Timestamps[2]);
            Assert.Equal(-2.0, pack.GetValues(start.AddMilliseconds(100))[0]);
            Assert.Equal(new[] { -2.0, 3.0 }, pack.GetValues("Current", start.AddMilliseconds(100), start.AddMilliseconds(200)));
        }

        [Fact]
        public void TimePackageQueue_KeepsOnlyTheNewestSamplesUpToItsCapacity()
        {
            PackageDefinition def = new PackageDefinition(Definition);
            def.Load();
            TimePackageQueue queue = new TimePackageQueue(2, def, 2);
            DateTime t = new DateTime(2026, 1, 2, 0, 0, 0, DateTimeKind.Utc);
            for (ushort i = 1; i <= 3; i++)
                queue.AddSamples(Words((ushort)(10 * i), 0, 0, 1, 1), t.AddSeconds(i));

            Assert.Equal(new[] { 2.0, 3.0 }, queue.GetValues("Current"));
            Assert.Equal(new[] { t.AddSeconds(2), t.AddSeconds(3) }, queue.Timestamps);
        }

        [Fact]
        public void CurveFit_FitsALine_AndSeriesAreFiltered()
        {
            CurveFit fit = new CurveFit(new[] { 3.0, 1.0, 2.0 }, new[] { 7.0, 3.0, 5.0 }, FitType.Linear);
            Assert.Equal(1.0, fit.a, 9);
            Assert.Equal(2.0, fit.b, 9);
            Assert.Equal(1.0, fit.r2, 9);
            Assert.Equal(4.0, fit.GetX(9.0), 9);
            Assert.Equal("y = 1.00 + 2.00x", fit.FitFormula);

            Serie raw = new Serie("I", new[] { 2.0, 4.0 });
            SignalFilterSerie filtered = new SignalFilterSerie(raw, 0.5);
            Assert.Equal(new[] { 2.0, 3.0 }, filtered.ToArray());
            raw.Add(7.0); // 3 + 0.5 * (7 - 3)
            Assert.Equal(new[] { 2.0, 3.0, 5.0 }, filtered.ToArray());

            // Rows where the condition holds are kept across every serie of the collection.
            SeriesCollection series = new SeriesCollection(new System.Collections.Generic.Dictionary<string, double[]>
            {
                { "I", new[] { 1.0, 5.0, 3.0 } }, { "V", new[] { 10.0, 20.0, 30.0 } }
            });
            SeriesCollection kept = series.Filter(new FilterCondition("I>2", FilterCondition.ConditionType.GT, FilterCondition.ConditionFlag.None, 2, "I"));
            Assert.Equal(new[] { 20.0, 30.0 }, kept["V"].ToArray());
        }

        [Fact]
        public void LastBeforeReset_GivesTheValueBeforeACounterDrop_AndNaNWithoutOne()
        {
            // The heat sheet UDF function LASTBR (threshold 0.5).
            Assert.Equal(30.0, AggregateMathFunctions.LastBeforeReset(new[] { 10.0, 20.0, 30.0, 2.0, 5.0 }, 0.5));
            Assert.True(double.IsNaN(AggregateMathFunctions.LastBeforeReset(new[] { 1.0, 2.0, 3.0 }, 0.5)));
        }

        [Fact]
        public void ControllerGen_DesignsAPredictiveControllerForAPlant()
        {
            // y(k) = 0.8 y(k-1) + 0.2 u(k-1) + 0.1 u(k-2), with integral action, horizon 3, one move.
            Plant plant = new Plant { NA = 1, NC = 0, LAMBDA = 0.1, INTEGRAL = true, NU = 1, N1 = 1, N2 = 3 };
            plant.A[1] = -0.8;
            plant.NB[0] = 1;
            plant.B[0, 0] = 0.2;
            plant.B[0, 1] = 0.1;

            Controller c = new ControllerGen(plant).DesignController();

            // Step response g = 0.2, 0.46, 0.668; gains g(j)/(lambda + sum g^2).
            double[] g = { 0.2, 0.46, 0.668 };
            double den = 0.1 + g.Sum(x => x * x);
            double[] k = g.Select(x => x / den).ToArray();
            // Free-response polynomials F1..F3 of A(1 - z^-1) = 1 - 1.8 z^-1 + 0.8 z^-2.
            Assert.Equal(-(k[0] * 1.8 + k[1] * 2.44 + k[2] * 2.952), c.ECNRECY[0], 9);
            Assert.Equal(k[0] * 0.8 + k[1] * 1.44 + k[2] * 1.952, c.ECNRECY[1], 9);
            // Past control moves weigh in through the b1 tail of each G(j).
            Assert.Equal(-(k[0] * 0.1 + k[1] * 0.18 + k[2] * 0.244), c.ECNRECU[0, 1], 9);

            // The simulation's plant noise: white with the given mean and deviation.
            Noise noise = new Noise();
            double[] n = Enumerable.Range(0, 20000).Select(i => noise.NextGaussian(5, 2)).ToArray();
            double mean = n.Average();
            Assert.InRange(mean, 4.95, 5.05);
            Assert.InRange(Math.Sqrt(n.Sum(x => (x - mean) * (x - mean)) / n.Length), 1.95, 2.05);
        }
    }
}
