namespace SelviVex.Hmi.Screens
{
    partial class VersionControl
    {
        private System.ComponentModel.IContainer components;
        private SelviVex.Widgets.CustomGroupBox gpbVersions;
        private System.Windows.Forms.TabControl tabVersionControl;
        private System.Windows.Forms.TabPage tabPageVersions;
        private System.Windows.Forms.OpenFileDialog dlgOpenBackup;
        private System.Windows.Forms.SaveFileDialog dlgSaveBackup;
        private System.Windows.Forms.TabPage tabPageHistory;
        private SelviVex.Widgets.CustomGroupBox customGroupBox3;
        private SelviVex.Widgets.Data.StringDisplay dplyActualVersionCode1;
        private System.Windows.Forms.Label label3;
        private SelviVex.Widgets.CustomButton btnUndoModif;
        private SelviVex.Widgets.CustomButton btnDiff;
        private SelviVex.Hmi.Compounds.ModificationsHistory modificationsHistory1;
        private SelviVex.Widgets.CustomButton btnRefresh;
        private SelviVex.Widgets.CustomButton btnRefreshVersions;
        private SelviVex.Widgets.CustomButton btnUncheckAll;
        private SelviVex.Widgets.CustomButton btnAllRevisions;
        private System.Windows.Forms.DataGridView dataGridViewVersions;
        private SelviVex.Widgets.CustomButton btnBackupAll;
        private SelviVex.Widgets.Data.DataHolder dataHolderVersionModified;
        private SelviVex.Widgets.CustomPanel pnlDgvVersions;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn dcolCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dcolParent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dcolTimestamp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dcolDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn dcol;
        private System.Windows.Forms.DataGridViewLinkColumn dcolPreview;
        private System.Windows.Forms.DataGridViewLinkColumn dcolLoad;
        private System.Windows.Forms.DataGridViewLinkColumn dcolBackup;
        private System.Windows.Forms.DataGridViewLinkColumn dcolDelete;
        private SelviVex.Widgets.Data.StringDisplay dplyRunningVersion;
        private System.Windows.Forms.Label label1;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersionControl));
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.gpbVersions = new SelviVex.Widgets.CustomGroupBox();
            this.dplyRunningVersion = new SelviVex.Widgets.Data.StringDisplay();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlDgvVersions = new SelviVex.Widgets.CustomPanel();
            this.dataGridViewVersions = new System.Windows.Forms.DataGridView();
            this.dcolCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcolParent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcolTimestamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcolDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcolPreview = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dcolLoad = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dcolBackup = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dcolDelete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.btnBackupAll = new SelviVex.Widgets.CustomButton();
            this.btnRefreshVersions = new SelviVex.Widgets.CustomButton();
            this.tabVersionControl = new System.Windows.Forms.TabControl();
            this.tabPageVersions = new System.Windows.Forms.TabPage();
            this.tabPageHistory = new System.Windows.Forms.TabPage();
            this.customGroupBox3 = new SelviVex.Widgets.CustomGroupBox();
            this.btnAllRevisions = new SelviVex.Widgets.CustomButton();
            this.btnUncheckAll = new SelviVex.Widgets.CustomButton();
            this.btnRefresh = new SelviVex.Widgets.CustomButton();
            this.modificationsHistory1 = new SelviVex.Hmi.Compounds.ModificationsHistory();
            this.btnDiff = new SelviVex.Widgets.CustomButton();
            this.btnUndoModif = new SelviVex.Widgets.CustomButton();
            this.dplyActualVersionCode1 = new SelviVex.Widgets.Data.StringDisplay();
            this.label3 = new System.Windows.Forms.Label();
            this.dlgOpenBackup = new System.Windows.Forms.OpenFileDialog();
            this.dlgSaveBackup = new System.Windows.Forms.SaveFileDialog();
            this.dataHolderVersionModified = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gpbVersions.SuspendLayout();
            this.pnlDgvVersions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVersions)).BeginInit();
            this.tabVersionControl.SuspendLayout();
            this.tabPageVersions.SuspendLayout();
            this.tabPageHistory.SuspendLayout();
            this.customGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbVersions
            // 
            resources.ApplyResources(this.gpbVersions, "gpbVersions");
            this.gpbVersions.Controls.Add(this.dplyRunningVersion);
            this.gpbVersions.Controls.Add(this.label1);
            this.gpbVersions.Controls.Add(this.pnlDgvVersions);
            this.gpbVersions.Controls.Add(this.btnBackupAll);
            this.gpbVersions.Controls.Add(this.btnRefreshVersions);
            this.gpbVersions.Name = "gpbVersions";
            this.toolTip.SetToolTip(this.gpbVersions, resources.GetString("gpbVersions.ToolTip"));
            // 
            // dplyRunningVersion
            // 
            resources.ApplyResources(this.dplyRunningVersion, "dplyRunningVersion");
            this.dplyRunningVersion.DataSourcePath = "Version";
            this.dplyRunningVersion.Name = "dplyRunningVersion";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            this.toolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // pnlDgvVersions
            // 
            resources.ApplyResources(this.pnlDgvVersions, "pnlDgvVersions");
            this.pnlDgvVersions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDgvVersions.Controls.Add(this.dataGridViewVersions);
            this.pnlDgvVersions.Name = "pnlDgvVersions";
            this.toolTip.SetToolTip(this.pnlDgvVersions, resources.GetString("pnlDgvVersions.ToolTip"));
            // 
            // dataGridViewVersions
            // 
            resources.ApplyResources(this.dataGridViewVersions, "dataGridViewVersions");
            this.dataGridViewVersions.AllowUserToAddRows = false;
            this.dataGridViewVersions.AllowUserToDeleteRows = false;
            this.dataGridViewVersions.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewVersions.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dataGridViewVersions.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewVersions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            columnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            columnHeadersStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            columnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Control;
            columnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            columnHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewVersions.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dataGridViewVersions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewVersions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dcolCode,
            this.dcolParent,
            this.dcolTimestamp,
            this.dcolDescription,
            this.dcol,
            this.dcolPreview,
            this.dcolLoad,
            this.dcolBackup,
            this.dcolDelete});
            this.dataGridViewVersions.GridColor = System.Drawing.Color.Silver;
            this.dataGridViewVersions.MultiSelect = false;
            this.dataGridViewVersions.Name = "dataGridViewVersions";
            this.dataGridViewVersions.ReadOnly = true;
            this.dataGridViewVersions.RowHeadersVisible = false;
            rowsStyle.BackColor = System.Drawing.Color.White;
            rowsStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowsStyle.ForeColor = System.Drawing.Color.Black;
            rowsStyle.SelectionBackColor = System.Drawing.Color.White;
            rowsStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewVersions.RowsDefaultCellStyle = rowsStyle;
            this.dataGridViewVersions.RowTemplate.Height = 30;
            this.toolTip.SetToolTip(this.dataGridViewVersions, resources.GetString("dataGridViewVersions.ToolTip"));
            this.dataGridViewVersions.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewVersions_CellClick);
            // 
            // dcolCode
            // 
            resources.ApplyResources(this.dcolCode, "dcolCode");
            this.dcolCode.Name = "dcolCode";
            this.dcolCode.ReadOnly = true;
            // 
            // dcolParent
            // 
            resources.ApplyResources(this.dcolParent, "dcolParent");
            this.dcolParent.Name = "dcolParent";
            this.dcolParent.ReadOnly = true;
            // 
            // dcolTimestamp
            // 
            resources.ApplyResources(this.dcolTimestamp, "dcolTimestamp");
            this.dcolTimestamp.Name = "dcolTimestamp";
            this.dcolTimestamp.ReadOnly = true;
            // 
            // dcolDescription
            // 
            resources.ApplyResources(this.dcolDescription, "dcolDescription");
            this.dcolDescription.Name = "dcolDescription";
            this.dcolDescription.ReadOnly = true;
            // 
            // dcol
            // 
            resources.ApplyResources(this.dcol, "dcol");
            this.dcol.Name = "dcol";
            this.dcol.ReadOnly = true;
            // 
            // dcolPreview
            // 
            this.dcolPreview.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.dcolPreview, "dcolPreview");
            this.dcolPreview.LinkColor = System.Drawing.Color.Navy;
            this.dcolPreview.Name = "dcolPreview";
            this.dcolPreview.ReadOnly = true;
            this.dcolPreview.Text = "Preview";
            this.dcolPreview.VisitedLinkColor = System.Drawing.Color.Navy;
            // 
            // dcolLoad
            // 
            this.dcolLoad.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.dcolLoad, "dcolLoad");
            this.dcolLoad.LinkColor = System.Drawing.Color.Navy;
            this.dcolLoad.Name = "dcolLoad";
            this.dcolLoad.ReadOnly = true;
            this.dcolLoad.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dcolLoad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dcolLoad.Text = "Load";
            this.dcolLoad.VisitedLinkColor = System.Drawing.Color.Navy;
            // 
            // dcolBackup
            // 
            this.dcolBackup.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.dcolBackup, "dcolBackup");
            this.dcolBackup.LinkColor = System.Drawing.Color.Navy;
            this.dcolBackup.Name = "dcolBackup";
            this.dcolBackup.ReadOnly = true;
            this.dcolBackup.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dcolBackup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dcolBackup.Text = "Backup";
            this.dcolBackup.VisitedLinkColor = System.Drawing.Color.Navy;
            // 
            // dcolDelete
            // 
            resources.ApplyResources(this.dcolDelete, "dcolDelete");
            this.dcolDelete.LinkColor = System.Drawing.Color.Firebrick;
            this.dcolDelete.Name = "dcolDelete";
            this.dcolDelete.ReadOnly = true;
            this.dcolDelete.Text = "Delete";
            this.dcolDelete.VisitedLinkColor = System.Drawing.Color.Firebrick;
            // 
            // btnBackupAll
            // 
            resources.ApplyResources(this.btnBackupAll, "btnBackupAll");
            this.btnBackupAll.Name = "btnBackupAll";
            this.toolTip.SetToolTip(this.btnBackupAll, resources.GetString("btnBackupAll.ToolTip"));
            this.btnBackupAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnBackupAll.Click += new System.EventHandler(this.btnBackupAll_Click);
            // 
            // btnRefreshVersions
            // 
            resources.ApplyResources(this.btnRefreshVersions, "btnRefreshVersions");
            this.btnRefreshVersions.Name = "btnRefreshVersions";
            this.toolTip.SetToolTip(this.btnRefreshVersions, resources.GetString("btnRefreshVersions.ToolTip"));
            this.btnRefreshVersions.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnRefreshVersions.Click += new System.EventHandler(this.btnRefreshVersions_Click);
            // 
            // tabVersionControl
            // 
            resources.ApplyResources(this.tabVersionControl, "tabVersionControl");
            this.tabVersionControl.Controls.Add(this.tabPageVersions);
            this.tabVersionControl.Controls.Add(this.tabPageHistory);
            this.tabVersionControl.Name = "tabVersionControl";
            this.tabVersionControl.SelectedIndex = 0;
            this.toolTip.SetToolTip(this.tabVersionControl, resources.GetString("tabVersionControl.ToolTip"));
            this.tabVersionControl.Click += new System.EventHandler(this.tabVersionControl_Click);
            // 
            // tabPageVersions
            // 
            resources.ApplyResources(this.tabPageVersions, "tabPageVersions");
            this.tabPageVersions.Controls.Add(this.gpbVersions);
            this.tabPageVersions.Name = "tabPageVersions";
            this.toolTip.SetToolTip(this.tabPageVersions, resources.GetString("tabPageVersions.ToolTip"));
            this.tabPageVersions.UseVisualStyleBackColor = true;
            // 
            // tabPageHistory
            // 
            resources.ApplyResources(this.tabPageHistory, "tabPageHistory");
            this.tabPageHistory.Controls.Add(this.customGroupBox3);
            this.tabPageHistory.Name = "tabPageHistory";
            this.toolTip.SetToolTip(this.tabPageHistory, resources.GetString("tabPageHistory.ToolTip"));
            this.tabPageHistory.UseVisualStyleBackColor = true;
            // 
            // customGroupBox3
            // 
            resources.ApplyResources(this.customGroupBox3, "customGroupBox3");
            this.customGroupBox3.Controls.Add(this.btnAllRevisions);
            this.customGroupBox3.Controls.Add(this.btnUncheckAll);
            this.customGroupBox3.Controls.Add(this.btnRefresh);
            this.customGroupBox3.Controls.Add(this.modificationsHistory1);
            this.customGroupBox3.Controls.Add(this.btnDiff);
            this.customGroupBox3.Controls.Add(this.btnUndoModif);
            this.customGroupBox3.Controls.Add(this.dplyActualVersionCode1);
            this.customGroupBox3.Controls.Add(this.label3);
            this.customGroupBox3.Name = "customGroupBox3";
            this.toolTip.SetToolTip(this.customGroupBox3, resources.GetString("customGroupBox3.ToolTip"));
            // 
            // btnAllRevisions
            // 
            resources.ApplyResources(this.btnAllRevisions, "btnAllRevisions");
            this.btnAllRevisions.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.btnAllRevisions.Name = "btnAllRevisions";
            this.toolTip.SetToolTip(this.btnAllRevisions, resources.GetString("btnAllRevisions.ToolTip"));
            this.btnAllRevisions.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnAllRevisions.Click += new System.EventHandler(this.btnAllRevisions_Click);
            // 
            // btnUncheckAll
            // 
            resources.ApplyResources(this.btnUncheckAll, "btnUncheckAll");
            this.btnUncheckAll.Name = "btnUncheckAll";
            this.toolTip.SetToolTip(this.btnUncheckAll, resources.GetString("btnUncheckAll.ToolTip"));
            this.btnUncheckAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnUncheckAll.Click += new System.EventHandler(this.btnUncheckAll_Click);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.toolTip.SetToolTip(this.btnRefresh, resources.GetString("btnRefresh.ToolTip"));
            this.btnRefresh.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // modificationsHistory1
            // 
            resources.ApplyResources(this.modificationsHistory1, "modificationsHistory1");
            this.modificationsHistory1.Name = "modificationsHistory1";
            this.toolTip.SetToolTip(this.modificationsHistory1, resources.GetString("modificationsHistory1.ToolTip"));
            // 
            // btnDiff
            // 
            resources.ApplyResources(this.btnDiff, "btnDiff");
            this.btnDiff.Name = "btnDiff";
            this.toolTip.SetToolTip(this.btnDiff, resources.GetString("btnDiff.ToolTip"));
            this.btnDiff.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnDiff.Click += new System.EventHandler(this.btnDiff_Click);
            // 
            // btnUndoModif
            // 
            resources.ApplyResources(this.btnUndoModif, "btnUndoModif");
            this.btnUndoModif.Name = "btnUndoModif";
            this.toolTip.SetToolTip(this.btnUndoModif, resources.GetString("btnUndoModif.ToolTip"));
            this.btnUndoModif.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
            this.btnUndoModif.Click += new System.EventHandler(this.btnUndoModif_Click);
            // 
            // dplyActualVersionCode1
            // 
            resources.ApplyResources(this.dplyActualVersionCode1, "dplyActualVersionCode1");
            this.dplyActualVersionCode1.DataSourcePath = "Version";
            this.dplyActualVersionCode1.Name = "dplyActualVersionCode1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            this.toolTip.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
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
            // dataHolderVersionModified
            // 
            this.dataHolderVersionModified.DataSourcePath = "Modified";
            this.dataHolderVersionModified.Tag = null;
            this.dataHolderVersionModified.ValueChanged += new System.EventHandler(this.dataHolderVersionModified_ValueChanged);
            // 
            // VersionControl
            // 
            resources.ApplyResources(this, "$this");
            this.AccessLevel = ScreenAccessLevel.RegulatorSetup;
            this.Controls.Add(this.tabVersionControl);
            this.Name = "VersionControl";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Controls.SetChildIndex(this.tabVersionControl, 0);
            this.gpbVersions.ResumeLayout(false);
            this.pnlDgvVersions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVersions)).EndInit();
            this.tabVersionControl.ResumeLayout(false);
            this.tabPageVersions.ResumeLayout(false);
            this.tabPageHistory.ResumeLayout(false);
            this.customGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
