using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds.PowerCurves;
using SelviVex.Widgets.Data;
using Kernel.Message;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>The power-curves screen (NewPowerCurves, MainScreen tag "NewPowerCurves") and the electrical computation under it.</summary>
    [Collection("WinForms")]
    public class HmiPowerCurvesTests
    {
        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        private static readonly Type Service = typeof(ScreenManager).Assembly.GetType("SelviVex.Hmi.PowerCurveService");

        private static object Call(string method, params object[] args)
        {
            return Service.GetMethods(BindingFlags.Public | BindingFlags.Static).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(null, args);
        }

        /// <summary>The ratings the ElectricalSystem screen sets (the default model leaves them at zero).</summary>
        private static void RateTransformers()
        {
            foreach (var kv in new Dictionary<string, double> { { "Furnace.RatedMVA", 60 }, { "Furnace.ImpedanceMVAref", 60 }, { "Substation.RatedMVA", 80 }, { "Substation.ImpedanceMVAref", 80 } })
            {
                object old = ModelManager.Instance.GetValue("ElectricalSystem." + kv.Key);
                ModelManager.Instance.SetValue("ElectricalSystem." + kv.Key, Convert.ChangeType(kv.Value, old.GetType()));
            }
        }

        [Fact]
        public void RegulationSetpoint_CurrentModeIsTheSetpointInAmps_AndImpedanceModeLiesOnTheCurve()
        {
            RateTransformers();
            var vars = (Dictionary<string, double>)Call("GetTapsVariables", 1, 1, 1, null);
            Assert.Equal(65000.0, (double)Call("GetIsecForRegulationSetpoint", 65.0, (int)SelviVex.Model.ExtLoopRegulationMode.Current * 100, vars), 6);

            // Impedance mode (internal loop, setpoint in milliohm): the current is the one at which the curve has that
            // impedance (the table holds Zsec in milliohm and Isec in kA).
            DataTable curve = ((DataSet)Call("GetPowerCurveDataSet", 1, 1, 1, null)).Tables["PowerCurve"];
            DataRow row = curve.Rows[curve.Rows.Count / 2];
            double isec = (double)Call("GetIsecForRegulationSetpoint", Convert.ToDouble(row["Zsec"]), (int)SelviVex.Model.IntLoopRegulationMode.Impedance, vars);
            Assert.Equal(Convert.ToDouble(row["Isec"]), isec / 1000, 2);
        }

        private static bool Wait(Func<bool> done)
        {
            for (int i = 0; i < 750 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>
        /// A heat the web-services stand-in serves, whose sub-report names the taps it ran on (furnace 2), over the log
        /// packages the regulator stand-in records while the HMI is logged on: the screen takes the heat's taps and
        /// charts their curve and the heat's samples.
        /// </summary>
        [Fact]
        public void NewPowerCurves_TakesTheTapsOfTheHeatTheWebServicesServe()
        {
            ShowRecordedHeat((heat, start) =>
            {
                Composite extra = new Composite("ExtraReports");
                Composite report = DataTests.HeatSheet(4711, start, 5);
                report.Name = "FurnaceTap2,ReactorTap1,SubstationTap1";
                extra.Add(report.Name, report);
                heat.Add("ExtraReports", extra);
            }, screen =>
            {
                var pages = (Dictionary<string, TabPage>)Field(screen, "_chartViewPages");
                var graph = (CustomZedGraph)Field(Field(pages["Circle (Primary)"].Controls[0], "_chart"), "graph");
                // The taps' curve and the heat's samples (a 5 s package of 100 ms samples at least).
                Assert.True(Wait(() => graph.GraphPane.CurveList.Any(c => c.Label.Text == "[2,1,1] MW" && c.Points.Count > 100)
                    && graph.GraphPane.CurveList.Any(c => c.Label.Text == "MVAR, MW" && c.Points.Count >= 50)));
                Assert.Equal(new double[] { 2 }, screen.CurrenteTaps["FurnaceTap"]);
            });
        }

        /// <summary>
        /// A heat with no sub-reports (no ExtraReports entry in its model): the screen still loads the heat's samples,
        /// with no taps taken from the heat.
        /// </summary>
        [Fact]
        public void NewPowerCurves_LoadsAHeatWithoutSubReports()
        {
            ShowRecordedHeat((heat, start) => { }, screen =>
            {
                Assert.True(Wait(() => screen.HeatSheetData != null));
                Assert.Empty(screen.CurrenteTaps["FurnaceTap"]);
            });
        }

        /// <summary>
        /// A heat the web-services stand-in serves (made by <paramref name="prepare"/>) over the log packages the regulator
        /// stand-in records while the HMI is logged on, requested on the screen, which <paramref name="check"/> then checks.
        /// </summary>
        private static void ShowRecordedHeat(Action<Composite, DateTime> prepare, Action<SelviVex.Hmi.Screens.NewPowerCurves> check)
        {
            RateTransformers();
            DateTime start = DateTime.UtcNow;
            int port = WebServicesTestsPort(), regulatorPort = WebServicesTestsPort(), modbusPort = WebServicesTestsPort();
            using (global::WebServices.Store store = new global::WebServices.Store(DataTests.TempDir()))
            using (global::WebServices.Program.Start(port, store))
            using (Regulator.RegulatorHost regulator = Regulator.RegulatorHost.Start(System.Net.IPAddress.Loopback, regulatorPort, 0, modbusPort))
            {
                regulator.Models.SetValue("TapStatus.FurnaceTapActual", (short)2);
                new Regulator.LogRecorder(regulator, store.StandardLogs);
                int savedPort = HmiClient.RegulatorPort, savedModbusPort = HmiClient.RegulatorModbusPort;
                HmiClient.RegulatorHost = "127.0.0.1";
                HmiClient.RegulatorPort = regulatorPort;
                HmiClient.RegulatorModbusPort = modbusPort;
                try
                {
                    Assert.True(HmiClient.Instance.Connect() && Wait(() => HmiClient.Instance.LoggedOn));
                    DateTime recording = DateTime.UtcNow.AddSeconds(2);
                    Assert.True(Wait(() => store.StandardLogs.ContainsPackage(recording)));
                }
                finally
                {
                    HmiClient.Instance.Disconnect();
                    HmiClient.RegulatorPort = savedPort;
                    HmiClient.RegulatorModbusPort = savedModbusPort;
                }
                Composite heat = DataTests.HeatSheet(4711, start, (DateTime.UtcNow - start).TotalMinutes);
                prepare(heat, start);
                store.HeatSheets.SaveHeatSheet(heat);
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                WebClient.Instance.WebServerNotified += (s, e) => { };
                Assert.True(WebClient.Instance.Connect());

                using (var form = new Form { ClientSize = new Size(1280, 900) })
                using (var screen = (SelviVex.Hmi.Screens.NewPowerCurves)Activator.CreateInstance(ScreenManager.GetScreenType("NewPowerCurves")))
                {
                    screen.Dock = DockStyle.Fill;
                    form.Controls.Add(screen);
                    form.Show();
                    Assert.True(Wait(() => Field(screen, "_selectedTaps") != null));
                    screen.RequestHeat(new HeatSheet(heat));
                    check(screen);
                }
            }
        }

        private static int WebServicesTestsPort()
        {
            var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Saved preferences that hold a tap data view ("[2,1,1]", taps outside the panel's 1/1/1) besides a chart: the
        /// screen loads and the data view shows the taps' power curve.
        /// </summary>
        [Fact]
        public void NewPowerCurves_LoadsSavedPreferencesWithATapDataView()
        {
            RateTransformers();
            int port = WebServicesTestsPort();
            using (global::WebServices.Store store = new global::WebServices.Store(DataTests.TempDir()))
            using (global::WebServices.Program.Start(port, store))
            {
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                WebClient.Instance.WebServerNotified += (s, e) => { };
                Assert.True(WebClient.Instance.Connect());
                var preferences = SelviVex.Hmi.Models.PowerCurvesScreenPreferences.Default;
                preferences.OnScreen = "American|[2,1,1]";
                Assert.True(WebClient.Instance.SaveUserPreference("NewPowerCurves", "PowerCurves.xml", preferences.ToXML().InnerXml, true));

                using (var form = new Form { ClientSize = new Size(1280, 900) })
                using (var screen = (SelviVex.Hmi.Screens.NewPowerCurves)Activator.CreateInstance(ScreenManager.GetScreenType("NewPowerCurves")))
                {
                    screen.Dock = DockStyle.Fill;
                    form.Controls.Add(screen);
                    form.Show();
                    var pages = (Dictionary<string, TabPage>)Field(screen, "_dataViewPages");
                    Assert.True(pages.ContainsKey("2,1,1"));
                    Assert.True(((DataGridView)Field(pages["2,1,1"].Controls[0], "_grid")).Rows.Count > 0);
                }
            }
        }

        /// <summary>
        /// The power-curve preferences Save stores as a shared preference on the web services are what Load reads back.
        /// </summary>
        [Fact]
        public void PowerCurvePreferences_LoadReadsBackWhatSaveStored()
        {
            int port = WebServicesTestsPort();
            using (global::WebServices.Store store = new global::WebServices.Store(DataTests.TempDir()))
            using (global::WebServices.Program.Start(port, store))
            {
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                WebClient.Instance.WebServerNotified += (s, e) => { };
                Assert.True(WebClient.Instance.Connect());
                var pref = SelviVex.Hmi.Dialogs.PowerCurvePreferencesModel.Default;
                pref.SamplesSize = 77;
                Assert.True(SelviVex.Hmi.Dialogs.PowerCurvePreferencesModel.Save(pref));

                var loaded = SelviVex.Hmi.Dialogs.PowerCurvePreferencesModel.Load();
                Assert.NotNull(loaded);
                Assert.Equal(77, loaded.SamplesSize);
            }
        }

        /// <summary>A power-curve chart's ruler copies into a separate ruler with the same line.</summary>
        [Fact]
        public void RulerPreferences_CopyIsASeparateRuler()
        {
            var ruler = new SelviVex.Hmi.Models.PowerCurveChartPreferences.RulerPreferences(1.5, "Y", Color.Red, System.Drawing.Drawing2D.DashStyle.Dash, 2);
            object copy = ruler.Copy();
            var copied = Assert.IsType<SelviVex.Hmi.Models.PowerCurveChartPreferences.RulerPreferences>(copy);
            Assert.NotSame(ruler, copied);
            Assert.Equal(1.5, copied.Value);
            Assert.Equal("Y", copied.Axis);
            Assert.Equal(System.Drawing.Drawing2D.DashStyle.Dash, copied.Style);
        }

        /// <summary>
        /// The chart settings panel refreshed after the user chose a tap combination's line colour keeps that colour
        /// and shows it, and a combination still on the default colours shows the black it is given.
        /// </summary>
        [Fact]
        public void ChartSettingsPanel_Refresh_KeepsAndShowsTheUsersLineColour()
        {
            var prefs = SelviVex.Hmi.Models.PowerCurveChartPreferences.Default;
            prefs.Add("1,1,1", true);
            prefs.Add("2,1,1", true);
            prefs["1,1,1"].YPref.AdditionalData.ColorAverage = Color.Red;
            var taps = new DataSet();
            DataTable table = taps.Tables.Add("TapsCombination");
            foreach (string column in new[] { "FurnaceTap", "ReactorTap", "SubstationTap" }) table.Columns.Add(column, typeof(int));
            table.Columns.Add("Enable", typeof(bool));
            table.Rows.Add(1, 1, 1, true);
            table.Rows.Add(2, 1, 1, true);
            using (var panel = new PowerCurvesChartSettingsPanel())
            {
                panel.SetPreferences(prefs, taps);
                Assert.Equal(Color.Red, prefs["1,1,1"].YPref.AdditionalData.ColorAverage);
                DataGridView curves = panel.Controls.Find("dgCurves", true).OfType<DataGridView>().Single();
                Assert.Equal(new[] { Color.Red.ToArgb(), Color.Black.ToArgb() },
                    curves.Rows.Cast<DataGridViewRow>().Select(r => ((ZedGraph.LineBase)r.Cells["YLine"].Tag).Color.ToArgb()));
            }
        }
    }
}
