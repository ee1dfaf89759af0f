namespace SelviVex.Hmi.Compounds
{
    partial class ModelView
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelView));
            this.pnlRoot = new SelviVex.Widgets.CustomGroupBox();
            this.btnReload = new System.Windows.Forms.Button();
            this.gridControl = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlRoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRoot
            // 
            this.pnlRoot.Controls.Add(this.btnReload);
            resources.ApplyResources(this.pnlRoot, "pnlRoot");
            this.pnlRoot.Name = "pnlRoot";
            // 
            // btnReload
            // 
            resources.ApplyResources(this.btnReload, "btnReload");
            this.btnReload.FlatAppearance.BorderSize = 0;
            this.btnReload.ForeColor = System.Drawing.Color.Black;
            this.btnReload.Image = global::SelviVex.Hmi.Properties.Resources.refresh_16x16;
            this.btnReload.Name = "btnReload";
            this.toolTip.SetToolTip(this.btnReload, resources.GetString("btnReload.ToolTip"));
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // gridControl
            // 
            this.gridControl.BackColor = System.Drawing.SystemColors.Window;
            this.gridControl.ChildGroupOptions.CaptionText = "{Category} ";
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.Name = "gridControl";
            this.gridControl.TableDescriptor.GroupedColumns.AddRange(new Syncfusion.Grouping.SortColumnDescriptor[] {
            new Syncfusion.Grouping.SortColumnDescriptor("ModelName", System.ComponentModel.ListSortDirection.Ascending)});
            this.gridControl.VersionInfo = "10.103.0.44";
            // 
            // ModelView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.pnlRoot);
            this.Name = "ModelView";
            resources.ApplyResources(this, "$this");
            this.pnlRoot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SelviVex.Widgets.CustomGroupBox pnlRoot;
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl gridControl;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
