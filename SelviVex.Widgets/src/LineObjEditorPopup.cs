using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace SelviVex.Widgets
{
    /// <summary>
    /// Editor of a chart line object's colour, width and dash style (written from its callers,
    /// beside TextObjEditorPopup): the line is changed only on OK.
    /// </summary>
    public class LineObjEditorPopup : Form, IGraphObjectEditor
    {
        private readonly LineEditor lineEditor = new LineEditor();
        private readonly CustomButton btnOK = new CustomButton();
        private readonly CustomButton btnCancel = new CustomButton();

        public LineObjEditorPopup()
        {
            Text = "Line";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ClientSize = new Size(172, 160);
            lineEditor.Location = new Point(6, 6);
            btnOK.SetBounds(6, 122, 78, 32);
            btnOK.Text = "OK";
            btnOK.VisualStyle = ButtonStyle.Action1;
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.SetBounds(88, 122, 78, 32);
            btnCancel.Text = "Cancel";
            btnCancel.VisualStyle = ButtonStyle.Action2;
            btnCancel.DialogResult = DialogResult.Cancel;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lineEditor, btnOK, btnCancel });
        }

        /// <summary>Each read builds a new form.</summary>
        public static LineObjEditorPopup Default { get { return new LineObjEditorPopup(); } }

        /// <summary>Anything but a LineObj gives Abort.</summary>
        public DialogResult Edit(GraphObj obj)
        {
            LineObj line = obj as LineObj;
            if (line == null) return DialogResult.Abort;
            var copy = new LineBase(line.Line.Color) { Width = line.Line.Width, Style = line.Line.Style };
            lineEditor.Line = copy;
            DialogResult result = ShowDialog();
            if (result == DialogResult.OK)
            {
                line.Line.Color = copy.Color;
                line.Line.Width = copy.Width;
                line.Line.Style = copy.Style;
            }
            return result;
        }
    }
}
