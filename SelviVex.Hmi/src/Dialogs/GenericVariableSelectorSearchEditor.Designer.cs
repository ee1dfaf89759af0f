namespace SelviVex.Hmi.Dialogs
{
    partial class GenericVariableSelectorSearchEditor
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenericVariableSelectorSearchEditor));
            this.customPanel1 = new SelviVex.Widgets.CustomPanel();
            this.stringInputDisplayName = new SelviVex.Widgets.Data.StringInput();
            this.customLabel2 = new SelviVex.Widgets.CustomLabel();
            this.fpnlKeywords = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new SelviVex.Widgets.CustomButton();
            this.stringInputKeyword = new SelviVex.Widgets.Data.StringInput();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.btnOk = new SelviVex.Widgets.CustomButton();
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.Controls.Add(this.stringInputDisplayName);
            this.customPanel1.Controls.Add(this.customLabel2);
            this.customPanel1.Controls.Add(this.fpnlKeywords);
            this.customPanel1.Controls.Add(this.btnAdd);
            this.customPanel1.Controls.Add(this.stringInputKeyword);
            this.customPanel1.Controls.Add(this.customLabel1);
            this.customPanel1.Name = "customPanel1";
            // 
            // stringInputDisplayName
            // 
            resources.ApplyResources(this.stringInputDisplayName, "stringInputDisplayName");
            this.stringInputDisplayName.Name = "stringInputDisplayName";
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // fpnlKeywords
            // 
            resources.ApplyResources(this.fpnlKeywords, "fpnlKeywords");
            this.fpnlKeywords.Name = "fpnlKeywords";
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.VisualStyle = SelviVex.Widgets.ButtonStyle.Primary;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // stringInputKeyword
            // 
            resources.ApplyResources(this.stringInputKeyword, "stringInputKeyword");
            this.stringInputKeyword.Name = "stringInputKeyword";
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Secondary;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.VisualStyle = SelviVex.Widgets.ButtonStyle.Primary;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // GenericVariableSelectorSearchEditor
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.customPanel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "GenericVariableSelectorSearchEditor";
            this.customPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private SelviVex.Widgets.CustomPanel customPanel1;
        private SelviVex.Widgets.CustomLabel customLabel1;
        private SelviVex.Widgets.CustomButton btnAdd;
        private SelviVex.Widgets.Data.StringInput stringInputKeyword;
        private System.Windows.Forms.FlowLayoutPanel fpnlKeywords;
        private SelviVex.Widgets.CustomButton btnCancel;
        private SelviVex.Widgets.CustomButton btnOk;
        private SelviVex.Widgets.Data.StringInput stringInputDisplayName;
        private SelviVex.Widgets.CustomLabel customLabel2;
    }
}
