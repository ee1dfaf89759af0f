/*
 * Modal dialog for editing a ZedGraph TextObj. Edit loads the object's text, font and colour into
 * a text box, shows the form, and on OK writes the text box's values back to the object. The
 * buttons let the user type through an on-screen keyboard helper or pick a font and colour with a
 * FontDialog; both change only the text box until OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace SelviVex.Widgets
{
    public partial class TextObjEditorPopup : Form, IGraphObjectEditor
    {

        public TextObjEditorPopup()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns a new form on every read, not a shared one.
        /// </summary>
        public static new TextObjEditorPopup Default
        {
            get
            {
                return new TextObjEditorPopup();
            }
        }
        void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            // Only an OK result from the keyboard replaces the text.
            KeyboardResult res = Keyboard.CaptureString(string.Empty, this.txtString.Text, 255);
            if (res.DialogResult == DialogResult.OK) {
                this.txtString.Text = res.GetStringValue();
            }
        }

        private void btnPreferences_Click(object sender, EventArgs e)
        {
            fontDialog.Color = this.txtString.ForeColor;
            fontDialog.Font = this.txtString.Font;
            DialogResult result = fontDialog.ShowDialog();
            if (result == DialogResult.OK) {
                this.txtString.Font = fontDialog.Font;
                this.txtString.ForeColor = fontDialog.Color;
            }
        }
        #region IGraphObjectEditor Members

        public DialogResult Edit(GraphObj obj)
        {
            TextObj txtObj = obj as TextObj;
            try {
                this.txtString.Text = txtObj.Text;
                FontStyle fnS = FontStyle.Regular;
                // Bold is assigned outright and italic and underline are OR-ed in, so bold italic
                // text yields Bold | Italic.
                if (txtObj.FontSpec.IsBold)
                    fnS = FontStyle.Bold;
                if (txtObj.FontSpec.IsItalic)
                    fnS |= FontStyle.Italic;
                if (txtObj.FontSpec.IsUnderline)
                    fnS |= FontStyle.Underline;
                Font fn = new Font(txtObj.FontSpec.Family, txtObj.FontSpec.Size, fnS);
                this.txtString.Font = fn;
                this.txtString.ForeColor = txtObj.FontSpec.FontColor;
                DialogResult result = this.ShowDialog();
                if (result == DialogResult.OK) {
                    // Writes back the text, size, colour, family name and style flags; on Cancel
                    // the object is left as it was.
                    txtObj.Text = this.txtString.Text;
                    txtObj.FontSpec.Size = txtString.Font.Size;
                    txtObj.FontSpec.FontColor = txtString.ForeColor;
                    txtObj.FontSpec.Family = txtString.Font.FontFamily.Name;
                    txtObj.FontSpec.IsBold = txtString.Font.Bold;
                    txtObj.FontSpec.IsItalic = txtString.Font.Italic;
                    txtObj.FontSpec.IsUnderline = txtString.Font.Underline;
                }

                return result;
            } catch {
            }
            // If obj is not a TextObj, txtObj is null and the first access throws; that exception
            // and any other are swallowed and reported as Abort.
            return DialogResult.Abort;
        }
        #endregion
    }
}
