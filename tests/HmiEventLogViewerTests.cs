using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Dialogs;
using SelviVex.Model;
using SelviVex.Widgets.Data;
using Xunit;
using ZedGraph;

namespace SelviVex.Tests
{
    /// <summary>The event and wave log viewer of the HMI (SelviVex.Hmi Dialogs/EventLogViewer) on the log packages of the web-services stand-in.</summary>
    [Collection("WinForms")]
    public class HmiEventLogViewerTests
    {
        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>Closes the viewer's modal message popups (e.g. no event data), so a broken load fails instead of waiting.</summary>
        private static Timer ClosePopups()
        {
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is SelviVex.Widgets.MessagePopup).ToArray())
                    f.Close();
            };
            t.Start();
            return t;
        }

        private static void Wait(Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>The regulator's variable I: the currents of the three phases.</summary>
        private static void UseCurrentVariable()
        {
            Composite vars = (Composite)ModelManager.Instance.GetValue("VarsConfig");
            vars.Properties["XmlDefault"] = "<VarsConfig><var id='I' minLimit='0' maxLimit='100' span='10' format='0.0'>" +
                "<path>IOFrame.Current1</path><path>IOFrame.Current2</path><path>IOFrame.Current3</path></var></VarsConfig>";
            VarsManager.Instance.ResetToSystemDefault();
        }

        /// <summary>
        /// An event opened as EventsLogs opens it (EventLogViewer(info, events)) fetches the log package that holds
        /// it from the web services and plots the phases of its default variable (I) as the package recorded them.
        /// </summary>
        [Fact]
        public void EventLogViewer_PlotsTheLogPackageOfTheEvent()
        {
            // The regulator's variable I: the currents of the three phases (tenths of kA in the package).
            UseCurrentVariable();
            string definition = "<objects><object name='Log' logged='y' startAddress='100'>" +
                "<field type='s' datatype='short' div='10'>IOFrame.Current1</field>" +
                "<field type='s' datatype='short' div='10'>IOFrame.Current2</field>" +
                "<field type='s' datatype='short' div='10'>IOFrame.Current3</field></object></objects>";
            short[] words = Enumerable.Range(0, 60).SelectMany(k => new[] { (short)(400 + k), (short)(500 + k), (short)(600 + k) }).ToArray();
            byte[] raw = words.SelectMany(BitConverter.GetBytes).ToArray();

            string dir = DataTests.TempDir();
            DateTime start = DataTests.Start.AddDays(50);
            int port = FreePort();
            using (global::WebServices.Store store = new global::WebServices.Store(dir))
            using (global::WebServices.Program.Start(port, store))
            {
                store.StandardLogs.SavePackage(DataTests.LogPackage(start, 60, definition, raw));
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                SelviVex.Hmi.Client.WebClient.Instance.WebServerNotified += (s, e) => { };
                Assert.True(SelviVex.Hmi.Client.WebClient.Instance.Connect());

                var info = new EventInfo(901, RegulatorPhase.Phase2, HeatEventType.CaveIn, start.AddSeconds(10), start.AddSeconds(20), "cave-in", (int)HeatEventType.CaveIn, "CaveIn");
                using (ClosePopups())
                using (var viewer = new EventLogViewer(info, new List<EventInfo> { info }))
                {
                    viewer.Show();
                    GraphPane pane = Field<CustomZedGraph>(viewer, "graphEvent").GraphPane;
                    Wait(() => pane.CurveList.Any(c => c.Points.Count > 0));

                    // The phase of the event, over the whole package, and a ruler where the event starts.
                    CurveItem phase2 = pane.CurveList.Single(c => c.Points.Count > 0);
                    Assert.Equal("IOFrame.Current2", phase2.Label.Text);
                    Assert.Equal(60, phase2.Points.Count);
                    Assert.Equal(50.0, phase2.Points[0].Y, 6);
                    Assert.Equal(55.9, phase2.Points[59].Y, 6);
                    Ruler ruler = pane.XAxis.Scale.Rulers.Single(r => r.Tag == info);
                    Assert.Equal(CustomZedGraph.DateTimeToCustomFormat(TimeClient.Instance.ToLocalTime(info.StartTime)), ruler.Value, 6);
                }
            }
        }

        /// <summary>
        /// A field of the package's definition without a div attribute is plotted as recorded (divisor 1), not
        /// divided by zero.
        /// </summary>
        [Fact]
        public void EventLogViewer_PlotsAFieldWithoutDivisorAsRecorded()
        {
            UseCurrentVariable();
            string definition = "<objects><object name='Log' logged='y' startAddress='100'>" +
                "<field type='s' datatype='short'>IOFrame.Current1</field>" +
                "<field type='s' datatype='short'>IOFrame.Current2</field>" +
                "<field type='s' datatype='short'>IOFrame.Current3</field></object></objects>";
            short[] words = Enumerable.Range(0, 60).SelectMany(k => new[] { (short)(40 + k), (short)(50 + k), (short)(60 + k) }).ToArray();

            string dir = DataTests.TempDir();
            DateTime start = DataTests.Start.AddDays(53);
            int port = FreePort();
            using (global::WebServices.Store store = new global::WebServices.Store(dir))
            using (global::WebServices.Program.Start(port, store))
            {
                store.StandardLogs.SavePackage(DataTests.LogPackage(start, 60, definition, words.SelectMany(BitConverter.GetBytes).ToArray()));
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                SelviVex.Hmi.Client.WebClient.Instance.WebServerNotified += (s, e) => { };
                Assert.True(SelviVex.Hmi.Client.WebClient.Instance.Connect());

                var info = new EventInfo(903, RegulatorPhase.Phase2, HeatEventType.CaveIn, start.AddSeconds(10), start.AddSeconds(20), "cave-in", (int)HeatEventType.CaveIn, "CaveIn");
                using (ClosePopups())
                using (var viewer = new EventLogViewer(info, new List<EventInfo> { info }))
                {
                    viewer.Show();
                    GraphPane pane = Field<CustomZedGraph>(viewer, "graphEvent").GraphPane;
                    Wait(() => pane.CurveList.Any(c => c.Points.Count > 0));

                    CurveItem phase2 = pane.CurveList.Single(c => c.Points.Count > 0);
                    Assert.Equal(new[] { 50.0, 51.0, 109.0 }, new[] { phase2.Points[0].Y, phase2.Points[1].Y, phase2.Points[59].Y });
                }
            }
        }

        /// <summary>
        /// A wave event (IsWaveType) fetches its package from the wave logs and plots its default variable
        /// (WaveformCurrent) over milliseconds from the start of the wave.
        /// </summary>
        [Fact]
        public void EventLogViewer_PlotsTheWaveLogOfAWaveEvent()
        {
            Composite vars = (Composite)ModelManager.Instance.GetValue("VarsConfig");
            vars.Properties["XmlDefault"] = "<VarsConfig><var id='WaveformCurrent' minLimit='-100' maxLimit='100' span='10' format='0.0'>" +
                "<path>Waveform.Current1</path><path>Waveform.Current2</path><path>Waveform.Current3</path></var></VarsConfig>";
            VarsManager.Instance.ResetToSystemDefault();
            string definition = "<objects><object name='Wave' logged='y' startAddress='100'>" +
                "<field type='s' datatype='short' div='10'>Waveform.Current1</field>" +
                "<field type='s' datatype='short' div='10'>Waveform.Current2</field>" +
                "<field type='s' datatype='short' div='10'>Waveform.Current3</field></object></objects>";
            short[] words = Enumerable.Range(0, 200).SelectMany(k => new[] { (short)(k - 100), (short)0, (short)0 }).ToArray();
            Composite pack = DataTests.LogPackage(DataTests.Start.AddDays(51), 1, definition, words.SelectMany(BitConverter.GetBytes).ToArray());
            pack.Properties["Increment"] = 1.0;

            string dir = DataTests.TempDir();
            DateTime start = DataTests.Start.AddDays(51);
            int port = FreePort();
            using (global::WebServices.Store store = new global::WebServices.Store(dir))
            using (global::WebServices.Program.Start(port, store))
            {
                store.WaveLogs.SavePackage(pack);
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                SelviVex.Hmi.Client.WebClient.Instance.WebServerNotified += (s, e) => { };
                Assert.True(SelviVex.Hmi.Client.WebClient.Instance.Connect());

                var info = new EventInfo(902, RegulatorPhase.Phase1, HeatEventType.WaveLog, start, start.AddMilliseconds(100), "wave", (int)HeatEventType.WaveLog, "WaveLog") { IsWaveType = true };
                using (ClosePopups())
                using (var viewer = new EventLogViewer(info, new List<EventInfo> { info }))
                {
                    viewer.Show();
                    GraphPane pane = Field<CustomZedGraph>(viewer, "graphEvent").GraphPane;
                    Wait(() => pane.CurveList.Any(c => c.Points.Count > 0));

                    CurveItem phase1 = pane.CurveList.Single(c => c.Points.Count > 0);
                    Assert.Equal("Waveform.Current1", phase1.Label.Text);
                    Assert.Equal(200, phase1.Points.Count);
                    Assert.Equal(new[] { 0.0, -10.0, 1.0, -9.9 }, new[] { phase1.Points[0].X, phase1.Points[0].Y, phase1.Points[1].X, phase1.Points[1].Y });
                }
            }
        }

        /// <summary>
        /// The two-second heat-log window (TwoSecondHeatSheets, as the heat-sheet screens open it on
        /// TwoSecondHeatSheetModel) plots the phases of a variable from the heat's decoded packages.
        /// </summary>
        [Fact]
        public void EventLogViewer_PlotsTheTwoSecondLogOfAHeat()
        {
            UseCurrentVariable();
            DateTime start = new DateTime(2026, 2, 3, 10, 0, 0, DateTimeKind.Utc);
            Composite pack = new Composite("Pack");
            pack.Properties.Add("Version", 2);
            pack.Properties.Add("Definition", "<objects><object name='Log' logged='y' startAddress='100'>" +
                "<field type='s' datatype='short' div='10'>IOFrame.Current1</field><field type='s' datatype='short' div='10'>IOFrame.Current2</field>" +
                "<field type='s' datatype='short' div='10'>IOFrame.Current3</field><field type='s' datatype='ushort'>RegStatus.RegulationMode</field>" +
                "<field type='s' datatype='ushort'>RegStatus.ExtMultiplier</field><field type='s' datatype='ushort'>RegStatus.IntMultiplier</field></object></objects>");
            pack.Properties.Add("StartTime", start);
            pack.Properties.Add("Increment", 2000.0);
            ushort[] words = { 10, 11, 12, 0, 100, 10, 20, 21, 22, 0, 100, 10, 30, 31, 32, 0, 100, 10 };
            pack.Add("RawData", new Binary { Memory = words.SelectMany(BitConverter.GetBytes).ToArray() });
            TwoSecondHeatSheetModel model = TwoSecondHeatSheetModel.Instance;
            model.ClearSeries();
            model.LoadHeatLog(new List<Composite> { MessageHandler.Unserialize(MessageHandler.Serialize(pack)) });
            model.HeatStartTime = start;
            model.HeatEndTime = start.AddSeconds(10);
            model.ProcessHeatLogs();

            using (ClosePopups())
            using (var viewer = new EventLogViewer(model, ChartModelType.TwoSecondHeatSheets, new[] { "I", "None", "None", "None" }))
            {
                viewer.Show();
                GraphPane pane = Field<CustomZedGraph>(viewer, "graphEvent").GraphPane;
                Wait(() => pane.CurveList.Count(c => c.Points.Count > 0) == 3);
                Assert.Equal(new[] { "IOFrame.Current1", "IOFrame.Current2", "IOFrame.Current3" }, pane.CurveList.Where(c => c.Points.Count > 0).Select(c => c.Label.Text).OrderBy(n => n).ToArray());
                Assert.Equal(new[] { 1.1, 2.1, 3.1 }, Enumerable.Range(0, 3).Select(i => pane.CurveList["IOFrame.Current2"].Points[i].Y).ToArray());
            }
        }

        /// <summary>
        /// A timespan detached from the real-time chart (RTDataHandling's DetachTimespan: a MemorySeriesModel on the
        /// samples, CHART_TIMESPAN, the pencils' variables) plots the phases of its variable.
        /// </summary>
        [Fact]
        public void EventLogViewer_PlotsATimespanDetachedFromTheRtChart()
        {
            UseCurrentVariable();
            DateTime t0 = new DateTime(2026, 2, 3, 10, 0, 0);
            var data = new Dictionary<string, double[]>
            {
                { "Timestamps", Enumerable.Range(0, 5).Select(k => CustomZedGraph.DateTimeToCustomFormat(t0.AddMilliseconds(100 * k))).ToArray() },
                { "IOFrame.Current1", new[] { 10.0, 11, 12, 13, 14 } },
                { "IOFrame.Current2", new[] { 20.0, 21, 22, 23, 24 } },
                { "IOFrame.Current3", new[] { 30.0, 31, 32, 33, 34 } },
            };
            Type modelType = typeof(EventLogViewer).Assembly.GetType("SelviVex.Hmi.Models.MemorySeriesModel", true);
            var model = (IChartModel)Activator.CreateInstance(modelType, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { data, VarsManager.Instance }, null);
            using (ClosePopups())
            using (var viewer = new EventLogViewer(model, ChartModelType.CHART_TIMESPAN, new[] { "I", "None", "None", "None" }))
            {
                viewer.Show();
                GraphPane pane = Field<CustomZedGraph>(viewer, "graphEvent").GraphPane;
                Wait(() => pane.CurveList.Count(c => c.Points.Count > 0) == 3);
                Assert.Equal(new[] { "IOFrame.Current1", "IOFrame.Current2", "IOFrame.Current3" }, pane.CurveList.Where(c => c.Points.Count > 0).Select(c => c.Label.Text).OrderBy(n => n).ToArray());
                Assert.Equal(new[] { 20.0, 21, 22, 23, 24 }, Enumerable.Range(0, 5).Select(i => pane.CurveList["IOFrame.Current2"].Points[i].Y).ToArray());
                // The click action picked in the list is the graph's (the list's position is taken for the action).
                Field<ComboBox>(viewer, "cmbClickAction").SelectedItem = ZedGraph.ClickAction.Rule;
                Assert.Equal(ZedGraph.ClickAction.Rule, Field<CustomZedGraph>(viewer, "graphEvent").ClickAction);
            }
        }

        /// <summary>A recorded trend file (.rpd) in the layout RPDModel reads: header, track names, samples, timestamps.</summary>
        private static string RpdFile(uint magic, string firstTrack = "I")
        {
            string path = System.IO.Path.Combine(DataTests.TempDir(), "trend.rpd");
            using (var w = new System.IO.BinaryWriter(System.IO.File.Create(path)))
            {
                w.Write(magic); w.Write(1u); w.Write(100u); w.Write(200u); w.Write(1000u); w.Write("PX3");
                w.Write((ushort)2); w.Write(firstTrack); w.Write("V");
                w.Write(3u);
                for (int k = 0; k < 3; k++) { w.Write((ushort)2); w.Write(10f + k); w.Write(400f - k); }
                w.Write((ushort)3);
                for (int k = 0; k < 3; k++) { w.Write(1000u + (uint)k); w.Write((ushort)500); w.Write((ushort)2026); w.Write((ushort)1); w.Write((ushort)1); }
                w.Write(7);
            }
            return path;
        }

        /// <summary>
        /// RPDModel (the model DataFileImport charts in the viewer) reads each track of a recorded trend file into a
        /// series and takes the start and end from its first and last timestamps; a file without the trend magic
        /// number does not load.
        /// </summary>
        [Fact]
        public void RpdModel_ReadsTracksAndTimestamps_AndRefusesOtherFiles()
        {
            IExternalDataModel model = BaseExternalDataModel.LoadFile(new[] { RpdFile(ExternalDataFileInfo.MagicNumber) });
            Assert.True(model.Load());
            Assert.Equal(new[] { 10.0, 11.0, 12.0 }, model.GetSerie("I").Items);
            Assert.Equal(new[] { 400.0, 399.0, 398.0 }, model.GetSerie("V").Items);
            Assert.Equal(ExternalDataFileInfo.IsoTime.AddSeconds(1000.5).ToLocalTime(), model.Info.InitTime, TimeSpan.FromMilliseconds(1));
            Assert.Equal(ExternalDataFileInfo.IsoTime.AddSeconds(1002.5).ToLocalTime(), model.Info.EndTime, TimeSpan.FromMilliseconds(1));

            Assert.False(BaseExternalDataModel.LoadFile(new[] { RpdFile(0x12345678) }).Load());
        }

        /// <summary>A track stored with an empty name still takes its values, so the next track keeps its own.</summary>
        [Fact]
        public void RpdModel_ReadsTheTracksAfterATrackWithNoName()
        {
            IExternalDataModel model = BaseExternalDataModel.LoadFile(new[] { RpdFile(ExternalDataFileInfo.MagicNumber, "") });
            Assert.True(model.Load());
            Assert.Equal(new[] { 400.0, 399.0, 398.0 }, model.GetSerie("V").Items);
        }

        /// <summary>
        /// The viewer's Statistics window: its Charts button opens the Fourier and histogram tabs under the variables'
        /// grid, across the window, the Fourier chart below its buttons (the pane stayed a small box at the grid's side).
        /// </summary>
        [Fact]
        public void Statistics_ChartsButtonOpensTheFourierPaneAcrossTheWindow()
        {
            using (var owner = new Form())
            {
                var graph = new CustomZedGraph();
                owner.Controls.Add(graph);
                owner.Show();
                using (var stats = new Statistics(owner, graph))
                {
                    stats.Show();
                    Field<SelviVex.Widgets.CustomButton>(stats, "btnCharts").PerformClick();
                    Application.DoEvents();
                    TabControl charts = Field<TabControl>(stats, "tcCharts");
                    Control ft = Field<CustomZedGraph>(stats, "graphFT");
                    Assert.True(charts.Visible);
                    Assert.True(charts.Width > stats.ClientSize.Width * 3 / 4, "charts " + charts.Width + " of " + stats.ClientSize.Width);
                    Assert.True(ft.Top >= Field<Panel>(stats, "pnlChartControls").Bottom && ft.Height > 100, "Fourier chart " + ft.Bounds);
                }
            }
        }

        /// <summary>A viewer's private method run as its Export button's worker runs it.</summary>
        private static object Run(EventLogViewer viewer, string method, params object[] args)
        {
            return typeof(EventLogViewer).GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(viewer, args);
        }

        /// <summary>The two-second log of a heat (three samples) with the three phases of I, as "Heat chart 2 s." loads it.</summary>
        private static TwoSecondHeatSheetModel TwoSecondLogOfAHeat()
        {
            DateTime start = new DateTime(2026, 2, 3, 10, 0, 0, DateTimeKind.Utc);
            Composite pack = new Composite("Pack");
            pack.Properties.Add("Version", 2);
            pack.Properties.Add("Definition", "<objects><object name='Log' logged='y' startAddress='100'>" +
                "<field type='s' datatype='short' div='10'>IOFrame.Current1</field><field type='s' datatype='short' div='10'>IOFrame.Current2</field>" +
                "<field type='s' datatype='short' div='10'>IOFrame.Current3</field><field type='s' datatype='ushort'>RegStatus.RegulationMode</field>" +
                "<field type='s' datatype='ushort'>RegStatus.ExtMultiplier</field><field type='s' datatype='ushort'>RegStatus.IntMultiplier</field></object></objects>");
            pack.Properties.Add("StartTime", start);
            pack.Properties.Add("Increment", 2000.0);
            ushort[] words = { 10, 11, 12, 0, 100, 10, 20, 21, 22, 0, 100, 10, 30, 31, 32, 0, 100, 10 };
            pack.Add("RawData", new Binary { Memory = words.SelectMany(BitConverter.GetBytes).ToArray() });
            TwoSecondHeatSheetModel model = TwoSecondHeatSheetModel.Instance;
            model.ClearSeries();
            model.LoadHeatLog(new List<Composite> { MessageHandler.Unserialize(MessageHandler.Serialize(pack)) });
            model.HeatStartTime = start;
            model.HeatEndTime = start.AddSeconds(10);
            model.ProcessHeatLogs();
            return model;
        }

        /// <summary>
        /// Export of a heat's two-second log to a .csv: each phase of the three-phase variable I is one column with
        /// its own values (each phase brought the variable's three phases, and the export threw on the repeated key).
        /// </summary>
        [Fact]
        public void Export_TwoSecondLogWritesEachPhaseOnce()
        {
            UseCurrentVariable();
            using (ClosePopups())
            using (var viewer = new EventLogViewer(TwoSecondLogOfAHeat(), ChartModelType.TwoSecondHeatSheets, new[] { "I", "None", "None", "None" }))
            {
                viewer.Show();
                string file = System.IO.Path.Combine(DataTests.TempDir(), "heat.csv");
                Field<SaveFileDialog>(viewer, "saveFileDialog1").FileName = file;
                Run(viewer, "HeatChart");
                string[] lines = System.IO.File.ReadAllLines(file);
                Assert.Equal(new[] { "IOFrame_Current1", "IOFrame_Current2", "IOFrame_Current3" }, lines[0].Split(',').Skip(2));
                Assert.Equal(new[] { "2", "2.1", "2.2" }, lines[2].Split(',').Skip(2));
            }
        }

        /// <summary>
        /// Export of an event's two log packages with an expression variable: in a binary (.rph) file the header's count
        /// of trends and each record's size take in the expression, whose name and values follow the fields'; there
        /// and in a .csv the second package's records hold its own expression values, not the first package's. The
        /// Export button's worker writes them (it sent an event's viewer to the heat-chart export, which threw).
        /// </summary>
        [Fact]
        public void Export_EventLogHoldsTheExpressionSeriesOfEachPackage()
        {
            UseCurrentVariable();
            string definition = "<objects><object name='Log' logged='y' startAddress='100'>" +
                "<field type='s' datatype='short' div='10'>IOFrame.Current1</field>" +
                "<field type='s' datatype='short' div='10'>IOFrame.Current2</field>" +
                "<field type='s' datatype='short' div='10'>IOFrame.Current3</field></object></objects>";
            short[] words = Enumerable.Range(0, 60).SelectMany(k => new[] { (short)(400 + k), (short)(500 + k), (short)(600 + k) }).ToArray();
            string dir = DataTests.TempDir();
            DateTime start = DataTests.Start.AddDays(54);
            int port = FreePort();
            using (global::WebServices.Store store = new global::WebServices.Store(dir))
            using (global::WebServices.Program.Start(port, store))
            {
                store.StandardLogs.SavePackage(DataTests.LogPackage(start, 60, definition, words.SelectMany(BitConverter.GetBytes).ToArray()));
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                SelviVex.Hmi.Client.WebClient.Instance.WebServerNotified += (s, e) => { };
                Assert.True(SelviVex.Hmi.Client.WebClient.Instance.Connect());

                var info = new EventInfo(904, RegulatorPhase.Phase2, HeatEventType.CaveIn, start.AddSeconds(10), start.AddSeconds(20), "cave-in", (int)HeatEventType.CaveIn, "CaveIn");
                using (ClosePopups())
                using (var viewer = new EventLogViewer(info, new List<EventInfo> { info }))
                {
                    viewer.Show();
                    GraphPane pane = Field<CustomZedGraph>(viewer, "graphEvent").GraphPane;
                    Wait(() => pane.CurveList.Any(c => c.Points.Count > 0));
                    Field<SortedDictionary<string, SelviVex.Hmi.Dialogs.ExpressionVarConfig>>(viewer, "_ExpressionPackVarName").Add("Sum",
                        new SelviVex.Hmi.Dialogs.ExpressionVarConfig("Sum", 100, 0, 10, "0.0", null, "[IOFrame.Current1] + [IOFrame.Current2]"));
                    List<Composite> packs = Field<List<Composite>>(viewer, "_packs");
                    Composite next = MessageHandler.Unserialize(MessageHandler.Serialize(packs[0]));
                    next.Properties["StartTime"] = start.AddSeconds(60);
                    ((Binary)next["RawData"]).Memory = words.Select(w => (short)(w + 300)).SelectMany(BitConverter.GetBytes).ToArray();
                    packs.Add(next);
                    string file = System.IO.Path.Combine(dir, "event.rph");
                    Field<SaveFileDialog>(viewer, "saveFileDialog1").FileName = file;
                    Run(viewer, "ExportPackVersion1", false);
                    Field<SaveFileDialog>(viewer, "saveFileDialog1").FileName = file + ".csv";
                    Run(viewer, "ExportPackVersion1", false);
                    Assert.Equal("150", System.IO.File.ReadAllLines(file + ".csv")[61].Split(',').Last());

                    using (var r = new System.IO.BinaryReader(System.IO.File.OpenRead(file)))
                    {
                        r.ReadBytes(20);
                        r.ReadString();
                        int trends = r.ReadUInt16();
                        Assert.Equal(new[] { "IOFrame_Current1", "IOFrame_Current2", "IOFrame_Current3", "Sum" }, Enumerable.Range(0, trends).Select(k => r.ReadString()));
                        Assert.Equal(120u, r.ReadUInt32());
                        float[][] records = Enumerable.Range(0, 120).Select(k => Enumerable.Range(0, r.ReadUInt16()).Select(j => r.ReadSingle()).ToArray()).ToArray();
                        Assert.Equal(new[] { 40f, 50f, 60f, 90f }, records[0]);
                        Assert.Equal(new[] { 70f, 80f, 90f, 150f }, records[60]);
                    }
                }
            }
        }

        /// <summary>
        /// "Chart heats" (the heat sheets' model charted as HeatSheet) exported to a .csv: the file holds the charted
        /// heat sheets' fields per heat (the export read the log package such a chart has not, and threw).
        /// </summary>
        [Fact]
        public void Export_HeatTrendChartWritesTheHeatSheetFields()
        {
            string dir = DataTests.TempDir();
            DateTime start = DataTests.Start.AddDays(41);
            SelviVex.Data.DataAccess.IHeatSheetRepository heats = SelviVex.Data.DataAccess.RepositoryFactory.CreateHeatSheetRepository(SelviVex.Data.DataAccess.DataSourceType.SQLite,
                new SelviVex.Data.DataAccess.DataAccessContext(System.IO.Path.Combine(dir, "HeatSheets")));
            heats.SaveHeatSheet(DataTests.HeatSheet(811, start, 50));
            heats.SaveHeatSheet(DataTests.HeatSheet(812, start.AddHours(1), 45));
            int port = FreePort();
            using (global::WebServices.Store store = new global::WebServices.Store(dir))
            using (global::WebServices.Program.Start(port, store))
            {
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                SelviVex.Hmi.Client.WebClient.Instance.WebServerNotified += (s, e) => { };
                Assert.True(SelviVex.Hmi.Client.WebClient.Instance.Connect());
                var manager = new HeatSheetManager();
                manager.AddHeatSheetsInterval(start.AddHours(-1), start.AddHours(3));
                using (ClosePopups())
                using (var viewer = new EventLogViewer(manager, ChartModelType.HeatSheet, new[] { "PowerOn", "TapToTap", "EnergyPerHeat" }))
                {
                    viewer.Show();
                    string file = System.IO.Path.Combine(dir, "heats.csv");
                    Field<SaveFileDialog>(viewer, "saveFileDialog1").FileName = file;
                    Run(viewer, "ExportPackVersion1", false);
                    string[][] rows = System.IO.File.ReadAllLines(file).Select(l => l.Split(',')).ToArray();
                    Assert.All(rows, r => Assert.Equal(rows[0].Length, r.Length));
                    int tapToTap = Array.IndexOf(rows[0], "TapToTap");
                    Assert.Equal(new[] { "45", "50" }, rows.Skip(1).Select(r => r[tapToTap]).OrderBy(v => v));
                }
            }
        }

        /// <summary>
        /// An export asked with Shift (to open the file after) offers the file only when it was written: not when the
        /// file cannot be created (it offered a file that was never written).
        /// </summary>
        [Fact]
        public void Export_OffersToOpenOnlyAWrittenFile()
        {
            UseCurrentVariable();
            int offers = 0;
            using (var offered = new Timer { Interval = 100 })
            using (ClosePopups())
            using (var viewer = new EventLogViewer(TwoSecondLogOfAHeat(), ChartModelType.TwoSecondHeatSheets, new[] { "I", "None", "None", "None" }))
            {
                offered.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<SelviVex.Widgets.OpenFilePopup>().ToArray()) { offers++; f.Close(); } };
                offered.Start();
                viewer.Show();
                string dir = DataTests.TempDir();
                Field<SaveFileDialog>(viewer, "saveFileDialog1").FileName = System.IO.Path.Combine(dir, "missing", "heat.csv");
                Run(viewer, "ExportPackVersion1", true);
                Assert.Equal(0, offers);
                Field<SaveFileDialog>(viewer, "saveFileDialog1").FileName = System.IO.Path.Combine(dir, "heat.csv");
                Run(viewer, "ExportPackVersion1", true);
                Assert.Equal(1, offers);
            }
        }

        /// <summary>
        /// A detached timespan (as EventLogViewer_PlotsATimespanDetachedFromTheRtChart builds it) on the phase currents I,
        /// the phase voltages V and the single power P, on pencils I, V, P and P.
        /// </summary>
        private static EventLogViewer TimespanViewerOnCurrentVoltagePower()
        {
            Composite vars = (Composite)ModelManager.Instance.GetValue("VarsConfig");
            vars.Properties["XmlDefault"] = "<VarsConfig><var id='I' minLimit='0' maxLimit='100' span='10' format='0.0'>" +
                "<path>IOFrame.Current1</path><path>IOFrame.Current2</path><path>IOFrame.Current3</path></var>" +
                "<var id='V' minLimit='0' maxLimit='500' span='10' format='0.0'><path>IOFrame.Voltage1</path><path>IOFrame.Voltage2</path><path>IOFrame.Voltage3</path></var>" +
                "<var id='P' minLimit='0' maxLimit='90' span='10' format='0.0'><path>IOFrame.Power</path></var></VarsConfig>";
            VarsManager.Instance.ResetToSystemDefault();
            DateTime t0 = new DateTime(2026, 2, 3, 10, 0, 0);
            var data = new Dictionary<string, double[]> { { "Timestamps", Enumerable.Range(0, 5).Select(k => CustomZedGraph.DateTimeToCustomFormat(t0.AddMilliseconds(100 * k))).ToArray() } };
            foreach (string path in new[] { "IOFrame.Current1", "IOFrame.Current2", "IOFrame.Current3", "IOFrame.Voltage1", "IOFrame.Voltage2", "IOFrame.Voltage3", "IOFrame.Power" })
                data.Add(path, new[] { 10.0, 11, 12, 13, 14 });
            Type modelType = typeof(EventLogViewer).Assembly.GetType("SelviVex.Hmi.Models.MemorySeriesModel", true);
            var model = (IChartModel)Activator.CreateInstance(modelType, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { data, VarsManager.Instance }, null);
            return new EventLogViewer(model, ChartModelType.CHART_TIMESPAN, new[] { "I", "V", "P", "P" });
        }

        /// <summary>
        /// Annotations load from the bytes btnSaveAnnotations_Click writes (the pane's objects, binary formatted): the
        /// user-drawn ones are drawn again. Bytes that also hold a type the annotations are not written with (a
        /// System.Version as an object's tag) load nothing.
        /// </summary>
        [Fact]
        public void EventLogViewer_LoadsSavedAnnotations_AndRefusesOtherTypes()
        {
            Func<GraphObjList, byte[]> save = list =>
            {
                var buffer = new System.IO.MemoryStream();
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(buffer, list);
                return buffer.ToArray();
            };
            var load = typeof(EventLogViewer).GetMethod("LoadAnnotations", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            using (var viewer = TimespanViewerOnCurrentVoltagePower())
            {
                GraphObjList objects = Field<CustomZedGraph>(viewer, "graphEvent").GraphPane.GraphObjList;
                load.Invoke(viewer, new object[] { save(new GraphObjList {
                    new TextObj("note", 1, 2) { Tag = "USER_DRAWN_OBJECTS_TAG" },
                    new ArrowObj(System.Drawing.Color.Red, 5, 1, 2, 3, 4) { Tag = "USER_DRAWN_OBJECTS_TAG" },
                    new BoxObj(1, 2, 3, 4, System.Drawing.Color.Red, System.Drawing.Color.Blue) { Tag = "USER_DRAWN_OBJECTS_TAG" },
                    new LineObj { Tag = "stick" } }) });
                Assert.Equal("note", objects.OfType<TextObj>().Single().Text);
                Assert.Single(objects.OfType<ArrowObj>());
                Assert.Single(objects.OfType<BoxObj>());

                objects.RemoveAll(o => "USER_DRAWN_OBJECTS_TAG".Equals(o.Tag));
                load.Invoke(viewer, new object[] { save(new GraphObjList {
                    new TextObj("other", 1, 2) { Tag = "USER_DRAWN_OBJECTS_TAG" },
                    new LineObj { Tag = new Version(1, 2) } }) });
                Assert.Empty(objects.OfType<TextObj>());
            }
        }

        /// <summary>
        /// Leaving the XYColor view for Trend puts back the pencil scales the chart had when XYColor was entered, not
        /// the ones set while in XYColor.
        /// </summary>
        [Fact]
        public void EventLogViewer_LeavingXYColorRestoresTheScalesItWasEnteredWith()
        {
            var perform = typeof(EventLogViewer).GetMethod("PerformSelectChartType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            using (var viewer = TimespanViewerOnCurrentVoltagePower())
            {
                viewer.Show();
                Field<PencilConfig>(viewer, "_scalePencil1").MaxValue = 50;
                perform.Invoke(viewer, new object[] { ChartType.XYColor });
                // As the scale selector sets it in XYColor.
                Field<PencilConfig>(viewer, "_scalePencil1").MaxValue = 80;
                perform.Invoke(viewer, new object[] { ChartType.Trend });
                Assert.Equal(50, Field<PencilConfig>(viewer, "_scalePencil1").MaxValue);
            }
        }

        /// <summary>
        /// In the XYColor view, a variable put on pencil 4 (which XYColor does not use and which has no radio buttons of
        /// its own), single-valued or three-phase, leaves pencil 1's X-axis radio buttons as they were.
        /// </summary>
        [Fact]
        public void EventLogViewer_XYColorPencil4VariableLeavesThePencil1XAxisRadios()
        {
            var perform = typeof(EventLogViewer).GetMethod("PerformSelectChartType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var select = typeof(EventLogViewer).GetMethod("SelectVariable", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(string), typeof(short), typeof(bool) }, null);
            using (var viewer = TimespanViewerOnCurrentVoltagePower())
            {
                viewer.Show();
                perform.Invoke(viewer, new object[] { ChartType.XYColor });
                RadioButton average = Field<SelviVex.Widgets.CustomRadioButton>(viewer, "rdbPencil1A"), phase1 = Field<SelviVex.Widgets.CustomRadioButton>(viewer, "rdbPencil1Ph1");
                System.Drawing.Point at = average.Location;
                select.Invoke(viewer, new object[] { "P", (short)4, true });
                select.Invoke(viewer, new object[] { "V", (short)4, true });
                Assert.Equal(new object[] { "IOFrame.Current", "Avg", at, "IOFrame.Current1" }, new object[] { average.Tag, average.Text, average.Location, phase1.Tag });
            }
        }

        /// <summary>
        /// The viewer's public Select on pencil 4 in the XYColor view, single-valued or three-phase, leaves pencil 1's
        /// X-axis radio buttons as they were (pencil 4 has none of its own).
        /// </summary>
        [Fact]
        public void EventLogViewer_SelectOnPencil4InXYColorLeavesThePencil1XAxisRadios()
        {
            var perform = typeof(EventLogViewer).GetMethod("PerformSelectChartType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            using (var viewer = TimespanViewerOnCurrentVoltagePower())
            {
                viewer.Show();
                perform.Invoke(viewer, new object[] { ChartType.XYColor });
                RadioButton average = Field<SelviVex.Widgets.CustomRadioButton>(viewer, "rdbPencil1A"), phase1 = Field<SelviVex.Widgets.CustomRadioButton>(viewer, "rdbPencil1Ph1");
                System.Drawing.Point at = average.Location;
                viewer.Select("P", false, "IOFrame.Power", string.Empty, string.Empty, "P", 4, true);
                viewer.Select("V", true, "IOFrame.Voltage1", "IOFrame.Voltage2", "IOFrame.Voltage3", "V", 4, true);
                Assert.Equal(new object[] { "IOFrame.Current", "Avg", at, "IOFrame.Current1" }, new object[] { average.Tag, average.Text, average.Location, phase1.Tag });
            }
        }

        /// <summary>
        /// Scatter chosen in the three-phase view is refused and the chart keeps showing the curves and the user
        /// ruler it had.
        /// </summary>
        [Fact]
        public void EventLogViewer_RefusedScatterKeepsTheChartAsItWas()
        {
            var perform = typeof(EventLogViewer).GetMethod("PerformSelectChartType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            using (var viewer = TimespanViewerOnCurrentVoltagePower())
            {
                viewer.Show();
                Field<SelviVex.Widgets.CustomButton>(viewer, "btn3Phasic").PerformClick();
                CustomZedGraph graph = Field<CustomZedGraph>(viewer, "graphEvent");
                var ruler = new Ruler(5, graph.GraphPane.XAxis.Scale, System.Drawing.Color.Red);
                graph.GraphPane.XAxis.Scale.Rulers.Add(ruler);
                int shown = graph.GraphPane.CurveList.Count(c => c.Points.Count > 0);
                perform.Invoke(viewer, new object[] { ChartType.Scatter });
                Assert.Equal(shown, graph.GraphPane.CurveList.Count(c => c.Points.Count > 0));
                Assert.Contains(ruler, graph.GraphPane.XAxis.Scale.Rulers);
            }
        }
    }
}
