namespace SelviVex.Hmi.Compounds
{
    partial class ModificationsHistory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ListView listViewModifications;
        private System.Windows.Forms.ColumnHeader colModifTimeStamp;
        private System.Windows.Forms.ColumnHeader colRevision;
        private System.Windows.Forms.ColumnHeader colPath;
        private System.Windows.Forms.ColumnHeader colUser;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModificationsHistory));
            this.listViewModifications = new System.Windows.Forms.ListView();
            this.colModifTimeStamp = new System.Windows.Forms.ColumnHeader();
            this.colRevision = new System.Windows.Forms.ColumnHeader();
            this.colPath = new System.Windows.Forms.ColumnHeader();
            this.colUser = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listViewModifications
            // 
            resources.ApplyResources(this.listViewModifications, "listViewModifications");
            this.listViewModifications.CheckBoxes = true;
            this.listViewModifications.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colModifTimeStamp,
            this.colRevision,
            this.colPath,
            this.colUser});
            this.listViewModifications.FullRowSelect = true;
            this.listViewModifications.GridLines = true;
            this.listViewModifications.HideSelection = false;
            this.listViewModifications.MultiSelect = false;
            this.listViewModifications.Name = "listViewModifications";
            this.listViewModifications.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.listViewModifications.UseCompatibleStateImageBehavior = false;
            this.listViewModifications.View = System.Windows.Forms.View.Details;
            this.listViewModifications.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewModifications_ColumnClick);
            this.listViewModifications.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewModifications_ItemCheck);
            // 
            // colModifTimeStamp
            // 
            resources.ApplyResources(this.colModifTimeStamp, "colModifTimeStamp");
            // 
            // colRevision
            // 
            resources.ApplyResources(this.colRevision, "colRevision");
            // 
            // colPath
            // 
            resources.ApplyResources(this.colPath, "colPath");
            // 
            // colUser
            // 
            resources.ApplyResources(this.colUser, "colUser");
            // 
            // ModificationsHistory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.listViewModifications);
            this.Name = "ModificationsHistory";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);

        }

        #endregion
    }
}
