/*
 * Modal read-only text viewer reached only through the static Show methods, because the
 * constructor is private. Each call builds a form, shows it modally and disposes it when it
 * closes. A null or empty caption falls back to a fixed title.
 */
using System;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    public partial class TextBoxPopup : Form
    {
        private TextBoxPopup(string caption, string text)
        {
            InitializeComponent();
            this.Text = String.IsNullOrEmpty(caption) ? "SelviFen PX3" : caption;
            this.rtbText.Text = text;
        }
        /// <summary>
        /// Shows the specified text.
        /// </summary>
        /// <param name="text">The text.</param>
        public static void Show(string text)
        {
            Show(text, string.Empty);
        }
        /// <summary>
        /// Shows the specified text and caption.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="caption">The caption.</param>
        public static void Show(string text, string caption)
        {
            TextBoxPopup popup = new TextBoxPopup(caption, text);
            popup.ShowDialog();
            popup.Dispose();
        }

        private void btnCopyToClipboard_Click(object sender, EventArgs e)
        {
            // Copies the whole text, not just the current selection.
            Clipboard.SetText(this.rtbText.Text );
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

    }
}
