using System;
using System.IO;
using System.Linq;
using Xunit;

namespace SelviVex.Tests
{
    [Collection("CurrentDirectory")]
    public class RphToolsTests
    {
        [Fact]
        public void RphToCsv_ConvertsEachFile_AndJoinsThemWithJoin()
        {
            string dir = Rph.TempDir();
            string a = Path.Combine(dir, "a.rph"), b = Path.Combine(dir, "b.rph");
            Rph.Write(a, new[] { "I1", "V1" }, new[] { new float[] { 1, 2 }, new float[] { 3, 4 } }, 0);
            Rph.Write(b, new[] { "I1", "V1" }, new[] { new float[] { 5, 6 } }, 10);
            string old = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                Rph.RunMain("SelviVex.Tools.RphToCsv", a, b);
                string[] csv = File.ReadAllLines(Path.Combine(dir, "a.csv"));
                Assert.Equal("Timestamp,I1,V1", csv[0]);
                Assert.Equal(new[] { "1", "2" }, csv[1].Split(',').Skip(1));
                Assert.True(File.Exists(Path.Combine(dir, "b.csv")));

                Rph.RunMain("SelviVex.Tools.RphToCsv", "-xls", a);
                Assert.Equal("Timestamp\tI1\tV1", File.ReadAllLines(Path.Combine(dir, "a.xls"))[0]);

                Rph.RunMain("SelviVex.Tools.RphToCsv", "-join", a, b);
                string[] join = File.ReadAllLines(Path.Combine(dir, "Join.csv"));
                Assert.Equal(new[] { "5", "6" }, join.Last().Split(',').Skip(1));
                Assert.Equal(5, join.Length);
            }
            finally { Environment.CurrentDirectory = old; }
        }

        [Fact]
        public void RphColRen_RenamesMappedColumns_AndPrintsTemplateForMissingMap()
        {
            string dir = Rph.TempDir();
            string rph = Path.Combine(dir, "in.rph"), map = Path.Combine(dir, "map.txt");
            Rph.Write(rph, new[] { "I1", "V1", "P" }, new[] { new float[] { 1, 2, 3 } }, 0);
            File.WriteAllLines(map, new[] { "I1=Current1", "V1>Voltage1" });

            Rph.RunMain("SelviVex.Tools.RphColRen", "-rph", rph, "-cols", map);
            string renamed = Path.Combine(dir, "in_ColumnsRenamed.rph");
            Rph.RunMain("SelviVex.Tools.RphToCsv", renamed);
            Assert.Equal("Timestamp,Current1,Voltage1,P", File.ReadAllLines(Path.Combine(dir, "in_ColumnsRenamed.csv"))[0]);

            var console = new StringWriter();
            TextWriter stdout = Console.Out;
            Console.SetOut(console);
            try { Rph.RunMain("SelviVex.Tools.RphColRen", "-rph", rph, "-cols", Path.Combine(dir, "missing.txt")); }
            finally { Console.SetOut(stdout); }
            Assert.Equal(new[] { "I1=I1", "V1=V1", "P=P" }, console.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
