using System;
using System.IO;
using System.Text;
using System.Xml;
using Kernel.Message;
using SelviVex.Model;
using Xunit;

namespace SelviVex.Tests
{
    public class KernelMessageTests
    {
        // A frame with what the SelviVex.Model models lack: a nested Composite holding a Binary.
        private static Composite WithBinary()
        {
            Composite msg = ElectricalSystemModel.Model;
            Composite steps = new Composite("Steps");
            steps.Add("First", new Binary { Memory = new byte[] { 1, 2, 3, 250 } });
            msg.Add(steps);
            return msg;
        }

        private static string ToXml(Composite model)
        {
            StringBuilder sb = new StringBuilder();
            XmlTextWriter writer = new XmlTextWriter(new StringWriter(sb));
            writer.Formatting = Formatting.Indented;
            model.SerializeToXml(writer);
            writer.Close();
            return sb.ToString();
        }

        [Fact]
        public void BinaryRoundTrip_KeepsDefaultModelsWhole()
        {
            foreach (Composite model in new[] { GeneralSettingsModel.Model, GeneralSettingsModel.DiagnosticsModel, WithBinary() })
            {
                Composite back = MessageHandler.Unserialize(MessageHandler.Serialize(model));
                ModelUtil.Assert(back, model);      // SelviVex.Model's own check: names, properties, field and column types
                Assert.Empty(GenericFrameBaseComparer.DataCompare(model, back));
                Assert.Equal(model[model.Count - 1].Name, back[back.Count - 1].Name);
            }
            Composite b = MessageHandler.Unserialize(new MemoryStream(MessageHandler.Serialize(WithBinary())));
            Assert.Equal(new byte[] { 1, 2, 3, 250 }, ((Binary)b.GetValue("Steps.First")).Memory);
            Assert.IsType<short>(b.Properties["Status"]);

            // .NET Remoting carries a Composite with the BinaryFormatter (SelviVex.Win.ConnMgr ConnMgrRemote).
            var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            formatter.Serialize(ms, WithBinary());
            ms.Position = 0;
            Assert.Empty(GenericFrameBaseComparer.DataCompare(WithBinary(), (Composite)formatter.Deserialize(ms)));
        }

        [Fact]
        public void XmlRoundTrip_IsReadBackByTheModelParsers()
        {
            Composite general = GeneralSettingsModel.Model;
            general.SetValue("Regulation.MWhSource", (short)3);
            Composite parsed = GeneralSettingsModel.ParseGeneralSettings(
                new XmlTextReader(new StringReader(ToXml(general))));
            Assert.Empty(GenericFrameBaseComparer.DataCompare(general, parsed));
            Assert.Equal((short)3, parsed.GetValue("Regulation.MWhSource"));

            Composite electrical = WithBinary();
            Composite read = new Composite();
            XmlTextReader reader = new XmlTextReader(new StringReader(ToXml(electrical)));
            reader.WhitespaceHandling = WhitespaceHandling.None;
            read.UnserializeFromXml(reader);
            ModelUtil.Assert(read, electrical);
            Assert.Empty(GenericFrameBaseComparer.DataCompare(electrical, read));
        }

