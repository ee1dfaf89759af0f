using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    /// <summary>
    /// Touch push-button of the HMI (written from its callers). VisualStyle picks a colour scheme;
    /// ButtonStyle.None paints with the button's own BackColor/BackColor2/ForeColor. A Toggle button
    /// flips Checked on each click. AltTag is a second tag (the Keyboard keeps the unshifted
    /// character there).
    /// </summary>
    [DefaultEvent("Click")]
    public class CustomButton : Button
    {
        private static ToolTip _toolTip = new ToolTip();

        private ButtonStyle _style = ButtonStyle.None;
        private ButtonType _type = ButtonType.Normal;
        private float _styleSize = 1f;
        private string _altTag = string.Empty;
        private Color _backColor2 = Color.Gainsboro;
        private bool _checked;
        private ButtonState _state = ButtonState.Normal;
        private bool _textShadow;
        private bool _highlight;
        private bool _hover;
        private LinearGradientMode _gradientMode = LinearGradientMode.Vertical;
        private string _toolTipText = string.Empty;

        public CustomButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer |
                     ControlStyles.ResizeRedraw, true);
            base.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            base.BackColor = Color.WhiteSmoke;
            Size = new Size(80, 30);
        }

        /// <summary>Occurs when Checked changes (toggle buttons).</summary>
        public event EventHandler CheckedChanged;

        [DefaultValue(typeof(ButtonStyle), "None")]
        public ButtonStyle VisualStyle
        {
            get { return _style; }
            set { _style = value; Invalidate(); }
        }

        [DefaultValue(typeof(ButtonType), "Normal")]
        public ButtonType ButtonType
        {
            get { return _type; }
            set { _type = value; Invalidate(); }
        }

        /// <summary>Scale of the rounded corners and of the border.</summary>
        [DefaultValue(1f)]
        public float StyleSize
        {
            get { return _styleSize; }
            set { _styleSize = value <= 0 ? 1f : value; Invalidate(); }
        }

        [DefaultValue("")]
        public string AltTag
        {
            get { return _altTag; }
            set { _altTag = value; }
        }

        public Color BackColor2
        {
            get { return _backColor2; }
            set { _backColor2 = value; Invalidate(); }
        }

        [DefaultValue(false)]
        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                // Designers set State = Checked beside Checked = true; unchecking drops it too.
                if (!value && _state == ButtonState.Checked) _state = ButtonState.Normal;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        [DefaultValue(typeof(ButtonState), "Normal")]
        public ButtonState State
        {
            get { return _state; }
            set { _state = value; Invalidate(); }
        }

        [DefaultValue(false)]
        public bool TextShadow
        {
            get { return _textShadow; }
            set { _textShadow = value; Invalidate(); }
        }

        [DefaultValue(false)]
        public bool Highlight
        {
            get { return _highlight; }
            set { _highlight = value; Invalidate(); }
        }

        [DefaultValue(typeof(LinearGradientMode), "Vertical")]
        public LinearGradientMode GradientMode
        {
            get { return _gradientMode; }
            set { _gradientMode = value; Invalidate(); }
        }

        [DefaultValue(9.75f)]
        public float FontSize
        {
            get { return Font.Size; }
            set { Font = new Font(Font.FontFamily, value, Font.Style, GraphicsUnit.Point, 0); }
        }

        /// <summary>Tip shown while the pointer is over the button.</summary>
        [DefaultValue("")]
        public string ToolTipText
        {
            get { return _toolTipText; }
            set { _toolTipText = value; }
        }

        /// <summary>Help topic of the button (the screens' help reads it).</summary>
        [DefaultValue(null)]
        public string HelpContextId { get; set; }

        /// <summary>Names of the tabs whose help texts describe the button.</summary>
        [DefaultValue(null)]
        public string[] TabControlTexts { get; set; }

        /// <summary>Ends a drag started from the button: back to the normal, unhovered look.</summary>
        public void DragDropFinalize()
        {
            _state = ButtonState.Normal;
            _hover = false;
            Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            if (_type == ButtonType.Toggle || _type == ButtonType.ToggleButton || _type == ButtonType.CheckBox || _type == ButtonType.Check
                || _type == ButtonType.Style1)   // EventLogViewer's Style1 buttons read Checked when clicked
                Checked = !_checked;
            base.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            if (mevent.Button == MouseButtons.Left) { _state = ButtonState.Pushed; Invalidate(); }
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            if (_state == ButtonState.Pushed) { _state = ButtonState.Normal; Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _hover = true;
            if (!string.IsNullOrEmpty(_toolTipText)) _toolTip.Show(_toolTipText, this);
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _hover = false;
            _toolTip.Hide(this);
            Invalidate();
            base.OnMouseLeave(e);
        }

        /// <summary>Colours of a style: the two gradient ends and the text.</summary>
        private void StyleColors(out Color c1, out Color c2, out Color fore)
        {
            c1 = BackColor; c2 = _backColor2; fore = ForeColor;
            if (_style == ButtonStyle.None) return;
            string n = _style.ToString();
            if (n.Contains("Transparent") || n.StartsWith("Flat") || n == "ImageOnly" || n == "Link" || n == "Icon")
            {
                c1 = c2 = BackColor; return;
            }
            if (n.Contains("Green") || n == "Accept" || n == "Ok" || n == "OK" || n == "Affirmative" || n == "Send" || n == "LedOn" || n == "Active" || n == "Selected" || n.EndsWith("Selected"))
            { c1 = Color.FromArgb(60, 170, 60); c2 = Color.DarkGreen; fore = Color.White; }
            else if (n.Contains("Red") || n.StartsWith("Cancel") || n == "Emergency" || n == "Error" || n.StartsWith("Delete") || n == "Close" || n == "Negative" || n == "Remove" || n == "Alert3D")
            { c1 = Color.FromArgb(220, 60, 60); c2 = Color.DarkRed; fore = Color.White; }
            else if (n.Contains("Blue") || n.StartsWith("Primary") || n == "Action1" || n == "Windows7Blue" || n.StartsWith("Office") || n == "Information" || n == "Menu")
            { c1 = Color.FromArgb(90, 140, 210); c2 = Color.FromArgb(20, 60, 130); fore = Color.White; }
            else if (n.Contains("Yellow") || n == "Notification" || n == "Highlight" || n == "Blink" || n == "Warning")
            { c1 = Color.Gold; c2 = Color.DarkGoldenrod; fore = Color.Black; }
            else if (n.Contains("Black") || n == "Action2" || n == "Toolbar" || n == "Tool" || n == "Engineering")
            { c1 = Color.DimGray; c2 = Color.Black; fore = Color.White; }
            else
            { c1 = Color.WhiteSmoke; c2 = Color.Silver; fore = Color.Black; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle r = ClientRectangle;
            if (r.Width <= 1 || r.Height <= 1) return;
            if (Parent != null) using (var pb = new SolidBrush(Parent.BackColor)) g.FillRectangle(pb, r);

            Color c1, c2, fore;
            StyleColors(out c1, out c2, out fore);
            bool pushed = _state == ButtonState.Pushed || _state == ButtonState.Checked || _checked;
            if (!Enabled) { c1 = Color.Gainsboro; c2 = Color.DarkGray; fore = Color.Gray; }
            else if (pushed) { Color t = c1; c1 = ControlPaint.Dark(c2, 0.05f); c2 = t; }
            else if (_hover) { c1 = ControlPaint.Light(c1, 0.3f); }

            int radius = Math.Max(1, (int)(4 * _styleSize));
            using (GraphicsPath path = Rounded(new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1), radius))
            {
                if (c1.A > 0 || c2.A > 0)
                    using (var b = new LinearGradientBrush(r, c1, c2, _gradientMode))
                        g.FillPath(b, path);
                using (var p = new Pen(_highlight ? Color.Red : (pushed ? Color.Black : Color.DimGray), Math.Max(1f, _styleSize)))
                    g.DrawPath(p, path);
            }

            if (Image != null)
            {
                Rectangle ir = new Rectangle(new Point((r.Width - Image.Width) / 2, (r.Height - Image.Height) / 2), Image.Size);
                if (!string.IsNullOrEmpty(Text)) ir.X = 4;
                g.DrawImage(Image, ir);
            }

            if (!string.IsNullOrEmpty(Text))
            {
                var f = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = AutoEllipsis ? StringTrimming.EllipsisCharacter : StringTrimming.None };
                if (TextAlign == ContentAlignment.MiddleLeft || TextAlign == ContentAlignment.TopLeft || TextAlign == ContentAlignment.BottomLeft) f.Alignment = StringAlignment.Near;
                if (TextAlign == ContentAlignment.MiddleRight || TextAlign == ContentAlignment.TopRight || TextAlign == ContentAlignment.BottomRight) f.Alignment = StringAlignment.Far;
                RectangleF tr = r;
                if (pushed) tr.Offset(1, 1);
                if (_textShadow)
                    using (var sb = new SolidBrush(Color.FromArgb(120, Color.Black)))
                        g.DrawString(Text, Font, sb, new RectangleF(tr.X + 1, tr.Y + 1, tr.Width, tr.Height), f);
                using (var tb = new SolidBrush(fore))
                    g.DrawString(Text, Font, tb, tr, f);
            }

            if (Focused && ShowFocusCues)
            {
                Rectangle fr = r; fr.Inflate(-3, -3);
                ControlPaint.DrawFocusRectangle(g, fr);
            }
        }

        private static GraphicsPath Rounded(Rectangle r, int radius)
        {
            var path = new GraphicsPath();
            int d = Math.Min(radius * 2, Math.Min(r.Width, r.Height));
            if (d < 2) { path.AddRectangle(r); return path; }
            path.AddArc(r.X, r.Y, d, d, 180, 90);
            path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
