namespace SelviVex.Hmi.Dialogs
{
	partial class EditShaperPoint
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private SelviVex.Widgets.CustomButton btnClose;
		private SelviVex.Widgets.CustomPanel pnlParameters;
		private System.Windows.Forms.Label lblXparam;
		private System.Windows.Forms.Label lblYparam;
		private System.Windows.Forms.Label lblParameters;
		private SelviVex.Widgets.Data.NumericInput btnYparam;
		private SelviVex.Widgets.Data.NumericInput btnXparam;
		private System.Windows.Forms.Label lblYparamK;
		private SelviVex.Widgets.Data.NumericDisplay dplyYK;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditShaperPoint));
			this.btnClose = new SelviVex.Widgets.CustomButton();
			this.pnlParameters = new SelviVex.Widgets.CustomPanel();
			this.dplyYK = new SelviVex.Widgets.Data.NumericDisplay();
			this.lblYparamK = new System.Windows.Forms.Label();
			this.btnYparam = new SelviVex.Widgets.Data.NumericInput();
			this.btnXparam = new SelviVex.Widgets.Data.NumericInput();
			this.lblParameters = new System.Windows.Forms.Label();
			this.lblYparam = new System.Windows.Forms.Label();
			this.lblXparam = new System.Windows.Forms.Label();
			this.pnlParameters.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.AltTag = null;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Name = "btnClose";
			this.btnClose.VisualStyle = SelviVex.Widgets.ButtonStyle.Cancel;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// pnlParameters
			// 
			resources.ApplyResources(this.pnlParameters, "pnlParameters");
			this.pnlParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlParameters.Controls.Add(this.dplyYK);
			this.pnlParameters.Controls.Add(this.lblYparamK);
			this.pnlParameters.Controls.Add(this.btnYparam);
			this.pnlParameters.Controls.Add(this.btnXparam);
			this.pnlParameters.Controls.Add(this.lblParameters);
			this.pnlParameters.Controls.Add(this.lblYparam);
			this.pnlParameters.Controls.Add(this.lblXparam);
			this.pnlParameters.Name = "pnlParameters";
			// 
			// dplyYK
			// 
			resources.ApplyResources(this.dplyYK, "dplyYK");
			this.dplyYK.Name = "dplyYK";
			this.dplyYK.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblYparamK
			// 
			resources.ApplyResources(this.lblYparamK, "lblYparamK");
			this.lblYparamK.BackColor = System.Drawing.Color.Transparent;
			this.lblYparamK.Name = "lblYparamK";
			// 
			// btnYparam
			// 
			resources.ApplyResources(this.btnYparam, "btnYparam");
			this.btnYparam.Format = "0";
			this.btnYparam.ManualInputUI = true;
			this.btnYparam.Name = "btnYparam";
			this.btnYparam.Click += new System.EventHandler(this.btnYparam_Click);
			// 
			// btnXparam
			// 
			resources.ApplyResources(this.btnXparam, "btnXparam");
			this.btnXparam.Format = "0.0##";
			this.btnXparam.ManualInputUI = true;
			this.btnXparam.Name = "btnXparam";
			this.btnXparam.Click += new System.EventHandler(this.btnXparam_Click);
			// 
			// lblParameters
			// 
			resources.ApplyResources(this.lblParameters, "lblParameters");
			this.lblParameters.Name = "lblParameters";
			// 
			// lblYparam
			// 
			resources.ApplyResources(this.lblYparam, "lblYparam");
			this.lblYparam.BackColor = System.Drawing.Color.Transparent;
			this.lblYparam.Name = "lblYparam";
			// 
			// lblXparam
			// 
			resources.ApplyResources(this.lblXparam, "lblXparam");
			this.lblXparam.BackColor = System.Drawing.Color.Transparent;
			this.lblXparam.Name = "lblXparam";
			// 
			// EditShaperPoint
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
			this.CancelButton = this.btnClose;
			this.ControlBox = false;
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.pnlParameters);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "EditShaperPoint";
			this.ShowInTaskbar = false;
			this.pnlParameters.ResumeLayout(false);
			this.pnlParameters.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
