/*
 * Provides a panel with a gradient background and an optional one-pixel border in a chosen colour,
 * painted the same way as CustomLabel. It can also show a wait overlay: ShowWait hides every
 * visible child, records them, docks a WorkingStateControl over the whole panel and starts a
 * timer. HideWait undoes this and shows the recorded children again. When the timer fires first,
 * HideWait runs and WaitTimedOut is raised. Changes to child visibility and to the child list are
 * marshalled with Invoke when a child belongs to another thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
	[ToolboxBitmap(typeof(Panel))]
	public class CustomPanel : Panel
	{
        /// <summary>Help topic of the control (the screens' help reads it).</summary>
        [DefaultValue(null)]
        public string HelpContextId { get; set; }

		public CustomPanel()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

			// The timer is a field initializer, so the handler can be attached before
			// InitializeComponent runs.
			this._waitTimer.Tick += new EventHandler(_waitTimer_Tick);

			InitializeComponent();

			this.BackColor = Color.White;
		}

		#region "Properties"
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

		private Color _BackColor2 = System.Drawing.Color.WhiteSmoke;
		[Category("Appearance"), DefaultValue(typeof(Color), "WhiteSmoke")]
		public Color BackColor2
		{
			get { return _BackColor2; }
			set
			{
				_BackColor2 = value;
				Invalidate();
			}
		}

		private LinearGradientMode _GradientMode = LinearGradientMode.Vertical;
		[Category("Appearance"), Description("The gradient direction used to paint the control."), DefaultValue(typeof(LinearGradientMode), "Vertical")]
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
		/// The enum default is None, so no border is drawn until this is set.
		/// </summary>
		private BorderStyle _borderStyle;
		[Category("Appearance"), DefaultValue(typeof(BorderStyle), "None")]
		public BorderStyle BorderStyle
		{
			get { return _borderStyle; }
			set
			{
				_borderStyle = value;
				// FixedSingle is kept out of Panel so that OnPaint can draw the frame in
				// BorderColor rather than the system border.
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

		private Color _borderColor = Color.Silver;
		[Category("Appearance"), DefaultValue(typeof(Color), "Silver")]
		public Color BorderColor
		{
			get { return _borderColor; }
			set
			{
				_borderColor = value;
				Invalidate();
			}
		}

		/// <summary>
		/// A single overlay instance is reused for every ShowWait call.
		/// </summary>
		private WorkingStateControl _waitControl = new WorkingStateControl();
		private System.Windows.Forms.Timer _waitTimer = new System.Windows.Forms.Timer();

		#endregion

		public event timedOut WaitTimedOut;

		/// <summary>
		/// On timeout the overlay is removed first, so subscribers see the panel in its normal
		/// state.
		/// </summary>
		private void _waitTimer_Tick(object sender, EventArgs e)
		{
			this.HideWait();
			if (WaitTimedOut != null)
			{
				WaitTimedOut(this, new System.EventArgs());
			}
		}

		#region public methods
		public void ShowWait()
		{
			// Defaults the timeout to 10000 ms (ten seconds).
			ShowWait(10000);
		}

		/// <summary>
		/// Timer.Interval throws for values below 1, so msInterval must be positive.
		/// </summary>
		public void ShowWait(int msInterval)
		{
			// A new record list is made only when the overlay is not already shown. A second
			// ShowWait keeps the first list and adds any children that became visible since then.
			if (!Controls.Contains(_waitControl)) _controlsVisibleOnHide = new System.Collections.Generic.List<Control>();
			_waitTimer.Interval = msInterval;

			foreach (Control c in Controls)
			{
				if (c.Visible && c != _waitControl)
				{
					if (c.InvokeRequired)
					{
						c.Invoke(new MethodInvoker(delegate()
						{
							c.Visible = false;
						}));
					}
					else
					{
						c.Visible = false;
					}

					// Only children that were visible are recorded, so children that were already
					// hidden stay hidden after HideWait.
					_controlsVisibleOnHide.Add(c);
				}
			}

			_waitControl.Visible = true;
			// Docking to Fill and bringing the overlay to the front covers the whole client area
			// above any remaining children.
			_waitControl.Dock = DockStyle.Fill;
			Controls.Add(_waitControl);
			_waitControl.BringToFront();
			_waitTimer.Start();
		}

		/// <summary>
		/// Can be called at any time: when no wait was ever shown, the list is null and only the
		/// timer stop runs.
		/// </summary>
		public void HideWait()
		{
			try
			{
				_waitTimer.Stop();
			}
			catch
			{
				//Ignore any exceptions when stopping timer
			}

			if (Controls.Contains(_waitControl))
			{
				if (_waitControl.InvokeRequired)
				{
					// Removal is sent to the overlay's thread when the call comes from another
					// thread.
					_waitControl.Invoke(new MethodInvoker(delegate()
					{
						Controls.Remove(_waitControl);
					}));
				}
				else
				{
					Controls.Remove(_waitControl);
				}
			}

			if (_controlsVisibleOnHide != null)
			{
				foreach (Control c in _controlsVisibleOnHide)
				{
					if (c.InvokeRequired)
					{
						c.Invoke(new MethodInvoker(delegate()
						{
							c.Visible = true;
						}));
					}
					else
					{
						c.Visible = true;
					}
				}
			}

			// Clearing the record means a repeated HideWait does not show those children again.
			_controlsVisibleOnHide = new System.Collections.Generic.List<Control>();
		}
		#endregion

		System.Collections.Generic.List<Control> _controlsVisibleOnHide;

		/// <summary>
		/// The gradient is sized to ClientRectangle, so the whole surface must be repainted when
		/// the size changes.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle)
			{
				using (var p = new Pen(_borderColor))
				{
					Rectangle r = ClientRectangle;
					r.Height -= 1;
					r.Width -= 1;
					e.Graphics.DrawRectangle(p, r);
				}
			}
		}

		/// <summary>
		/// The gradient brush is made for each paint and disposed afterwards; an empty client area
		/// skips the fill.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			Rectangle r = ClientRectangle;
			if (r.Height > 0 && r.Width > 0)
			{
				LinearGradientBrush filler = new LinearGradientBrush(r, base.BackColor, _BackColor2, _GradientMode);

				e.Graphics.FillRectangle(filler, r);
				filler.Dispose();
			}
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
