/*
 * Draws a horizontal bar split into three labelled segments and fills each one with a green
 * gradient according to its percentage. The segment widths follow the bore, melt and refine end
 * values, scaled against the refine end. SetActualMWH turns one energy value into the three
 * percentages, clamps them to 0–100 and invalidates the control so the next paint shows them.
 * OnPaintBackground draws the gradient track, the fills, the labels and the dividers, and OnPaint
 * then adds the border. Each end value is checked only against the current previous end, so set
 * them bore first, then melt, then refine.
 */
#region __USING FRAMEWORK DIRECTIVES
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
#endregion

using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Compounds
{
	public class HeatProgressBar : Control
	{
        /// <summary>
        /// Static, so every instance shares the border colour and the gradient direction.
        /// </summary>
        private static Color _borderColor = Color.Gray;
        private static LinearGradientMode _gradientMode = LinearGradientMode.Vertical;

        /// <summary>
        /// These are the phase end points in MWH. They also fix the segment widths, because
        /// painting divides each one by _refineMWH.
        /// </summary>
        private double _boreMWH = 30;
        private double _meltMWH = 90;
        private double _refineMWH = 150;

        /// <summary>
        /// Per-phase fill percentages in the range 0–100. SetActualMWH sets them through
        /// FixProgress, and OnPaintBackground reads them.
        /// </summary>
        private int _boreProgress = 0;
        private int _meltProgress = 0;
        private int _refineProgress = 0;

		private System.ComponentModel.IContainer components;

        public int BoreProgresss
        {
            get { return _boreProgress; }
        }

        public int MeltProgress
        {
            get { return _meltProgress; }
        }

        public int RefineProgress
        {
            get { return _refineProgress; }
        }

        [DefaultValue(30.0)]
        public double BoreEndMWH
        {
            get { return _boreMWH; }
            set
            {
                if (value < 0)
                    _boreMWH = 0;
                else
                    _boreMWH = value;
            }
        }

        [DefaultValue(90.0)]
        public double MeltEndMWH
        {
            get { return _meltMWH; }
            set
            {
                // A negative value becomes 0. A value at or below the current bore end is raised
                // to one above it; with a bore end of 30, setting 20 stores 31. Changing the bore
                // end later does not revisit this value.
                if (value < 0)
                    _meltMWH = 0;
                else
                    if (value <= _boreMWH)
                        _meltMWH = _boreMWH + 1;
                    else
                        _meltMWH = value;
            }
        }

        [DefaultValue(150.0)]
        public double RefineEndMWH
        {
            get { return _refineMWH; }
            set
            {
                // Same rule as the melt end but with a gap of 50. With a melt end of 90, setting
                // 80 stores 140.
                if (value < 0)
                    _refineMWH = 0;
                else
                    if (value <= _meltMWH)
                        _refineMWH = _meltMWH + 50;
                    else
                        _refineMWH = value;
            }
        }


        /// <summary>
        /// Hides the inherited TabStop with a read-only property, so code working through this type
        /// cannot set it. The constructor clears the base value.
        /// </summary>
        [DefaultValue(false)]
        public new bool TabStop
        {
            get
            {
                return base.TabStop;
            }
        }

		public HeatProgressBar()
		{
			// User painting, with all painting in WM_PAINT and double buffering, lets
			// OnPaintBackground and OnPaint draw into one buffer without a separate background
			// erase in between.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			InitializeComponent();
            this.Size = new Size(200, 30);
			base.TabStop = false;
		}

        protected override void OnPaint(PaintEventArgs pe)
        {
            using (Pen pen = new Pen(_borderColor))
            {
                Rectangle rect = this.ClientRectangle;
                // DrawRectangle covers width+1 by height+1 pixels, so shrinking the rectangle by
                // one keeps the right and bottom edges inside the client area.
                rect.Height--;
                rect.Width--;
                pe.Graphics.DrawRectangle(pen, rect);
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle rect = this.ClientRectangle;
            if (rect != null)
            {
                // A collapsed control draws nothing, because LinearGradientBrush cannot be built
                // on an empty rectangle.
                if (rect.Height > 0 && rect.Width > 0)
                {
                    // Draw the background of the track using a gradient..
                    LinearGradientBrush brush = new LinearGradientBrush(rect,
                        Widgets.Data.NumericDisplay.VisualStyleBackColor,
                        Widgets.Data.NumericDisplay.VisualStyleFadeColor,
                        _gradientMode);
                    e.Graphics.FillRectangle(brush, rect);
                    brush.Dispose();

                    // Segment widths are in pixels, scaled by _refineMWH. With the defaults 30, 90
                    // and 150 and a width of 200, bore is 30*200/150 = 40 and melt is 60*200/150 =
                    // 80. Refine takes the remaining 80, so any rounding loss lands in the last
                    // segment.
                    int boreWidth = (int)(_boreMWH * rect.Width / _refineMWH);
                    int meltWidth = (int)((_meltMWH - _boreMWH) * rect.Width / _refineMWH);
                    int refineWidth = rect.Width - meltWidth - boreWidth;
                    // The font size comes from a resource string parsed with the current culture.
                    Font font = new Font("Tahoma", float.Parse(Resources.HeatProgressBarFont), FontStyle.Regular);
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;

                    if (boreWidth > 0)
                    {
                        RectangleF boreRect = new RectangleF(0, 0, boreWidth, rect.Height);
                        if (_boreProgress > 0)
                        {
                            brush = new LinearGradientBrush(boreRect,
                                Color.Lime,
                                Color.LimeGreen,
                                _gradientMode);
                            // Integer math narrows the fill to the progress share; 40 px at 50%
                            // gives 20. The width is then reset so the label stays centred on the
                            // whole segment.
                            boreRect.Width = boreWidth * _boreProgress / 100;
                            e.Graphics.FillRectangle(brush, boreRect);
                            brush.Dispose();
                            boreRect.Width = boreWidth;
                        }
                        // Labels are drawn only on segments wider than 35 pixels. The text turns
                        // dark green once progress passes 20% here, 35% for melt and 40% for
                        // refine.
                        if (boreWidth > 35)
                        {
                            using (Brush textBrush = new SolidBrush((_boreProgress > 20) ? Color.DarkGreen : Widgets.Data.NumericDisplay.VisualStyleForeColor))
                            {
                                e.Graphics.DrawString(Resources.Bore, font, textBrush, boreRect, format);
                            }
                        }
                    }

                    if (meltWidth > 0)
                    {
                        // Starts right after the bore segment. The fill and the label follow the
                        // same steps as for bore.
                        RectangleF meltRect = new RectangleF(boreWidth, 0, meltWidth, rect.Height);
                        if (_meltProgress > 0)
                        {
                            brush = new LinearGradientBrush(meltRect,
                                Color.Lime,
                                Color.LimeGreen,
                                _gradientMode);
                            meltRect.Width = meltWidth * _meltProgress / 100;
                            e.Graphics.FillRectangle(brush, meltRect);
                            brush.Dispose();
                            meltRect.Width = meltWidth;
                        }
                        if (meltWidth > 35)
                        {
                            using (Brush textBrush = new SolidBrush((_meltProgress > 35) ? Color.DarkGreen : Widgets.Data.NumericDisplay.VisualStyleForeColor))
                            {
                                e.Graphics.DrawString(Resources.Melt, font, textBrush, meltRect, format);
                            }
                        }
                    }

                    if (refineWidth > 0)
                    {
                        // Starts after bore and melt and takes the remaining width.
                        RectangleF refineRect = new RectangleF(boreWidth + meltWidth, 0, refineWidth, rect.Height);
                        if (_refineProgress > 0)
                        {
                            brush = new LinearGradientBrush(refineRect,
                                Color.Lime,
                                Color.LimeGreen,
                                _gradientMode);
                            refineRect.Width = refineWidth * _refineProgress / 100;
                            e.Graphics.FillRectangle(brush, refineRect);
                            brush.Dispose();
                            refineRect.Width = refineWidth;
                        }
                        if (refineWidth > 35)
                        {
                            using (Brush textBrush = new SolidBrush((_refineProgress > 40) ? Color.DarkGreen : Widgets.Data.NumericDisplay.VisualStyleForeColor))
                            {
                                e.Graphics.DrawString(Resources.Refine, font, textBrush, refineRect, format);
                            }
                        }
                    }

                    using (Pen pen = new Pen(_borderColor))
                    {
                        // Dividers are drawn after the fills so they stay visible over the green.
                        e.Graphics.DrawLine(pen, boreWidth, 0, boreWidth, rect.Height);
                        e.Graphics.DrawLine(pen, boreWidth + meltWidth, 0, boreWidth + meltWidth, rect.Height);
                    }

                    font.Dispose();
                    format.Dispose();
                }
            }
        }

        public void SetActualMWH(double value)
        {
            // The bore percentage uses the whole value. For example, 60 with a bore end of 30
            // gives 200, which is clamped to 100.
            _boreProgress = FixProgress((int)(value * 100 / this.BoreEndMWH));

            // Later phases count only the energy past the previous end. With the defaults and a
            // value of 60, melt is (60-30)*100/(90-30) = 50. Refine stays 0 because 60 does not
            // exceed 90.
            if (value > this.BoreEndMWH)
            {
                _meltProgress = FixProgress((int)((value-this.BoreEndMWH)*100/(this.MeltEndMWH-this.BoreEndMWH)));

                if (value > this.MeltEndMWH)
                {
                    _refineProgress = FixProgress((int)((value - this.MeltEndMWH) * 100 / (this.RefineEndMWH - this.MeltEndMWH)));
                }
                else
                    _refineProgress = 0;
            }
            else
            {
                _meltProgress = 0;
                _refineProgress = 0;
            }

            // Invalidate only queues a repaint; the new percentages appear when the control next
            // paints.
            this.Invalidate();
        }

        /// <summary>
        /// Clamps a percentage into 0–100 so that a fill never overruns or reverses its segment.
        /// </summary>
        private int FixProgress(int value)
        {
            if (value < 0)
                return 0;

            if (value > 100)
                return 100;

            return value;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container only on explicit disposal; a finalizer call skips
            // it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
	}
}
