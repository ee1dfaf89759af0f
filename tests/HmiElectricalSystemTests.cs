using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Kernel.Message;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Screens;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Xunit;
using ToolBar = SelviVex.Hmi.Compounds.ToolBar;

namespace SelviVex.Tests
{
    /// <summary>
    /// The ElectricalSystem setup screen (RegulatorMenu tag ElectricalSystem): its tap, threshold, tap
    /// combination and overcurrent pages against the ModelManager, which starts holding SelviVex.Model's default model.
    /// </summary>
    [Collection("WinForms")]
    public class HmiElectricalSystemTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs act on the first visible form of type T as soon as it opens (it is modal).</summary>
        private static void WhenOpen<T>(Action<T> act, Func<T, bool> which = null) where T : Form
        {
            var before = Application.OpenForms.OfType<T>().ToList();   // forms left open by earlier tests
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !before.Contains(f) && (which == null || which(f)));
                if (form == null) return;
                t.Stop();
                act(form);
            };
            t.Start();
        }

        private static void EnterOnKeypad(NumericInput input, params string[] keys)
        {
            WhenOpen<Keypad>(k =>
            {
                foreach (string key in keys)
                    k.Controls.OfType<CustomButton>().First(b => (string)b.Tag == key).PerformClick();
            });
            Click(input);
        }

        /// <summary>Closes the next message popup and returns its texts.</summary>
        private static List<string> ClosePopup()
        {
            var texts = new List<string>();
            WhenOpen<MessagePopup>(p =>
            {
                foreach (Control c in p.Controls)
                    texts.Add(c.Text);
                p.Close();
            });
            return texts;
        }

        private static ElectricalSystem Open()
        {
            var screen = new ElectricalSystem();
            screen.BindData();
            screen.BindData();
            return screen;
        }

        private static bool WaitFor(Func<bool> condition, int seconds = 15)
        {
            for (int i = 0; i < seconds * 20; i++)
            {
                Application.DoEvents();
                try { if (condition()) return true; } catch (Exception) { }
                Thread.Sleep(50);
            }
            return false;
        }

        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static NumericInput TapInput<T>(ElectricalSystem screen, string panel, int tap, string column) where T : TapRow
        {
            return Field<FlowLayoutPanel>(screen, panel).Controls.OfType<T>().Single(t => t.TapNumber == tap)
                .Controls.OfType<NumericInput>().Single(i => i.DataSourcePath.EndsWith("." + column));
        }

        private static void Save(ElectricalSystem screen)
        {
            ToolBar bar = Field<ToolBar>(screen, "toolBar1");
            Click(Field<CustomButton>(bar, "_btnSave"));
        }

        [Fact]
        public void TapEditIsKeptByTheRegulatorAndShownAfterReopening()
        {
            int port = FreePort(), modbusPort = FreePort();
            using (Regulator.RegulatorHost regulator = Regulator.RegulatorHost.Start(IPAddress.Loopback, port, 0, modbusPort))
            {
                // RegulatorMenu's button tag opens this screen.
                Assert.Equal(typeof(ElectricalSystem), SelviVex.Hmi.ScreenManager.GetScreenType("ElectricalSystem"));
                regulator.Models.SetValue("ElectricalSystem.Furnace.[Number=1].LV_AL", 70000.0);
                int savedPort = HmiClient.RegulatorPort, savedModbusPort = HmiClient.RegulatorModbusPort;
                HmiClient.RegulatorHost = "127.0.0.1";
                HmiClient.RegulatorPort = port;
                HmiClient.RegulatorModbusPort = modbusPort;
                BaseHmiClient client = HmiClient.Instance;
                try
                {
                    Assert.True(client.Connect());
                    Assert.True(WaitFor(() => client.LoggedOn));
                    ModelManager.Instance.ResetSelectedPaths();
                    using (var screen = new ElectricalSystem())
                    {
                        screen.BindData();
                        Assert.True(WaitFor(() => ModelManager.Instance.GetDoubleValue("Edit.ElectricalSystem.Furnace.[Number=1].LV_AL") == 70000.0));
                        screen.BindData();
                        NumericInput lvCurrent = TapInput<FurnaceTap>(screen, "fpnlFurnaceTaps", 1, "LV_AL");
                        Assert.Equal(70000.0, lvCurrent.DoubleValue);

                        EnterOnKeypad(lvCurrent, "6", "5", "0", "0", "0", "Enter");
                        Assert.Equal(ModelStatus.Unsaved, Field<ToolBar>(screen, "toolBar1").Status);
                        Save(screen);

                        Assert.True(WaitFor(() => Convert.ToDouble(regulator.Models.GetValue("ElectricalSystem.Furnace.[Number=1].LV_AL")) == 65000.0));
                        screen.Unload();
                    }

                    ModelManager.Instance.SetValue("Edit.ElectricalSystem.Furnace.[Number=1].LV_AL", 1.0);
                    ModelManager.Instance.ResetSelectedPaths();
                    using (var screen = new ElectricalSystem())
                    {
                        screen.BindData();
                        Assert.True(WaitFor(() => ModelManager.Instance.GetDoubleValue("Edit.ElectricalSystem.Furnace.[Number=1].LV_AL") == 65000.0));
                        screen.BindData();
                        Assert.Equal(65000.0, TapInput<FurnaceTap>(screen, "fpnlFurnaceTaps", 1, "LV_AL").DoubleValue);
                        screen.Unload();
                    }
                }
                finally
                {
                    client.Disconnect();
                    HmiClient.RegulatorPort = savedPort;
                    HmiClient.RegulatorModbusPort = savedModbusPort;
                    ModelManager.Instance.ResetSelectedPaths();
                }
            }
        }

        [Fact]
        public void TapCountChangeAddsAndDeletesTableRows()
        {
            using (var screen = Open())
            {
                NumericInput count = Field<NumericInput>(screen, "btnFurnaceTaps");
                Assert.Equal(ModelManager.GetNumberOfTaps("Furnace", true), count.IntValue);
                EnterOnKeypad(count, "3", "Enter");

                Assert.Equal(3, ModelManager.Instance.GetIntValue("Edit.ElectricalSystem.Furnace.@Count"));
                // The new taps copy the last one and their rows show it.
                Assert.Equal(ModelManager.Instance.GetDoubleValue("Edit.ElectricalSystem.Furnace.[Number=1].LV_AL"),
                    TapInput<FurnaceTap>(screen, "fpnlFurnaceTaps", 3, "LV_AL").DoubleValue);

                EnterOnKeypad(count, "1", "Enter");
                Assert.Equal(1, ModelManager.Instance.GetIntValue("Edit.ElectricalSystem.Furnace.@Count"));
            }
        }

        [Fact]
        public void OnThresholdBelowOffIsRefusedAndPutBack()
        {
            using (var screen = Open())
            {
                NumericInput on = Field<NumericInput>(screen, "btnTresholdI_On");
                double committed = ModelManager.Instance.GetDoubleValue("ElectricalSystem.Transient.ThresholdI_On");
                Assert.True(ModelManager.Instance.GetDoubleValue("Edit.ElectricalSystem.Transient.ThresholdI_Off") > 5);
                List<string> popup = ClosePopup();

                EnterOnKeypad(on, "5", "Enter");

                Assert.NotEmpty(popup);
                Assert.Equal(committed, ModelManager.Instance.GetDoubleValue("Edit.ElectricalSystem.Transient.ThresholdI_On"));
                Assert.Equal(committed, on.DoubleValue);
            }
        }

        private static void ClickCell(TapCombinationPanel panel, int furnaceTap, int reactorTap)
        {
            DataGridView grid = panel.Controls.OfType<DataGridView>().Single();
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(reactorTap - 1, furnaceTap - 1) });
        }

        /// <summary>Shows the screen on form and opens its tap combination tab (the tabs react once they are shown).</summary>
        private static TapCombinationPanel OpenCombinations(Form form, ElectricalSystem screen, int furnaceTaps, int reactorTaps)
        {
            ModelManager.Instance.SetValue("Edit.ElectricalSystem.Furnace.NumberOfTaps", furnaceTaps);
            ModelManager.Instance.SetValue("Edit.ElectricalSystem.Reactor.NumberOfTaps", reactorTaps);
            screen.Active = true;
            form.Controls.Add(screen);
            form.Show();
            Field<TabControl>(screen, "tabControlXfmrs").SelectedTab = Field<TabPage>(screen, "tabPageReactor");
            Application.DoEvents();
            Field<TabControl>(screen, "tabControlReactor").SelectedTab = Field<TabPage>(screen, "tabPageTapCombination");
            return Field<TapCombinationPanel>(screen, "tapCombinationPanel1");
        }

        [Fact]
        public void UncheckedTapPairsAreStoredAsInvalidCombinationsOnSave()
        {
            using (var form = new Form())
            using (var screen = Open())
            {
                TapCombinationPanel panel = OpenCombinations(form, screen, 2, 3);
                Assert.Equal(2, panel.Controls.OfType<DataGridView>().Single().Rows.Count);
                ClickCell(panel, 2, 3);
                Assert.Equal(ModelStatus.Unsaved, Field<ToolBar>(screen, "toolBar1").Status);

                Save(screen);

                Table invalid = (Table)ModelManager.Instance.GetValue("Edit.ElectricalSystem.InvalidTapCombination");
                Assert.Equal(new[] { "2,3" }, invalid.Cast<DataLine>().Select(l => l["FurnaceTap"] + "," + l["ReactorTap"]).ToArray());
            }
        }

        [Fact]
        public void MoreThan400InvalidPairsAreRefused()
        {
            using (var form = new Form())
            using (var screen = Open())
            {
                TapCombinationPanel panel = OpenCombinations(form, screen, 21, 20);
                for (int f = 1; f <= 21; f++)
                    for (int r = 1; r <= 20; r++)
                        ClickCell(panel, f, r);
                List<string> popup = ClosePopup();

                Save(screen);

                Assert.NotEmpty(popup);
                // The edited table is put back to the saved one.
                Assert.Equal(((Table)ModelManager.Instance.GetValue("ElectricalSystem.InvalidTapCombination")).Count,
                    ((Table)ModelManager.Instance.GetValue("Edit.ElectricalSystem.InvalidTapCombination")).Count);
            }
        }

        [Fact]
        public void OvercurrentTCCWithTimeNotRisingIsNotSaved()
        {
            using (var screen = Open())
            {
                var overcurrent = Field<SelviVex.Hmi.Compounds.ElectricalSystem.Overcurrent>(screen, "overcurrent");
                DataGridView tcc = overcurrent.Controls.OfType<DataGridView>().Single();
                Assert.Equal(ElectricalSystemModel.MaxTCCPoints, tcc.Rows.Count);
                Assert.True(overcurrent.TCCValid);

                tcc.Rows[2].Cells["Time"].Value = "0.05";

                Assert.Equal(0.05, ModelManager.Instance.GetDoubleValue("Edit.ElectricalSystem.Overcurrent.TCC.[2].Time"));
                Assert.False(overcurrent.TCCValid);
                List<string> popup = ClosePopup();
                ModelManager.Instance.SetValue("Edit.ElectricalSystem.Status", (short)ModelStatus.Unsaved);
                Save(screen);
                Assert.NotEmpty(popup);
                Assert.Equal(ModelStatus.Unsaved, Field<ToolBar>(screen, "toolBar1").Status);
                tcc.Rows[2].Cells["Time"].Value = "1.5";
            }
        }

        [Fact]
        public void ShortCircuitReportIsWrittenAsPdf()
        {
            // The live taps as the regulator stand-in serves them: reactor and substation on no tap of the lists.
            foreach (string tap in new[] { "Furnace", "Reactor", "Substation" })
                ModelManager.Instance.LoadPathInHMIModel("TapStatus." + tap + "TapActual", tap == "Furnace" ? 1 : 0);
            string pdf = Path.Combine(Path.GetTempPath(), "HmiElectricalSystemTests-report.pdf");
            File.Delete(pdf);
            using (var screen = Open())
            {
                Click(Field<CustomButton>(screen, "btnShortCircuitReport"));
                var dialog = Application.OpenForms.OfType<SelviVex.Hmi.Dialogs.ElectricalSystem.ShortCircuitCurrentReportDialog>().Single();
                try
                {
                    ListView list = Field<ListView>(dialog.Report, "lstReport");
                    Assert.NotEmpty(list.Items);
                    WhenOpen<Form>(f =>
                    {
                        f.Controls.OfType<ComboBox>().Single(c => c.Text.StartsWith("ShortCircuitReport_")).Text = pdf;
                        f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    }, f => f.Text == "Save As");
                    Click(Field<CustomButton>(dialog.Report, "btnPrint"));
                }
                finally
                {
                    dialog.Close();
                }
            }
            Assert.True(File.Exists(pdf));
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));
        }
    }
}
