/*
 * Draws a radio button completely by hand: a circle outline, a filled dot when Checked, the text
 * to the right, and a yellow background when HasChange is set. RadioButton's own auto-sizing is
 * switched off; the AutoSize override only stores a flag, and when the flag is set OnPaint resizes
 * the control to fit the measured text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace SelviVex.Widgets
{
	public class CustomRadioButton : RadioButton
	{
		public CustomRadioButton()
		{
			InitializeComponent();

			// Copies Label's starting AutoSize into the field before switching the base behaviour
			// off.
			_autoSize = base.AutoSize;
			base.AutoSize = false;
			BackColor = Color.Transparent;
			ForeColor = Color.Black;
		}

		bool _autoSize = true;
		public override bool AutoSize
		{
			get { return _autoSize; }
			set
			{
				_autoSize = value;
			}
		}

		/// <summary>
		/// Measured text height rounded to an int plus one pixel, or 0 for empty text; it makes a
		/// Graphics for each read.
		/// </summary>
		private int TextHeight
		{
			get
			{
				int retVal = 0;
				if (!string.IsNullOrEmpty(Text))
				{
					using (var g = CreateGraphics())
					{
						retVal = Convert.ToInt32(g.MeasureString(Text, Font).Height) + 1;
					}
				}
				return retVal;
			}
		}

		private int TextWidth
		{
			get
			{
				int retVal = 0;
				if (!string.IsNullOrEmpty(Text))
				{
					using (var g = CreateGraphics())
					{
						retVal = Convert.ToInt32(g.MeasureString(Text, Font).Width) + 1;
					}
				}
				return retVal;
			}
		}

		private bool _hasChange = false;
		[DefaultValue(false)]
		public bool HasChange
		{
			get { return _hasChange; }
			set
			{
				_hasChange = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Clears to BackColor and lets the base paint the background, then lays the yellow change
		/// highlight over everything.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			System.Drawing.Rectangle ClientRectangle = this.ClientRectangle;

			Color backColor = BackColor;

			Graphics g = pe.Graphics;
			g.Clear(backColor);
			base.OnPaintBackground(pe);

			if (_hasChange)
			{
				g.FillRectangle(Brushes.Yellow, this.ClientRectangle);
			}

			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

			// Sizes follow the height: at 28 px the circle is 22 and the dot 12, inset (22-12)/2 =
			// 5; at 15 px they are 13 and 5, inset 4.
			int radioWidth = Math.Min(22, ClientRectangle.Height - 2);
			int ellipseWidth = Math.Min(12, ClientRectangle.Height - 10);
			int ellipseLeft = this.ClientRectangle.X + ((radioWidth - ellipseWidth) / 2);
			int ellipseTop = this.ClientRectangle.Y + ((radioWidth - ellipseWidth) / 2);

			Rectangle rectOuter = new Rectangle(this.ClientRectangle.X, ClientRectangle.Y, radioWidth, radioWidth);
			Rectangle rectInner = new Rectangle(ellipseLeft, ellipseTop, ellipseWidth, ellipseWidth);

			// A disabled control uses the same colour at alpha 100; a transparent ForeColor falls
			// back to black.
			Color colorToUse = base.ForeColor != Color.Transparent ? (Enabled ? base.ForeColor : Color.FromArgb(100, base.ForeColor)) : (Enabled ? Color.Black : Color.FromArgb(100, Color.Black));
			Brush brush = new SolidBrush(colorToUse);
			Pen p = new Pen(colorToUse);
			g.DrawEllipse(p, rectOuter);

			if (Checked)
			{
				g.FillEllipse(brush, rectInner);
			}

			if (!string.IsNullOrEmpty(Text))
			{
				StringFormat textAlignment = new StringFormat();


				// ContentAlignment values are powers of two with one unused value after each row,
				// so log2 gives column plus 4×row. For example, MiddleCenter (32) gives 5, which
				// maps to Center/Center, and BottomRight (1024) gives 10, which maps to Far/Far.
				int textAlign = (int)Math.Log((int)TextAlign, 2);
				textAlignment.Alignment = (StringAlignment)(textAlign % 4);
				textAlignment.LineAlignment = (StringAlignment)(textAlign / 4);

				// The text starts 5 px after the circle and takes the rest of the width.
				Rectangle textArea = new Rectangle(this.ClientRectangle.X + radioWidth + 5, ClientRectangle.Y, this.ClientRectangle.Width - radioWidth - 5, this.ClientRectangle.Height);
				pe.Graphics.DrawString(Text, Font, brush, textArea, textAlignment);
			}

			// Setting Size inside OnPaint starts a new paint; the height is at least 15, and the
			// width is circle + 5 + text width + 1.
			if (_autoSize)
			{
				int realHeight = Math.Max(15, TextHeight);
				int realWidth = radioWidth + 5 + TextWidth + 1;
				this.Size = new Size(realWidth, realHeight);
			}

			brush.Dispose();
			p.Dispose();
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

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
