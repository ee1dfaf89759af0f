/*
 * Draws a three-phase phasor diagram inside a group box: a circle with degree marks, voltage and
 * current vectors with their neutral residuals, and arcs that show phase sequence.
 * OnPaintBackground fills a gradient first. OnPaint then draws the dial, moves the origin to the
 * circle centre and passes the radius to DrawVectors. DrawVectors reads live magnitudes from
 * ModelManager, while the six angle properties supply the directions. Angles are in degrees and
 * follow the GDI+ screen convention, growing clockwise because y points down. Each appearance or
 * angle setter calls Invalidate, and model values are read again on every repaint.
 */
using System;
using System.ComponentModel;
using SelviVex.Widgets;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing;
using SelviVex.Hmi.Client;
using SelviVex.Model;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Holds appearance settings and the six phase angles. All geometry is recomputed from
    /// ClientRectangle on every paint, so no size-dependent value is cached.
    /// </summary>
    public class PhasorDiagram : CustomGroupBox
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Second gradient stop: OnPaintBackground blends from BackColor to this colour in the
        /// GradientMode direction.
        /// </summary>
        private Color _BackColor2 = Color.WhiteSmoke;
        private LinearGradientMode _GradientMode = LinearGradientMode.Vertical;
        private Color _borderColor = Color.Silver;
        private BorderStyle _borderStyle = BorderStyle.FixedSingle;

        public PhasorDiagram()
        {
            // With UserPaint, AllPaintingInWmPaint and DoubleBuffer, the background and diagram
            // are painted into one off-screen buffer, so the many vectors and labels redrawn on
            // each Invalidate do not flicker.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            InitializeComponent();

            // These values match the DefaultValue attributes below, so the designer serializes
            // only changes from them. A 440 by 440 size gives a dial radius of 180 after the
            // 40-pixel margins in OnPaint.
            BackColor = Color.White;
            Size = new Size(440, 440);
            ForeColor = Color.Black;
        }

        /// <summary>
        /// Re-declared with new only to attach the White default for the designer; the value is
        /// still stored in the base property.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "White")]
        public new Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color), "WhiteSmoke")]
        public Color BackColor2
        {
            get { return _BackColor2; }
            set { _BackColor2 = value; Invalidate(); }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(LinearGradientMode), "Vertical")]
        [Description("The gradient direction used to paint the control.")]
        public LinearGradientMode GradientMode
        {
            get { return _GradientMode; }
            set { _GradientMode = value; Invalidate(); }
        }

        /// <summary>
        /// FixedSingle makes OnPaint outline the client area in BorderColor; any other value draws
        /// no outline.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(BorderStyle.FixedSingle)]
        public BorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; Invalidate(); }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color), "Silver")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        /// <summary>
        /// After the base scales the bounds, _scaleFactor is multiplied by the new factor, because
        /// dividing by the reciprocal is the same as multiplying. Starting from 1.0, factors of
        /// 1.25 and then 1.2 accumulate to 1.5.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            _scaleFactor.Width = factor.Width / (1.0F / _scaleFactor.Width);
            _scaleFactor.Height = factor.Height / (1.0F / _scaleFactor.Height);
        }

        /// <summary>
        /// Draws the dial, vectors, sequence arcs, corner labels and border in that order. Any
        /// exception raised while painting is caught and ignored, so whatever was drawn before it
        /// stays on screen.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                Rectangle rc = ClientRectangle;

                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

                // Make it smaller
                rc.Inflate(-40, -40);

                using (Pen pen = new Pen(Color.Black))
                {
                    // The dial is the largest circle centred in the inset rectangle. For 440 by
                    // 440, the inset is 360 square at (40,40), which gives radius 180 and centre
                    // (220,220). rc is then reshaped to the circle's bounding square, which the
                    // arcs and corner labels below reuse.
                    float radius = (float)Math.Min(rc.Width, rc.Height) / 2;
                    float dx = rc.Left + rc.Width / 2;
                    float dy = rc.Top + rc.Height / 2;

                    rc.X = (int)(dx - radius);
                    rc.Y = (int)(dy - radius);
                    rc.Width = (int)(2 * radius);
                    rc.Height = (int)(2 * radius);

                    // Draw the bounding circle.
                    e.Graphics.DrawEllipse(pen, rc);

                    // Translate to center.
                    e.Graphics.TranslateTransform(dx, dy);

                    // Draw tick marks for each 5-degree multiple.
                    using (StringFormat str_fmt = new StringFormat())
                    {
                        Brush brush = new SolidBrush(ForeColor);
                        // Steps of 5 are exact in double, so theta % 30 reliably picks every sixth
                        // tick. Each tick starts on the circle at (x1,y1). x2,y2 start as a unit
                        // direction and are stretched to radius+14 for labelled 30-degree ticks,
                        // or radius+8 for the others.
                        for (double theta = 0; theta < 360; theta += 5)
                        {
                            double rad = theta * Math.PI / 180.0;

                            float x1 = (float)(radius * Math.Cos(rad));
                            float y1 = (float)(radius * Math.Sin(rad));

                            float x2 = (float)Math.Cos(rad);
                            float y2 = (float)Math.Sin(rad);

                            if (theta % 30 == 0)
                            {
                                x2 *= (radius + 14);
                                y2 *= (radius + 14);

                                // Alignment keeps each label outside the dial. At 90 and 270 it is
                                // centred on the tick end; on the left half (between 90 and 270)
                                // the text ends at the point; elsewhere it starts there. Because y
                                // grows downward, 90 is the bottom and angles above 180 lie in the
                                // upper half, where LineAlignment Far puts the text above the
                                // point.
                                if (theta == 90 || theta == 270) str_fmt.Alignment = StringAlignment.Center;
                                else if (theta > 90 && theta < 270) str_fmt.Alignment = StringAlignment.Far;
                                else str_fmt.Alignment = StringAlignment.Near;

                                if (theta == 0 || theta == 180) str_fmt.LineAlignment = StringAlignment.Center;
                                else if (theta > 180) str_fmt.LineAlignment = StringAlignment.Far;
                                else str_fmt.LineAlignment = StringAlignment.Near;

                                // Two leading spaces push the 0 label clear of its tick, since at
                                // 0 the text starts exactly at the tick end.
                                e.Graphics.DrawString(((theta == 0) ? "  " : "") + theta, Font, brush, x2, y2, str_fmt);
                            }
                            else
                            {
                                x2 *= (radius + 8);
                                y2 *= (radius + 8);
                            }

                            e.Graphics.DrawLine(pen, x1, y1, x2, y2);
                        }
                        brush.Dispose();
                    }

                    // Called while the origin is still at the dial centre. DrawVectors draws
                    // relative to (0,0) and scales its vectors against the pixel radius it is
                    // given.
                    DrawVectors(e.Graphics, radius);

                    // Returns to client coordinates, so dest and the corner rectangles below are
                    // measured from rc as reshaped above.
                    e.Graphics.ResetTransform();

                    Rectangle dest = rc;

                    // Sequence arcs run on a circle whose radius is 10 pixels larger than the
                    // dial's, so 190 for a dial of 180.
                    dest.Inflate(10, 10);

                    // The configured sequence sets the arrow direction of both arcs.
                    PhaseSequence seq = (PhaseSequence)ModelManager.Instance.GetIntValue("FurnaceType.PhaseSequence");

                    // Each pair is a start angle and sweep for DrawArc, in degrees clockwise.
                    // {-34,-23} runs from -34 back to -57, and {-57,23} runs from -57 to -34. Both
                    // cover the same upper-right span, with the arrowhead at opposite ends.
                    float[] startAngle1 = { -34, -23 };
                    float[] startAngle2 = { -57, 23 };

                    // The filled arrow end cap and the 3-pixel width stay on this pen for every
                    // arc below.
                    pen.CustomEndCap = new AdjustableArrowCap(4, 4, true);
                    pen.Width = 3;

                    if (seq == PhaseSequence.ABC) e.Graphics.DrawArc(pen, dest, startAngle1[0], startAngle1[1]);
                    else e.Graphics.DrawArc(pen, dest, startAngle2[0], startAngle2[1]);

                    bool wrongPhaseSequence = ModelManager.Instance.GetBoolValue("Alarms.WrongPhaseSequence");

                    // The same span mirrored to the upper left, between 212 and 235 degrees. Again
                    // the first pair ends at the lower angle and the second at the higher one.
                    startAngle1 = new float[] { 235, -23 };
                    startAngle2 = new float[] { 212, 23 };
                    // When the alarm is set, the upper-left arc turns red and points opposite to
                    // the configured sequence. The upper-right arc always shows the configured
                    // sequence. Without the alarm, both arcs point the same way.
                    if (wrongPhaseSequence)
                    {
                        pen.Color = Color.Red;

                        if (seq == PhaseSequence.ABC) e.Graphics.DrawArc(pen, dest, startAngle2[0], startAngle2[1]);
                        else e.Graphics.DrawArc(pen, dest, startAngle1[0], startAngle1[1]);
                    }
                    else
                    {
                        if (seq == PhaseSequence.ABC) e.Graphics.DrawArc(pen, dest, startAngle1[0], startAngle1[1]);
                        else e.Graphics.DrawArc(pen, dest, startAngle2[0], startAngle2[1]);
                    }

                    using (StringFormat f = new StringFormat())
                    {
                        // rc still holds the dial's bounding square, so inflating it by 40
                        // recovers the full client square.
                        RectangleF rf = rc;

                        rf.Inflate(40, 40);

                        // Each label box spans from a corner to the point at 45 degrees just
                        // outside the dial (radius+20). For radius 180 that is 220 - 200/1.414,
                        // about 78.6 pixels each way, giving a square at the top left.
                        rf.Width = rf.Width / 2 - (radius + 20) / (float)Math.Sqrt(2);
                        rf.Height = rf.Height / 2 - (radius + 20) / (float)Math.Sqrt(2);

                        f.LineAlignment = StringAlignment.Center;
                        f.Alignment = StringAlignment.Center;

                        e.Graphics.DrawString(Properties.Resources.ActualPhaseSequence, Font, Brushes.Black, rf, f);

                        // Moves the box to the top-right corner: with rc 360 wide, X becomes 0 +
                        // 440 - 78.6, so the right edge meets the client edge. The first text
                        // therefore sits beside the upper-left arc, which can turn red, and this
                        // one beside the upper-right arc.
                        rf.X += rc.Width + 80 - rf.Width;

                        e.Graphics.DrawString(Properties.Resources.CorrectPhaseSequence, Font, Brushes.Black, rf, f);
                    }
                }

                if (BorderStyle == BorderStyle.FixedSingle)
                {
                    // draw border
                    using (Pen p = new Pen(_borderColor))
                    {
                        rc = ClientRectangle;
                        // DrawRectangle covers Width+1 by Height+1 pixels, so shrinking by one
                        // keeps the right and bottom edges inside the client area.
                        rc.Height -= 1;
                        rc.Width -= 1;
                        e.Graphics.DrawRectangle(p, rc);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Degree-to-radian conversion used for the residual sums; the drawing code below repeats
        /// the same formula inline.
        /// </summary>
        private double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }

        private double ToDegrees(double radians)
        {
            return radians * 180.0 / Math.PI;
        }

        /// <summary>
        /// Reads the three phase voltages and currents plus the neutral values, scales each group
        /// by its own largest magnitude, and draws the phasors from the current origin using the
        /// angle properties. Voltage and current scales are independent, so arrow lengths are
        /// comparable only within a group.
        /// </summary>
        private void DrawVectors(Graphics g, float radius)
        {
            float v1 = ModelManager.Instance.GetSingleValue("IOFrame.Voltage1");
            float mag = v1;

            float v2 = ModelManager.Instance.GetSingleValue("IOFrame.Voltage2");
            if (v2 > mag) mag = v2;

            float v3 = ModelManager.Instance.GetSingleValue("IOFrame.Voltage3");
            if (v3 > mag) mag = v3;

            float i1 = ModelManager.Instance.GetSingleValue("IOFrame.Current1");
            float imag = i1;

            float i2 = ModelManager.Instance.GetSingleValue("IOFrame.Current2");
            if (i2 > imag) imag = i2;

            float i3 = ModelManager.Instance.GetSingleValue("IOFrame.Current3");
            if (i3 > imag) imag = i3;

            // The neutral readings only widen the scale and decide whether the Vn and In labels
            // appear; the neutral lines themselves come from the computed residuals below.
            float vn = ModelManager.Instance.GetSingleValue("IOFrame.VNeutral");
            float in_ = ModelManager.Instance.GetSingleValue("IOFrame.INeutral");

            if (vn > mag) mag = vn;
            if (in_ > imag) imag = in_;

            // The residual is the negated sum of the three phasors, which is the vector that would
            // bring their total to zero. Balanced 230 at 0, 120 and 240 degrees sums to zero, so
            // the grey line has no length. Raising V1 to 250 leaves a residual of 20 pointing at
            // 180.
            double v0y = -(v1 * Math.Sin(ToRadians(_V1Angle)) + v2 * Math.Sin(ToRadians(_V2Angle)) + v3 * Math.Sin(ToRadians(_V3Angle)));
            double v0x = -(v1 * Math.Cos(ToRadians(_V1Angle)) + v2 * Math.Cos(ToRadians(_V2Angle)) + v3 * Math.Cos(ToRadians(_V3Angle)));

            double vn_angle = ToDegrees(Math.Atan2(v0y, v0x));

            double i0y = -(i1 * Math.Sin(ToRadians(_I1Angle)) + i2 * Math.Sin(ToRadians(_I2Angle)) + i3 * Math.Sin(ToRadians(_I3Angle)));
            double i0x = -(i1 * Math.Cos(ToRadians(_I1Angle)) + i2 * Math.Cos(ToRadians(_I2Angle)) + i3 * Math.Cos(ToRadians(_I3Angle)));

            double in_angle = ToDegrees(Math.Atan2(i0y, i0x));

            // Atan2 returns -180 to 180. Shifting negative values into 0 to 360 lets the label
            // test below use the same 90-to-270 range as the ticks.
            if (vn_angle < 0) vn_angle += 360;
            if (in_angle < 0) in_angle += 360;

            // Voltages are drawn up to 90 percent of the radius. A zero maximum is replaced by 1
            // to avoid dividing by zero; every value is then zero and the arrows collapse to the
            // centre. For example, with radius 180 and largest voltage 230, V1 at 230 is drawn 162
            // pixels long.
            float limit = radius - radius * 0.1f;
            if (mag == 0) mag = 1;

            v1 = v1 * limit / mag;
            v2 = v2 * limit / mag;
            v3 = v3 * limit / mag;
            vn = vn * limit / mag;
            v0x = v0x * limit / mag;
            v0y = v0y * limit / mag;
            
            // Currents use 70 percent of the radius, so their tips stay inside the voltage tips.
            // For radius 180, the largest current is drawn 126 pixels long.
            limit = radius - radius * 0.3f;
            if (imag == 0) imag = 1;

            i1 = i1 * limit / imag;
            i2 = i2 * limit / imag;
            i3 = i3 * limit / imag;
            in_ = in_ * limit / imag;
            i0x = i0x * limit / imag;
            i0y = i0y * limit / imag;

            // The arcs between each current and its voltage start at 30 percent of the radius (54
            // pixels for 180). Each later phase moves 5 pixels further out so the three arcs do
            // not overlap.
            float inner_radius = radius - radius * 0.7f;
            RectangleF arc_rect = new RectangleF(-inner_radius, -inner_radius, inner_radius * 2, inner_radius * 2);

            StringFormat string_format = new StringFormat();
            g.SmoothingMode = SmoothingMode.HighQuality;
            using (Pen p = new Pen(Color.MediumBlue, 2))
            {
                // One open arrow cap is shared by all the vectors. It is re-assigned before each
                // vector because setting EndCap for an arc replaces the custom cap on the pen.
                AdjustableArrowCap cap = new AdjustableArrowCap(5, 5, false);
                p.CustomEndCap = cap;

                float theta = (float)(_I1Angle * Math.PI / 180.0);
                float x2 = i1 * (float)Math.Cos(theta);
                float y2 = i1 * (float)Math.Sin(theta);
                g.DrawLine(p, 0, 0, x2, y2);
                // Labels on the left half end at the arrow tip and all others start there, so the
                // text always runs away from the centre.
                if (_I1Angle > 90 && _I1Angle < 270) string_format.Alignment = StringAlignment.Far;
                else string_format.Alignment = StringAlignment.Near;
                g.DrawString("I1", Font, Brushes.MediumBlue, x2, y2, string_format);

                // The sweep from the current to its voltage is folded into -180..180 so the arc
                // takes the shorter way. With I1 at 340 and V1 at 10, the raw sweep is -330, which
                // folds to 30: a clockwise arc from 340 through 0 to 10.
                float sweep = (float)(_V1Angle - _I1Angle);
                if (sweep < -180) sweep += 360;
                if (sweep > 180) sweep -= 360;

                p.EndCap = LineCap.ArrowAnchor;
                // DrawArc measures its start angle clockwise in degrees, like the vectors, so the
                // arc begins on the I1 line.
                g.DrawArc(p, arc_rect, (float)_I1Angle, sweep);

                p.CustomEndCap = cap; p.Color = Color.CornflowerBlue;
                theta = (float)(_V1Angle * Math.PI / 180.0);
                x2 = v1 * (float)Math.Cos(theta);
                y2 = v1 * (float)Math.Sin(theta);
                g.DrawLine(p, 0, 0, x2, y2);
                if (_V1Angle > 90 && _V1Angle < 270) string_format.Alignment = StringAlignment.Far;
                else string_format.Alignment = StringAlignment.Near;
                g.DrawString("V1", Font, Brushes.CornflowerBlue, x2, y2, string_format);

                p.Color = Color.Firebrick;
                theta = (float)(_I2Angle * Math.PI / 180.0);
                x2 = i2 * (float)Math.Cos(theta);
                y2 = i2 * (float)Math.Sin(theta);
                g.DrawLine(p, 0, 0, x2, y2);
                if (_I2Angle > 90 && _I2Angle < 270) string_format.Alignment = StringAlignment.Far;
                else string_format.Alignment = StringAlignment.Near;
                g.DrawString("I2", Font, Brushes.Firebrick, x2, y2, string_format);

                // The second phase's arc ring sits 5 pixels further out.
                arc_rect.Inflate(5, 5);

                sweep = (float)(_V2Angle - _I2Angle);
                if (sweep < -180) sweep += 360;
                if (sweep > 180) sweep -= 360;

                p.EndCap = LineCap.ArrowAnchor;
                g.DrawArc(p, arc_rect, (float)_I2Angle, sweep);

                p.CustomEndCap = cap; p.Color = Color.LightCoral;
                theta = (float)(_V2Angle * Math.PI / 180.0);
                x2 = v2 * (float)Math.Cos(theta);
                y2 = v2 * (float)Math.Sin(theta);
                g.DrawLine(p, 0, 0, x2, y2);
                if (_V2Angle > 90 && _V2Angle < 270) string_format.Alignment = StringAlignment.Far;
                else string_format.Alignment = StringAlignment.Near;
                g.DrawString("V2", Font, Brushes.LightCoral, x2, y2, string_format);

                p.Color = Color.Green;
                theta = (float)(_I3Angle * Math.PI / 180.0);
                x2 = i3 * (float)Math.Cos(theta);
                y2 = i3 * (float)Math.Sin(theta);
                g.DrawLine(p, 0, 0, x2, y2);
                if (_I3Angle > 90 && _I3Angle < 270) string_format.Alignment = StringAlignment.Far;
                else string_format.Alignment = StringAlignment.Near;
                g.DrawString("I3", Font, Brushes.Green, x2, y2, string_format);

                arc_rect.Inflate(5, 5);

                sweep = (float)(_V3Angle - _I3Angle);
                if (sweep < -180) sweep += 360;
                if (sweep > 180) sweep -= 360;

                p.EndCap = LineCap.ArrowAnchor;
                g.DrawArc(p, arc_rect, (float)_I3Angle, sweep);

                p.CustomEndCap = cap; p.Color = Color.LimeGreen;
                theta = (float)(_V3Angle * Math.PI / 180.0);
                x2 = v3 * (float)Math.Cos(theta);
                y2 = v3 * (float)Math.Sin(theta);
                g.DrawLine(p, 0, 0, x2, y2);
                if (_V3Angle > 90 && _V3Angle < 270) string_format.Alignment = StringAlignment.Far;
                else string_format.Alignment = StringAlignment.Near;
                g.DrawString("V3", Font, Brushes.LimeGreen, x2, y2, string_format);

                // The residual voltage is drawn in grey with a round tip instead of an arrow,
                // which sets it apart from the phase phasors.
                p.EndCap = LineCap.RoundAnchor; p.Color = Color.Gray;
                g.DrawLine(p, 0, 0, (float)v0x, (float)v0y);

                // vn has already been scaled to pixels here, so the label appears only when the
                // neutral voltage would be at least 10 pixels long. The grey line above is drawn
                // either way.
                if (vn >= 10)
                {
                    if (vn_angle > 90 && vn_angle < 270) string_format.Alignment = StringAlignment.Far;
                    else string_format.Alignment = StringAlignment.Near;
                    g.DrawString("Vn", Font, Brushes.Gray, (float)v0x, (float)v0y, string_format);
                }

                p.EndCap = LineCap.RoundAnchor; p.Color = Color.Black;
                g.DrawLine(p, 0, 0, (float)i0x, (float)i0y);

                // Same rule for the neutral current label, using the scaled in_.
                if (in_ >= 10)
                {
                    if (in_angle > 90 && in_angle < 270) string_format.Alignment = StringAlignment.Far;
                    else string_format.Alignment = StringAlignment.Near;
                    g.DrawString("In", Font, Brushes.Black, (float)i0x, (float)i0y, string_format);
                }

            }
        }

        /// <summary>
        /// Fills the whole client area with a gradient from BackColor to BackColor2. The size check
        /// matters because LinearGradientBrush rejects an empty rectangle, which occurs when the
        /// control has zero width or height.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            Rectangle rc = ClientRectangle;
            pevent.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            if (rc.Height > 0 && rc.Width > 0)
            {
                LinearGradientBrush b;
                b = new LinearGradientBrush(rc, base.BackColor, _BackColor2, _GradientMode);
                pevent.Graphics.FillRectangle(b, rc);
                b.Dispose();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// InitializeComponent never creates components, so in practice this only forwards to the
        /// base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Phase angles are in degrees, clockwise on screen from the positive x axis, and each
        /// setter triggers a repaint. Magnitudes do not come from these properties but from
        /// ModelManager at paint time.
        /// </summary>
        private double _V1Angle;

        [System.ComponentModel.DefaultValue(0.0)]
        public double V1Angle
        {
            get { return _V1Angle; }
            set { _V1Angle = value; Invalidate(); }
        }

        private double _V2Angle;
        [System.ComponentModel.DefaultValue(0.0)]
        public double V2Angle
        {
            get { return _V2Angle; }
            set { _V2Angle = value; Invalidate(); }
        }

        private double _V3Angle;
        [System.ComponentModel.DefaultValue(0.0)]
        public double V3Angle
        {
            get { return _V3Angle; }
            set { _V3Angle = value; Invalidate(); }
        }

        private double _I1Angle;
        [System.ComponentModel.DefaultValue(0.0)]
        public double I1Angle
        {
            get { return _I1Angle; }
            set { _I1Angle = value; Invalidate(); }
        }

        private double _I2Angle;
        [System.ComponentModel.DefaultValue(0.0)]
        public double I2Angle
        {
            get { return _I2Angle; }
            set { _I2Angle = value; Invalidate(); }
        }

        private double _I3Angle;
        [System.ComponentModel.DefaultValue(0.0)]
        public double I3Angle
        {
            get { return _I3Angle; }
            set { _I3Angle = value; Invalidate(); }
        }

        /// <summary>
        /// Sets only the Text property, with layout suspended around the change.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PhasorDiagram
            // 
            this.Text = "t";
            this.ResumeLayout(false);

        }
    }
}
