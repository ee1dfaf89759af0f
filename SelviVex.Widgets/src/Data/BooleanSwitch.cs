/*
 * Draws a clickable on/off switch that holds one boolean and shows it as a gradient button with a
 * small indicator square and a caption. Clicks go through OnClick, which toggles the stored value
 * and raises PreviewInputValueUI before and ValueChangedUI after, unless ManualInputUI is set.
 * Code that sets Value raises ValueChanged instead, marshalled to the UI thread when needed.
 * Painting reads the value, the Highlight flag, mouse hover and focus, and scales its fixed pixel
 * offsets by a factor that ScaleControl accumulates.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using SelviVex.Widgets;

namespace SelviVex.Widgets.Data
{
	[Designer(typeof(DataDisplayDesigner))]
	[DefaultEvent("ValueChangedUI")]
	public class BooleanSwitch : Control, IDataInput, IDataDisplay
	{
		#region Fields
		private bool _value = false;
		private bool _highlight = false;
		/// <summary>
		/// Hover flag: set by OnMouseEnter and cleared by OnMouseLeave; OnPaint uses it to reverse
		/// the gradient direction.
		/// </summary>
		private bool _hl = false;
		bool _manualInputUI = false;
		bool _hasChange = false;

		string _sourcePath = String.Empty;
		/// <summary>
		/// Static, so these colours are shared by every BooleanSwitch instance.
		/// </summary>
		static Color _backColor1 = Color.SteelBlue;
		static Color _backColor2 = Color.Navy;
		string _string = String.Empty;
		static Color _foreColor = Color.White;
		ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
		/// <summary>
		/// Running product of every scale factor passed to ScaleControl; OnPaint multiplies its
		/// fixed pixel offsets by it.
		/// </summary>
		SizeF _scaleFactor = new SizeF(1.0F, 1.0F);
		#endregion

		#region Initialization
		public BooleanSwitch()
		{
			// Controls styles
			this.SetStyle(ControlStyles.StandardDoubleClick, false);
			// OnPaint does all drawing into a buffer, so the control does not flicker on the
			// frequent Invalidate calls.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			// Default values
			this.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Size = new System.Drawing.Size(80, 30);
			this.Cursor = Cursors.Hand;
		}
		#endregion

		#region Properties
		[DefaultValue(14.25F)]
		public float FontSize
		{
			get { return this.Font.Size; }
			set
			{
				// The font is always rebuilt as Tahoma, so any other family set through Font is
				// replaced here and in FontStyle.
				this.Font = new Font("Tahoma", value, this.Font.Style, GraphicsUnit.Point, 0);
			}
		}

		[DefaultValue(typeof(FontStyle), "Regular")]
		public FontStyle FontStyle
		{
			get { return this.Font.Style; }
			set
			{
				this.Font = new Font("Tahoma", this.Font.Size, value, GraphicsUnit.Point, 0);
			}
		}

		[Localizable(true), DefaultValue("")]
		public string StringToDisplay
		{
			get { return _string; }
			set
			{
				_string = value;
				Invalidate();
			}
		}

		public bool HasChildren
		{
			// Always false, whatever controls are added.
			get { return false; }
		}

		[DefaultValue(typeof(ContentAlignment), "MiddleCenter")]
		public ContentAlignment TextAlign
		{
			get { return _textAlign; }
			set
			{
				_textAlign = value;
				Invalidate();
			}
		}

		[DefaultValue(false)]
		public bool Highlight
		{
			get { return _highlight; }
			set
			{
				_highlight = value;
				Invalidate();
			}
		}
		#endregion

		#region Methods
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			base.ScaleControl(factor, specified);
			// Dividing by the reciprocal multiplies, so factors compound: 1.0 with factor 1.25
			// gives 1.25, then a factor of 1.2 gives 1.5.
			_scaleFactor.Width = factor.Width / (1.0F / _scaleFactor.Width);
			_scaleFactor.Height = factor.Height / (1.0F / _scaleFactor.Height);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus (e);

			Invalidate();
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus (e);

			Invalidate();
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter (e);
			_hl = true;
			Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave (e);
			_hl = false;
			Invalidate();
		}

		/// <summary>
		/// The background gradient is green when Highlight is set and the two back colours
		/// otherwise, with start and end colours swapped while the mouse hovers. On shows a sunken
		/// 3D border; off draws a raised bevel line by line.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Brush brush = null;
			Rectangle r = this.ClientRectangle;

			if (_value)
			{
				if (_highlight)
				{
					if (_hl)
					{
						brush = new LinearGradientBrush(r, Color.DarkGreen, Color.LimeGreen, LinearGradientMode.Vertical);
					}
					else
					{
						brush = new LinearGradientBrush(r, Color.LimeGreen, Color.DarkGreen, LinearGradientMode.Vertical);
					}
				}
				else
				{
					if (_hl)
						brush = new LinearGradientBrush(r, _backColor2, _backColor1, LinearGradientMode.Vertical);
					else
						brush = new LinearGradientBrush(r, _backColor1, _backColor2, LinearGradientMode.Vertical);
				}

				e.Graphics.FillRectangle(brush, r);
				ControlPaint.DrawBorder3D(e.Graphics, r, Border3DStyle.Sunken);
			}
			else
			{
				if (_highlight)
				{
					if (_hl)
					{
						brush = new LinearGradientBrush(r, Color.DarkGreen, Color.LimeGreen, LinearGradientMode.Vertical);
					}
					else
					{
						brush = new LinearGradientBrush(r, Color.LimeGreen, Color.DarkGreen, LinearGradientMode.Vertical);
					}
				}
				else
				{
					if (_hl)
						brush = new LinearGradientBrush(r, _backColor2, _backColor1, LinearGradientMode.Vertical);
					else
						brush = new LinearGradientBrush(r, _backColor1, _backColor2, LinearGradientMode.Vertical);
				}

				e.Graphics.FillRectangle(brush, r);

				using (Pen pen = new Pen(_backColor2, 1.0F))
				{
					e.Graphics.DrawRectangle(pen, r);
					pen.Color = Color.White;
					e.Graphics.DrawLine(pen, r.X + 1, r.Y + 1, r.X + 1, r.Bottom - 2);
					e.Graphics.DrawLine(pen, r.X + 1, r.Y + 1, r.Right - 2, r.Y + 1);
					pen.Color = _backColor1;
					e.Graphics.DrawLine(pen, r.X + 2, r.Bottom - 2, r.Right - 2, r.Bottom - 2);
					e.Graphics.DrawLine(pen, r.Right - 2, r.Y + 2, r.Right - 2, r.Bottom - 2);
					pen.Color = Color.Black;
					e.Graphics.DrawLine(pen, r.X, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
					e.Graphics.DrawLine(pen, r.Right - 1, r.Y, r.Right - 1, r.Bottom - 1);
				}
			}

			if (this.Focused)
			{
				// Inset 3 pixels so the focus rectangle sits inside the border; r is reassigned
				// below, so this does not move the indicator.
				r.Inflate(-3, -3);
				ControlPaint.DrawFocusRectangle(e.Graphics, r, Color.WhiteSmoke, Color.Transparent);
			}

			brush.Dispose();

			// Toggle switch
			using (Brush tBrush = new SolidBrush((_value) ? Color.Lime : Color.Gainsboro))
			{
				// Indicator border is 12 by 12 at (5, 5) and its fill 10 by 10 at (6, 6), scaled;
				// Convert.ToInt32 rounds to even, so at scale 1.5 the border starts at 8 (7.5) and
				// is 18 wide.
				r.X = Convert.ToInt32(5 * _scaleFactor.Width);
				r.Y = Convert.ToInt32(5 * _scaleFactor.Height);
				r.Height = Convert.ToInt32(12 * _scaleFactor.Height);
				r.Width = Convert.ToInt32(12 * _scaleFactor.Width);
				ControlPaint.DrawBorder3D(e.Graphics, r, (_value) ? Border3DStyle.Raised : Border3DStyle.Sunken);
				r.X = Convert.ToInt32(6 * _scaleFactor.Width);
				r.Y = Convert.ToInt32(6 * _scaleFactor.Height);
				r.Height = Convert.ToInt32(10 * _scaleFactor.Height);
				r.Width = Convert.ToInt32(10 * _scaleFactor.Width);
				e.Graphics.FillRectangle(tBrush, r);
			}

			// Text
			StringFormat str = new StringFormat();
			// Maps each of the nine ContentAlignment values to horizontal Alignment and vertical
			// LineAlignment; the caption is laid out with these in the rectangle right of the
			// indicator.
			switch (_textAlign)
			{
					case ContentAlignment.TopLeft:
					str.Alignment = StringAlignment.Near;
					str.LineAlignment = StringAlignment.Near;
					break;
					case ContentAlignment.TopCenter:
					str.Alignment = StringAlignment.Center;
					str.LineAlignment = StringAlignment.Near;
					break;
					case ContentAlignment.TopRight:
					str.Alignment = StringAlignment.Far;
					str.LineAlignment = StringAlignment.Near;
					break;
					case ContentAlignment.MiddleLeft:
					str.Alignment = StringAlignment.Near;
					str.LineAlignment = StringAlignment.Center;
					break;
					case ContentAlignment.MiddleCenter:
					str.Alignment = StringAlignment.Center;
					str.LineAlignment = StringAlignment.Center;
					break;
					case ContentAlignment.MiddleRight:
					str.Alignment = StringAlignment.Far;
					str.LineAlignment = StringAlignment.Center;
					break;
					case ContentAlignment.BottomLeft:
					str.Alignment = StringAlignment.Near;
					str.LineAlignment = StringAlignment.Far;
					break;
					case ContentAlignment.BottomCenter:
					str.Alignment = StringAlignment.Center;
					str.LineAlignment = StringAlignment.Far;
					break;
					case ContentAlignment.BottomRight:
					str.Alignment = StringAlignment.Far;
					str.LineAlignment = StringAlignment.Far;
					break;
			}

			r = this.ClientRectangle;
			// Caption area starts after the indicator; the cast truncates, so at scale 1.5 it
			// starts at 25 (25.5).
			r.X = (int)(17 * _scaleFactor.Width);
			r.Width -= r.X;

			using (Brush textBrush = new SolidBrush(_foreColor))
			{
				if (this.Enabled)
				{
					e.Graphics.DrawString(_string, this.Font, textBrush, r, str);
				}
				else
				{
					ControlPaint.DrawStringDisabled(e.Graphics, _string, this.Font, _foreColor, r, str);
				}
			}
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);

			if (!_manualInputUI)
			{
				if (this.PreviewInputValueUI != null)
				{
					// Receives the value the switch is about to take, before it changes.
					this.PreviewInputValueUI(this, new PreviewInputValueUIEventArgs(!_value));
				}

				// Sets the field directly rather than Value, so a click raises ValueChangedUI but
				// not ValueChanged.
				_value = !_value;
				this.Invalidate();

				if (this.ValueChangedUI != null)
				{
					this.ValueChangedUI(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IDataDisplay Members
		object IDataDisplay.Value
		{
			get
			{
				return this.Value;
			}
			set
			{
				// A non-Boolean value, including null, is ignored and the current value stays.
				if (value is Boolean)
				{
					this.Value = (Boolean)value;
				}
			}
		}

		[DefaultValue(false)]
		public bool Value
		{
			get
			{
				return _value;
			}
			set
			{
				// Setting the same value does nothing: no repaint and no ValueChanged.
				if (_value.Equals(value))
				{
					return;
				}

				 _value = value;
				this.Invalidate();

				if (this.ValueChanged != null)
				{
					if (InvokeRequired)
					{
						// Off the UI thread the event is queued with BeginInvoke and the caller
						// does not wait for handlers.
						this.BeginInvoke((MethodInvoker)delegate { this.ValueChanged(this, EventArgs.Empty); });	
					}
					else
					{
						this.ValueChanged(this, EventArgs.Empty);	
					}
				}
			}
		}

		public event EventHandler ValueChanged;

		[DefaultValue("")]
		public string DataSourcePath
		{
			get
			{
				return _sourcePath;
			}
			set
			{
				_sourcePath = value;
			}
		}

		[Browsable(false)]
		[Description("Occurs before value is changed by user interface (Keypad dialog)")]
		public event PreviewInputValueUIEventHandler PreviewInputValueUI;

		[Description("Occurs after value was changed by user interface (Keypad dialog)")]
		public event EventHandler ValueChangedUI;

		[DefaultValue(false)]
		public bool ManualInputUI
		{
			get { return _manualInputUI; }
			set { _manualInputUI = value; }
		}

		[DefaultValue(false)]
		public bool HasChange
		{
			get { return _hasChange; }
			set
			{
				_hasChange = value;
			}
		}
		#endregion
	}
}
