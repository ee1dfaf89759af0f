/*
 * Shows a boolean as a self-painted check box that does not toggle itself; a click toggles it in
 * OnClick and raises PreviewInputValueUI before and ValueChangedUI after, unless ManualInputUI is
 * set. Value set from code moves to the UI thread and posts ValueChanged through the
 * SynchronizationContext captured at construction. Painting fills yellow for HasChange and red for
 * Highlight, and when the class's own AutoSize flag is on it resizes the control to fit the text.
 * Property setters for colours and style run on the UI thread via Invoke.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SelviVex.Widgets;
using System.Threading;

namespace SelviVex.Widgets.Data
{
	[Designer(typeof(DataDisplayDesigner))]
	[DefaultEvent("ValueChangedUI")]
	public class CheckBoxDisplay : CheckBox, IDataInput, IDataDisplay, IHighlightable
	{
		#region Fields
		private bool _highlight;
		Font _font2 = null;
		private string _sourcePath = string.Empty;
		private Color _backColor2 = Color.Empty;
		private Color _foreColor2 = Color.Black;
		bool _manualInputUI = false;
		bool _hasChange = false;
		/// <summary>
		/// Context current on the thread that constructs the control; ValueChanged handlers run
		/// through it.
		/// </summary>
		SynchronizationContext _uiCtx;
		bool _autoSize = true;
		#endregion

		#region Initialization
		public CheckBoxDisplay()
		{
			this.ForeColor = Color.Black;
			this.BackColor = Color.Transparent;
			this.FlatStyle = FlatStyle.Flat;
			// Keeps the base value as this class's AutoSize flag while base sizing stays off, so
			// OnPaint does the sizing itself.
			_autoSize = base.AutoSize; // keep original value
			base.AutoSize = false;
			// Off so the base class does not toggle on click; OnClick does the toggling instead.
			base.AutoCheck = false;
			this.BackColor2 = this.ForeColor;
			this.Font2 = this.Font;
			this.ForeColor2 = this.ForeColor;
			_highlight = false;
			this.Cursor = Cursors.Arrow;
			this.MinimumSize = new System.Drawing.Size(15, 15);
			_uiCtx = SynchronizationContext.Current;
		}
		#endregion

		#region Properties
		new
		public bool Checked
		{
			get { return base.Checked; }
			set
			{
				base.Checked = value;

			}
		}

		[DefaultValue(false)]
		public new bool UseVisualStyleBackColor
		{
			get { return base.UseVisualStyleBackColor; }
			// Assignments are ignored; the base value stays as it is.
			set { }
		}

		[DefaultValue(typeof(Color), "Transparent")]
		public new Color BackColor
		{
			get { return base.BackColor; }
			set
			{
				if (!this.InvokeRequired)
				{
					base.BackColor = value;
				}
				else
				{
					// Invoke blocks until the UI thread has run the setter, which re-enters this
					// property there.
					this.Invoke((MethodInvoker)delegate { this.BackColor = value; });
				}
			}
		}

		[DefaultValue(typeof(Color), "Black")]
		new
		public Color ForeColor
		{
			get { return base.ForeColor; }
			set
			{
				if (!this.InvokeRequired)
				{
					base.ForeColor = value;
				}
				else
				{
					this.Invoke((MethodInvoker)delegate { this.ForeColor = value; });
				}
			}
		}

		[DefaultValue(typeof(FlatStyle), "Flat")]
		public new FlatStyle FlatStyle
		{
			get { return base.FlatStyle; }
			set
			{
				if (!this.InvokeRequired)
				{
					base.FlatStyle = value;
				}
				else
				{
					this.Invoke((MethodInvoker)delegate { this.FlatStyle = value; });
				}
			}
		}

		[DefaultValue(false)]
		new 
		public bool AutoCheck
		{
			get { return base.AutoCheck; }
			// Assignments are ignored, so base AutoCheck stays false as set in the constructor.
			set { }
		}

		[DefaultValue(typeof(Color), "Transparent")]
		[Browsable(true)]
		[Description("Back color for Highlight state")]
		public Color BackColor2
		{
			get { return _backColor2; }
			set
			{
				_backColor2 = value;
			}
		}

		[Browsable(true)]
		[Category("Appearance")]
		[Description("Font for Highlight state")]
		[DefaultValue(typeof(Font), null)]
		public Font Font2
		{
			get { return _font2; }
			set
			{
				_font2 = value;
			}
		}

		[Browsable(true)]
		[Category("Appearance")]
		[Description("Fore color for Highlight state")]
		[DefaultValue(typeof(Color), "Black")]
		public Color ForeColor2
		{
			get { return _foreColor2; }
			set
			{
				_foreColor2 = value;
			}
		}

		public override bool AutoSize
		{
			get { return _autoSize; }
			set
			{
				_autoSize = value;
				this.Invalidate();
			}
		}

		private int TextHeight
		{
			get
			{
				int textHeight = 0;

				if (!string.IsNullOrEmpty(this.Text))
				{
					using (Graphics g = this.CreateGraphics())
					{
						// The +1 pads the rounded measurement; empty text measures 0. TextWidth
						// measures the same way.
						textHeight = Convert.ToInt32(g.MeasureString(this.Text, this.Font).Height) + 1;
					}
				}

				return textHeight;
			}
		}

		private int TextWidth
		{
			get
			{
				int textWidth = 0;

				if (!string.IsNullOrEmpty(this.Text))
				{
					using (Graphics g = this.CreateGraphics())
					{
						textWidth = Convert.ToInt32(g.MeasureString(this.Text, this.Font).Width) + 1;
					}
				}

				return textWidth;
			}
		}

		private int ChbSize
		{
			get
			{
				// Box edge is the smallest of 20 and the client height and width; a 15 by 100
				// control gets a 15-pixel box.
				int chbSize = Math.Min(20, ClientRectangle.Height);
				chbSize = Math.Min(chbSize, ClientRectangle.Width);

				return chbSize;
			}
		}
		#endregion

		#region Methods	
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(base.BackColor);
			// Background is cleared with the base colour, then the base background painting runs
			// over it, so a transparent back colour can still show the parent.
			base.OnPaintBackground(e);
			
			if (_hasChange)
			{
				e.Graphics.FillRectangle(Brushes.Yellow, ClientRectangle);
			}

			if (_highlight)
			{
				// Painted after the yellow fill, so Highlight covers HasChange when both are set.
				e.Graphics.FillRectangle(Brushes.Red, ClientRectangle);
			}
		
			int chbSize = ChbSize;
			Rectangle rectCheckBox, rect;
			StringFormat sf;
			Color textColor;
			
			rectCheckBox = new Rectangle(ClientRectangle.X, ClientRectangle.Y, chbSize, chbSize);

			ControlPaint.DrawCheckBox(e.Graphics, rectCheckBox, (Checked ? ButtonState.Checked : ButtonState.Flat) | (Enabled ? ButtonState.Flat : ButtonState.Flat | ButtonState.Inactive));

			if (!string.IsNullOrEmpty(this.Text))
			{
				sf = new StringFormat();
				sf.LineAlignment = StringAlignment.Center;
				// Text starts 5 pixels right of the box and is centred vertically; disabled text
				// is drawn at alpha 100.
				rect = new Rectangle(ClientRectangle.X + chbSize + 5, ClientRectangle.Y, ClientRectangle.Width - chbSize - 5, ClientRectangle.Height);
				textColor = Enabled ? base.ForeColor : Color.FromArgb(100, base.ForeColor);
				e.Graphics.DrawString(this.Text, this.Font, new SolidBrush(textColor), rect, sf);
			}

			if (_autoSize)
			{
				// Width adds box, gap and text: with an 18-pixel box and text 60 wide it is 18 + 5
				// + 60 + 1 = 84. Setting Size here can cause another paint until the size stops
				// changing.
				int height = Math.Max(15, this.TextHeight);
				int width = this.ChbSize + 5 + this.TextWidth + 1;
				this.Size = new System.Drawing.Size(width, height);
			}		
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);

			if (!_manualInputUI)
			{
				// Read from base.Checked before any handler runs, so PreviewInputValueUI sees the
				// value about to be set.
				bool toValue = !base.Checked;

				if (this.PreviewInputValueUI != null)
				{
					this.PreviewInputValueUI(this, new PreviewInputValueUIEventArgs(toValue));
				}

				// Writes the base property, not Value, so a click raises ValueChangedUI but not
				// this class's ValueChanged.
				base.Checked = toValue;

				if (this.ValueChangedUI != null)
				{
					this.ValueChangedUI(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IDataDisplay Members
		[DefaultValue(false)]
		object IDataDisplay.Value
		{
			get
			{
				return this.Value;
			}
			set
			{
				// A non-Boolean value, including null, is ignored and the check state stays.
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
				return base.Checked;
			}
			set
			{
				if (this.InvokeRequired)
				{
					// Off the UI thread the value is queued to the UI thread with BeginInvoke and
					// set there, in the order the values came. Invoke would block the caller, which
					// may hold the model's observer lock that the UI thread waits for.
					this.BeginInvoke((MethodInvoker)delegate { this.Value = value; });
					return;
				}

				// An unchanged value does nothing: no repaint and no ValueChanged.
				if (base.Checked == value)
				{
					return;
				}

				base.Checked = value;

				this.Invalidate();

				if (this.ValueChanged != null)
				{
					try
					{
						// Passes the control as state, which becomes the sender; the handler is
						// read again when the post runs, so one removed in between is not called.
						// Any exception thrown by Post is discarded.
						_uiCtx.Post(delegate(object state) { this.ValueChanged?.Invoke(state, EventArgs.Empty); }, this);
					}
					catch (Exception)
					{
						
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
		[Description("Occurs before value is changed by user interface (Mouse click)")]
		public event PreviewInputValueUIEventHandler PreviewInputValueUI;

		[Description("Occurs after value was changed by user interface (Mouse click)")]
		public event EventHandler ValueChangedUI;

		[DefaultValue(false), Description("False to AutoCheck on Click, otherwise True")]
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
				// Repaints so the yellow fill appears or disappears at once.
				this.Invalidate();
			}
		}
		#endregion

		#region IHighlightable Members
		public event EventHandler HighlightChanged;

		[Category("Appearance")]
		[Description("True to define Highlight from designer")]
		[DefaultValue(false)]
		public bool Highlight
		{
			get { return _highlight; }
			set
			{
				_highlight = value;
				// Repaints so the red fill appears or disappears at once.
				this.Invalidate();
			}
		}
		#endregion
	}
}
