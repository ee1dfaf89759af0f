/*
 * Shows a single string in a double-buffered WinForms control painted in one of three color
 * schemes that all instances share. Setting Value stores the string in Text. If the caller is off
 * the UI thread, the assignment is marshalled to the synchronization context captured at
 * construction, and ValueChanged is then posted to that same context. Any change of Text
 * invalidates the control. OnPaintBackground fills a two-color gradient, and OnPaint draws the
 * aligned text plus a frame that depends on the style. Holding Shift while the mouse enters shows
 * DataSourcePath in a tooltip shared by all instances.
 */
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
/// <code>StringDisplay</code> is a <code>Control</code> that displays string value.
/// </summary>
/// <example>
/// <code>
/// StringDisplay disp = new StringDisplay();
/// </code>
/// </example>
[DesignerAttribute(typeof(DataDisplayDesigner))]
[DefaultEvent("ValueChanged")]
public class StringDisplay : System.Windows.Forms.Control, IDataDisplay
{
	#region member field
	/// <summary>
	/// One tooltip serves every instance; Show and Hide pass the control as the window it belongs
	/// to.
	/// </summary>
	private static ToolTip _toolTip = new ToolTip();
	/// <summary>
	/// Style and colors are static, so VisualStyle changes every StringDisplay at once; these
	/// initial values match the Dark case of the setter.
	/// </summary>
	private static WidgetStyle _style = WidgetStyle.Dark;
	private static Color _foreColor = Color.Lime;
	private static Color _backColor1 = Color.FromArgb(0x46, 0x46, 0x46);
	private static Color _backColor2 = Color.Black;
	private static LinearGradientMode _gradientMode = LinearGradientMode.Vertical;
	private System.Threading.SynchronizationContext _uiCtx;
	private System.ComponentModel.IContainer components;
	private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
	private string _sourcePath = string.Empty;
	#endregion

	#region Events

	/// <summary>
	/// The value change event
	/// </summary>
	public event EventHandler ValueChanged;

	#endregion

	#region properties
	/// <summary>
	/// The widget style for a collection of <code>StringDisplay</code> instance.
	/// </summary>
	[DefaultValue(typeof(WidgetStyle), "Dark")]
	public static WidgetStyle VisualStyle
	{
		get { return _style; }
		set
		{
			// Existing controls are not invalidated here, so they show the new colors on their
			// next repaint. A value matching no case updates _style but keeps the previous colors.
			_style = value;

			switch (_style)
			{
				case WidgetStyle.Light:
					_foreColor = Color.DarkGreen;
					_backColor1 = Color.White;
					_backColor2 = Color.FromArgb(0xeb, 0xeb, 0xFF);
					_gradientMode = LinearGradientMode.ForwardDiagonal;
					break;

				case WidgetStyle.Half:
					_foreColor = Color.White;
					_backColor1 = Color.Gray;
					_backColor2 = Color.DimGray;
					_gradientMode = LinearGradientMode.Vertical;
					break;

				case WidgetStyle.Dark:
					_foreColor = Color.Lime;
					_backColor1 = Color.FromArgb(0x46, 0x46, 0x46);
					_backColor2 = Color.Black;
					_gradientMode = LinearGradientMode.Vertical;
					break;
			}
		}
	}

	/// <summary>Gets or Sets font size</summary>
	[DefaultValue(9.75f)]
	public float FontSize
	{
		get { return this.Font.Size; }
		// Builds a new Tahoma font sized in points that keeps the current style, e.g. 12 with Bold
		// gives Tahoma 12pt Bold; FontStyle does the same but keeps the size.
		set { this.Font = new Font("Tahoma", value, this.Font.Style, GraphicsUnit.Point, 0); }
	}

	/// <summary>Gets or Sets font style</summary>
	[DefaultValue(typeof(FontStyle), "Bold")]
	public FontStyle FontStyle
	{
		get { return this.Font.Style; }
		set { this.Font = new Font("Tahoma", this.Font.Size, value, GraphicsUnit.Point, 0); }
	}

