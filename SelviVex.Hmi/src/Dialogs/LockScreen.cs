/*
 * Shows a borderless, maximized, topmost, half-opaque window with a large countdown label and
 * closes itself when the count runs out. Load starts a one-second timer, and each tick lowers the
 * counter and shows the new value until the counter drops below zero.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Dialogs
{
	/// <summary>
	/// Standard dialog box "LockScreen"
	/// Shows a semi-transparent full-screen countdown and closes itself when it reaches zero.
	/// </summary>
	public class LockScreen : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblCountdown;

        /// <summary>
        /// Starts equal to the designer's label text "30". Ticks then show 29 down to 0, and the
        /// 31st tick closes the form, so the screen stays up for about 31 seconds.
        /// </summary>
        private int _countdown = 30;

		/// <summary>
		/// Constructor of the dialog box
		/// </summary>
		public LockScreen()
		{
            InitializeComponent();
		}


		/// <summary>
		/// LockScreen_Load() event handler called when the window starts ;
		/// starts the countdown timer
		/// </summary>
		/// <param name="sender">Interface Object</param>
		/// <param name="e">Event</param>
		private void LockScreen_Load(object sender, EventArgs e)
		{
            timer1.Start();
		}


		/// <summary>
		/// Centers the countdown label in the window
		/// </summary>
		/// <param name="sender">Interface object</param>
		/// <param name="e">Event</param>
        private void LockScreen_MaximizedBoundsChanged(object sender, EventArgs e)
		{
            // Centers by taking half the label size from half the form size; for a 1280-wide form
            // and a 160-wide label, x = 640 - 80 = 560.
            lblCountdown.Location = new Point((this.Width / 2 - lblCountdown.Width / 2), (this.Height / 2 - lblCountdown.Height / 2));
		}

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The pre-decrement compares the new value, so 0 is still displayed and the close
            // happens on the following tick.
            if (--_countdown >= 0)
            {
                lblCountdown.Text = _countdown.ToString();
            }
            else
                this.Close();
        }

		/// <summary>
 		/// Dispose of resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
                    components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Codigo generado por el Diseñador de Windows Forms
        /// <summary>
        /// Initializes this form GUI.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LockScreen));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblCountdown = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblCountdown
            // 
            this.lblCountdown.Font = new System.Drawing.Font("Tahoma", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCountdown.ForeColor = System.Drawing.Color.Black;
            this.lblCountdown.Location = new System.Drawing.Point(912, 475);
            this.lblCountdown.Name = "lblCountdown";
            this.lblCountdown.Size = new System.Drawing.Size(160, 120);
            this.lblCountdown.TabIndex = 0;
            this.lblCountdown.Text = "30";
            // 
            // LockScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1280, 675);
            this.ControlBox = false;
            this.Controls.Add(this.lblCountdown);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LockScreen";
            this.Opacity = 0.5;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "JALBEVIO DigitARC PX3";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.LockScreen_Load);
            this.ResumeLayout(false);

		}
        #endregion
	}
}
