/*
 * Provides a spin control: a NumericInput text box with up and down ArrowButtons that step its
 * value by Increment and wrap around at the bounds. Most properties pass straight through to the
 * NumericInput, which stores MinValue and MaxValue as strings and holds Value as an object. Each
 * step reads the value as a decimal, adds or subtracts Increment, and writes it back converted to
 * the CLR type for the current NumericType. Holding the left mouse button on an arrow starts a 300
 * ms timer that repeats the step until the mouse is released.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using SelviVex.Widgets.Data;

namespace SelviVex.Widgets
{
	public class CustomNumericUpDown : System.Windows.Forms.UserControl
	{
		public CustomNumericUpDown()
		{
			InitializeComponent();

			// Each arrow has its own timer; a timer only ticks between MouseDown and MouseUp on
			// its button.
			_timerIncrement = new Timer();
			_timerIncrement.Interval = 300;
			_timerIncrement.Tick += new EventHandler(IncrementTimer_Tick);

			_timerDecrement = new Timer();
			_timerDecrement.Interval = 300;
			_timerDecrement.Tick += new EventHandler(DecrementTimer_Tick);
		}

		/// <summary>
		/// The boxed type of the value depends on NumericType, since the step methods store what
		/// ConvertTo returns.
		/// </summary>
		public object Value
		{
			get { return numericInput.Value; }
			set { numericInput.Value = value; }
		}

		decimal _increment = 1;
		[DefaultValue(1)]
		public decimal Increment
		{
			get { return _increment; }
			set { _increment = value; }
		}

		public new Font Font
		{
			get { return numericInput.Font; }
			set { numericInput.Font = value; }
		}

		[DefaultValue(10F)]
		public float FontSize
		{
			get { return numericInput.FontSize; }
			set { numericInput.FontSize = value; }
		}

		[DefaultValue(typeof(FontStyle), "Regular")]
		public FontStyle FontStyle
		{
			get { return numericInput.FontStyle; }
			set { numericInput.FontStyle = value; }
		}

		[DefaultValue("0.0#")]
		public string Format
		{
			get { return numericInput.Format; }
			set { numericInput.Format = value; }
		}

		[DefaultValue(typeof(NumericType), "Double")]
		public NumericType NumericType
		{
			get { return numericInput.NumericType; }
			set { numericInput.NumericType = value; }
		}

		[DefaultValue(0)]
		public decimal MinValue
		{
			get { return Convert.ToDecimal(numericInput.MinValue); }
			set 
			{ 
				// The bound is stored as text in the current UI culture; the getter parses it back
				// with Convert.ToDecimal.
				numericInput.MinValue = 
					value.ToString(System.Globalization.CultureInfo.CurrentUICulture); 
			}
		}

		[DefaultValue(100)]
		public decimal MaxValue
		{
			get { return Convert.ToDecimal(numericInput.MaxValue); }
			set 
			{ 
				numericInput.MaxValue = 
					value.ToString(System.Globalization.CultureInfo.CurrentUICulture); 
			}
		}

		/// <summary>
		/// Convert.ToInt16/ToUInt16/ToInt32/ToUInt32 round to the nearest even number and throw
		/// OverflowException when the value is out of range, while the long and ulong casts
		/// truncate; 2.5 gives 2 both ways, but 3.5 gives 4 as Integer and 3 as Long.
		/// </summary>
		private object ConvertTo(decimal value)
		{
			switch (numericInput.NumericType)
			{
				case NumericType.Short:
					return Convert.ToInt16(value);
				case NumericType.UShort:
					return Convert.ToUInt16(value);
				case NumericType.Integer:
					return Convert.ToInt32(value);
				case NumericType.UInteger:
					return Convert.ToUInt32(value);
				case NumericType.Long:
					return (long)value;
				case NumericType.ULong:
					return (ulong)value;
				case NumericType.Single:
					return Convert.ToSingle(value);
                case NumericType.Double:
					return Convert.ToDouble(value);
				default:
					return value;
			}
		}

		/// <summary>
		/// Wraps instead of clamping: with MinValue 0, MaxValue 100 and Increment 1, 100 becomes 0,
		/// and 99.5 also becomes 0 because 100.5 is over the maximum.
		/// </summary>
		private void PerformIncrement()
		{
			decimal currentValue = Convert.ToDecimal(numericInput.Value);

			if (currentValue + _increment > Convert.ToDecimal(numericInput.MaxValue))
			{
				currentValue = Convert.ToDecimal(numericInput.MinValue);
			}
			else
			{
				currentValue += _increment;
			}

			numericInput.Value = ConvertTo(currentValue);
		}

		/// <summary>
		/// Mirror of PerformIncrement: a step that would fall below MinValue jumps to MaxValue, so
		/// with bounds 0..100, 0 becomes 100.
		/// </summary>
		private void PerformDecrement()
		{
			decimal currentValue = Convert.ToDecimal(numericInput.Value);

			if (currentValue - _increment < Convert.ToDecimal(numericInput.MinValue))
			{
				currentValue = Convert.ToDecimal(numericInput.MaxValue);
			}
			else
			{
				currentValue -= _increment;
			}

			numericInput.Value = ConvertTo(currentValue);
		}

		private void btnUp_Click(object sender, System.EventArgs e)
		{
			PerformIncrement();
		}

		private void btnDown_Click(object sender, System.EventArgs e)
		{
			PerformDecrement();
		}

		/// <summary>
		/// Only the left button starts repeating, and the Enabled check stops the timer from being
		/// restarted. The first repeat comes 300 ms after the press, and Click still adds one step
		/// when the button is released.
		/// </summary>
		private void btnUp_MouseDown(object sender, MouseEventArgs e)
		{
			if (!_timerIncrement.Enabled && e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				_timerIncrement.Start();
			}
		}

		private void btnDown_MouseDown(object sender, MouseEventArgs e)
		{
			if (!_timerDecrement.Enabled && e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				_timerDecrement.Start();
			}
		}

		/// <summary>
		/// Shared by both arrows; it stops both timers, whichever button was released.
		/// </summary>
		private void btnArrow_MouseUp(object sender, MouseEventArgs e)
		{
			_timerDecrement.Stop();
			_timerIncrement.Stop();
		}

		Timer _timerIncrement;
		Timer _timerDecrement;

		private void IncrementTimer_Tick(object sender, EventArgs e)
		{
			PerformIncrement();
		}

		private void DecrementTimer_Tick(object sender, EventArgs e)
		{
			PerformDecrement();
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnUp = new SelviVex.Widgets.ArrowButton();
            this.btnDown = new SelviVex.Widgets.ArrowButton();
            this.numericInput = new SelviVex.Widgets.Data.NumericInput();
            this.SuspendLayout();
            // 
            // btnUp
            // 
            this.btnUp.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnUp.Direction = SelviVex.Widgets.ArrowButtonDirection.Up;
            this.btnUp.Location = new System.Drawing.Point(39, 0);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(24, 24);
            this.btnUp.TabIndex = 2;
            this.btnUp.Text = "arrowButton2";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            this.btnUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseDown);
            this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnArrow_MouseUp);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnDown.Direction = SelviVex.Widgets.ArrowButtonDirection.Down;
            this.btnDown.Location = new System.Drawing.Point(39, 26);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(24, 24);
            this.btnDown.TabIndex = 1;
            this.btnDown.Text = "arrowButton1";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            this.btnDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseDown);
            this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnArrow_MouseUp);
            // 
            // numericInput
            // 
            this.numericInput.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.numericInput.Location = new System.Drawing.Point(0, 0);
            this.numericInput.Name = "numericInput";
            this.numericInput.Size = new System.Drawing.Size(40, 50);
            this.numericInput.TabIndex = 0;
            this.numericInput.Text = "numericInput1";
            // 
            // CustomNumericUpDown
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.numericInput);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnDown);
            this.MinimumSize = new System.Drawing.Size(65, 50);
            this.Name = "CustomNumericUpDown";
            this.Size = new System.Drawing.Size(65, 50);
            this.ResumeLayout(false);

		}
		#endregion

		private SelviVex.Widgets.ArrowButton btnDown;
		private SelviVex.Widgets.ArrowButton btnUp;
		private SelviVex.Widgets.Data.NumericInput numericInput;
	}
}