        [Fact]
        public void Paths_AnswerAsModelManagerAsks()
        {
            Composite root = new Composite("Root");
            root.Add(GeneralSettingsModel.DiagnosticsModel);
            root.Add(ElectricalSystemModel.Model);
            Table furnace = (Table)root.GetValue("ElectricalSystem.Furnace");
            furnace.Add(ElectricalSystemModel.GetFurnaceTapModel(2));

            Assert.Equal(false, root.GetValue("DiagnosticsConfig.Priorities.[Priority=8].Display"));
            Assert.Equal(true, root.GetValue("DiagnosticsConfig.Priorities.[Priority=8].Archive"));
            Assert.Equal(2, root.GetValue("ElectricalSystem.Furnace.@Count"));
            Assert.Equal(1, KernelMessageUtils.GetValue(root["ElectricalSystem"], "Furnace.NumberOfTaps"));   // a Properties key
            Assert.Equal(2, root.GetValue("ElectricalSystem.Furnace.[1].Number"));

            root.SetValue("ElectricalSystem.Furnace.[Number=2].LV_VLL", 900);      // stored as the column's double
            Assert.Equal(900.0, root.GetValue("ElectricalSystem.Furnace.[Number=2&WyeDelta=false].LV_VLL"));
            Assert.Equal(850.0, root.GetValue("ElectricalSystem.Furnace.[0].LV_VLL"));

            Table subs = (Table)root.GetValue("DiagnosticsConfig.Subscriptions");
            DataLine line = subs.NewDataLine();
            line["Email"] = "ops.team@example.com";
            subs.Add(line);
            Assert.True(root.PathExist("DiagnosticsConfig.Subscriptions.[Email=ops{dot}team@example{dot}com]"));

            Assert.False(root.PathExist("ElectricalSystem.Furnace.[Number=3]"));
            Assert.Throws<PathNotFoundException>(() => root.GetValue("ElectricalSystem.Furnace.[Number=3].LV_VLL"));
            Assert.Throws<PathNotFoundException>(() => root.SetValue("GeneralSettings.Facility.Missing", 1));
            Assert.Equal("x", KernelMessageUtils.GetValue(root, "ElectricalSystem.Nothing", "x"));
        }

        [Fact]
        public void ModelUtilCopy_TakesSourceValuesByKeyedPaths()
        {
            // ModelUtil walks keyed rows as "Priorities.[Priority=8].Display" and
            // "Subscriptions.[Email=ops.team@example.com].Issue1" (a raw '.' inside the brackets).
            Composite source = GeneralSettingsModel.DiagnosticsModel, target = GeneralSettingsModel.DiagnosticsModel;
            foreach (Composite m in new[] { source, target })
            {
                Table subs = (Table)m["Subscriptions"];
                DataLine line = subs.NewDataLine();
                line["Email"] = "ops.team@example.com";
                line["Issue1"] = m == source ? "Overcurrent" : "";
                subs.Add(line);
            }
            source.SetValue("Priorities.[Priority=8].Display", true);
            FrameBase merged = ModelUtil.Copy(target, source);
            Assert.Empty(GenericFrameBaseComparer.DataCompare(source, merged));
        }

        [Fact]
        public void MatchColumnsUnion_WidenBothAndAppendRows()
        {
            Table a = new Table("A"), b = new Table("B");
            a.Columns.Add("Heat", typeof(int)); a.Columns.Add("Old", typeof(string));
            b.Columns.Add("Heat", typeof(int)); b.Columns.Add("New", typeof(double));
            DataLine ra = a.NewDataLine(); ra["Heat"] = 1; ra["Old"] = "o"; a.Add(ra);
            DataLine rb = b.NewDataLine(); rb["Heat"] = 2; rb["New"] = 2.5; b.Add(rb);

            Table result = Table.MatchColumns(a, b);
            b = Table.MatchColumns(b, result);
            result.Union(b);

            Assert.Equal(2, result.Count);
            Assert.Null(result[0]["New"]);
            Assert.Equal(new object[] { 2, null, 2.5 }, result[1].ToArray());
            Assert.Equal(2, ((System.Data.DataTable)result).Rows.Count);
        }

        [Fact]
        public void DataCompare_ListsPathAndBothValues_SkippingExceptions()
        {
            Composite a = GeneralSettingsModel.DiagnosticsModel;
            Composite b = (Composite)a.Copy();
            Assert.Same(a[0], ((Composite)a.Clone())[0]);   // ModelManager renames live children through a clone
            b.SetValue("Status", (short)1);
            b.SetValue("Priorities.[Priority=7].Display", true);
            Assert.Equal(new[] { "Priorities.[6].Display$False$True" },
                GenericFrameBaseComparer.DataCompare(a, b, new[] { "Status" }));
        }
    }
}
