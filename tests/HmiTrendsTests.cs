using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using IPAddress = System.Net.IPAddress;
using IPEndPoint = System.Net.IPEndPoint;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Dialogs;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Xunit;
using static ZedGraph.ZedGraphForkExtensions;

namespace SelviVex.Tests
{
    /// <summary>
    /// The trends compounds (RTDataHandling, DataHandling) and the screens that open them (SystemMaintenance,
    /// HeatSheetsExplorer), shown by ScreenManager in the main screen as the RegulatorMenu buttons do.
    /// </summary>
    [Collection("WinForms")]
    public class HmiTrendsTests
    {
        private static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        private static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic, null,
                args.Select(a => a.GetType()).ToArray(), null).Invoke(owner, args);
        }

        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static bool PumpUntil(Func<bool> done, int ms = 15000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                if (sw.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        private static readonly List<string> Popups = new List<string>();

        /// <summary>Closes the modal popups the screens open (a message, a text) as a user would, keeping what they showed.</summary>
        private static void CloseModals()
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    Popups.Add("[" + f.GetType().Name + ":" + string.Join("|", Controls(f).Where(c => c is Label || c is TextBoxBase).Select(c => c.Text)) + "]");
                    f.Close();
                }
            };
            timer.Start();
        }

        private static IEnumerable<Control> Controls(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Controls(k)));
        }

        /// <summary>ScreenManager's main screen reads the program's entry assembly: the screens are shown in a domain that has run a program.</summary>
        private static string InProgramDomain(CrossAppDomainDelegate check)
        {
            AppDomain domain = AppDomain.CreateDomain("HmiTrends", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                domain.ExecuteAssembly(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelviVex.Tools.RphColRen.exe"), new string[0]);
                domain.DoCallBack(check);
                return (string)domain.GetData("result");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>The regulator's real-time stream: a UDP packet every 50 ms, time (units of 10 ticks) then words from byte 24.</summary>
        private static void StreamRealTimeSamples(short firstWord)
        {
            using (UdpClient regulator = new UdpClient())
            {
                DateTime t = DateTime.Now;
                while (true)
                {
                    t = t.AddMilliseconds(50);
                    byte[] packet = new byte[64];
                    BitConverter.GetBytes(t.Ticks / 10).CopyTo(packet, 0);
                    BitConverter.GetBytes(firstWord).CopyTo(packet, 24);
                    regulator.Send(packet, packet.Length, "127.0.0.1", 11000);
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>SystemMaintenance's RT charts, pencil 1 on the electrodes' phase states (word 1 of the logged RegStatus object), plotting the stream.</summary>
        private static RTDataHandling PlotElectrodePhaseInRtChart(int samples)
        {
            new System.Threading.Thread(() => StreamRealTimeSamples(123)) { IsBackground = true }.Start();
            CloseModals();
            ScreenManager manager = ScreenManager.Instance;
            manager.ShowScreen("SystemMaintenance");
            Control screen = manager.MainScreen.Body.Controls.Find("SystemMaintenance", false).Single();
            Click(Field<CustomButton>(screen, "btnRTChart"));
            PumpUntil(() => false, 300);
            RTDataHandling rt = Field<RTDataHandling>(Application.OpenForms.OfType<RTCharts>().Single(), "dataHandling1");
            Call(rt, "SelectVariable", "ElectrodePhase;RegStatus.ElectrodePhase1;RegStatus.ElectrodePhase2;RegStatus.ElectrodePhase3", 1);
            PumpUntil(() => SerieCollection.RTInstance["RegStatus.ElectrodePhase1"].Count >= samples);
            return rt;
        }

        private static void PlotRtChartFromSystemMaintenance()
        {
            RTDataHandling rt = PlotElectrodePhaseInRtChart(3);
            RTCharts charts = Application.OpenForms.OfType<RTCharts>().Single();
            Serie serie = SerieCollection.RTInstance["RegStatus.ElectrodePhase1"];
            CustomZedGraph graph = Field<CustomZedGraph>(rt, "graphCustomTrendings");
            PumpUntil(() => false, 500);
            string result = serie[serie.Count - 1] + ":" + string.Join(",", graph.GraphPane.CurveList
                .Where(c => c.Points.Count > 0 && c.Label.Text.EndsWith("Phase1")).Select(c => c.Label.Text + "=" + c.Points[c.Points.Count - 1].Y));
            charts.Close();
            AppDomain.CurrentDomain.SetData("result", result + string.Concat(Popups));
        }

        [Fact]
        public void SystemMaintenance_RTChart_PlotsTheRegulatorsRealTimeSamples()
        {
            string result = InProgramDomain(PlotRtChartFromSystemMaintenance);
            Assert.Equal("123:RegStatus.ElectrodePhase1=123", result);
        }

        private static void PlotRtChartAcrossAPauseOfTheStream()
        {
            CloseModals();
            ScreenManager manager = ScreenManager.Instance;
            manager.ShowScreen("SystemMaintenance");
            Control screen = manager.MainScreen.Body.Controls.Find("SystemMaintenance", false).Single();
            Click(Field<CustomButton>(screen, "btnRTChart"));
            PumpUntil(() => false, 300);
            RTCharts charts = Application.OpenForms.OfType<RTCharts>().Single();
            Call(Field<RTDataHandling>(charts, "dataHandling1"), "SelectVariable", "ElectrodePhase;RegStatus.ElectrodePhase1;RegStatus.ElectrodePhase2;RegStatus.ElectrodePhase3", 1);
            // The regulator's stream sends 20 samples, pauses 8 s (longer than the dialog's 5 s receive timeout), then goes on.
            new System.Threading.Thread(() =>
            {
                using (UdpClient regulator = new UdpClient())
                {
                    for (int i = 0; ; i++)
                    {
                        if (i == 20) System.Threading.Thread.Sleep(8000);
                        byte[] packet = new byte[64];
                        BitConverter.GetBytes(DateTime.Now.Ticks / 10).CopyTo(packet, 0);
                        BitConverter.GetBytes((short)123).CopyTo(packet, 24);
                        regulator.Send(packet, packet.Length, "127.0.0.1", 11000);
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }) { IsBackground = true }.Start();
            Serie serie = SerieCollection.RTInstance["RegStatus.ElectrodePhase1"];
            PumpUntil(() => serie.Count >= 30, 20000);
            string result = serie.Count >= 30 ? "plotting" : "stopped at " + serie.Count;
            charts.Close();
            AppDomain.CurrentDomain.SetData("result", result + string.Concat(Popups));
        }

        /// <summary>The RT chart goes on plotting the stream after a pause of it longer than its receive timeout.</summary>
        [Fact]
        public void SystemMaintenance_RTChart_PlotsOnAfterAPauseOfTheStream()
        {
            Assert.Equal("plotting", InProgramDomain(PlotRtChartAcrossAPauseOfTheStream));
        }

        private static void RefuseXYColorInRtChart()
        {
            RTDataHandling rt = PlotElectrodePhaseInRtChart(3);
            ZedGraph.Scale scale = Field<CustomZedGraph>(rt, "graphCustomTrendings").MasterPane[0].XAxis.Scale;
            scale.Rulers.Add(new ZedGraph.Ruler(scale.Min, scale, System.Drawing.Color.Red));
            // XYColor with pencils 2 and 3 unset: refused with a message, the chart stays a trend.
            ComboBox chartType = Field<ComboBox>(rt, "cmbChartType");
            chartType.SelectedIndex = (int)ChartType.XYColor;
            string result = (ChartType)chartType.SelectedIndex + ":" + scale.Rulers.Count + " ruler";
            Application.OpenForms.OfType<RTCharts>().Single().Close();
            AppDomain.CurrentDomain.SetData("result", result + string.Concat(Popups));
        }

        /// <summary>A chart type the RT chart refuses leaves the user's rulers on the chart.</summary>
        [Fact]
        public void RTChart_RefusedChartType_KeepsTheUserRulers()
        {
            Assert.Equal("Trend:1 ruler[MessagePopup:Must select pencil 123.]", InProgramDomain(RefuseXYColorInRtChart));
        }

        private static void DetachZoomedSpanOfRtChart()
        {
            RTDataHandling rt = PlotElectrodePhaseInRtChart(30);
            CustomZedGraph graph = Field<CustomZedGraph>(rt, "graphCustomTrendings");
            // A drag-zoom on samples 10 to 20 of the chart; then "Detach timespan" of its menu.
            double[] t = SerieCollection.RTInstance["Timestamps"].Items;
            graph.GraphPane.ZoomStack.Push(graph.GraphPane, ZedGraph.ZoomState.StateType.Zoom);
            graph.GraphPane.XAxis.Scale.Min = t[10];
            graph.GraphPane.XAxis.Scale.Max = t[20];
            Call(rt, "graphCustomTrendings_DetachTimespan", graph, EventArgs.Empty);
            EventLogViewer viewer = Application.OpenForms.OfType<EventLogViewer>().Single();
            ZedGraph.GraphPane pane = Field<CustomZedGraph>(viewer, "graphEvent").GraphPane;
            PumpUntil(() => pane.CurveList.Any(c => c.Points.Count > 0), 5000);
            // The phase-1 curve: its samples outside the zoomed span (by their times), its value.
            ZedGraph.CurveItem curve = pane.CurveList.FirstOrDefault(c => c.Label.Text == "RegStatus.ElectrodePhase1" && c.Points.Count > 0);
            string result = curve == null ? "no curve" : Enumerable.Range(0, curve.Points.Count).Count(i => curve.Points[i].X < t[10] || curve.Points[i].X > t[20]) + "x" + curve.Points[0].Y;
            viewer.Close();
            AppDomain.CurrentDomain.SetData("result", result + string.Concat(Popups));
        }

        /// <summary>"Detach timespan" of the RT chart opens the viewer on the zoomed span of the pencils shown.</summary>
        [Fact]
        public void RTChart_DetachTimespan_ViewerPlotsTheZoomedSpanOfThePencils()
        {
            Assert.Equal("0x123", InProgramDomain(DetachZoomedSpanOfRtChart));
        }

        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static void ChartSourceImpedanceFromHeatSheetsExplorer()
        {
            // Two heats of this month (the explorer opens on the month) with their source impedance results.
            DateTime start = DateTime.UtcNow.AddHours(-3);
            int port = FreePort();
            using (global::WebServices.Store store = new global::WebServices.Store(DataTests.TempDir()))
            using (global::WebServices.Program.Start(port, store))
            {
                for (int i = 0; i < 3; i++)
                {
                    DateTime heatStart = start.AddMinutes(55 * i);
                    store.HeatSheets.SaveHeatSheet(DataTests.HeatSheet(601 + i, heatStart, 50));
                    var values = new Dictionary<string, double>
                    {
                        { "ControlledPriV", 1.0 + i }, { "ZSys", 1.5 - 0.5 * i }, { "ISaturation", 10 + i }, { "R2", 0.9 },
                        { "NumberOfSamples", 20 }, { "MVAscPCC", 900 }, { "MVAscPlant", 800 },
                        { "SubstationTap", 1 }, { "FurnaceTap", 1 }, { "ReactorTap", 1 }
                    };
                    store.PrimarySC.SavePrimarySC(SelviVex.Data.Entities.PrimarySCMethod.SourceImpedance, 601 + i, heatStart, heatStart.AddMinutes(50), values);
                }
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                WebClient.Instance.WebServerNotified += (s, e) => { };
                WebClient.Instance.Connect();

                ScreenManager manager = ScreenManager.Instance;
                CloseModals();
                manager.MainScreen.Show();
                manager.ShowScreen("HeatSheetsExplorer");
                Control screen = manager.MainScreen.Body.Controls.Find("HeatSheetsExplorer", false).Single();
                HeatSheetsChartSelector selector = Field<HeatSheetsChartSelector>(screen, "heatSheetsChartSelector");
                DataGridView grid = Field<DataGridView>(selector, "dataGridView1");
                PumpUntil(() => grid.Rows.Count == 3 && !Field<bool>(selector, "_retrievingHeatSheets"));
                string result = string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colHeatNumber"].Value));

                Click(Field<CustomButton>(Field<AsyncActionButton>(selector, "btnSourceImpedance"), "button"));
                PumpUntil(() => Application.OpenForms.OfType<HeatSheetsSourceImpedance>().Any());
                HeatSheetsSourceImpedance dialog = Application.OpenForms.OfType<HeatSheetsSourceImpedance>().Single();
                ZSourceEqShortCircuitPCCChart chart = Field<ZSourceEqShortCircuitPCCChart>(dialog, "zSourceEqShortCircuitPCCChart");
                PumpUntil(() => chart.Fitting != null);
                result += ":" + string.Join(",", dialog.SourceImpedanceList.Select(h => h.HeatId)) + ":" + (chart.Fitting == null ? "no fit" : Math.Round(chart.Fitting.b, 6).ToString()) + string.Concat(Popups);
                dialog.Close();
                AppDomain.CurrentDomain.SetData("result", result);
            }
        }

        [Fact]
        public void HeatSheetsExplorer_ListsTheMonthsHeatsAndChartsTheirSourceImpedance()
        {
            string result = InProgramDomain(ChartSourceImpedanceFromHeatSheetsExplorer);
            Assert.Equal("603,602,601:601,602,603:-0.5", result);
        }
    
        private static void ShowModbusMapFromSystemMaintenance()
        {
            HmiClient.SwitchMode(new DisconnectedHmiClient());
            ScreenManager manager = ScreenManager.Instance;
            CloseModals();
            manager.MainScreen.Show();
            manager.ShowScreen("SystemMaintenance");
            Control screen = manager.MainScreen.Body.Controls.Find("SystemMaintenance", false).Single();
            Click(Field<CustomButton>(screen, "btnViewModbusMap"));
            AppDomain.CurrentDomain.SetData("result", string.Concat(Popups));
        }

        [Fact]
        public void SystemMaintenance_ModbusMap_ShowsTheObjectsMapTheHmiReads()
        {
            string result = InProgramDomain(ShowModbusMapFromSystemMaintenance);
            Assert.StartsWith("[TextBoxPopup:", result);
            Assert.Contains("<field type=\"s\" datatype=\"short\" div=\"\" display=\"y\" log=\"y\">RegStatus.ElectrodePhase1</field>", result);
        }
    
        private static void PlotTrendsPopupFromRtChart()
        {
            int modbusPort = FreePort();
            using (Regulator.RegulatorHost.Start(IPAddress.Loopback, FreePort(), FreePort(), modbusPort))
            {
                // The regulator's registers polled into the trend series (one per logged variable, with their times).
                HiSpeedModbusListener.Instance.Initialize(new System.Xml.XPath.XPathDocument(ModbusListener.OutputsMapFile).CreateNavigator().InnerXml, "127.0.0.1", modbusPort);
                HiSpeedModbusListener.Instance.Start();
                new System.Threading.Thread(() => StreamRealTimeSamples(123)) { IsBackground = true }.Start();
                CloseModals();
                ScreenManager manager = ScreenManager.Instance;
                manager.ShowScreen("SystemMaintenance");
                Control screen = manager.MainScreen.Body.Controls.Find("SystemMaintenance", false).Single();
                Click(Field<CustomButton>(screen, "btnRTChart"));
                RTCharts charts = Application.OpenForms.OfType<RTCharts>().Single();
                PumpUntil(() => false, 300);
                RTDataHandling rt = Field<RTDataHandling>(charts, "dataHandling1");
                Call(rt, "SelectVariable", "Electrode;RegStatus.ElectrodePhase1;RegStatus.ElectrodePhase2;RegStatus.ElectrodePhase3", 1);
                Click(Field<CustomButton>(rt, "btnOpenInPopup"));
                NewTrendsViewer viewer = Application.OpenForms.OfType<NewTrendsViewer>().Single();
                CustomZedGraph graph = Field<CustomZedGraph>(Field<DataHandling>(viewer, "dataHandling1"), "graphCustomTrendings");
                Serie serie = SerieCollection.Instance["RegStatus.ElectrodePhase1"];
                Func<ZedGraph.CurveItem> curve = () => graph.GraphPane.CurveList.FirstOrDefault(c => c.Label.Text == "RegStatus.ElectrodePhase1");
                PumpUntil(() => curve() != null && curve().Points.Count >= 3);
                HiSpeedModbusListener.Instance.Stop();
                PumpUntil(() => false, 500);
                string result = curve() == null ? "no curve" : curve().Points.Count == serie.Count && curve().Points[serie.Count - 1].Y == serie[serie.Count - 1] ? "live" : curve().Points.Count + "/" + serie.Count;
                viewer.Close();
                charts.Close();
                AppDomain.CurrentDomain.SetData("result", result + string.Concat(Popups));
            }
        }

        [Fact]
        public void RTChart_OpenInPopup_TrendsViewerPlotsTheRegulatorsPolledValues()
        {
            Assert.Equal("live", InProgramDomain(PlotTrendsPopupFromRtChart));
        }
    
        private static void PlotTrendsViewer()
        {
            int modbusPort = FreePort();
            using (Regulator.RegulatorHost.Start(IPAddress.Loopback, FreePort(), FreePort(), modbusPort))
            {
                HiSpeedModbusListener.Instance.Initialize(new System.Xml.XPath.XPathDocument(ModbusListener.OutputsMapFile).CreateNavigator().InnerXml, "127.0.0.1", modbusPort);
                HiSpeedModbusListener.Instance.Start();
                CloseModals();
                var pencil = new PencilConfig("Electrode;RegStatus.ElectrodePhase1;RegStatus.ElectrodePhase2;RegStatus.ElectrodePhase3");
                pencil.AdditionalData.Phase1 = true;
                var viewer = new TrendsViewer(pencil, null, null, null);
                viewer.Show();
                CustomZedGraph graph = Field<CustomZedGraph>(viewer, "graphTrends");
                Serie serie = SerieCollection.Instance["RegStatus.ElectrodePhase1"];
                Func<ZedGraph.CurveItem> curve = () => graph.GraphPane.CurveList.FirstOrDefault(c => c.Label.Text == "RegStatus.ElectrodePhase1");
                PumpUntil(() => curve() != null && curve().Points.Count >= 3);
                HiSpeedModbusListener.Instance.Stop();
                PumpUntil(() => false, 500);
                string result = curve() == null ? "no curve" : curve().Points.Count == serie.Count && curve().Points[serie.Count - 1].Y == serie[serie.Count - 1] ? "live" : curve().Points.Count + "/" + serie.Count;
                viewer.Close();
                AppDomain.CurrentDomain.SetData("result", result + string.Concat(Popups));
            }
        }

        [Fact]
        public void TrendsViewer_PlotsTheRegulatorsPolledValues()
        {
            Assert.Equal("live", InProgramDomain(PlotTrendsViewer));
        }

        /// <summary>A trends export to .csv on a client whose culture writes decimal commas keeps one column per value.</summary>
        [Fact]
        public void ExportTrends_CsvKeepsItsColumnsOnACommaDecimalClient()
        {
            string file = System.IO.Path.Combine(DataTests.TempDir(), "trends.csv");
            var save = new Timer { Interval = 100 };
            save.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                {
                    var dialog = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as SaveFileDialog;
                    if (dialog == null) continue;
                    save.Stop();
                    Field<ComboBox>(dialog, "fileNameComboBox").Text = file;
                    Field<Button>(dialog, "openSaveButton").PerformClick();
                }
            };
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
            try
            {
                System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                save.Start();
                Util.ExportTrends("trends", new Dictionary<string, double[]>
                {
                    { "Timestamps", new[] { CustomZedGraph.DateTimeToCustomFormat(DateTime.UtcNow) } },
                    { "Power", new[] { 1.5 } }
                }, false);
            }
            finally
            {
                save.Stop();
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
            string[] row = System.IO.File.ReadAllLines(file)[1].Split(',');
            Assert.Equal(3, row.Length);
            Assert.Equal("1.5", row[2]);
        }

        /// <summary>DataHandling applies the action at the chosen list position (SelectedIndex cast to ClickAction): every entry of its list is that action.</summary>
        [Fact]
        public void DataHandling_ClickActionListHoldsTheActionOfEachPosition()
        {
            using (var handling = new DataHandling())
            {
                ComboBox actions = Field<ComboBox>(handling, "cmbClickAction");
                for (int i = 0; i < actions.Items.Count; i++)
                    Assert.Equal((ZedGraph.ClickAction)i, actions.Items[i]);
            }
        }
    }
}
