namespace SelviVex.Hmi.Compounds.PowerCurves
{
    partial class PowerCurvesChartTemplates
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerCurvesChartTemplates));
            this.lstTemplates = new System.Windows.Forms.ListView();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.createChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imgListLarge = new System.Windows.Forms.ImageList(this.components);
            this.imgListSmall = new System.Windows.Forms.ImageList(this.components);
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.btnReload = new System.Windows.Forms.Button();
            this.contextMenuStrip.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstTemplates
            // 
            resources.ApplyResources(this.lstTemplates, "lstTemplates");
            this.lstTemplates.ContextMenuStrip = this.contextMenuStrip;
            this.lstTemplates.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            // Built here: Mono's ListViewGroup does not come back whole from its serialized resource form.
            new System.Windows.Forms.ListViewGroup("lstGroupSystem", "System"),
            new System.Windows.Forms.ListViewGroup("lstGroupUser", "User")});
            this.lstTemplates.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstTemplates.Items"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstTemplates.Items1")))});
            this.lstTemplates.LargeImageList = this.imgListLarge;
            this.lstTemplates.MultiSelect = false;
            this.lstTemplates.Name = "lstTemplates";
            this.lstTemplates.ShowItemToolTips = true;
            this.lstTemplates.SmallImageList = this.imgListSmall;
            this.lstTemplates.UseCompatibleStateImageBehavior = false;
            this.lstTemplates.DoubleClick += new System.EventHandler(this.lstTemplates_DoubleClick);
            // 
            // contextMenuStrip
            // 
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.toolStripSeparator1,
            this.createChartToolStripMenuItem,
            this.deleteChartToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // refreshToolStripMenuItem
            // 
            resources.ApplyResources(this.refreshToolStripMenuItem, "refreshToolStripMenuItem");
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // createChartToolStripMenuItem
            // 
            resources.ApplyResources(this.createChartToolStripMenuItem, "createChartToolStripMenuItem");
            this.createChartToolStripMenuItem.Name = "createChartToolStripMenuItem";
            // 
            // deleteChartToolStripMenuItem
            // 
            resources.ApplyResources(this.deleteChartToolStripMenuItem, "deleteChartToolStripMenuItem");
            this.deleteChartToolStripMenuItem.Name = "deleteChartToolStripMenuItem";
            // 
            // imgListLarge
            // 
            // The list's images (a resource not in the tree) are blank; Mono cannot read an ImageListStreamer resource.
            for (int i = 0; i < 10; i++) this.imgListLarge.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imgListLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListLarge.Images.SetKeyName(0, "Blank Chart");
            this.imgListLarge.Images.SetKeyName(1, "Circle (Primary)");
            this.imgListLarge.Images.SetKeyName(2, "Circle (Secondary)");
            this.imgListLarge.Images.SetKeyName(3, "American");
            this.imgListLarge.Images.SetKeyName(4, "I-R");
            this.imgListLarge.Images.SetKeyName(5, "I-Z");
            this.imgListLarge.Images.SetKeyName(6, "Parc");
            this.imgListLarge.Images.SetKeyName(7, "RWI");
            this.imgListLarge.Images.SetKeyName(8, "RWI vs Q");
            this.imgListLarge.Images.SetKeyName(9, "Varc");
            // 
            // imgListSmall
            // 
            // The list's images (a resource not in the tree) are blank; Mono cannot read an ImageListStreamer resource.
            for (int i = 0; i < 4; i++) this.imgListSmall.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imgListSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListSmall.Images.SetKeyName(0, "BlankChart");
            this.imgListSmall.Images.SetKeyName(1, "DefaultChart1");
            this.imgListSmall.Images.SetKeyName(2, "DefaultChart2");
            this.imgListSmall.Images.SetKeyName(3, "DefaultChart3");
            // 
            // pnlOptions
            // 
            resources.ApplyResources(this.pnlOptions, "pnlOptions");
            this.pnlOptions.Controls.Add(this.btnReload);
            this.pnlOptions.Name = "pnlOptions";
            // 
            // btnReload
            // 
            resources.ApplyResources(this.btnReload, "btnReload");
            this.btnReload.FlatAppearance.BorderSize = 0;
            this.btnReload.Image = global::SelviVex.Hmi.Properties.Resources.refresh_16x16;
            this.btnReload.Name = "btnReload";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // PowerCurvesChartTemplates
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lstTemplates);
            this.Controls.Add(this.pnlOptions);
            this.Name = "PowerCurvesChartTemplates";
            this.Load += new System.EventHandler(this.PowerCurvesChartTemplates_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.pnlOptions.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView lstTemplates;
        private System.Windows.Forms.ImageList imgListLarge;
        private System.Windows.Forms.ImageList imgListSmall;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem createChartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteChartToolStripMenuItem;
        private System.Windows.Forms.Panel pnlOptions;
        private System.Windows.Forms.Button btnReload;
    }
}
