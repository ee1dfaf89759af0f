/*
 * Renders a label whose background is a two-colour linear gradient, with optional vertical text
 * and a one-pixel border drawn in a chosen colour. The constructor turns on user painting and
 * double buffering, then sets the visible defaults through the hiding properties below.
 * OnPaintBackground fills the gradient. OnPaint then draws the text, either through Label's own
 * painting or DrawVerticalText, and adds the coloured border last so it sits on top of the text.
 * The appearance setters either store a field and call Invalidate, or pass the value straight to
 * Label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Imaging;

namespace SelviVex.Widgets
{
	[ToolboxBitmap(typeof(Label))]
	public class CustomLabel : Label
	{
        /// <summary>Help topic of the control (the screens' help reads it).</summary>
        [DefaultValue(null)]
        public string HelpContextId { get; set; }

		public CustomLabel()
		{
			// UserPaint and AllPaintingInWmPaint route every repaint through the overrides below,
			// and SupportsTransparentBackColor lets BackColor be transparent.
			SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

			InitializeComponent();

			Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			ForeColor = Color.Black;
			BackColor = Color.White;
			// This assignment goes through the hiding BorderStyle property below, so Label itself
			// ends up with no border and OnPaint draws one in BorderColor.
			BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			TextAlign = ContentAlignment.MiddleCenter;
			Size = new Size(75, 28);
		}

		/// <summary>
		/// Draws Text in a vertical StringFormat with no wrapping or clipping, honouring
		/// RightToLeft, then resets the transform so later drawing in OnPaint is unaffected.
		/// </summary>
		private void DrawVerticalText(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			SolidBrush s = new SolidBrush(ForeColor);

			StringFormat sf = new StringFormat(StringFormatFlags.DirectionVertical);
			sf.FormatFlags |= StringFormatFlags.NoWrap | StringFormatFlags.NoClip;

			if (RightToLeft == RightToLeft.Yes)
				sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
			else
				sf.FormatFlags &= ~StringFormatFlags.DirectionRightToLeft;

			// The measured size of the text sets the point that the frame is moved to before the
			// 180-degree turn.
			SizeF geom = g.MeasureString(Text, Font, Location, sf);

			// Moves the origin by the measured width and height and then rotates 180 degrees, so
			// the ClientRectangle layout box is drawn turned around that point.
			g.TranslateTransform(geom.Width, geom.Height);
			g.RotateTransform(180);

			g.DrawString(Text, Font, s, ClientRectangle, sf);
			g.ResetTransform();

			s.Dispose();
		}
		private Color _BackColor2 = System.Drawing.Color.WhiteSmoke;
		[Category("Appearance"), DefaultValueAttribute(typeof(Color), "WhiteSmoke")]
		public Color BackColor2
		{
			get { return _BackColor2; }
			set
			{
				_BackColor2 = value;
				Invalidate();
			}
		}

		[Category("Appearance"), DefaultValue(typeof(Color), "White")]
		public new Color BackColor
		{
			get
			{
				return base.BackColor;
			}
			set
			{
				base.BackColor = value;
			}
		}

		[Category("Appearance"), DefaultValue(typeof(Color), "Black")]
		public new Color ForeColor
		{
			get
			{
				return base.ForeColor;
			}
			set
			{
				base.ForeColor = value;
			}
		}

		LinearGradientMode _GradientMode = LinearGradientMode.Vertical;
		[Category("Appearance"), DefaultValue(typeof(LinearGradientMode), "Vertical")]
		public LinearGradientMode GradientMode
		{
			get { return _GradientMode; }
			set
			{
				_GradientMode = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Holds the style the caller chose; Label keeps a different value when this is
		/// FixedSingle.
		/// </summary>
		BorderStyle _borderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		[Category("Appearance"), DefaultValue(typeof(BorderStyle), "FixedSingle")]
		public BorderStyle BorderStyle
		{
			get { return _borderStyle; }
			set
			{
				_borderStyle = value;
				// FixedSingle is not passed to Label, which would draw its own black frame;
				// OnPaint draws it instead in BorderColor.
				if (value == System.Windows.Forms.BorderStyle.FixedSingle)
				{
					base.BorderStyle = System.Windows.Forms.BorderStyle.None;
				}
				else
				{
					base.BorderStyle = value;
				}
				Invalidate();
			}
		}

		Color _borderColor = Color.Silver;
		[Category("Appearance"), DefaultValueAttribute(typeof(Color), "Silver")]
		public Color BorderColor
		{
			get { return _borderColor; }
			set
			{
				_borderColor = value;
				Invalidate();
			}
		}

		[Category("Appearance"), DefaultValue(typeof(ContentAlignment), "MiddleCenter")]
		public new ContentAlignment TextAlign
		{
			get
			{
				return base.TextAlign;
			}
			set
			{
				base.TextAlign = value;
			}
		}

		private Orientation _orientation;
		[Category("Appearance"), DefaultValue(typeof(Orientation), "Orientation")]
		public Orientation Orientation
		{
			get { return _orientation; }
			set { _orientation = value; }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Vertical text bypasses Label's painting completely; any other orientation uses the
			// normal Label text drawing.
			if (Orientation == Orientation.Vertical)
			{
				DrawVerticalText(e);
			}
			else
			{
				base.OnPaint(e);
			}

			// Checks the stored style, not Label's own value, which is None in this case.
			if (BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle)
			{
				using (var p = new Pen(_borderColor))
				{
					Rectangle r = ClientRectangle;
					// DrawRectangle covers width+1 by height+1 pixels, so shrinking by one keeps
					// the right and bottom edges inside; a 75x28 client gives a 74x27 rectangle
					// that covers pixels 0..74 and 0..27.
					r.Height -= 1;
					r.Width -= 1;
					e.Graphics.DrawRectangle(p, r);
				}                
			}
		}

		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			Rectangle r = ClientRectangle;
			// LinearGradientBrush throws for an empty rectangle, so a zero-width or zero-height
			// control skips the fill.
			if (r.Width <= 0 || r.Height <= 0)
				return;
			// The gradient runs from BackColor to BackColor2 in the direction set by GradientMode.
			using (LinearGradientBrush filler = new LinearGradientBrush(r, base.BackColor, _BackColor2, _GradientMode))
			{
				pevent.Graphics.FillRectangle(filler, r);
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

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
			this.SuspendLayout();
			// 
			// CustomLabel
			// 
			this.ResumeLayout(false);
		}
		#endregion
	}
}
