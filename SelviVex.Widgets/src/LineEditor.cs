using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZedGraph;

namespace SelviVex.Widgets
{
    /// <summary>
    /// Editor of a chart line's colour, width and dash style, with an optional preview (written from
    /// its callers: RulersEditorPopup sets Line and reads it back). A null Line leaves the editor empty.
    /// </summary>
    public class LineEditor : UserControl
    {
        private readonly CustomButton btnColor = new CustomButton();
        private readonly NumericUpDown nudWidth = new NumericUpDown();
        private readonly ComboBox cmbStyle = new ComboBox();
        private readonly Panel pnlPreview = new Panel();
        private LineBase _line;
        private bool _showPreview = true;

        public LineEditor()
        {
            Size = new Size(160, 110);
            btnColor.SetBounds(4, 4, 150, 26);
            btnColor.Text = "Color";
            btnColor.Click += (s, e) =>
            {
                if (_line == null) return;
                using (var d = new ColorDialog { Color = _line.Color })
                    if (d.ShowDialog(this) == DialogResult.OK) { _line.Color = d.Color; Changed(); }
            };
            nudWidth.SetBounds(4, 34, 60, 22);
            nudWidth.DecimalPlaces = 1; nudWidth.Minimum = 0.5m; nudWidth.Maximum = 10m; nudWidth.Increment = 0.5m;
            nudWidth.ValueChanged += (s, e) => { if (_line != null) { _line.Width = (float)nudWidth.Value; Changed(); } };
            cmbStyle.SetBounds(68, 34, 86, 22);
            cmbStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (DashStyle ds in new[] { DashStyle.Solid, DashStyle.Dash, DashStyle.Dot, DashStyle.DashDot, DashStyle.DashDotDot })
                cmbStyle.Items.Add(ds);
            cmbStyle.SelectedIndexChanged += (s, e) => { if (_line != null && cmbStyle.SelectedItem != null) { _line.Style = (DashStyle)cmbStyle.SelectedItem; Changed(); } };
            pnlPreview.SetBounds(4, 62, 150, 40);
            pnlPreview.BackColor = Color.White;
            pnlPreview.Paint += (s, e) =>
            {
                if (_line == null) return;
                using (var p = new Pen(_line.Color, _line.Width) { DashStyle = _line.Style })
                    e.Graphics.DrawLine(p, 4, pnlPreview.Height / 2, pnlPreview.Width - 4, pnlPreview.Height / 2);
            };
            Controls.AddRange(new Control[] { btnColor, nudWidth, cmbStyle, pnlPreview });
        }

        /// <summary>The line edited in place.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LineBase Line
        {
            get { return _line; }
            set
            {
                _line = value;
                if (_line != null)
                {
                    nudWidth.Value = Math.Max(nudWidth.Minimum, Math.Min(nudWidth.Maximum, (decimal)_line.Width));
                    cmbStyle.SelectedItem = _line.Style;
                }
                Changed();
            }
        }

        [DefaultValue(true)]
        public bool IsShowPreview
        {
            get { return _showPreview; }
            set { _showPreview = value; pnlPreview.Visible = value; }
        }

        private void Changed()
        {
            btnColor.BackColor = btnColor.BackColor2 = _line == null ? SystemColors.Control : _line.Color;
            pnlPreview.Invalidate();
        }
    }
}
