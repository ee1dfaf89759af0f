namespace SelviVex.Hmi.Compounds
{
    partial class RunningConfiguration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunningConfiguration));
            this.dlgOpenBackup = new System.Windows.Forms.OpenFileDialog();
            this.dlgSaveBackup = new System.Windows.Forms.SaveFileDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlInfo = new System.Windows.Forms.FlowLayoutPanel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnCreateVersion = new SelviVex.Widgets.CustomButton();
            this.btnIntegrateInVersion = new SelviVex.Widgets.CustomButton();
            this.btnIgnore = new SelviVex.Widgets.CustomButton();
            this.dhVersion = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhModified = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.lblBaseVersion = new System.Windows.Forms.Label();
            this.dplyBaseVersion = new SelviVex.Widgets.Data.StringDisplay();
            this.lblDateModified = new System.Windows.Forms.Label();
            this.dplyDateModified = new SelviVex.Widgets.Data.DateTimeDisplay();
            this.btnExport = new SelviVex.Widgets.CustomButton();
            this.btnImport = new SelviVex.Widgets.CustomButton();
            this.lblDescription = new System.Windows.Forms.Label();
            this.dplyDescription = new SelviVex.Widgets.Data.StringDisplay();
            this.dplyCodeName = new SelviVex.Widgets.Data.StringDisplay();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // dlgOpenBackup
            // 
            this.dlgOpenBackup.DefaultExt = "tar.gz";
            resources.ApplyResources(this.dlgOpenBackup, "dlgOpenBackup");
            // 
            // dlgSaveBackup
            // 
            resources.ApplyResources(this.dlgSaveBackup, "dlgSaveBackup");
            // 
            // pnlInfo
            // 
            resources.ApplyResources(this.pnlInfo, "pnlInfo");
            this.pnlInfo.BackColor = System.Drawing.Color.Beige;
            this.pnlInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInfo.Controls.Add(this.lblInfo);
            this.pnlInfo.Controls.Add(this.btnCreateVersion);
            this.pnlInfo.Controls.Add(this.btnIntegrateInVersion);
            this.pnlInfo.Controls.Add(this.btnIgnore);
            this.pnlInfo.Name = "pnlInfo";
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.ForeColor = System.Drawing.Color.Gray;
            this.lblInfo.Name = "lblInfo";
            // 
            // btnCreateVersion
            // 
            resources.ApplyResources(this.btnCreateVersion, "btnCreateVersion");
            this.btnCreateVersion.Name = "btnCreateVersion";
            this.btnCreateVersion.VisualStyle = SelviVex.Widgets.ButtonStyle.Standard;
            this.btnCreateVersion.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnIntegrateInVersion
            // 
            resources.ApplyResources(this.btnIntegrateInVersion, "btnIntegrateInVersion");
            this.btnIntegrateInVersion.Name = "btnIntegrateInVersion";
            this.btnIntegrateInVersion.VisualStyle = SelviVex.Widgets.ButtonStyle.Standard;
            this.btnIntegrateInVersion.Click += new System.EventHandler(this.btnIntegrateInVersion_Click);
            // 
            // btnIgnore
            // 
            resources.ApplyResources(this.btnIgnore, "btnIgnore");
            this.btnIgnore.Name = "btnIgnore";
            this.btnIgnore.VisualStyle = SelviVex.Widgets.ButtonStyle.Link;
            this.btnIgnore.Click += new System.EventHandler(this.btnIgnore_Click);
            // 
            // dhVersion
            // 
            this.dhVersion.DataSourcePath = "Version";
            this.dhVersion.Tag = null;
            this.dhVersion.ValueChanged += new System.EventHandler(this.dhVersion_ValueChanged);
            // 
            // dhModified
            // 
            this.dhModified.DataSourcePath = "Modified";
            this.dhModified.Tag = null;
            this.dhModified.ValueChanged += new System.EventHandler(this.dhModified_ValueChanged);
            // 
            // lblBaseVersion
            // 
            resources.ApplyResources(this.lblBaseVersion, "lblBaseVersion");
            this.lblBaseVersion.Name = "lblBaseVersion";
            // 
            // dplyBaseVersion
            // 
            this.dplyBaseVersion.DataSourcePath = "Version";
            this.dplyBaseVersion.FontSize = 10F;
            resources.ApplyResources(this.dplyBaseVersion, "dplyBaseVersion");
            this.dplyBaseVersion.Name = "dplyBaseVersion";
            // 
            // lblDateModified
            // 
            resources.ApplyResources(this.lblDateModified, "lblDateModified");
            this.lblDateModified.Name = "lblDateModified";
            // 
            // dplyDateModified
            // 
            resources.ApplyResources(this.dplyDateModified, "dplyDateModified");
            this.dplyDateModified.FontSize = 10F;
            this.dplyDateModified.FontStyle = System.Drawing.FontStyle.Bold;
            this.dplyDateModified.Name = "dplyDateModified";
            this.dplyDateModified.Value = new System.DateTime(((long)(0)));
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.ButtonType = SelviVex.Widgets.ButtonType.Export;
            this.btnExport.Name = "btnExport";
            this.toolTip.SetToolTip(this.btnExport, resources.GetString("btnExport.ToolTip"));
            this.btnExport.VisualStyle = SelviVex.Widgets.ButtonStyle.Standard;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.ButtonType = SelviVex.Widgets.ButtonType.Import;
            this.btnImport.Name = "btnImport";
            this.toolTip.SetToolTip(this.btnImport, resources.GetString("btnImport.ToolTip"));
            this.btnImport.VisualStyle = SelviVex.Widgets.ButtonStyle.Standard;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // dplyDescription
            // 
            resources.ApplyResources(this.dplyDescription, "dplyDescription");
            this.dplyDescription.DataSourcePath = "Description";
            this.dplyDescription.FontSize = 10F;
            this.dplyDescription.Name = "dplyDescription";
            // 
            // dplyCodeName
            // 
            this.dplyCodeName.DataSourcePath = "Version";
            this.dplyCodeName.FontSize = 10F;
            resources.ApplyResources(this.dplyCodeName, "dplyCodeName");
            this.dplyCodeName.Name = "dplyCodeName";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // RunningConfiguration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dplyCodeName);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.dplyDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.dplyDateModified);
            this.Controls.Add(this.lblDateModified);
            this.Controls.Add(this.dplyBaseVersion);
            this.Controls.Add(this.lblBaseVersion);
            resources.ApplyResources(this, "$this");
            this.Name = "RunningConfiguration";
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private SelviVex.Widgets.CustomButton btnCreateVersion;
        private System.Windows.Forms.OpenFileDialog dlgOpenBackup;
        private System.Windows.Forms.SaveFileDialog dlgSaveBackup;
        private System.Windows.Forms.ToolTip toolTip;
        private SelviVex.Widgets.Data.DataHolder dhVersion;
        private System.Windows.Forms.FlowLayoutPanel pnlInfo;
        private System.Windows.Forms.Label lblInfo;
        private SelviVex.Widgets.CustomButton btnIntegrateInVersion;
        private SelviVex.Widgets.Data.DataHolder dhModified;
        private SelviVex.Widgets.CustomButton btnIgnore;
        private System.Windows.Forms.Label lblBaseVersion;
        private SelviVex.Widgets.Data.StringDisplay dplyBaseVersion;
        private System.Windows.Forms.Label lblDateModified;
        private SelviVex.Widgets.Data.DateTimeDisplay dplyDateModified;
        private SelviVex.Widgets.CustomButton btnExport;
        private SelviVex.Widgets.CustomButton btnImport;
        private System.Windows.Forms.Label lblDescription;
        private SelviVex.Widgets.Data.StringDisplay dplyDescription;
        private SelviVex.Widgets.Data.StringDisplay dplyCodeName;
        private System.Windows.Forms.Label label1;
    }
}
