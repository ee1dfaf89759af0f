using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Screens;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>
    /// The operation screens of the HMI (SelviVex.Hmi Screens) against the ModelManager, which starts holding
    /// SelviVex.Model's default model (DataModel.HmiModel).
    /// </summary>
    [Collection("WinForms")]
    public class HmiScreensOperationTests
    {
        private static T Field<T>(object screen, string name)
        {
            return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
        }

        /// <summary>Runs act on the keypad as soon as it is open (the keypad is modal).</summary>
        private static void OnKeypad(Action<Keypad> act)
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Keypad k = Application.OpenForms.OfType<Keypad>().FirstOrDefault(f => f.Visible);
                if (k == null) return;
                t.Stop();
                act(k);
            };
            t.Start();
        }

        private static void Press(Keypad k, params string[] keys)
        {
            foreach (string key in keys)
                k.Controls.OfType<CustomButton>().First(b => (string)b.Tag == key).PerformClick();
        }

        [Fact]
        public void FurnaceOverview_ShowsTheHeatStageTheRegulatorReports()
        {
            // Words of the regulator's Modbus map: the shell the furnace works on and the heat stage.
            ModelManager.Instance.LoadPathInHMIModel("PhysicalFrame.ShellNumber", (short)0);
            ModelManager.Instance.LoadPathInHMIModel("RegStatus.HeatStage", (short)0);
            using (var screen = new FurnaceOverview())
            {
                screen.BindData();
                object stored = ModelManager.Instance.GetValue("RegStatus.HeatStage");
                ModelManager.Instance.SetValue("RegStatus.HeatStage", Convert.ChangeType((int)SelviVex.Model.HeatStage.Melt, stored.GetType()));
                var stage = Field<ObjectStringAdapterDisplay>(screen, "dplyHeatStage");
                for (int i = 0; i < 100 && stage.Text != "Melting"; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Assert.Equal("Melting", stage.Text);
            }
        }

        /// <summary>FurnaceOverview logged on to the regulator stand-in: its MW column follows the I, V and PF it reads (MW = V I PF).</summary>
        [Fact]
        public void FurnaceOverview_ShowsThePowerOfTheRegulatorsCurrentAndVoltage()
        {
            int port = ClientTests.FreePort(), modbusPort = ClientTests.FreePort();
            using (Regulator.RegulatorHost regulator = Regulator.RegulatorHost.Start(System.Net.IPAddress.Loopback, port, 0, modbusPort))
            {
                int savedPort = HmiClient.RegulatorPort, savedModbusPort = HmiClient.RegulatorModbusPort;
                HmiClient.RegulatorHost = "127.0.0.1";
                HmiClient.RegulatorPort = port;
                HmiClient.RegulatorModbusPort = modbusPort;
                try
                {
                    Assert.True(HmiClient.Instance.Connect());
                    HmiClient.Instance.StartReading();
                    using (var screen = new FurnaceOverview())
                    {
                        screen.BindData();
                        Func<string, NumericDisplay> phase1 = meter => Field<NumericDisplay[]>(Field<ThreePhaseVarDisplay>(screen, meter), "dplyPhases")[0];
                        for (int i = 0; i < 250 && phase1("meter13").DoubleValue == 0; i++)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(20);
                        }
                        double power = phase1("meter12").DoubleValue * phase1("meter11").DoubleValue * phase1("meter16").DoubleValue / 1000;
                        Assert.InRange(phase1("meter13").DoubleValue / power, 0.97, 1.03);
                    }
                }
                finally
                {
                    HmiClient.Instance.Disconnect();
                    HmiClient.RegulatorPort = savedPort;
                    HmiClient.RegulatorModbusPort = savedModbusPort;
                }
            }
        }

        [Fact]
        public void FurnaceOverview_OfALadleFurnaceIsTheLmfScreenShowingTheSetpoint()
        {
            object client = HmiClient.Instance;
            FieldInfo product = typeof(BaseHmiClient).GetField("_productType", BindingFlags.NonPublic | BindingFlags.Instance);
            object kind = product.GetValue(client);
            product.SetValue(client, SelviVex.Model.ProductTypeEnum.LMF_AC);
            try
            {
                Assert.Equal(typeof(FurnaceOverviewLMF), SelviVex.Hmi.ScreenManager.GetScreenType("FurnaceOverview"));
            }
            finally
            {
                product.SetValue(client, kind);
            }
            ModelManager.Instance.LoadPathInHMIModel("RegStatus.SetpointActual", 0.0);
            using (var screen = new FurnaceOverviewLMF())
            {
                screen.BindData();
                ModelManager.Instance.SetValue("RegStatus.SetpointActual", 42.5);
                var setpoint = Field<NumericDisplay>(screen, "numericDisplay1");
                for (int i = 0; i < 100 && setpoint.DoubleValue != 42.5; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Assert.Equal(42.5, setpoint.DoubleValue);
            }
        }

        [Fact]
        public void UserPreferences_StyleChoiceIsKeptForTheNextOpening()
        {
            using (var screen = new UserPreferences())
                Click(Field<Control>(screen, "rdbInputsHalfStyle"));
            Assert.Equal("Half", SelviVex.Hmi.UserSettings.Default.InputsVisualStyle);
            using (var reopened = new UserPreferences())
                Assert.True(Field<CustomRadioButton>(reopened, "rdbInputsHalfStyle").Checked);
        }

        [Fact]
        public void UserPreferences_SaveKeepsTheTrendsRefreshOnceTheOperatorConfirms()
        {
            short freq = (short)(SelviVex.Hmi.UserSettings.Default.UpdateTrendsFreq % 10 + 1);
            using (var screen = new UserPreferences())
            {
                Field<NumericUpDown>(screen, "numericUpDown1").Value = freq;
                var t = new Timer { Interval = 50 };
                t.Tick += (s, e) =>
                {
                    ConfirmDialog d = Application.OpenForms.OfType<ConfirmDialog>().FirstOrDefault(f => f.Visible);
                    if (d == null) return;
                    t.Stop();
                    ((Button)d.Controls.Find("btnOK", true)[0]).PerformClick();
                };
                t.Start();
                Click(Field<Control>(screen, "btnSave"));
            }
            Assert.Equal(freq, SelviVex.Hmi.UserSettings.Default.UpdateTrendsFreq);
        }

        [Fact]
        public void AlarmDetails_ListsTheLoggedAlarms()
        {
            Logger.Instance.Publish(Priority.Warning, DateTime.UtcNow, "HMI.Test", "Furnace door open", string.Empty, true, false);
            using (var details = new SelviVex.Hmi.Dialogs.AlarmDetails())
            {
                details.Show();
                ListView list = Field<ListView>(details, "lsvMessages");
                Func<bool> listed = () => list.Items.Cast<ListViewItem>().Any(i => i.SubItems[3].Text.StartsWith("Furnace door open"));
                for (int i = 0; i < 250 && !listed(); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Assert.True(listed());
            }
        }

        private static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void AlarmsScreen_LimitEditReachesTheModel()
        {
            using (var screen = new AlarmsScreen())
            {
                screen.BindData();
                screen.BindData();
                var time = Field<NumericInput>(screen, "btnWrongPhaseSequence");
                OnKeypad(k => Press(k, "7", "Enter"));
                Click(time);
                Assert.Equal(7.0, Convert.ToDouble(ModelManager.Instance.GetValue(time.DataSourcePath)));
            }
        }

        [Fact]
        public void ModelValidation_ListsTheConflictsOfAnInvalidProgram()
        {
            var validations = (Kernel.Message.Table)ModelManager.Instance.GetValue("PowerProgramValidation.ppValidation");
            validations.Clear();
            Kernel.Message.DataLine line = validations.NewDataLine();
            line["PPProfile"] = 3;
            line["IsValid"] = false;
            line["Conficts"] = "PowerPrograms.Profile3.RegulatorProfile=90,GeneralSettings.Regulation.RegModeCurrent=False";
            validations.Add(line);
            using (var screen = new ModelValidation())
            {
                screen.BindData();
                screen.BindData();
                Assert.Single(Field<FlowLayoutPanel>(screen, "fpnlPowerPrograms").Controls.OfType<ConflictedPowerProgram>());
                ListView conflicts = Field<ListView>(screen, "listViewConflicts");
                Assert.Equal(2, conflicts.Items.Count);
                Assert.Equal("90", conflicts.Items[0].SubItems[1].Text);
            }
        }

        [Fact]
        public void PowerPrograms_StepEditReachesTheModel()
        {
            using (var screen = new PowerPrograms())
            {
                screen.BindData();
                screen.BindData();
                ChargeStep step = Field<ChargeStep>(screen, "chargeStep1");
                Assert.Equal("Edit.PowerPrograms.Profile1.Charge1.Steps.[Number=1]", step.BasePath);
                var setpoint = (NumericInput)step.Controls.Find("dplySetpoint", true)[0];
                Assert.Equal(25.0, setpoint.DoubleValue);

                OnKeypad(k => Press(k, "3", "2", "Enter"));
                Click(setpoint);
                Assert.Equal(32.0, ModelManager.Instance.GetDoubleValue(step.BasePath + ".Setpoint"));
            }
        }

        /// <summary>Outside the edit mode a modified program can be restored but not saved.</summary>
        [Fact]
        public void PowerPrograms_AModifiedProgramIsNotSavedOutsideTheEditMode()
        {
            const string status = "Edit.PowerPrograms.Profile1.Status";
            object saved = ModelManager.Instance.GetValue(status);
            try
            {
                using (var screen = new PowerPrograms())
                {
                    screen.BindData();
                    screen.BindData();
                    ModelManager.Instance.SetValue(status, (int)SelviVex.Model.ProfileStatus.Unsaved);
                    Application.DoEvents();
                    ProfileSelector selector = Field<ProfileSelector>(screen, "profileSelector");
                    Assert.True(Field<Control>(selector, "btnRestore").Enabled);
                    Assert.False(Field<Control>(selector, "btnSave").Enabled);
                }
            }
            finally
            {
                ModelManager.Instance.SetValue(status, saved);
            }
        }

        [Fact]
        public void PowerPrograms_WithoutSubstationTapChangerEachStepValueStandsUnderItsHeader()
        {
            using (var screen = new PowerPrograms())
            {
                screen.BindData();
                screen.BindData();
                var charges = Field<CustomGroupBox>(screen, "gpbCharges");
                ChargeStep step = Field<ChargeStep>(screen, "chargeStep1");
                Control reactorTap = step.Controls.Find("dplyReactorTap", true)[0];
                int before = reactorTap.Left;
                ModelManager.Instance.SetValue("GeneralSettings.Facility.SubstationTapChanger", false);
                try
                {
                    for (int i = 0; i < 100 && reactorTap.Left == before; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Func<Control, int> x = null;
                    x = c => c == charges ? 0 : c.Left + x(c.Parent);
                    foreach (string column in new[] { "MWH lblStepChargeMwh", "KWHTon customLabel20", "ReactorTap lblReactorTapHeader",
                                                       "FurnaceTap lblFurnaceTapHeader", "Mode customLabel23", "Setpoint customLabel24" })
                    {
                        string[] pair = column.Split(' ');
                        Assert.InRange(x(step.Controls.Find("dply" + pair[0], true)[0]) - x(charges.Controls[pair[1]]), -3, 3);
                    }
                }
                finally
                {
                    ModelManager.Instance.SetValue("GeneralSettings.Facility.SubstationTapChanger", true);
                    Application.DoEvents();
                }
            }
        }

        [Fact]
        public void PowerPrograms_AReactorSwitchShowsShell1sValuesUnderTheHeadersAndNoneWithoutIt()
        {
            object present = ModelManager.Instance.GetValue("GeneralSettings.Facility.ReactorSwitchPresent");
            ModelManager.Instance.SetValue("GeneralSettings.Facility.ReactorSwitchPresent", true);
            using (var form = new Form { Size = new System.Drawing.Size(1280, 1024) })
            using (var screen = new PowerPrograms())
            {
                form.Controls.Add(screen);
                screen.BindData();
                screen.BindData();
                form.Show();
                var required = Field<CheckBoxDisplay>(screen, "ckbReactorSwitchRequired");
                try
                {
                    for (int i = 0; i < 100 && !Field<bool>(screen, "_isReactorPresent"); i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Click(required);
                    var charges = Field<CustomGroupBox>(screen, "gpbCharges");
                    ChargeStep step = Field<ChargeStep>(screen, "chargeStep1");
                    Func<Control, int> x = null;
                    x = c => c == charges ? 0 : c.Left + x(c.Parent);
                    var shown = step.Controls[0].Controls.OfType<NumericInput>().Where(n => n.Visible && n.Name.StartsWith("dplyRSwitch")).OrderBy(n => n.Left).ToList();
                    string[] headers = { "lblVSetpoint", "lblISetpoint", "lblVBalance_1", "lblVBalance2", "lblIBalance1", "lblIBalance2" };
                    Assert.Equal(headers.Length, shown.Count);
                    Assert.DoesNotContain(shown, n => n.Name.Contains("Shell2"));
                    for (int i = 0; i < headers.Length; i++)
                        Assert.InRange(x(shown[i]) - x(charges.Controls[headers[i]]), -3, 3);

                    // Pressing the pushed Shell 1 pushes Shell 2: shell 2's balances beside the setpoints.
                    Click(Field<Control>(screen, "btnShell1"));
                    var swapped = step.Controls[0].Controls.OfType<NumericInput>().Where(n => n.Visible && n.Name.StartsWith("dplyRSwitch")).ToList();
                    Assert.Equal(headers.Length, swapped.Count);
                    Assert.DoesNotContain(swapped, n => n.Name.Contains("Shell1"));

                    // Without a reactor switch, Add step (here cancelled) leaves the columns hidden.
                    ModelManager.Instance.SetValue("GeneralSettings.Facility.ReactorSwitchPresent", false);
                    for (int i = 0; i < 100 && required.Visible; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    var t = new Timer { Interval = 50 };
                    t.Tick += (s, e) =>
                    {
                        var d = Application.OpenForms.OfType<SelviVex.Hmi.Dialogs.AddChargeStep>().FirstOrDefault(f => f.Visible);
                        if (d == null) return;
                        t.Stop();
                        Click(d.Controls.Find("btnCancel", true)[0]);
                    };
                    t.Start();
                    Click(Field<Control>(screen, "btnAddStep"));
                    Assert.False(shown[0].Visible);
                }
                finally
                {
                    ModelManager.Instance.SetValue("GeneralSettings.Facility.ReactorSwitchPresent", present);
                    if (required.Checked)
                        Click(required);
                }
            }
        }
    }
}
