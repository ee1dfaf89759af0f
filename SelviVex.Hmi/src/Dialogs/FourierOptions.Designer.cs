namespace SelviVex.Hmi.Dialogs
{
    partial class FourierOptions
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FourierOptions));
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.btnOk = new SelviVex.Widgets.CustomButton();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.ckbZeroPadding = new SelviVex.Widgets.CustomCheckBox();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.cmbWindowType = new System.Windows.Forms.ComboBox();
            this.ckbRemoveLinearTrend = new SelviVex.Widgets.CustomCheckBox();
            this.ckbSubtractMean = new SelviVex.Widgets.CustomCheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.customGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.toolTip.SetToolTip(this.btnCancel, resources.GetString("btnCancel.ToolTip"));
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Secondary;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Name = "btnOk";
            this.toolTip.SetToolTip(this.btnOk, resources.GetString("btnOk.ToolTip"));
            this.btnOk.VisualStyle = SelviVex.Widgets.ButtonStyle.Primary;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Controls.Add(this.ckbZeroPadding);
            this.customGroupBox1.Controls.Add(this.customLabel1);
            this.customGroupBox1.Controls.Add(this.cmbWindowType);
            this.customGroupBox1.Controls.Add(this.ckbRemoveLinearTrend);
            this.customGroupBox1.Controls.Add(this.ckbSubtractMean);
            this.customGroupBox1.Name = "customGroupBox1";
            this.toolTip.SetToolTip(this.customGroupBox1, resources.GetString("customGroupBox1.ToolTip"));
            // 
            // ckbZeroPadding
            // 
            resources.ApplyResources(this.ckbZeroPadding, "ckbZeroPadding");
            this.ckbZeroPadding.BackColor2 = System.Drawing.Color.Empty;
            this.ckbZeroPadding.Font2 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbZeroPadding.ForeColor = System.Drawing.Color.Black;
            this.ckbZeroPadding.Name = "ckbZeroPadding";
            this.toolTip.SetToolTip(this.ckbZeroPadding, resources.GetString("ckbZeroPadding.ToolTip"));
            this.ckbZeroPadding.UseVisualStyleBackColor = true;
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.customLabel1, resources.GetString("customLabel1.ToolTip"));
            // 
            // cmbWindowType
            // 
            resources.ApplyResources(this.cmbWindowType, "cmbWindowType");
            this.cmbWindowType.BackColor = System.Drawing.Color.Navy;
            this.cmbWindowType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbWindowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWindowType.ForeColor = System.Drawing.Color.White;
            this.cmbWindowType.FormattingEnabled = true;
            this.cmbWindowType.Name = "cmbWindowType";
            this.toolTip.SetToolTip(this.cmbWindowType, resources.GetString("cmbWindowType.ToolTip"));
            this.cmbWindowType.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbWindowType_DrawItem);
            this.cmbWindowType.SelectedIndexChanged += new System.EventHandler(this.cmbWindowType_SelectedIndexChanged);
            // 
            // ckbRemoveLinearTrend
            // 
            resources.ApplyResources(this.ckbRemoveLinearTrend, "ckbRemoveLinearTrend");
            this.ckbRemoveLinearTrend.BackColor2 = System.Drawing.Color.Empty;
            this.ckbRemoveLinearTrend.Font2 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbRemoveLinearTrend.ForeColor = System.Drawing.Color.Black;
            this.ckbRemoveLinearTrend.Name = "ckbRemoveLinearTrend";
            this.toolTip.SetToolTip(this.ckbRemoveLinearTrend, resources.GetString("ckbRemoveLinearTrend.ToolTip"));
            this.ckbRemoveLinearTrend.UseVisualStyleBackColor = true;
            // 
            // ckbSubtractMean
            // 
            resources.ApplyResources(this.ckbSubtractMean, "ckbSubtractMean");
            this.ckbSubtractMean.BackColor2 = System.Drawing.Color.Empty;
            this.ckbSubtractMean.Font2 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbSubtractMean.ForeColor = System.Drawing.Color.Black;
            this.ckbSubtractMean.Name = "ckbSubtractMean";
            this.toolTip.SetToolTip(this.ckbSubtractMean, resources.GetString("ckbSubtractMean.ToolTip"));
            this.ckbSubtractMean.UseVisualStyleBackColor = true;
            // 
            // FourierOptions
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.customGroupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FourierOptions";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.TopMost = true;
            this.customGroupBox1.ResumeLayout(false);
            this.customGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private SelviVex.Widgets.CustomButton btnCancel;
        private SelviVex.Widgets.CustomButton btnOk;
        private SelviVex.Widgets.CustomGroupBox customGroupBox1;
        private SelviVex.Widgets.CustomCheckBox ckbSubtractMean;
        private SelviVex.Widgets.CustomCheckBox ckbRemoveLinearTrend;
        private System.Windows.Forms.ComboBox cmbWindowType;
        private SelviVex.Widgets.CustomCheckBox ckbZeroPadding;
        private SelviVex.Widgets.CustomLabel customLabel1;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
