/*
 * Draws a fixed network diagram as an owner-drawn WinForms control: a PLC block on the left, a QNX
 * column and a Windows column, green port squares and thick blue crossover lines between them. The
 * four address strings are drawn beside the ports. Background and border are painted from the
 * appearance properties, and each property setter calls Invalidate so the next paint shows the
 * change. Every layout coordinate is a fixed number multiplied by _scaleFactor, which ScaleControl
 * keeps in step with form scaling, so the diagram grows with the control.
 */
using System.Windows.Forms;
using System.ComponentModel;
using SelviVex.Hmi.Properties;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Paints everything itself in OnPaint and OnPaintBackground; it hosts no child controls.
    /// </summary>
    public class NetInterfaceView : Control
    {
        /// <summary>
        /// Container created by InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Redeclared with new only to attach the White default, so the designer skips serializing
        /// White and can reset to it. Storage stays in the base property.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(System.Drawing.Color), "White")]
        new public Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        /// <summary>
        /// End colour of the background gradient; the start colour is BackColor.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(System.Drawing.Color), "WhiteSmoke")]
        public Color BackColor2
        {
            get { return _fadeColor; }
            set
            {
                _fadeColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Initial value matches the WhiteSmoke DefaultValue above, so a fresh control is not
        /// flagged as changed in the designer.
        /// </summary>
        private Color _fadeColor = Color.WhiteSmoke;

        /// <summary>
        /// Direction passed to the LinearGradientBrush in OnPaintBackground.
        /// </summary>
        [Category("Appearance")]
        [Description("The gradient direction used to paint the control.")]
        [DefaultValue(typeof(LinearGradientMode), "Vertical")]
        public LinearGradientMode GradientMode
        {
            set
            {
                _gradientMode = value;
                Invalidate();
            }
            get
            {
                return _gradientMode;
            }
        }
        private LinearGradientMode _gradientMode = LinearGradientMode.Vertical;

        /// <summary>
        /// Only FixedSingle draws a border (see the end of OnPaint); every other value leaves the
        /// edge unpainted.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(BorderStyle), "FixedSingle")]
        public BorderStyle BorderStyle
        {
            get
            {
                return _borderStyle;
            }
            set
            {
                _borderStyle = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Pen colour of the FixedSingle border.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "Silver")]
        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }
        private Color _borderColor = Color.Silver;
        private BorderStyle _borderStyle = BorderStyle.FixedSingle;

        /// <summary>
        /// Cumulative scale applied to every hard-coded coordinate and font size, starting at 1:1.
        /// ScaleControl multiplies it on each form scaling pass.
        /// </summary>
        private SizeF _scaleFactor = new SizeF(1.0f, 1.0f);
        private string _winLan1 = string.Empty;
        /// <summary>
        /// Label drawn to the right of the upper Windows port; the setter repaints.
        /// </summary>
        [DefaultValue("")]
        public string WinLan1
        {
            get { return _winLan1; }
            set
            {
                _winLan1 = value;
                Invalidate();
            }
        }
        private string _winLan2 = string.Empty;
        [DefaultValue("")]
        public string WinLan2
        {
            get { return _winLan2; }
            set
            {
                _winLan2 = value;
                Invalidate();
            }

        }
        private string _qnxLan1 = string.Empty;
        /// <summary>
        /// Label drawn right-aligned to the left of the upper QNX port; QnxLan2 does the same for
        /// the lower port.
        /// </summary>
        [DefaultValue("")]
        public string QnxLan1
        {
            get { return _qnxLan1; }
            set
            {
                _qnxLan1 = value;
                Invalidate();
            }
        }
        private string _qnxLan2 = string.Empty;
        [DefaultValue("")]
        public string QnxLan2
        {
            get { return _qnxLan2; }
            set
            {
                _qnxLan2 = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The default size of 350 x 440 fits the unscaled layout; the two columns reach y = 15 +
        /// 410 = 425.
        /// </summary>
        public NetInterfaceView()
        {
            // UserPaint with AllPaintingInWmPaint and DoubleBuffer draws background and foreground
            // into one buffer, avoiding flicker on each Invalidate.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            // Runs before the property assignments so components exists for Dispose.
            InitializeComponent();
            BackColor = Color.White;
            Size = new Size(350, 440);
            ForeColor = Color.Black;
        }

        /// <summary>
        /// Draws in a fixed order: PLC block, QNX column, Windows column, crossover lines, then the
        /// optional border last so it sits on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            Graphics g = pe.Graphics;
            Rectangle rc = ClientRectangle;

            using (Pen pen = new Pen(Color.Black))
            {
                // Both fonts scale with the horizontal factor only; at a 1.25 width factor the
                // bold font is 12.5 pt.
                Font fontBold = new Font("Tahoma", 10 * (_scaleFactor.Width), FontStyle.Bold);
                Font fontNormal = new Font("Tahoma", 8 * (_scaleFactor.Width), FontStyle.Regular);
                Pen penPlc = new Pen(Color.LightGray);

                // Draw PLC rectanle
                Rectangle r = new Rectangle((int)(11 * _scaleFactor.Width), (int)(40 * _scaleFactor.Height), (int)(58 * _scaleFactor.Width), (int)(110 * _scaleFactor.Height));
                // The brush is built on r itself, so the white-to-steel-blue fade spans exactly
                // the PLC block.
                using (Brush plcGradient = new LinearGradientBrush(r, Color.White, Color.LightSteelBlue, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(plcGradient, r);
                }

                g.DrawString(SelviVex.Hmi.Properties.Resources.PLC, fontBold, Brushes.Black, (15) * _scaleFactor.Width, 45 * _scaleFactor.Height);

                // Single PLC port; unscaled it covers x 35..65, y 120..145, where the second
                // crossover line starts.
                PaintInput(g, (int)(35 * _scaleFactor.Width), (int)(120 * _scaleFactor.Height));

                // Qnx
                rc = new Rectangle((int)(115 * _scaleFactor.Width), (int)(15 * _scaleFactor.Height), (int)(50 * _scaleFactor.Width), (int)(410 * _scaleFactor.Height));

                // One vertical brush fills both columns. They share y and height, so the second
                // fill shows the same fade despite its 70-pixel horizontal offset.
                using (Brush localGradient = new LinearGradientBrush(rc, Color.WhiteSmoke, Color.Gainsboro, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(localGradient, rc);
                    g.DrawRectangle(pen, rc);

                    // Outline and rounded inset near the top of the QNX column.
                    rc = new Rectangle((int)(122 * _scaleFactor.Width), (int)(35 * _scaleFactor.Height), (int)(34 * _scaleFactor.Width), (int)(70 * _scaleFactor.Height));
                    g.DrawRectangle(penPlc, rc);
                    DrawRoundRect(g, penPlc, 127 * _scaleFactor.Width, 40 * _scaleFactor.Height, 23 * _scaleFactor.Width, 60 * _scaleFactor.Height, 5 * _scaleFactor.Width);

                    // Two concentric circles 2 pixels apart form a ring under the inset.
                    g.DrawEllipse(penPlc, 124 * _scaleFactor.Width, 110 * _scaleFactor.Height, 28 * _scaleFactor.Width, 28 * _scaleFactor.Height);
                    g.DrawEllipse(penPlc, 126 * _scaleFactor.Width, 112 * _scaleFactor.Height, 24 * _scaleFactor.Width, 24 * _scaleFactor.Height);

                    g.DrawString("QNX", fontBold, Brushes.Black, (82) * _scaleFactor.Width, 15 * _scaleFactor.Height);
                    g.DrawString("VME", fontNormal, Brushes.Blue, 130 * _scaleFactor.Width, 18 * _scaleFactor.Height);

                    // Far alignment makes each QNX label end at x = 110, just left of the column
                    // edge at 115.
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Far;
                    g.DrawString(_qnxLan1, fontNormal, Brushes.Black, 110 * _scaleFactor.Width, 165 * _scaleFactor.Height, sf); // Qnx1
                    g.DrawString(_qnxLan2, fontNormal, Brushes.Black, 110 * _scaleFactor.Width, 200 * _scaleFactor.Height, sf); // Qnx2

                    // Unscaled, the two QNX ports sit at x 126..156 inside the column (115..165),
                    // at y 160 and 195.
                    PaintInput(g, (int)(126 * _scaleFactor.Width), (int)(160 * _scaleFactor.Height));
                    PaintInput(g, (int)(126 * _scaleFactor.Width), (int)(195 * _scaleFactor.Height));
                    
                    // Windows
                    rc = new Rectangle((int)(185 * _scaleFactor.Width), (int)(15 * _scaleFactor.Height), (int)(50 * _scaleFactor.Width), (int)(410 * _scaleFactor.Height));
                    // Same brush and size as the QNX fill; only X moves, 185 versus 115.
                    g.FillRectangle(localGradient, rc);
                    g.DrawRectangle(pen, rc);

                    // rc.X + 11 puts the ports at x = 196 unscaled, 185 pixels down for the first
                    // and 220 for the second.
                    PaintInput(g, rc.X + (int)(11 * _scaleFactor.Width), (int)(185 * _scaleFactor.Height));
                    PaintInput(g, rc.X + (int)(11 * _scaleFactor.Width), (int)(220 * _scaleFactor.Height));
                    // x = 185 + 50 + 5 = 240 unscaled, just past the column's right edge. The
                    // address labels below start at the same x.
                    g.DrawString("Win", fontBold, Brushes.Black, rc.X + rc.Width + (int)(5 * _scaleFactor.Width), rc.Y);
                    g.DrawString(_winLan1, fontNormal, Brushes.Black, (240) * _scaleFactor.Width, 190 * _scaleFactor.Height);
                    g.DrawString(_winLan2, fontNormal, Brushes.Black, (240) * _scaleFactor.Width, 225 * _scaleFactor.Height);

                    // Larger rounded frame with radius 8 near the top of the Windows column.
                    DrawRoundRect(g, penPlc, rc.X + 8 * _scaleFactor.Width, rc.Y + 25 * _scaleFactor.Height, 36 * _scaleFactor.Width, 115 * _scaleFactor.Height, 8 * _scaleFactor.Width);

                    // Two 6-pixel-high slots, the second moved down by 8 scaled pixels from the
                    // first.
                    rc = new Rectangle(rc.X + (int)(8 * _scaleFactor.Width), (int)(159 * _scaleFactor.Height), (int)(36 * _scaleFactor.Width), (int)(6 * _scaleFactor.Height));
                    g.DrawRectangle(penPlc, rc);
                    rc.Y += (int)(8 * _scaleFactor.Height);
                    g.DrawRectangle(penPlc, rc);


                    // Repeats the QNX inset-and-ring drawing lower in the Windows column, starting
                    // at y = 315.
                    rc = new Rectangle((int)(192 * _scaleFactor.Width), (int)(315 * _scaleFactor.Height), (int)(34 * _scaleFactor.Width), (int)(70 * _scaleFactor.Height));
                    g.DrawRectangle(penPlc, rc);
                    DrawRoundRect(g, penPlc, 197 * _scaleFactor.Width, 320 * _scaleFactor.Height, 23 * _scaleFactor.Width, 60 * _scaleFactor.Height, 5 * _scaleFactor.Width);

                    g.DrawEllipse(penPlc, 194 * _scaleFactor.Width, 390 * _scaleFactor.Height, 28 * _scaleFactor.Width, 28 * _scaleFactor.Height);
                    g.DrawEllipse(penPlc, 196 * _scaleFactor.Width, 392 * _scaleFactor.Height, 24 * _scaleFactor.Width, 24 * _scaleFactor.Height);

                    // A pen 10 pixels wide (scaled) makes the crossover lines thick enough to hold
                    // the white XOVER text.
                    using (Pen penXOver = new Pen(Color.RoyalBlue, 10 * _scaleFactor.Width))
                    {
                        // Unscaled, the polyline drops from x = 140 (inside the lower QNX port),
                        // runs across at y = 270 to x = 210, then rises to y = 230 inside the
                        // lower Windows port.
                        PointF[] ptArr = new PointF[4];
                        ptArr[0] = new PointF(140 * _scaleFactor.Width, 205 * _scaleFactor.Height);
                        ptArr[1] = new PointF(140 * _scaleFactor.Width, 270 * _scaleFactor.Height);
                        ptArr[2] = new PointF(210 * _scaleFactor.Width, 270 * _scaleFactor.Height);
                        ptArr[3] = new PointF(210 * _scaleFactor.Width, 230 * _scaleFactor.Height);
                        g.DrawLines(penXOver, ptArr);  // XOVER
                        g.DrawString("XOVER", fontNormal, Brushes.White, 160 * _scaleFactor.Width, 263 * _scaleFactor.Height);

                        // Unscaled, runs from the PLC port at y = 132 across to x = 140, then down
                        // to y = 173, the middle of the upper QNX port.
                        ptArr = new PointF[3];
                        ptArr[0] = new PointF(50 * _scaleFactor.Width, 132 * _scaleFactor.Height);
                        ptArr[1] = new PointF(140 * _scaleFactor.Width, 132 * _scaleFactor.Height);
                        ptArr[2] = new PointF(140 * _scaleFactor.Width, 173 * _scaleFactor.Height);
                        g.DrawLines(penXOver, ptArr);  // XOVER OTHER
                        g.DrawString("XOVER", fontNormal, Brushes.White, 90 * _scaleFactor.Width, 125 * _scaleFactor.Height);
                    }

                    // These objects come from plain constructors rather than using blocks, so they
                    // are released by hand before the paint ends.
                    penPlc.Dispose();
                    fontBold.Dispose();
                    fontNormal.Dispose();
                    localGradient.Dispose();
                }
            }
            // Drawn after the diagram so nothing covers the border.
            if (BorderStyle == BorderStyle.FixedSingle)
            {
                using (Pen pen = new Pen(_borderColor))
                {
                    rc = ClientRectangle;

                    // DrawRectangle with a 1-pixel pen paints the right and bottom edges at x +
                    // width and y + height. Shrinking by one keeps them inside the client area.
                    rc.Height -= 1;
                    rc.Width -= 1;
                    g.DrawRectangle(pen, rc);
                }
            }
        }
        /// <summary>
        /// Fills the whole client area with a BackColor-to-BackColor2 gradient in GradientMode
        /// direction instead of a solid colour.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            Rectangle rc = ClientRectangle;

            // A zero-width or zero-height rectangle cannot define a gradient brush, so a collapsed
            // control paints nothing.
            if ((rc.Height > 0) && (rc.Width > 0))
            {
                LinearGradientBrush brush = new LinearGradientBrush(rc, this.BackColor, _fadeColor, _gradientMode);
                g.FillRectangle(brush, rc);
                brush.Dispose();
            }
        }

        /// <summary>
        /// Called by the form's autoscaling; the base call resizes the bounds and the factor is
        /// then folded into _scaleFactor.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);

            // Dividing by the reciprocal multiplies: starting at 1.0, a 1.25 pass gives 1.25, and
            // a later 1.2 pass gives 1.5.
            _scaleFactor.Width = factor.Width / (1 / _scaleFactor.Width);
            _scaleFactor.Height = factor.Height / (1 / _scaleFactor.Height);
        }

        /// <summary>
        /// Draws one port as a scaled 30 x 25 green gradient square at (x, y) with a sunken 3D
        /// border. x and y must already be scaled by the caller.
        /// </summary>
        private void PaintInput(Graphics g, int x, int y)
        {
            int iWidth = (int)(30 * _scaleFactor.Width);
            int iHeight = (int)(25 * _scaleFactor.Height);
                // LAN IN
            Rectangle rc = new Rectangle(x, y, iWidth, iHeight);
            using (Brush qnxLedGreen = new LinearGradientBrush(rc, Color.LimeGreen, Color.MediumSeaGreen, LinearGradientMode.Vertical))
            {
                    g.FillRectangle(qnxLedGreen, rc);
                    ControlPaint.DrawBorder3D(g, rc, Border3DStyle.Sunken);
            }   
        }

        /// <summary>
        /// Builds a closed path clockwise from the top edge: each straight side stops radius short
        /// of the corners, and 90-degree arcs at 270, 0, 90 and 180 degrees join them. For x=127,
        /// y=40, width=23, radius=5, the top edge runs 132..145 and its corner arc box spans
        /// 140..150.
        /// </summary>
        private void DrawRoundRect(Graphics g, Pen p, float x, float y, float width, float height, float radius)
        {
            GraphicsPath gp = new GraphicsPath();
            
            gp.AddLine(x + radius, y, x + width - radius, y);
            gp.AddArc(x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);
            gp.AddLine(x + width, y + radius, x + width, y + height - radius);
            gp.AddArc(x + width - (radius * 2), y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddLine(x + width - radius, y + height, x + radius, y + height);
            gp.AddArc(x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddLine(x, y + height - radius, x, y + radius);
            gp.AddArc(x, y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            g.DrawPath(p, gp);
            gp.Dispose();
        }

        /// <summary>
        /// Releases the designer container on explicit disposal, then lets the base class free the
        /// window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Only creates the container; the control adds nothing to it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
