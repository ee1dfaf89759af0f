/*
 * Shows a modal message or yes/no question through static Show and Ask overloads, each of which
 * passes defaults to a single full overload. The private constructor sets the title and text and
 * remembers the icon. The icon is drawn by the label's Paint handler into left padding that the
 * constructor reserves. Ask hides OK, shows Yes and No, and returns the button's result. Show
 * discards the result. In both, any sound plays just before the dialog opens, and the form is
 * disposed once it closes.
 */
using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    public partial class MessagePopup : Form
    {
        private MessagePopupIcon _icon;

        private MessagePopup(string caption, string message, MessagePopupIcon icon)
        {
            InitializeComponent();
            // A null or empty caption falls back to a fixed default title.
            this.Text = string.IsNullOrEmpty(caption) ? "SelviFen PX3" : caption;
            this.lblMessage.Text = message;
            _icon = icon;

            if (_icon != MessagePopupIcon.None)
            {
                // Reserves 35 pixels on the left for the icon that lblMessage_Paint draws at x =
                // 15.
                this.lblMessage.Padding = new Padding(35, 0, 0, 0);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Every button also has DialogResult Cancel set by the designer, so each handler
            // overwrites it with its own result before closing.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public static DialogResult Ask(string message)
        {
            return MessagePopup.Ask(string.Empty, message);
        }
        
        public static DialogResult Ask(string caption, string message)
        {
             return MessagePopup.Ask(caption, message, MessagePopupIcon.None, null);
        }
        
        public static DialogResult Ask(string caption, string message, MessagePopupIcon icon, SystemSound sound)
        {
            MessagePopup msg = new MessagePopup(caption, message, icon);
            // Because CancelButton is btnNo, pressing Escape answers No; AcceptButton is the
            // hidden btnOK.
            msg.btnNo.Visible = msg.btnYes.Visible = true;
            msg.btnOK.Visible = false;

            DialogResult ret;
            // The finally block disposes the form even when ShowDialog throws, so the exception
            // then escapes without a return value.
            try
            {
                if (sound != null) sound.Play();
                ret = msg.ShowDialog();
            }
            finally
            {
                msg.Dispose();
            }

            return ret;
        }

        public static void Show(string message)
        {
            MessagePopup.Show(string.Empty, message);
        }

        public static void Show(string message, MessagePopupIcon icon)
        {
            MessagePopup.Show(string.Empty, message, icon, null);
        }

        public static void Show(string caption, string message)
        {
            MessagePopup.Show(caption, message, MessagePopupIcon.None, null);
        }

        public static void Show(string message, SystemSound sound)
        {
            MessagePopup.Show(string.Empty, message, MessagePopupIcon.None, sound);
        }

        public static void Show(string caption, string message, SystemSound sound)
        {
            MessagePopup.Show(caption, message, MessagePopupIcon.None, sound);
        }

        public static void Show(string caption, string message, MessagePopupIcon icon, System.Media.SystemSound sound)
        {
            MessagePopup msg = new MessagePopup(caption, message, icon);
            if (sound != null) sound.Play();
            msg.ShowDialog();
            // Runs only after the modal dialog has closed.
            msg.Dispose();
        }

        private void lblMessage_Paint(object sender, PaintEventArgs e)
        {
            // None, and any value without a case, draws nothing; each icon is converted to a new
            // bitmap on every paint, and Question is drawn 5 pixels lower than the rest.
            switch (_icon)
            {
                case MessagePopupIcon.None:
                default:
                    break;
                case MessagePopupIcon.Error:
                    e.Graphics.DrawImage(SystemIcons.Error.ToBitmap(), 15, 15);
                    break;
                case MessagePopupIcon.Warning:
                    e.Graphics.DrawImage(SystemIcons.Warning.ToBitmap(), 15, 15);
                    break;
                case MessagePopupIcon.Information:
                    e.Graphics.DrawImage(SystemIcons.Information.ToBitmap(), 15, 15);
                    break;
                case MessagePopupIcon.Question:
                    e.Graphics.DrawImage(SystemIcons.Question.ToBitmap(), 15, 20);
                    break;
            }
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            this.Close();
        }

    }
}
