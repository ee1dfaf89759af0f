using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi
{
    /// <summary>
    /// Status line of the main screen's header: shows the latest status message with its time; the
    /// tooltip lists the last ones.
    /// </summary>
    public class StatusHeader : UserControl
    {
        private const int Kept = 10;
        private readonly Label lblMessage = new Label();
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Queue<string> _messages = new Queue<string>();

        public StatusHeader()
        {
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMessage.ForeColor = Color.DarkBlue;
            this.lblMessage.BackColor = Color.Transparent;
            this.lblMessage.AutoEllipsis = true;
            this.BackColor = Color.Transparent;
            this.Size = new Size(600, 22);
            this.Controls.Add(this.lblMessage);
        }

        /// <summary>Shows a message; may be called from any thread.</summary>
        public void AddMessage(string message)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new ShowMessageDelegate(AddMessage), message);
                return;
            }
            string line = TimeClient.Instance.DateTimeNow.ToString("HH:mm:ss") + "  " + message;
            _messages.Enqueue(line);
            while (_messages.Count > Kept)
            {
                _messages.Dequeue();
            }
            this.lblMessage.Text = line;
            this.toolTip.SetToolTip(this.lblMessage, string.Join(Environment.NewLine, _messages.ToArray()));
        }

        /// <summary>Clears the messages before the header is replaced.</summary>
        public void Unload()
        {
            _messages.Clear();
            this.toolTip.RemoveAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
