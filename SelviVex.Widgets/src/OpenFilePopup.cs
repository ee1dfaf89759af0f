using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    /// <summary>
    /// Tells the operator that a file was written and offers to open it (written from its callers,
    /// beside MessagePopup): Open starts the file with the system's program for it.
    /// </summary>
    public class OpenFilePopup : Form
    {
        private OpenFilePopup(string message, string fileName)
        {
            Text = "SelviFen PX3";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 130);
            var lbl = new Label { Text = message, Font = new Font("Tahoma", 10f) };
            lbl.SetBounds(12, 12, 336, 66);
            var btnOpen = new CustomButton { Name = "btnOpen", Text = "Open", VisualStyle = ButtonStyle.Action1 };
            btnOpen.SetBounds(156, 86, 92, 34);
            btnOpen.Click += (s, e) =>
            {
                try { Process.Start(fileName); }
                catch (Exception ex) { MessagePopup.Show(ex.Message, MessagePopupIcon.Error); }
                DialogResult = DialogResult.OK;
            };
            var btnClose = new CustomButton { Name = "btnClose", Text = "OK", DialogResult = DialogResult.Cancel, VisualStyle = ButtonStyle.Action2 };
            btnClose.SetBounds(256, 86, 92, 34);
            CancelButton = btnClose;
            Controls.AddRange(new Control[] { lbl, btnOpen, btnClose });
        }

        /// <summary>Shows the message; OK when the file was opened, Cancel otherwise.</summary>
        public static DialogResult Show(string message, string fileName)
        {
            using (var f = new OpenFilePopup(message, fileName))
                return f.ShowDialog();
        }
    }
}
