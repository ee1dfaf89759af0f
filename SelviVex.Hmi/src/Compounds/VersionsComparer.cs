using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Compares two stored configuration versions (their packages as bytes): every model path the
    /// two hold is compared field by field and the differences listed in a ModelDiff.
    /// </summary>
    public class VersionsComparer : CustomGroupBox
    {
        private readonly ModelDiff _diff = new ModelDiff();
        private readonly Button _close = new Button();

        public VersionsComparer()
        {
            _diff.Dock = DockStyle.Fill;
            _close.Text = "X";
            _close.Width = 30;
            _close.Dock = DockStyle.Top;
            _close.Visible = false;
            _close.Click += delegate { Form form = FindForm(); if (form != null) form.Close(); };
            Controls.Add(_diff);
            Controls.Add(_close);
        }

        /// <summary>Whether the compound shows a button that closes its form.</summary>
        public bool ShowCloseButton
        {
            get { return _close.Visible; }
            set { _close.Visible = value; }
        }

        public void Compare(string verACodeName, string verBCodeName, byte[] verA, byte[] verB)
        {
            Dictionary<string, Composite> modelsA = Load(verA);
            Dictionary<string, Composite> modelsB = Load(verB);
            List<string> paths = new List<string>(modelsA.Keys);
            foreach (string path in modelsB.Keys)
                if (!paths.Contains(path))
                    paths.Add(path);
            paths.Sort(StringComparer.Ordinal);

            List<string[]> rows = new List<string[]>();
            foreach (string path in paths)
            {
                Composite a, b;
                modelsA.TryGetValue(path, out a);
                modelsB.TryGetValue(path, out b);
                if (a == null || b == null)
                {
                    rows.Add(new string[] { path, a == null ? string.Empty : "*", b == null ? string.Empty : "*" });
                    continue;
                }
                foreach (string d in GenericFrameBaseComparer.DataCompare(a, b))
                    rows.Add(d.Split('$'));
            }
            _diff.Revisions = new string[] { verACodeName, verBCodeName };
            _diff.UpdateDiff(verACodeName + " - " + verBCodeName, rows);
        }

        private static Dictionary<string, Composite> Load(byte[] version)
        {
            string tmpDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(tmpDir);
            using (MemoryStream stream = new MemoryStream(version))
                return ModelManager.LoadVersionStream(tmpDir, stream);
        }
    }
}
