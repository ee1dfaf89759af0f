namespace SelviVex.Hmi.Dialogs
{
    partial class AddDiagnosticsSubscription
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddDiagnosticsSubscription));
            this.pnlBack = new SelviVex.Widgets.CustomPanel();
            this.dplyEmail = new SelviVex.Widgets.Data.StringDisplay();
            this.btnEmail = new SelviVex.Widgets.CustomButton();
            this.lblSubscription = new System.Windows.Forms.Label();
            this.lblPriority = new System.Windows.Forms.Label();
            this.cmbWeekly = new System.Windows.Forms.ComboBox();
            this.cmbDaily = new System.Windows.Forms.ComboBox();
            this.cmbEarlier = new System.Windows.Forms.ComboBox();
            this.ckbWeekly = new SelviVex.Widgets.CustomCheckBox();
            this.ckbDaily = new SelviVex.Widgets.CustomCheckBox();
            this.ckbEarlier = new SelviVex.Widgets.CustomCheckBox();
            this.btnOK = new SelviVex.Widgets.CustomButton();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.pnlDiagnostics = new SelviVex.Widgets.CustomGroupBox();
            this.pnlHeatSheet = new SelviVex.Widgets.CustomGroupBox();
            this.lblSubscription2 = new System.Windows.Forms.Label();
            this.ckbHSEarlier = new SelviVex.Widgets.CustomCheckBox();
            this.ckbHSDaily = new SelviVex.Widgets.CustomCheckBox();
            this.pnlBack.SuspendLayout();
            this.pnlDiagnostics.SuspendLayout();
            this.pnlHeatSheet.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBack
            // 
            this.pnlBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pnlBack, "pnlBack");
            this.pnlBack.Controls.Add(this.dplyEmail);
            this.pnlBack.Controls.Add(this.btnEmail);
            this.pnlBack.Name = "pnlBack";
            // 
            // dplyEmail
            // 
            this.dplyEmail.FontSize = 11F;
            this.dplyEmail.FontStyle = System.Drawing.FontStyle.Regular;
            resources.ApplyResources(this.dplyEmail, "dplyEmail");
            this.dplyEmail.Name = "dplyEmail";
            this.dplyEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnEmail
            // 
            resources.ApplyResources(this.btnEmail, "btnEmail");
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.VisualStyle = SelviVex.Widgets.ButtonStyle.Popup;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // lblSubscription
            // 
            resources.ApplyResources(this.lblSubscription, "lblSubscription");
            this.lblSubscription.BackColor = System.Drawing.Color.Transparent;
            this.lblSubscription.ForeColor = System.Drawing.Color.Black;
            this.lblSubscription.Name = "lblSubscription";
            // 
            // lblPriority
            // 
            resources.ApplyResources(this.lblPriority, "lblPriority");
            this.lblPriority.BackColor = System.Drawing.Color.Transparent;
            this.lblPriority.ForeColor = System.Drawing.Color.Black;
            this.lblPriority.Name = "lblPriority";
            // 
            // cmbWeekly
            // 
            this.cmbWeekly.BackColor = System.Drawing.Color.Black;
            this.cmbWeekly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeekly.ForeColor = System.Drawing.Color.Yellow;
            this.cmbWeekly.FormattingEnabled = true;
            resources.ApplyResources(this.cmbWeekly, "cmbWeekly");
            this.cmbWeekly.Name = "cmbWeekly";
            // 
            // cmbDaily
            // 
            this.cmbDaily.BackColor = System.Drawing.Color.Black;
            this.cmbDaily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDaily.ForeColor = System.Drawing.Color.Yellow;
            this.cmbDaily.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDaily, "cmbDaily");
            this.cmbDaily.Name = "cmbDaily";
            // 
            // cmbEarlier
            // 
            this.cmbEarlier.BackColor = System.Drawing.Color.Black;
            this.cmbEarlier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEarlier.ForeColor = System.Drawing.Color.Yellow;
            this.cmbEarlier.FormattingEnabled = true;
            resources.ApplyResources(this.cmbEarlier, "cmbEarlier");
            this.cmbEarlier.Name = "cmbEarlier";
            // 
            // ckbWeekly
            // 
            this.ckbWeekly.BackColor = System.Drawing.Color.Transparent;
            this.ckbWeekly.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbWeekly.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbWeekly.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.ckbWeekly, "ckbWeekly");
            this.ckbWeekly.Name = "ckbWeekly";
            this.ckbWeekly.UseVisualStyleBackColor = false;
            // 
            // ckbDaily
            // 
            this.ckbDaily.BackColor = System.Drawing.Color.Transparent;
            this.ckbDaily.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbDaily.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbDaily.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.ckbDaily, "ckbDaily");
            this.ckbDaily.Name = "ckbDaily";
            this.ckbDaily.UseVisualStyleBackColor = false;
            // 
            // ckbEarlier
            // 
            this.ckbEarlier.BackColor = System.Drawing.Color.Transparent;
            this.ckbEarlier.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbEarlier.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbEarlier.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.ckbEarlier, "ckbEarlier");
            this.ckbEarlier.Name = "ckbEarlier";
            this.ckbEarlier.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.VisualStyle = SelviVex.Widgets.ButtonStyle.Popup;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Remove;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlDiagnostics
            // 
            resources.ApplyResources(this.pnlDiagnostics, "pnlDiagnostics");
            this.pnlDiagnostics.Controls.Add(this.lblSubscription);
            this.pnlDiagnostics.Controls.Add(this.cmbEarlier);
            this.pnlDiagnostics.Controls.Add(this.lblPriority);
            this.pnlDiagnostics.Controls.Add(this.ckbEarlier);
            this.pnlDiagnostics.Controls.Add(this.cmbWeekly);
            this.pnlDiagnostics.Controls.Add(this.ckbDaily);
            this.pnlDiagnostics.Controls.Add(this.cmbDaily);
            this.pnlDiagnostics.Controls.Add(this.ckbWeekly);
            this.pnlDiagnostics.Name = "pnlDiagnostics";
            this.pnlDiagnostics.TitleHeight = 22;
            // 
            // pnlHeatSheet
            // 
            resources.ApplyResources(this.pnlHeatSheet, "pnlHeatSheet");
            this.pnlHeatSheet.Controls.Add(this.lblSubscription2);
            this.pnlHeatSheet.Controls.Add(this.ckbHSEarlier);
            this.pnlHeatSheet.Controls.Add(this.ckbHSDaily);
            this.pnlHeatSheet.Name = "pnlHeatSheet";
            this.pnlHeatSheet.TitleHeight = 22;
            // 
            // lblSubscription2
            // 
            resources.ApplyResources(this.lblSubscription2, "lblSubscription2");
            this.lblSubscription2.BackColor = System.Drawing.Color.Transparent;
            this.lblSubscription2.ForeColor = System.Drawing.Color.Black;
            this.lblSubscription2.Name = "lblSubscription2";
            // 
            // ckbHSEarlier
            // 
            this.ckbHSEarlier.BackColor = System.Drawing.Color.Transparent;
            this.ckbHSEarlier.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbHSEarlier.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbHSEarlier.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.ckbHSEarlier, "ckbHSEarlier");
            this.ckbHSEarlier.Name = "ckbHSEarlier";
            this.ckbHSEarlier.UseVisualStyleBackColor = false;
            // 
            // ckbHSDaily
            // 
            this.ckbHSDaily.BackColor = System.Drawing.Color.Transparent;
            this.ckbHSDaily.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbHSDaily.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbHSDaily.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.ckbHSDaily, "ckbHSDaily");
            this.ckbHSDaily.Name = "ckbHSDaily";
            this.ckbHSDaily.UseVisualStyleBackColor = false;
            // 
            // AddDiagnosticsSubscription
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.pnlHeatSheet);
            this.Controls.Add(this.pnlDiagnostics);
            this.Controls.Add(this.pnlBack);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AddDiagnosticsSubscription";
            this.pnlBack.ResumeLayout(false);
            this.pnlDiagnostics.ResumeLayout(false);
            this.pnlDiagnostics.PerformLayout();
            this.pnlHeatSheet.ResumeLayout(false);
            this.pnlHeatSheet.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Widgets.CustomPanel pnlBack;
        private Widgets.Data.StringDisplay dplyEmail;
        private Widgets.CustomButton btnOK;
        private Widgets.CustomButton btnCancel;
        private Widgets.CustomCheckBox ckbEarlier;
        private System.Windows.Forms.ComboBox cmbEarlier;
        private Widgets.CustomCheckBox ckbWeekly;
        private Widgets.CustomCheckBox ckbDaily;
        private System.Windows.Forms.ComboBox cmbWeekly;
        private System.Windows.Forms.ComboBox cmbDaily;
        private Widgets.CustomButton btnEmail;
        private System.Windows.Forms.Label lblPriority;
        private System.Windows.Forms.Label lblSubscription;
        private Widgets.CustomGroupBox pnlDiagnostics;
        private Widgets.CustomGroupBox pnlHeatSheet;
        private System.Windows.Forms.Label lblSubscription2;
        private Widgets.CustomCheckBox ckbHSEarlier;
        private Widgets.CustomCheckBox ckbHSDaily;
    }

}
