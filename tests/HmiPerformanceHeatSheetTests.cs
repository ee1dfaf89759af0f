using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Data.DataAccess;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Screens;
using SelviVex.Model;
using SelviVex.Widgets.Data;
using Xunit;
using WebClient = SelviVex.Hmi.Client.WebClient;

namespace SelviVex.Tests
{
    /// <summary>
    /// The PerformanceHeatSheet screen (MainScreen tag RegulatorPerformance) on a heat served by the web-services
    /// stand-in, and the dialogs it opens.
    /// </summary>
    [Collection("WinForms")]
    public class HmiPerformanceHeatSheetTests
    {
        private const long Heat = 801;
        // Within the last day, so that the screen's heat trends (the last heats up to now) hold it.
        private static readonly DateTime Start = new DateTime(DateTime.UtcNow.AddHours(-3).Ticks / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond, DateTimeKind.Utc);

        private static T Field<T>(object o, string name)
        {
            Type t = o.GetType();
            while (t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null) t = t.BaseType;
            return (T)t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        private static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Mono's WindowsFormsSynchronizationContext posts every BackgroundWorker completion through one static control,
        /// made on the first thread that used WinForms; another test class's UI thread (HmiStartTests runs the HMI on
        /// threads of its own) would never see its completions. The control is made again on the calling thread.
        /// </summary>
        internal static void CompletionsToThisThread()
        {
            Control invoker = new Control();
            invoker.CreateControl();
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic)?.SetValue(null, invoker);
        }

