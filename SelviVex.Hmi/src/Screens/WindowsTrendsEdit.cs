// WindowsTrendsEdit: the trends-window settings dialog that GeneralSettings opens on Shift-click. No copy is in the
// tree; written from its caller and the settings the trend windows read (UserSettings.UpdateTrendsFreq and
// TrendsHistorySpan), which it shows and saves.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelviVex.Hmi.Screens
{
    public class WindowsTrendsEdit : Form
    {
        private readonly NumericUpDown nudUpdateFreq = new NumericUpDown();
        private readonly NumericUpDown nudHistorySpan = new NumericUpDown();

        public WindowsTrendsEdit()
        {
            Text = "Trends";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(320, 130);
            AddRow("Update frequency", nudUpdateFreq, UserSettings.Default.UpdateTrendsFreq, 10);
            AddRow("History span", nudHistorySpan, UserSettings.Default.TrendsHistorySpan, 45);
            Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(140, 90) };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(225, 90) };
            btnOk.Click += btnOk_Click;
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        private void AddRow(string caption, NumericUpDown input, short value, int y)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(10, y + 3), Size = new Size(150, 20) });
            input.Maximum = short.MaxValue;
            input.Value = Math.Max(0, (int)value);
            input.Location = new Point(170, y);
            Controls.Add(input);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            UserSettings.Default.UpdateTrendsFreq = (short)nudUpdateFreq.Value;
            UserSettings.Default.TrendsHistorySpan = (short)nudHistorySpan.Value;
            UserSettings.Default.Save();
        }
    }
}
