using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SelviVex.Hmi.Compounds.ConfigurationControl
{
    /// <summary>
    /// Written from its caller (ConfigurationControl): the table of configuration versions, the running
    /// version first, then the listed ones newest first. Each row has Review, Load, Backup, Store and
    /// Delete buttons that raise the matching event for that row.
    /// </summary>
    public class ConfigurationVersionTable : UserControl
    {
        private const int RowHeight = 28;
        private readonly List<ConfigurationVersion> _versions = new List<ConfigurationVersion>();

        public ConfigurationVersionTable()
        {
            AutoScroll = true;
        }

        public event CfgVersionTableEventHandler VersionReview;
        public event CfgVersionTableEventHandler VersionLoad;
        public event CfgVersionTableEventHandler VersionBackup;
        public event CfgVersionTableEventHandler VersionStore;
        public event CfgVersionTableEventHandler VersionDelete;

        public ConfigurationVersion RunningVersion { get; set; }

        public void Clear()
        {
            _versions.Clear();
            foreach (Control c in ToArray(Controls)) c.Dispose();
            Controls.Clear();
        }

        public void Add(ConfigurationVersion version)
        {
            _versions.Add(version);
        }

        public void UpdateView()
        {
            foreach (Control c in ToArray(Controls)) c.Dispose();
            Controls.Clear();
            List<ConfigurationVersion> rows = new List<ConfigurationVersion>(_versions);
            rows.Sort((a, b) => b.Timestamp.CompareTo(a.Timestamp));
            int top = 0;
            if (RunningVersion != null) AddRow(RunningVersion, true, ref top);
            foreach (ConfigurationVersion v in rows) AddRow(v, false, ref top);
        }

        private void AddRow(ConfigurationVersion version, bool running, ref int top)
        {
            ConfigurationVersionControl row = new ConfigurationVersionControl(version);
            row.IsRunning = running;
            row.SetBounds(0, top, Math.Max(ClientSize.Width - 20, 400), RowHeight);
            row.BackColor = running ? Color.LightGreen : BackColor;
            Label text = new Label();
            text.AutoEllipsis = true;
            text.Text = string.Format("{0}  {1:g}  {2}  {3}", version.Version, version.Timestamp.ToLocalTime(), version.User, version.Description);
            text.SetBounds(0, 0, row.Width - 5 * 60, RowHeight);
            text.TextAlign = ContentAlignment.MiddleLeft;
            row.Controls.Add(text);
            int x = row.Width - 5 * 60;
            x = AddButton(row, "Review", x, () => VersionReview);
            x = AddButton(row, "Load", x, () => VersionLoad);
            x = AddButton(row, "Backup", x, () => VersionBackup);
            x = AddButton(row, "Store", x, () => VersionStore);
            AddButton(row, "Delete", x, () => VersionDelete);
            Controls.Add(row);
            top += RowHeight;
        }

        private int AddButton(ConfigurationVersionControl row, string text, int x, Func<CfgVersionTableEventHandler> handler)
        {
            Button button = new Button();
            button.Text = text;
            button.Name = "btn" + text;
            button.SetBounds(x, 2, 58, RowHeight - 4);
            button.Click += (s, e) =>
            {
                CfgVersionTableEventHandler h = handler();
                if (h != null) h(this, new ConfigurationVersionControlEventArgs(row));
            };
            row.Controls.Add(button);
            return x + 60;
        }

        private static Control[] ToArray(Control.ControlCollection controls)
        {
            Control[] array = new Control[controls.Count];
            controls.CopyTo(array, 0);
            return array;
        }
    }
}
