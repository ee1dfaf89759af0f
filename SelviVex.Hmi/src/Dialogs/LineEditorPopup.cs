using System.Drawing;
using System.Windows.Forms;
using SelviVex.Widgets;
using ZedGraph;

namespace SelviVex.Hmi
{
    /// <summary>
    /// Dialog around the LineEditor widget: edits a curve line's colour, width and style. The line
    /// is changed only when OK is pressed.
    /// </summary>
    public class LineEditorPopup : Form
    {
        private readonly LineEditor _editor = new LineEditor();

        private LineEditorPopup(LineBase line)
        {
            Text = "Line";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            _editor.Location = new Point(8, 8);
            _editor.Line = line;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(8, 124) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(90, 124) };
            Controls.AddRange(new Control[] { _editor, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(176, 156);
        }

        public static DialogResult Show(LineBase line)
        {
            LineBase copy = new LineBase(line.Color) { Width = line.Width, Style = line.Style };
            using (LineEditorPopup popup = new LineEditorPopup(copy))
            {
                DialogResult result = popup.ShowDialog();
                if (result == DialogResult.OK)
                {
                    line.Color = copy.Color;
                    line.Width = copy.Width;
                    line.Style = copy.Style;
                }
                return result;
            }
        }
    }
}
