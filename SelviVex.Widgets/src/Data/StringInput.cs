namespace SelviVex.Widgets.Data
{
#region Using directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
#endregion

/// <summary>
/// <code>StringInput</code> is a <code>ButtonBase</code> and it's OnClick event will display a
/// text input dialog for user to change it's value.
/// </summary>
/// <example>
/// <code>
/// StringInput inputWidget = new StringInput();
/// // Set string-value
/// inputWidget.Value = "8000000";
/// </code>
/// </example>
[DesignerAttribute(typeof(DataDisplayDesigner))]
[DefaultEvent("ValueChangedUI")]
public class StringInput : System.Windows.Forms.ButtonBase, IDataInput, IDataDisplay
{
	#region member field

	/// <summary>
	/// Shared by all StringInput instances; see the matching fields in StringDisplay for the same
	/// one-tip rule.
	/// </summary>
	private static ToolTip _toolTip = new ToolTip();
	/// <summary>
	/// Static style state, so VisualStyle recolours every StringInput, and a value outside the
	/// three cases keeps the previous colours.
	/// </summary>
	private static WidgetStyle _style = WidgetStyle.Dark;
	private static Color _foreColor = Color.Yellow;
	private static Color _backColor1 = Color.DimGray;
	private static Color _backColor2 = Color.Black;
	private static LinearGradientMode _gradientMode = LinearGradientMode.Vertical;

	// the input value
	private string _value = string.Empty;
	private string _sourcePath = string.Empty;
	private string _regex = string.Empty;
	private System.Windows.Forms.ButtonState _state;
	private bool _highlight = false;
	/// <summary>
	/// Hover flag set on mouse enter and cleared on leave; in the Normal state it reverses the
	/// gradient direction.
	/// </summary>
	private bool _hl = false;
	private System.Threading.SynchronizationContext _uiCtx;

	#endregion


	#region properties
	/// <summary>Gets or Sets font size</summary>
	[DefaultValue(10f)]
	public float FontSize
	{
		get { return this.Font.Size; }
		set { this.Font = new Font("Tahoma", value, this.Font.Style, GraphicsUnit.Point, 0); }
	}

	/// <summary>Gets or Sets font style</summary>
	[DefaultValue(typeof(FontStyle), "Regular")]
	public FontStyle FontStyle
	{
		get { return this.Font.Style; }
		set { this.Font = new Font("Tahoma", this.Font.Size, value, GraphicsUnit.Point, 0); }
	}

	/// <summary>Gets false</summary>
	public bool HasChildren
	{
		get { return false; }
	}

	/// <summary>The widget style for a collection of <code>StringInput</code> instance.</summary>
	[DefaultValue(typeof(WidgetStyle), "Dark")]
	public static WidgetStyle VisualStyle
	{
		get { return _style; }
		set
		{
			_style = value;

			switch (_style)
			{
				case WidgetStyle.Light:
					_foreColor = Color.Black;
					_backColor1 = Color.Gainsboro;
					_backColor2 = Color.LightGray;
					_gradientMode = LinearGradientMode.ForwardDiagonal;
					break;

				case WidgetStyle.Half:
					_foreColor = Color.White;
					_backColor1 = Color.Green;
					_backColor2 = Color.DarkGreen;
					_gradientMode = LinearGradientMode.Vertical;
					break;

				case WidgetStyle.Dark:
					_foreColor = Color.Yellow;
					_backColor1 = Color.DimGray;
					_backColor2 = Color.Black;
					_gradientMode = LinearGradientMode.Vertical;
					break;
			}
		}
	}


	/// <summary>Gets of Sets <code>RegularExpression</code> for Keypad.</summary>
	/// <see cref="Keyboard"/>
	[DefaultValue("")]
	public string Regex
	{
		get { return this._regex; }
		set { this._regex = value; }
	}

	/// <summary>Gets or Sets flag <code>Highlight</code>. False to keep normal mark, otherwise Red remark.</summary>
	[DefaultValue(false)]
	public bool Highlight
	{
		get { return this._highlight; }
		set { this._highlight = value; this.Invalidate(); }
	}
	#endregion

	#region life cycle
	/// <summary>Construct a <code>StringInput</code> instance</summary>
	public StringInput()
	{
		this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		this.Font = new Font("Tahoma", 10, FontStyle.Regular, GraphicsUnit.Point, 0);
		_uiCtx = System.Threading.SynchronizationContext.Current;
	}

	#endregion

	#region event handler

	/// <summary>Flash button</summary>
	/// <param name="mevent"></param>
	protected override void OnMouseDown(MouseEventArgs mevent)
	{
		base.OnMouseDown(mevent);

		_state = ButtonState.Pushed;
		this.Invalidate();
	}

	/// <summary>Flash button</summary>
	/// <param name="mevent"></param>
	protected override void OnMouseUp(MouseEventArgs mevent)
	{
		base.OnMouseUp(mevent);

		_state = ButtonState.Normal;
		this.Invalidate();
	}

	// paint
	/// <summary>Draw StringInput widget</summary>
	/// <param name="e"></param>
	protected override void OnPaint(PaintEventArgs e)
	{
		Brush b = null;

		Rectangle clientRectangle = this.ClientRectangle;
		Color RAW = _backColor1;
		Color RED = _backColor2;
		Color ORANGE = _foreColor;

		// When HasChange is set, text takes the first back colour and the background becomes a
		// solid fill of the fore colour, because both gradient ends are the same.
		if (_hasChange)
		{
			ORANGE = _backColor1;
			RAW = _foreColor;
			RED = RAW;
		}

		// A disabled control always paints as Flat, whatever the pushed state is.
		switch ((this.Enabled) ? _state : ButtonState.Flat)
		{
			// |||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||
			case (ButtonState.Normal):

				// Paint background
				if (_hl)
					b = new LinearGradientBrush(clientRectangle, RED, RAW, _gradientMode);
				else
					b = new LinearGradientBrush(clientRectangle, RAW, RED, _gradientMode);

				e.Graphics.FillRectangle(b, clientRectangle);

				// Paint foreground
				using (Pen p = new Pen((_highlight) ? Color.Red : RED, 1))
				{
					e.Graphics.DrawRectangle(p, clientRectangle);

					// outer frame (Sunken)
					// |->
					p.Color = Color.White;
					e.Graphics.DrawLine(p, clientRectangle.X + 1, clientRectangle.Y + 1,
						clientRectangle.X + 1, clientRectangle.Bottom - 2); //y

					e.Graphics.DrawLine(p, clientRectangle.X + 1, clientRectangle.Y + 1,
						clientRectangle.Right - 2, clientRectangle.Y + 1); //x

					// |-
					p.Color = _backColor1;
					e.Graphics.DrawLine(p, clientRectangle.X + 2, clientRectangle.Bottom - 2,
						clientRectangle.Right - 2, clientRectangle.Bottom - 2); //x

					e.Graphics.DrawLine(p, clientRectangle.Right - 2, clientRectangle.Y + 2,
						clientRectangle.Right - 2, clientRectangle.Bottom - 2); //y

					p.Color = (_highlight) ? Color.Red : Color.Black;
					// |-
					e.Graphics.DrawLine(p, clientRectangle.X, clientRectangle.Bottom - 1,
						clientRectangle.Right - 1, clientRectangle.Bottom - 1); //x

					e.Graphics.DrawLine(p, clientRectangle.Right - 1, clientRectangle.Y,
						clientRectangle.Right - 1, clientRectangle.Bottom - 1); //y
				}

				// draw focus if focused
				if (this.Focused)
				{
					// Inflate moves the local copy only; later drawing uses this.ClientRectangle,
					// which is unchanged.
					clientRectangle.Inflate(-3, -3);
					ControlPaint.DrawFocusRectangle(e.Graphics, clientRectangle, Color.WhiteSmoke, Color.Transparent);
				}
				break;

			// |||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||
			case (ButtonState.Pushed):
			case (ButtonState.Checked):

				// (Sunken)
				// Paint background
				b = new SolidBrush(RED);
				e.Graphics.FillRectangle(b, clientRectangle);

				ControlPaint.DrawBorder3D(e.Graphics, this.ClientRectangle, Border3DStyle.Sunken);
				break;

			// |||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||
			case (ButtonState.Flat):

				// Paint background
				b = new SolidBrush(RED);
				e.Graphics.FillRectangle(b, clientRectangle);

				break;
		}
		// Every listed ButtonState case assigns b, but _state only ever holds Normal or Pushed, so
		// none of them leaves it null here.
		b.Dispose();

		// Set String Align
		StringFormat f = new StringFormat();

		// ButtonBase.TextAlign is read here, unlike StringDisplay, which keeps its own field;
		// unlisted values fall back to near and near.
		switch (this.TextAlign)
		{
			case ContentAlignment.TopLeft:
				{
					f.Alignment = StringAlignment.Near;
					f.LineAlignment = StringAlignment.Near;
				}
				break;

			case ContentAlignment.TopCenter:
				{
					f.Alignment = StringAlignment.Center;
					f.LineAlignment = StringAlignment.Near;
				}
				break;

			case ContentAlignment.TopRight:
				{
					f.Alignment = StringAlignment.Far;
					f.LineAlignment = StringAlignment.Near;
				}
				break;

			case ContentAlignment.MiddleLeft:
				{
					f.Alignment = StringAlignment.Near;
					f.LineAlignment = StringAlignment.Center;
				}
				break;

			case ContentAlignment.MiddleCenter:
				{
					f.Alignment = StringAlignment.Center;
					f.LineAlignment = StringAlignment.Center;
				}
				break;

			case ContentAlignment.MiddleRight:
				{
					f.Alignment = StringAlignment.Far;
					f.LineAlignment = StringAlignment.Center;
				}
				break;

			case ContentAlignment.BottomLeft:
				{
					f.Alignment = StringAlignment.Near;
					f.LineAlignment = StringAlignment.Far;
				}
				break;

			case ContentAlignment.BottomCenter:
				{
					f.Alignment = StringAlignment.Center;
					f.LineAlignment = StringAlignment.Far;
				}
				break;

			case ContentAlignment.BottomRight:
				{
					f.Alignment = StringAlignment.Far;
					f.LineAlignment = StringAlignment.Far;
				}
				break;
		}

		// Draw String
		Brush brush = new SolidBrush(ORANGE);
		try
		{
			// The stored value is drawn, not the Text property; Text is used only as the keypad
			// caption.
			e.Graphics.DrawString(this._value, this.Font, brush, this.ClientRectangle, f);
		}
		finally
		{
			if (brush != null)
			{
				brush.Dispose();
			}
		}
	}

	/// <summary>Show Keyboard and trigger <code>PreviewInputValueUIEvent</code> and<code>ValueChangedUIEvent</code></summary>
	/// <param name="e"></param>
	protected override void OnClick(EventArgs e)
	{
		base.OnClick(e);

		// With ManualInputUI set, a click raises only the base Click and the owner has to supply
		// its own input.
		if (!_manualInputUI)
		{
			KeyboardResult r = null;

			// An empty pattern means the keypad accepts any string; a non-empty one is compiled on
			// each click, so an invalid pattern throws here.
			if (string.IsNullOrEmpty(_regex))
				r = Keyboard.CaptureString(this.Text, this._value);
			else
				r = Keyboard.CaptureString(this.Text, this._value, new System.Text.RegularExpressions.Regex(_regex));

			if (r.DialogResult == DialogResult.OK) // sure to change value
			{
				// trigger PreviewInputValueUI
				if (PreviewInputValueUI != null)
					PreviewInputValueUI(this, new PreviewInputValueUIEventArgs(r.GetStringValue()));

				// write value back
				this._value = r.GetStringValue();
				this.Invalidate();

				// trigger ValueChangedUI
				if (ValueChangedUI != null)
					ValueChangedUI(this, EventArgs.Empty);
			}
		}
	}

	/// <summary>Show tooltip text source path if <code>Shift</code> pressed.</summary>
	/// <param name="e"></param>
	protected override void OnMouseEnter(System.EventArgs e)
	{
		if (ModifierKeys == Keys.Shift)
		{
			_toolTip.Show(this._sourcePath, this);
		}

		// Mouse enter and leave do not invalidate, so the reversed gradient shows only after the
		// next repaint from another cause.
		_hl = true;
		base.OnMouseEnter(e);
	}

	/// <summary>Hide tooltip</summary>
	/// <param name="e"></param>
	protected override void OnMouseLeave(System.EventArgs e)
	{
		_toolTip.Hide(this);

		_hl = false;
		base.OnMouseLeave(e);
	}

	#endregion

	#region IDataDisplay interface property

	#region IDataDisplay interface Members

	/// <summary>
	/// assign/remove <code>EventHandler</code> to/from delegate. fired when value changed.
	/// </summary>
	public event EventHandler ValueChanged;

	/// <summary>
	/// Gets or Sets Value.
	/// </summary>
	object IDataDisplay.Value
	{
		set
		{
			// Non-string values are ignored, and null throws on GetType.
			if (value.GetType() == typeof(string))
			{
				this.Value = (value as string);
			}
		}
		get { return this.Value; }
	}

	/// <summary>
	/// Gets or Sets push-button <code>Text</code> property
	/// </summary>
	[DefaultValue("")]
	public string Value
	{
		set
		{
			// An unchanged value causes no repaint and no event. In the designer every set is
			// dropped. A null value is stored as given.
			if (string.Equals(this._value, value) || this.DesignMode)
				return;

			this._value = value;
			this.Invalidate();

			// trigger ValueChanged
			if (ValueChanged != null)
			{
				try
				{
					// Raised later on the captured UI context, so it fires after this setter has
					// returned; a null context throws, and the catch hides that.
					_uiCtx.Post(state => ValueChanged?.Invoke(state, System.EventArgs.Empty), this);
				}
				catch (Exception)
				{ }
			}
		}
		get { return _value; }
	}

	/// <summary>Get or Set <code>DataSourcePath</code></summary>
	[DefaultValue("")]
	public string DataSourcePath
	{
		get { return this._sourcePath; }
		set { this._sourcePath = value; }
	}
	#endregion
	#endregion

	#region new property

	/// <summary>
	/// assign/remove <code>PreviewInputValueUIEventHandler</code> to/from delegate
	/// </summary>
	[Browsable(false)]
	[Description("Occurs before value is changed by user interface (Keypad dialog)")]
	public event PreviewInputValueUIEventHandler PreviewInputValueUI;

	/// <summary>
	/// Assign/remove <code>EventHandler</code> to/from delegate.
	/// </summary>
	[Description("Occurs after value was changed by user interface (Keypad dialog)")]
	public event EventHandler ValueChangedUI;

	/// <summary>
	/// Gets or Sets  <code>ManualInputUI</code>. 
	/// False to display <code>Keyboard</code> when click this widget, otherwise not.
	/// </summary>
	[DefaultValue(false)]
	[Description("False to show Keypad dialog on Click, otherwise True")]
	public bool ManualInputUI
	{
		get { return this._manualInputUI; }
		set { this._manualInputUI = value; }
	}

	bool _manualInputUI = false;

	// HasChange is used to indicate user has changed data, as so back-color will be changed.
	bool _hasChange = false;

	/// <summary>Gets or Sets <code>HasChange</code> property.</summary>
	[DefaultValue(false)]
	public bool HasChange
	{
		get { return this._hasChange; }
		// The value is stored without a repaint; callers have to invalidate to show the change
		// colours.
		set { this._hasChange = value; }
	}
	#endregion
}
}
