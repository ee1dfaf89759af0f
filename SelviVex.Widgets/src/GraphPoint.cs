/*
 * Draws a small clickable marker as a WinForms control with a transparent background. The color
 * and shape setters store the choice and invalidate the control. OnPaint then turns that pair into
 * a vertical gradient brush and one filled figure. OnSizeChanged pins the control at 7×7 pixels.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    public class GraphPoint : Control
    {
        private PointShape _shape = PointShape.Circle;
        private System.ComponentModel.IContainer components;

        public PointColor PointColor
        {
            get { return _color; }
            set
            {
                _color = value;
                // Invalidating queues a repaint, so the new color shows without a separate refresh
                // call; the shape setter does the same.
                Invalidate();
            }
        }

        public PointShape PointShape
        {
            get { return _shape; }
            set
            {
                _shape = value;
                Invalidate();
            }
        }

        private PointColor _color;

        public GraphPoint(string name)
        {
            InitializeComponent();
            // The transparent BackColor is accepted only because SupportsTransparentBackColor is
            // enabled first; swapping these two lines would make the assignment throw.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Cursor = Cursors.Hand;
            Size = new Size(7, 7);
            // The argument becomes Name, not Text, and ToString returns Text, which this
            // constructor leaves at its default.
            Name = name;
        }

        public GraphPoint() : this("") { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics G = e.Graphics;

            // The figure is drawn in a 6×6 box inside the 7×7 control. Each color case pairs a
            // lighter first color with a darker second one, so the vertical gradient shades from
            // top to bottom.
            Rectangle r = new Rectangle(0, 0, 6, 6);
            Brush brush = null;
            switch (_color)
            {
                case PointColor.Blue:
                    brush = new LinearGradientBrush(r, Color.LightSkyBlue, Color.RoyalBlue, LinearGradientMode.Vertical);
                    break;

                case PointColor.Red:
                    brush = new LinearGradientBrush(r, Color.Salmon, Color.Firebrick, LinearGradientMode.Vertical);
                    break;

                case PointColor.Green:
                    brush = new LinearGradientBrush(r, Color.LightGreen, Color.Green, LinearGradientMode.Vertical);
                    break;

                case PointColor.Brown:
                    brush = new LinearGradientBrush(r, Color.Chocolate, Color.Brown, LinearGradientMode.Vertical);
                    break;

                case PointColor.Gray:
                    brush = new LinearGradientBrush(r, Color.Gainsboro, Color.Gray, LinearGradientMode.Vertical);
                    break;

                case PointColor.Purple:
                    brush = new LinearGradientBrush(r, Color.Violet, Color.Purple, LinearGradientMode.Vertical);
                    break;

                case PointColor.Teal:
                    brush = new LinearGradientBrush(r, Color.MediumTurquoise, Color.Teal, LinearGradientMode.Vertical);
                    break;

                case PointColor.Yellow:
                    brush = new LinearGradientBrush(r, Color.LightYellow, Color.Gold, LinearGradientMode.Vertical);
                    break;
            }

            G.SmoothingMode = SmoothingMode.AntiAlias;

            switch (_shape)
            {
                case PointShape.Circle:
                    G.FillEllipse(brush, r);
                    break;

                case PointShape.Square:
                    G.FillRectangle(brush, r);
                    break;

                case PointShape.Triangle:
                    // Apex at the top center (3,0), with the base along the bottom edge from (0,6)
                    // to (6,6).
                    G.FillPolygon(brush, new Point[]{
                                                    new Point(0, 6), 
                                                    new Point(3, 0), 
                                                    new Point(6, 6) });
                    break;

            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // Any resize request is forced back to 7×7 before the base raises SizeChanged, so
            // layout or designer settings cannot enlarge the marker.
            Size = new Size(7, 7);
            Invalidate();
            base.OnSizeChanged(e);
        }

        public override string ToString() { return Text; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
    }
}
