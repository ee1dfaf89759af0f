namespace SelviVex.Hmi.Compounds
{
    partial class ModelBrowser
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelBrowser));
            SynapticEffect.Forms.ToggleColumnHeader toggleColumnHeader1 = new SynapticEffect.Forms.ToggleColumnHeader();
            SynapticEffect.Forms.ToggleColumnHeader toggleColumnHeader2 = new SynapticEffect.Forms.ToggleColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.customPanel3 = new SelviVex.Widgets.CustomPanel();
            this.customPanel1 = new SelviVex.Widgets.CustomPanel();
            this.pnlTools = new SelviVex.Widgets.CustomPanel();
            this.btnExpandColapse = new SelviVex.Widgets.CustomButton();
            this.treeListView = new SynapticEffect.Forms.TreeListView();
            this.pnlModel = new SelviVex.Widgets.CustomPanel();
            this.lstModels = new System.Windows.Forms.ListView();
            this.modelColumn = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlVersion = new SelviVex.Widgets.CustomPanel();
            this.dplyVersion = new SelviVex.Widgets.Data.StringDisplay();
            this.label2 = new System.Windows.Forms.Label();
            this.customPanel3.SuspendLayout();
            this.customPanel1.SuspendLayout();
            this.pnlTools.SuspendLayout();
            this.pnlModel.SuspendLayout();
            this.pnlVersion.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "blank.bmp");
            // 
            // customPanel3
            // 
            resources.ApplyResources(this.customPanel3, "customPanel3");
            this.customPanel3.Controls.Add(this.customPanel1);
            this.customPanel3.Controls.Add(this.pnlModel);
            this.customPanel3.Controls.Add(this.pnlVersion);
            this.customPanel3.Name = "customPanel3";
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.Controls.Add(this.pnlTools);
            this.customPanel1.Controls.Add(this.treeListView);
            this.customPanel1.Name = "customPanel1";
            // 
            // pnlTools
            // 
            resources.ApplyResources(this.pnlTools, "pnlTools");
            this.pnlTools.Controls.Add(this.btnExpandColapse);
            this.pnlTools.Name = "pnlTools";
            // 
            // btnExpandColapse
            // 
            resources.ApplyResources(this.btnExpandColapse, "btnExpandColapse");
            this.btnExpandColapse.Name = "btnExpandColapse";
            this.btnExpandColapse.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnExpandColapse.Click += new System.EventHandler(this.btnExpandColapse_Click);
            // 
            // treeListView
            // 
            resources.ApplyResources(this.treeListView, "treeListView");
            this.treeListView.BackColor = System.Drawing.SystemColors.Window;
            toggleColumnHeader1.Hovered = false;
            toggleColumnHeader1.Image = null;
            toggleColumnHeader1.Index = 0;
            toggleColumnHeader1.Pressed = false;
            toggleColumnHeader1.ScaleStyle = SynapticEffect.Forms.ColumnScaleStyle.Slide;
            toggleColumnHeader1.Selected = false;
            toggleColumnHeader1.Text = null;
            toggleColumnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            toggleColumnHeader1.Visible = true;
            toggleColumnHeader1.Width = 180;
            toggleColumnHeader2.Hovered = false;
            toggleColumnHeader2.Image = null;
            toggleColumnHeader2.Index = 0;
            toggleColumnHeader2.Pressed = false;
            toggleColumnHeader2.ScaleStyle = SynapticEffect.Forms.ColumnScaleStyle.Slide;
            toggleColumnHeader2.Selected = false;
            toggleColumnHeader2.Text = null;
            toggleColumnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            toggleColumnHeader2.Visible = true;
            toggleColumnHeader2.Width = 105;
            this.treeListView.Columns.AddRange(new SynapticEffect.Forms.ToggleColumnHeader[] {
            toggleColumnHeader1,
            toggleColumnHeader2});
            this.treeListView.ColumnSortColor = System.Drawing.Color.Gainsboro;
            this.treeListView.ColumnTrackColor = System.Drawing.Color.WhiteSmoke;
            this.treeListView.GridLineColor = System.Drawing.Color.WhiteSmoke;
            this.treeListView.GridLines = true;
            this.treeListView.HeaderMenu = null;
            this.treeListView.Indent = 5;
            this.treeListView.ItemHeight = 20;
            this.treeListView.ItemMenu = null;
            this.treeListView.LabelEdit = false;
            this.treeListView.Name = "treeListView";
            this.treeListView.RowSelectColor = System.Drawing.SystemColors.Highlight;
            this.treeListView.RowTrackColor = System.Drawing.Color.WhiteSmoke;
            this.treeListView.ShowLines = true;
            this.treeListView.ShowRootLines = true;
            this.treeListView.SmallImageList = null;
            this.treeListView.StateImageList = null;
            // 
            // pnlModel
            // 
            resources.ApplyResources(this.pnlModel, "pnlModel");
            this.pnlModel.Controls.Add(this.lstModels);
            this.pnlModel.Controls.Add(this.label1);
            this.pnlModel.Name = "pnlModel";
            // 
            // lstModels
            // 
            resources.ApplyResources(this.lstModels, "lstModels");
            this.lstModels.AutoArrange = false;
            this.lstModels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.modelColumn});
            this.lstModels.FullRowSelect = true;
            this.lstModels.GridLines = true;
            this.lstModels.HideSelection = false;
            this.lstModels.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstModels.Items"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstModels.Items1"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstModels.Items2")))});
            this.lstModels.MultiSelect = false;
            this.lstModels.Name = "lstModels";
            this.lstModels.ShowGroups = false;
            this.lstModels.ShowItemToolTips = true;
            this.lstModels.TileSize = new System.Drawing.Size(228, 20);
            this.lstModels.UseCompatibleStateImageBehavior = false;
            this.lstModels.View = System.Windows.Forms.View.Tile;
            // 
            // modelColumn
            // 
            resources.ApplyResources(this.modelColumn, "modelColumn");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // pnlVersion
            // 
            resources.ApplyResources(this.pnlVersion, "pnlVersion");
            this.pnlVersion.Controls.Add(this.dplyVersion);
            this.pnlVersion.Controls.Add(this.label2);
            this.pnlVersion.Name = "pnlVersion";
            // 
            // dplyVersion
            // 
            resources.ApplyResources(this.dplyVersion, "dplyVersion");
            this.dplyVersion.Name = "dplyVersion";
            this.dplyVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ModelBrowser
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.customPanel3);
            this.Name = "ModelBrowser";
            this.customPanel3.ResumeLayout(false);
            this.customPanel1.ResumeLayout(false);
            this.pnlTools.ResumeLayout(false);
            this.pnlModel.ResumeLayout(false);
            this.pnlModel.PerformLayout();
            this.pnlVersion.ResumeLayout(false);
            this.pnlVersion.PerformLayout();
            this.ResumeLayout(false);
        }

        private SelviVex.Widgets.CustomPanel customPanel3;
        private SelviVex.Widgets.CustomPanel pnlVersion;
        private System.Windows.Forms.Label label2;
        private SelviVex.Widgets.CustomPanel pnlModel;
        private System.Windows.Forms.ListView lstModels;
        private System.Windows.Forms.Label label1;
        private SelviVex.Widgets.Data.StringDisplay dplyVersion;
        private System.Windows.Forms.ColumnHeader modelColumn;
        private System.Windows.Forms.ImageList imageList1;
        private SynapticEffect.Forms.TreeListView treeListView;
        private SelviVex.Widgets.CustomPanel customPanel1;
        private SelviVex.Widgets.CustomPanel pnlTools;
        private SelviVex.Widgets.CustomButton btnExpandColapse;
    }
}
