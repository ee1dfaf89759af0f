using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>
    /// The electrode test screen (tag ElectrodeSpeedTest, class NewElectrodeSpeedTest) as RegulatorMenu opens it,
    /// logged on to the regulator stand-in, which runs the tests it is sent.
    /// </summary>
    [Collection("WinForms")]
    public class HmiElectrodeSpeedTestTests
    {
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static bool Pump(Func<bool> condition, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                try { if (condition()) return true; } catch (Exception) { }
                System.Threading.Thread.Sleep(20);
            }
            return false;
        }

        /// <summary>Asserts inside the program's domain (xunit's exceptions do not cross domains).</summary>
        private static void Check(bool condition, string what)
        {
            if (!condition) throw new InvalidOperationException(what);
        }

        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Opens the screen logged on to a fresh stand-in, starts the test of one tab on phase 1 (the confirmations
        /// answered Yes, message boxes closed) and waits for the stand-in's result; returns what the screen and the
        /// stand-in then show, as "stand-in command id|phase-1 outcome|screen's command id".
        /// </summary>
        private static void RunTest()
        {
            string tab = (string)AppDomain.CurrentDomain.GetData("tab");
            string screenTag = (string)AppDomain.CurrentDomain.GetData("screen");
            string result;
            int port = FreePort(), modbusPort = FreePort(), webPort = FreePort();
            // The web services, whose standard logs the regulator's log packages go to.
            using (global::WebServices.Store store = new global::WebServices.Store(DataTests.TempDir()))
            using (global::WebServices.Program.Start(webPort, store))
            using (Regulator.RegulatorHost regulator = Regulator.RegulatorHost.Start(IPAddress.Loopback, port, 0, modbusPort))
            {
                new Regulator.LogRecorder(regulator, store.StandardLogs);
                // Short tests: a 1 s sine, 1 s gain steps, two 0.5 s valve steps, a 1 s fast raise.
                regulator.Models.SetValue("ElectrodeSpeedTest.Frequency", 2.0);
                regulator.Models.SetValue("GainTest.MaxTime", (short)1);
                regulator.Models.SetValue("GainTest.StepDurationMs", (short)250);
                regulator.Models.SetValue("ValveTest.NumSteps", 2);
                regulator.Models.SetValue("ValveTest.Steps.[Step=0].Amplitude", 2000.0);
                regulator.Models.SetValue("ValveTest.Steps.[Step=0].Duration", 0.5);
                regulator.Models.SetValue("ValveTest.Steps.[Step=1].Amplitude", -2000.0);
                regulator.Models.SetValue("ValveTest.Steps.[Step=1].Duration", 0.5);
                regulator.Models.SetValue("FastRaiseTest.TimeOn", (short)1);
                regulator.Models.SetValue("FastRaiseTest.MaxPosition", 5000.0);
                // The furnace's electrode travel: the screen keeps the tests 10 % inside it.
                regulator.Models.SetValue("FurnaceType.ElectrodePositionTop", 3000.0);
                regulator.Models.SetValue("FurnaceType.ElectrodePositionBottom", 0.0);
                HmiClient.RegulatorHost = "127.0.0.1";
                HmiClient.RegulatorPort = port;
                HmiClient.RegulatorModbusPort = modbusPort;
                Check(HmiClient.Instance.Connect(), "no link");
                Check(Pump(() => HmiClient.Instance.LoggedOn, 15), "not logged on");
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + webPort);
                SelviVex.Hmi.Client.WebClient.Instance.WebServerNotified += (s, e) => { };
                Check(SelviVex.Hmi.Client.WebClient.Instance.Connect(), "no web services");

                var answer = new Timer { Interval = 100 };
                answer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f is ConfirmDialog) f.DialogResult = DialogResult.Yes;
                        else if (f.GetType().Name.Contains("MessageBox")) f.Close();
                };
                answer.Start();

                ModelManager.Instance.Select("FurnaceType");
                Check(Pump(() => ModelManager.Instance.GetDoubleValue("FurnaceType.ElectrodePositionTop") == 3000.0, 10), "no furnace type");
                ScreenManager manager = ScreenManager.Instance;
                manager.ShowScreen(screenTag);
                Control screen = manager.MainScreen.Body.Controls.Find(screenTag == "ElectrodeSpeedTest" ? "NewElectrodeSpeedTest" : "ElectrodeSpeedTest", false).Single();
                // ScreenManager shows the screen without binding it (reported): bound here as a view is.
                ((IView)screen).BindData();
                // The screen posts its results to its window (BeginInvoke), which the shown HMI has.
                IntPtr handle = screen.Handle;
                // The valve test runs on-line: the furnace is on (current on every phase).
                if (tab == "VT")
                    for (int ph = 1; ph <= 3; ph++)
                        regulator.Models.SetValue("PhysicalFrame.NCCPhase" + ph, false);
                // The frames the regulator streams (positions, hydraulics, current) reach the screen.
                regulator.Publish("PhysicalFrame");
                Pump(() => false, 1);

                // The test's model as the regulator delivers it, taken into the edit copy the screen saves.
                string[] model = { "ElectrodeSpeedTest", "GainTest", "ValveTest", "FastRaiseTest" };
                string[] marker = { "Frequency", "MaxTime", "NumSteps", "TimeOn" };
                double[] value = { 2, 1, 2, 1 };
                int m = Array.IndexOf(new[] { "ST", "GT", "VT", "FRT" }, tab);
                Check(Pump(() => ModelManager.Instance.GetDoubleValue(model[m] + "." + marker[m]) == value[m], 10), "test model not delivered");
                ModelManager.Instance.CopyModel(model[m], "Edit." + model[m]);
                string[] keys = { "ST", "GT", "VT", "FRT" };
                string[] start = { "btnSpeedTestStart", "btnGainTestStart", "btnValveTestStart", "btnFRTStart" };
                string[] phase = { "ckbSpeedTestForPh1", "ckbGainTestForPh1", "ckbValveTestForPh1", "ckbFastRaiseTestForPh1" };
                string[] id = { "speedTestId", "gainTestId", "valveTestId", "fastRaiseTestId" };
                int t = Array.IndexOf(keys, tab);
                object tabs = Field<object>(screen, "tabControlTest");
                (tabs.GetType().GetProperty("SelectedTabPageIndex") ?? tabs.GetType().GetProperty("SelectedIndex")).SetValue(tabs, t);
                Field<CheckBox>(screen, phase[t]).Checked = true;
                CustomButton button = Field<CustomButton>(screen, start[t]);
                Check(Pump(() => button.Enabled, 10), "start stays disabled");
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });

                string outcome = null;
                DataLed led = Field<DataLed>(screen, "led" + tab + "IdSucceededPh1");
                NumericDisplay position = Field<NumericDisplay>(screen, "dply" + tab + "ElectrodePositionPh1");
                bool shownSucceeded = false;
                double moved = 0;
                Pump(() =>
                {
                    shownSucceeded |= led.Value;
                    moved = Math.Max(moved, Math.Abs(Convert.ToDouble(position.Value) - 1000.0));
                    foreach (string o in new[] { "Succeeded", "Failed", "Aborted" })
                        if ((bool)regulator.Models.GetValue("RegStatus.Id" + o + "Phase1")) outcome = o;
                    return outcome != null;
                }, 15);
                Pump(() => shownSucceeded |= led.Value, 3);
                // The speed test's analysis: the samples of the regulator's log packages while the test ran.
                int samples = -1;
                if (screenTag == "ElectrodeSpeedTest" && tab == "ST")
                    Pump(() => (samples = (int)((Kernel.Message.Composite)((Kernel.Message.Composite)((Kernel.Message.Composite)Field<Control>(screen, "picSTStatus").Tag)["DataPackages"])[0]).Properties["TestSamples"]) > 0, 40);
                // The operator opens the finished test from its status icon: the analysis chart takes its curves.
                int charted = 0;
                string analysis = null;
                if (samples > 0)
                {
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<Control>(screen, "picSTStatus"), new object[] { EventArgs.Empty });
                    ZedGraph.GraphPane valve = Field<CustomZedGraph>(screen, "graphSTValveResp").GraphPane;
                    Pump(() => (charted = valve.CurveList.Sum(c => c.Points.Count)) > 0, 10);
                    // The electrode's rise on the analysis chart, the T1 speed statistics, the valve response's axis text.
                    ZedGraph.CurveItem rise = Field<CustomZedGraph>(screen, "graphSpeedTestAnalysis").GraphPane.CurveList["T1 PhysicalFrame.ElectrodePosition1"];
                    analysis = (rise != null && Enumerable.Range(0, rise.Points.Count).Max(i => rise.Points[i].Y) > 1001) + ":"
                        + (Convert.ToDouble(Field<NumericDisplay>(screen, "lblSTMinSpeedT1Ph1").Value) < 0 && Convert.ToDouble(Field<NumericDisplay>(screen, "lblSTMaxSpeedT1Ph1").Value) > 0) + ":"
                        + typeof(ZedGraph.Scale).GetMethod("MakeLabel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(valve.XAxis.Scale, new object[] { valve, 0, 1.5 });
                }
                result = regulator.Models.GetValue("CaveInBreakpoints.CommandIdentifier") + "|" + outcome + "|" + Convert.ToUInt16(screen.GetType().GetField(id[t], BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)) + "|" + shownSucceeded + "|" + (moved > 1) + "|" + samples + "|" + charted + "|" + analysis;
                answer.Stop();
                HmiClient.Instance.Disconnect();
            }
            AppDomain.CurrentDomain.SetData("result", result);
        }

        /// <summary>
        /// Opens the screen logged on to a fresh stand-in and resizes it three times, as its window does; returns the
        /// height of its trend group box before and after, as "before|after".
        /// </summary>
        private static void ResizeScreen()
        {
            string screenTag = (string)AppDomain.CurrentDomain.GetData("screen");
            string result;
            int port = FreePort(), modbusPort = FreePort();
            using (Regulator.RegulatorHost regulator = Regulator.RegulatorHost.Start(IPAddress.Loopback, port, 0, modbusPort))
            {
                HmiClient.RegulatorHost = "127.0.0.1";
                HmiClient.RegulatorPort = port;
                HmiClient.RegulatorModbusPort = modbusPort;
                Check(HmiClient.Instance.Connect(), "no link");
                Check(Pump(() => HmiClient.Instance.LoggedOn, 15), "not logged on");
                ScreenManager manager = ScreenManager.Instance;
                manager.ShowScreen(screenTag);
                Control screen = manager.MainScreen.Body.Controls.Find(screenTag == "ElectrodeSpeedTest" ? "NewElectrodeSpeedTest" : "ElectrodeSpeedTest", false).Single();
                Pump(() => false, 1);
                Control trends = Field<Control>(screen, "gpbTrendings");
                int before = trends.Height;
                for (int n = 0; n < 3; n++)
                {
                    screen.Height += 10;
                    screen.Height -= 10;
                    Application.DoEvents();
                }
                result = before + "|" + trends.Height;
                HmiClient.Instance.Disconnect();
            }
            AppDomain.CurrentDomain.SetData("result", result);
        }

        /// <summary>
        /// Opens the gain test preview with the web client not connected, on a test, and then the change picker, which
        /// the operator cancels; returns "working overlay hidden|preview still the test".
        /// </summary>
        private static void PreviewGainTestOffline()
        {
            var test = new Kernel.Message.Composite("GainTest");
            test.Properties["TestName"] = "G1";
            using (var dlg = new SelviVex.Hmi.Dialogs.GainTestPreview(test))
            {
                dlg.Show();
                Control working = Field<Control>(dlg, "_workingCtrl");
                bool hidden = Pump(() => !working.Visible, 10);
                var cancel = new Timer { Interval = 100 };
                cancel.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f is SelviVex.Hmi.Dialogs.LoadTestAnalysis) f.DialogResult = DialogResult.Cancel;
                };
                cancel.Start();
                dlg.GetType().GetMethod("btnGTChange_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { null, EventArgs.Empty });
                cancel.Stop();
                AppDomain.CurrentDomain.SetData("result", hidden + "|" + (dlg.TestPreview == test));
            }
        }

        private static string InProgramDomain(string screen, string tab, CrossAppDomainDelegate job = null)
        {
            AppDomain domain = AppDomain.CreateDomain("HmiSpeedTest", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                domain.ExecuteAssembly(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelviVex.Tools.RphColRen.exe"), new string[0]);
                domain.SetData("tab", tab);
                domain.SetData("screen", screen);
                domain.DoCallBack(job ?? RunTest);
                return (string)domain.GetData("result");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Resizing the electrode test screen keeps the height of its trend group box.
        /// </summary>
        [Theory]
        [InlineData("ElectrodeSpeedTest")]
        [InlineData("OldElectrodeSpeedTest")]
        public void Resize_KeepsTheTrendsHeight(string screen)
        {
            string[] r = InProgramDomain(screen, null, ResizeScreen).Split('|');
            Assert.Equal(r[0], r[1]);
        }

        /// <summary>
        /// Speed (ST), gain (GT), valve (VT) and fast-raise (FRT) tests: the start sends the test with the screen's
        /// command id to the regulator, which moves the electrode and ends it Succeeded; the screen shows the
        /// moving electrode and the phase's success; through NewElectrodeSpeedTest (tag ElectrodeSpeedTest) and
        /// the older ElectrodeSpeedTest (RegulatorMenu's Shift-click, OldElectrodeSpeedTest); the speed test's analysis
        /// takes the samples of the test from the log packages the regulator stored in the web services.
        /// </summary>
        [Theory]
        [InlineData("ElectrodeSpeedTest", "ST")]
        [InlineData("ElectrodeSpeedTest", "GT")]
        [InlineData("ElectrodeSpeedTest", "VT")]
        [InlineData("ElectrodeSpeedTest", "FRT")]
        [InlineData("OldElectrodeSpeedTest", "ST")]
        [InlineData("OldElectrodeSpeedTest", "GT")]
        [InlineData("OldElectrodeSpeedTest", "VT")]
        [InlineData("OldElectrodeSpeedTest", "FRT")]
        public void Test_RunsOnTheRegulatorAndTheScreenShowsItsResult(string screen, string tab)
        {
            string all = InProgramDomain(screen, tab);
            string[] r = all.Split('|');
            Assert.Equal(r[2], r[0]);
            Assert.Equal("Succeeded", r[1]);
            Assert.True(r[3] == "True", "the screen shows no success: " + all);
            Assert.True(r[4] == "True", "the screen shows no electrode move: " + all);
            if (screen == "ElectrodeSpeedTest" && tab == "ST")
            {
                // The 1 s test at 100 ms, and the samples while the regulator output runs out.
                Assert.InRange(int.Parse(r[5]), 10, 20);
                Assert.True(int.Parse(r[6]) > 0, "the analysis chart shows no points: " + all);
                Assert.Equal("True:True:1.5", r[7]);
            }
        }

        /// <summary>
        /// The gain test preview opened while the web client is not connected takes its working overlay off, and
        /// cancelling its change picker keeps the previewed test, which Load then returns.
        /// </summary>
        [Fact]
        public void GainTestPreviewOffline_HidesTheOverlayAndACancelledChangeKeepsTheTest()
        {
            Assert.Equal("True|True", InProgramDomain(null, null, PreviewGainTestOffline));
        }

        /// <summary>
        /// Loading a speed test whose phase 1 is shifted and phase 3 not, with no data to redraw, leaves its trim
        /// off, on NewElectrodeSpeedTest and the older ElectrodeSpeedTest.
        /// </summary>
        [Theory]
        [InlineData("NewElectrodeSpeedTest")]
        [InlineData("ElectrodeSpeedTest")]
        public void SpeedTestLoadWithAShiftedPhaseOffersNoTrim(string screenClass)
        {
            var test = new Kernel.Message.Composite("SpeedTest");
            test.Properties["IsValid"] = true;
            var command = new Kernel.Message.Composite("ValveTestCommand");
            command.Properties["Command"] = "SINE 123";
            test.Add("ValveTestCommand", command);
            test.Add("Configuration", new Kernel.Message.Composite("Configuration"));
            var prefs = new Kernel.Message.Collection("AnalysisPreferences");
            for (int ph = 1; ph <= 3; ph++)
            {
                prefs.Add("ShiftPh" + ph, ph == 1 ? 5 : 0);
                prefs.Add("ShiftTypePh" + ph, "Custom");
            }
            test.Add("AnalysisPreferences", prefs);
            using (var form = new Form())
            using (var screen = (Control)Activator.CreateInstance(typeof(ScreenManager).Assembly.GetType("SelviVex.Hmi.Screens." + screenClass, true)))
            {
                form.Controls.Add(screen);
                form.Show();
                CustomButton trim = Field<CustomButton>(screen, "btnSTTrimT1");
                trim.Enabled = true;
                screen.GetType().GetMethod("LoadSpeedTest1Data", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { test });
                Assert.False(trim.Enabled);
            }
        }

        /// <summary>
        /// The operator zooms the gain test's analysis chart, then its data is redrawn: the chart stays zoomed, on
        /// NewElectrodeSpeedTest and the older ElectrodeSpeedTest.
        /// </summary>
        [Theory]
        [InlineData("NewElectrodeSpeedTest")]
        [InlineData("ElectrodeSpeedTest")]
        public void GainTestAnalysisRedrawKeepsTheOperatorsZoom(string screenClass)
        {
            using (var form = new Form())
            using (var screen = (Control)Activator.CreateInstance(typeof(ScreenManager).Assembly.GetType("SelviVex.Hmi.Screens." + screenClass, true)))
            {
                form.Controls.Add(screen);
                form.Show();
                CustomZedGraph graph = Field<CustomZedGraph>(screen, "graphGainTestAnalysis");
                graph.LastZoomState = graph.LastZoomState;
                Assert.True(graph.Zoomed);
                screen.GetType().GetMethod("UpdateGTAnalysisGraph", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, null);
                Assert.True(graph.Zoomed);
            }
        }
    }
}
