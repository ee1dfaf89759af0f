using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace SelviVex.Tests
{
    /// <summary>Writes .rph files in the layout that the tools read, and runs a tool's Main.</summary>
    static class Rph
    {
        public static void Write(string path, string[] columns, float[][] rows, uint firstSecond)
        {
            using (var w = new BinaryWriter(File.Create(path), Encoding.UTF8))
            {
                for (int i = 0; i < 5; i++) w.Write((uint)i);
                WriteString(w, "test");
                w.Write((ushort)columns.Length);
                foreach (string c in columns) WriteString(w, c);
                w.Write((uint)rows.Length);
                foreach (float[] r in rows) { w.Write((ushort)r.Length); foreach (float v in r) w.Write(v); }
                w.Write((ushort)rows.Length);
                for (int i = 0; i < rows.Length; i++) { w.Write(firstSecond + (uint)i); w.Write((ushort)0); w.Write((short)0); w.Write((short)0); w.Write((short)0); }
                w.Write(0);
            }
        }

        static void WriteString(BinaryWriter w, string s) { w.Write((byte)s.Length); w.Write(Encoding.UTF8.GetBytes(s)); }

        public static void RunMain(string assembly, params string[] args)
        {
            Assembly.Load(assembly).EntryPoint.Invoke(null, new object[] { args });
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "selvivex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
