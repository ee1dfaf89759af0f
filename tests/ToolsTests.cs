using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Kernel.Message;
using SelviVex.LogPackage;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>
    /// SelviVex.Tools.BinToRph and SelviVex.Tools.DetectCrossArc run as their users run them (mono X.exe ...) on .bin packs made here with
    /// SelviVex.LogPackage's LogPackage and Kernel.Message.
    /// </summary>
    public class ToolsTests
    {
        const double Increment = 1000.0 / 120.0; // 120 Hz, as DetectCrossArc assumes

        const string Definition =
            "<SelviVexModbusMap>" +
            "<object name=\"IOFrame\" startAddress=\"40001\" logged=\"y\">" +
            "<field type=\"s\" div=\"1\">IOFrame.MVARTot</field>" +
            "<field type=\"s\" div=\"1\">IOFrame.Current1</field><field type=\"s\" div=\"1\">IOFrame.Current2</field><field type=\"s\" div=\"1\">IOFrame.Current3</field>" +
            "<field type=\"s\" div=\"1\">IOFrame.Voltage1</field><field type=\"s\" div=\"1\">IOFrame.Voltage2</field><field type=\"s\" div=\"1\">IOFrame.Voltage3</field>" +
            "<field type=\"s\" div=\"100\">IOFrame.X1</field><field type=\"s\" div=\"100\">IOFrame.X2</field><field type=\"s\" div=\"100\">IOFrame.X3</field>" +
            "<field type=\"s\" div=\"100\">IOFrame.R1</field><field type=\"s\" div=\"100\">IOFrame.R2</field><field type=\"s\" div=\"100\">IOFrame.R3</field>" +
            "<field type=\"s\" div=\"100\">IOFrame.Z1</field><field type=\"s\" div=\"100\">IOFrame.Z2</field><field type=\"s\" div=\"100\">IOFrame.Z3</field>" +
            "</object>" +
            "<object name=\"TapStatus\" startAddress=\"40020\" logged=\"y\">" +
            "<field type=\"s\" div=\"1\">TapStatus.FurnaceTapActual</field><field type=\"s\" div=\"1\">TapStatus.ReactorTapActual</field>" +
            "</object>" +
            "<object name=\"RegStatus\" startAddress=\"40030\" logged=\"y\">" +
            "<field type=\"s\" div=\"1\">RegStatus.RegulationMode</field><field type=\"s\" div=\"1\">RegStatus.ExtMultiplier</field><field type=\"s\" div=\"1\">RegStatus.IntMultiplier</field>" +
            "</object></SelviVexModbusMap>";

        /// <summary>Samples of one phase group: currents, voltages and reactances of the three phases.</summary>
        static void Rows(BinaryWriter w, int count, double[] i, double[] v, double[] x)
        {
            for (int n = 0; n < count; n++)
            {
                w.Write((short)50);
                foreach (double d in i) w.Write((short)d);
                foreach (double d in v) w.Write((short)d);
                foreach (double d in x) w.Write((short)Math.Round(d * 100));
                for (int k = 0; k < 3; k++) w.Write((short)50);   // R 0.5
                for (int k = 0; k < 3; k++) w.Write((short)310);  // Z 3.1
                w.Write((short)5);  // furnace tap
                w.Write((short)3);  // reactor tap
                w.Write((short)1);  // regulation mode: current
                w.Write((short)1);  // external multiplier
                w.Write((short)1);  // internal multiplier
            }
        }

        static void WritePack(string path, Action<BinaryWriter> rows, int version = 1, string xml = Definition)
        {
            var raw = new MemoryStream();
            using (var w = new BinaryWriter(raw)) rows(w);
            var definition = new PackageDefinition(xml, PackageDefinition.LogPackageFieldsQuery);
            definition.Load();
            var pack = new SelviVex.LogPackage.LogPackage(version, new DateTime(2026, 3, 1, 10, 0, 0, DateTimeKind.Utc), Increment, 0,
                definition, raw.ToArray(),
                SelviVex.LogPackage.LogPackage.DefaultRegModeAlias, SelviVex.LogPackage.LogPackage.DefaultExtMultAlias,
                SelviVex.LogPackage.LogPackage.DefaultIntMultAlias);
            File.WriteAllBytes(path, MessageHandler.Serialize(pack.ToModel()));
        }

        static string Run(string assembly, params string[] args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assembly + ".exe");
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardInput = true,
            };
            using (var p = Process.Start(psi))
            {
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        static string[] Events(string output)
        {
            return output.Split('\n').Where(l => l.Contains("CrossArc")).Select(l => l.Split(' ')[0]).ToArray();
        }

        static string References(string dir)
        {
            string sc = Path.Combine(dir, "results.txt");
            File.WriteAllLines(sc, new[] { "Taps,Count,MVAR,X1,X2,X3,R1,R2,R3,Z1,Z2,Z3", "503,20000,50.5,2.0,2.0,2.0,0.5,0.5,0.5,3.1,3.1,3.1" });
            return sc;
        }

        [Fact]
        public void BinToRph_V1Pack_ConvertsThroughRphToCsv_WithItsSamples()
        {
            string dir = Rph.TempDir();
            string bin = Path.Combine(dir, "f.bin");
            WritePack(bin, w =>
            {
                Rows(w, 1, new double[] { 20, 30, 40 }, new double[] { 200, 300, 400 }, new[] { 1.5, 3.0, 4.5 });
                Rows(w, 1, new double[] { 31, 32, 33 }, new double[] { 301, 302, 303 }, new[] { 2.5, 2.6, 2.7 });
            });

            Run("SelviVex.Tools.BinToRph", bin);
            Run("SelviVex.Tools.RphToCsv", Path.Combine(dir, "f.rph"));

            string[] csv = File.ReadAllLines(Path.Combine(dir, "f.csv"));
            string[] head = csv[0].Split(',');
            Assert.Equal(3, csv.Length);
            Func<int, string, string> cell = (row, col) => csv[row].Split(',')[Array.IndexOf(head, col)];
            Assert.Equal("40", cell(1, "IOFrame.Current3"));
            Assert.Equal("1.5", cell(1, "IOFrame.X1"));
            Assert.Equal("302", cell(2, "IOFrame.Voltage2"));
            Assert.Equal("3", cell(2, "TapStatus.ReactorTapActual"));
        }

        [Fact]
        public void BinToRph_V0Pack_ScalesTheLogTableColumns()
        {
            string dir = Rph.TempDir();
            string bin = Path.Combine(dir, "old.bin");
            var log = new Table("Log");
            log.Columns.Add("TimeStamp", typeof(double));
            log.Columns.Add("I1", typeof(short));
            log.Columns.Add("V1", typeof(short));
            log.Columns.Add("MW", typeof(float));
            var raw = new MemoryStream();
            using (var w = new BinaryWriter(raw))
                for (int n = 0; n < 2; n++)
                {
                    w.Write(2458850.0 + n / 86400.0); // 2020-01-01 12:00:00 + n s
                    w.Write((short)(2500 + n));
                    w.Write((short)3000);
                    w.Write(12.5f);
                }
            var pack = new Composite();
            pack.Add("Log", log);
            pack.Add("RawPacket", new Binary { Memory = raw.ToArray() });
            File.WriteAllBytes(bin, MessageHandler.Serialize(pack));

            Run("SelviVex.Tools.BinToRph", bin);
            Run("SelviVex.Tools.RphToCsv", Path.Combine(dir, "old.rph"));

            string[] csv = File.ReadAllLines(Path.Combine(dir, "old.csv"));
            Assert.Equal("Timestamp,I1,V1,MW", csv[0]);
            Assert.Equal(new[] { "25.01", "300", "12.5" }, csv[2].Split(',').Skip(1));
        }

        [Fact]
        public void BinToRph_HelpSwitch_PrintsUsage()
        {
            Assert.Contains("SelviVex.Tools.BinToRph [filename]*", Run("SelviVex.Tools.BinToRph", "-h"));
        }

        [Fact]
        public void BinToRph_NotAPack_IsReportedAndWritesNothing()
        {
            string dir = Rph.TempDir();
            string bin = Path.Combine(dir, "junk.bin");
            File.WriteAllBytes(bin, Encoding.ASCII.GetBytes("not a message"));

            string output = Run("SelviVex.Tools.BinToRph", bin);

            Assert.Contains("Error while unserializing file: " + bin, output);
            Assert.False(File.Exists(Path.Combine(dir, "junk.rph")));
        }

        [Fact]
        public void DetectCrossArc_PrintsTheUnbalanceAndCrossArcEventsTheSamplesHold()
        {
            string dir = Rph.TempDir();
            string sc = References(dir);
            string logs = Directory.CreateDirectory(Path.Combine(dir, "logs", "day1")).FullName;
            WritePack(Path.Combine(logs, "a.bin"), w =>
            {
                // phase 1 lowest in current and voltage, reactance below the reference: unbalance and X+
                Rows(w, 1300, new double[] { 20, 30, 40 }, new double[] { 200, 300, 400 }, new[] { 1.5, 3.0, 4.5 });
                // lowest voltage moves to phase 2: X-
                Rows(w, 300, new double[] { 20, 30, 40 }, new double[] { 300, 200, 400 }, new[] { 1.5, 3.0, 4.5 });
                // back to phase 1: X+
                Rows(w, 300, new double[] { 20, 30, 40 }, new double[] { 200, 300, 400 }, new[] { 1.5, 3.0, 4.5 });
                // balanced: the cross-arc ends
                Rows(w, 400, new double[] { 30, 30, 30 }, new double[] { 300, 300, 300 }, new[] { 3.0, 3.0, 3.0 });
            });

            string output = Run("SelviVex.Tools.DetectCrossArc", "-sc", sc, "-d", Path.Combine(dir, "logs"));

            Assert.Contains(" 503    20000  50.50  2.00  2.00  2.00", output);
            Assert.Equal(new[] { "X+CrossArc", "U", "X-CrossArc", "X+CrossArc", "*CrossArc" }, Events(output));
        }

        [Fact]
        public void DetectCrossArc_V2Pack_ReadsOnlyTheFieldsOfTheLoggedObjects()
        {
            string dir = Rph.TempDir();
            string sc = References(dir);
            // Version 2: the definition is the whole objects map, the raw data only the logged objects' fields.
            WritePack(Path.Combine(dir, "a.bin"), w =>
                Rows(w, 1300, new double[] { 20, 30, 40 }, new double[] { 200, 300, 400 }, new[] { 1.5, 3.0, 4.5 }), 2,
                Definition.Replace("<object name=\"IOFrame\"", "<object name=\"Alarms\" logged=\"n\"><field type=\"s\">Alarms.A</field></object><object name=\"IOFrame\""));

            Assert.Equal(new[] { "X+CrossArc", "U" }, Events(Run("SelviVex.Tools.DetectCrossArc", "-sc", sc, "-d", dir)));
        }

        [Fact]
        public void DetectCrossArc_ABadPackIsReported()
        {
            string dir = Rph.TempDir();
            string sc = References(dir);
            File.WriteAllBytes(Path.Combine(dir, "b.bin"), Encoding.ASCII.GetBytes("not a message"));

            string output = Run("SelviVex.Tools.DetectCrossArc", "-sc", sc, "-d", dir);

            Assert.Contains("Error while unserializing file: " + Path.Combine(dir, "b.bin"), output);
        }
    }
}
