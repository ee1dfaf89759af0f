using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Dialogs;
using Xunit;

namespace SelviVex.Tests
{
    /// <summary>Dialogs and compounds of the HMI (SelviVex.Hmi Dialogs, Compounds), each through its own class.</summary>
    [Collection("WinForms")]
    public class HmiDialogsTests
    {
        /// <summary>Runs act on the first visible form of type T as soon as it is open (the dialogs are modal).</summary>
        private static void OnForm<T>(Action<T> act) where T : Form
        {
            var before = Application.OpenForms.OfType<T>().ToList();   // forms left open by earlier tests
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && !before.Contains(x));
                if (f == null) return;
                t.Stop();
                act(f);
            };
            t.Start();
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in All(child)) yield return d;
            }
        }

        /// <summary>
        /// A pencil set saved as SavePencilSet stores it (each pencil's text form) is loaded back by
        /// PencilSet with its variables, scales, markers and phase colours; "None" pencils stay out of
        /// the label.
        /// </summary>
        [Fact]
        public void PencilSet_LoadsSavedPencils()
        {
            var p1 = new PencilConfig("ElectrodePosition", false, -10, 250, 2.5) { SymbolType = "t", SymbolSize = 6 };
            p1.AdditionalData.Phase2 = true;
            p1.AdditionalData.ColorPhase2 = System.Drawing.Color.Orange;
            var p2 = new PencilConfig("RegulatorOut") { Auto = true };
            var none = new PencilConfig("None");

            using (var set = new PencilSet(new[] { "Mine", "Trend", p1.ToString(), p2.ToString(), none.ToString(), none.ToString() }))
            {
                Assert.Equal("Mine", set.Description);
                Assert.Equal(ChartType.Trend, set.ChartMode);
                PencilConfig loaded = set.Variables[0];
                Assert.Equal("ElectrodePosition", loaded.Variable);
                Assert.False(loaded.Auto);
                Assert.Equal(-10, loaded.MinValue);
                Assert.Equal(250, loaded.MaxValue);
                Assert.Equal(2.5, loaded.FreqFilter);
                Assert.Equal("t", loaded.SymbolType);
                Assert.True(loaded.AdditionalData.Phase2);
                Assert.Equal(System.Drawing.Color.Orange.ToArgb(), loaded.AdditionalData.ColorPhase2.ToArgb());
                Assert.True(set.Variables[1].Auto);
                Assert.True(set.Variables[1].IsAdditionalDataEmpty);
                Assert.Equal("None", set.Variables[3].Variable);
            }
        }

        /// <summary>
        /// ModelDiffViewer compares the saved model with its edited copy and lists the field that
        /// differs with both values.
        /// </summary>
        [Fact]
        public void ModelDiffViewer_ListsEditedField()
        {
            string saved = ModelManager.Instance.GetStringValue("GeneralSettings.Facility.CustomerName");
            ModelManager.Instance.SetValue("Edit.GeneralSettings.Facility.CustomerName", saved + " Edited");
            try
            {
                ModelDiffViewer.Show("General settings", "Edit.GeneralSettings");
                ModelDiffViewer viewer = Application.OpenForms.OfType<ModelDiffViewer>().Single();
                Application.DoEvents();
                ListView list = All(viewer).OfType<ListView>().Single();
                ListViewItem row = list.Items.Cast<ListViewItem>().Single(i => i.Text.Contains("CustomerName"));
                Assert.Contains(row.SubItems.Cast<ListViewItem.ListViewSubItem>(), s => s.Text == saved + " Edited");
                viewer.Close();
            }
            finally
            {
                ModelManager.Instance.SetValue("Edit.GeneralSettings.Facility.CustomerName", saved);
            }
        }
            /// <summary>A setup screen's save bar marks its edited model unsaved when the operator changes a value.</summary>
        [Fact]
        public void ToolBar_ModelModifiedMarksEditedModelUnsaved()
        {
            var bar = new SelviVex.Hmi.Compounds.ToolBar { BasePath = "Edit.GeneralSettings" };
            ModelManager.Instance.SetValue("Edit.GeneralSettings.Status", (int)SelviVex.Model.ModelStatus.Saved);
            Assert.Equal(SelviVex.Model.ModelStatus.Saved, bar.Status);
            bar.ModelModified();
            Assert.Equal(SelviVex.Model.ModelStatus.Unsaved, bar.Status);
            Assert.Equal((int)SelviVex.Model.ModelStatus.Unsaved, ModelManager.Instance.GetIntValue("Edit.GeneralSettings.Status"));
        }
        /// <summary>A setup screen's Save sends the edited model stamped Saved, and the regulator keeps it so.</summary>
        [Fact]
        public void ToolBar_SaveSendsTheModelStampedSaved()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            using (Regulator.RegulatorHost regulator = Regulator.RegulatorHost.Start(IPAddress.Loopback, port, 0, port + 1))
            {
                int savedPort = HmiClient.RegulatorPort, savedModbusPort = HmiClient.RegulatorModbusPort;
                HmiClient.RegulatorHost = "127.0.0.1";
                HmiClient.RegulatorPort = port;
                HmiClient.RegulatorModbusPort = port + 1;
                try
                {
                    Assert.True(HmiClient.Instance.Connect());
                    ModelManager.Instance.SetValue("Edit.IOConfiguration.Status", (short)SelviVex.Model.ModelStatus.Unsaved);
                    for (int i = 0; i < 100 && !HmiClient.Instance.LoggedOn; i++)
                        System.Threading.Thread.Sleep(100);
                    new SelviVex.Hmi.Compounds.ToolBar { BasePath = "Edit.IOConfiguration" }.PerformSaveAction();
                    for (int i = 0; i < 100 && Convert.ToInt32(regulator.Models.GetValue("IOConfiguration.Status")) != (int)SelviVex.Model.ModelStatus.Saved; i++)
                        System.Threading.Thread.Sleep(100);
                    Assert.Equal((int)SelviVex.Model.ModelStatus.Saved, Convert.ToInt32(regulator.Models.GetValue("IOConfiguration.Status")));
                }
                finally
                {
                    HmiClient.Instance.Disconnect();
                    HmiClient.RegulatorPort = savedPort;
                    HmiClient.RegulatorModbusPort = savedModbusPort;
                }
            }
        }
            /// <summary>
        /// Saving a profile under another number: SaveProfileAs returns the number pressed on its
        /// button set when OK is pressed, and the current one when cancelled.
        /// </summary>
        [Fact]
        public void SaveProfileAs_ReturnsPressedProfileNumber()
        {
            OnForm<SaveProfileAs>(f =>
            {
                All(f).OfType<SelviVex.Widgets.NumericButtonSet>().Single()
                    .Controls.OfType<SelviVex.Widgets.CustomButton>().First(b => b.Text == "3").PerformClick();
                All(f).OfType<SelviVex.Widgets.CustomButton>().First(b => b.Name == "btnOK").PerformClick();
            });
            Assert.Equal(3, SaveProfileAs.RequestNumber(1, 4));

            OnForm<SaveProfileAs>(f => All(f).OfType<SelviVex.Widgets.CustomButton>().First(b => b.Name == "btnCancel").PerformClick());
            Assert.Equal(1, SaveProfileAs.RequestNumber(1, 4));
        }

        /// <summary>
        /// The trend variable selector's Pressures quick button is the basic variable "Pressures": the caller's
        /// blacklist of that name hides it.
        /// </summary>
        [Fact]
        public void CustomTrendVariableSelector_BlacklistedPressuresHidesItsButton()
        {
            // Only the regulator's variable configuration, here one variable (the phase currents), without the
            // variables other tests added.
            ((Kernel.Message.Composite)ModelManager.Instance.GetValue("VarsConfig")).Properties["XmlDefault"] = "<VarsConfig>" +
                "<var id='I' minLimit='0' maxLimit='100' span='10' format='0.0'><path>IOFrame.Current1</path><path>IOFrame.Current2</path>" +
                "<path>IOFrame.Current3</path></var></VarsConfig>";
            typeof(VarsManager).GetMethod("Load", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(VarsManager.Instance, null);
            using (var selector = new CustomTrendVariableSelector(VarsManager.Instance, new[] { "Pressures" }))
            {
                selector.Show();
                Control pressures = All(selector).Single(c => c.Name == "btnPressures");
                Assert.Contains((string)pressures.Tag, CustomTrendVariableSelector.BasicVariables);
                Assert.False(pressures.Visible);
                Assert.True(All(selector).Single(c => c.Name == "btnSF").Visible);
            }
        }

        /// <summary>
        /// A custom serie's XML saved under a comma-decimal culture reads back its limits under a point-decimal one.
        /// </summary>
        [Fact]
        public void ExpressionVarConfig_LimitsReadBackUnderAnotherCulture()
        {
            System.Globalization.CultureInfo saved = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                string xml = new SelviVex.Hmi.Dialogs.ExpressionVarConfig("Mine", 12.5f, -1.5f, 1.25f, "0", null, "[I1]*2").ToXmlString;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                var loaded = new SelviVex.Hmi.Dialogs.ExpressionVarConfig(xml, true);
                Assert.Equal(12.5f, loaded.MaxLimit);
                Assert.Equal(-1.5f, loaded.MinLimit);
                Assert.Equal(1.25f, loaded.Span);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        /// <summary>
        /// The custom series dialog's Import reads the limits of a file Export wrote (invariant numbers) the same
        /// under a comma-decimal culture.
        /// </summary>
        [Fact]
        public void CustomSerieCreator_ImportReadsExportedLimitsUnderACommaCulture()
        {
            string file = System.IO.Path.Combine(DataTests.TempDir(), "Custom Variables.xml");
            System.IO.File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-16\"?><Expression>"
                + "<ExpressionConfig SerieName=\"Mine\" MaxLimit=\"12.5\" MinLimit=\"-1.5\" Span=\"1.25\" ExpressionString=\"[I1]*2\" /></Expression>");
            var series = new System.Collections.Generic.List<SelviVex.Hmi.Dialogs.ExpressionVarConfig>();
            System.Globalization.CultureInfo saved = System.Threading.Thread.CurrentThread.CurrentCulture;
            var creator = (Form)Activator.CreateInstance(typeof(CustomSerieCreator), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
                null, new object[] { VarsManager.Instance, series, 0 }, null);
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                creator.Show();
                OnForm<Form>(f =>
                {
                    var dialog = f.GetType().GetField("owner", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f) as OpenFileDialog;
                    if (dialog == null) return;
                    const System.Reflection.BindingFlags inside = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", inside).GetValue(dialog)).Text = file;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", inside).GetValue(dialog)).PerformClick();
                });
                typeof(CustomSerieCreator).GetMethod("btnImport_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(creator, new object[] { null, EventArgs.Empty });
                SelviVex.Hmi.Dialogs.ExpressionVarConfig mine = series.Single();
                Assert.Equal(12.5f, mine.MaxLimit);
                Assert.Equal(-1.5f, mine.MinLimit);
                Assert.Equal(1.25f, mine.Span);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saved;
                creator.Dispose();
            }
        }

        /// <summary>
        /// The custom serie detail's configuration (SelviVex.Hmi.ExpressionVarConfig) written under a comma-decimal
        /// culture parses back its limits under a point-decimal one.
        /// </summary>
        [Fact]
        public void VarConfigExpression_LimitsParseBackUnderAnotherCulture()
        {
            System.Globalization.CultureInfo saved = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                string xml = new SelviVex.Hmi.ExpressionVarConfig("Mine", 12.5f, -1.5f, 1.25f, "0.00", "[I1]*2").ToXmlString;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                SelviVex.Hmi.ExpressionVarConfig loaded = SelviVex.Hmi.ExpressionVarConfig.Parse(xml);
                Assert.Equal(12.5f, loaded.MaxLimit);
                Assert.Equal(-1.5f, loaded.MinLimit);
                Assert.Equal(1.25f, loaded.SpanValue);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saved;
            }
        }
    }
}
