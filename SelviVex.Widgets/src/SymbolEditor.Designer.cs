namespace SelviVex.Widgets
{
    partial class SymbolEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SymbolEditor));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlPreviewBack = new System.Windows.Forms.Panel();
            this.pnlPreview = new System.Windows.Forms.Panel();
            this.pnlOpts = new System.Windows.Forms.Panel();
            this.ckbFilled = new SelviVex.Widgets.CustomCheckBox();
            this.ckbVisible = new SelviVex.Widgets.CustomCheckBox();
            this.pnlFillColor2 = new System.Windows.Forms.Panel();
            this.pnlFillColor = new System.Windows.Forms.Panel();
            this.pnlBorderColor = new System.Windows.Forms.Panel();
            this.pnlBorderColo2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numThick = new System.Windows.Forms.NumericUpDown();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlPreviewBack.SuspendLayout();
            this.pnlOpts.SuspendLayout();
            this.pnlFillColor2.SuspendLayout();
            this.pnlBorderColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numThick)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pnlMain);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Controls.Add(this.pnlPreviewBack);
            this.pnlMain.Controls.Add(this.pnlOpts);
            this.pnlMain.Name = "pnlMain";
            // 
            // pnlPreviewBack
            // 
            this.pnlPreviewBack.Controls.Add(this.pnlPreview);
            resources.ApplyResources(this.pnlPreviewBack, "pnlPreviewBack");
            this.pnlPreviewBack.Name = "pnlPreviewBack";
            // 
            // pnlPreview
            // 
            this.pnlPreview.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlPreview, "pnlPreview");
            this.pnlPreview.Name = "pnlPreview";
            // 
            // pnlOpts
            // 
            this.pnlOpts.Controls.Add(this.ckbFilled);
            this.pnlOpts.Controls.Add(this.ckbVisible);
            this.pnlOpts.Controls.Add(this.pnlFillColor2);
            this.pnlOpts.Controls.Add(this.pnlBorderColor);
            this.pnlOpts.Controls.Add(this.label1);
            this.pnlOpts.Controls.Add(this.label3);
            this.pnlOpts.Controls.Add(this.cmbType);
            this.pnlOpts.Controls.Add(this.label2);
            this.pnlOpts.Controls.Add(this.numThick);
            resources.ApplyResources(this.pnlOpts, "pnlOpts");
            this.pnlOpts.Name = "pnlOpts";
            // 
            // ckbFilled
            // 
            resources.ApplyResources(this.ckbFilled, "ckbFilled");
            this.ckbFilled.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbFilled.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbFilled.Name = "ckbFilled";
            this.ckbFilled.UseVisualStyleBackColor = true;
            // 
            // ckbVisible
            // 
            this.ckbVisible.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ckbVisible, "ckbVisible");
            this.ckbVisible.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbVisible.Name = "ckbVisible";
            this.ckbVisible.UseVisualStyleBackColor = true;
            // 
            // pnlFillColor2
            // 
            resources.ApplyResources(this.pnlFillColor2, "pnlFillColor2");
            this.pnlFillColor2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFillColor2.Controls.Add(this.pnlFillColor);
            this.pnlFillColor2.Name = "pnlFillColor2";
            // 
            // pnlFillColor
            // 
            resources.ApplyResources(this.pnlFillColor, "pnlFillColor");
            this.pnlFillColor.BackColor = System.Drawing.Color.Black;
            this.pnlFillColor.Name = "pnlFillColor";
            // 
            // pnlBorderColor
            // 
            resources.ApplyResources(this.pnlBorderColor, "pnlBorderColor");
            this.pnlBorderColor.BackColor = System.Drawing.Color.Black;
            this.pnlBorderColor.Controls.Add(this.pnlBorderColo2);
            this.pnlBorderColor.Name = "pnlBorderColor";
            // 
            // pnlBorderColo2
            // 
            resources.ApplyResources(this.pnlBorderColo2, "pnlBorderColo2");
            this.pnlBorderColo2.BackColor = System.Drawing.Color.White;
            this.pnlBorderColo2.Name = "pnlBorderColo2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmbType
            // 
            resources.ApplyResources(this.cmbType, "cmbType");
            this.cmbType.Name = "cmbType";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // numThick
            // 
            resources.ApplyResources(this.numThick, "numThick");
            this.numThick.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numThick.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numThick.Name = "numThick";
            this.numThick.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // SymbolEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.groupBox1);
            this.Name = "SymbolEditor";
            resources.ApplyResources(this, "$this");
            this.groupBox1.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlPreviewBack.ResumeLayout(false);
            this.pnlOpts.ResumeLayout(false);
            this.pnlOpts.PerformLayout();
            this.pnlFillColor2.ResumeLayout(false);
            this.pnlBorderColor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numThick)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlPreviewBack;
        private System.Windows.Forms.Panel pnlPreview;
        private System.Windows.Forms.Panel pnlOpts;
        private System.Windows.Forms.Panel pnlFillColor2;
        private System.Windows.Forms.Panel pnlFillColor;
        private System.Windows.Forms.Panel pnlBorderColor;
        private System.Windows.Forms.Panel pnlBorderColo2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numThick;
        private SelviVex.Widgets.CustomCheckBox ckbFilled;
        private SelviVex.Widgets.CustomCheckBox ckbVisible;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
