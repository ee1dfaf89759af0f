using System;
using System.IO;
using System.Text;
using System.Xml;
using Kernel.Message;
using Xunit;

namespace SelviVex.Tests
{
    public class KernelMessageTests
    {
        // Shaped like the 004 default models: root properties, a Collection of typed fields, a Table
        // with a PK and rows, a nested Composite and a Binary.
        private static Composite Model()
        {
            Composite msg = new Composite("ElectricalSystem");
            msg.Properties.Add("ModelVersion", (short)13);
            msg.Properties.Add("TimeStamp", new DateTime(2024, 3, 1, 8, 30, 0, DateTimeKind.Utc));

            Collection general = new Collection("General");
            general.Add("SmartARCPresent", typeof(bool), true);
            general.Add("MWhSource", typeof(short), 1);          // an int literal into a short field
            general.Add("RatedMVA", typeof(double), 90.5);
            general.Add("Email", typeof(string), "ops.team@example.com");
            msg.Add(general.Name, general);

            Table furnace = new Table("Furnace");
            furnace.Properties["NumberOfTaps"] = 2;
            ColumnSet cols = new ColumnSet();
            cols.Add("Number", typeof(short));
            cols.Add("Tap", typeof(int));
            cols.Add("LV_VLL", typeof(double));
            furnace.Columns = cols;
            for (int i = 1; i <= 3; i++)
            {
                DataLine row = furnace.NewDataLine();
                row["Number"] = i;
                row["Tap"] = i % 2;
                row["LV_VLL"] = 100.0 * i;
                furnace.Add(row);
            }
            msg.Add(furnace.Name, furnace);

            Composite steps = new Composite("Steps");
            steps.Add("First", new Binary { Memory = new byte[] { 1, 2, 3, 250 } });
            msg.Add(steps);
            return msg;
        }

        private static void AssertSameModel(Composite a, Composite b)
        {
            Assert.Empty(GenericFrameBaseComparer.DataCompare(a, b));
            Assert.Equal(new[] { "General", "Furnace", "Steps" }, new[] { b[0].Name, b[1].Name, b[2].Name });
            Assert.IsType<short>(b.Properties["ModelVersion"]);
            Assert.IsType<short>(b.GetValue("General.MWhSource"));
            Assert.Equal(typeof(double), ((Table)b["Furnace"]).Columns["LV_VLL"].Type);
            Assert.Equal(new byte[] { 1, 2, 3, 250 }, ((Binary)b.GetValue("Steps.First")).Memory);
            Assert.Equal(DateTimeKind.Utc, ((DateTime)b.Properties["TimeStamp"]).Kind);
        }

        [Fact]
        public void BinaryRoundTrip_KeepsFramesPropertiesTypesAndPayload()
        {
            Composite model = Model();
            byte[] bytes = MessageHandler.Serialize(model);
            AssertSameModel(model, MessageHandler.Unserialize(bytes));
            AssertSameModel(model, MessageHandler.Unserialize(new MemoryStream(bytes)));
        }

        [Fact]
        public void XmlRoundTrip_ReadsBackWhatSerializeToXmlWrote()
        {
            Composite model = Model();
            StringBuilder sb = new StringBuilder();
            XmlTextWriter writer = new XmlTextWriter(new StringWriter(sb));
            writer.Formatting = Formatting.Indented;
            model.SerializeToXml(writer);
            writer.Close();

            Composite read = new Composite();
            XmlTextReader reader = new XmlTextReader(new StringReader(sb.ToString()));
            reader.WhitespaceHandling = WhitespaceHandling.None;
            read.UnserializeFromXml(reader);
            Assert.Equal("ElectricalSystem", read.Name);
            AssertSameModel(model, read);
        }

        [Fact]
        public void Paths_ReadAndWriteRowsFieldsPropertiesAndCounts()
        {
            Composite m = Model();
            Assert.Equal(300.0, m.GetValue("Furnace.[Number=3].LV_VLL"));
            Assert.Equal((short)3, KernelMessageUtils.GetValue(m, "Furnace.[Tap=1&LV_VLL=300].Number"));
            Assert.Equal(3, m.GetValue("Furnace.@Count"));
            Assert.Equal(200.0, m.GetValue("Furnace.[1].LV_VLL"));
            Assert.Equal(2, m.GetValue("Furnace.NumberOfTaps"));          // a Properties key
            Assert.Equal("Steps", m.GetValue("[2].Name"));
            Assert.IsType<DataLine>(m.GetValue("Furnace.[Number=2]"));

            m.SetValue("Furnace.[Number=2].LV_VLL", 7);                     // converted to the column type
            Assert.Equal(7.0, m.GetValue("Furnace.[1].LV_VLL"));
            KernelMessageUtils.SetValue(m, "General.MWhSource", 4);
            Assert.Equal((short)4, m.GetValue("General.MWhSource"));

            Table t = (Table)m["Furnace"];
            DataLine row = t.NewDataLine();
            row["Number"] = 9; row["Tap"] = 0; row["LV_VLL"] = 0.0;
            t.Add(row);
            Assert.False(m.PathExist("Furnace.[Number=10]"));
            ((Collection)m["General"])["Email"] = "x@a.b";
            Assert.Equal("x@a.b", m.GetValue("General.Email"));
            m.SetValue("Furnace.[Number=9].Tap", 5);
            Assert.Equal(5, m.GetValue("Furnace.[Tap=5].Tap"));

            Table subscribers = new Table("Subs");
            subscribers.Columns.Add("Email", typeof(string));
            DataLine s = subscribers.NewDataLine();
            s["Email"] = "ops.team@example.com";
            subscribers.Add(s);
            m.Add(subscribers);
            Assert.True(m.PathExist("Subs.[Email=ops{dot}team@example{dot}com]"));

            Assert.Equal(90.5, KernelMessageUtils.GetValue(m, "General.Missing", 90.5));
            Assert.False(KernelMessageUtils.PathExist(m, "General.Missing"));
            Assert.Throws<PathNotFoundException>(() => m.GetValue("Furnace.[Number=42].LV_VLL"));
            Assert.Throws<PathNotFoundException>(() => m.SetValue("Nothing.Here", 1));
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

            Assert.Equal(3, result.Columns.Count);
            Assert.Equal(2, result.Count);
            Assert.Null(result[0]["New"]);
            Assert.Equal(new object[] { 2, null, 2.5 }, result[1].ToArray());
            Assert.Equal(2, ((System.Data.DataTable)result).Rows.Count);
        }

        [Fact]
        public void DataCompare_ListsPathAndBothValues_SkippingExceptions()
        {
            Composite a = Model(), b = (Composite)Model().Copy();
            b.SetValue("General.RatedMVA", 80.0);
            b.Properties["ModelVersion"] = (short)14;
            ((Table)b["Furnace"])[0]["Tap"] = 9;
            Assert.Equal(new[] { "General.RatedMVA$" + Convert.ToString(90.5) + "$80", "Furnace.[0].Tap$1$9" },
                GenericFrameBaseComparer.DataCompare(a, b, new[] { "ModelVersion" }));
        }
    }
}
