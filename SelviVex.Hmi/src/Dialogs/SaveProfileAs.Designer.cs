namespace SelviVex.Hmi.Dialogs
{
    partial class SaveProfileAs
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveProfileAs));
            this.numericButtonSet1 = new SelviVex.Widgets.NumericButtonSet();
            this.customPanel1 = new SelviVex.Widgets.CustomPanel();
            this.dplySaveAs = new SelviVex.Widgets.Data.NumericDisplay();
            this.label2 = new System.Windows.Forms.Label();
            this.dplyActual = new SelviVex.Widgets.Data.NumericDisplay();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new SelviVex.Widgets.CustomButton();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // numericButtonSet1
            // 
            resources.ApplyResources(this.numericButtonSet1, "numericButtonSet1");
            this.numericButtonSet1.BackColor = System.Drawing.Color.Transparent;
            this.numericButtonSet1.HighlightButton = 0;
            this.numericButtonSet1.Name = "numericButtonSet1";
            this.numericButtonSet1.ButtonNumberPressed += new System.EventHandler(this.numericButtonSet1_ButtonNumberPressed);
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel1.Controls.Add(this.dplySaveAs);
            this.customPanel1.Controls.Add(this.label2);
            this.customPanel1.Controls.Add(this.numericButtonSet1);
            this.customPanel1.Controls.Add(this.dplyActual);
            this.customPanel1.Controls.Add(this.label1);
            this.customPanel1.Name = "customPanel1";
            // 
            // dplySaveAs
            // 
            resources.ApplyResources(this.dplySaveAs, "dplySaveAs");
            this.dplySaveAs.FontSize = 16F;
            this.dplySaveAs.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplySaveAs.Format = "0";
            this.dplySaveAs.Name = "dplySaveAs";
            this.dplySaveAs.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // dplyActual
            // 
            resources.ApplyResources(this.dplyActual, "dplyActual");
            this.dplyActual.FontSize = 16F;
            this.dplyActual.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyActual.Format = "0";
            this.dplyActual.Name = "dplyActual";
            this.dplyActual.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.VisualStyle = SelviVex.Widgets.ButtonStyle.Accept;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Cancel;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SaveProfileAs
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.customPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SaveProfileAs";
            this.ShowInTaskbar = false;
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private SelviVex.Widgets.NumericButtonSet numericButtonSet1;
        private SelviVex.Widgets.CustomPanel customPanel1;
        private SelviVex.Widgets.CustomButton btnOK;
        private SelviVex.Widgets.CustomButton btnCancel;
        private SelviVex.Widgets.Data.NumericDisplay dplySaveAs;
        private SelviVex.Widgets.Data.NumericDisplay dplyActual;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
