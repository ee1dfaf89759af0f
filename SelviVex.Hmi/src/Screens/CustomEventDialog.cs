using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Asks for the description of a custom event set on a chart at a time and creates it (with its log packages)
    /// through CustomEventCreator.CreateCustomEvent.
    /// </summary>
    public class CustomEventDialog : Form
    {
        private readonly DateTime _time;
        private readonly double _durationSeconds;
        private readonly bool _isWaveType;
        private readonly TextBox txtDescription = new TextBox();

        public CustomEventDialog(DateTime time, double durationSeconds, bool isWaveType)
        {
            _time = time;
            _durationSeconds = durationSeconds;
            _isWaveType = isWaveType;

            Text = "Custom event";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(420, 110);
            Label lblTime = new Label { Text = time.ToString("yyyy-MM-dd HH:mm:ss"), Location = new Point(10, 10), AutoSize = true };
            txtDescription.Location = new Point(10, 35);
            txtDescription.Width = 400;
            Button btnOk = new Button { Text = "OK", Location = new Point(250, 75) };
            Button btnCancel = new Button { Text = "Cancel", Location = new Point(335, 75), DialogResult = DialogResult.Cancel };
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[] { lblTime, txtDescription, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (CustomEventCreator.CreateCustomEvent(_time, TimeSpan.FromSeconds(_durationSeconds), _isWaveType, txtDescription.Text))
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
