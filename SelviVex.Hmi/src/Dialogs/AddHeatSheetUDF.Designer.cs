namespace SelviVex.Hmi.Dialogs
{
    partial class AddHeatSheetUDF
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddHeatSheetUDF));
            this.pnlContent = new SelviVex.Widgets.CustomPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ckbMinOff = new SelviVex.Widgets.CustomCheckBox();
            this.ckbMaxOff = new SelviVex.Widgets.CustomCheckBox();
            this.ckbAvgOff = new SelviVex.Widgets.CustomCheckBox();
            this.ckbMinOn = new SelviVex.Widgets.CustomCheckBox();
            this.ckbMaxOn = new SelviVex.Widgets.CustomCheckBox();
            this.ckbAvgOn = new SelviVex.Widgets.CustomCheckBox();
            this.btnCreate = new SelviVex.Widgets.CustomButton();
            this.ckbLastBeforeReset = new SelviVex.Widgets.CustomCheckBox();
            this.ckbLast = new SelviVex.Widgets.CustomCheckBox();
            this.ckbMin = new SelviVex.Widgets.CustomCheckBox();
            this.ckbMax = new SelviVex.Widgets.CustomCheckBox();
            this.ckbAverage = new SelviVex.Widgets.CustomCheckBox();
            this.dplySelectedVariable = new SelviVex.Widgets.Data.StringDisplay();
            this.rdbPh3 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbPh2 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbPh1 = new SelviVex.Widgets.CustomRadioButton();
            this.lblAddNew = new System.Windows.Forms.Label();
            this.btnVariable = new SelviVex.Widgets.CustomButton();
            this.pnlCurrentyLogging = new System.Windows.Forms.Panel();
            this.btnRemove = new SelviVex.Widgets.CustomButton();
            this.lstCurrentlyLogging = new System.Windows.Forms.ListBox();
            this.lblCurrentlyLogging = new System.Windows.Forms.Label();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.btnOK = new SelviVex.Widgets.CustomButton();
            this.pnlContent.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlCurrentyLogging.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            resources.ApplyResources(this.pnlContent, "pnlContent");
            this.pnlContent.Controls.Add(this.panel1);
            this.pnlContent.Controls.Add(this.pnlCurrentyLogging);
            this.pnlContent.Name = "pnlContent";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ckbMinOff);
            this.panel1.Controls.Add(this.ckbMaxOff);
            this.panel1.Controls.Add(this.ckbAvgOff);
            this.panel1.Controls.Add(this.ckbMinOn);
            this.panel1.Controls.Add(this.ckbMaxOn);
            this.panel1.Controls.Add(this.ckbAvgOn);
            this.panel1.Controls.Add(this.btnCreate);
            this.panel1.Controls.Add(this.ckbLastBeforeReset);
            this.panel1.Controls.Add(this.ckbLast);
            this.panel1.Controls.Add(this.ckbMin);
            this.panel1.Controls.Add(this.ckbMax);
            this.panel1.Controls.Add(this.ckbAverage);
            this.panel1.Controls.Add(this.dplySelectedVariable);
            this.panel1.Controls.Add(this.rdbPh3);
            this.panel1.Controls.Add(this.rdbPh2);
            this.panel1.Controls.Add(this.rdbPh1);
            this.panel1.Controls.Add(this.lblAddNew);
            this.panel1.Controls.Add(this.btnVariable);
            this.panel1.Name = "panel1";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ckbMinOff
            // 
            resources.ApplyResources(this.ckbMinOff, "ckbMinOff");
            this.ckbMinOff.BackColor2 = System.Drawing.Color.Empty;
            this.ckbMinOff.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbMinOff.Name = "ckbMinOff";
            this.ckbMinOff.Tag = "MINOFF";
            this.ckbMinOff.UseVisualStyleBackColor = true;
            this.ckbMinOff.Click += new System.EventHandler(this.ckbType_Click);
            // 
            // ckbMaxOff
            // 
            resources.ApplyResources(this.ckbMaxOff, "ckbMaxOff");
            this.ckbMaxOff.BackColor2 = System.Drawing.Color.Empty;
            this.ckbMaxOff.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbMaxOff.Name = "ckbMaxOff";
            this.ckbMaxOff.Tag = "MAXOFF";
            this.ckbMaxOff.UseVisualStyleBackColor = true;
            this.ckbMaxOff.Click += new System.EventHandler(this.ckbType_Click);
            // 
            // ckbAvgOff
            // 
            resources.ApplyResources(this.ckbAvgOff, "ckbAvgOff");
            this.ckbAvgOff.BackColor2 = System.Drawing.Color.Empty;
            this.ckbAvgOff.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbAvgOff.Name = "ckbAvgOff";
            this.ckbAvgOff.Tag = "AVGOFF";
            this.ckbAvgOff.UseVisualStyleBackColor = true;
            this.ckbAvgOff.Click += new System.EventHandler(this.ckbType_Click);
            // 
            // ckbMinOn
            // 
            resources.ApplyResources(this.ckbMinOn, "ckbMinOn");
            this.ckbMinOn.BackColor2 = System.Drawing.Color.Empty;
            this.ckbMinOn.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbMinOn.Name = "ckbMinOn";
            this.ckbMinOn.Tag = "MINON";
            this.ckbMinOn.UseVisualStyleBackColor = true;
            this.ckbMinOn.Click += new System.EventHandler(this.ckbType_Click);
            // 
            // ckbMaxOn
            // 
            resources.ApplyResources(this.ckbMaxOn, "ckbMaxOn");
            this.ckbMaxOn.BackColor2 = System.Drawing.Color.Empty;
            this.ckbMaxOn.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbMaxOn.Name = "ckbMaxOn";
            this.ckbMaxOn.Tag = "MAXON";
            this.ckbMaxOn.UseVisualStyleBackColor = true;
            this.ckbMaxOn.Click += new System.EventHandler(this.ckbType_Click);
            // 
            // ckbAvgOn
            // 
            resources.ApplyResources(this.ckbAvgOn, "ckbAvgOn");
            this.ckbAvgOn.BackColor2 = System.Drawing.Color.Empty;
            this.ckbAvgOn.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbAvgOn.Name = "ckbAvgOn";
            this.ckbAvgOn.Tag = "AVGON";
            this.ckbAvgOn.UseVisualStyleBackColor = true;
            this.ckbAvgOn.Click += new System.EventHandler(this.ckbType_Click);
            // 
            // btnCreate
            // 
            resources.ApplyResources(this.btnCreate, "btnCreate");
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.VisualStyle = SelviVex.Widgets.ButtonStyle.Add;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // ckbLastBeforeReset
            // 
            resources.ApplyResources(this.ckbLastBeforeReset, "ckbLastBeforeReset");
            this.ckbLastBeforeReset.BackColor2 = System.Drawing.Color.Empty;
            this.ckbLastBeforeReset.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbLastBeforeReset.Name = "ckbLastBeforeReset";
            this.ckbLastBeforeReset.Tag = "LASTBR";
            this.ckbLastBeforeReset.UseVisualStyleBackColor = true;
            this.ckbLastBeforeReset.Click += new System.EventHandler(this.ckbType_Click);
            // 
            // ckbLast
            // 
            resources.ApplyResources(this.ckbLast, "ckbLast");
            this.ckbLast.BackColor2 = System.Drawing.Color.Empty;
            this.ckbLast.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbLast.Name = "ckbLast";
            this.ckbLast.Tag = "LAST";
            this.ckbLast.UseVisualStyleBackColor = true;
            this.ckbLast.Click += new System.EventHandler(this.ckbType_Click);
            // 
            // ckbMin
            // 
            resources.ApplyResources(this.ckbMin, "ckbMin");
            this.ckbMin.BackColor2 = System.Drawing.Color.Empty;
            this.ckbMin.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbMin.Name = "ckbMin";
            this.ckbMin.Tag = "MIN";
            this.ckbMin.UseVisualStyleBackColor = true;
            this.ckbMin.Click += new System.EventHandler(this.ckbType_Click);
            // 
            // ckbMax
            // 
            resources.ApplyResources(this.ckbMax, "ckbMax");
            this.ckbMax.BackColor2 = System.Drawing.Color.Empty;
            this.ckbMax.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbMax.Name = "ckbMax";
            this.ckbMax.Tag = "MAX";
            this.ckbMax.UseVisualStyleBackColor = true;
            this.ckbMax.Click += new System.EventHandler(this.ckbType_Click);
            // 
            // ckbAverage
            // 
            resources.ApplyResources(this.ckbAverage, "ckbAverage");
            this.ckbAverage.BackColor2 = System.Drawing.Color.Empty;
            this.ckbAverage.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbAverage.Name = "ckbAverage";
            this.ckbAverage.Tag = "AVG";
            this.ckbAverage.UseVisualStyleBackColor = true;
            this.ckbAverage.Click += new System.EventHandler(this.ckbType_Click);
            // 
            // dplySelectedVariable
            // 
            resources.ApplyResources(this.dplySelectedVariable, "dplySelectedVariable");
            this.dplySelectedVariable.Name = "dplySelectedVariable";
            // 
            // rdbPh3
            // 
            resources.ApplyResources(this.rdbPh3, "rdbPh3");
            this.rdbPh3.BackColor = System.Drawing.Color.Transparent;
            this.rdbPh3.ForeColor = System.Drawing.Color.Black;
            this.rdbPh3.Name = "rdbPh3";
            this.rdbPh3.UseVisualStyleBackColor = true;
            this.rdbPh3.CheckedChanged += new System.EventHandler(this.rdbPh_CheckedChanged);
            // 
            // rdbPh2
            // 
            resources.ApplyResources(this.rdbPh2, "rdbPh2");
            this.rdbPh2.BackColor = System.Drawing.Color.Transparent;
            this.rdbPh2.ForeColor = System.Drawing.Color.Black;
            this.rdbPh2.Name = "rdbPh2";
            this.rdbPh2.UseVisualStyleBackColor = true;
            this.rdbPh2.CheckedChanged += new System.EventHandler(this.rdbPh_CheckedChanged);
            // 
            // rdbPh1
            // 
            resources.ApplyResources(this.rdbPh1, "rdbPh1");
            this.rdbPh1.BackColor = System.Drawing.Color.Transparent;
            this.rdbPh1.ForeColor = System.Drawing.Color.Black;
            this.rdbPh1.Name = "rdbPh1";
            this.rdbPh1.UseVisualStyleBackColor = true;
            this.rdbPh1.CheckedChanged += new System.EventHandler(this.rdbPh_CheckedChanged);
            // 
            // lblAddNew
            // 
            resources.ApplyResources(this.lblAddNew, "lblAddNew");
            this.lblAddNew.Name = "lblAddNew";
            // 
            // btnVariable
            // 
            resources.ApplyResources(this.btnVariable, "btnVariable");
            this.btnVariable.ButtonType = SelviVex.Widgets.ButtonType.Browse;
            this.btnVariable.Name = "btnVariable";
            this.btnVariable.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnVariable.Click += new System.EventHandler(this.btnVariable_Click);
            // 
            // pnlCurrentyLogging
            // 
            resources.ApplyResources(this.pnlCurrentyLogging, "pnlCurrentyLogging");
            this.pnlCurrentyLogging.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurrentyLogging.Controls.Add(this.btnRemove);
            this.pnlCurrentyLogging.Controls.Add(this.lstCurrentlyLogging);
            this.pnlCurrentyLogging.Controls.Add(this.lblCurrentlyLogging);
            this.pnlCurrentyLogging.Name = "pnlCurrentyLogging";
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // lstCurrentlyLogging
            // 
            resources.ApplyResources(this.lstCurrentlyLogging, "lstCurrentlyLogging");
            this.lstCurrentlyLogging.DisplayMember = "Text";
            this.lstCurrentlyLogging.FormattingEnabled = true;
            this.lstCurrentlyLogging.Name = "lstCurrentlyLogging";
            this.lstCurrentlyLogging.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // lblCurrentlyLogging
            // 
            resources.ApplyResources(this.lblCurrentlyLogging, "lblCurrentlyLogging");
            this.lblCurrentlyLogging.Name = "lblCurrentlyLogging";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Cancel;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // AddHeatSheetUDF
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pnlContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AddHeatSheetUDF";
            this.Load += new System.EventHandler(this.AddHeatSheetUDF_Load);
            this.pnlContent.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlCurrentyLogging.ResumeLayout(false);
            this.pnlCurrentyLogging.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SelviVex.Widgets.CustomPanel pnlContent;
        private System.Windows.Forms.Panel pnlCurrentyLogging;
        private System.Windows.Forms.Panel panel1;
        private SelviVex.Widgets.CustomRadioButton rdbPh3;
        private SelviVex.Widgets.CustomRadioButton rdbPh2;
        private SelviVex.Widgets.CustomRadioButton rdbPh1;
        private System.Windows.Forms.Label lblAddNew;
        private SelviVex.Widgets.CustomButton btnVariable;
        private System.Windows.Forms.Label lblCurrentlyLogging;
        private SelviVex.Widgets.CustomCheckBox ckbLastBeforeReset;
        private SelviVex.Widgets.CustomCheckBox ckbLast;
        private SelviVex.Widgets.CustomCheckBox ckbMin;
        private SelviVex.Widgets.CustomCheckBox ckbMax;
        private SelviVex.Widgets.CustomCheckBox ckbAverage;
        private SelviVex.Widgets.Data.StringDisplay dplySelectedVariable;
        private SelviVex.Widgets.CustomButton btnCreate;
        private System.Windows.Forms.ListBox lstCurrentlyLogging;
        private SelviVex.Widgets.CustomButton btnRemove;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private SelviVex.Widgets.CustomCheckBox ckbMinOff;
        private SelviVex.Widgets.CustomCheckBox ckbMaxOff;
        private SelviVex.Widgets.CustomCheckBox ckbAvgOff;
        private SelviVex.Widgets.CustomCheckBox ckbMinOn;
        private SelviVex.Widgets.CustomCheckBox ckbMaxOn;
        private SelviVex.Widgets.CustomCheckBox ckbAvgOn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private SelviVex.Widgets.CustomButton btnCancel;
        private SelviVex.Widgets.CustomButton btnOK;
    }
}
