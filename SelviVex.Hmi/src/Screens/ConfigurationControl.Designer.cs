namespace SelviVex.Hmi.Screens
{
    partial class ConfigurationControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationControl));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageVersions = new System.Windows.Forms.TabPage();
            this.pnlVersionsDetail = new System.Windows.Forms.Panel();
            this.gpbLatestVersions = new SelviVex.Widgets.CustomGroupBox();
            this.btnVersionsRefresh = new SelviVex.Widgets.CustomButton();
            this.pnlCustomRange = new SelviVex.Widgets.CustomGroupBox();
            this.lblFrom = new SelviVex.Widgets.CustomLabel();
            this.btnTo = new SelviVex.Widgets.Data.ObjectStringAdapterInput();
            this.btnFrom = new SelviVex.Widgets.Data.ObjectStringAdapterInput();
            this.lblTo = new SelviVex.Widgets.CustomLabel();
            this.lblShowLast = new SelviVex.Widgets.CustomLabel();
            this.cmbDateRange = new SelviVex.Widgets.CustomComboBox();
            this.btnAllVersions = new SelviVex.Widgets.CustomButton();
            this.configurationVersionTable = new SelviVex.Hmi.Compounds.ConfigurationControl.ConfigurationVersionTable();
            this.workingStateControlSuper = new SelviVex.Widgets.WorkingStateControl();
            this.gpbVersionDetail = new SelviVex.Widgets.CustomGroupBox();
            this.pnlHistory = new System.Windows.Forms.Panel();
            this.btnAllRevisions = new SelviVex.Widgets.CustomButton();
            this.btnUncheckAll = new SelviVex.Widgets.CustomButton();
            this.btnRefresh = new SelviVex.Widgets.CustomButton();
            this.btnDiff = new SelviVex.Widgets.CustomButton();
            this.btnUndoModif = new SelviVex.Widgets.CustomButton();
            this.modificationsHistory = new SelviVex.Hmi.Compounds.ModificationsHistory();
            this.btnBackup = new SelviVex.Widgets.CustomButton();
            this.btnLoad = new SelviVex.Widgets.CustomButton();
            this.lnkVersionsList = new System.Windows.Forms.LinkLabel();
            this.lnkHistory = new System.Windows.Forms.LinkLabel();
            this.pnlVersionReview = new System.Windows.Forms.Panel();
            this.lstReview = new System.Windows.Forms.ListView();
            this.colPath = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.lstModels = new System.Windows.Forms.ListView();
            this.modelColumn = new System.Windows.Forms.ColumnHeader();
            this.lblModels = new System.Windows.Forms.Label();
            this.dplyUser = new SelviVex.Widgets.CustomLabel();
            this.lblUser = new System.Windows.Forms.Label();
            this.dplyDescription = new SelviVex.Widgets.CustomLabel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.dplyTimestamp = new SelviVex.Widgets.CustomLabel();
            this.lblTimestamp = new System.Windows.Forms.Label();
            this.dplyParent = new SelviVex.Widgets.CustomLabel();
            this.lblParent = new System.Windows.Forms.Label();
            this.dplyVersion = new SelviVex.Widgets.CustomLabel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lnkReview = new System.Windows.Forms.LinkLabel();
            this.workingStateControl = new SelviVex.Widgets.WorkingStateControl();
            this.tabPageSetup = new System.Windows.Forms.TabPage();
            this.toolBar1 = new SelviVex.Hmi.Compounds.ToolBar();
            this.gpbSetup = new SelviVex.Widgets.CustomGroupBox();
            this.ckbEnable = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.pnlEnd = new System.Windows.Forms.Panel();
            this.dplyEnd = new SelviVex.Widgets.Data.ObjectStringAdapterInput();
            this.lblEnds = new SelviVex.Widgets.CustomLabel();
            this.pnlStart = new System.Windows.Forms.Panel();
            this.pnlMonthly = new System.Windows.Forms.Panel();
            this.btnOn = new SelviVex.Widgets.CustomButton();
            this.btnDays = new SelviVex.Widgets.CustomButton();
            this.dplyMonthlyWeekDays = new SelviVex.Widgets.Data.ObjectStringAdapterInput();
            this.lblMonthlyWeekDays = new SelviVex.Widgets.CustomLabel();
            this.dplyOrder = new SelviVex.Widgets.Data.ObjectStringAdapterInput();
            this.lblOn = new SelviVex.Widgets.CustomLabel();
            this.dplyDays = new SelviVex.Widgets.Data.ObjectStringAdapterInput();
            this.lblDays = new SelviVex.Widgets.CustomLabel();
            this.dplyMonths = new SelviVex.Widgets.Data.ObjectStringAdapterInput();
            this.lblMonths = new SelviVex.Widgets.CustomLabel();
            this.pnlWeekly = new System.Windows.Forms.Panel();
            this.dplyWeekDays = new SelviVex.Widgets.Data.ObjectStringAdapterInput();
            this.lblWeekDays = new SelviVex.Widgets.CustomLabel();
            this.dplyStart = new SelviVex.Widgets.Data.ObjectStringAdapterInput();
            this.lblStart = new SelviVex.Widgets.CustomLabel();
            this.dplyExpire = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyFrequency = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnExpire = new SelviVex.Widgets.CustomButton();
            this.btnFrequency = new SelviVex.Widgets.CustomButton();
            this.lblExpire = new SelviVex.Widgets.CustomLabel();
            this.lblFrequency = new SelviVex.Widgets.CustomLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dhRunningVersion = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dlgOpenBackup = new System.Windows.Forms.OpenFileDialog();
            this.dlgSaveBackup = new System.Windows.Forms.SaveFileDialog();
            this.dhByOrder = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.tabControl.SuspendLayout();
            this.tabPageVersions.SuspendLayout();
            this.pnlVersionsDetail.SuspendLayout();
            this.gpbLatestVersions.SuspendLayout();
            this.pnlCustomRange.SuspendLayout();
            this.gpbVersionDetail.SuspendLayout();
            this.pnlHistory.SuspendLayout();
            this.pnlVersionReview.SuspendLayout();
            this.tabPageSetup.SuspendLayout();
            this.gpbSetup.SuspendLayout();
            this.pnlEnd.SuspendLayout();
            this.pnlStart.SuspendLayout();
            this.pnlMonthly.SuspendLayout();
            this.pnlWeekly.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabPageVersions);
            this.tabControl.Controls.Add(this.tabPageSetup);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.toolTip.SetToolTip(this.tabControl, resources.GetString("tabControl.ToolTip"));
            // 
            // tabPageVersions
            // 
            resources.ApplyResources(this.tabPageVersions, "tabPageVersions");
            this.tabPageVersions.Controls.Add(this.pnlVersionsDetail);
            this.tabPageVersions.Name = "tabPageVersions";
            this.toolTip.SetToolTip(this.tabPageVersions, resources.GetString("tabPageVersions.ToolTip"));
            this.tabPageVersions.UseVisualStyleBackColor = true;
            // 
            // pnlVersionsDetail
            // 
            resources.ApplyResources(this.pnlVersionsDetail, "pnlVersionsDetail");
            this.pnlVersionsDetail.BackColor = System.Drawing.Color.DimGray;
            this.pnlVersionsDetail.Controls.Add(this.gpbLatestVersions);
            this.pnlVersionsDetail.Controls.Add(this.workingStateControlSuper);
            this.pnlVersionsDetail.Controls.Add(this.gpbVersionDetail);
            this.pnlVersionsDetail.Name = "pnlVersionsDetail";
            this.toolTip.SetToolTip(this.pnlVersionsDetail, resources.GetString("pnlVersionsDetail.ToolTip"));
            // 
            // gpbLatestVersions
            // 
            resources.ApplyResources(this.gpbLatestVersions, "gpbLatestVersions");
            this.gpbLatestVersions.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gpbLatestVersions.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.gpbLatestVersions.Controls.Add(this.btnVersionsRefresh);
            this.gpbLatestVersions.Controls.Add(this.pnlCustomRange);
            this.gpbLatestVersions.Controls.Add(this.lblShowLast);
            this.gpbLatestVersions.Controls.Add(this.cmbDateRange);
            this.gpbLatestVersions.Controls.Add(this.btnAllVersions);
            this.gpbLatestVersions.Controls.Add(this.configurationVersionTable);
            this.gpbLatestVersions.Name = "gpbLatestVersions";
            this.gpbLatestVersions.TitleBackColor = System.Drawing.Color.LightGray;
            this.gpbLatestVersions.TitleFadeColor = System.Drawing.Color.WhiteSmoke;
            this.gpbLatestVersions.TitleHeight = 22;
            this.toolTip.SetToolTip(this.gpbLatestVersions, resources.GetString("gpbLatestVersions.ToolTip"));
            // 
            // btnVersionsRefresh
            // 
            resources.ApplyResources(this.btnVersionsRefresh, "btnVersionsRefresh");
            this.btnVersionsRefresh.Name = "btnVersionsRefresh";
            this.toolTip.SetToolTip(this.btnVersionsRefresh, resources.GetString("btnVersionsRefresh.ToolTip"));
            this.btnVersionsRefresh.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
            this.btnVersionsRefresh.Click += new System.EventHandler(this.btnVersionsRefresh_Click);
            // 
            // pnlCustomRange
            // 
            resources.ApplyResources(this.pnlCustomRange, "pnlCustomRange");
            this.pnlCustomRange.Controls.Add(this.lblFrom);
            this.pnlCustomRange.Controls.Add(this.btnTo);
            this.pnlCustomRange.Controls.Add(this.btnFrom);
            this.pnlCustomRange.Controls.Add(this.lblTo);
            this.pnlCustomRange.Name = "pnlCustomRange";
            this.pnlCustomRange.TitleHeight = 18;
            this.toolTip.SetToolTip(this.pnlCustomRange, resources.GetString("pnlCustomRange.ToolTip"));
            // 
            // lblFrom
            // 
            resources.ApplyResources(this.lblFrom, "lblFrom");
            this.lblFrom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblFrom, resources.GetString("lblFrom.ToolTip"));
            // 
            // btnTo
            // 
            resources.ApplyResources(this.btnTo, "btnTo");
            this.btnTo.DataSourcePath = "";
            this.btnTo.Name = "btnTo";
            this.btnTo.Click += new System.EventHandler(this.btnTo_Click);
            // 
            // btnFrom
            // 
            resources.ApplyResources(this.btnFrom, "btnFrom");
            this.btnFrom.DataSourcePath = "";
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Click += new System.EventHandler(this.btnFrom_Click);
            // 
            // lblTo
            // 
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblTo.Name = "lblTo";
            this.lblTo.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblTo, resources.GetString("lblTo.ToolTip"));
            // 
            // lblShowLast
            // 
            resources.ApplyResources(this.lblShowLast, "lblShowLast");
            this.lblShowLast.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblShowLast.Name = "lblShowLast";
            this.lblShowLast.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblShowLast, resources.GetString("lblShowLast.ToolTip"));
            // 
            // cmbDateRange
            // 
            resources.ApplyResources(this.cmbDateRange, "cmbDateRange");
            this.cmbDateRange.BackColor = System.Drawing.Color.Navy;
            this.cmbDateRange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbDateRange.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDateRange.DropDownHeight = 300;
            this.cmbDateRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateRange.ForeColor = System.Drawing.Color.White;
            this.cmbDateRange.FormattingEnabled = true;
            this.cmbDateRange.Items.AddRange(new object[] {
            resources.GetString("cmbDateRange.Items"),
            resources.GetString("cmbDateRange.Items1"),
            resources.GetString("cmbDateRange.Items2"),
            resources.GetString("cmbDateRange.Items3"),
            resources.GetString("cmbDateRange.Items4"),
            resources.GetString("cmbDateRange.Items5")});
            this.cmbDateRange.Name = "cmbDateRange";
            this.toolTip.SetToolTip(this.cmbDateRange, resources.GetString("cmbDateRange.ToolTip"));
            // 
            // btnAllVersions
            // 
            resources.ApplyResources(this.btnAllVersions, "btnAllVersions");
            this.btnAllVersions.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.btnAllVersions.Name = "btnAllVersions";
            this.toolTip.SetToolTip(this.btnAllVersions, resources.GetString("btnAllVersions.ToolTip"));
            this.btnAllVersions.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
            // 
            // configurationVersionTable
            // 
            resources.ApplyResources(this.configurationVersionTable, "configurationVersionTable");
            this.configurationVersionTable.BackColor = System.Drawing.Color.LightGray;
            this.configurationVersionTable.Name = "configurationVersionTable";
            this.configurationVersionTable.RunningVersion = null;
            this.toolTip.SetToolTip(this.configurationVersionTable, resources.GetString("configurationVersionTable.ToolTip"));
            this.configurationVersionTable.VersionReview += new SelviVex.Hmi.Compounds.ConfigurationControl.CfgVersionTableEventHandler(this.configurationVersionTable_VersionReview);
            this.configurationVersionTable.VersionLoad += new SelviVex.Hmi.Compounds.ConfigurationControl.CfgVersionTableEventHandler(this.configurationVersionTable_VersionLoad);
            this.configurationVersionTable.VersionBackup += new SelviVex.Hmi.Compounds.ConfigurationControl.CfgVersionTableEventHandler(this.configurationVersionTable_VersionBackup);
            this.configurationVersionTable.VersionStore += new SelviVex.Hmi.Compounds.ConfigurationControl.CfgVersionTableEventHandler(this.configurationVersionTable_VersionStore);
            this.configurationVersionTable.VersionDelete += new SelviVex.Hmi.Compounds.ConfigurationControl.CfgVersionTableEventHandler(this.configurationVersionTable_VersionDelete);
            // 
            // workingStateControlSuper
            // 
            resources.ApplyResources(this.workingStateControlSuper, "workingStateControlSuper");
            this.workingStateControlSuper.Name = "workingStateControlSuper";
            this.toolTip.SetToolTip(this.workingStateControlSuper, resources.GetString("workingStateControlSuper.ToolTip"));
            // 
            // gpbVersionDetail
            // 
            resources.ApplyResources(this.gpbVersionDetail, "gpbVersionDetail");
            this.gpbVersionDetail.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.gpbVersionDetail.Controls.Add(this.pnlHistory);
            this.gpbVersionDetail.Controls.Add(this.btnBackup);
            this.gpbVersionDetail.Controls.Add(this.btnLoad);
            this.gpbVersionDetail.Controls.Add(this.lnkVersionsList);
            this.gpbVersionDetail.Controls.Add(this.lnkHistory);
            this.gpbVersionDetail.Controls.Add(this.pnlVersionReview);
            this.gpbVersionDetail.Controls.Add(this.dplyUser);
            this.gpbVersionDetail.Controls.Add(this.lblUser);
            this.gpbVersionDetail.Controls.Add(this.dplyDescription);
            this.gpbVersionDetail.Controls.Add(this.lblDescription);
            this.gpbVersionDetail.Controls.Add(this.dplyTimestamp);
            this.gpbVersionDetail.Controls.Add(this.lblTimestamp);
            this.gpbVersionDetail.Controls.Add(this.dplyParent);
            this.gpbVersionDetail.Controls.Add(this.lblParent);
            this.gpbVersionDetail.Controls.Add(this.dplyVersion);
            this.gpbVersionDetail.Controls.Add(this.lblVersion);
            this.gpbVersionDetail.Controls.Add(this.lnkReview);
            this.gpbVersionDetail.Controls.Add(this.workingStateControl);
            this.gpbVersionDetail.Name = "gpbVersionDetail";
            this.gpbVersionDetail.TitleBackColor = System.Drawing.Color.LightGray;
            this.gpbVersionDetail.TitleFadeColor = System.Drawing.Color.WhiteSmoke;
            this.gpbVersionDetail.TitleHeight = 22;
            this.toolTip.SetToolTip(this.gpbVersionDetail, resources.GetString("gpbVersionDetail.ToolTip"));
            // 
            // pnlHistory
            // 
            resources.ApplyResources(this.pnlHistory, "pnlHistory");
            this.pnlHistory.Controls.Add(this.btnAllRevisions);
            this.pnlHistory.Controls.Add(this.btnUncheckAll);
            this.pnlHistory.Controls.Add(this.btnRefresh);
            this.pnlHistory.Controls.Add(this.btnDiff);
            this.pnlHistory.Controls.Add(this.btnUndoModif);
            this.pnlHistory.Controls.Add(this.modificationsHistory);
            this.pnlHistory.Name = "pnlHistory";
            this.toolTip.SetToolTip(this.pnlHistory, resources.GetString("pnlHistory.ToolTip"));
            // 
            // btnAllRevisions
            // 
            resources.ApplyResources(this.btnAllRevisions, "btnAllRevisions");
            this.btnAllRevisions.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.btnAllRevisions.Name = "btnAllRevisions";
            this.toolTip.SetToolTip(this.btnAllRevisions, resources.GetString("btnAllRevisions.ToolTip"));
            this.btnAllRevisions.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
            this.btnAllRevisions.Click += new System.EventHandler(this.btnAllRevisions_Click);
            // 
            // btnUncheckAll
            // 
            resources.ApplyResources(this.btnUncheckAll, "btnUncheckAll");
            this.btnUncheckAll.Name = "btnUncheckAll";
            this.toolTip.SetToolTip(this.btnUncheckAll, resources.GetString("btnUncheckAll.ToolTip"));
            this.btnUncheckAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
            this.btnUncheckAll.Click += new System.EventHandler(this.btnUncheckAll_Click);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.toolTip.SetToolTip(this.btnRefresh, resources.GetString("btnRefresh.ToolTip"));
            this.btnRefresh.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnDiff
            // 
            resources.ApplyResources(this.btnDiff, "btnDiff");
            this.btnDiff.Name = "btnDiff";
            this.toolTip.SetToolTip(this.btnDiff, resources.GetString("btnDiff.ToolTip"));
            this.btnDiff.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
            this.btnDiff.Click += new System.EventHandler(this.btnDiff_Click);
            // 
            // btnUndoModif
            // 
            resources.ApplyResources(this.btnUndoModif, "btnUndoModif");
            this.btnUndoModif.Name = "btnUndoModif";
            this.toolTip.SetToolTip(this.btnUndoModif, resources.GetString("btnUndoModif.ToolTip"));
            this.btnUndoModif.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
            this.btnUndoModif.Click += new System.EventHandler(this.btnUndoModif_Click);
            // 
            // modificationsHistory
            // 
            resources.ApplyResources(this.modificationsHistory, "modificationsHistory");
            this.modificationsHistory.Name = "modificationsHistory";
            this.toolTip.SetToolTip(this.modificationsHistory, resources.GetString("modificationsHistory.ToolTip"));
            // 
            // btnBackup
            // 
            resources.ApplyResources(this.btnBackup, "btnBackup");
            this.btnBackup.ButtonType = SelviVex.Widgets.ButtonType.Backup;
            this.btnBackup.Name = "btnBackup";
            this.toolTip.SetToolTip(this.btnBackup, resources.GetString("btnBackup.ToolTip"));
            this.btnBackup.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnLoad
            // 
            resources.ApplyResources(this.btnLoad, "btnLoad");
            this.btnLoad.ButtonType = SelviVex.Widgets.ButtonType.Load;
            this.btnLoad.Name = "btnLoad";
            this.toolTip.SetToolTip(this.btnLoad, resources.GetString("btnLoad.ToolTip"));
            this.btnLoad.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // lnkVersionsList
            // 
            resources.ApplyResources(this.lnkVersionsList, "lnkVersionsList");
            this.lnkVersionsList.Name = "lnkVersionsList";
            this.lnkVersionsList.TabStop = true;
            this.toolTip.SetToolTip(this.lnkVersionsList, resources.GetString("lnkVersionsList.ToolTip"));
            this.lnkVersionsList.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkVersionsList_LinkClicked);
            // 
            // lnkHistory
            // 
            resources.ApplyResources(this.lnkHistory, "lnkHistory");
            this.lnkHistory.Name = "lnkHistory";
            this.lnkHistory.TabStop = true;
            this.toolTip.SetToolTip(this.lnkHistory, resources.GetString("lnkHistory.ToolTip"));
            this.lnkHistory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHistory_LinkClicked);
            // 
            // pnlVersionReview
            // 
            resources.ApplyResources(this.pnlVersionReview, "pnlVersionReview");
            this.pnlVersionReview.Controls.Add(this.lstReview);
            this.pnlVersionReview.Controls.Add(this.lstModels);
            this.pnlVersionReview.Controls.Add(this.lblModels);
            this.pnlVersionReview.Name = "pnlVersionReview";
            this.toolTip.SetToolTip(this.pnlVersionReview, resources.GetString("pnlVersionReview.ToolTip"));
            // 
            // lstReview
            // 
            resources.ApplyResources(this.lstReview, "lstReview");
            this.lstReview.BackColor = System.Drawing.Color.White;
            this.lstReview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPath,
            this.colValue});
            this.lstReview.FullRowSelect = true;
            this.lstReview.GridLines = true;
            this.lstReview.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstReview.HideSelection = false;
            this.lstReview.Name = "lstReview";
            this.toolTip.SetToolTip(this.lstReview, resources.GetString("lstReview.ToolTip"));
            this.lstReview.UseCompatibleStateImageBehavior = false;
            this.lstReview.View = System.Windows.Forms.View.Details;
            // 
            // colPath
            // 
            resources.ApplyResources(this.colPath, "colPath");
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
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
            this.lstModels.MultiSelect = false;
            this.lstModels.Name = "lstModels";
            this.lstModels.ShowItemToolTips = true;
            this.lstModels.TileSize = new System.Drawing.Size(228, 20);
            this.toolTip.SetToolTip(this.lstModels, resources.GetString("lstModels.ToolTip"));
            this.lstModels.UseCompatibleStateImageBehavior = false;
            this.lstModels.View = System.Windows.Forms.View.Tile;
            // 
            // modelColumn
            // 
            resources.ApplyResources(this.modelColumn, "modelColumn");
            // 
            // lblModels
            // 
            resources.ApplyResources(this.lblModels, "lblModels");
            this.lblModels.ForeColor = System.Drawing.Color.Black;
            this.lblModels.Name = "lblModels";
            this.toolTip.SetToolTip(this.lblModels, resources.GetString("lblModels.ToolTip"));
            // 
            // dplyUser
            // 
            resources.ApplyResources(this.dplyUser, "dplyUser");
            this.dplyUser.Name = "dplyUser";
            this.dplyUser.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.dplyUser, resources.GetString("dplyUser.ToolTip"));
            // 
            // lblUser
            // 
            resources.ApplyResources(this.lblUser, "lblUser");
            this.lblUser.ForeColor = System.Drawing.Color.Black;
            this.lblUser.Name = "lblUser";
            this.toolTip.SetToolTip(this.lblUser, resources.GetString("lblUser.ToolTip"));
            // 
            // dplyDescription
            // 
            resources.ApplyResources(this.dplyDescription, "dplyDescription");
            this.dplyDescription.Name = "dplyDescription";
            this.dplyDescription.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.dplyDescription, resources.GetString("dplyDescription.ToolTip"));
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.ForeColor = System.Drawing.Color.Black;
            this.lblDescription.Name = "lblDescription";
            this.toolTip.SetToolTip(this.lblDescription, resources.GetString("lblDescription.ToolTip"));
            // 
            // dplyTimestamp
            // 
            resources.ApplyResources(this.dplyTimestamp, "dplyTimestamp");
            this.dplyTimestamp.Name = "dplyTimestamp";
            this.dplyTimestamp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.dplyTimestamp, resources.GetString("dplyTimestamp.ToolTip"));
            // 
            // lblTimestamp
            // 
            resources.ApplyResources(this.lblTimestamp, "lblTimestamp");
            this.lblTimestamp.ForeColor = System.Drawing.Color.Black;
            this.lblTimestamp.Name = "lblTimestamp";
            this.toolTip.SetToolTip(this.lblTimestamp, resources.GetString("lblTimestamp.ToolTip"));
            // 
            // dplyParent
            // 
            resources.ApplyResources(this.dplyParent, "dplyParent");
            this.dplyParent.Name = "dplyParent";
            this.dplyParent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.dplyParent, resources.GetString("dplyParent.ToolTip"));
            // 
            // lblParent
            // 
            resources.ApplyResources(this.lblParent, "lblParent");
            this.lblParent.ForeColor = System.Drawing.Color.Black;
            this.lblParent.Name = "lblParent";
            this.toolTip.SetToolTip(this.lblParent, resources.GetString("lblParent.ToolTip"));
            // 
            // dplyVersion
            // 
            resources.ApplyResources(this.dplyVersion, "dplyVersion");
            this.dplyVersion.Name = "dplyVersion";
            this.dplyVersion.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.dplyVersion, resources.GetString("dplyVersion.ToolTip"));
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.ForeColor = System.Drawing.Color.Black;
            this.lblVersion.Name = "lblVersion";
            this.toolTip.SetToolTip(this.lblVersion, resources.GetString("lblVersion.ToolTip"));
            // 
            // lnkReview
            // 
            resources.ApplyResources(this.lnkReview, "lnkReview");
            this.lnkReview.Name = "lnkReview";
            this.lnkReview.TabStop = true;
            this.toolTip.SetToolTip(this.lnkReview, resources.GetString("lnkReview.ToolTip"));
            this.lnkReview.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkReview_LinkClicked);
            // 
            // workingStateControl
            // 
            resources.ApplyResources(this.workingStateControl, "workingStateControl");
            this.workingStateControl.Name = "workingStateControl";
            this.toolTip.SetToolTip(this.workingStateControl, resources.GetString("workingStateControl.ToolTip"));
            // 
            // tabPageSetup
            // 
            resources.ApplyResources(this.tabPageSetup, "tabPageSetup");
            this.tabPageSetup.Controls.Add(this.toolBar1);
            this.tabPageSetup.Controls.Add(this.gpbSetup);
            this.tabPageSetup.Name = "tabPageSetup";
            this.toolTip.SetToolTip(this.tabPageSetup, resources.GetString("tabPageSetup.ToolTip"));
            this.tabPageSetup.UseVisualStyleBackColor = true;
            // 
            // toolBar1
            // 
            resources.ApplyResources(this.toolBar1, "toolBar1");
            this.toolBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.Title = "Automatic Configuration Backup";
            this.toolTip.SetToolTip(this.toolBar1, resources.GetString("toolBar1.ToolTip"));
            // 
            // gpbSetup
            // 
            resources.ApplyResources(this.gpbSetup, "gpbSetup");
            this.gpbSetup.Controls.Add(this.ckbEnable);
            this.gpbSetup.Controls.Add(this.pnlEnd);
            this.gpbSetup.Controls.Add(this.pnlStart);
            this.gpbSetup.Controls.Add(this.dplyExpire);
            this.gpbSetup.Controls.Add(this.dplyFrequency);
            this.gpbSetup.Controls.Add(this.btnExpire);
            this.gpbSetup.Controls.Add(this.btnFrequency);
            this.gpbSetup.Controls.Add(this.lblExpire);
            this.gpbSetup.Controls.Add(this.lblFrequency);
            this.gpbSetup.Name = "gpbSetup";
            this.gpbSetup.TitleHeight = 18;
            this.toolTip.SetToolTip(this.gpbSetup, resources.GetString("gpbSetup.ToolTip"));
            // 
            // ckbEnable
            // 
            resources.ApplyResources(this.ckbEnable, "ckbEnable");
            this.ckbEnable.DataSourcePath = "Edit.AutoConfigurationBackup.Enable";
            this.ckbEnable.Name = "ckbEnable";
            this.ckbEnable.ValueChanged += new System.EventHandler(this.ckbEnable_ValueChanged);
            this.ckbEnable.ValueChangedUI += new System.EventHandler(this.ckbEnable_ValueChangedUI);
            // 
            // pnlEnd
            // 
            resources.ApplyResources(this.pnlEnd, "pnlEnd");
            this.pnlEnd.Controls.Add(this.dplyEnd);
            this.pnlEnd.Controls.Add(this.lblEnds);
            this.pnlEnd.Name = "pnlEnd";
            this.toolTip.SetToolTip(this.pnlEnd, resources.GetString("pnlEnd.ToolTip"));
            // 
            // dplyEnd
            // 
            resources.ApplyResources(this.dplyEnd, "dplyEnd");
            this.dplyEnd.DataSourcePath = "Edit.AutoConfigurationBackup.End";
            this.dplyEnd.Name = "dplyEnd";
            this.dplyEnd.ValueChanged += new System.EventHandler(this.dplyEnd_ValueChanged);
            this.dplyEnd.Click += new System.EventHandler(this.dplyEnd_Click);
            // 
            // lblEnds
            // 
            resources.ApplyResources(this.lblEnds, "lblEnds");
            this.lblEnds.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblEnds.Name = "lblEnds";
            this.lblEnds.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblEnds, resources.GetString("lblEnds.ToolTip"));
            // 
            // pnlStart
            // 
            resources.ApplyResources(this.pnlStart, "pnlStart");
            this.pnlStart.Controls.Add(this.pnlMonthly);
            this.pnlStart.Controls.Add(this.pnlWeekly);
            this.pnlStart.Controls.Add(this.dplyStart);
            this.pnlStart.Controls.Add(this.lblStart);
            this.pnlStart.Name = "pnlStart";
            this.toolTip.SetToolTip(this.pnlStart, resources.GetString("pnlStart.ToolTip"));
            // 
            // pnlMonthly
            // 
            resources.ApplyResources(this.pnlMonthly, "pnlMonthly");
            this.pnlMonthly.Controls.Add(this.btnOn);
            this.pnlMonthly.Controls.Add(this.btnDays);
            this.pnlMonthly.Controls.Add(this.dplyMonthlyWeekDays);
            this.pnlMonthly.Controls.Add(this.lblMonthlyWeekDays);
            this.pnlMonthly.Controls.Add(this.dplyOrder);
            this.pnlMonthly.Controls.Add(this.lblOn);
            this.pnlMonthly.Controls.Add(this.dplyDays);
            this.pnlMonthly.Controls.Add(this.lblDays);
            this.pnlMonthly.Controls.Add(this.dplyMonths);
            this.pnlMonthly.Controls.Add(this.lblMonths);
            this.pnlMonthly.Name = "pnlMonthly";
            this.toolTip.SetToolTip(this.pnlMonthly, resources.GetString("pnlMonthly.ToolTip"));
            // 
            // btnOn
            // 
            resources.ApplyResources(this.btnOn, "btnOn");
            this.btnOn.Name = "btnOn";
            this.toolTip.SetToolTip(this.btnOn, resources.GetString("btnOn.ToolTip"));
            this.btnOn.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
            this.btnOn.Click += new System.EventHandler(this.btnByOrder_Click);
            // 
            // btnDays
            // 
            resources.ApplyResources(this.btnDays, "btnDays");
            this.btnDays.Name = "btnDays";
            this.toolTip.SetToolTip(this.btnDays, resources.GetString("btnDays.ToolTip"));
            this.btnDays.VisualStyle = SelviVex.Widgets.ButtonStyle.Rounded;
            this.btnDays.Click += new System.EventHandler(this.btnByOrder_Click);
            // 
            // dplyMonthlyWeekDays
            // 
            resources.ApplyResources(this.dplyMonthlyWeekDays, "dplyMonthlyWeekDays");
            this.dplyMonthlyWeekDays.DataSourcePath = "Edit.AutoConfigurationBackup.DaysOfWeek";
            this.dplyMonthlyWeekDays.Name = "dplyMonthlyWeekDays";
            this.dplyMonthlyWeekDays.ValueChanged += new System.EventHandler(this.dplyWeekDays_ValueChanged);
            this.dplyMonthlyWeekDays.Click += new System.EventHandler(this.dplyWeekDays_Click);
            // 
            // lblMonthlyWeekDays
            // 
            resources.ApplyResources(this.lblMonthlyWeekDays, "lblMonthlyWeekDays");
            this.lblMonthlyWeekDays.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblMonthlyWeekDays.Name = "lblMonthlyWeekDays";
            this.lblMonthlyWeekDays.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblMonthlyWeekDays, resources.GetString("lblMonthlyWeekDays.ToolTip"));
            // 
            // dplyOrder
            // 
            resources.ApplyResources(this.dplyOrder, "dplyOrder");
            this.dplyOrder.DataSourcePath = "Edit.AutoConfigurationBackup.Order";
            this.dplyOrder.Name = "dplyOrder";
            this.dplyOrder.ValueChanged += new System.EventHandler(this.dplyOrder_ValueChanged);
            this.dplyOrder.Click += new System.EventHandler(this.dplyOrder_Click);
            // 
            // lblOn
            // 
            resources.ApplyResources(this.lblOn, "lblOn");
            this.lblOn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblOn.Name = "lblOn";
            this.lblOn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblOn, resources.GetString("lblOn.ToolTip"));
            // 
            // dplyDays
            // 
            resources.ApplyResources(this.dplyDays, "dplyDays");
            this.dplyDays.DataSourcePath = "Edit.AutoConfigurationBackup.Days";
            this.dplyDays.Name = "dplyDays";
            this.dplyDays.ValueChanged += new System.EventHandler(this.dplyDays_ValueChanged);
            this.dplyDays.Click += new System.EventHandler(this.dplyDays_Click);
            // 
            // lblDays
            // 
            resources.ApplyResources(this.lblDays, "lblDays");
            this.lblDays.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblDays.Name = "lblDays";
            this.lblDays.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblDays, resources.GetString("lblDays.ToolTip"));
            // 
            // dplyMonths
            // 
            resources.ApplyResources(this.dplyMonths, "dplyMonths");
            this.dplyMonths.DataSourcePath = "Edit.AutoConfigurationBackup.Months";
            this.dplyMonths.Name = "dplyMonths";
            this.dplyMonths.ValueChanged += new System.EventHandler(this.dplyMonths_ValueChanged);
            this.dplyMonths.Click += new System.EventHandler(this.dplyMonths_Click);
            // 
            // lblMonths
            // 
            resources.ApplyResources(this.lblMonths, "lblMonths");
            this.lblMonths.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblMonths.Name = "lblMonths";
            this.lblMonths.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblMonths, resources.GetString("lblMonths.ToolTip"));
            // 
            // pnlWeekly
            // 
            resources.ApplyResources(this.pnlWeekly, "pnlWeekly");
            this.pnlWeekly.Controls.Add(this.dplyWeekDays);
            this.pnlWeekly.Controls.Add(this.lblWeekDays);
            this.pnlWeekly.Name = "pnlWeekly";
            this.toolTip.SetToolTip(this.pnlWeekly, resources.GetString("pnlWeekly.ToolTip"));
            // 
            // dplyWeekDays
            // 
            resources.ApplyResources(this.dplyWeekDays, "dplyWeekDays");
            this.dplyWeekDays.DataSourcePath = "Edit.AutoConfigurationBackup.DaysOfWeek";
            this.dplyWeekDays.Name = "dplyWeekDays";
            this.dplyWeekDays.ValueChanged += new System.EventHandler(this.dplyWeekDays_ValueChanged);
            this.dplyWeekDays.Click += new System.EventHandler(this.dplyWeekDays_Click);
            // 
            // lblWeekDays
            // 
            resources.ApplyResources(this.lblWeekDays, "lblWeekDays");
            this.lblWeekDays.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblWeekDays.Name = "lblWeekDays";
            this.lblWeekDays.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblWeekDays, resources.GetString("lblWeekDays.ToolTip"));
            // 
            // dplyStart
            // 
            resources.ApplyResources(this.dplyStart, "dplyStart");
            this.dplyStart.DataSourcePath = "Edit.AutoConfigurationBackup.Start";
            this.dplyStart.Name = "dplyStart";
            this.dplyStart.ValueChanged += new System.EventHandler(this.dplyStart_ValueChanged);
            this.dplyStart.Click += new System.EventHandler(this.dplyStart_Click);
            // 
            // lblStart
            // 
            resources.ApplyResources(this.lblStart, "lblStart");
            this.lblStart.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblStart.Name = "lblStart";
            this.lblStart.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblStart, resources.GetString("lblStart.ToolTip"));
            // 
            // dplyExpire
            // 
            resources.ApplyResources(this.dplyExpire, "dplyExpire");
            this.dplyExpire.DataSourcePath = "Edit.AutoConfigurationBackup.Expire";
            this.dplyExpire.Format = "0";
            this.dplyExpire.Name = "dplyExpire";
            this.dplyExpire.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyExpire.ValueChanged += new System.EventHandler(this.dplyExpire_ValueChanged);
            // 
            // dplyFrequency
            // 
            resources.ApplyResources(this.dplyFrequency, "dplyFrequency");
            this.dplyFrequency.DataSourcePath = "Edit.AutoConfigurationBackup.Frequency";
            this.dplyFrequency.Format = "0";
            this.dplyFrequency.Name = "dplyFrequency";
            this.dplyFrequency.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFrequency.ValueChanged += new System.EventHandler(this.dplyFrequency_ValueChanged);
            // 
            // btnExpire
            // 
            resources.ApplyResources(this.btnExpire, "btnExpire");
            this.btnExpire.Name = "btnExpire";
            this.toolTip.SetToolTip(this.btnExpire, resources.GetString("btnExpire.ToolTip"));
            this.btnExpire.Click += new System.EventHandler(this.btnExpire_Click);
            // 
            // btnFrequency
            // 
            resources.ApplyResources(this.btnFrequency, "btnFrequency");
            this.btnFrequency.Name = "btnFrequency";
            this.toolTip.SetToolTip(this.btnFrequency, resources.GetString("btnFrequency.ToolTip"));
            this.btnFrequency.Click += new System.EventHandler(this.btnFrequency_Click);
            // 
            // lblExpire
            // 
            resources.ApplyResources(this.lblExpire, "lblExpire");
            this.lblExpire.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblExpire.Name = "lblExpire";
            this.lblExpire.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblExpire, resources.GetString("lblExpire.ToolTip"));
            // 
            // lblFrequency
            // 
            resources.ApplyResources(this.lblFrequency, "lblFrequency");
            this.lblFrequency.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblFrequency, resources.GetString("lblFrequency.ToolTip"));
            // 
            // dhRunningVersion
            // 
            this.dhRunningVersion.DataSourcePath = "Version";
            this.dhRunningVersion.Tag = null;
            this.dhRunningVersion.ValueChanged += new System.EventHandler(this.dhRunningVersion_ValueChanged);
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
            // dhByOrder
            // 
            this.dhByOrder.DataSourcePath = "Edit.AutoConfigurationBackup.ByOrder";
            this.dhByOrder.Tag = null;
            this.dhByOrder.ValueChanged += new System.EventHandler(this.dhByOrder_ValueChanged);
            // 
            // ConfigurationControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tabControl);
            this.Name = "ConfigurationControl";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.ConfigurationControl_Load);
            this.Controls.SetChildIndex(this.tabControl, 0);
            this.tabControl.ResumeLayout(false);
            this.tabPageVersions.ResumeLayout(false);
            this.pnlVersionsDetail.ResumeLayout(false);
            this.gpbLatestVersions.ResumeLayout(false);
            this.gpbLatestVersions.PerformLayout();
            this.pnlCustomRange.ResumeLayout(false);
            this.pnlCustomRange.PerformLayout();
            this.gpbVersionDetail.ResumeLayout(false);
            this.gpbVersionDetail.PerformLayout();
            this.pnlHistory.ResumeLayout(false);
            this.pnlVersionReview.ResumeLayout(false);
            this.pnlVersionReview.PerformLayout();
            this.tabPageSetup.ResumeLayout(false);
            this.tabPageSetup.PerformLayout();
            this.gpbSetup.ResumeLayout(false);
            this.gpbSetup.PerformLayout();
            this.pnlEnd.ResumeLayout(false);
            this.pnlEnd.PerformLayout();
            this.pnlStart.ResumeLayout(false);
            this.pnlStart.PerformLayout();
            this.pnlMonthly.ResumeLayout(false);
            this.pnlMonthly.PerformLayout();
            this.pnlWeekly.ResumeLayout(false);
            this.pnlWeekly.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageVersions;
        private System.Windows.Forms.TabPage tabPageSetup;
        private System.Windows.Forms.Panel pnlVersionsDetail;
        private SelviVex.Widgets.CustomGroupBox gpbLatestVersions;
        private SelviVex.Widgets.CustomGroupBox gpbVersionDetail;
        private SelviVex.Hmi.Compounds.ConfigurationControl.ConfigurationVersionTable configurationVersionTable;
        private SelviVex.Widgets.CustomButton btnAllVersions;
        private SelviVex.Widgets.CustomLabel dplyUser;
        private System.Windows.Forms.Label lblUser;
        private SelviVex.Widgets.CustomLabel dplyDescription;
        private System.Windows.Forms.Label lblDescription;
        private SelviVex.Widgets.CustomLabel dplyTimestamp;
        private System.Windows.Forms.Label lblTimestamp;
        private SelviVex.Widgets.CustomLabel dplyParent;
        private System.Windows.Forms.Label lblParent;
        private SelviVex.Widgets.CustomLabel dplyVersion;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Panel pnlVersionReview;
        private System.Windows.Forms.ListView lstModels;
        private System.Windows.Forms.ColumnHeader modelColumn;
        private System.Windows.Forms.Label lblModels;
        private System.Windows.Forms.ListView lstReview;
        private System.Windows.Forms.ColumnHeader colPath;
        private System.Windows.Forms.LinkLabel lnkVersionsList;
        private System.Windows.Forms.LinkLabel lnkHistory;
        private SelviVex.Widgets.CustomButton btnBackup;
        private SelviVex.Widgets.CustomButton btnLoad;
        private System.Windows.Forms.LinkLabel lnkReview;
        private System.Windows.Forms.Panel pnlHistory;
        private SelviVex.Hmi.Compounds.ModificationsHistory modificationsHistory;
        private SelviVex.Widgets.CustomButton btnAllRevisions;
        private SelviVex.Widgets.CustomButton btnUncheckAll;
        private SelviVex.Widgets.CustomButton btnRefresh;
        private SelviVex.Widgets.CustomButton btnDiff;
        private SelviVex.Widgets.CustomButton btnUndoModif;
        private System.Windows.Forms.ToolTip toolTip;
        private SelviVex.Widgets.WorkingStateControl workingStateControl;
        private SelviVex.Widgets.WorkingStateControl workingStateControlSuper;
        private System.Windows.Forms.ColumnHeader colValue;
        private SelviVex.Widgets.Data.DataHolder dhRunningVersion;
        private System.Windows.Forms.OpenFileDialog dlgOpenBackup;
        private System.Windows.Forms.SaveFileDialog dlgSaveBackup;
        private SelviVex.Widgets.CustomGroupBox gpbSetup;
        private SelviVex.Widgets.CustomButton btnFrequency;
        private SelviVex.Widgets.CustomLabel lblFrequency;
        private SelviVex.Widgets.CustomLabel lblEnds;
        private SelviVex.Widgets.CustomButton btnExpire;
        private SelviVex.Widgets.CustomLabel lblExpire;
        private SelviVex.Widgets.CustomLabel lblStart;
        private SelviVex.Hmi.Compounds.ToolBar toolBar1;
        private SelviVex.Widgets.Data.NumericDisplay dplyExpire;
        private SelviVex.Widgets.Data.NumericDisplay dplyFrequency;
        private System.Windows.Forms.Panel pnlEnd;
        private System.Windows.Forms.Panel pnlStart;
        private SelviVex.Widgets.Data.ObjectStringAdapterInput dplyStart;
        private SelviVex.Widgets.Data.ObjectStringAdapterInput dplyEnd;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbEnable;
        private SelviVex.Widgets.CustomComboBox cmbDateRange;
        private SelviVex.Widgets.CustomLabel lblShowLast;
        private SelviVex.Widgets.Data.ObjectStringAdapterInput btnTo;
        private SelviVex.Widgets.CustomLabel lblTo;
        private SelviVex.Widgets.Data.ObjectStringAdapterInput btnFrom;
        private SelviVex.Widgets.CustomLabel lblFrom;
        private SelviVex.Widgets.CustomGroupBox pnlCustomRange;
        private SelviVex.Widgets.CustomButton btnVersionsRefresh;
        private System.Windows.Forms.Panel pnlWeekly;
        private SelviVex.Widgets.Data.ObjectStringAdapterInput dplyWeekDays;
        private SelviVex.Widgets.CustomLabel lblWeekDays;
        private System.Windows.Forms.Panel pnlMonthly;
        private SelviVex.Widgets.Data.ObjectStringAdapterInput dplyMonthlyWeekDays;
        private SelviVex.Widgets.CustomLabel lblMonthlyWeekDays;
        private SelviVex.Widgets.Data.ObjectStringAdapterInput dplyOrder;
        private SelviVex.Widgets.CustomLabel lblOn;
        private SelviVex.Widgets.Data.ObjectStringAdapterInput dplyDays;
        private SelviVex.Widgets.CustomLabel lblDays;
        private SelviVex.Widgets.Data.ObjectStringAdapterInput dplyMonths;
        private SelviVex.Widgets.CustomLabel lblMonths;
        private SelviVex.Widgets.CustomButton btnDays;
        private SelviVex.Widgets.CustomButton btnOn;
        private SelviVex.Widgets.Data.DataHolder dhByOrder;
    }
}
