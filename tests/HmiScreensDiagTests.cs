using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Screens;
using SelviVex.Model;
using SelviVex.Widgets;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>
    /// The diagnostics and maintenance screens of the HMI (SelviVex.Hmi Screens) against the ModelManager, which starts
    /// holding SelviVex.Model's default model, and ScreenManager, which shows them in the main screen as the buttons do.
    /// </summary>
    [Collection("WinForms")]
    public class HmiScreensDiagTests
    {
        private static T Field<T>(object screen, string name)
        {
            return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(screen);
        }

        [Fact]
        public void AdvancedControl_PhaseEditReachesTheProfileAndMarksItModified()
        {
            using (var screen = new AdvancedControl())
            {
                screen.BindData();
                screen.BindData();
                string profile = "Edit.AdvancedControl.Profile" + Field<ProfileSelector>(screen, "profileSelector").SelectedProfileId;
                ModelManager.Instance.SetValue(profile + ".Status", (int)ProfileStatus.Saved);
                var phase = Field<PhaseAdvancedControl>(screen, "phaseadvancedControlRPh2");
                DataGridView grid = phase.Controls.OfType<DataGridView>().Single();
                DataGridViewRow delay = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Plant.Delay");

                delay.Cells[1].Value = "3";

                Assert.Equal(3, ModelManager.Instance.GetIntValue(profile + ".ModeR.Phase2.Plant.Delay"));
                Assert.Equal((int)ProfileStatus.Unsaved, ModelManager.Instance.GetIntValue(profile + ".Status"));
                Assert.True(phase.ValidInputs);
            }
        }

        /// <summary>The running version's row (its code is the model's Version) stores the running version: its last link asks for the new code.</summary>
        [Fact]
        public void VersionControl_StoreOnTheRunningVersionsRowAsksForTheNewVersionsCode()
        {
            using (var screen = new VersionControl())
            {
                DataGridView grid = Field<DataGridView>(screen, "dataGridViewVersions");
                grid.Rows.Add(ModelManager.Instance.GetStringValue("Version"), "", "", "", "", "", "", "Backup", "Store");
                var opened = new List<string>();
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        opened.Add(f.GetType().Name);
                        f.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                typeof(VersionControl).GetMethod("dataGridViewVersions_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(screen, new object[] { grid, new DataGridViewCellEventArgs(8, 0) });
                timer.Stop();
                Assert.Equal(new[] { "StoreVersion" }, opened);
            }
        }

        /// <summary>RevisionView: revisions asked for from a revision (RequestItems with a RevisionInfo) load without the failure message.</summary>
        [Fact]
        public void RevisionView_RequestFromARevisionLoadsWithoutFailure()
        {
            using (var view = new RevisionView())
            {
                bool done = false;
                Field<System.ComponentModel.BackgroundWorker>(view, "_revisionsWorker").RunWorkerCompleted += (s, e) => done = true;
                view.RequestItems(new SelviVex.Data.Entities.RevisionInfo("V0001", "CaveIn", 1, DateTime.UtcNow));
                Until(() => done, 20);
                Assert.True(done);
                Assert.Equal(string.Empty, view.StatusMessage);
            }
        }

        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// ScreenManager's main screen reads the program's entry assembly, so the screens are shown in a domain
        /// that has run a program (a tool that ends at once without arguments).
        /// </summary>
        private static string InProgramDomain(CrossAppDomainDelegate check)
        {
            AppDomain domain = AppDomain.CreateDomain("HmiScreensDiag", null,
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

        private static void ShowFcrScreens()
        {
            ScreenManager manager = ScreenManager.Instance;
            manager.ShowScreen("FCROverview");
            Control overview = manager.MainScreen.Body.Controls.Find("FCROverview", false).Single();
            Field<TabControl>(overview, "tbFCR").SelectedIndex = 1;
            Click(Field<CustomButton>(overview, "btnStatus2"));
            string result = manager.ActualScreenName;
            Control status = manager.MainScreen.Body.Controls.Find("FCRStatus", false).Single();
            result += ":" + Field<TabControl>(status, "tbFCR").SelectedIndex;
            Click(Field<CustomButton>(status, "btnClose"));
            result += "," + manager.ActualScreenName + ":" + Field<TabControl>(overview, "tbFCR").SelectedIndex;
            AppDomain.CurrentDomain.SetData("result", result);
        }

        [Fact]
        public void FCROverviewAndFCRStatus_ReachEachOtherOnTheSameConverterTab()
        {
            Assert.Equal("FCRStatus:1,FCROverview:1", InProgramDomain(ShowFcrScreens));
        }

        private static void EditShownGeneralSettings()
        {
            ScreenManager manager = ScreenManager.Instance;
            ModelManager.Instance.Select("GeneralSettings");
            manager.ShowScreen("GeneralSettings");
            Control screen = manager.MainScreen.Body.Controls.Find("GeneralSettings", false).Single();
            Click(Field<Control>(screen, "ckbBackPressureControl"));
            AppDomain.CurrentDomain.SetData("result", ModelManager.Instance.GetValue("Edit.GeneralSettings.Regulation.BackPressureControl").ToString());
        }

        [Fact]
        public void ScreenManager_AScreenShownIsBoundToTheModel()
        {
            Assert.Equal("True", InProgramDomain(EditShownGeneralSettings));
        }

        private static void ClickCaveInBlock()
        {
            ScreenManager manager = ScreenManager.Instance;
            manager.ShowScreen("ControlDiagram");
            Control diagram = manager.MainScreen.Body.Controls.Find("ControlDiagram", false).Single();
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Field<CustomExpandableGroupBox>(diagram, "gpbCaveIn"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            AppDomain.CurrentDomain.SetData("result", manager.ActualScreenName);
        }

        [Fact]
        public void ControlDiagram_ClickOnABlockTitleOpensTheBlocksScreen()
        {
            Assert.Equal("CaveInSetUp", InProgramDomain(ClickCaveInBlock));
        }

        /// <summary>A regulator stand-in on free loopback ports, with the HMI client connecting to it.</summary>
        private static Regulator.RegulatorHost ConnectToRegulatorStandIn()
        {
            Func<int> freePort = () =>
            {
                var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                l.Start();
                int free = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                return free;
            };
            int port = freePort(), modbusPort = freePort();
            Regulator.RegulatorHost regulator = Regulator.RegulatorHost.Start(System.Net.IPAddress.Loopback, port, 0, modbusPort);
            HmiClient.RegulatorHost = "127.0.0.1";
            HmiClient.RegulatorPort = port;
            HmiClient.RegulatorModbusPort = modbusPort;
            HmiClient.Instance.Connect();
            return regulator;
        }

        /// <summary>
        /// ErrorMonitoring's instant histogram, logged on to a regulator stand-in: the screen asks for the
        /// histogram (UpdateErrorHistogram) and charts its bins; returns the samples charted on phase 1 (percent).
        /// </summary>
        private static void ShowInstantErrorHistogram()
        {
            using (Regulator.RegulatorHost regulator = ConnectToRegulatorStandIn())
            {
                DateTime end = DateTime.Now.AddSeconds(40);
                while (DateTime.Now < end && !HmiClient.Instance.LoggedOn)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                ScreenManager.Instance.MainScreen.Show();
                ScreenManager.Instance.ShowScreen("ErrorMonitoring");
                Control screen = ScreenManager.Instance.MainScreen.Body.Controls.Find("ErrorMonitoring", false).Single();
                var curves = Field<System.Collections.IDictionary>(Field<GraphPanel>(screen, "graphInstantError"), "_curves");
                Func<double> charted = () => curves.Contains("Ph1")
                    ? ((List<System.Drawing.PointF>)curves["Ph1"].GetType().GetProperty("Points").GetValue(curves["Ph1"])).Sum(p => p.Y) : 0;
                end = DateTime.Now.AddSeconds(20);
                while (DateTime.Now < end && !(charted() >= 99))
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                AppDomain.CurrentDomain.SetData("result", Math.Round(charted()).ToString());
                HmiClient.Instance.Disconnect();
            }
        }

        [Fact]
        public void ErrorMonitoring_ChartsTheErrorHistogramTheRegulatorAnswers()
        {
            Assert.Equal("100", InProgramDomain(ShowInstantErrorHistogram));
        }

        /// <summary>
        /// IOFilters shown, logged on to a regulator stand-in whose input filter 1 of profile 1 is a low pass at 10 Hz: the
        /// screen asks for the filters' response (FilterSpectrum) and charts the answer; returns filter 1's gain at 10 Hz.
        /// </summary>
        private static void ChartInputFiltersResponse()
        {
            using (Regulator.RegulatorHost regulator = ConnectToRegulatorStandIn())
            {
                regulator.Models.SetValue("IOFilters.Profile1.InputFilter1.Enabled", true);
                regulator.Models.SetValue("IOFilters.Profile1.InputFilter1.Cutoff", 10.0);
                Until(() => HmiClient.Instance.LoggedOn, 40);
                ScreenManager.Instance.MainScreen.Show();
                ScreenManager.Instance.ShowScreen("IOFilters");
                Control screen = ScreenManager.Instance.MainScreen.Body.Controls.Find("IOFilters", false).Single();
                ZedGraph.CurveList curves = Field<SelviVex.Widgets.Data.CustomZedGraph>(screen, "graphInputFrequencyResp").GraphPane.CurveList;
                Func<ZedGraph.PointPair> atCutoff = () => curves["Filter1"] == null ? null
                    : Enumerable.Range(0, curves["Filter1"].Points.Count).Select(i => curves["Filter1"].Points[i]).FirstOrDefault(p => p.X == 10);
                Until(() => atCutoff() != null, 30);
                AppDomain.CurrentDomain.SetData("result", atCutoff() == null ? "none" : atCutoff().Y.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                HmiClient.Instance.Disconnect();
            }
        }

        [Fact]
        public void IOFilters_ChartsTheFiltersResponseTheRegulatorAnswers()
        {
            Assert.Equal("0.71", InProgramDomain(ChartInputFiltersResponse));
        }

        private static bool Until(Func<bool> done, int seconds)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end && !done(); System.Threading.Thread.Sleep(20))
                Application.DoEvents();
            return done();
        }

        /// <summary>CaveInSetUp shown, its profile saved: the wait overlay it is under until the saved model comes back, then.</summary>
        private static void SaveCaveInProfile()
        {
            using (Regulator.RegulatorHost regulator = ConnectToRegulatorStandIn())
            {
                Until(() => HmiClient.Instance.LoggedOn, 40);
                ScreenManager.Instance.MainScreen.Show();
                ScreenManager.Instance.ShowScreen("CaveIn");
                Control screen = ScreenManager.Instance.MainScreen.Body.Controls.Find("CaveInSetUp", false).Single();
                var overlay = (Control)typeof(BaseScreen).GetField("workingStateControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
                Until(() => !overlay.Visible, 20);
                typeof(ProfileSelector).GetMethod("btnSave_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Field<ProfileSelector>(screen, "profileSelector"), new object[] { null, EventArgs.Empty });
                string result = overlay.Visible + ":" + Until(() => !overlay.Visible, 20);
                AppDomain.CurrentDomain.SetData("result", result);
                HmiClient.Instance.Disconnect();
            }
        }

        [Fact]
        public void CaveInSetUp_SaveWaitsUntilTheSavedProfileComesBack()
        {
            Assert.Equal("True:True", InProgramDomain(SaveCaveInProfile));
        }

        /// <summary>SpecialVariables shown, the regulator holding a variable: the names its grid lists.</summary>
        private static void ShowSpecialVariables()
        {
            using (Regulator.RegulatorHost regulator = ConnectToRegulatorStandIn())
            {
                regulator.SpecialVariables = "<SpecialVariables><Gain Type=\"Int32\">2</Gain></SpecialVariables>";
                Until(() => HmiClient.Instance.LoggedOn, 40);
                ScreenManager.Instance.MainScreen.Show();
                ScreenManager.Instance.ShowScreen("SpecialVariables");
                Control screen = ScreenManager.Instance.MainScreen.Body.Controls.Find("SpecialVariables", false).Single();
                DataGridView grid = Field<DataGridView>(screen, "dataGridViewSpecialVariables");
                Until(() => grid.Rows.Count > 1, 20);
                AppDomain.CurrentDomain.SetData("result", string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value)));
                HmiClient.Instance.Disconnect();
            }
        }

        [Fact]
        public void SpecialVariables_ListsTheVariablesTheRegulatorHolds()
        {
            Assert.Equal("Gain,", InProgramDomain(ShowSpecialVariables));
        }
        /// <summary>
        /// A stored version reviewed in VersionsDiffViewer against the running one of a regulator stand-in whose
        /// electrode travel changed since: Compare fetches the running version and lists the model that differs.
        /// </summary>
        private static void CompareStoredVersion()
        {
            using (Regulator.RegulatorHost regulator = ConnectToRegulatorStandIn())
            {
                var stored = new System.IO.MemoryStream(regulator.Models.Package());
                regulator.Models.SetValue("FurnaceType.ElectrodePositionTop", 2500.0);
                string listed = null;
                var timer = new Timer { Interval = 200 };
                DateTime end = DateTime.Now.AddSeconds(60);
                timer.Tick += (s, e) =>
                {
                    VersionsDiffViewer viewer = Application.OpenForms.OfType<VersionsDiffViewer>().SingleOrDefault();
                    if (viewer == null)
                        return;
                    CustomButton compare = Field<CustomButton>(viewer, "btnCompare");
                    ListView models = Field<ListView>(viewer, "lstModels");
                    if (listed == null && HmiClient.Instance.LoggedOn)
                    {
                        listed = string.Empty;
                        compare.PerformClick();
                    }
                    else if (listed == string.Empty && compare.Enabled || DateTime.Now > end)
                    {
                        listed = string.Join(",", models.Items.Cast<ListViewItem>().Select(i => i.Text));
                        Field<CustomButton>(viewer, "btnClose").PerformClick();
                    }
                };
                timer.Start();
                DialogResult result = VersionsDiffViewer.ShowDiff("V0001", stored, false);
                timer.Stop();
                AppDomain.CurrentDomain.SetData("result", result + ":" + listed);
                HmiClient.Instance.Disconnect();
            }
        }

        [Fact]
        public void VersionsDiffViewer_CompareListsTheModelsThatDifferFromTheRunningVersion()
        {
            Assert.Equal("Cancel:FurnaceType", InProgramDomain(CompareStoredVersion));
        }

        /// <summary>
        /// A running version reply without the version file, then one that cannot be loaded against the stored
        /// version, each ends the comparison: the progress is hidden and Compare can be pressed again.
        /// </summary>
        [Fact]
        public void VersionsDiffViewer_CompareCanBeRetriedAfterAFailedReply()
        {
            using (var viewer = new VersionsDiffViewer())
            {
                typeof(VersionsDiffViewer).GetProperty("Stream").SetValue(viewer, new System.IO.MemoryStream(new byte[] { 1, 2, 3 }));
                viewer.Show();
                CustomButton compare = Field<CustomButton>(viewer, "btnCompare");
                foreach (byte[] version in new[] { null, new byte[] { 1, 2, 3 } })
                {
                    compare.PerformClick();
                    var reply = new Composite("ActualVersion");
                    reply.Add("Version", new Binary { Memory = version });
                    typeof(VersionsDiffViewer).GetMethod("HmiClient_ActualVersion", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(viewer, new object[] { HmiClient.Instance, reply });
                    Assert.True(compare.Enabled);
                    Assert.False(Field<ProgressBar>(viewer, "progressBar").Visible);
                }
            }
        }
    }
}
