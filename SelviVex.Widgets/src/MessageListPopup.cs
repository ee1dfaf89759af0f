/*
 * Shows a list of text messages as lime-on-black labels inside a scrolling flow panel. Add builds
 * one label per message and scrolls it into view. AddItem places caller-supplied controls in the
 * same panel and records them so that Dispose disposes them with the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    public partial class MessageListPopup : Form
    {
        /// <summary>
        /// Controls passed to AddItem; Dispose disposes each one and empties the list.
        /// </summary>
        private List<Control> _ctrls = new List<Control>();

        public MessageListPopup()
        {
            InitializeComponent();
        }

        public MessageListPopup(string[] messages)
        {
            InitializeComponent();

            // A null array makes the foreach in AddRange throw a NullReferenceException.
            this.AddRange(messages);
        }

        public bool ShowClearButton
        {
            get { return btnClear.Visible; }
            set { btnClear.Visible = value; }
        }

        public void Add(string message)
        {
            Label lbl = new Label();
            lbl.Text = message;
            lbl.Font = new Font("Tahoma", 11.25F);
            lbl.ForeColor = Color.Lime;
            lbl.BackColor = Color.Black;
            lbl.Margin = new Padding(3);
            lbl.AutoSize = true;

            this.pnlItems.Controls.Add(lbl);
            // Brings the newest label into view.
            this.pnlItems.ScrollControlIntoView(lbl);
        }

        public void AddRange(string[] messages)
        {
            foreach (string message in messages)
            {
                this.Add(message);
            }
        }

        public void AddItem(Control item)
        {
            _ctrls.Add(item);
            this.pnlItems.Controls.Add(item);
        }

        public void Clear()
        {
            this.listBox1.Items.Clear();
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            // With the Clear button showing, Close returns OK and Clear returns Cancel, so the
            // caller of ShowDialog can tell which was pressed.
            if (ShowClearButton)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.Close();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            // These run whatever the disposing flag is, and the list is emptied afterwards, so a
            // second Dispose call finds nothing left to dispose.
            foreach (Control item in _ctrls)
            {
                item.Dispose();
            }
            _ctrls.Clear();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