        private static bool WaitFor(Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>
        /// Opens the screen, as ScreenManager finds it by its button tag, on heat 801 (47 min tap to tap) kept in the
        /// web-services store; prepare fills the store first. onForm sees each modal form the screen opens, which is
        /// then closed.
        /// </summary>
        private static void OnScreen(Action<string> prepare, Action<Form> onForm, Action<PerformanceHeatSheet> act)
        {
            CompletionsToThisThread();
            string dir = DataTests.TempDir();
            DateTime start = Start;
            IHeatSheetRepository heats = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, new DataAccessContext(Path.Combine(dir, "HeatSheets")));
            Composite heat = DataTests.HeatSheet(Heat, start, 47);
            heats.SaveHeatSheet(heat);
            // The heat file gets the sheet with its events (the heat list can't take the events' columns, see SelviVex.Data).
            File.WriteAllBytes(Directory.GetFiles(dir, "*.heat", SearchOption.AllDirectories).Single(), MessageHandler.Serialize(WithEvents(heat, start)));
            prepare(dir);
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var seen = new HashSet<Form>();
            var driver = new Timer { Interval = 100 };
            driver.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f) && f.Modal).ToList())
                {
                    seen.Add(f);
                    onForm(f);
                    f.Close();
                }
            };
            using (global::WebServices.Store store = new global::WebServices.Store(dir))
            using (global::WebServices.Program.Start(port, store))
            using (var form = new Form())
            {
                ModelManager.Instance.SetValue("NetworkSettings.WebServerIP", "127.0.0.1:" + port);
                WebClient.Instance.WebServerNotified += (s, e) => { };
                Assert.True(WebClient.Instance.Connect());
                var screen = (PerformanceHeatSheet)Activator.CreateInstance(SelviVex.Hmi.ScreenManager.GetScreenType("RegulatorPerformance"));
                form.Controls.Add(screen);
                driver.Start();
                try
                {
                    ModelManager.Instance.SetValue("Edit.HeatSheet.General.TapToTap", 0.0);
                    form.Show();
                    screen.Active = true;
                    var browser = Field<SelviVex.Hmi.Compounds.HeatSheetBrowser>(screen, "heatSheetBrowser");
                    Assert.True(WaitFor(() => browser.SelectedHeatSheet != null && Convert.ToDouble(Field<NumericDisplay>(screen, "dplyTapToTap").Value) == 47.0));
                    act(screen);
                }
                finally
                {
                    driver.Stop();
                    screen.Unload();
                }
            }
        }

        /// <summary>The heat's event log, as the regulator's heat sheets carry it (the screen's events grid).</summary>
        private static Composite WithEvents(Composite heat, DateTime start)
        {
            Table events = new Table("Events");
            ColumnSet columns = new ColumnSet();
            columns.Add("Event", typeof(string));
            columns.Add("DateTime", typeof(DateTime));
            foreach (string name in new[] { "RegMode", "ActualCharge", "FceTap", "Reactor", "Subst" })
                columns.Add(name, typeof(short));
            foreach (string name in new[] { "Setpoint", "PowerOn", "MWh", "RealPower", "I2t", "AvgCtlVar", "StdDev" })
                columns.Add(name, typeof(double));
            events.Columns.Add(columns);
            DataLine line = events.NewDataLine();
            line["Event"] = "PowerOn";
            line["DateTime"] = start.AddMinutes(2);
            foreach (string name in new[] { "RegMode", "ActualCharge", "FceTap", "Reactor", "Subst" })
                line[name] = (short)1;
            foreach (string name in new[] { "Setpoint", "PowerOn", "MWh", "RealPower", "I2t", "AvgCtlVar", "StdDev" })
                line[name] = 1.0;
            events.Add(line);
            heat.Add("Events", events);
            return heat;
        }

        /// <summary>A heat number that repeats: RequestHeat loads the heat of the asked start time.</summary>
        [Fact]
        public void RequestHeatLoadsTheHeatOfItsStartTime()
        {
            Composite older = DataTests.HeatSheet(700, Start.AddDays(-2), 60);
            OnScreen(dir =>
            {
                var heats = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, new DataAccessContext(Path.Combine(dir, "HeatSheets")));
                heats.SaveHeatSheet(older);
                heats.SaveHeatSheet(DataTests.HeatSheet(700, Start.AddDays(-1), 50));
            }, f => { }, screen =>
            {
                screen.RequestHeat(new SelviVex.Hmi.HeatSheet(older));
                Assert.True(WaitFor(() => Convert.ToDouble(Field<NumericDisplay>(screen, "dplyTapToTap").Value) == 60.0));
            });
        }

        /// <summary>
        /// A heat opened from the heat trends chart (its double click sets the flag before the request) leaves the
        /// trends as they are; the next heat opened otherwise moves the trends window to end at that heat.
        /// </summary>
        [Fact]
        public void HeatOpenedAfterOneFromTheHeatTrendsMovesTheTrendsWindow()
        {
            Composite oldest = DataTests.HeatSheet(600, Start.AddDays(-2), 60);
            OnScreen(dir =>
            {
                var heats = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, new DataAccessContext(Path.Combine(dir, "HeatSheets")));
                heats.SaveHeatSheet(oldest);
                heats.SaveHeatSheet(DataTests.HeatSheet(700, Start.AddDays(-1), 50));
            }, f => { }, screen =>
            {
                var browser = Field<SelviVex.Hmi.Compounds.HeatSheetBrowser>(screen, "heatSheetBrowser");
                typeof(PerformanceHeatSheet).GetField("_commandedFromHeatTrends", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(screen, true);
                browser.HeatSheetLoader.RequestHeatSheet(700, Start.AddDays(-1), false);
                Assert.True(WaitFor(() => Convert.ToDouble(Field<NumericDisplay>(screen, "dplyTapToTap").Value) == 50.0));
                screen.RequestHeat(new SelviVex.Hmi.HeatSheet(oldest));
                Assert.True(WaitFor(() => Convert.ToDouble(Field<NumericDisplay>(screen, "dplyTapToTap").Value) == 60.0));
                Assert.Equal(browser.SelectedHeatSheet.EndTime.AddSeconds(1), Field<DateTime>(screen, "_chartEndtime"));
            });
        }

        /// <summary>
        /// The alarm limits the web services keep colour a heat value beyond its critical limit red; an administrator's
        /// edit of the limit (double click on the value) is stored by the web services and colours it again.
        /// </summary>
        [Fact]
        public void AlarmLimitsFromTheWebServicesColourTheValueAndAnEditIsStored()
        {
            string config = null;
            FieldInfo role = typeof(BaseHmiClient).GetField("_userRole", BindingFlags.Instance | BindingFlags.NonPublic);
            object before = role.GetValue(HmiClient.Instance);
            role.SetValue(HmiClient.Instance, UserRoleStr.Administrator);
            try
            {
                OnScreen(dir => File.WriteAllText(config = Path.Combine(dir, "HeatSheets", "HeatSheetAlarmConfig.xml"),
                    "<HeatSheetAlarmLimits><HeatSheetAlarmLimit CriticalLow='0' NormalLow='10' NormalHigh='40' CriticalHigh='45'>TapToTap</HeatSheetAlarmLimit></HeatSheetAlarmLimits>"),
                    f =>
                    {
                        if (f.GetType().Name != "HeatSheetAlarmLimitEditor") return;
                        Field<NumericInput>(f, "dplyCriticalHigh").Value = 60.0;
                        Click(Field<Control>(f, "btnSave"));
                    }, screen =>
                {
                    NumericDisplay tapToTap = Field<NumericDisplay>(screen, "dplyTapToTap");
                    Assert.True(WaitFor(() => tapToTap.NumberColor == System.Drawing.Color.Red));
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tapToTap, new object[] { EventArgs.Empty });
                    Assert.True(WaitFor(() => tapToTap.NumberColor == System.Drawing.Color.Yellow));
                    Assert.Contains("60", File.ReadAllText(config));
                });
            }
            finally
            {
                role.SetValue(HmiClient.Instance, before);
            }
        }

        /// <summary>
        /// On a client with a comma decimal separator, fractional alarm limits (written with a decimal point) still colour
        /// the heat value, and an edited fractional limit is stored with a decimal point.
        /// </summary>
        [Fact]
        public void FractionalAlarmLimitsColourTheValueOnACommaDecimalClient()
        {
            string config = null;
            FieldInfo role = typeof(BaseHmiClient).GetField("_userRole", BindingFlags.Instance | BindingFlags.NonPublic);
            object before = role.GetValue(HmiClient.Instance);
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture, threads = System.Globalization.CultureInfo.DefaultThreadCurrentCulture;
            role.SetValue(HmiClient.Instance, UserRoleStr.Administrator);
            System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                OnScreen(dir => File.WriteAllText(config = Path.Combine(dir, "HeatSheets", "HeatSheetAlarmConfig.xml"),
                    "<HeatSheetAlarmLimits><HeatSheetAlarmLimit CriticalLow='0' NormalLow='10' NormalHigh='40.5' CriticalHigh='45.5'>TapToTap</HeatSheetAlarmLimit></HeatSheetAlarmLimits>"),
                    f =>
                    {
                        if (f.GetType().Name != "HeatSheetAlarmLimitEditor") return;
                        Field<NumericInput>(f, "dplyCriticalHigh").Value = 60.5;
                        Click(Field<Control>(f, "btnSave"));
                    }, screen =>
                {
                    NumericDisplay tapToTap = Field<NumericDisplay>(screen, "dplyTapToTap");
                    Assert.True(WaitFor(() => tapToTap.NumberColor == System.Drawing.Color.Red));
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tapToTap, new object[] { EventArgs.Empty });
                    Assert.True(WaitFor(() => tapToTap.NumberColor == System.Drawing.Color.Yellow));
                    Assert.Contains("CriticalHigh='60.5'", File.ReadAllText(config));
                });
            }
            finally
            {
                System.Globalization.CultureInfo.CurrentCulture = culture;
                System.Globalization.CultureInfo.DefaultThreadCurrentCulture = threads;
                role.SetValue(HmiClient.Instance, before);
            }
        }

        /// <summary>
        /// The heat report prints on two pages (here rendered to image files: Mono has no printer to print to).
        /// </summary>
        [Fact]
        public void HeatReportPrintsItsTwoPages()
        {
            OnScreen(dir => { }, f => { }, screen =>
            {
                var doc = Field<System.Drawing.Printing.PrintDocument>(screen, "printHeatSheetDoc");
                MethodInfo printPage = typeof(System.Drawing.Printing.PrintDocument).GetMethod("OnPrintPage", BindingFlags.Instance | BindingFlags.NonPublic);
                var pages = new List<string>();
                bool more = true;
                while (more && pages.Count < 5)
                {
                    using (var page = new System.Drawing.Bitmap(850, 1100))
                    using (var g = System.Drawing.Graphics.FromImage(page))
                    {
                        g.Clear(System.Drawing.Color.White);
                        var e = new System.Drawing.Printing.PrintPageEventArgs(g, new System.Drawing.Rectangle(50, 50, 750, 1000), new System.Drawing.Rectangle(0, 0, 850, 1100), null);
                        printPage.Invoke(doc, new object[] { e });
                        more = e.HasMorePages;
                        string file = Path.Combine(DataTests.TempDir(), "page" + pages.Count + ".png");
                        page.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                        pages.Add(file);
                        int inked = 0;
                        for (int x = 0; x < page.Width; x += 3)
                            for (int y = 0; y < page.Height; y += 3)
                                if (page.GetPixel(x, y).ToArgb() != System.Drawing.Color.White.ToArgb()) inked++;
                        Assert.True(inked > 500, "page " + pages.Count + " is blank");
                    }
                }
                Assert.Equal(2, pages.Count);
            });
        }

        /// <summary>
        /// Print saves the heat report and the heat events report, which the web services render, as PDF files: the
        /// browser shows its save dialog once for each, answered here with a file name and its Save button.
        /// </summary>
        [Fact]
        public void PrintSavesTheHeatAndItsEventsAsPdfFiles()
        {
            string dir = DataTests.TempDir();
            var saved = new List<string>();
            Action<Form> answer = f =>
            {
                var dialog = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as SaveFileDialog;
                // The dialog shows the browser's file name until it is answered with a full path.
                if (dialog == null || !f.Visible || Path.IsPathRooted(Field<ComboBox>(dialog, "fileNameComboBox").Text)) return;
                saved.Add(Path.Combine(dir, saved.Count + ".pdf"));
                Field<ComboBox>(dialog, "fileNameComboBox").Text = saved.Last();
                Field<Button>(dialog, "openSaveButton").PerformClick();
            };
            OnScreen(d => { }, answer, screen =>
            {
                // The browser shows the same dialog twice; the screen's driver answers each form once.
                var again = new Timer { Interval = 100 };
                again.Tick += (s, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(answer);
                again.Start();
                Click(Field<Control>(Field<Control>(screen, "heatSheetBrowser"), "btnPrintHeatSheet"));
                again.Stop();
                Assert.Equal(2, saved.Count);
                Assert.Matches(@"Heat 801:[\s\S]*TapToTap\s+47[.,]00", PdfText(saved[0]));
                Assert.Matches(@"Heat events 801:[\s\S]*\nPowerOn[^\n]*(1[.,]00\s+){7}", PdfText(saved[1]));
            });
        }

        private static string PdfText(string file)
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-layout \"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        /// <summary>The error histogram button opens ErrorHistViewer on the heat's histogram from the web services.</summary>
        [Fact]
        public void ErrorHistogramButtonShowsTheHeatsHistogram()
        {
            object samples = null;
            OnScreen(dir =>
            {
                Composite hist = Misc.AccumErrorHistogramModel;
                hist.Properties.Add("HeatId", Heat);
                hist.Properties.Add("Timestamp", Start.AddMinutes(47));
                hist.SetValue("Heat.Phase1.Bin20", 30f);
                hist.SetValue("Heat.Phase1.Bin21", 12f);
                RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, new DataAccessContext(Path.Combine(dir, "HeatSheets"))).SaveHeatErrorHistogram(hist);
            }, f =>
            {
                if (f.GetType().Name == "ErrorHistViewer")
                    samples = Field<NumericDisplay>(f, "dplyHeatSamplesPh1").Value;
            }, screen =>
            {
                Assert.True(WaitFor(() => Field<Composite>(screen, "_errorHist") != null));
                Click(Field<Control>(screen, "btnErrorHistogram"));
                Assert.Equal(42.0, Convert.ToDouble(samples));
            });
        }

        /// <summary>UDF with no heat loaded says the 2 s data is not available (it ended the HMI).</summary>
        [Fact]
        public void UdfWithNoHeatSaysTheTwoSecondDataIsNotAvailable()
        {
            string said = null;
            var driver = new Timer { Interval = 100 };
            driver.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.OfType<SelviVex.Widgets.MessagePopup>().Where(f => f.Visible).ToList())
                {
                    said = Field<Control>(f, "lblMessage").Text;
                    f.Close();
                }
            };
            using (var browser = new global::SelviVex.Hmi.Compounds.PerformanceHeatSheet.PerformanceHeatSheetBrowser())
            {
                driver.Start();
                Click(Field<Control>(browser, "btnUDF"));
                driver.Stop();
            }
            Type messages = typeof(PerformanceHeatSheet).Assembly.GetType("SelviVex.Hmi.Properties.Messages", true);
            Assert.Equal(messages.GetProperty("TwoSecDataNotAvailable", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null, null), said);
        }

        /// <summary>Detach opens the heat trends in EventLogViewer.</summary>
        [Fact]
        public void DetachOpensTheHeatTrendsInEventLogViewer()
        {
            OnScreen(dir => { }, f => { }, screen =>
            {
                Assert.True(WaitFor(() => Field<object>(screen, "_scalePencil1") != null));
                Click(Field<Control>(screen, "btnDetachHeatTrends"));
                Form viewer = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "EventLogViewer");
                Assert.NotNull(viewer);
                viewer.Close();
            });
        }

        /// <summary>The vibration flag off, then on again: the vibration counters show again.</summary>
        [Fact]
        public void VibrationCountersShowAgainWhenTheVibrationFlagComesBack()
        {
            using (var form = new Form())
            {
                var screen = (PerformanceHeatSheet)Activator.CreateInstance(SelviVex.Hmi.ScreenManager.GetScreenType("RegulatorPerformance"));
                form.Controls.Add(screen);
                form.Show();
                Field<TabControl>(screen, "tabControlHeatSheet").SelectedTab = Field<TabPage>(screen, "tabPageRegulation");
                var holder = Field<DataHolder>(screen, "dataHolderVibration");
                MethodInfo changed = typeof(PerformanceHeatSheet).GetMethod("dataHolderVibration_ValueChanged", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (bool on in new[] { false, true })
                {
                    holder.Value = on;
                    changed.Invoke(screen, new object[] { holder, EventArgs.Empty });
                }
                Control count = Field<Control>(screen, "dplyVibrationCountPh1");
                Assert.False(count.IsDisposed);
                Assert.True(count.Visible);
            }
        }
    }
}
