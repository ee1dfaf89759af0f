using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Screens;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Xunit;
using ZedGraph;
using ToolBar = SelviVex.Hmi.Compounds.ToolBar;

namespace SelviVex.Tests
{
    /// <summary>
    /// The setup screens of the HMI (SelviVex.Hmi Screens that RegulatorMenu opens) against the ModelManager, which starts
    /// holding SelviVex.Model's default model.
    /// </summary>
    [Collection("WinForms")]
    public class HmiScreensSetupTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Types keys on the keypad as soon as it opens (it is modal), then clicks the input.</summary>
        private static void EnterOnKeypad(NumericInput input, params string[] keys)
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Keypad k = Application.OpenForms.OfType<Keypad>().FirstOrDefault(f => f.Visible);
                if (k == null) return;
                t.Stop();
                foreach (string key in keys)
                    k.Controls.OfType<CustomButton>().First(b => (string)b.Tag == key).PerformClick();
            };
            t.Start();
            Click(input);
        }

        [Fact]
        public void StagesParameters_ChargeEditReachesTheModelAndMarksItUnsaved()
        {
            using (var screen = new StagesParameters())
            {
                screen.BindData();
                screen.BindData();
                ModelManager.Instance.SetValue("Edit.StagesParameters.Status", (short)ModelStatus.Saved);
                var charge3 = Field<FlowLayoutPanel>(screen, "fpnlChargesMWh").Controls.OfType<MWhStages>().Single(s => s.Charge == 3);
                var refine = charge3.Controls.OfType<NumericInput>().Single(i => i.DataSourcePath.Contains("MWhRefine"));
                Assert.Equal(25.0, refine.DoubleValue);

                EnterOnKeypad(refine, "1", "2", "Enter");

                Assert.Equal(12.0, ModelManager.Instance.GetDoubleValue("Edit.StagesParameters.MWhRefine.Charge3"));
                Assert.Equal(ModelStatus.Unsaved, Field<ToolBar>(screen, "toolBar1").Status);
            }
        }

        [Fact]
        public void PressureControl_SetpointEditReachesTheModel()
        {
            using (var screen = new PressureControl())
            {
                screen.BindData();
                screen.BindData();
                var setpoint = Field<NumericInput>(screen, "btnSpPhase2");
                Assert.Equal("Edit.BackPressureControl", Field<ToolBar>(screen, "toolBar1").BasePath);

                EnterOnKeypad(setpoint, "7", "Enter");

                Assert.Equal(7.0, Convert.ToDouble(ModelManager.Instance.GetValue("Edit.BackPressureControl.SetpointPhase2")));
                Assert.Equal(ModelStatus.Unsaved, Field<ToolBar>(screen, "toolBar1").Status);
            }
        }

        [Fact]
        public void DiagnosticsConfig_ShowsARowPerSubscription()
        {
            using (var screen = new DiagnosticsConfig())
            {
                ModelManager.Instance.AddItem(ModelItemType.Property, "Edit.DiagnosticsConfig.Subscriptions", "op@plant.example");
                screen.BindData();
                screen.BindData();
                var rows = Field<FlowLayoutPanel>(screen, "fpnlSubs").Controls.OfType<DiagnosticsSubscription>().ToList();
                Assert.Contains(rows, r => r.Email == "op@plant.example");
            }
        }

        [Fact]
        public void SpecialVariables_GridIsBuiltFromTheXmlAndWrittenBack()
        {
            using (var screen = new SpecialVariables())
            {
                screen.XML = "<SpecialVariables><Gain Type=\"Double\" Description=\"d\"><Value>1</Value><Value>2</Value></Gain></SpecialVariables>";
                screen.BindData();
                var grid = Field<DataGridView>(screen, "dataGridViewSpecialVariables");
                DataGridViewRow row = grid.Rows[0];
                Assert.Equal("Gain", row.Cells["dcolName"].Value);
                Assert.Equal("1,2", row.Cells["dcolValues"].Value);

                row.Cells["dcolValues"].Value = "3, 4";
                Click(Field<CustomButton>(screen, "btnGenerate"));

                string xml = Field<TextBox>(screen, "txtXml").Text;
                Assert.Contains("<Value>3</Value>", xml);
                Assert.Contains("<Value>4</Value>", xml);
                Assert.Contains("Type=\"Double\"", xml);
            }
        }
        [Fact]
        public void SpecialVariables_GenerateShowsTheErrorOfARowWithoutAType()
        {
            using (var screen = new SpecialVariables())
            {
                screen.XML = "<SpecialVariables><Gain Type=\"Double\"><Value>1</Value><Value>2</Value></Gain><Mode Type=\"Int32\">3</Mode></SpecialVariables>";
                screen.BindData();
                var grid = Field<DataGridView>(screen, "dataGridViewSpecialVariables");
                grid.Rows[0].Cells["dcolType"].Value = null;
                Click(Field<CustomButton>(screen, "btnGenerate"));

                Assert.DoesNotContain("<Gain", Field<TextBox>(screen, "txtXml").Text);
                Assert.NotEqual("", Field<TextBox>(screen, "txtErrors").Text);
                Assert.NotEqual("Mode", Field<TextBox>(screen, "txtErrors").Text);
            }
        }
        [Fact]
        public void IntegralBlock_GraphDrawsEachStageFromTheProfile()
        {
            ModelManager.Instance.LoadPathInHMIModel("RegStatus.RegulationMode", 0);
            using (var screen = new IntegralBlock())
            {
                screen.BindData();
                screen.BindData();
                var graph = Field<IntegralGraph>(screen, "integralGraph1");
                ModelManager.Instance.SetValue("Edit.Integral.Profile1.Refine.ModeRZ.DB_P", 0.75);
                graph.UpdateGraph();
                GraphPane pane = graph.Controls.OfType<ZedGraphControl>().Single().GraphPane;
                Assert.Equal(new[] { "BoreIn", "MeltDown", "Refine" }, pane.CurveList.Select(c => c.Label.Text).ToArray());
                CurveItem refine = pane.CurveList["Refine"];
                Assert.Contains(Enumerable.Range(0, refine.Points.Count), i => refine.Points[i].X == 0.75 && refine.Points[i].Y == 0);
            }
        }

        [Fact]
        public void IntegralBlock_ClampPhaseCopyMarksTheProfileUnsaved()
        {
            using (var screen = new IntegralBlock())
            {
                screen.BindData();
                screen.BindData();
                ModelManager.Instance.SetValue("Edit.Integral.Profile1.Status", (int)ProfileStatus.Saved);
                ModelManager.Instance.SetValue("Edit.Integral.Profile1.BoreIn.Clamp_P.Phase1", 7.0);
                var t = new Timer { Interval = 50 };
                t.Tick += (s, e) =>
                {
                    ConfirmDialog d = Application.OpenForms.OfType<ConfirmDialog>().FirstOrDefault(f => f.Visible);
                    if (d == null) return;
                    t.Stop();
                    ((Button)d.Controls.Find("btnYes", true)[0]).PerformClick();
                };
                t.Start();

                // The phase 1 clamp label dropped on the phase 2 one.
                typeof(IntegralBlock).GetField("_draggingCtrl", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(screen, Field<Control>(screen, "lblClampsPh1"));
                typeof(IntegralBlock).GetMethod("lblDraggerClampFase_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(screen, new object[] { Field<Control>(screen, "lblClampsPh2"), null });

                Assert.Equal(7.0, Convert.ToDouble(ModelManager.Instance.GetValue("Edit.Integral.Profile1.BoreIn.Clamp_P.Phase2")));
                Assert.Equal(ProfileStatus.Unsaved, (ProfileStatus)ModelManager.Instance.GetIntValue("Edit.Integral.Profile1.Status"));
            }
        }

        [Fact]
        public void FurnaceType_SaveButtonSavesTheEditedModel()
        {
            using (var screen = new FurnaceType())
            {
                screen.BindData();
                var bar = Field<ToolBar>(screen, "toolBar1");
                bar.ModelModified();
                typeof(ToolBar).GetMethod("SaveButtonClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, null);
                Assert.Equal(ModelStatus.Saved, bar.Status);
            }
        }

        [Fact]
        public void FurnaceType_CancelledCustomPhaseNameKeepsTheStoredName()
        {
            string stored = ModelManager.Instance.GetStringValue("Edit.FurnaceType.ShortNamePhase1");
            try
            {
                using (var screen = new FurnaceType())
                {
                    screen.BindData();
                    screen.BindData();
                    var names = Field<ComboBox>(screen, "cmbShortNamePh1");
                    // The name display posts its change, which selects the stored name.
                    for (int i = 0; i < 100 && names.SelectedItem == null; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.Equal(stored, names.SelectedItem);
                    var t = new Timer { Interval = 50 };
                    t.Tick += (s, e) =>
                    {
                        Keyboard k = Application.OpenForms.OfType<Keyboard>().FirstOrDefault(f => f.Visible);
                        if (k == null) return;
                        t.Stop();
                        ((CustomButton)k.Controls.Find("btnKeyCancel", true)[0]).PerformClick();
                    };
                    t.Start();

                    names.SelectedItem = "...";

                    Assert.Equal(stored, ModelManager.Instance.GetStringValue("Edit.FurnaceType.ShortNamePhase1"));
                    Assert.Equal(stored, names.SelectedItem);
                }
            }
            finally
            {
                ModelManager.Instance.SetValue("Edit.FurnaceType.ShortNamePhase1", stored);
            }
        }

        [Fact]
        public void CommSetup_IOMapRowsFollowTheMapAndAnEditReachesTheModel()
        {
            using (var screen = new CommSetup())
            {
                screen.BindData();
                var rows = Field<FlowLayoutPanel>(screen, "fpnlInputs").Controls.OfType<InputObject>().ToList();
                Assert.Equal(Math.Min(12, ModelManager.Instance.GetIntValue("Edit.IOMapping.InputsMap.@Count")), rows.Count);
                var words = rows[2].Controls.OfType<NumericInput>().Single(i => i.DataSourcePath.EndsWith("SequentialWords"));
                Assert.Equal(22, words.IntValue);

                EnterOnKeypad(words, "2", "4", "Enter");

                Assert.Equal(24, ModelManager.Instance.GetIntValue("Edit.IOMapping.InputsMap.[Order=2].SequentialWords"));
                Assert.Equal(ModelStatus.Unsaved, Field<ToolBar>(screen, "toolBarIOMap").Status);
            }
        }
        [Fact]
        public void CaveInSetUp_EditOfASavedProfileMarksItUnsaved()
        {
            foreach (string tap in new[] { "Furnace", "Reactor", "Substation" })
                ModelManager.Instance.LoadPathInHMIModel("TapStatus." + tap + "TapActual", 1);
            using (var screen = new CaveInSetUp())
            {
                screen.BindData();
                screen.BindData();
                ModelManager.Instance.SetValue("Edit.CaveIn.Profile1.Status", (int)ProfileStatus.Saved);
                var offDelay = Field<NumericInput>(screen, "btnOffDelay");
                Assert.Equal("Edit.CaveIn.Profile1.Settings.OffDelay", offDelay.DataSourcePath);

                EnterOnKeypad(offDelay, "3", "Enter");

                Assert.Equal(3.0, Convert.ToDouble(ModelManager.Instance.GetValue("Edit.CaveIn.Profile1.Settings.OffDelay")));
                Assert.Equal(ProfileStatus.Unsaved, (ProfileStatus)ModelManager.Instance.GetIntValue("Edit.CaveIn.Profile1.Status"));
            }
        }

        /// <summary>Overcurrent (CaveInSetUp's transformers): after a kA change whose handling fails (the furnace tap is no number
        /// while primary current is on), the next kA change is still shown as its Expected value.</summary>
        [Fact]
        public void Overcurrent_KAChangeAfterAFailedOneIsStillShown()
        {
            object tap = ModelManager.Instance.GetValue("TapStatus.FurnaceTapActual");
            try
            {
                using (var overcurrent = new Overcurrent())
                {
                    var kA = Field<NumericDisplay>(overcurrent, "dplyI1KA");
                    overcurrent.UsePrimaryCurrent = true;
                    ModelManager.Instance.LoadPathInHMIModel("TapStatus.FurnaceTapActual", "none");
                    kA.Value = 50.0;
                    Application.DoEvents();
                    overcurrent.UsePrimaryCurrent = false;
                    kA.Value = 60.0;
                    Application.DoEvents();

                    Assert.Equal(60.0, Field<NumericDisplay>(overcurrent, "dplyI1KAExpected").DoubleValue);
                }
            }
            finally
            {
                ModelManager.Instance.LoadPathInHMIModel("TapStatus.FurnaceTapActual", tap);
            }
        }

        /// <summary>The vibration flag off, then on again: the vibration ramp's led shows again.</summary>
        [Fact]
        public void Ramps_VibrationLedShowsAgainWhenTheVibrationFlagComesBack()
        {
            using (var form = new Form())
            using (var screen = new Ramps())
            {
                form.Controls.Add(screen);
                form.Show();
                var holder = Field<DataHolder>(screen, "dataHolderVibration");
                MethodInfo changed = typeof(Ramps).GetMethod("dataHolderVibration_ValueChanged", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (bool on in new[] { false, true })
                {
                    holder.Value = on;
                    changed.Invoke(screen, new object[] { holder, EventArgs.Empty });
                }
                Control led = Field<Control>(screen, "ledVibrationRampActive");
                Assert.False(led.IsDisposed);
                Assert.True(led.Visible);
            }
        }
    }
}
