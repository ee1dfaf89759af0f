/*
 * Lets the user pick one variable name from a modal dialog. Other code can only open it through
 * RequestVariable, because the constructor is private. Each variable button stores its name in its
 * Tag, and one shared handler copies that Tag into _variable and sets DialogResult to OK, which
 * closes the dialog. RequestVariable then reads the field, disposes the form and returns the name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using SelviVex.Hmi.Dialogs;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Dialogs
{
	public class PrimaryVarsSelector : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        private SelviVex.Widgets.CustomPanel customPanel4;
        private SelviVex.Widgets.CustomButton customButton1;
        private SelviVex.Widgets.CustomButton customButton27;
        private SelviVex.Widgets.CustomButton customButton29;
        private SelviVex.Widgets.CustomButton customButton24;
        private SelviVex.Widgets.CustomButton customButton21;
        private SelviVex.Widgets.CustomButton customButton11;
        private SelviVex.Widgets.CustomButton customButton7;
        private SelviVex.Widgets.CustomButton customButton9;
        private SelviVex.Widgets.CustomButton customButton10;
        private SelviVex.Widgets.CustomLabel lblCaption;
        private SelviVex.Widgets.CustomButton btnNone;
        private SelviVex.Widgets.CustomButton btnCancel;
        private SelviVex.Widgets.CustomButton customButton2;
		/// <summary>
		/// Stays empty unless a variable button is clicked, so Cancel or Escape makes
		/// RequestVariable return string.Empty.
		/// </summary>
		private string _variable = string.Empty;

		private PrimaryVarsSelector()
		{
			InitializeComponent();
		}
		
        /// <summary>
        /// The DialogResult is never checked; the returned string alone tells the outcome. For
        /// example, the None button returns "None", Cancel returns "", and customButton1 returns
        /// "PrimaryVoltage".
        /// </summary>
        public static string RequestVariable()
        {
            PrimaryVarsSelector form = new PrimaryVarsSelector();
            form.ShowDialog();
            string variable = form._variable;
            // The field is read before Dispose, and each call builds a new form, so no state
            // carries over between requests.
            form.Dispose();
            return variable;
        }

		private void btnVariable_Click(object sender, System.EventArgs e)
		{
			// ToString on a null Tag would throw, but every button wired to this handler has a Tag
			// set in InitializeComponent. Setting DialogResult on a modal form closes it.
			this._variable = ((Control)sender).Tag.ToString();
			this.DialogResult = DialogResult.OK;
		}

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }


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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrimaryVarsSelector));
            this.customPanel4 = new SelviVex.Widgets.CustomPanel();
            this.customButton2 = new SelviVex.Widgets.CustomButton();
            this.customButton1 = new SelviVex.Widgets.CustomButton();
            this.customButton27 = new SelviVex.Widgets.CustomButton();
            this.customButton29 = new SelviVex.Widgets.CustomButton();
            this.customButton24 = new SelviVex.Widgets.CustomButton();
            this.customButton21 = new SelviVex.Widgets.CustomButton();
            this.customButton11 = new SelviVex.Widgets.CustomButton();
            this.customButton7 = new SelviVex.Widgets.CustomButton();
            this.customButton9 = new SelviVex.Widgets.CustomButton();
            this.customButton10 = new SelviVex.Widgets.CustomButton();
            this.lblCaption = new SelviVex.Widgets.CustomLabel();
            this.btnNone = new SelviVex.Widgets.CustomButton();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.customPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // customPanel4
            // 
            resources.ApplyResources(this.customPanel4, "customPanel4");
            this.customPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel4.Controls.Add(this.customButton2);
            this.customPanel4.Controls.Add(this.customButton1);
            this.customPanel4.Controls.Add(this.customButton27);
            this.customPanel4.Controls.Add(this.customButton29);
            this.customPanel4.Controls.Add(this.customButton24);
            this.customPanel4.Controls.Add(this.customButton21);
            this.customPanel4.Controls.Add(this.customButton11);
            this.customPanel4.Controls.Add(this.customButton7);
            this.customPanel4.Controls.Add(this.customButton9);
            this.customPanel4.Controls.Add(this.customButton10);
            this.customPanel4.Name = "customPanel4";
            // 
            // customButton2
            // 
            resources.ApplyResources(this.customButton2, "customButton2");
            this.customButton2.Name = "customButton2";
            this.customButton2.Tag = "PrimaryX";
            this.customButton2.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonForBigNLargeBtn;
            this.customButton2.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton1
            // 
            resources.ApplyResources(this.customButton1, "customButton1");
            this.customButton1.Name = "customButton1";
            this.customButton1.Tag = "PrimaryVoltage";
            this.customButton1.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonForBigNLargeBtn;
            this.customButton1.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton27
            // 
            resources.ApplyResources(this.customButton27, "customButton27");
            this.customButton27.Name = "customButton27";
            this.customButton27.Tag = "STFlicker";
            this.customButton27.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonForBigNLargeBtn;
            this.customButton27.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton29
            // 
            resources.ApplyResources(this.customButton29, "customButton29");
            this.customButton29.Name = "customButton29";
            this.customButton29.Tag = "LTFlicker";
            this.customButton29.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonForBigNLargeBtn;
            this.customButton29.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton24
            // 
            resources.ApplyResources(this.customButton24, "customButton24");
            this.customButton24.Name = "customButton24";
            this.customButton24.Tag = "PrimaryMW";
            this.customButton24.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonForBigNLargeBtn;
            this.customButton24.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton21
            // 
            resources.ApplyResources(this.customButton21, "customButton21");
            this.customButton21.Name = "customButton21";
            this.customButton21.Tag = "PrimaryMVAR";
            this.customButton21.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonForBigNLargeBtn;
            this.customButton21.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton11
            // 
            resources.ApplyResources(this.customButton11, "customButton11");
            this.customButton11.Name = "customButton11";
            this.customButton11.Tag = "PrimaryPF";
            this.customButton11.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonForBigNLargeBtn;
            this.customButton11.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton7
            // 
            resources.ApplyResources(this.customButton7, "customButton7");
            this.customButton7.Name = "customButton7";
            this.customButton7.Tag = "PrimaryCurrent";
            this.customButton7.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonForBigNLargeBtn;
            this.customButton7.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton9
            // 
            resources.ApplyResources(this.customButton9, "customButton9");
            this.customButton9.Name = "customButton9";
            this.customButton9.Tag = "PrimaryVoltageLL";
            this.customButton9.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonForBigNLargeBtn;
            this.customButton9.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // customButton10
            // 
            resources.ApplyResources(this.customButton10, "customButton10");
            this.customButton10.Name = "customButton10";
            this.customButton10.Tag = "PrimaryMVA";
            this.customButton10.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonForBigNLargeBtn;
            this.customButton10.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // lblCaption
            // 
            resources.ApplyResources(this.lblCaption, "lblCaption");
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnNone
            // 
            resources.ApplyResources(this.btnNone, "btnNone");
            this.btnNone.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnNone.Name = "btnNone";
            this.btnNone.Tag = "None";
            this.btnNone.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButtonForBigNLargeBtn;
            this.btnNone.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.CancelButton;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PrimaryVarsSelector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.btnNone);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.customPanel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PrimaryVarsSelector";
            this.customPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion


	}
}