	/// <summary>Gets <code>false</code></summary>
	public bool HasChildren
	{
		get { return false; }
	}

	/// <summary>Gets or sets text align.</summary>
	[DefaultValue(typeof(ContentAlignment), "MiddleCenter")]
	public ContentAlignment TextAlign
	{
		get { return _textAlign; }
		set
		{
			_textAlign = value;
			this.Invalidate();
		}
	}

	/// <summary>Gets TabStop <code>default</code> value false</summary>
	[DefaultValue(false)]
	public new bool TabStop
	{
		// Read-only here; the constructor writes base.TabStop directly to turn tab stops off.
		get { return base.TabStop; }
	}
	#endregion

	#region life cycle
	/// <summary>
	/// Construct a <code>StringDisplay</code> instance.
	/// </summary>
	public StringDisplay()
	{
		// Double buffering with all painting done in WM_PAINT lets the gradient and text be drawn
		// in one pass without flicker.
		this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

		InitializeComponent();

		// set default font
		this.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.Text = string.Empty;
		base.TabStop = false;

		// Captured on the constructing thread; the Value setter posts Text updates and
		// ValueChanged through it.
		this._uiCtx = System.Threading.SynchronizationContext.Current;
	}
	/// <summary>
	/// Release resource
	/// </summary>
	/// <param name="disposing"></param>
	protected override void Dispose(bool disposing)
	{
		// Releases the components container only on explicit disposal, then lets the base control
		// free its own resources.
		if (disposing && (null != components))
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	#endregion

	#region private methods


	/// <summary>Paint the control</summary>
	/// <param name="e"></param>
	protected override void OnPaint(PaintEventArgs e)
	{
		// Each row of ContentAlignment sets LineAlignment and each column sets Alignment, e.g.
		// BottomRight gives Far, Far; a value matching no case keeps the StringFormat defaults of
		// Near, Near.
		StringFormat s = new StringFormat();

		// Set Align
		switch (this._textAlign)
		{
			case ContentAlignment.TopLeft:
				{
					s.Alignment = StringAlignment.Near;
					s.LineAlignment = StringAlignment.Near;
				}
				break;

			case ContentAlignment.TopCenter:
				{
					s.Alignment = StringAlignment.Center;
					s.LineAlignment = StringAlignment.Near;
				}
				break;

			case ContentAlignment.TopRight:
				{
					s.Alignment = StringAlignment.Far;
					s.LineAlignment = StringAlignment.Near;
				}
				break;

			case ContentAlignment.MiddleLeft:
				{
					s.Alignment = StringAlignment.Near;
					s.LineAlignment = StringAlignment.Center;
				}
				break;

			case ContentAlignment.MiddleCenter:
				{
					s.Alignment = StringAlignment.Center;
					s.LineAlignment = StringAlignment.Center;
				}
				break;

			case ContentAlignment.MiddleRight:
				{
					s.Alignment = StringAlignment.Far;
					s.LineAlignment = StringAlignment.Center;
				}
				break;

			case ContentAlignment.BottomLeft:
				{
					s.Alignment = StringAlignment.Near;
					s.LineAlignment = StringAlignment.Far;
				}
				break;

			case ContentAlignment.BottomCenter:
				{
					s.Alignment = StringAlignment.Center;
					s.LineAlignment = StringAlignment.Far;
				}
				break;

			case ContentAlignment.BottomRight:
				{
					s.Alignment = StringAlignment.Far;
					s.LineAlignment = StringAlignment.Far;
				}
				break;
		}

		Rectangle r = this.ClientRectangle;
		Brush brush = new SolidBrush(_foreColor);
		try
		{
			// The text is drawn over the gradient already painted by OnPaintBackground and is laid
			// out within the client rectangle.
			e.Graphics.DrawString(this.Text, this.Font, brush, r, s);
		}
		finally
		{
			if (brush != null)
			{
				brush.Dispose();
			}
		}


		// Draw frame
		if (_style == WidgetStyle.Dark)
		{
			// Only the Dark style gets a sunken 3D border; Light and Half get a one-pixel silver
			// line.
			ControlPaint.DrawBorder3D(e.Graphics, r, Border3DStyle.SunkenOuter);
		}
		else
		{
			ControlPaint.DrawBorder(e.Graphics, r, Color.Silver, ButtonBorderStyle.Solid);
		}


	}

	/// <summary>Override OnPaintBackground event</summary>
	/// <param name="pevent"></param>
	protected override void OnPaintBackground(PaintEventArgs pevent)
	{
		Rectangle clientRectangle = this.ClientRectangle;
		// The gradient brush spans the whole client rectangle; a zero-width or zero-height control
		// has nothing to paint, and LinearGradientBrush would throw on it.
		if (clientRectangle.Width <= 0 || clientRectangle.Height <= 0)
			return;
		using (LinearGradientBrush bgBrush = new System.Drawing.Drawing2D.LinearGradientBrush(clientRectangle, _backColor1, _backColor2, _gradientMode))
		{
			pevent.Graphics.FillRectangle(bgBrush, clientRectangle);
		}

	}

	/// <summary>Handle text change</summary>
	/// <param name="e"></param>
	protected override void OnTextChanged(EventArgs e)
	{
		base.OnTextChanged(e);

		// Repaints after every Text change, including those made through the Value setter.
		this.Invalidate();
	}

	/// <summary>Show tooltip text source path if <code>Shift</code> pressed.</summary>
	/// <param name="e"></param>
	protected override void OnMouseEnter(System.EventArgs e)
	{
		// This is an exact comparison: Shift alone shows the tooltip, but Shift together with Ctrl
		// does not.
		if (ModifierKeys == Keys.Shift)
		{
			_toolTip.Show(_sourcePath, this);
		}

		base.OnMouseEnter(e);
	}

	/// <summary>Hide tooltip</summary>
	/// <param name="e"></param>
	protected override void OnMouseLeave(System.EventArgs e)
	{
		_toolTip.Hide(this);
		base.OnMouseLeave(e);
	}

	#endregion

	#region IDataDisplay interface property

	/// <summary>Implement <code>IDataDisplay.Value</code></summary>
	[DefaultValue("")]
	object IDataDisplay.Value
	{
		get { return this.Value; }
		set
		{
			// Only an exact string is accepted; any other type, e.g. the integer 42, is ignored
			// without error.
			if (value.GetType() == typeof(string))
				this.Value = ((string)value);
		}
	}

	/// <summary>Gets or Sets the string value.</summary>
	[DefaultValue("")]
	public string Value
	{
		get { return this.Text; }
		set
		{
			// On the owning thread Text is set at once. From another thread the assignment is
			// posted and runs later, so until then Value still returns the old text.
			if (!InvokeRequired)
			{
				this.Text = value;
			}
			else
			{
				_uiCtx.Post(state => this.Text = value, this);
			}
			// ValueChanged is posted on every set that has a handler, even when the text is
			// unchanged, and this control is passed as sender through the state argument; any
			// exception from Post is swallowed.
			if (ValueChanged != null)
			{
				try
				{
					_uiCtx.Post(state => ValueChanged?.Invoke(state, System.EventArgs.Empty), this);
				}
				catch (Exception)
				{ }
			}
		}
	}

	/// <summary>Get or Set <code>DataSourcePath</code></summary>
	[DefaultValue("")]
	public string DataSourcePath
	{
		get { return this._sourcePath; }
		// Used only as the tooltip text shown by OnMouseEnter.
		set { this._sourcePath = value; }
	}
	#endregion

	#region private method


	private void InitializeComponent()
	{
	}

	#endregion
}
}
