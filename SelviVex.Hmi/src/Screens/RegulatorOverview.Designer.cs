namespace SelviVex.Hmi.Screens
{
    partial class RegulatorOverview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegulatorOverview));
            this.gpbRegProfiles = new SelviVex.Widgets.CustomGroupBox();
            this.btnAddProfile = new SelviVex.Widgets.CustomButton();
            this.lblCurrentStatus = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.dplyadvancedControlProfile = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.customPanel5 = new SelviVex.Widgets.CustomPanel();
            this.btnadvancedControlProfile = new SelviVex.Widgets.CustomButton();
            this.btnIntegralProfile = new SelviVex.Widgets.CustomButton();
            this.btnAutoLowerProfile = new SelviVex.Widgets.CustomButton();
            this.btnShaperProfile = new SelviVex.Widgets.CustomButton();
            this.btnExtLoopProfile = new SelviVex.Widgets.CustomButton();
            this.btnFiltersProfile = new SelviVex.Widgets.CustomButton();
            this.btnCaveInProfile = new SelviVex.Widgets.CustomButton();
            this.btnRampsProfile = new SelviVex.Widgets.CustomButton();
            this.btnNCCProfile = new SelviVex.Widgets.CustomButton();
            this.lbladvancedControl = new SelviVex.Widgets.CustomLabel();
            this.lblNCC = new SelviVex.Widgets.CustomLabel();
            this.lblCaveIn = new SelviVex.Widgets.CustomLabel();
            this.customLabel30 = new SelviVex.Widgets.CustomLabel();
            this.customLabel31 = new SelviVex.Widgets.CustomLabel();
            this.customLabel32 = new SelviVex.Widgets.CustomLabel();
            this.customLabel33 = new SelviVex.Widgets.CustomLabel();
            this.customLabel34 = new SelviVex.Widgets.CustomLabel();
            this.customLabel4 = new SelviVex.Widgets.CustomLabel();
            this.customLabel27 = new SelviVex.Widgets.CustomLabel();
            this.customLabel5 = new SelviVex.Widgets.CustomLabel();
            this.btnProfilesValidation = new SelviVex.Widgets.CustomButton();
            this.lblIntegralProfile = new SelviVex.Widgets.CustomLabel();
            this.lblActiveNCC = new SelviVex.Widgets.CustomLabel();
            this.lblActiveCaveIn = new SelviVex.Widgets.CustomLabel();
            this.customLabel23 = new SelviVex.Widgets.CustomLabel();
            this.customLabel20 = new SelviVex.Widgets.CustomLabel();
            this.customLabel24 = new SelviVex.Widgets.CustomLabel();
            this.customLabel25 = new SelviVex.Widgets.CustomLabel();
            this.customLabel19 = new SelviVex.Widgets.CustomLabel();
            this.dplyAutoLowerProfile = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyFiltersProfile = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyRampsProfile = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyNccProfile = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCaveInProfile = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyIntegralProfile = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyExtLoopProfile = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyShaperProfile = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyActiveProfile = new SelviVex.Widgets.Data.NumericDisplay();
            this.pnlProfiles = new SelviVex.Widgets.CustomPanel();
            this.fpnlProfiles = new System.Windows.Forms.FlowLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblProfileName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gpbActualProgram = new SelviVex.Widgets.CustomGroupBox();
            this.dplyRegMode = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.dplySetpoint = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyFurnaceTap = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyReactorTap = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySubstationTap = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyKWHTon = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyMWH = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyActualStep = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyActualCharge = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyActualPowerProgram = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblFurnaceTap = new System.Windows.Forms.Label();
            this.lblSetpoint = new System.Windows.Forms.Label();
            this.lblCharge = new System.Windows.Forms.Label();
            this.lblStep = new System.Windows.Forms.Label();
            this.lblPowerProgram = new System.Windows.Forms.Label();
            this.lblReactorTap = new System.Windows.Forms.Label();
            this.lblSubstationTap = new System.Windows.Forms.Label();
            this.lblKWHTon = new System.Windows.Forms.Label();
            this.lblRegulationMode = new System.Windows.Forms.Label();
            this.lblMWH = new System.Windows.Forms.Label();
            this.meter11 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay();
            this.customGroupBox3 = new SelviVex.Widgets.CustomGroupBox();
            this.ckbExternalLoopError = new SelviVex.Widgets.CustomCheckBox();
            this.btnUnzoomAll = new SelviVex.Widgets.CustomButton();
            this.btnZoomV = new SelviVex.Widgets.CustomButton();
            this.btnUnzoom = new SelviVex.Widgets.CustomButton();
            this.btnZoomH = new SelviVex.Widgets.CustomButton();
            this.btnScaling = new SelviVex.Widgets.CustomButton();
            this.ckbBalanceErrorPhase3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbBalanceErrorPhase2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbBalanceErrorPhase1 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbIntErrorPhase3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbIntErrorPhase2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbIntErrorPhase1 = new SelviVex.Widgets.CustomCheckBox();
            this.lblIntLoopError = new SelviVex.Widgets.CustomLabel();
            this.graphError = new SelviVex.Widgets.Data.CustomZedGraph();
            this.lblBalanceError = new SelviVex.Widgets.CustomLabel();
            this.lblExtLoopError = new SelviVex.Widgets.CustomLabel();
            this.dataHolderSubstChanger = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderReactorChanger = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderControlMode = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.threePhaseVarDisplay1 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay();
            this.timerAddProfile = new System.Windows.Forms.Timer(this.components);
            this.gpbRegProfiles.SuspendLayout();
            this.customPanel5.SuspendLayout();
            this.pnlProfiles.SuspendLayout();
            this.gpbActualProgram.SuspendLayout();
            this.customGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbRegProfiles
            // 
            resources.ApplyResources(this.gpbRegProfiles, "gpbRegProfiles");
            this.gpbRegProfiles.Controls.Add(this.btnAddProfile);
            this.gpbRegProfiles.Controls.Add(this.lblCurrentStatus);
            this.gpbRegProfiles.Controls.Add(this.progressBar);
            this.gpbRegProfiles.Controls.Add(this.dplyadvancedControlProfile);
            this.gpbRegProfiles.Controls.Add(this.customLabel1);
            this.gpbRegProfiles.Controls.Add(this.customPanel5);
            this.gpbRegProfiles.Controls.Add(this.lbladvancedControl);
            this.gpbRegProfiles.Controls.Add(this.lblNCC);
            this.gpbRegProfiles.Controls.Add(this.lblCaveIn);
            this.gpbRegProfiles.Controls.Add(this.customLabel30);
            this.gpbRegProfiles.Controls.Add(this.customLabel31);
            this.gpbRegProfiles.Controls.Add(this.customLabel32);
            this.gpbRegProfiles.Controls.Add(this.customLabel33);
            this.gpbRegProfiles.Controls.Add(this.customLabel34);
            this.gpbRegProfiles.Controls.Add(this.customLabel4);
            this.gpbRegProfiles.Controls.Add(this.customLabel27);
            this.gpbRegProfiles.Controls.Add(this.customLabel5);
            this.gpbRegProfiles.Controls.Add(this.btnProfilesValidation);
            this.gpbRegProfiles.Controls.Add(this.lblIntegralProfile);
            this.gpbRegProfiles.Controls.Add(this.lblActiveNCC);
            this.gpbRegProfiles.Controls.Add(this.lblActiveCaveIn);
            this.gpbRegProfiles.Controls.Add(this.customLabel23);
            this.gpbRegProfiles.Controls.Add(this.customLabel20);
            this.gpbRegProfiles.Controls.Add(this.customLabel24);
            this.gpbRegProfiles.Controls.Add(this.customLabel25);
            this.gpbRegProfiles.Controls.Add(this.customLabel19);
            this.gpbRegProfiles.Controls.Add(this.dplyAutoLowerProfile);
            this.gpbRegProfiles.Controls.Add(this.dplyFiltersProfile);
            this.gpbRegProfiles.Controls.Add(this.dplyRampsProfile);
            this.gpbRegProfiles.Controls.Add(this.dplyNccProfile);
            this.gpbRegProfiles.Controls.Add(this.dplyCaveInProfile);
            this.gpbRegProfiles.Controls.Add(this.dplyIntegralProfile);
            this.gpbRegProfiles.Controls.Add(this.dplyExtLoopProfile);
            this.gpbRegProfiles.Controls.Add(this.dplyShaperProfile);
            this.gpbRegProfiles.Controls.Add(this.dplyActiveProfile);
            this.gpbRegProfiles.Controls.Add(this.pnlProfiles);
            this.gpbRegProfiles.Controls.Add(this.label4);
            this.gpbRegProfiles.Controls.Add(this.lblProfileName);
            this.gpbRegProfiles.Controls.Add(this.label2);
            this.gpbRegProfiles.Name = "gpbRegProfiles";
            // 
            // btnAddProfile
            // 
            resources.ApplyResources(this.btnAddProfile, "btnAddProfile");
            this.btnAddProfile.Name = "btnAddProfile";
            this.btnAddProfile.VisualStyle = SelviVex.Widgets.ButtonStyle.Standard;
            this.btnAddProfile.Click += new System.EventHandler(this.btnAddProfile_Click);
            // 
            // lblCurrentStatus
            // 
            resources.ApplyResources(this.lblCurrentStatus, "lblCurrentStatus");
            this.lblCurrentStatus.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentStatus.Name = "lblCurrentStatus";
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.Value = 1;
            // 
            // dplyadvancedControlProfile
            // 
            resources.ApplyResources(this.dplyadvancedControlProfile, "dplyadvancedControlProfile");
            this.dplyadvancedControlProfile.DataSourcePath = "RegProfiles.AdvancedControl";
            this.dplyadvancedControlProfile.Name = "dplyadvancedControlProfile";
            this.dplyadvancedControlProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyadvancedControlProfile.ValueChanged += new System.EventHandler(this.dplyAdvancedControlProfile_ValueChanged);
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customPanel5
            // 
            resources.ApplyResources(this.customPanel5, "customPanel5");
            this.customPanel5.BackColor2 = System.Drawing.Color.White;
            this.customPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel5.Controls.Add(this.btnadvancedControlProfile);
            this.customPanel5.Controls.Add(this.btnIntegralProfile);
            this.customPanel5.Controls.Add(this.btnAutoLowerProfile);
            this.customPanel5.Controls.Add(this.btnShaperProfile);
            this.customPanel5.Controls.Add(this.btnExtLoopProfile);
            this.customPanel5.Controls.Add(this.btnFiltersProfile);
            this.customPanel5.Controls.Add(this.btnCaveInProfile);
            this.customPanel5.Controls.Add(this.btnRampsProfile);
            this.customPanel5.Controls.Add(this.btnNCCProfile);
            this.customPanel5.Name = "customPanel5";
            // 
            // btnadvancedControlProfile
            // 
            resources.ApplyResources(this.btnadvancedControlProfile, "btnadvancedControlProfile");
            this.btnadvancedControlProfile.AltTag = "AdvancedControl";
            this.btnadvancedControlProfile.Name = "btnadvancedControlProfile";
            this.btnadvancedControlProfile.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnadvancedControlProfile.Click += new System.EventHandler(this.btnProfile_Click);
            this.btnadvancedControlProfile.MouseEnter += new System.EventHandler(this.btnProfile_MouseEnter);
            this.btnadvancedControlProfile.MouseLeave += new System.EventHandler(this.btnProfile_MouseLeave);
            // 
            // btnIntegralProfile
            // 
            resources.ApplyResources(this.btnIntegralProfile, "btnIntegralProfile");
            this.btnIntegralProfile.AltTag = "Integral";
            this.btnIntegralProfile.Name = "btnIntegralProfile";
            this.btnIntegralProfile.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnIntegralProfile.Click += new System.EventHandler(this.btnProfile_Click);
            this.btnIntegralProfile.MouseEnter += new System.EventHandler(this.btnProfile_MouseEnter);
            this.btnIntegralProfile.MouseLeave += new System.EventHandler(this.btnProfile_MouseLeave);
            // 
            // btnAutoLowerProfile
            // 
            resources.ApplyResources(this.btnAutoLowerProfile, "btnAutoLowerProfile");
            this.btnAutoLowerProfile.AltTag = "AutoLower";
            this.btnAutoLowerProfile.Name = "btnAutoLowerProfile";
            this.btnAutoLowerProfile.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnAutoLowerProfile.Click += new System.EventHandler(this.btnProfile_Click);
            this.btnAutoLowerProfile.MouseEnter += new System.EventHandler(this.btnProfile_MouseEnter);
            this.btnAutoLowerProfile.MouseLeave += new System.EventHandler(this.btnProfile_MouseLeave);
            // 
            // btnShaperProfile
            // 
            resources.ApplyResources(this.btnShaperProfile, "btnShaperProfile");
            this.btnShaperProfile.AltTag = "ShaperGains";
            this.btnShaperProfile.Name = "btnShaperProfile";
            this.btnShaperProfile.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnShaperProfile.Click += new System.EventHandler(this.btnProfile_Click);
            this.btnShaperProfile.MouseEnter += new System.EventHandler(this.btnProfile_MouseEnter);
            this.btnShaperProfile.MouseLeave += new System.EventHandler(this.btnProfile_MouseLeave);
            // 
            // btnExtLoopProfile
            // 
            resources.ApplyResources(this.btnExtLoopProfile, "btnExtLoopProfile");
            this.btnExtLoopProfile.AltTag = "ExternalLoop";
            this.btnExtLoopProfile.Name = "btnExtLoopProfile";
            this.btnExtLoopProfile.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnExtLoopProfile.Click += new System.EventHandler(this.btnProfile_Click);
            this.btnExtLoopProfile.MouseEnter += new System.EventHandler(this.btnProfile_MouseEnter);
            this.btnExtLoopProfile.MouseLeave += new System.EventHandler(this.btnProfile_MouseLeave);
            // 
            // btnFiltersProfile
            // 
            resources.ApplyResources(this.btnFiltersProfile, "btnFiltersProfile");
            this.btnFiltersProfile.AltTag = "IOFilters";
            this.btnFiltersProfile.Name = "btnFiltersProfile";
            this.btnFiltersProfile.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnFiltersProfile.Click += new System.EventHandler(this.btnProfile_Click);
            this.btnFiltersProfile.MouseEnter += new System.EventHandler(this.btnProfile_MouseEnter);
            this.btnFiltersProfile.MouseLeave += new System.EventHandler(this.btnProfile_MouseLeave);
            // 
            // btnCaveInProfile
            // 
            resources.ApplyResources(this.btnCaveInProfile, "btnCaveInProfile");
            this.btnCaveInProfile.AltTag = "CaveIn";
            this.btnCaveInProfile.Name = "btnCaveInProfile";
            this.btnCaveInProfile.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnCaveInProfile.Click += new System.EventHandler(this.btnProfile_Click);
            this.btnCaveInProfile.MouseEnter += new System.EventHandler(this.btnProfile_MouseEnter);
            this.btnCaveInProfile.MouseLeave += new System.EventHandler(this.btnProfile_MouseLeave);
            // 
            // btnRampsProfile
            // 
            resources.ApplyResources(this.btnRampsProfile, "btnRampsProfile");
            this.btnRampsProfile.AltTag = "Ramps";
            this.btnRampsProfile.Name = "btnRampsProfile";
            this.btnRampsProfile.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnRampsProfile.Click += new System.EventHandler(this.btnProfile_Click);
            this.btnRampsProfile.MouseEnter += new System.EventHandler(this.btnProfile_MouseEnter);
            this.btnRampsProfile.MouseLeave += new System.EventHandler(this.btnProfile_MouseLeave);
            // 
            // btnNCCProfile
            // 
            resources.ApplyResources(this.btnNCCProfile, "btnNCCProfile");
            this.btnNCCProfile.AltTag = "NCC";
            this.btnNCCProfile.Name = "btnNCCProfile";
            this.btnNCCProfile.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnNCCProfile.Click += new System.EventHandler(this.btnProfile_Click);
            this.btnNCCProfile.MouseEnter += new System.EventHandler(this.btnProfile_MouseEnter);
            this.btnNCCProfile.MouseLeave += new System.EventHandler(this.btnProfile_MouseLeave);
            // 
            // lbladvancedControl
            // 
            resources.ApplyResources(this.lbladvancedControl, "lbladvancedControl");
            this.lbladvancedControl.Name = "lbladvancedControl";
            this.lbladvancedControl.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblNCC
            // 
            resources.ApplyResources(this.lblNCC, "lblNCC");
            this.lblNCC.Name = "lblNCC";
            this.lblNCC.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblCaveIn
            // 
            resources.ApplyResources(this.lblCaveIn, "lblCaveIn");
            this.lblCaveIn.Name = "lblCaveIn";
            this.lblCaveIn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel30
            // 
            resources.ApplyResources(this.customLabel30, "customLabel30");
            this.customLabel30.Name = "customLabel30";
            this.customLabel30.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel31
            // 
            resources.ApplyResources(this.customLabel31, "customLabel31");
            this.customLabel31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.customLabel31.Name = "customLabel31";
            this.customLabel31.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel32
            // 
            resources.ApplyResources(this.customLabel32, "customLabel32");
            this.customLabel32.Name = "customLabel32";
            this.customLabel32.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel33
            // 
            resources.ApplyResources(this.customLabel33, "customLabel33");
            this.customLabel33.Name = "customLabel33";
            this.customLabel33.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel34
            // 
            resources.ApplyResources(this.customLabel34, "customLabel34");
            this.customLabel34.Name = "customLabel34";
            this.customLabel34.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel4
            // 
            resources.ApplyResources(this.customLabel4, "customLabel4");
            this.customLabel4.Name = "customLabel4";
            this.customLabel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel27
            // 
            resources.ApplyResources(this.customLabel27, "customLabel27");
            this.customLabel27.Name = "customLabel27";
            this.customLabel27.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel5
            // 
            resources.ApplyResources(this.customLabel5, "customLabel5");
            this.customLabel5.Name = "customLabel5";
            this.customLabel5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnProfilesValidation
            // 
            resources.ApplyResources(this.btnProfilesValidation, "btnProfilesValidation");
            this.btnProfilesValidation.Name = "btnProfilesValidation";
            this.btnProfilesValidation.VisualStyle = SelviVex.Widgets.ButtonStyle.Highlight;
            this.btnProfilesValidation.Click += new System.EventHandler(this.btnProfilesValidation_Click);
            // 
            // lblIntegralProfile
            // 
            resources.ApplyResources(this.lblIntegralProfile, "lblIntegralProfile");
            this.lblIntegralProfile.Name = "lblIntegralProfile";
            this.lblIntegralProfile.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblActiveNCC
            // 
            resources.ApplyResources(this.lblActiveNCC, "lblActiveNCC");
            this.lblActiveNCC.Name = "lblActiveNCC";
            this.lblActiveNCC.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblActiveCaveIn
            // 
            resources.ApplyResources(this.lblActiveCaveIn, "lblActiveCaveIn");
            this.lblActiveCaveIn.Name = "lblActiveCaveIn";
            this.lblActiveCaveIn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel23
            // 
            resources.ApplyResources(this.customLabel23, "customLabel23");
            this.customLabel23.Name = "customLabel23";
            this.customLabel23.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel20
            // 
            resources.ApplyResources(this.customLabel20, "customLabel20");
            this.customLabel20.Name = "customLabel20";
            this.customLabel20.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel24
            // 
            resources.ApplyResources(this.customLabel24, "customLabel24");
            this.customLabel24.Name = "customLabel24";
            this.customLabel24.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel25
            // 
            resources.ApplyResources(this.customLabel25, "customLabel25");
            this.customLabel25.Name = "customLabel25";
            this.customLabel25.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel19
            // 
            resources.ApplyResources(this.customLabel19, "customLabel19");
            this.customLabel19.Name = "customLabel19";
            this.customLabel19.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyAutoLowerProfile
            // 
            resources.ApplyResources(this.dplyAutoLowerProfile, "dplyAutoLowerProfile");
            this.dplyAutoLowerProfile.DataSourcePath = "RegProfiles.AutoLower";
            this.dplyAutoLowerProfile.Name = "dplyAutoLowerProfile";
            this.dplyAutoLowerProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAutoLowerProfile.ValueChanged += new System.EventHandler(this.dplyAutoLowerProfile_ValueChanged);
            // 
            // dplyFiltersProfile
            // 
            resources.ApplyResources(this.dplyFiltersProfile, "dplyFiltersProfile");
            this.dplyFiltersProfile.DataSourcePath = "RegProfiles.Filters";
            this.dplyFiltersProfile.Name = "dplyFiltersProfile";
            this.dplyFiltersProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyFiltersProfile.ValueChanged += new System.EventHandler(this.dplyFiltersProfile_ValueChanged);
            // 
            // dplyRampsProfile
            // 
            resources.ApplyResources(this.dplyRampsProfile, "dplyRampsProfile");
            this.dplyRampsProfile.DataSourcePath = "RegProfiles.Ramps";
            this.dplyRampsProfile.Name = "dplyRampsProfile";
            this.dplyRampsProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyRampsProfile.ValueChanged += new System.EventHandler(this.dplyRampsProfile_ValueChanged);
            // 
            // dplyNccProfile
            // 
            resources.ApplyResources(this.dplyNccProfile, "dplyNccProfile");
            this.dplyNccProfile.DataSourcePath = "RegProfiles.NCC";
            this.dplyNccProfile.Name = "dplyNccProfile";
            this.dplyNccProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyNccProfile.ValueChanged += new System.EventHandler(this.dplyNccProfile_ValueChanged);
            // 
            // dplyCaveInProfile
            // 
            resources.ApplyResources(this.dplyCaveInProfile, "dplyCaveInProfile");
            this.dplyCaveInProfile.DataSourcePath = "RegProfiles.CaveIn";
            this.dplyCaveInProfile.Name = "dplyCaveInProfile";
            this.dplyCaveInProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyCaveInProfile.ValueChanged += new System.EventHandler(this.dplyCaveInProfile_ValueChanged);
            // 
            // dplyIntegralProfile
            // 
            resources.ApplyResources(this.dplyIntegralProfile, "dplyIntegralProfile");
            this.dplyIntegralProfile.DataSourcePath = "RegProfiles.Integral";
            this.dplyIntegralProfile.Name = "dplyIntegralProfile";
            this.dplyIntegralProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyIntegralProfile.ValueChanged += new System.EventHandler(this.dplyIntegralProfile_ValueChanged);
            // 
            // dplyExtLoopProfile
            // 
            resources.ApplyResources(this.dplyExtLoopProfile, "dplyExtLoopProfile");
            this.dplyExtLoopProfile.DataSourcePath = "RegProfiles.ExtLoop";
            this.dplyExtLoopProfile.Name = "dplyExtLoopProfile";
            this.dplyExtLoopProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyExtLoopProfile.ValueChanged += new System.EventHandler(this.dplyExtLoopProfile_ValueChanged);
            // 
            // dplyShaperProfile
            // 
            resources.ApplyResources(this.dplyShaperProfile, "dplyShaperProfile");
            this.dplyShaperProfile.DataSourcePath = "RegProfiles.Shaper";
            this.dplyShaperProfile.Name = "dplyShaperProfile";
            this.dplyShaperProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyShaperProfile.ValueChanged += new System.EventHandler(this.dplyShaperProfile_ValueChanged);
            // 
            // dplyActiveProfile
            // 
            resources.ApplyResources(this.dplyActiveProfile, "dplyActiveProfile");
            this.dplyActiveProfile.DataSourcePath = "RegProfiles.MasterGainProfile";
            this.dplyActiveProfile.FontSize = 14F;
            this.dplyActiveProfile.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyActiveProfile.Format = "0";
            this.dplyActiveProfile.Name = "dplyActiveProfile";
            this.dplyActiveProfile.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyActiveProfile.ValueChanged += new System.EventHandler(this.dplyActiveProfile_ValueChanged);
            // 
            // pnlProfiles
            // 
            resources.ApplyResources(this.pnlProfiles, "pnlProfiles");
            this.pnlProfiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProfiles.Controls.Add(this.fpnlProfiles);
            this.pnlProfiles.Name = "pnlProfiles";
            // 
            // fpnlProfiles
            // 
            resources.ApplyResources(this.fpnlProfiles, "fpnlProfiles");
            this.fpnlProfiles.Name = "fpnlProfiles";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // lblProfileName
            // 
            resources.ApplyResources(this.lblProfileName, "lblProfileName");
            this.lblProfileName.BackColor = System.Drawing.Color.Transparent;
            this.lblProfileName.ForeColor = System.Drawing.Color.Black;
            this.lblProfileName.Name = "lblProfileName";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // gpbActualProgram
            // 
            resources.ApplyResources(this.gpbActualProgram, "gpbActualProgram");
            this.gpbActualProgram.Controls.Add(this.dplyRegMode);
            this.gpbActualProgram.Controls.Add(this.dplySetpoint);
            this.gpbActualProgram.Controls.Add(this.dplyFurnaceTap);
            this.gpbActualProgram.Controls.Add(this.dplyReactorTap);
            this.gpbActualProgram.Controls.Add(this.dplySubstationTap);
            this.gpbActualProgram.Controls.Add(this.dplyKWHTon);
            this.gpbActualProgram.Controls.Add(this.dplyMWH);
            this.gpbActualProgram.Controls.Add(this.dplyActualStep);
            this.gpbActualProgram.Controls.Add(this.dplyActualCharge);
            this.gpbActualProgram.Controls.Add(this.dplyActualPowerProgram);
            this.gpbActualProgram.Controls.Add(this.lblFurnaceTap);
            this.gpbActualProgram.Controls.Add(this.lblSetpoint);
            this.gpbActualProgram.Controls.Add(this.lblCharge);
            this.gpbActualProgram.Controls.Add(this.lblStep);
            this.gpbActualProgram.Controls.Add(this.lblPowerProgram);
            this.gpbActualProgram.Controls.Add(this.lblReactorTap);
            this.gpbActualProgram.Controls.Add(this.lblSubstationTap);
            this.gpbActualProgram.Controls.Add(this.lblKWHTon);
            this.gpbActualProgram.Controls.Add(this.lblRegulationMode);
            this.gpbActualProgram.Controls.Add(this.lblMWH);
            this.gpbActualProgram.Name = "gpbActualProgram";
            this.gpbActualProgram.TitleHeight = 40;
            // 
            // dplyRegMode
            // 
            resources.ApplyResources(this.dplyRegMode, "dplyRegMode");
            this.dplyRegMode.DataSourcePath = "RegStatus.PwrProgMode";
            this.dplyRegMode.FontSize = 10F;
            this.dplyRegMode.FontStyle = System.Drawing.FontStyle.Bold;
            this.dplyRegMode.Name = "dplyRegMode";
            this.dplyRegMode.ValueChanged += new System.EventHandler(this.dplyRegMode_ValueChanged);
            // 
            // dplySetpoint
            // 
            resources.ApplyResources(this.dplySetpoint, "dplySetpoint");
            this.dplySetpoint.DataSourcePath = "RegStatus.PwrProgSetpoint";
            this.dplySetpoint.Name = "dplySetpoint";
            this.dplySetpoint.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyFurnaceTap
            // 
            resources.ApplyResources(this.dplyFurnaceTap, "dplyFurnaceTap");
            this.dplyFurnaceTap.DataSourcePath = "RegStatus.PwrProgFurnaceTap";
            this.dplyFurnaceTap.Format = "0";
            this.dplyFurnaceTap.Name = "dplyFurnaceTap";
            this.dplyFurnaceTap.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyReactorTap
            // 
            resources.ApplyResources(this.dplyReactorTap, "dplyReactorTap");
            this.dplyReactorTap.DataSourcePath = "RegStatus.PwrProgReactorTap";
            this.dplyReactorTap.Format = "0";
            this.dplyReactorTap.Name = "dplyReactorTap";
            this.dplyReactorTap.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplySubstationTap
            // 
            resources.ApplyResources(this.dplySubstationTap, "dplySubstationTap");
            this.dplySubstationTap.DataSourcePath = "RegStatus.PwrProgSubstationTap";
            this.dplySubstationTap.Format = "0";
            this.dplySubstationTap.Name = "dplySubstationTap";
            this.dplySubstationTap.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyKWHTon
            // 
            resources.ApplyResources(this.dplyKWHTon, "dplyKWHTon");
            this.dplyKWHTon.DataSourcePath = "RegStatus.PwrProgKWHTon";
            this.dplyKWHTon.Name = "dplyKWHTon";
            this.dplyKWHTon.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyMWH
            // 
            resources.ApplyResources(this.dplyMWH, "dplyMWH");
            this.dplyMWH.DataSourcePath = "RegStatus.PwrProgMWH";
            this.dplyMWH.Name = "dplyMWH";
            this.dplyMWH.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyActualStep
            // 
            resources.ApplyResources(this.dplyActualStep, "dplyActualStep");
            this.dplyActualStep.DataSourcePath = "RegStatus.PwrProgStep";
            this.dplyActualStep.Format = "0";
            this.dplyActualStep.Name = "dplyActualStep";
            this.dplyActualStep.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyActualCharge
            // 
            resources.ApplyResources(this.dplyActualCharge, "dplyActualCharge");
            this.dplyActualCharge.DataSourcePath = "RegStatus.PwrProgCharge";
            this.dplyActualCharge.Format = "0";
            this.dplyActualCharge.Name = "dplyActualCharge";
            this.dplyActualCharge.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyActualPowerProgram
            // 
            resources.ApplyResources(this.dplyActualPowerProgram, "dplyActualPowerProgram");
            this.dplyActualPowerProgram.DataSourcePath = "RegStatus.PwrProgNumber";
            this.dplyActualPowerProgram.Format = "0";
            this.dplyActualPowerProgram.Name = "dplyActualPowerProgram";
            this.dplyActualPowerProgram.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblFurnaceTap
            // 
            resources.ApplyResources(this.lblFurnaceTap, "lblFurnaceTap");
            this.lblFurnaceTap.BackColor = System.Drawing.Color.Transparent;
            this.lblFurnaceTap.ForeColor = System.Drawing.Color.Black;
            this.lblFurnaceTap.Name = "lblFurnaceTap";
            // 
            // lblSetpoint
            // 
            resources.ApplyResources(this.lblSetpoint, "lblSetpoint");
            this.lblSetpoint.BackColor = System.Drawing.Color.Transparent;
            this.lblSetpoint.ForeColor = System.Drawing.Color.Black;
            this.lblSetpoint.Name = "lblSetpoint";
            // 
            // lblCharge
            // 
            resources.ApplyResources(this.lblCharge, "lblCharge");
            this.lblCharge.BackColor = System.Drawing.Color.Transparent;
            this.lblCharge.ForeColor = System.Drawing.Color.Black;
            this.lblCharge.Name = "lblCharge";
            // 
            // lblStep
            // 
            resources.ApplyResources(this.lblStep, "lblStep");
            this.lblStep.BackColor = System.Drawing.Color.Transparent;
            this.lblStep.ForeColor = System.Drawing.Color.Black;
            this.lblStep.Name = "lblStep";
            // 
            // lblPowerProgram
            // 
            resources.ApplyResources(this.lblPowerProgram, "lblPowerProgram");
            this.lblPowerProgram.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerProgram.ForeColor = System.Drawing.Color.Black;
            this.lblPowerProgram.Name = "lblPowerProgram";
            // 
            // lblReactorTap
            // 
            resources.ApplyResources(this.lblReactorTap, "lblReactorTap");
            this.lblReactorTap.BackColor = System.Drawing.Color.Transparent;
            this.lblReactorTap.ForeColor = System.Drawing.Color.Black;
            this.lblReactorTap.Name = "lblReactorTap";
            // 
            // lblSubstationTap
            // 
            resources.ApplyResources(this.lblSubstationTap, "lblSubstationTap");
            this.lblSubstationTap.BackColor = System.Drawing.Color.Transparent;
            this.lblSubstationTap.ForeColor = System.Drawing.Color.Black;
            this.lblSubstationTap.Name = "lblSubstationTap";
            // 
            // lblKWHTon
            // 
            resources.ApplyResources(this.lblKWHTon, "lblKWHTon");
            this.lblKWHTon.BackColor = System.Drawing.Color.Transparent;
            this.lblKWHTon.ForeColor = System.Drawing.Color.Black;
            this.lblKWHTon.Name = "lblKWHTon";
            // 
            // lblRegulationMode
            // 
            resources.ApplyResources(this.lblRegulationMode, "lblRegulationMode");
            this.lblRegulationMode.BackColor = System.Drawing.Color.Transparent;
            this.lblRegulationMode.ForeColor = System.Drawing.Color.Black;
            this.lblRegulationMode.Name = "lblRegulationMode";
            // 
            // lblMWH
            // 
            resources.ApplyResources(this.lblMWH, "lblMWH");
            this.lblMWH.BackColor = System.Drawing.Color.Transparent;
            this.lblMWH.ForeColor = System.Drawing.Color.Black;
            this.lblMWH.Name = "lblMWH";
            // 
            // meter11
            // 
            resources.ApplyResources(this.meter11, "meter11");
            this.meter11.ActualVar = "I";
            this.meter11.AvgVar = false;
            this.meter11.Name = "meter11";
            // 
            // customGroupBox3
            // 
            resources.ApplyResources(this.customGroupBox3, "customGroupBox3");
            this.customGroupBox3.Controls.Add(this.ckbExternalLoopError);
            this.customGroupBox3.Controls.Add(this.btnUnzoomAll);
            this.customGroupBox3.Controls.Add(this.btnZoomV);
            this.customGroupBox3.Controls.Add(this.btnUnzoom);
            this.customGroupBox3.Controls.Add(this.btnZoomH);
            this.customGroupBox3.Controls.Add(this.btnScaling);
            this.customGroupBox3.Controls.Add(this.ckbBalanceErrorPhase3);
            this.customGroupBox3.Controls.Add(this.ckbBalanceErrorPhase2);
            this.customGroupBox3.Controls.Add(this.ckbBalanceErrorPhase1);
            this.customGroupBox3.Controls.Add(this.ckbIntErrorPhase3);
            this.customGroupBox3.Controls.Add(this.ckbIntErrorPhase2);
            this.customGroupBox3.Controls.Add(this.ckbIntErrorPhase1);
            this.customGroupBox3.Controls.Add(this.lblIntLoopError);
            this.customGroupBox3.Controls.Add(this.graphError);
            this.customGroupBox3.Controls.Add(this.lblBalanceError);
            this.customGroupBox3.Controls.Add(this.lblExtLoopError);
            this.customGroupBox3.Name = "customGroupBox3";
            this.customGroupBox3.TitleHeight = 25;
            // 
            // ckbExternalLoopError
            // 
            resources.ApplyResources(this.ckbExternalLoopError, "ckbExternalLoopError");
            this.ckbExternalLoopError.BackColor = System.Drawing.Color.Transparent;
            this.ckbExternalLoopError.BackColor2 = System.Drawing.Color.Empty;
            this.ckbExternalLoopError.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbExternalLoopError.ForeColor = System.Drawing.Color.Purple;
            this.ckbExternalLoopError.Name = "ckbExternalLoopError";
            this.ckbExternalLoopError.Tag = "RegMonitor.ExtLoopError";
            this.ckbExternalLoopError.UseVisualStyleBackColor = false;
            this.ckbExternalLoopError.CheckedChanged += new System.EventHandler(this.ckbExternalLoopError_CheckedChanged);
            this.ckbExternalLoopError.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbExternalLoopError.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // btnUnzoomAll
            // 
            resources.ApplyResources(this.btnUnzoomAll, "btnUnzoomAll");
            this.btnUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnUnzoomAll.Name = "btnUnzoomAll";
            this.btnUnzoomAll.StyleSize = 1.3F;
            this.btnUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Tool;
            this.btnUnzoomAll.Click += new System.EventHandler(this.btnUnzoomAll_Click);
            // 
            // btnZoomV
            // 
            resources.ApplyResources(this.btnZoomV, "btnZoomV");
            this.btnZoomV.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnZoomV.Name = "btnZoomV";
            this.btnZoomV.StyleSize = 1.3F;
            this.btnZoomV.VisualStyle = SelviVex.Widgets.ButtonStyle.Tool;
            this.btnZoomV.Click += new System.EventHandler(this.btnZoomV_Click);
            // 
            // btnUnzoom
            // 
            resources.ApplyResources(this.btnUnzoom, "btnUnzoom");
            this.btnUnzoom.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnUnzoom.Name = "btnUnzoom";
            this.btnUnzoom.StyleSize = 1.3F;
            this.btnUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Tool;
            this.btnUnzoom.Click += new System.EventHandler(this.btnUnzoom_Click);
            // 
            // btnZoomH
            // 
            resources.ApplyResources(this.btnZoomH, "btnZoomH");
            this.btnZoomH.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnZoomH.Name = "btnZoomH";
            this.btnZoomH.StyleSize = 1.3F;
            this.btnZoomH.VisualStyle = SelviVex.Widgets.ButtonStyle.Tool;
            this.btnZoomH.Click += new System.EventHandler(this.btnZoomH_Click);
            // 
            // btnScaling
            // 
            resources.ApplyResources(this.btnScaling, "btnScaling");
            this.btnScaling.ButtonType = SelviVex.Widgets.ButtonType.Scaling;
            this.btnScaling.Name = "btnScaling";
            this.btnScaling.StyleSize = 1.25F;
            this.btnScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.Tool;
            this.btnScaling.Click += new System.EventHandler(this.btnScaling_Click);
            // 
            // ckbBalanceErrorPhase3
            // 
            resources.ApplyResources(this.ckbBalanceErrorPhase3, "ckbBalanceErrorPhase3");
            this.ckbBalanceErrorPhase3.BackColor = System.Drawing.Color.Transparent;
            this.ckbBalanceErrorPhase3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbBalanceErrorPhase3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbBalanceErrorPhase3.ForeColor = System.Drawing.Color.LimeGreen;
            this.ckbBalanceErrorPhase3.Name = "ckbBalanceErrorPhase3";
            this.ckbBalanceErrorPhase3.Tag = "RegMonitor.BalanceErrorPhase3";
            this.ckbBalanceErrorPhase3.UseVisualStyleBackColor = false;
            this.ckbBalanceErrorPhase3.CheckedChanged += new System.EventHandler(this.ckbBalanceErrorPhases_CheckedChanged);
            this.ckbBalanceErrorPhase3.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbBalanceErrorPhase3.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbBalanceErrorPhase2
            // 
            resources.ApplyResources(this.ckbBalanceErrorPhase2, "ckbBalanceErrorPhase2");
            this.ckbBalanceErrorPhase2.BackColor = System.Drawing.Color.Transparent;
            this.ckbBalanceErrorPhase2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbBalanceErrorPhase2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbBalanceErrorPhase2.ForeColor = System.Drawing.Color.LightCoral;
            this.ckbBalanceErrorPhase2.Name = "ckbBalanceErrorPhase2";
            this.ckbBalanceErrorPhase2.Tag = "RegMonitor.BalanceErrorPhase2";
            this.ckbBalanceErrorPhase2.UseVisualStyleBackColor = false;
            this.ckbBalanceErrorPhase2.CheckedChanged += new System.EventHandler(this.ckbBalanceErrorPhases_CheckedChanged);
            this.ckbBalanceErrorPhase2.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbBalanceErrorPhase2.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbBalanceErrorPhase1
            // 
            resources.ApplyResources(this.ckbBalanceErrorPhase1, "ckbBalanceErrorPhase1");
            this.ckbBalanceErrorPhase1.BackColor = System.Drawing.Color.Transparent;
            this.ckbBalanceErrorPhase1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbBalanceErrorPhase1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbBalanceErrorPhase1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.ckbBalanceErrorPhase1.Name = "ckbBalanceErrorPhase1";
            this.ckbBalanceErrorPhase1.Tag = "RegMonitor.BalanceErrorPhase1";
            this.ckbBalanceErrorPhase1.UseVisualStyleBackColor = false;
            this.ckbBalanceErrorPhase1.CheckedChanged += new System.EventHandler(this.ckbBalanceErrorPhases_CheckedChanged);
            this.ckbBalanceErrorPhase1.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbIntErrorPhase3
            // 
            resources.ApplyResources(this.ckbIntErrorPhase3, "ckbIntErrorPhase3");
            this.ckbIntErrorPhase3.BackColor = System.Drawing.Color.Transparent;
            this.ckbIntErrorPhase3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbIntErrorPhase3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbIntErrorPhase3.ForeColor = System.Drawing.Color.Green;
            this.ckbIntErrorPhase3.Name = "ckbIntErrorPhase3";
            this.ckbIntErrorPhase3.Tag = "RegMonitor.InternalErrorPhase3";
            this.ckbIntErrorPhase3.UseVisualStyleBackColor = false;
            this.ckbIntErrorPhase3.CheckedChanged += new System.EventHandler(this.ckbIntLoopErrorPhases_CheckedChanged);
            this.ckbIntErrorPhase3.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbIntErrorPhase3.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbIntErrorPhase2
            // 
            resources.ApplyResources(this.ckbIntErrorPhase2, "ckbIntErrorPhase2");
            this.ckbIntErrorPhase2.BackColor = System.Drawing.Color.Transparent;
            this.ckbIntErrorPhase2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbIntErrorPhase2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbIntErrorPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbIntErrorPhase2.Name = "ckbIntErrorPhase2";
            this.ckbIntErrorPhase2.Tag = "RegMonitor.InternalErrorPhase2";
            this.ckbIntErrorPhase2.UseVisualStyleBackColor = false;
            this.ckbIntErrorPhase2.CheckedChanged += new System.EventHandler(this.ckbIntLoopErrorPhases_CheckedChanged);
            this.ckbIntErrorPhase2.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbIntErrorPhase2.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbIntErrorPhase1
            // 
            resources.ApplyResources(this.ckbIntErrorPhase1, "ckbIntErrorPhase1");
            this.ckbIntErrorPhase1.BackColor = System.Drawing.Color.Transparent;
            this.ckbIntErrorPhase1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbIntErrorPhase1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbIntErrorPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbIntErrorPhase1.Name = "ckbIntErrorPhase1";
            this.ckbIntErrorPhase1.Tag = "RegMonitor.InternalErrorPhase1";
            this.ckbIntErrorPhase1.UseVisualStyleBackColor = false;
            this.ckbIntErrorPhase1.CheckedChanged += new System.EventHandler(this.ckbIntLoopErrorPhases_CheckedChanged);
            this.ckbIntErrorPhase1.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbIntErrorPhase1.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // lblIntLoopError
            // 
            resources.ApplyResources(this.lblIntLoopError, "lblIntLoopError");
            this.lblIntLoopError.BackColor2 = System.Drawing.Color.White;
            this.lblIntLoopError.Name = "lblIntLoopError";
            this.lblIntLoopError.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // graphError
            // 
            resources.ApplyResources(this.graphError, "graphError");
            this.graphError.ClickZoom = true;
            this.graphError.IsXYColorBlur = false;
            this.graphError.MaxUserCurvePts = 2147483647;
            this.graphError.Name = "graphError";
            this.graphError.NumberOfBins = 50;
            this.graphError.PointDateFormat = "h:mm:ss.fff tt";
            this.graphError.PointValueFormat = "0.####";
            this.graphError.ShowCreateEvent = true;
            this.graphError.ShowCurvesColorStamp = true;
            this.graphError.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.graphError.XHistogramNBins = -1;
            this.graphError.XHistogramVisible = false;
            this.graphError.Y2AxisName = "Balance";
            this.graphError.YAxis2ScaleAuto = false;
            this.graphError.YAxis2ScaleMax = 1D;
            this.graphError.YHistogramNBins = -1;
            this.graphError.YHistogramVisible = false;
            this.graphError.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphError.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphError.ZColorAxisVisible = false;
            this.graphError.ZHistogramNBins = -1;
            this.graphError.ZHistogramVisible = false;
            this.graphError.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphError_RulerEventCreated);
            this.graphError.ZoomStackChanged += new System.EventHandler(this.graphError_ZoomStackChanged);
            // 
            // lblBalanceError
            // 
            resources.ApplyResources(this.lblBalanceError, "lblBalanceError");
            this.lblBalanceError.BackColor2 = System.Drawing.Color.White;
            this.lblBalanceError.Name = "lblBalanceError";
            this.lblBalanceError.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblExtLoopError
            // 
            resources.ApplyResources(this.lblExtLoopError, "lblExtLoopError");
            this.lblExtLoopError.BackColor2 = System.Drawing.Color.White;
            this.lblExtLoopError.ForeColor = System.Drawing.Color.Purple;
            this.lblExtLoopError.Name = "lblExtLoopError";
            this.lblExtLoopError.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dataHolderSubstChanger
            // 
            this.dataHolderSubstChanger.DataSourcePath = "GeneralSettings.Facility.SubstationTapChanger";
            this.dataHolderSubstChanger.Tag = null;
            this.dataHolderSubstChanger.Value = 0;
            this.dataHolderSubstChanger.ValueChanged += new System.EventHandler(this.dataHolderSubstChanger_ValueChanged);
            // 
            // dataHolderReactorChanger
            // 
            this.dataHolderReactorChanger.DataSourcePath = "GeneralSettings.Facility.ReactorTapChanger";
            this.dataHolderReactorChanger.Tag = null;
            this.dataHolderReactorChanger.Value = 0;
            this.dataHolderReactorChanger.ValueChanged += new System.EventHandler(this.dataHolderReactorChanger_ValueChanged);
            // 
            // dataHolderControlMode
            // 
            this.dataHolderControlMode.DataSourcePath = "RegStatus.ControlMode";
            this.dataHolderControlMode.Tag = null;
            this.dataHolderControlMode.Value = 0;
            this.dataHolderControlMode.ValueChanged += new System.EventHandler(this.dataHolderControlMode_ValueChanged);
            // 
            // threePhaseVarDisplay1
            // 
            resources.ApplyResources(this.threePhaseVarDisplay1, "threePhaseVarDisplay1");
            this.threePhaseVarDisplay1.ActualVar = "V";
            this.threePhaseVarDisplay1.AvgVar = false;
            this.threePhaseVarDisplay1.Name = "threePhaseVarDisplay1";
            // 
            // timerAddProfile
            // 
            this.timerAddProfile.Interval = 120000;
            this.timerAddProfile.Tick += new System.EventHandler(this.timerAddProfile_Tick);
            // 
            // RegulatorOverview
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.threePhaseVarDisplay1);
            this.Controls.Add(this.customGroupBox3);
            this.Controls.Add(this.gpbActualProgram);
            this.Controls.Add(this.gpbRegProfiles);
            this.Controls.Add(this.meter11);
            this.Name = "RegulatorOverview";
            this.Load += new System.EventHandler(this.RegulatorOverview_Load);
            this.Controls.SetChildIndex(this.meter11, 0);
            this.Controls.SetChildIndex(this.gpbRegProfiles, 0);
            this.Controls.SetChildIndex(this.gpbActualProgram, 0);
            this.Controls.SetChildIndex(this.customGroupBox3, 0);
            this.Controls.SetChildIndex(this.threePhaseVarDisplay1, 0);
            this.gpbRegProfiles.ResumeLayout(false);
            this.gpbRegProfiles.PerformLayout();
            this.customPanel5.ResumeLayout(false);
            this.pnlProfiles.ResumeLayout(false);
            this.gpbActualProgram.ResumeLayout(false);
            this.gpbActualProgram.PerformLayout();
            this.customGroupBox3.ResumeLayout(false);
            this.customGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SelviVex.Widgets.CustomGroupBox gpbRegProfiles;
        private SelviVex.Widgets.CustomLabel lblIntegralProfile;
        private SelviVex.Widgets.CustomPanel pnlProfiles;
        private System.Windows.Forms.FlowLayoutPanel fpnlProfiles;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblProfileName;
        private System.Windows.Forms.Label label2;
        private SelviVex.Widgets.CustomLabel lblActiveNCC;
        private SelviVex.Widgets.CustomLabel lblActiveCaveIn;
        private SelviVex.Widgets.CustomLabel customLabel23;
        private SelviVex.Widgets.CustomLabel customLabel20;
        private SelviVex.Widgets.CustomLabel customLabel24;
        private SelviVex.Widgets.CustomLabel customLabel25;
        private SelviVex.Widgets.CustomLabel customLabel19;
        private SelviVex.Widgets.CustomPanel customPanel5;
        private SelviVex.Widgets.CustomButton btnIntegralProfile;
        private SelviVex.Widgets.CustomButton btnAutoLowerProfile;
        private SelviVex.Widgets.CustomButton btnShaperProfile;
        private SelviVex.Widgets.CustomButton btnExtLoopProfile;
        private SelviVex.Widgets.CustomButton btnFiltersProfile;
        private SelviVex.Widgets.CustomButton btnCaveInProfile;
        private SelviVex.Widgets.CustomButton btnRampsProfile;
        private SelviVex.Widgets.CustomButton btnNCCProfile;
        private SelviVex.Widgets.Data.NumericDisplay dplyActiveProfile;
        private SelviVex.Widgets.CustomGroupBox gpbActualProgram;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyRegMode;
        private SelviVex.Widgets.Data.NumericDisplay dplySetpoint;
        private SelviVex.Widgets.Data.NumericDisplay dplyFurnaceTap;
        private SelviVex.Widgets.Data.NumericDisplay dplyReactorTap;
        private SelviVex.Widgets.Data.NumericDisplay dplySubstationTap;
        private SelviVex.Widgets.Data.NumericDisplay dplyKWHTon;
        private SelviVex.Widgets.Data.NumericDisplay dplyMWH;
        private SelviVex.Widgets.Data.NumericDisplay dplyActualStep;
        private SelviVex.Widgets.Data.NumericDisplay dplyActualCharge;
        private SelviVex.Widgets.Data.NumericDisplay dplyActualPowerProgram;
        private System.Windows.Forms.Label lblFurnaceTap;
        private System.Windows.Forms.Label lblSetpoint;
        private System.Windows.Forms.Label lblCharge;
        private System.Windows.Forms.Label lblStep;
        private System.Windows.Forms.Label lblPowerProgram;
        private System.Windows.Forms.Label lblReactorTap;
        private System.Windows.Forms.Label lblSubstationTap;
        private System.Windows.Forms.Label lblKWHTon;
        private System.Windows.Forms.Label lblRegulationMode;
        private System.Windows.Forms.Label lblMWH;
        private SelviVex.Hmi.Compounds.ThreePhaseVarDisplay meter11;
        private SelviVex.Widgets.CustomGroupBox customGroupBox3;
        private SelviVex.Widgets.CustomCheckBox ckbIntErrorPhase3;
        private SelviVex.Widgets.CustomCheckBox ckbIntErrorPhase2;
        private SelviVex.Widgets.CustomCheckBox ckbIntErrorPhase1;
        private SelviVex.Widgets.Data.CustomZedGraph graphError;
        private SelviVex.Widgets.CustomCheckBox ckbBalanceErrorPhase3;
        private SelviVex.Widgets.CustomCheckBox ckbBalanceErrorPhase2;
        private SelviVex.Widgets.CustomCheckBox ckbBalanceErrorPhase1;
        private SelviVex.Widgets.Data.NumericDisplay dplyShaperProfile;
        private SelviVex.Widgets.Data.NumericDisplay dplyAutoLowerProfile;
        private SelviVex.Widgets.Data.NumericDisplay dplyFiltersProfile;
        private SelviVex.Widgets.Data.NumericDisplay dplyRampsProfile;
        private SelviVex.Widgets.Data.NumericDisplay dplyNccProfile;
        private SelviVex.Widgets.Data.NumericDisplay dplyCaveInProfile;
        private SelviVex.Widgets.Data.NumericDisplay dplyIntegralProfile;
        private SelviVex.Widgets.Data.NumericDisplay dplyExtLoopProfile;
        private SelviVex.Widgets.Data.DataHolder dataHolderSubstChanger;
        private SelviVex.Widgets.Data.DataHolder dataHolderReactorChanger;
        private SelviVex.Widgets.CustomButton btnProfilesValidation;
        private SelviVex.Widgets.CustomLabel lblNCC;
        private SelviVex.Widgets.CustomLabel lblCaveIn;
        private SelviVex.Widgets.CustomLabel customLabel30;
        private SelviVex.Widgets.CustomLabel customLabel31;
        private SelviVex.Widgets.CustomLabel customLabel32;
        private SelviVex.Widgets.CustomLabel customLabel33;
        private SelviVex.Widgets.CustomLabel customLabel34;
        private SelviVex.Widgets.CustomLabel customLabel4;
        private SelviVex.Widgets.CustomLabel customLabel27;
        private SelviVex.Widgets.CustomLabel customLabel5;
        private SelviVex.Widgets.Data.DataHolder dataHolderControlMode;
        private SelviVex.Widgets.CustomButton btnUnzoomAll;
        private SelviVex.Widgets.CustomButton btnZoomV;
        private SelviVex.Widgets.CustomButton btnUnzoom;
        private SelviVex.Widgets.CustomButton btnZoomH;
        private SelviVex.Widgets.CustomButton btnScaling;
        private SelviVex.Widgets.CustomLabel lblIntLoopError;
        private SelviVex.Widgets.CustomLabel lblBalanceError;
        private SelviVex.Widgets.CustomLabel lblExtLoopError;
        private SelviVex.Widgets.CustomButton btnAddProfile;
        private SelviVex.Widgets.CustomLabel lbladvancedControl;
        private SelviVex.Widgets.CustomButton btnadvancedControlProfile;
        private SelviVex.Widgets.CustomLabel customLabel1;
        private SelviVex.Widgets.Data.NumericDisplay dplyadvancedControlProfile;
        private SelviVex.Hmi.Compounds.ThreePhaseVarDisplay threePhaseVarDisplay1;
        private System.Windows.Forms.Label lblCurrentStatus;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Timer timerAddProfile;
        private SelviVex.Widgets.CustomCheckBox ckbExternalLoopError;
    }
}
