namespace SelviVex.Hmi.Screens
    {
    partial class NewPowerCurves
        {    
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewPowerCurves));
            SelviVex.Hmi.Models.PowerCurvesScreenPreferences powerCurvesScreenPreferences1 = new SelviVex.Hmi.Models.PowerCurvesScreenPreferences();
            this.pnlRoot = new System.Windows.Forms.Panel();
            this.pnlEdition = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tabControlAdv1 = new System.Windows.Forms.TabControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlAccordion = new System.Windows.Forms.TableLayoutPanel();
            this.pnlGeneralSettings = new SelviVex.Widgets.CustomGroupBox();
            this.powerCurvesGeneralSettingsPanel = new SelviVex.Hmi.Compounds.PowerCurves.PowerCurvesGeneralSettingsPanel();
            this.pnlChartSettings = new SelviVex.Widgets.CustomGroupBox();
            this.powerCurvesChartSettingsPanel = new SelviVex.Hmi.Compounds.PowerCurves.PowerCurvesChartSettingsPanel();
            this.pnlChartTemplates = new SelviVex.Widgets.CustomGroupBox();
            this.powerCurvesChartTemplates = new SelviVex.Hmi.Compounds.PowerCurves.PowerCurvesChartTemplates();
            this.pnlTapsSelection = new SelviVex.Widgets.CustomGroupBox();
            this.powerCurvesTapsPanel = new SelviVex.Hmi.Compounds.PowerCurves.PowerCurvesTapsPanel();
            this.powerCurvesPreviewPanel = new SelviVex.Hmi.Compounds.PowerCurves.PowerCurvesPreviewPanel();
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.userCursorValuesPanel = new SelviVex.Hmi.Compounds.PowerCurvesCursorValuesPanel();
            this.pnlPointerValue = new System.Windows.Forms.Panel();
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.btnCloseAll = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.heatSheetBrowser = new SelviVex.Hmi.Compounds.HeatSheetBrowser();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dataHolderWeb = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.pnlRoot.SuspendLayout();
            this.pnlEdition.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlAccordion.SuspendLayout();
            this.pnlGeneralSettings.SuspendLayout();
            this.pnlChartSettings.SuspendLayout();
            this.pnlChartTemplates.SuspendLayout();
            this.pnlTapsSelection.SuspendLayout();
            this.pnlButtom.SuspendLayout();
            this.pnlPointerValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRoot
            // 
            resources.ApplyResources(this.pnlRoot, "pnlRoot");
            this.pnlRoot.Controls.Add(this.pnlEdition);
            this.pnlRoot.Controls.Add(this.powerCurvesPreviewPanel);
            this.pnlRoot.Controls.Add(this.pnlButtom);
            this.pnlRoot.Controls.Add(this.pnlTop);
            this.pnlRoot.Name = "pnlRoot";
            this.toolTip.SetToolTip(this.pnlRoot, resources.GetString("pnlRoot.ToolTip"));
            // 
            // pnlEdition
            // 
            resources.ApplyResources(this.pnlEdition, "pnlEdition");
            this.pnlEdition.Controls.Add(this.pnlMain);
            this.pnlEdition.Controls.Add(this.pnlLeft);
            this.pnlEdition.Name = "pnlEdition";
            this.toolTip.SetToolTip(this.pnlEdition, resources.GetString("pnlEdition.ToolTip"));
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Controls.Add(this.tabControlAdv1);
            this.pnlMain.Name = "pnlMain";
            this.toolTip.SetToolTip(this.pnlMain, resources.GetString("pnlMain.ToolTip"));
            // 
            // tabControlAdv1
            // 
            resources.ApplyResources(this.tabControlAdv1, "tabControlAdv1");
            this.tabControlAdv1.ContextMenuStrip = this.contextMenuStrip;
            this.tabControlAdv1.Name = "tabControlAdv1";
            this.tabControlAdv1.SelectedIndex = 0;
            this.toolTip.SetToolTip(this.tabControlAdv1, resources.GetString("tabControlAdv1.ToolTip"));
            // 
            // contextMenuStrip
            // 
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBox1});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.ShowImageMargin = false;
            this.toolTip.SetToolTip(this.contextMenuStrip, resources.GetString("contextMenuStrip.ToolTip"));
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // toolStripTextBox1
            // 
            resources.ApplyResources(this.toolStripTextBox1, "toolStripTextBox1");
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            // 
            // pnlLeft
            // 
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            this.pnlLeft.Controls.Add(this.pnlAccordion);
            this.pnlLeft.Name = "pnlLeft";
            this.toolTip.SetToolTip(this.pnlLeft, resources.GetString("pnlLeft.ToolTip"));
            // 
            // pnlAccordion
            // 
            resources.ApplyResources(this.pnlAccordion, "pnlAccordion");
            this.pnlAccordion.Controls.Add(this.pnlGeneralSettings, 0, 3);
            this.pnlAccordion.Controls.Add(this.pnlChartSettings, 0, 2);
            this.pnlAccordion.Controls.Add(this.pnlChartTemplates, 0, 1);
            this.pnlAccordion.Controls.Add(this.pnlTapsSelection, 0, 0);
            // The table's layout (one column, four rows: the open one and three title bars) is set here: Mono
            // cannot take TableLayoutSettings from the resources.
            this.pnlAccordion.ColumnCount = 1;
            this.pnlAccordion.RowCount = 4;
            this.pnlAccordion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlAccordion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlAccordion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.pnlAccordion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.pnlAccordion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.pnlAccordion.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.pnlAccordion.Name = "pnlAccordion";
            this.toolTip.SetToolTip(this.pnlAccordion, resources.GetString("pnlAccordion.ToolTip"));
            // 
            // pnlGeneralSettings
            // 
            resources.ApplyResources(this.pnlGeneralSettings, "pnlGeneralSettings");
            this.pnlGeneralSettings.Controls.Add(this.powerCurvesGeneralSettingsPanel);
            this.pnlGeneralSettings.Name = "pnlGeneralSettings";
            this.pnlGeneralSettings.TitleBackColor = System.Drawing.Color.DarkGray;
            this.pnlGeneralSettings.TitleFadeColor = System.Drawing.Color.DarkGray;
            this.pnlGeneralSettings.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.pnlGeneralSettings, resources.GetString("pnlGeneralSettings.ToolTip"));
            this.pnlGeneralSettings.UseVisualStyle = false;
            this.pnlGeneralSettings.Click += new System.EventHandler(this.btnAccordion_click);
            // 
            // powerCurvesGeneralSettingsPanel
            // 
            resources.ApplyResources(this.powerCurvesGeneralSettingsPanel, "powerCurvesGeneralSettingsPanel");
            this.powerCurvesGeneralSettingsPanel.Name = "powerCurvesGeneralSettingsPanel";
            this.toolTip.SetToolTip(this.powerCurvesGeneralSettingsPanel, resources.GetString("powerCurvesGeneralSettingsPanel.ToolTip"));
            this.powerCurvesGeneralSettingsPanel.PreferenceValueChanged += new SelviVex.Hmi.Compounds.PowerCurves.PowerCurvesGeneralSettingsPanel.PowerCurvePreferencesHandler(this.powerCurvesGeneralSettingsPanel_PreferenceValueChanged);
            // 
            // pnlChartSettings
            // 
            resources.ApplyResources(this.pnlChartSettings, "pnlChartSettings");
            this.pnlChartSettings.Controls.Add(this.powerCurvesChartSettingsPanel);
            this.pnlChartSettings.Name = "pnlChartSettings";
            this.pnlChartSettings.TitleBackColor = System.Drawing.Color.DarkGray;
            this.pnlChartSettings.TitleFadeColor = System.Drawing.Color.DarkGray;
            this.pnlChartSettings.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.pnlChartSettings, resources.GetString("pnlChartSettings.ToolTip"));
            this.pnlChartSettings.UseVisualStyle = false;
            this.pnlChartSettings.Click += new System.EventHandler(this.btnAccordion_click);
            // 
            // powerCurvesChartSettingsPanel
            // 
            resources.ApplyResources(this.powerCurvesChartSettingsPanel, "powerCurvesChartSettingsPanel");
            this.powerCurvesChartSettingsPanel.Name = "powerCurvesChartSettingsPanel";
            this.toolTip.SetToolTip(this.powerCurvesChartSettingsPanel, resources.GetString("powerCurvesChartSettingsPanel.ToolTip"));
            this.powerCurvesChartSettingsPanel.ChartPreferenceValueChanged += new SelviVex.Hmi.Compounds.PowerCurves.PowerCurvesChartSettingsEventHandler(this.powerCurvesChartSettingsPanel_ChartPreferenceValueChanged);
            // 
            // pnlChartTemplates
            // 
            resources.ApplyResources(this.pnlChartTemplates, "pnlChartTemplates");
            this.pnlChartTemplates.Controls.Add(this.powerCurvesChartTemplates);
            this.pnlChartTemplates.Name = "pnlChartTemplates";
            this.pnlChartTemplates.TitleBackColor = System.Drawing.Color.DarkGray;
            this.pnlChartTemplates.TitleFadeColor = System.Drawing.Color.DarkGray;
            this.pnlChartTemplates.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.pnlChartTemplates, resources.GetString("pnlChartTemplates.ToolTip"));
            this.pnlChartTemplates.UseVisualStyle = false;
            this.pnlChartTemplates.Click += new System.EventHandler(this.btnAccordion_click);
            // 
            // powerCurvesChartTemplates
            // 
            resources.ApplyResources(this.powerCurvesChartTemplates, "powerCurvesChartTemplates");
            this.powerCurvesChartTemplates.Name = "powerCurvesChartTemplates";
            this.toolTip.SetToolTip(this.powerCurvesChartTemplates, resources.GetString("powerCurvesChartTemplates.ToolTip"));
            this.powerCurvesChartTemplates.PowerCurvesChartCreated += new SelviVex.Hmi.Compounds.PowerCurves.PowerCurvesChartTemplateHandler(this.powerCurvesChartTemplates_PowerCurvesChartCreated);
            // 
            // pnlTapsSelection
            // 
            resources.ApplyResources(this.pnlTapsSelection, "pnlTapsSelection");
            this.pnlTapsSelection.Controls.Add(this.powerCurvesTapsPanel);
            this.pnlTapsSelection.Name = "pnlTapsSelection";
            this.pnlTapsSelection.TitleBackColor = System.Drawing.Color.DarkGray;
            this.pnlTapsSelection.TitleFadeColor = System.Drawing.Color.DarkGray;
            this.pnlTapsSelection.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.pnlTapsSelection, resources.GetString("pnlTapsSelection.ToolTip"));
            this.pnlTapsSelection.UseVisualStyle = false;
            this.pnlTapsSelection.Click += new System.EventHandler(this.btnAccordion_click);
            // 
            // powerCurvesTapsPanel
            // 
            resources.ApplyResources(this.powerCurvesTapsPanel, "powerCurvesTapsPanel");
            this.powerCurvesTapsPanel.ForeColor = System.Drawing.Color.Black;
            this.powerCurvesTapsPanel.Name = "powerCurvesTapsPanel";
            this.powerCurvesTapsPanel.PowerCurvesScreen = null;
            powerCurvesScreenPreferences1.IMaxCursor = true;
            powerCurvesScreenPreferences1.IMaxCursorColor = System.Drawing.Color.Blue;
            powerCurvesScreenPreferences1.IMaxOverloadCursor = true;
            powerCurvesScreenPreferences1.IMaxOverloadCursorColor = System.Drawing.Color.Green;
            powerCurvesScreenPreferences1.MVAStep = 10D;
            powerCurvesScreenPreferences1.OnScreen = "American|Circle (Secondary)|Circle (Primary)";
            powerCurvesScreenPreferences1.PFStart = 0.7D;
            powerCurvesScreenPreferences1.PFStep = 0.05D;
            powerCurvesScreenPreferences1.PFStop = 1D;
            powerCurvesScreenPreferences1.SelectedChart = "Circle (Primary)";
            powerCurvesScreenPreferences1.SelectedTaps = "1,1,1";
            powerCurvesScreenPreferences1.SetPointCursor = true;
            powerCurvesScreenPreferences1.SetPointCursorColor = System.Drawing.Color.Purple;
            powerCurvesScreenPreferences1.TapsFrom = SelviVex.Hmi.Models.TapsFromOption.Heat;
            powerCurvesScreenPreferences1.UserCursor = true;
            powerCurvesScreenPreferences1.UserCursorColor = System.Drawing.Color.Red;
            powerCurvesScreenPreferences1.Version = 1;
            powerCurvesScreenPreferences1.Xop = SelviVex.Hmi.Models.XopOption.None;
            this.powerCurvesTapsPanel.Preferences = powerCurvesScreenPreferences1;
            this.toolTip.SetToolTip(this.powerCurvesTapsPanel, resources.GetString("powerCurvesTapsPanel.ToolTip"));
            this.powerCurvesTapsPanel.TapSelectionChanged += new System.EventHandler(this.powerCurvesTapsPanel_TapSelectionChanged);
            this.powerCurvesTapsPanel.TapDataView += new SelviVex.Hmi.Compounds.PowerCurves.PowerCurvesTapsHandler(this.powerCurvesTapsPanel_TapDataView);
            // 
            // powerCurvesPreviewPanel
            // 
            resources.ApplyResources(this.powerCurvesPreviewPanel, "powerCurvesPreviewPanel");
            this.powerCurvesPreviewPanel.Name = "powerCurvesPreviewPanel";
            this.toolTip.SetToolTip(this.powerCurvesPreviewPanel, resources.GetString("powerCurvesPreviewPanel.ToolTip"));
            this.powerCurvesPreviewPanel.PowerCurvesPreviewPanelClose += new System.EventHandler(this.powerCurvesPreviewPanel_PowerCurvesPreviewPanelClose);
            this.powerCurvesPreviewPanel.PowerCurvesPreviewChartSelect += new SelviVex.Hmi.Compounds.PowerCurves.PowerCurvesPreviewEventHandler(this.powerCurvesPreviewPanel_PowerCurvesPreviewChartSelect);
            // 
            // pnlButtom
            // 
            resources.ApplyResources(this.pnlButtom, "pnlButtom");
            this.pnlButtom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButtom.Controls.Add(this.userCursorValuesPanel);
            this.pnlButtom.Controls.Add(this.pnlPointerValue);
            this.pnlButtom.Name = "pnlButtom";
            this.toolTip.SetToolTip(this.pnlButtom, resources.GetString("pnlButtom.ToolTip"));
            // 
            // userCursorValuesPanel
            // 
            resources.ApplyResources(this.userCursorValuesPanel, "userCursorValuesPanel");
            this.userCursorValuesPanel.Name = "userCursorValuesPanel";
            this.toolTip.SetToolTip(this.userCursorValuesPanel, resources.GetString("userCursorValuesPanel.ToolTip"));
            // 
            // pnlPointerValue
            // 
            resources.ApplyResources(this.pnlPointerValue, "pnlPointerValue");
            this.pnlPointerValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPointerValue.Controls.Add(this.picInfo);
            this.pnlPointerValue.Controls.Add(this.btnCloseAll);
            this.pnlPointerValue.Controls.Add(this.btnPreview);
            this.pnlPointerValue.Name = "pnlPointerValue";
            this.toolTip.SetToolTip(this.pnlPointerValue, resources.GetString("pnlPointerValue.ToolTip"));
            // 
            // picInfo
            // 
            resources.ApplyResources(this.picInfo, "picInfo");
            this.picInfo.Image = global::SelviVex.Hmi.Properties.Resources.ImgTestExclamation;
            this.picInfo.InitialImage = global::SelviVex.Hmi.Properties.Resources.ImgTestExclamation;
            this.picInfo.Name = "picInfo";
            this.picInfo.TabStop = false;
            this.toolTip.SetToolTip(this.picInfo, resources.GetString("picInfo.ToolTip"));
            this.picInfo.DoubleClick += new System.EventHandler(this.picInfo_DoubleClick);
            // 
            // btnCloseAll
            // 
            resources.ApplyResources(this.btnCloseAll, "btnCloseAll");
            this.btnCloseAll.Image = global::SelviVex.Hmi.Properties.Resources.close_all_16x16;
            this.btnCloseAll.Name = "btnCloseAll";
            this.toolTip.SetToolTip(this.btnCloseAll, resources.GetString("btnCloseAll.ToolTip"));
            this.btnCloseAll.UseVisualStyleBackColor = true;
            this.btnCloseAll.Click += new System.EventHandler(this.btnCloseAll_Click);
            // 
            // btnPreview
            // 
            resources.ApplyResources(this.btnPreview, "btnPreview");
            this.btnPreview.Image = global::SelviVex.Hmi.Properties.Resources.preview_16x16;
            this.btnPreview.Name = "btnPreview";
            this.toolTip.SetToolTip(this.btnPreview, resources.GetString("btnPreview.ToolTip"));
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Controls.Add(this.heatSheetBrowser);
            this.pnlTop.Name = "pnlTop";
            this.toolTip.SetToolTip(this.pnlTop, resources.GetString("pnlTop.ToolTip"));
            // 
            // heatSheetBrowser
            // 
            resources.ApplyResources(this.heatSheetBrowser, "heatSheetBrowser");
            this.heatSheetBrowser.BackColor = System.Drawing.Color.Transparent;
            this.heatSheetBrowser.LinkToButtonText = "";
            this.heatSheetBrowser.Name = "heatSheetBrowser";
            this.heatSheetBrowser.PowerCurvesScreen = null;
            this.heatSheetBrowser.SelectedSubReportIndex = -1;
            this.heatSheetBrowser.ShowLinkToButton = true;
            this.heatSheetBrowser.ShowOpenFileButton = true;
            this.heatSheetBrowser.ShowSubReportFilter = true;
            this.heatSheetBrowser.ShowTimelineButton = true;
            this.toolTip.SetToolTip(this.heatSheetBrowser, resources.GetString("heatSheetBrowser.ToolTip"));
            this.heatSheetBrowser.HeatSheetLoaded += new SelviVex.Hmi.Compounds.HeatSheetBrowser.HeatSheetLoadedHandler(this.heatSheetBrowser_HeatSheetLoaded);
            this.heatSheetBrowser.MessageEvent += new SelviVex.Hmi.MessageEventHandler(this.heatSheetBrowser_MessageEvent);
            this.heatSheetBrowser.SubReportSelected += new System.EventHandler(this.heatSheetBrowser_SubReportSelected);
            // 
            // dataHolderWeb
            // 
            this.dataHolderWeb.DataSourcePath = "Alarms.WebAvailable";
            this.dataHolderWeb.Tag = null;
            this.dataHolderWeb.ValueChanged += new System.EventHandler(this.dataHolderWeb_ValueChanged);
            // 
            // NewPowerCurves
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlRoot);
            this.Name = "NewPowerCurves";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.RoutedKeyDown += new System.Windows.Forms.KeyEventHandler(this.PowerCurves_RoutedKeyDown);
            this.Load += new System.EventHandler(this.NewPowerCurves_Load);
            this.Controls.SetChildIndex(this.pnlRoot, 0);
            this.pnlRoot.ResumeLayout(false);
            this.pnlEdition.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.contextMenuStrip.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.pnlAccordion.ResumeLayout(false);
            this.pnlGeneralSettings.ResumeLayout(false);
            this.pnlChartSettings.ResumeLayout(false);
            this.pnlChartTemplates.ResumeLayout(false);
            this.pnlTapsSelection.ResumeLayout(false);
            this.pnlButtom.ResumeLayout(false);
            this.pnlPointerValue.ResumeLayout(false);
            this.pnlPointerValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlRoot;
        private SelviVex.Hmi.Compounds.PowerCurvesCursorValuesPanel userCursorValuesPanel;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Button btnPreview;
        private SelviVex.Hmi.Compounds.HeatSheetBrowser heatSheetBrowser;
        private System.Windows.Forms.Panel pnlButtom;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlPointerValue;
        private System.Windows.Forms.Panel pnlEdition;
        private Compounds.PowerCurves.PowerCurvesGeneralSettingsPanel powerCurvesGeneralSettingsPanel;
        private Compounds.PowerCurves.PowerCurvesChartSettingsPanel powerCurvesChartSettingsPanel;
        private Compounds.PowerCurves.PowerCurvesTapsPanel powerCurvesTapsPanel;
        private Compounds.PowerCurves.PowerCurvesChartTemplates powerCurvesChartTemplates;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private Compounds.PowerCurves.PowerCurvesPreviewPanel powerCurvesPreviewPanel;
        private System.Windows.Forms.Button btnCloseAll;
        private System.Windows.Forms.TableLayoutPanel pnlAccordion;
        private Widgets.CustomGroupBox pnlTapsSelection;
        private Widgets.CustomGroupBox pnlGeneralSettings;
        private Widgets.CustomGroupBox pnlChartTemplates;
        private Widgets.CustomGroupBox pnlChartSettings;
        private System.Windows.Forms.TabControl tabControlAdv1;
        private System.Windows.Forms.PictureBox picInfo;
        private Widgets.Data.DataHolder dataHolderWeb;
    }
}
