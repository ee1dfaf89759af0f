namespace SelviVex.Hmi.Dialogs {

    partial class LoadPencilSet {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadPencilSet));
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.pnlSets = new SelviVex.Widgets.CustomPanel();
            this.fpnlSets = new System.Windows.Forms.FlowLayoutPanel();
            this.btnDelete = new SelviVex.Widgets.CustomButton();
            this.lblFilter = new System.Windows.Forms.Label();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.pnlSets.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Secondary;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlSets
            // 
            resources.ApplyResources(this.pnlSets, "pnlSets");
            this.pnlSets.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSets.Controls.Add(this.fpnlSets);
            this.pnlSets.Name = "pnlSets";
            // 
            // fpnlSets
            // 
            resources.ApplyResources(this.fpnlSets, "fpnlSets");
            this.fpnlSets.Name = "fpnlSets";
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.VisualStyle = SelviVex.Widgets.ButtonStyle.Secondary;
            // 
            // lblFilter
            // 
            resources.ApplyResources(this.lblFilter, "lblFilter");
            this.lblFilter.Name = "lblFilter";
            // 
            // txtFilter
            // 
            resources.ApplyResources(this.txtFilter, "txtFilter");
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // LoadPencilSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.pnlSets);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LoadPencilSet";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.LoadPencilSet_Load);
            this.pnlSets.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SelviVex.Widgets.CustomButton btnCancel;
        private SelviVex.Widgets.CustomPanel pnlSets;
        private System.Windows.Forms.FlowLayoutPanel fpnlSets;
        private SelviVex.Widgets.CustomButton btnDelete;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.TextBox txtFilter;
    }
}
