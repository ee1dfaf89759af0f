namespace SelviVex.Hmi.Compounds
{
    partial class PencilSet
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PencilSet));
            this.btnSelect = new SelviVex.Widgets.CustomButton();
            this.lblName = new System.Windows.Forms.Label();
            this.lblVariables = new System.Windows.Forms.Label();
            this.lblChartMode = new System.Windows.Forms.Label();
            this.btnOverwrite = new SelviVex.Widgets.CustomButton();
            this.SuspendLayout();
            // 
            // btnSelect
            // 
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Name = "lblName";
            // 
            // lblVariables
            // 
            this.lblVariables.AutoEllipsis = true;
            this.lblVariables.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblVariables, "lblVariables");
            this.lblVariables.ForeColor = System.Drawing.Color.Black;
            this.lblVariables.Name = "lblVariables";
            // 
            // lblChartMode
            // 
            this.lblChartMode.AutoEllipsis = true;
            this.lblChartMode.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblChartMode, "lblChartMode");
            this.lblChartMode.ForeColor = System.Drawing.Color.Black;
            this.lblChartMode.Name = "lblChartMode";
            // 
            // btnOverwrite
            // 
            resources.ApplyResources(this.btnOverwrite, "btnOverwrite");
            this.btnOverwrite.Name = "btnOverwrite";
            this.btnOverwrite.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnOverwrite.Click += new System.EventHandler(this.btnOverwrite_Click);
            // 
            // PencilSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnOverwrite);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lblChartMode);
            this.Controls.Add(this.lblVariables);
            this.Controls.Add(this.lblName);
            resources.ApplyResources(this, "$this");
            this.Name = "PencilSet";
            this.ResumeLayout(false);
        }

        #endregion

        private SelviVex.Widgets.CustomButton btnSelect;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblVariables;
        private System.Windows.Forms.Label lblChartMode;
        private SelviVex.Widgets.CustomButton btnOverwrite;
    }
}
