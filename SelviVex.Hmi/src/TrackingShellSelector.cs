using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>Asks which shell the screens show: 0 follows the tracked shell, 1 or 2 fixes one.</summary>
    public class TrackingShellSelector : Form
    {
        private int _shell;

        public TrackingShellSelector()
        {
            this.Text = Properties.Resources.Shell;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ClientSize = new Size(390, 70);
            string[] captions = { Properties.Resources.Auto, Properties.Resources.Shell + " 1", Properties.Resources.Shell + " 2" };
            for (int i = 0; i < captions.Length; i++)
            {
                Button button = new Button();
                button.Text = captions[i];
                button.Tag = i;
                button.Location = new Point(10 + i * 125, 10);
                button.Size = new Size(120, 50);
                button.Click += new EventHandler(button_Click);
                this.Controls.Add(button);
            }
        }

        /// <summary>The shell chosen: 0 automatic, 1 or 2.</summary>
        public int Shell
        {
            get { return _shell; }
        }

        private void button_Click(object sender, EventArgs e)
        {
            _shell = (int)((Button)sender).Tag;
            DialogResult = DialogResult.OK;
        }
    }
}
