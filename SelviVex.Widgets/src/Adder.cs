using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
	public class Adder : Control
	{
		private System.ComponentModel.IContainer components = null;

		public Adder()
		{
			// The transparent-background style must be set before BackColor is made Transparent
			// below, or WinForms rejects that colour.
			SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true); 
			this.BackColor = Color.Transparent;
			InitializeComponent();
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			
			using (Pen pen = new Pen(Color.Black, 3))
			{
				pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				Rectangle rect = ClientRectangle;
				// Shrink by the pen width so the 3-pixel stroke is not clipped; a 40x40 control
				// draws its circle in 34x34 at (3,3).
				rect.Inflate(-3, -3);
				pe.Graphics.DrawEllipse(pen, rect);
			}

		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
