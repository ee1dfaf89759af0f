using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    /// <summary>
    /// Bevel: a box, frame or line drawn sunken or raised with a shadow and a highlight colour
    /// (written from its callers). Line types draw along the control's middle; box types fill the
    /// control with BackColor (Can, Concave, Round and Sphere shade it as a gradient).
    /// </summary>
    public class BevelControl : Control
    {
        private BevelType _type = BevelType.Box;
        private BevelStyle _style = BevelStyle.Lowered;
        private Color _shadow = Color.Gray;
        private Color _highlight = Color.White;

        public BevelControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer |
                     ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            Size = new Size(100, 20);
        }

        [DefaultValue(typeof(BevelType), "Box")]
        public BevelType BevelType
        {
            get { return _type; }
            set { _type = value; Invalidate(); }
        }

        [DefaultValue(typeof(BevelStyle), "Lowered")]
        public BevelStyle BevelStyle
        {
            get { return _style; }
            set { _style = value; Invalidate(); }
        }

        public Color ShadowColor
        {
            get { return _shadow; }
            set { _shadow = value; Invalidate(); }
        }

        public Color HighlightColor
        {
            get { return _highlight; }
            set { _highlight = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            bool raised = _style == BevelStyle.Raised || _style == BevelStyle.Round || _style == BevelStyle.Sphere || _style == BevelStyle.Can;
            Color tl = raised ? _highlight : _shadow;
            Color br = raised ? _shadow : _highlight;
            string t = _type.ToString();

            using (Pen p1 = new Pen(tl), p2 = new Pen(br))
            {
                if (t.Contains("Vert") || t == "Left_Right")
                {
                    int x = r.Width / 2;
                    g.DrawLine(p1, x - 1, 0, x - 1, r.Height - 1);
                    g.DrawLine(p2, x, 0, x, r.Height - 1);
                }
                else if (t.Contains("Horizontal") || t.Contains("Line") || t == "Top" || t == "Bottom" || t == "Middle" || t == "OneDirection")
                {
                    int y = t.StartsWith("Top") ? 1 : t.StartsWith("Bottom") ? r.Height - 1 : r.Height / 2;
                    g.DrawLine(p1, 0, y - 1, r.Width - 1, y - 1);
                    g.DrawLine(p2, 0, y, r.Width - 1, y);
                }
                else if (_type == BevelType.Spacer || _type == BevelType.None)
                {
                }
                else
                {
                    if (BackColor.A > 0 && _style != BevelStyle.Flat && _style != BevelStyle.Raised && _style != BevelStyle.Lowered)
                    {
                        using (var b = new LinearGradientBrush(r, ControlPaint.Light(BackColor), ControlPaint.Dark(BackColor, 0.1f),
                                   _style == BevelStyle.Can ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical))
                        {
                            if (_type == BevelType.Circle || _style == BevelStyle.Round || _style == BevelStyle.Sphere)
                                g.FillEllipse(b, 0, 0, r.Width - 1, r.Height - 1);
                            else
                                g.FillRectangle(b, r);
                        }
                    }
                    g.DrawLine(p1, 0, 0, r.Width - 1, 0);
                    g.DrawLine(p1, 0, 0, 0, r.Height - 1);
                    g.DrawLine(p2, 0, r.Height - 1, r.Width - 1, r.Height - 1);
                    g.DrawLine(p2, r.Width - 1, 0, r.Width - 1, r.Height - 1);
                    if (_type == BevelType.Frame)
                    {
                        g.DrawRectangle(p2, 1, 1, r.Width - 3, r.Height - 3);
                    }
                }
            }
        }
    }
}
