namespace SelviVex.Hmi
{
    partial class RegulatorMenu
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegulatorMenu));
            this.btnManualOperation = new SelviVex.Widgets.CustomButton();
            this.btnElectricalSystem = new SelviVex.Widgets.CustomButton();
            this.btnVersionControl = new SelviVex.Widgets.CustomButton();
            this.btnSystemUpgrade = new SelviVex.Widgets.CustomButton();
            this.btnFurnaceType = new SelviVex.Widgets.CustomButton();
            this.btnIntegral = new SelviVex.Widgets.CustomButton();
            this.btnAutoLower = new SelviVex.Widgets.CustomButton();
            this.btnIOFilters = new SelviVex.Widgets.CustomButton();
            this.btnRamps = new SelviVex.Widgets.CustomButton();
            this.btnNCC = new SelviVex.Widgets.CustomButton();
            this.btnShaperGains = new SelviVex.Widgets.CustomButton();
            this.btnExternalLoop = new SelviVex.Widgets.CustomButton();
            this.btnCaveIn = new SelviVex.Widgets.CustomButton();
            this.btnClose = new SelviVex.Widgets.CustomButton();
            this.btnCommunications = new SelviVex.Widgets.CustomButton();
            this.btnIOConfiguration = new SelviVex.Widgets.CustomButton();
            this.gpbAdvancedControl = new SelviVex.Widgets.CustomGroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnDiagnostics = new SelviVex.Widgets.CustomButton();
            this.btnControlDiagram = new SelviVex.Widgets.CustomButton();
            this.btnPrimaryMeter = new SelviVex.Widgets.CustomButton();
            this.btnAdvancedControl = new SelviVex.Widgets.CustomButton();
            this.btnElectrodeSpeedTest = new SelviVex.Widgets.CustomButton();
            this.btnHeatSheets = new SelviVex.Widgets.CustomButton();
            this.btnBalance = new SelviVex.Widgets.CustomButton();
            this.btnAutomaticPhasing = new SelviVex.Widgets.CustomButton();
            this.btnValveCurvesIdentification = new SelviVex.Widgets.CustomButton();
            this.btnDipTest = new SelviVex.Widgets.CustomButton();
            this.gpbSystemVersionControl = new SelviVex.Widgets.CustomGroupBox();
            this.btnControllerCommands = new SelviVex.Widgets.CustomButton();
            this.btnSystemMaintenance = new SelviVex.Widgets.CustomButton();
            this.gpbRegulatorBlockSetup = new SelviVex.Widgets.CustomGroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRegulatorOverview = new SelviVex.Widgets.CustomButton();
            this.btnErrorMonitoring = new SelviVex.Widgets.CustomButton();
            this.btnStagesParameters = new SelviVex.Widgets.CustomButton();
            this.btnBackPressureCtrl = new SelviVex.Widgets.CustomButton();
            this.btnStartupParameters = new SelviVex.Widgets.CustomGroupBox();
            this.btnGeneralSettings = new SelviVex.Widgets.CustomButton();
            this.btnSpecialVariables = new SelviVex.Widgets.CustomButton();
            this.gpbAdvancedControl.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.gpbSystemVersionControl.SuspendLayout();
            this.gpbRegulatorBlockSetup.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.btnStartupParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnManualOperation
            // 
            resources.ApplyResources(this.btnManualOperation, "btnManualOperation");
            this.btnManualOperation.Name = "btnManualOperation";
            this.btnManualOperation.Tag = "ManualOperation";
            this.btnManualOperation.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnManualOperation.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnElectricalSystem
            // 
            resources.ApplyResources(this.btnElectricalSystem, "btnElectricalSystem");
            this.btnElectricalSystem.Name = "btnElectricalSystem";
            this.btnElectricalSystem.Tag = "ElectricalSystem";
            this.btnElectricalSystem.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnElectricalSystem.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnVersionControl
            // 
            resources.ApplyResources(this.btnVersionControl, "btnVersionControl");
            this.btnVersionControl.Name = "btnVersionControl";
            this.btnVersionControl.Tag = "VersionControl";
            this.btnVersionControl.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnVersionControl.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnSystemUpgrade
            // 
            resources.ApplyResources(this.btnSystemUpgrade, "btnSystemUpgrade");
            this.btnSystemUpgrade.Name = "btnSystemUpgrade";
            this.btnSystemUpgrade.Tag = "SystemUpgrade";
            this.btnSystemUpgrade.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnSystemUpgrade.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnFurnaceType
            // 
            resources.ApplyResources(this.btnFurnaceType, "btnFurnaceType");
            this.btnFurnaceType.Name = "btnFurnaceType";
            this.btnFurnaceType.Tag = "FurnaceType";
            this.btnFurnaceType.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnFurnaceType.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnIntegral
            // 
            resources.ApplyResources(this.btnIntegral, "btnIntegral");
            this.btnIntegral.Name = "btnIntegral";
            this.btnIntegral.Tag = "Integral";
            this.btnIntegral.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnIntegral.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnAutoLower
            // 
            resources.ApplyResources(this.btnAutoLower, "btnAutoLower");
            this.btnAutoLower.Name = "btnAutoLower";
            this.btnAutoLower.Tag = "AutoLower";
            this.btnAutoLower.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnAutoLower.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnIOFilters
            // 
            resources.ApplyResources(this.btnIOFilters, "btnIOFilters");
            this.btnIOFilters.Name = "btnIOFilters";
            this.btnIOFilters.Tag = "IOFilters";
            this.btnIOFilters.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnIOFilters.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnRamps
            // 
            resources.ApplyResources(this.btnRamps, "btnRamps");
            this.btnRamps.Name = "btnRamps";
            this.btnRamps.Tag = "Ramps";
            this.btnRamps.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnRamps.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnNCC
            // 
            resources.ApplyResources(this.btnNCC, "btnNCC");
            this.btnNCC.Name = "btnNCC";
            this.btnNCC.Tag = "NCC";
            this.btnNCC.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnNCC.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnShaperGains
            // 
            resources.ApplyResources(this.btnShaperGains, "btnShaperGains");
            this.btnShaperGains.Name = "btnShaperGains";
            this.btnShaperGains.Tag = "ShaperGains";
            this.btnShaperGains.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnShaperGains.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnExternalLoop
            // 
            resources.ApplyResources(this.btnExternalLoop, "btnExternalLoop");
            this.btnExternalLoop.Name = "btnExternalLoop";
            this.btnExternalLoop.Tag = "ExternalLoop";
            this.btnExternalLoop.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnExternalLoop.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnCaveIn
            // 
            resources.ApplyResources(this.btnCaveIn, "btnCaveIn");
            this.btnCaveIn.Name = "btnCaveIn";
            this.btnCaveIn.Tag = "CaveIn";
            this.btnCaveIn.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnCaveIn.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Firebrick;
            this.btnClose.BackColor2 = System.Drawing.Color.Maroon;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCommunications
            // 
            resources.ApplyResources(this.btnCommunications, "btnCommunications");
            this.btnCommunications.Name = "btnCommunications";
            this.btnCommunications.Tag = "Communications";
            this.btnCommunications.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnCommunications.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnIOConfiguration
            // 
            resources.ApplyResources(this.btnIOConfiguration, "btnIOConfiguration");
            this.btnIOConfiguration.Name = "btnIOConfiguration";
            this.btnIOConfiguration.Tag = "IOConfiguration";
            this.btnIOConfiguration.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnIOConfiguration.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // gpbAdvancedControl
            // 
            this.gpbAdvancedControl.Controls.Add(this.flowLayoutPanel2);
            resources.ApplyResources(this.gpbAdvancedControl, "gpbAdvancedControl");
            this.gpbAdvancedControl.Name = "gpbAdvancedControl";
            this.gpbAdvancedControl.TitleBackColor = System.Drawing.Color.DarkSlateGray;
            this.gpbAdvancedControl.TitleFadeColor = System.Drawing.Color.CadetBlue;
            this.gpbAdvancedControl.TitleHeight = 20;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.btnDiagnostics);
            this.flowLayoutPanel2.Controls.Add(this.btnControlDiagram);
            this.flowLayoutPanel2.Controls.Add(this.btnPrimaryMeter);
            this.flowLayoutPanel2.Controls.Add(this.btnAdvancedControl);
            this.flowLayoutPanel2.Controls.Add(this.btnElectrodeSpeedTest);
            this.flowLayoutPanel2.Controls.Add(this.btnHeatSheets);
            this.flowLayoutPanel2.Controls.Add(this.btnBalance);
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // btnDiagnostics
            // 
            resources.ApplyResources(this.btnDiagnostics, "btnDiagnostics");
            this.btnDiagnostics.Name = "btnDiagnostics";
            this.btnDiagnostics.Tag = "ControlDiagnostics";
            this.btnDiagnostics.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnDiagnostics.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnControlDiagram
            // 
            resources.ApplyResources(this.btnControlDiagram, "btnControlDiagram");
            this.btnControlDiagram.Name = "btnControlDiagram";
            this.btnControlDiagram.Tag = "ControlDiagram";
            this.btnControlDiagram.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnControlDiagram.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnPrimaryMeter
            // 
            resources.ApplyResources(this.btnPrimaryMeter, "btnPrimaryMeter");
            this.btnPrimaryMeter.Name = "btnPrimaryMeter";
            this.btnPrimaryMeter.Tag = "PrimaryMeasurement";
            this.btnPrimaryMeter.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnPrimaryMeter.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnAdvancedControl
            // 
            resources.ApplyResources(this.btnAdvancedControl, "btnAdvancedControl");
            this.btnAdvancedControl.Name = "btnAdvancedControl";
            this.btnAdvancedControl.Tag = "AdvancedControl";
            this.btnAdvancedControl.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnAdvancedControl.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnElectrodeSpeedTest
            // 
            resources.ApplyResources(this.btnElectrodeSpeedTest, "btnElectrodeSpeedTest");
            this.btnElectrodeSpeedTest.Name = "btnElectrodeSpeedTest";
            this.btnElectrodeSpeedTest.Tag = "ElectrodeSpeedTest";
            this.btnElectrodeSpeedTest.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnElectrodeSpeedTest.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnHeatSheets
            // 
            resources.ApplyResources(this.btnHeatSheets, "btnHeatSheets");
            this.btnHeatSheets.Name = "btnHeatSheets";
            this.btnHeatSheets.Tag = "HeatSheetsExplorer";
            this.btnHeatSheets.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnHeatSheets.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnBalance
            // 
            resources.ApplyResources(this.btnBalance, "btnBalance");
            this.btnBalance.Name = "btnBalance";
            this.btnBalance.Tag = "Balance";
            this.btnBalance.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnBalance.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnAutomaticPhasing
            // 
            resources.ApplyResources(this.btnAutomaticPhasing, "btnAutomaticPhasing");
            this.btnAutomaticPhasing.Name = "btnAutomaticPhasing";
            this.btnAutomaticPhasing.Tag = "AutomaticPhasing";
            this.btnAutomaticPhasing.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnAutomaticPhasing.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnValveCurvesIdentification
            // 
            resources.ApplyResources(this.btnValveCurvesIdentification, "btnValveCurvesIdentification");
            this.btnValveCurvesIdentification.Name = "btnValveCurvesIdentification";
            this.btnValveCurvesIdentification.Tag = "ValveCurvesIdentification";
            this.btnValveCurvesIdentification.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnValveCurvesIdentification.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnDipTest
            // 
            resources.ApplyResources(this.btnDipTest, "btnDipTest");
            this.btnDipTest.Name = "btnDipTest";
            this.btnDipTest.Tag = "DipTest";
            this.btnDipTest.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnDipTest.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // gpbSystemVersionControl
            // 
            this.gpbSystemVersionControl.Controls.Add(this.btnControllerCommands);
            this.gpbSystemVersionControl.Controls.Add(this.btnVersionControl);
            this.gpbSystemVersionControl.Controls.Add(this.btnSystemUpgrade);
            resources.ApplyResources(this.gpbSystemVersionControl, "gpbSystemVersionControl");
            this.gpbSystemVersionControl.Name = "gpbSystemVersionControl";
            this.gpbSystemVersionControl.TitleBackColor = System.Drawing.Color.DarkSlateGray;
            this.gpbSystemVersionControl.TitleFadeColor = System.Drawing.Color.CadetBlue;
            this.gpbSystemVersionControl.TitleHeight = 16;
            // 
            // btnControllerCommands
            // 
            resources.ApplyResources(this.btnControllerCommands, "btnControllerCommands");
            this.btnControllerCommands.Name = "btnControllerCommands";
            this.btnControllerCommands.Tag = "QNXSettings";
            this.btnControllerCommands.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnControllerCommands.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnSystemMaintenance
            // 
            resources.ApplyResources(this.btnSystemMaintenance, "btnSystemMaintenance");
            this.btnSystemMaintenance.Name = "btnSystemMaintenance";
            this.btnSystemMaintenance.Tag = "SystemMaintenance";
            this.btnSystemMaintenance.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnSystemMaintenance.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // gpbRegulatorBlockSetup
            // 
            this.gpbRegulatorBlockSetup.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.gpbRegulatorBlockSetup, "gpbRegulatorBlockSetup");
            this.gpbRegulatorBlockSetup.Name = "gpbRegulatorBlockSetup";
            this.gpbRegulatorBlockSetup.TitleBackColor = System.Drawing.Color.DarkSlateGray;
            this.gpbRegulatorBlockSetup.TitleFadeColor = System.Drawing.Color.CadetBlue;
            this.gpbRegulatorBlockSetup.TitleHeight = 20;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.btnRegulatorOverview);
            this.flowLayoutPanel1.Controls.Add(this.btnShaperGains);
            this.flowLayoutPanel1.Controls.Add(this.btnIntegral);
            this.flowLayoutPanel1.Controls.Add(this.btnRamps);
            this.flowLayoutPanel1.Controls.Add(this.btnIOFilters);
            this.flowLayoutPanel1.Controls.Add(this.btnExternalLoop);
            this.flowLayoutPanel1.Controls.Add(this.btnErrorMonitoring);
            this.flowLayoutPanel1.Controls.Add(this.btnCaveIn);
            this.flowLayoutPanel1.Controls.Add(this.btnNCC);
            this.flowLayoutPanel1.Controls.Add(this.btnAutoLower);
            this.flowLayoutPanel1.Controls.Add(this.btnStagesParameters);
            this.flowLayoutPanel1.Controls.Add(this.btnBackPressureCtrl);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // btnRegulatorOverview
            // 
            this.btnRegulatorOverview.BackColor = System.Drawing.Color.CadetBlue;
            this.btnRegulatorOverview.BackColor2 = System.Drawing.Color.DarkSlateGray;
            resources.ApplyResources(this.btnRegulatorOverview, "btnRegulatorOverview");
            this.btnRegulatorOverview.ForeColor = System.Drawing.Color.White;
            this.btnRegulatorOverview.Name = "btnRegulatorOverview";
            this.btnRegulatorOverview.Tag = "RegulatorOverview";
            this.btnRegulatorOverview.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnErrorMonitoring
            // 
            resources.ApplyResources(this.btnErrorMonitoring, "btnErrorMonitoring");
            this.btnErrorMonitoring.Name = "btnErrorMonitoring";
            this.btnErrorMonitoring.Tag = "ErrorMonitoring";
            this.btnErrorMonitoring.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnErrorMonitoring.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnStagesParameters
            // 
            resources.ApplyResources(this.btnStagesParameters, "btnStagesParameters");
            this.btnStagesParameters.Name = "btnStagesParameters";
            this.btnStagesParameters.Tag = "StagesParameters";
            this.btnStagesParameters.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnStagesParameters.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnBackPressureCtrl
            // 
            resources.ApplyResources(this.btnBackPressureCtrl, "btnBackPressureCtrl");
            this.btnBackPressureCtrl.Name = "btnBackPressureCtrl";
            this.btnBackPressureCtrl.Tag = "BackPressureControl";
            this.btnBackPressureCtrl.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnBackPressureCtrl.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnStartupParameters
            // 
            this.btnStartupParameters.Controls.Add(this.btnGeneralSettings);
            this.btnStartupParameters.Controls.Add(this.btnManualOperation);
            this.btnStartupParameters.Controls.Add(this.btnElectricalSystem);
            this.btnStartupParameters.Controls.Add(this.btnCommunications);
            this.btnStartupParameters.Controls.Add(this.btnFurnaceType);
            this.btnStartupParameters.Controls.Add(this.btnIOConfiguration);
            resources.ApplyResources(this.btnStartupParameters, "btnStartupParameters");
            this.btnStartupParameters.Name = "btnStartupParameters";
            this.btnStartupParameters.TitleBackColor = System.Drawing.Color.DarkSlateGray;
            this.btnStartupParameters.TitleFadeColor = System.Drawing.Color.CadetBlue;
            this.btnStartupParameters.TitleHeight = 20;
            // 
            // btnGeneralSettings
            // 
            resources.ApplyResources(this.btnGeneralSettings, "btnGeneralSettings");
            this.btnGeneralSettings.Name = "btnGeneralSettings";
            this.btnGeneralSettings.Tag = "GeneralSettings";
            this.btnGeneralSettings.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnGeneralSettings.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnSpecialVariables
            // 
            resources.ApplyResources(this.btnSpecialVariables, "btnSpecialVariables");
            this.btnSpecialVariables.Name = "btnSpecialVariables";
            this.btnSpecialVariables.Tag = "SpecialVariables";
            this.btnSpecialVariables.VisualStyle = SelviVex.Widgets.ButtonStyle.Fluent;
            this.btnSpecialVariables.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // RegulatorMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnClose;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.btnSystemMaintenance);
            this.Controls.Add(this.gpbAdvancedControl);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAutomaticPhasing);
            this.Controls.Add(this.gpbSystemVersionControl);
            this.Controls.Add(this.btnValveCurvesIdentification);
            this.Controls.Add(this.btnStartupParameters);
            this.Controls.Add(this.btnSpecialVariables);
            this.Controls.Add(this.btnDipTest);
            this.Controls.Add(this.gpbRegulatorBlockSetup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RegulatorMenu";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.RegulatorMenu_Load);
            this.Click += new System.EventHandler(this.RegulatorMenu_Click);
            this.gpbAdvancedControl.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.gpbSystemVersionControl.ResumeLayout(false);
            this.gpbRegulatorBlockSetup.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.btnStartupParameters.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SelviVex.Widgets.CustomButton btnManualOperation;
        private SelviVex.Widgets.CustomButton btnElectricalSystem;
        private SelviVex.Widgets.CustomButton btnVersionControl;
        private SelviVex.Widgets.CustomButton btnSystemUpgrade;
        private SelviVex.Widgets.CustomButton btnFurnaceType;
        private SelviVex.Widgets.CustomButton btnIntegral;
        private SelviVex.Widgets.CustomButton btnAutoLower;
        private SelviVex.Widgets.CustomButton btnIOFilters;
        private SelviVex.Widgets.CustomButton btnRamps;
        private SelviVex.Widgets.CustomButton btnNCC;
        private SelviVex.Widgets.CustomButton btnShaperGains;
        private SelviVex.Widgets.CustomButton btnExternalLoop;
        private SelviVex.Widgets.CustomButton btnCaveIn;
        private SelviVex.Widgets.CustomButton btnClose;
        private SelviVex.Widgets.CustomButton btnCommunications;
        private SelviVex.Widgets.CustomButton btnIOConfiguration;
        private SelviVex.Widgets.CustomGroupBox gpbAdvancedControl;
        private SelviVex.Widgets.CustomButton btnValveCurvesIdentification;
        private SelviVex.Widgets.CustomButton btnAutomaticPhasing;
        private SelviVex.Widgets.CustomButton btnDipTest;
        private SelviVex.Widgets.CustomGroupBox gpbSystemVersionControl;
        private SelviVex.Widgets.CustomGroupBox gpbRegulatorBlockSetup;
        private SelviVex.Widgets.CustomButton btnRegulatorOverview;
        private SelviVex.Widgets.CustomGroupBox btnStartupParameters;
        private SelviVex.Widgets.CustomButton btnGeneralSettings;
        private SelviVex.Widgets.CustomButton btnBackPressureCtrl;
        private SelviVex.Widgets.CustomButton btnStagesParameters;
        private SelviVex.Widgets.CustomButton btnDiagnostics;
        private SelviVex.Widgets.CustomButton btnPrimaryMeter;
        private SelviVex.Widgets.CustomButton btnErrorMonitoring;
        private SelviVex.Widgets.CustomButton btnControlDiagram;
        private SelviVex.Widgets.CustomButton btnSpecialVariables;
        private SelviVex.Widgets.CustomButton btnAdvancedControl;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private SelviVex.Widgets.CustomButton btnElectrodeSpeedTest;
        private SelviVex.Widgets.CustomButton btnSystemMaintenance;
        private SelviVex.Widgets.CustomButton btnHeatSheets;
        private SelviVex.Widgets.CustomButton btnBalance;
        private SelviVex.Widgets.CustomButton btnControllerCommands;
    }
}
