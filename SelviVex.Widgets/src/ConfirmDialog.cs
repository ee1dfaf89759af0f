using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    /// <summary>
    /// Modal question to the operator (written from its callers, beside MessagePopup). The
    /// ConfirmationType picks the buttons: information types show only an OK button, YesCancelNo
    /// shows Yes, No and Cancel, every other type Yes and No. The information OK returns DialogResult.OK
    /// (UserPreferences tests it), every other affirmative button DialogResult.Yes, No returns No and Cancel returns Cancel.
    /// </summary>
    public class ConfirmDialog : Form
    {
        private readonly Label lblMessage = new Label();
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel();

        private ConfirmDialog(ConfirmationType type, string message, string caption, string yesText)
        {
            Text = string.IsNullOrEmpty(caption) ? "SelviFen PX3" : caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 160);
            lblMessage.SetBounds(12, 12, 356, 90);
            lblMessage.Text = message;
            lblMessage.Font = new Font("Tahoma", 10f);
            if (IsWarning(type)) lblMessage.ForeColor = Color.Firebrick;
            pnlButtons.SetBounds(12, 110, 356, 40);
            pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            Controls.Add(lblMessage);
            Controls.Add(pnlButtons);

            if (IsInformation(type))
            {
                AddButton("btnOK", string.IsNullOrEmpty(yesText) ? "OK" : yesText, DialogResult.OK, ButtonStyle.Action1);
                return;
            }
            if (type == ConfirmationType.YesCancelNo)
                AddButton("btnCancel", "Cancel", DialogResult.Cancel, ButtonStyle.None);
            AddButton("btnNo", IsOkCancel(type) ? "Cancel" : "No", IsOkCancel(type) ? DialogResult.Cancel : DialogResult.No, ButtonStyle.Action2);
            AddButton("btnYes", !string.IsNullOrEmpty(yesText) ? yesText : IsOkCancel(type) ? "OK" : "Yes", DialogResult.Yes, ButtonStyle.Action1);
        }

        private void AddButton(string name, string text, DialogResult result, ButtonStyle style)
        {
            var b = new CustomButton { Name = name, Text = text, DialogResult = result, VisualStyle = style, Size = new Size(100, 34) };
            pnlButtons.Controls.Add(b);
            if (result == DialogResult.Yes || result == DialogResult.OK) AcceptButton = b;
            if (result == DialogResult.No || result == DialogResult.Cancel) CancelButton = b;
        }

        private static bool IsInformation(ConfirmationType t)
        {
            return t == ConfirmationType.Ok || t == ConfirmationType.OK || t == ConfirmationType.OKOnly ||
                   t == ConfirmationType.Info || t == ConfirmationType.Information || t == ConfirmationType.Informative ||
                   t == ConfirmationType.Warning || t == ConfirmationType.Error || t == ConfirmationType.Critic;
        }

        private static bool IsOkCancel(ConfirmationType t)
        {
            return t == ConfirmationType.OkCancel || t == ConfirmationType.OkCancelAnswer || t == ConfirmationType.Accept_Cancel;
        }

        private static bool IsWarning(ConfirmationType t)
        {
            return t == ConfirmationType.Warning || t == ConfirmationType.WarningQuestion || t == ConfirmationType.Error ||
                   t == ConfirmationType.Critic || t == ConfirmationType.Delete;
        }

        public static DialogResult Ask(ConfirmationType type, string message)
        {
            return Ask(type, message, null, null);
        }

        public static DialogResult Ask(ConfirmationType type, string message, string caption)
        {
            return Ask(type, message, caption, null);
        }

        /// <summary>Asks with the affirmative button labelled yesText.</summary>
        public static DialogResult Ask(ConfirmationType type, string message, string caption, string yesText)
        {
            using (var d = new ConfirmDialog(type, message, caption, yesText))
                return d.ShowDialog();
        }
    }
}
