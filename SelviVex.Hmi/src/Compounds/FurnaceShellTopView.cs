/*
 * Draws a scaled top view of a furnace as a square WinForms control: concentric circles, a dashed
 * circle with three numbered electrodes, and dimension lines captioned from the label and value
 * properties. Every property setter stores its value and calls Invalidate, so a change just
 * triggers a full repaint and nothing is cached between paints. OnPaintBackground fills a
 * two-colour gradient. OnPaint then moves the origin near the control centre and draws in a
 * 350-pixel design space scaled by width/350. When the shared HmiClient reports a blast-furnace
 * product, extra silver shapes are drawn beneath the circles, and a resize always forces height to
 * equal width.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using SelviVex.Hmi.Client;
using SelviVex.Model;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Draws entirely by itself: the background gradient, the diagram and the optional border all
    /// come from the overridden paint methods.
    /// </summary>
    public class FurnaceShellTopView:Control
    {


        /// <summary>
        /// Second gradient colour; OnPaintBackground blends from BackColor to this one.
        /// </summary>
        private Color _BackColor2 = Color.WhiteSmoke;
        /// <summary>
        /// Direction passed to the LinearGradientBrush that fills the background.
        /// </summary>
        private LinearGradientMode _GradientMode = LinearGradientMode.Vertical;
        private Color _borderColor = Color.Silver;
        private BorderStyle _borderStyle = BorderStyle.FixedSingle;
        /// <summary>
        /// The numeric values below only appear as text in the captions; the geometry never reads
        /// them, so the drawing keeps the same proportions whatever they hold.
        /// </summary>
        private double _brickThickness;
        /// <summary>
        /// Caption prefixes start from the localized resources; OnPaint writes each one as "label =
        /// value".
        /// </summary>
        private string _brickThicknessLabel = Properties.Resources.Thick;
        private string _pitchCirleDiameterLabel = Properties.Resources.PitchCircle;
        private string _deltaDiameterLabel = Properties.Resources.DeltaDiameter;
        private string _electrodeWallDistanceLabel = Properties.Resources.WallDistance;
        private string _electrodeDiameterLabel = Properties.Resources.Electrode;
        private string _shellDiameterLabel = Properties.Resources.ShellDiameter;
        private double _pitchCirleDiameter;
        private double _deltaDiameter;
        private double _electrodeWallDistance;
        private double _electrodeDiameter;
        private double _shellDiameter;
        /// <summary>
        /// Chooses whether electrode 2 sits above or below the other two; it also shifts the
        /// electrode-diameter dimension lines.
        /// </summary>
        private bool _electrodesInTriangle;
        /// <summary>
        /// Swaps the colours and numbers of the two side electrodes; electrode 2 is not affected.
        /// </summary>
        private bool _phaseAonSlagDoor;
        /// <summary>
        /// Created by InitializeComponent and disposed in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components;

        public FurnaceShellTopView()
        {
            // UserPaint with AllPaintingInWmPaint and DoubleBuffer draws the background and the
            // diagram into one buffer, so repaints don't flicker.
            SetStyle(ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            InitializeComponent();
            // Sets the base property directly so the value matches the DefaultValue of White on
            // the hiding BackColor property below.
            base.BackColor = System.Drawing.Color.White;
            // 350 by 350 is the design size, where OnPaint's scale ratio is exactly 1.
            this.Size = new System.Drawing.Size(350, 350);
            this.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForeColor = Color.RoyalBlue;


        }

        /// <summary>
        /// Redeclared only to give the designer a default of White; reads and writes still go to
        /// Control.BackColor.
        /// </summary>
        [Category("Appearance"),
        DefaultValue(typeof(Color), "White")]
        public new Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        [DefaultValue(typeof(System.Drawing.Color), "WhiteSmoke"),
           Category("Appearance")]
        public Color BackColor2
        {
            get { return _BackColor2; }
            set { _BackColor2 = value; Invalidate(); }
        }

        [Category("Appearance"),
        DefaultValue(typeof(LinearGradientMode), "Vertical"),
        Description("The gradient direction used to paint the control.")]
        public LinearGradientMode GradientMode
        {
            get { return _GradientMode; }
            set { _GradientMode = value; Invalidate(); }
        }
        [Category("Appearance"),
        DefaultValue(typeof(BorderStyle), "FixedSingle")]
        public BorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; Invalidate(); }
        }

        [Category("Appearance"),
        DefaultValue(typeof(Color), "Silver")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        /// <summary>
        /// The dimension values are shown only as text, formatted with double's default ToString in
        /// the current culture.
        /// </summary>
        [DefaultValue(0.0)]
        public double BrickThickness
        {
            get { return _brickThickness; }
            set { _brickThickness = value; Invalidate(); }
        }

        [DefaultValue(0.0)]
        public double PitchCirleDiameter
        {
            get { return _pitchCirleDiameter; }
            set { _pitchCirleDiameter = value; Invalidate(); }
        }

        [DefaultValue(0.0)]
        public double DeltaDiameter
        {
            get { return _deltaDiameter; }
            set { _deltaDiameter = value; Invalidate(); }
        }

        [DefaultValue(0.0)]
        public double ElectrodeWallDistance
        {
            get { return _electrodeWallDistance; }
            set { _electrodeWallDistance = value; Invalidate(); }
        }

        [DefaultValue(0.0)]
        public double ElectrodeDiameter
        {
            get { return _electrodeDiameter; }
            set { _electrodeDiameter = value; Invalidate(); }
        }

        [DefaultValue(0.0)]
        public double ShellDiameter
        {
            get { return _shellDiameter; }
            set { _shellDiameter = value; Invalidate(); }
        }

        /// <summary>
        /// Every label setter repaints, because the label text is the caption prefix drawn beside
        /// its dimension line.
        /// </summary>
        [Localizable(true), DefaultValue("Thick")]

        public string BrickThicknessLabel
        {
            get { return _brickThicknessLabel; }
            set { _brickThicknessLabel = value; Invalidate(); }
        }

        [Localizable(true), DefaultValue("Pitch Cirle")]
        public string PitchCirleDiameterLabel
        {
            get { return _pitchCirleDiameterLabel; }
            set { _pitchCirleDiameterLabel = value; Invalidate(); }
        }

        [Localizable(true), DefaultValue("Delta Diameter")]
        public string DeltaDiameterLabel
        {
            get { return _deltaDiameterLabel; }
            set { _deltaDiameterLabel = value; Invalidate(); }
        }

        [Localizable(true), DefaultValue("Wall Distance")]
        public string ElectrodeWallDistanceLabel
        {
            get { return _electrodeWallDistanceLabel; }
            set { _electrodeWallDistanceLabel = value; Invalidate(); }
        }

        [Localizable(true), DefaultValue("Electrode")]
        public string ElectrodeDiameterLabel
        {
            get { return _electrodeDiameterLabel; }
            set { _electrodeDiameterLabel = value; Invalidate(); }
        }

        [Localizable(true), DefaultValue("Shell Diameter")]
        public string ShellDiameterLabel
        {
            get { return _shellDiameterLabel; }
            set { _shellDiameterLabel = value; Invalidate(); }
        }

        /// <summary>
        /// False places electrode 2 below the other two; true places it on top of the dashed
        /// circle.
        /// </summary>
        [DefaultValue(false)]
        public bool ElectrodesInTriangle
        {
            get { return _electrodesInTriangle; }
            set { _electrodesInTriangle = value; Invalidate(); }
        }

        /// <summary>
        /// True shows blue "1" on the left electrode and green "3" on the right; false swaps both
        /// colours and numbers.
        /// </summary>
        [DefaultValue(false)]
        public bool PhaseAonSlagDoor
        {
            get { return _phaseAonSlagDoor; }
            set { _phaseAonSlagDoor = value; Invalidate(); }
        }

        /// <summary>
        /// Forces a square control so the circles, which are scaled from width alone, always fit
        /// vertically.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            // Setting Size here fires OnSizeChanged again, but the size is square by then, so the
            // nested assignment changes nothing and the recursion stops.
            Size = new Size(Size.Width, Size.Width );
            base.OnSizeChanged(e);
        }


        /// <summary>
        /// Draws in this order: optional blast-furnace shapes, the circles from outside in, the
        /// dimension lines and captions, the electrodes, then the border in untransformed
        /// coordinates.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Any exception while drawing is swallowed, so the control keeps whatever was painted
            // before the failure.
            try
            {
                RectangleF rect = ClientRectangle;
                // Every design-space length is multiplied by this; at 700 px wide, ratio is 2, so
                // the outer circle radius 100 * ratio becomes 200 px.
                float ratio = rect.Width / 350;


                // Half the width is the centre on both axes, because OnSizeChanged keeps the
                // control square.
                float r2frac = rect.Width / 2;


                // d1 is the electrode radius, wallFrac the radius of the dashed electrode circle,
                // and ringWidth the inset between the outer and inner furnace circles.
                float ringWidth = 15 * ratio;
                float wallFrac = 30 * ratio;
                float d1 = 15 * ratio;

                float furnaceRadius = 100 * ratio;
                float shellRadius = 50 * ratio;

                // From here on, coordinates are relative to the centre, pushed down 10 unscaled
                // pixels.
                e.Graphics.TranslateTransform(r2frac, r2frac + 10);


                using (Pen borderPen = new Pen(Color.Black))
                {
                    // These shapes are drawn before the circles so the circles paint over them.
                    if (HmiClient.Instance.ProductType == ProductTypeEnum.BlastFurnace)
                    {
                        // Width of 200 * ratio stays set for this ellipse and the later rectangle;
                        // only X, Y and Height change between them.
                        rect.Width = rect.Height = furnaceRadius * 2;

                        rect.Y = -40 * ratio;
                        rect.X = -60 * ratio;
                        rect.Height = 90 * ratio;
                        e.Graphics.FillEllipse(Brushes.Silver, rect);
                        e.Graphics.DrawEllipse(borderPen, rect);

                        e.Graphics.FillPolygon(Brushes.Silver, new Point[] { 
                                                                         new Point((int)(52 * ratio), (int)(-87 * ratio)) ,
                                                                         new Point((int)(125 * ratio), (int)(-20 * ratio)) ,
                                                                         new Point((int)(125 * ratio), (int)(30 * ratio)) ,
                                                                         new Point((int)(52 * ratio), (int)(87 * ratio)) 
                                                                     });
                        e.Graphics.DrawLine(borderPen, new Point((int)(68 * ratio), (int)(-71 * ratio)), new Point((int)(125 * ratio), (int)(-20 * ratio)));
                        e.Graphics.DrawLine(borderPen, new Point((int)(68 * ratio), (int)(73 * ratio)), new Point((int)(125 * ratio), (int)(30 * ratio)));

                        rect.Y = -50 * ratio;
                        rect.X = -120 * ratio;
                        rect.Height = 100 * ratio;
                        e.Graphics.DrawEllipse(borderPen, rect);
                        // The filled rectangle covers the ellipse just drawn in the same bounds,
                        // so mainly its outline rectangle shows.
                        e.Graphics.FillRectangle(Brushes.Silver, rect);
                        e.Graphics.DrawRectangle(borderPen, new Rectangle((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height));
                    }

                    // Outer circle of radius 100 * ratio; at ratio 1 it spans -100 to 100.
                    rect.Width = rect.Height = furnaceRadius * 2;
                    rect.X = rect.Y = -furnaceRadius;
                    e.Graphics.FillEllipse(Brushes.DarkGray, rect);
                    e.Graphics.DrawEllipse(borderPen, rect);



                    // Shrinks by ringWidth on each side, so at ratio 1 the inner circle has radius
                    // 85 and the dark ring is 15 wide.
                    rect.Inflate(-ringWidth, -ringWidth);
                    LinearGradientBrush brushInnerEllipse = new LinearGradientBrush(rect, Color.WhiteSmoke, Color.Gainsboro, LinearGradientMode.ForwardDiagonal);
                    e.Graphics.FillEllipse(brushInnerEllipse, rect);
                    e.Graphics.DrawEllipse(borderPen, rect);

                    // Circle of radius 50 * ratio; its diameter carries the DeltaDiameter caption.
                    rect.Width = rect.Height = shellRadius * 2;
                    rect.X = -shellRadius;
                    rect.Y = -shellRadius;
                    e.Graphics.FillEllipse(Brushes.Silver, rect);
                    e.Graphics.DrawEllipse(borderPen, rect);

                    // Dashed circle of radius 30 * ratio, where the side electrodes are centred
                    // near.
                    rect.Width = rect.Height = wallFrac * 2;
                    rect.X = -wallFrac;
                    rect.Y = -wallFrac;

                    borderPen.DashStyle = DashStyle.Custom;
                    borderPen.DashPattern = new float[] { 5, 5 };
                    // High-quality smoothing is turned on only for the dashed circle and then
                    // restored.
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    e.Graphics.DrawEllipse(borderPen, rect);
                    e.Graphics.SmoothingMode = SmoothingMode.Default;
                    borderPen.DashStyle = DashStyle.Solid;

                    brushInnerEllipse.Dispose();
                }

                using (Pen pen = new Pen(Color.CadetBlue))
                {
                    using (AdjustableArrowCap cap1 = new AdjustableArrowCap(5f, 4f))
                    using (Brush brush = new SolidBrush(this.ForeColor))
                    using (StringFormat format = new StringFormat())
                    {
                        // Far line alignment puts the caption's bottom on the given y, so the text
                        // sits above the dimension line.
                        format.LineAlignment = StringAlignment.Far;
                        format.Alignment = StringAlignment.Center;
                        pen.DashStyle = DashStyle.Custom;
                        pen.DashPattern = new float[] { 5f, 4f };
                        // The 15 and 10 pixel offsets aren't multiplied by ratio; at ratio 1 the
                        // extension lines end at -115 and the arrowed line runs at -105.
                        float y = -furnaceRadius - 15;

                        e.Graphics.DrawLine(pen, -furnaceRadius, 0, -furnaceRadius, y);
                        e.Graphics.DrawLine(pen, furnaceRadius, 0, furnaceRadius, y);
                        y += 10;
                        // The same cap object serves both ends and every dimension line.
                        pen.CustomStartCap = pen.CustomEndCap = cap1;
                        e.Graphics.DrawLine(pen, -furnaceRadius, y, furnaceRadius, y);
                        // The caption across the outer circle uses the ShellDiameter label and
                        // value.
                        e.Graphics.DrawString(_shellDiameterLabel + " = " + _shellDiameter, this.Font, brush, 0, y, format);
                        // Setting the plain caps back to Flat keeps the next extension lines free
                        // of arrows.
                        pen.StartCap = pen.EndCap = LineCap.Flat;


                        // At ratio 1: -50 - 30 - 15 = -95, with the arrowed line at -85, across
                        // the 50-radius circle.
                        y = -shellRadius - (wallFrac) - 15;

                        e.Graphics.DrawLine(pen, -shellRadius, 0, -shellRadius, y);
                        e.Graphics.DrawLine(pen, shellRadius, 0, shellRadius, y);
                        y += 10;

                        pen.CustomStartCap = pen.CustomEndCap = cap1;
                        e.Graphics.DrawLine(pen, -shellRadius, y, shellRadius, y);
                        e.Graphics.DrawString(_deltaDiameterLabel + " = " + _deltaDiameter, this.Font, brush, 0, y, format);
                        pen.StartCap = pen.EndCap = LineCap.Flat;

                        // At ratio 1: -30 - 15 - 20 = -65, with the line at -55 and the caption
                        // raised 5 more to -60.
                        y = -(wallFrac) - (d1) - 20;
                        e.Graphics.DrawLine(pen, -wallFrac, 0, -wallFrac, y);
                        e.Graphics.DrawLine(pen, wallFrac, 0, wallFrac, y);
                        y += 10;
                        pen.CustomStartCap = pen.CustomEndCap = cap1;
                        e.Graphics.DrawLine(pen, -wallFrac, y, wallFrac, y);
                        e.Graphics.DrawString(_pitchCirleDiameterLabel + " = " + _pitchCirleDiameter, this.Font, brush, 0, y - 5, format);
                        pen.StartCap = pen.EndCap = LineCap.Flat;

                        // Moves the extension lines left by one electrode diameter when electrode
                        // 2 is at the bottom; at ratio 1, x goes from 15 and 45 to -15 and 15,
                        // matching electrode 2's edges.
                        float frac2 = 0;
                        if (!ElectrodesInTriangle)
                        {
                            frac2 = -2 * d1;
                        }
                        float x = (wallFrac) - d1 + frac2;
                        // At ratio 1 the extension lines run from y = 15 down to 70, and the
                        // arrowed line is at 60.
                        y = (d1) * 2 + 40;
                        e.Graphics.DrawLine(pen, x, d1, x, y);
                        x = (wallFrac) + d1 + frac2;
                        e.Graphics.DrawLine(pen, x, d1, x, y);
                        x = (wallFrac) + d1 + frac2;
                        y -= 10;
                        pen.CustomStartCap = pen.CustomEndCap = cap1;
                        e.Graphics.DrawLine(pen, wallFrac - d1, y, x, y);
                        // From here, captions hang below their anchor point, right-aligned on it.
                        format.LineAlignment = StringAlignment.Near;
                        format.Alignment = StringAlignment.Far;

                        e.Graphics.DrawString(_electrodeDiameterLabel + " = " + _electrodeDiameter, this.Font, brush, x + 5, y + 20, format);
                        pen.StartCap = pen.EndCap = LineCap.Flat;


                        // Brick thickness spans the ring: vertical lines at the outer circle edge
                        // and ringWidth further in, joined at y = furnaceRadius - 30.
                        x = -furnaceRadius;
                        y = furnaceRadius - 30;
                        e.Graphics.DrawLine(pen, x, 0, x, y);
                        e.Graphics.DrawLine(pen, x + ringWidth, 0, x + ringWidth, y);
                        e.Graphics.DrawLine(pen, x, y, x + ringWidth, y);
                        format.Alignment = StringAlignment.Near;
                        // Near alignment starts the caption 5 px left of the outer circle edge,
                        // below the joining line.
                        e.Graphics.DrawString(_brickThicknessLabel + " = " + _brickThickness, this.Font, brush, x - 5, y, format);



                        brush.Dispose();
                    }
                }
                using (Pen electrodePen = new Pen(Color.Black))
                {

                    // Each electrode is a circle of radius d1; only X and Y change between the
                    // three.
                    rect.Width = rect.Height = d1 * 2;
                    using (Brush brush = new SolidBrush(Color.Black))
                    using (Font font = new Font("Arial", 14, FontStyle.Regular, GraphicsUnit.Point, 0))
                    using (StringFormat format = new StringFormat())
                    {
                        format.LineAlignment = StringAlignment.Far;
                        format.Alignment = StringAlignment.Center;

                        // Defaults apply when PhaseAonSlagDoor is true; the block below swaps
                        // them.
                        Color color1 = Color.MediumBlue;
                        Color color2 = Color.Green;
                        String s1 = "1";
                        String s2 = "3";
                        if (!PhaseAonSlagDoor)
                        {
                            color2 = Color.MediumBlue;
                            color1 = Color.Green;
                            s1 = "3";
                            s2 = "1";
                        }

                        // Electrode 2 is centred on x = 0, at y = 2 * d1 below the centre, or at y
                        // = -wallFrac on top of the dashed circle.
                        rect.X = -d1;
                        if (!ElectrodesInTriangle)
                        {
                            rect.Y = d1;
                        }
                        else
                        {
                            rect.Y = -wallFrac - d1;
                        }
                        using (LinearGradientBrush br = new
                            LinearGradientBrush(rect, Color.White, Color.Firebrick,
                            LinearGradientMode.BackwardDiagonal))
                        {
                            e.Graphics.FillEllipse(br, rect);
                            e.Graphics.DrawEllipse(electrodePen, rect);
                            // With Far line alignment, the number's baseline area lands half a
                            // radius below the circle centre, so it looks vertically centred; the
                            // 14 pt font doesn't scale with ratio.
                            e.Graphics.DrawString("2", font, brush, rect.X + d1, rect.Y + (1.5f) * d1, format);
                        }

                        // The right electrode is centred at x = wallFrac, then moved 5 px inward;
                        // at ratio 1 its centre is x = 25.
                        rect.X = wallFrac - d1;
                        if (!ElectrodesInTriangle)
                        {
                            rect.Y = -wallFrac;
                        }
                        else
                        {
                            rect.Y = 0;
                        }
                        // The left electrode below mirrors this 5 px shift, so both side
                        // electrodes sit symmetrically about x = 0.
                        rect.X = rect.X - 5;
                        using (LinearGradientBrush br = new
                            LinearGradientBrush(rect, Color.White, color2,
                            LinearGradientMode.BackwardDiagonal))
                        {
                            e.Graphics.FillEllipse(br, rect);
                            e.Graphics.DrawEllipse(electrodePen, rect);
                            e.Graphics.DrawString(s2, font, brush, rect.X + d1, rect.Y + (1.5f) * d1, format);
                        }
                        // Left electrode, using color1 and s1; at ratio 1 it is centred at x =
                        // -25, at y = -15 or 15 depending on ElectrodesInTriangle.
                        rect.X = -wallFrac - d1;
                        if (!ElectrodesInTriangle)
                        {
                            rect.Y = -wallFrac;
                        }
                        else
                        {
                            rect.Y = 0;
                        }
                        rect.X = rect.X + 5;
                        using (LinearGradientBrush br = new
                            LinearGradientBrush(rect, Color.White, color1,
                            LinearGradientMode.BackwardDiagonal))
                        {
                            e.Graphics.FillEllipse(br, rect);
                            e.Graphics.DrawEllipse(electrodePen, rect);
                            e.Graphics.DrawString(s1, font, brush, rect.X + d1, rect.Y + (1.5f) * d1, format);

                        }


                    }
                }

                // The border below is drawn in client coordinates, so the translation must be
                // removed first.
                e.Graphics.ResetTransform();

                if (BorderStyle == BorderStyle.FixedSingle)
                {
                    using (Pen pen = new Pen(_borderColor))
                    {
                        Rectangle rectBorder = ClientRectangle;
                        // DrawRectangle covers width + 1 by height + 1 pixels, so shrinking by one
                        // keeps the right and bottom edges inside the client area.
                        rectBorder.Height -= 1;
                        rectBorder.Width -= 1;
                        e.Graphics.DrawRectangle(pen, rectBorder);
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// The whole background is painted here, without calling the base method.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            Rectangle rect = ClientRectangle;

            // Set color and gradient fill style
            if (rect.Height > 0 && rect.Width > 0)
            {
                // LinearGradientBrush rejects an empty rectangle, which is why a zero-width or
                // zero-height control skips the fill.
                LinearGradientBrush brush = new
                    LinearGradientBrush(rect, BackColor, _BackColor2, _GradientMode);

                pevent.Graphics.FillRectangle(brush, rect);
                brush.Dispose();
            }
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from the finaliser.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
