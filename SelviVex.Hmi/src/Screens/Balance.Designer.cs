namespace SelviVex.Hmi.Screens
{
    partial class Balance
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Balance));
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colXCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colYCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colMW1CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colMW2CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colMW3CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colV1CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colV2CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colV3CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colZ1CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colZ2CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colZ3CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colRWI1CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colRWI2CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colRWI3CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colRWIeu1CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colRWIeu2CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colRWIeu3CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colFreqPctCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlRoot = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnImport = new SelviVex.Widgets.CustomButton();
            this.btnRecreate = new SelviVex.Widgets.CustomButton();
            this.cmbTaps = new System.Windows.Forms.ComboBox();
            this.btnRetrieveData = new SelviVex.Widgets.CustomButton();
            this.btnExport = new SelviVex.Widgets.CustomButton();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.customButton1 = new SelviVex.Widgets.CustomButton();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageMW = new System.Windows.Forms.TabPage();
            this.balanceChartMW = new SelviVex.Hmi.Compounds.Balance.BalanceChart();
            this.tabPageV = new System.Windows.Forms.TabPage();
            this.balanceChartV = new SelviVex.Hmi.Compounds.Balance.BalanceChart();
            this.tabPageZ = new System.Windows.Forms.TabPage();
            this.balanceChartZ = new SelviVex.Hmi.Compounds.Balance.BalanceChart();
            this.tabPageRWI = new System.Windows.Forms.TabPage();
            this.balanceChartRWI = new SelviVex.Hmi.Compounds.Balance.BalanceChart();
            this.tabPageRWIeu = new System.Windows.Forms.TabPage();
            this.balanceChartRWIeu = new SelviVex.Hmi.Compounds.Balance.BalanceChart();
            this.tabPageHist = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.balanceChartHist = new SelviVex.Hmi.Compounds.Balance.BalanceChart();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.grid = new System.Windows.Forms.DataGridView();
            this.colX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMW1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMW2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMW3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colV1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colV2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colV3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZ3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRWI1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRWI2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRWI3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRWIeu1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRWIeu2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRWIeu3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFreqPct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFceTap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReacTap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubTap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.gpbTitle = new SelviVex.Widgets.CustomGroupBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlRoot.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageMW.SuspendLayout();
            this.tabPageV.SuspendLayout();
            this.tabPageZ.SuspendLayout();
            this.tabPageRWI.SuspendLayout();
            this.tabPageRWIeu.SuspendLayout();
            this.tabPageHist.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRoot
            // 
            this.pnlRoot.Controls.Add(this.pnlTop);
            this.pnlRoot.Controls.Add(this.tabControl);
            this.pnlRoot.Controls.Add(this.pnlBottom);
            this.pnlRoot.Controls.Add(this.gpbTitle);
            resources.ApplyResources(this.pnlRoot, "pnlRoot");
            this.pnlRoot.Name = "pnlRoot";
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Controls.Add(this.progressBar);
            this.pnlTop.Controls.Add(this.btnImport);
            this.pnlTop.Controls.Add(this.btnRecreate);
            this.pnlTop.Controls.Add(this.cmbTaps);
            this.pnlTop.Controls.Add(this.btnRetrieveData);
            this.pnlTop.Controls.Add(this.btnExport);
            this.pnlTop.Controls.Add(this.numericUpDown1);
            this.pnlTop.Controls.Add(this.customButton1);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Click += new System.EventHandler(this.pnlTop_Click);
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // btnImport
            // 
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.ButtonType = SelviVex.Widgets.ButtonType.Import;
            this.btnImport.Name = "btnImport";
            this.btnImport.VisualStyle = SelviVex.Widgets.ButtonStyle.Toolbar;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnRecreate
            // 
            resources.ApplyResources(this.btnRecreate, "btnRecreate");
            this.btnRecreate.Name = "btnRecreate";
            this.toolTip.SetToolTip(this.btnRecreate, resources.GetString("btnRecreate.ToolTip"));
            this.btnRecreate.VisualStyle = SelviVex.Widgets.ButtonStyle.Standard;
            this.btnRecreate.Click += new System.EventHandler(this.btnRecreate_Click);
            // 
            // cmbTaps
            // 
            resources.ApplyResources(this.cmbTaps, "cmbTaps");
            this.cmbTaps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaps.FormattingEnabled = true;
            this.cmbTaps.Name = "cmbTaps";
            // 
            // btnRetrieveData
            // 
            resources.ApplyResources(this.btnRetrieveData, "btnRetrieveData");
            this.btnRetrieveData.Name = "btnRetrieveData";
            this.toolTip.SetToolTip(this.btnRetrieveData, resources.GetString("btnRetrieveData.ToolTip"));
            this.btnRetrieveData.VisualStyle = SelviVex.Widgets.ButtonStyle.Standard;
            this.btnRetrieveData.Click += new System.EventHandler(this.btnRetrieveData_Click);
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.ButtonType = SelviVex.Widgets.ButtonType.Export;
            this.btnExport.Name = "btnExport";
            this.btnExport.VisualStyle = SelviVex.Widgets.ButtonStyle.Toolbar;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // numericUpDown1
            // 
            resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Value = new decimal(new int[] {
            98,
            0,
            0,
            0});
            // 
            // customButton1
            // 
            resources.ApplyResources(this.customButton1, "customButton1");
            this.customButton1.Name = "customButton1";
            this.customButton1.VisualStyle = SelviVex.Widgets.ButtonStyle.Toolbar;
            this.customButton1.Click += new System.EventHandler(this.customButton1_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageMW);
            this.tabControl.Controls.Add(this.tabPageV);
            this.tabControl.Controls.Add(this.tabPageZ);
            this.tabControl.Controls.Add(this.tabPageRWI);
            this.tabControl.Controls.Add(this.tabPageRWIeu);
            this.tabControl.Controls.Add(this.tabPageHist);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPageMW
            // 
            this.tabPageMW.Controls.Add(this.balanceChartMW);
            resources.ApplyResources(this.tabPageMW, "tabPageMW");
            this.tabPageMW.Name = "tabPageMW";
            this.tabPageMW.UseVisualStyleBackColor = true;
            // 
            // balanceChartMW
            // 
            this.balanceChartMW.AutoColorScale = false;
            this.balanceChartMW.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(79)))), ((int)(((byte)(60))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(117)))), ((int)(((byte)(72))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(147)))), ((int)(((byte)(101))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(190)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(231)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(240)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(240)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(170)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(177)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(64)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(32))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(45)))), ((int)(((byte)(87))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(70)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(107)))), ((int)(((byte)(192))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(139)))), ((int)(((byte)(209))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(176)))), ((int)(((byte)(224))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(236)))))};
            resources.ApplyResources(this.balanceChartMW, "balanceChartMW");
            this.balanceChartMW.IsBlur = false;
            this.balanceChartMW.IsBlurVisible = false;
            this.balanceChartMW.IsColorScaleVisible = false;
            this.balanceChartMW.Max = 120D;
            this.balanceChartMW.Min = 80D;
            this.balanceChartMW.Name = "balanceChartMW";
            this.balanceChartMW.Title = "";
            this.balanceChartMW.Variables = "MW1,MW2,MW3";
            // 
            // tabPageV
            // 
            this.tabPageV.Controls.Add(this.balanceChartV);
            resources.ApplyResources(this.tabPageV, "tabPageV");
            this.tabPageV.Name = "tabPageV";
            this.tabPageV.UseVisualStyleBackColor = true;
            // 
            // balanceChartV
            // 
            this.balanceChartV.AutoColorScale = false;
            this.balanceChartV.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(79)))), ((int)(((byte)(60))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(117)))), ((int)(((byte)(72))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(147)))), ((int)(((byte)(101))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(190)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(231)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(240)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(240)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(170)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(177)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(64)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(32))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(45)))), ((int)(((byte)(87))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(70)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(107)))), ((int)(((byte)(192))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(139)))), ((int)(((byte)(209))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(176)))), ((int)(((byte)(224))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(236)))))};
            resources.ApplyResources(this.balanceChartV, "balanceChartV");
            this.balanceChartV.IsBlur = false;
            this.balanceChartV.IsBlurVisible = false;
            this.balanceChartV.IsColorScaleVisible = false;
            this.balanceChartV.Max = 120D;
            this.balanceChartV.Min = 80D;
            this.balanceChartV.Name = "balanceChartV";
            this.balanceChartV.Title = "";
            this.balanceChartV.Variables = "V1,V2,V3";
            // 
            // tabPageZ
            // 
            this.tabPageZ.Controls.Add(this.balanceChartZ);
            resources.ApplyResources(this.tabPageZ, "tabPageZ");
            this.tabPageZ.Name = "tabPageZ";
            this.tabPageZ.UseVisualStyleBackColor = true;
            // 
            // balanceChartZ
            // 
            this.balanceChartZ.AutoColorScale = false;
            this.balanceChartZ.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(79)))), ((int)(((byte)(60))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(117)))), ((int)(((byte)(72))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(147)))), ((int)(((byte)(101))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(190)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(231)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(240)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(240)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(170)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(177)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(64)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(32))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(45)))), ((int)(((byte)(87))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(70)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(107)))), ((int)(((byte)(192))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(139)))), ((int)(((byte)(209))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(176)))), ((int)(((byte)(224))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(236)))))};
            resources.ApplyResources(this.balanceChartZ, "balanceChartZ");
            this.balanceChartZ.IsBlur = false;
            this.balanceChartZ.IsBlurVisible = false;
            this.balanceChartZ.IsColorScaleVisible = false;
            this.balanceChartZ.Max = 120D;
            this.balanceChartZ.Min = 80D;
            this.balanceChartZ.Name = "balanceChartZ";
            this.balanceChartZ.Title = "";
            this.balanceChartZ.Variables = "Z1,Z2,Z3";
            // 
            // tabPageRWI
            // 
            this.tabPageRWI.Controls.Add(this.balanceChartRWI);
            resources.ApplyResources(this.tabPageRWI, "tabPageRWI");
            this.tabPageRWI.Name = "tabPageRWI";
            this.tabPageRWI.UseVisualStyleBackColor = true;
            // 
            // balanceChartRWI
            // 
            this.balanceChartRWI.AutoColorScale = false;
            this.balanceChartRWI.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(79)))), ((int)(((byte)(60))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(117)))), ((int)(((byte)(72))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(147)))), ((int)(((byte)(101))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(190)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(231)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(240)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(240)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(170)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(177)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(64)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(32))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(45)))), ((int)(((byte)(87))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(70)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(107)))), ((int)(((byte)(192))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(139)))), ((int)(((byte)(209))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(176)))), ((int)(((byte)(224))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(236)))))};
            resources.ApplyResources(this.balanceChartRWI, "balanceChartRWI");
            this.balanceChartRWI.IsBlur = false;
            this.balanceChartRWI.IsBlurVisible = false;
            this.balanceChartRWI.IsColorScaleVisible = false;
            this.balanceChartRWI.Max = 120D;
            this.balanceChartRWI.Min = 80D;
            this.balanceChartRWI.Name = "balanceChartRWI";
            this.balanceChartRWI.Title = "";
            this.balanceChartRWI.Variables = "RWI1,RWI2,RWI3";
            // 
            // tabPageRWIeu
            // 
            this.tabPageRWIeu.Controls.Add(this.balanceChartRWIeu);
            resources.ApplyResources(this.tabPageRWIeu, "tabPageRWIeu");
            this.tabPageRWIeu.Name = "tabPageRWIeu";
            this.tabPageRWIeu.UseVisualStyleBackColor = true;
            // 
            // balanceChartRWIeu
            // 
            this.balanceChartRWIeu.AutoColorScale = false;
            this.balanceChartRWIeu.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(79)))), ((int)(((byte)(60))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(117)))), ((int)(((byte)(72))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(147)))), ((int)(((byte)(101))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(190)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(231)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(240)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(240)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(170)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(177)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(64)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(32))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(45)))), ((int)(((byte)(87))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(70)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(107)))), ((int)(((byte)(192))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(139)))), ((int)(((byte)(209))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(176)))), ((int)(((byte)(224))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(236)))))};
            resources.ApplyResources(this.balanceChartRWIeu, "balanceChartRWIeu");
            this.balanceChartRWIeu.IsBlur = false;
            this.balanceChartRWIeu.IsBlurVisible = false;
            this.balanceChartRWIeu.IsColorScaleVisible = false;
            this.balanceChartRWIeu.Max = 120D;
            this.balanceChartRWIeu.Min = 80D;
            this.balanceChartRWIeu.Name = "balanceChartRWIeu";
            this.balanceChartRWIeu.Title = "";
            this.balanceChartRWIeu.Variables = "RWIeu1,RWIeu2,RWIeu3";
            // 
            // tabPageHist
            // 
            this.tabPageHist.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.tabPageHist, "tabPageHist");
            this.tabPageHist.Name = "tabPageHist";
            this.tabPageHist.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.balanceChartHist, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // balanceChartHist
            // 
            this.balanceChartHist.AutoColorScale = false;
            this.balanceChartHist.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(79)))), ((int)(((byte)(60))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(117)))), ((int)(((byte)(72))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(147)))), ((int)(((byte)(101))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(190)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(231)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(240)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(240)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(170)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(177)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(64)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(32))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(45)))), ((int)(((byte)(87))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(70)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(107)))), ((int)(((byte)(192))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(139)))), ((int)(((byte)(209))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(176)))), ((int)(((byte)(224))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(207)))), ((int)(((byte)(236)))))};
            resources.ApplyResources(this.balanceChartHist, "balanceChartHist");
            this.balanceChartHist.IsBlur = false;
            this.balanceChartHist.IsBlurVisible = false;
            this.balanceChartHist.IsColorScaleVisible = false;
            this.balanceChartHist.Max = 0.1D;
            this.balanceChartHist.Min = 0D;
            this.balanceChartHist.Name = "balanceChartHist";
            this.balanceChartHist.Title = "";
            this.balanceChartHist.Variables = "FreqPct";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.grid);
            this.pnlBottom.Controls.Add(this.customGroupBox1);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.grid, "grid");
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colX,
            this.colY,
            this.colMW1,
            this.colMW2,
            this.colMW3,
            this.colV1,
            this.colV2,
            this.colV3,
            this.colZ1,
            this.colZ2,
            this.colZ3,
            this.colRWI1,
            this.colRWI2,
            this.colRWI3,
            this.colRWIeu1,
            this.colRWIeu2,
            this.colRWIeu3,
            this.colFreq,
            this.colFreqPct,
            this.colFceTap,
            this.colReacTap,
            this.colSubTap});
            gridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = System.Drawing.SystemColors.Window;
            gridCellStyle.Font = new System.Drawing.Font("Tahoma", 9.25F);
            gridCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = gridCellStyle;
            this.grid.Name = "grid";
            this.grid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grid_CellValidating);
            this.grid.CurrentCellDirtyStateChanged += new System.EventHandler(this.grid_CurrentCellDirtyStateChanged);
            // 
            // colX
            // 
            this.colX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colX.DataPropertyName = "X";
            colXCellStyle.Format = "N2";
            this.colX.DefaultCellStyle = colXCellStyle;
            resources.ApplyResources(this.colX, "colX");
            this.colX.Name = "colX";
            // 
            // colY
            // 
            this.colY.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colY.DataPropertyName = "Y";
            colYCellStyle.Format = "N2";
            this.colY.DefaultCellStyle = colYCellStyle;
            resources.ApplyResources(this.colY, "colY");
            this.colY.Name = "colY";
            // 
            // colMW1
            // 
            this.colMW1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMW1.DataPropertyName = "MW1";
            colMW1CellStyle.Format = "N2";
            colMW1CellStyle.NullValue = null;
            this.colMW1.DefaultCellStyle = colMW1CellStyle;
            resources.ApplyResources(this.colMW1, "colMW1");
            this.colMW1.Name = "colMW1";
            this.colMW1.ReadOnly = true;
            // 
            // colMW2
            // 
            this.colMW2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMW2.DataPropertyName = "MW2";
            colMW2CellStyle.Format = "N2";
            this.colMW2.DefaultCellStyle = colMW2CellStyle;
            resources.ApplyResources(this.colMW2, "colMW2");
            this.colMW2.Name = "colMW2";
            this.colMW2.ReadOnly = true;
            // 
            // colMW3
            // 
            this.colMW3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMW3.DataPropertyName = "MW3";
            colMW3CellStyle.Format = "N2";
            this.colMW3.DefaultCellStyle = colMW3CellStyle;
            resources.ApplyResources(this.colMW3, "colMW3");
            this.colMW3.Name = "colMW3";
            this.colMW3.ReadOnly = true;
            // 
            // colV1
            // 
            this.colV1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colV1.DataPropertyName = "V1";
            colV1CellStyle.Format = "N2";
            this.colV1.DefaultCellStyle = colV1CellStyle;
            resources.ApplyResources(this.colV1, "colV1");
            this.colV1.Name = "colV1";
            this.colV1.ReadOnly = true;
            // 
            // colV2
            // 
            this.colV2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colV2.DataPropertyName = "V2";
            colV2CellStyle.Format = "N2";
            this.colV2.DefaultCellStyle = colV2CellStyle;
            resources.ApplyResources(this.colV2, "colV2");
            this.colV2.Name = "colV2";
            this.colV2.ReadOnly = true;
            // 
            // colV3
            // 
            this.colV3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colV3.DataPropertyName = "V3";
            colV3CellStyle.Format = "N2";
            this.colV3.DefaultCellStyle = colV3CellStyle;
            resources.ApplyResources(this.colV3, "colV3");
            this.colV3.Name = "colV3";
            this.colV3.ReadOnly = true;
            // 
            // colZ1
            // 
            this.colZ1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colZ1.DataPropertyName = "Z1";
            colZ1CellStyle.Format = "N2";
            this.colZ1.DefaultCellStyle = colZ1CellStyle;
            resources.ApplyResources(this.colZ1, "colZ1");
            this.colZ1.Name = "colZ1";
            this.colZ1.ReadOnly = true;
            // 
            // colZ2
            // 
            this.colZ2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colZ2.DataPropertyName = "Z2";
            colZ2CellStyle.Format = "N2";
            this.colZ2.DefaultCellStyle = colZ2CellStyle;
            resources.ApplyResources(this.colZ2, "colZ2");
            this.colZ2.Name = "colZ2";
            this.colZ2.ReadOnly = true;
            // 
            // colZ3
            // 
            this.colZ3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colZ3.DataPropertyName = "Z3";
            colZ3CellStyle.Format = "N2";
            this.colZ3.DefaultCellStyle = colZ3CellStyle;
            resources.ApplyResources(this.colZ3, "colZ3");
            this.colZ3.Name = "colZ3";
            this.colZ3.ReadOnly = true;
            // 
            // colRWI1
            // 
            this.colRWI1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRWI1.DataPropertyName = "RWI1";
            colRWI1CellStyle.Format = "N2";
            this.colRWI1.DefaultCellStyle = colRWI1CellStyle;
            resources.ApplyResources(this.colRWI1, "colRWI1");
            this.colRWI1.Name = "colRWI1";
            this.colRWI1.ReadOnly = true;
            // 
            // colRWI2
            // 
            this.colRWI2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRWI2.DataPropertyName = "RWI2";
            colRWI2CellStyle.Format = "N2";
            this.colRWI2.DefaultCellStyle = colRWI2CellStyle;
            resources.ApplyResources(this.colRWI2, "colRWI2");
            this.colRWI2.Name = "colRWI2";
            this.colRWI2.ReadOnly = true;
            // 
            // colRWI3
            // 
            this.colRWI3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRWI3.DataPropertyName = "RWI3";
            colRWI3CellStyle.Format = "N2";
            this.colRWI3.DefaultCellStyle = colRWI3CellStyle;
            resources.ApplyResources(this.colRWI3, "colRWI3");
            this.colRWI3.Name = "colRWI3";
            this.colRWI3.ReadOnly = true;
            // 
            // colRWIeu1
            // 
            this.colRWIeu1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRWIeu1.DataPropertyName = "RWIeu1";
            colRWIeu1CellStyle.Format = "N2";
            colRWIeu1CellStyle.NullValue = null;
            this.colRWIeu1.DefaultCellStyle = colRWIeu1CellStyle;
            resources.ApplyResources(this.colRWIeu1, "colRWIeu1");
            this.colRWIeu1.Name = "colRWIeu1";
            this.colRWIeu1.ReadOnly = true;
            // 
            // colRWIeu2
            // 
            this.colRWIeu2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRWIeu2.DataPropertyName = "RWIeu2";
            colRWIeu2CellStyle.Format = "N2";
            colRWIeu2CellStyle.NullValue = null;
            this.colRWIeu2.DefaultCellStyle = colRWIeu2CellStyle;
            resources.ApplyResources(this.colRWIeu2, "colRWIeu2");
            this.colRWIeu2.Name = "colRWIeu2";
            this.colRWIeu2.ReadOnly = true;
            // 
            // colRWIeu3
            // 
            this.colRWIeu3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRWIeu3.DataPropertyName = "RWIeu3";
            colRWIeu3CellStyle.Format = "N2";
            colRWIeu3CellStyle.NullValue = null;
            this.colRWIeu3.DefaultCellStyle = colRWIeu3CellStyle;
            resources.ApplyResources(this.colRWIeu3, "colRWIeu3");
            this.colRWIeu3.Name = "colRWIeu3";
            this.colRWIeu3.ReadOnly = true;
            // 
            // colFreq
            // 
            this.colFreq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFreq.DataPropertyName = "Freq";
            resources.ApplyResources(this.colFreq, "colFreq");
            this.colFreq.Name = "colFreq";
            this.colFreq.ReadOnly = true;
            // 
            // colFreqPct
            // 
            this.colFreqPct.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFreqPct.DataPropertyName = "FreqPct";
            colFreqPctCellStyle.Format = "E5";
            colFreqPctCellStyle.NullValue = null;
            this.colFreqPct.DefaultCellStyle = colFreqPctCellStyle;
            resources.ApplyResources(this.colFreqPct, "colFreqPct");
            this.colFreqPct.Name = "colFreqPct";
            this.colFreqPct.ReadOnly = true;
            // 
            // colFceTap
            // 
            this.colFceTap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFceTap.DataPropertyName = "FurnaceTap";
            resources.ApplyResources(this.colFceTap, "colFceTap");
            this.colFceTap.Name = "colFceTap";
            this.colFceTap.ReadOnly = true;
            // 
            // colReacTap
            // 
            this.colReacTap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colReacTap.DataPropertyName = "ReactorTap";
            resources.ApplyResources(this.colReacTap, "colReacTap");
            this.colReacTap.Name = "colReacTap";
            this.colReacTap.ReadOnly = true;
            // 
            // colSubTap
            // 
            this.colSubTap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSubTap.DataPropertyName = "SubstationTap";
            resources.ApplyResources(this.colSubTap, "colSubTap");
            this.colSubTap.Name = "colSubTap";
            this.colSubTap.ReadOnly = true;
            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Name = "customGroupBox1";
            // 
            // gpbTitle
            // 
            resources.ApplyResources(this.gpbTitle, "gpbTitle");
            this.gpbTitle.Name = "gpbTitle";
            // 
            // Balance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlRoot);
            this.Name = "Balance";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.Balance_Load);
            this.Controls.SetChildIndex(this.pnlRoot, 0);
            this.pnlRoot.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageMW.ResumeLayout(false);
            this.tabPageV.ResumeLayout(false);
            this.tabPageZ.ResumeLayout(false);
            this.tabPageRWI.ResumeLayout(false);
            this.tabPageRWIeu.ResumeLayout(false);
            this.tabPageHist.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlRoot;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.ComboBox cmbTaps;
        private SelviVex.Hmi.Compounds.Balance.BalanceChart balanceChartV;
        private SelviVex.Hmi.Compounds.Balance.BalanceChart balanceChartZ;
        private SelviVex.Hmi.Compounds.Balance.BalanceChart balanceChartRWI;
        private SelviVex.Widgets.CustomButton btnRecreate;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel pnlBottom;
        private SelviVex.Widgets.CustomGroupBox gpbTitle;
        private System.Windows.Forms.DataGridView grid;
        private SelviVex.Widgets.CustomButton btnRetrieveData;
        private SelviVex.Widgets.CustomGroupBox customGroupBox1;
        private SelviVex.Widgets.CustomButton btnExport;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageMW;
        private System.Windows.Forms.TabPage tabPageV;
        private System.Windows.Forms.TabPage tabPageZ;
        private System.Windows.Forms.TabPage tabPageRWI;
        private SelviVex.Widgets.CustomButton btnImport;
        private System.Windows.Forms.TabPage tabPageHist;
        private SelviVex.Hmi.Compounds.Balance.BalanceChart balanceChartHist;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private SelviVex.Hmi.Compounds.Balance.BalanceChart balanceChartMW;
        private System.Windows.Forms.TabPage tabPageRWIeu;
        private SelviVex.Hmi.Compounds.Balance.BalanceChart balanceChartRWIeu;
        private System.Windows.Forms.DataGridViewTextBoxColumn colX;
        private System.Windows.Forms.DataGridViewTextBoxColumn colY;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMW1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMW2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMW3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colV1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colV2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colV3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZ2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZ3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRWI1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRWI2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRWI3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRWIeu1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRWIeu2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRWIeu3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFreqPct;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFceTap;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReacTap;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubTap;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private SelviVex.Widgets.CustomButton customButton1;
    }
}
