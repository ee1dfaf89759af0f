namespace SelviVex.Hmi.Compounds
{
    partial class ModelDiff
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelDiff));
            this.lstDiff = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblSelectedModel = new System.Windows.Forms.Label();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstDiff
            // 
            this.lstDiff.BackColor = System.Drawing.Color.White;
            this.lstDiff.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            resources.ApplyResources(this.lstDiff, "lstDiff");
            this.lstDiff.FullRowSelect = true;
            this.lstDiff.GridLines = true;
            this.lstDiff.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstDiff.Name = "lstDiff";
            this.lstDiff.UseCompatibleStateImageBehavior = false;
            this.lstDiff.View = System.Windows.Forms.View.Details;
            this.lstDiff.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lstDiff_KeyUp);
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.lblSelectedModel);
            this.panel4.Name = "panel4";
            // 
            // lblSelectedModel
            // 
            resources.ApplyResources(this.lblSelectedModel, "lblSelectedModel");
            this.lblSelectedModel.Name = "lblSelectedModel";
            // 
            // ModelDiff
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.Controls.Add(this.lstDiff);
            this.Controls.Add(this.panel4);
            this.Name = "ModelDiff";
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView lstDiff;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblSelectedModel;
    }
}
