using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace SelviVex.Widgets
{
    /// <summary>
    /// Editor of a chart box object's border (colour, width, dash style) and fill colour (written
    /// from its callers, beside TextObjEditorPopup): the box is changed only on OK.
    /// </summary>
    public class BoxObjEditorPopup : Form, IGraphObjectEditor
    {
        private readonly LineEditor borderEditor = new LineEditor();
        private readonly CustomButton btnFill = new CustomButton();
        private readonly CustomButton btnOK = new CustomButton();
        private readonly CustomButton btnCancel = new CustomButton();
        private Color _fill;

        public BoxObjEditorPopup()
        {
            Text = "Box";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ClientSize = new Size(172, 196);
            borderEditor.Location = new Point(6, 6);
            btnFill.SetBounds(10, 120, 150, 30);
            btnFill.Text = "Fill";
            btnFill.Click += (s, e) =>
            {
                using (var d = new ColorDialog { Color = _fill })
                    if (d.ShowDialog(this) == DialogResult.OK) { _fill = d.Color; btnFill.BackColor = btnFill.BackColor2 = _fill; }
            };
            btnOK.SetBounds(6, 158, 78, 32);
            btnOK.Text = "OK";
            btnOK.VisualStyle = ButtonStyle.Action1;
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.SetBounds(88, 158, 78, 32);
            btnCancel.Text = "Cancel";
            btnCancel.VisualStyle = ButtonStyle.Action2;
            btnCancel.DialogResult = DialogResult.Cancel;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { borderEditor, btnFill, btnOK, btnCancel });
        }

        /// <summary>Each read builds a new form.</summary>
        public static BoxObjEditorPopup Default { get { return new BoxObjEditorPopup(); } }

        /// <summary>Anything but a BoxObj gives Abort.</summary>
        public DialogResult Edit(GraphObj obj)
        {
            BoxObj box = obj as BoxObj;
            if (box == null) return DialogResult.Abort;
            var border = new LineBase(box.Border.Color) { Width = box.Border.Width, Style = box.Border.Style };
            borderEditor.Line = border;
            _fill = box.Fill.Color;
            btnFill.BackColor = btnFill.BackColor2 = _fill;
            DialogResult result = ShowDialog();
            if (result == DialogResult.OK)
            {
                box.Border.Color = border.Color;
                box.Border.Width = border.Width;
                box.Border.Style = border.Style;
                box.Fill = new Fill(_fill);
            }
            return result;
        }
    }
}
