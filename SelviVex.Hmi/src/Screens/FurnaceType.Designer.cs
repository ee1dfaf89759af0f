namespace SelviVex.Hmi.Screens
{
    partial class FurnaceType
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FurnaceType));
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnPitchCircleDiameter = new SelviVex.Widgets.Data.NumericInput();
            this.btnSlagAllowance = new SelviVex.Widgets.Data.NumericInput();
            this.lblSlagAllowance = new System.Windows.Forms.Label();
            this.lblPitchCircleDiameter = new System.Windows.Forms.Label();
            this.lblFurnaceType = new System.Windows.Forms.Label();
            this.lblElectrodeDiameter = new System.Windows.Forms.Label();
            this.btnShellDiameter = new SelviVex.Widgets.Data.NumericInput();
            this.btnElectrodeDiameter = new SelviVex.Widgets.Data.NumericInput();
            this.lblShellDiameter = new System.Windows.Forms.Label();
            this.btnTappingWeight = new SelviVex.Widgets.Data.NumericInput();
            this.gpbFurnaceInfo = new SelviVex.Widgets.CustomGroupBox();
            this.lblDeltaDiameterUnits = new System.Windows.Forms.Label();
            this.ckbMetricUnits = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.btnDeltaDiameter = new SelviVex.Widgets.Data.NumericInput();
            this.ckbTwinShell = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblDeltaDiameter = new System.Windows.Forms.Label();
            this.lblBrickThickUnit = new System.Windows.Forms.Label();
            this.lblSlagAllowUnit = new System.Windows.Forms.Label();
            this.lblPitchDiamUnit = new System.Windows.Forms.Label();
            this.lblTappingUnit = new System.Windows.Forms.Label();
            this.lblElectrodeDiamUnit = new System.Windows.Forms.Label();
            this.btnBrickThickness = new SelviVex.Widgets.Data.NumericInput();
            this.lblBrickThickness = new System.Windows.Forms.Label();
            this.btnFurnaceType = new SelviVex.Widgets.Data.StringInput();
            this.lblTappingWeight = new System.Windows.Forms.Label();
            this.lblShellDiamUnit = new System.Windows.Forms.Label();
            this.lblLadleDiameter = new System.Windows.Forms.Label();
            this.cmbShortNamePh3 = new System.Windows.Forms.ComboBox();
            this.cmbShortNamePh2 = new System.Windows.Forms.ComboBox();
            this.cmbFullNamePh3 = new System.Windows.Forms.ComboBox();
            this.cmbShortNamePh1 = new System.Windows.Forms.ComboBox();
            this.cmbFullNamePh2 = new System.Windows.Forms.ComboBox();
            this.cmbFullNamePh1 = new System.Windows.Forms.ComboBox();
            this.gpbPhaseLabel = new SelviVex.Widgets.CustomGroupBox();
            this.dplyPhaseSequence = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyElectrodesInTriangle = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPhaseAOnSlagDoorSide = new SelviVex.Widgets.Data.NumericDisplay();
            this.panel12 = new System.Windows.Forms.Panel();
            this.rdbPhSequenceNegative = new SelviVex.Widgets.CustomRadioButton();
            this.rdbPhSequencePositive = new SelviVex.Widgets.CustomRadioButton();
            this.panel11 = new System.Windows.Forms.Panel();
            this.rdbElectrodesInTriangle = new SelviVex.Widgets.CustomRadioButton();
            this.rdbElectrodesInDelta = new SelviVex.Widgets.CustomRadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rdbPhase1 = new SelviVex.Widgets.CustomRadioButton();
            this.rdbPhase3 = new SelviVex.Widgets.CustomRadioButton();
            this.dplyFullNamePh3 = new SelviVex.Widgets.Data.StringDisplay();
            this.lblPhase = new SelviVex.Widgets.CustomLabel();
            this.lblElectrodeArregement = new SelviVex.Widgets.CustomLabel();
            this.dplyFullNamePh2 = new SelviVex.Widgets.Data.StringDisplay();
            this.lblPhaseNearSlagDoorSide = new SelviVex.Widgets.CustomLabel();
            this.dplyFullNamePh1 = new SelviVex.Widgets.Data.StringDisplay();
            this.dplyShortNamePh3 = new SelviVex.Widgets.Data.StringDisplay();
            this.dplyShortNamePh2 = new SelviVex.Widgets.Data.StringDisplay();
            this.dplyShortNamePh1 = new SelviVex.Widgets.Data.StringDisplay();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.toolBar1 = new SelviVex.Hmi.Compounds.ToolBar();
            this.gpbShellTopView = new SelviVex.Widgets.CustomGroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.furnaceShellTopView1 = new SelviVex.Hmi.Compounds.FurnaceShellTopView();
            this.gpbElectrodePosition = new SelviVex.Widgets.CustomGroupBox();
            this.btnResetKSpan = new SelviVex.Widgets.Data.NumericInput();
            this.lblResetKSpan = new SelviVex.Widgets.CustomLabel();
            this.btnSpanClampMax = new SelviVex.Widgets.Data.NumericInput();
            this.lblSpanClampMax = new SelviVex.Widgets.CustomLabel();
            this.btnSpanClampMin = new SelviVex.Widgets.Data.NumericInput();
            this.lblSpanClampMin = new SelviVex.Widgets.CustomLabel();
            this.btnMinDisplacement = new SelviVex.Widgets.Data.NumericInput();
            this.lblMinDisplacement = new SelviVex.Widgets.CustomLabel();
            this.btnResetOffset = new SelviVex.Widgets.Data.NumericInput();
            this.lblResetOffset = new SelviVex.Widgets.CustomLabel();
            this.btnOffsetClampMax = new SelviVex.Widgets.Data.NumericInput();
            this.lblOffsetClampMax = new SelviVex.Widgets.CustomLabel();
            this.btnOffsetClampMin = new SelviVex.Widgets.Data.NumericInput();
            this.lblOffsetClampMin = new SelviVex.Widgets.CustomLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnElectrodeSpeedSpanAlpha = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel4 = new SelviVex.Widgets.CustomLabel();
            this.btnElectrodeSpeedOffsetAlpha = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel3 = new SelviVex.Widgets.CustomLabel();
            this.cmbElectrodeSpeedDecimals = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbElectrodePositionDecimals = new System.Windows.Forms.ComboBox();
            this.dplyElectrodeSpeedDecimals = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyElectrodePositionDecimals = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyElectrodeSpeedUnits = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyElectrodePositionUnits = new SelviVex.Widgets.Data.NumericDisplay();
            this.cmbElectrodeSpeedUnits = new System.Windows.Forms.ComboBox();
            this.cmbElectrodePositionUnits = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ckbResetOnBottomLimitSwitch = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbResetOnTopLimitSwitch = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbElectrodeSpeedPresent = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbElectrodePositionPresent = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.btnElectrodeSpeedFilterHz = new SelviVex.Widgets.Data.NumericInput();
            this.btnElectrodePositionTop = new SelviVex.Widgets.Data.NumericInput();
            this.btnElectrodePositionBottom = new SelviVex.Widgets.Data.NumericInput();
            this.lblElectrodeSpeedFilterHz = new SelviVex.Widgets.CustomLabel();
            this.lblElectrodePositionTop = new SelviVex.Widgets.CustomLabel();
            this.lblElectrodePositionBottom = new SelviVex.Widgets.CustomLabel();
            this.gpbLimitSwitchEmulation = new SelviVex.Widgets.CustomGroupBox();
            this.ckbLimitSwitchEmulationEnabled = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdbSD2Plc = new SelviVex.Widgets.CustomRadioButton();
            this.rdbSD2Emu = new SelviVex.Widgets.CustomRadioButton();
            this.dplySlowDn2Enabled = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdbSD1Plc = new SelviVex.Widgets.CustomRadioButton();
            this.rdbSD1Emu = new SelviVex.Widgets.CustomRadioButton();
            this.dplySlowDn1Enabled = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdbBottomPosPlc = new SelviVex.Widgets.CustomRadioButton();
            this.rdbBottomPosEmu = new SelviVex.Widgets.CustomRadioButton();
            this.dplyBottomPosEnabled = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dplyTopPosEnabled = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.rdbTopPosPlc = new SelviVex.Widgets.CustomRadioButton();
            this.rdbTopPosEmu = new SelviVex.Widgets.CustomRadioButton();
            this.btnLimitSwitchEmulationSlowDownPosition2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnLimitSwitchEmulationSlowDownPosition1 = new SelviVex.Widgets.Data.NumericInput();
            this.btnLimitSwitchEmulationBottomPosition = new SelviVex.Widgets.Data.NumericInput();
            this.btnLimitSwitchEmulationTopPosition = new SelviVex.Widgets.Data.NumericInput();
            this.lblLimitSwitchEmulationSlowDownPosition2 = new SelviVex.Widgets.CustomLabel();
            this.lblLimitSwitchEmulationSlowDownPosition1 = new SelviVex.Widgets.CustomLabel();
            this.lblLimitSwitchEmulationBottomPosition = new SelviVex.Widgets.CustomLabel();
            this.lblLimitSwitchEmulationTopPosition = new SelviVex.Widgets.CustomLabel();
            this.customLabel2 = new SelviVex.Widgets.CustomLabel();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.dhVmeIOConfiguration = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.gpbFurnaceInfo.SuspendLayout();
            this.gpbPhaseLabel.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel6.SuspendLayout();
            this.gpbShellTopView.SuspendLayout();
            this.panel5.SuspendLayout();
            this.gpbElectrodePosition.SuspendLayout();
            this.gpbLimitSwitchEmulation.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Green;
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.MediumBlue;
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Firebrick;
            this.label9.Name = "label9";
            // 
            // btnPitchCircleDiameter
            // 
            this.btnPitchCircleDiameter.DataSourcePath = "Edit.FurnaceType.PitchCircleDiameter";
            resources.ApplyResources(this.btnPitchCircleDiameter, "btnPitchCircleDiameter");
            this.btnPitchCircleDiameter.MaxValue = "10000";
            this.btnPitchCircleDiameter.Name = "btnPitchCircleDiameter";
            this.btnPitchCircleDiameter.ValueChanged += new System.EventHandler(this.btnPitchCircleDiameter_ValueChanged);
            this.btnPitchCircleDiameter.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnSlagAllowance
            // 
            this.btnSlagAllowance.DataSourcePath = "Edit.FurnaceType.SlagAllowance";
            resources.ApplyResources(this.btnSlagAllowance, "btnSlagAllowance");
            this.btnSlagAllowance.MaxValue = "10000";
            this.btnSlagAllowance.Name = "btnSlagAllowance";
            this.btnSlagAllowance.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblSlagAllowance
            // 
            resources.ApplyResources(this.lblSlagAllowance, "lblSlagAllowance");
            this.lblSlagAllowance.BackColor = System.Drawing.Color.Transparent;
            this.lblSlagAllowance.ForeColor = System.Drawing.Color.Black;
            this.lblSlagAllowance.Name = "lblSlagAllowance";
            // 
            // lblPitchCircleDiameter
            // 
            resources.ApplyResources(this.lblPitchCircleDiameter, "lblPitchCircleDiameter");
            this.lblPitchCircleDiameter.BackColor = System.Drawing.Color.Transparent;
            this.lblPitchCircleDiameter.ForeColor = System.Drawing.Color.Black;
            this.lblPitchCircleDiameter.Name = "lblPitchCircleDiameter";
            // 
            // lblFurnaceType
            // 
            resources.ApplyResources(this.lblFurnaceType, "lblFurnaceType");
            this.lblFurnaceType.BackColor = System.Drawing.Color.Transparent;
            this.lblFurnaceType.ForeColor = System.Drawing.Color.Black;
            this.lblFurnaceType.Name = "lblFurnaceType";
            // 
            // lblElectrodeDiameter
            // 
            resources.ApplyResources(this.lblElectrodeDiameter, "lblElectrodeDiameter");
            this.lblElectrodeDiameter.BackColor = System.Drawing.Color.Transparent;
            this.lblElectrodeDiameter.ForeColor = System.Drawing.Color.Black;
            this.lblElectrodeDiameter.Name = "lblElectrodeDiameter";
            // 
            // btnShellDiameter
            // 
            this.btnShellDiameter.DataSourcePath = "Edit.FurnaceType.ShellDiameter";
            resources.ApplyResources(this.btnShellDiameter, "btnShellDiameter");
            this.btnShellDiameter.MaxValue = "10000";
            this.btnShellDiameter.Name = "btnShellDiameter";
            this.btnShellDiameter.ValueChanged += new System.EventHandler(this.btnShellDiameter_ValueChanged);
            this.btnShellDiameter.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnElectrodeDiameter
            // 
            this.btnElectrodeDiameter.DataSourcePath = "Edit.FurnaceType.ElectrodeDiameter";
            resources.ApplyResources(this.btnElectrodeDiameter, "btnElectrodeDiameter");
            this.btnElectrodeDiameter.MaxValue = "1000";
            this.btnElectrodeDiameter.Name = "btnElectrodeDiameter";
            this.btnElectrodeDiameter.ValueChanged += new System.EventHandler(this.btnElectrodeDiameter_ValueChanged);
            this.btnElectrodeDiameter.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblShellDiameter
            // 
            resources.ApplyResources(this.lblShellDiameter, "lblShellDiameter");
            this.lblShellDiameter.BackColor = System.Drawing.Color.Transparent;
            this.lblShellDiameter.ForeColor = System.Drawing.Color.Black;
            this.lblShellDiameter.Name = "lblShellDiameter";
            // 
            // btnTappingWeight
            // 
            this.btnTappingWeight.DataSourcePath = "Edit.FurnaceType.TappingWeight";
            resources.ApplyResources(this.btnTappingWeight, "btnTappingWeight");
            this.btnTappingWeight.MaxValue = "10000";
            this.btnTappingWeight.Name = "btnTappingWeight";
            this.btnTappingWeight.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // gpbFurnaceInfo
            // 
            this.gpbFurnaceInfo.Controls.Add(this.lblDeltaDiameterUnits);
            this.gpbFurnaceInfo.Controls.Add(this.ckbMetricUnits);
            this.gpbFurnaceInfo.Controls.Add(this.btnDeltaDiameter);
            this.gpbFurnaceInfo.Controls.Add(this.ckbTwinShell);
            this.gpbFurnaceInfo.Controls.Add(this.lblDeltaDiameter);
            this.gpbFurnaceInfo.Controls.Add(this.lblBrickThickUnit);
            this.gpbFurnaceInfo.Controls.Add(this.lblSlagAllowUnit);
            this.gpbFurnaceInfo.Controls.Add(this.lblPitchDiamUnit);
            this.gpbFurnaceInfo.Controls.Add(this.lblTappingUnit);
            this.gpbFurnaceInfo.Controls.Add(this.lblElectrodeDiamUnit);
            this.gpbFurnaceInfo.Controls.Add(this.btnBrickThickness);
            this.gpbFurnaceInfo.Controls.Add(this.lblBrickThickness);
            this.gpbFurnaceInfo.Controls.Add(this.btnFurnaceType);
            this.gpbFurnaceInfo.Controls.Add(this.btnTappingWeight);
            this.gpbFurnaceInfo.Controls.Add(this.btnShellDiameter);
            this.gpbFurnaceInfo.Controls.Add(this.lblFurnaceType);
            this.gpbFurnaceInfo.Controls.Add(this.btnPitchCircleDiameter);
            this.gpbFurnaceInfo.Controls.Add(this.lblPitchCircleDiameter);
            this.gpbFurnaceInfo.Controls.Add(this.btnSlagAllowance);
            this.gpbFurnaceInfo.Controls.Add(this.lblTappingWeight);
            this.gpbFurnaceInfo.Controls.Add(this.lblSlagAllowance);
            this.gpbFurnaceInfo.Controls.Add(this.btnElectrodeDiameter);
            this.gpbFurnaceInfo.Controls.Add(this.lblShellDiamUnit);
            this.gpbFurnaceInfo.Controls.Add(this.lblElectrodeDiameter);
            this.gpbFurnaceInfo.Controls.Add(this.lblShellDiameter);
            this.gpbFurnaceInfo.Controls.Add(this.lblLadleDiameter);
            resources.ApplyResources(this.gpbFurnaceInfo, "gpbFurnaceInfo");
            this.gpbFurnaceInfo.Name = "gpbFurnaceInfo";
            // 
            // lblDeltaDiameterUnits
            // 
            resources.ApplyResources(this.lblDeltaDiameterUnits, "lblDeltaDiameterUnits");
            this.lblDeltaDiameterUnits.BackColor = System.Drawing.Color.Transparent;
            this.lblDeltaDiameterUnits.ForeColor = System.Drawing.Color.Black;
            this.lblDeltaDiameterUnits.Name = "lblDeltaDiameterUnits";
            // 
            // ckbMetricUnits
            // 
            resources.ApplyResources(this.ckbMetricUnits, "ckbMetricUnits");
            this.ckbMetricUnits.DataSourcePath = "Edit.FurnaceType.MetricUnits";
            this.ckbMetricUnits.Name = "ckbMetricUnits";
            this.ckbMetricUnits.Tag = "";
            this.ckbMetricUnits.ValueChanged += new System.EventHandler(this.ckbMetricUnits_ValueChanged);
            this.ckbMetricUnits.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnDeltaDiameter
            // 
            this.btnDeltaDiameter.DataSourcePath = "Edit.FurnaceType.DeltaDiameter";
            resources.ApplyResources(this.btnDeltaDiameter, "btnDeltaDiameter");
            this.btnDeltaDiameter.MaxValue = "10000";
            this.btnDeltaDiameter.Name = "btnDeltaDiameter";
            this.btnDeltaDiameter.ValueChanged += new System.EventHandler(this.btnDeltaDiameter_ValueChanged);
            this.btnDeltaDiameter.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbTwinShell
            // 
            resources.ApplyResources(this.ckbTwinShell, "ckbTwinShell");
            this.ckbTwinShell.DataSourcePath = "Edit.FurnaceType.TwinShell";
            this.ckbTwinShell.Name = "ckbTwinShell";
            this.ckbTwinShell.Tag = "";
            this.ckbTwinShell.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblDeltaDiameter
            // 
            resources.ApplyResources(this.lblDeltaDiameter, "lblDeltaDiameter");
            this.lblDeltaDiameter.BackColor = System.Drawing.Color.Transparent;
            this.lblDeltaDiameter.ForeColor = System.Drawing.Color.Black;
            this.lblDeltaDiameter.Name = "lblDeltaDiameter";
            // 
            // lblBrickThickUnit
            // 
            resources.ApplyResources(this.lblBrickThickUnit, "lblBrickThickUnit");
            this.lblBrickThickUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblBrickThickUnit.ForeColor = System.Drawing.Color.Black;
            this.lblBrickThickUnit.Name = "lblBrickThickUnit";
            // 
            // lblSlagAllowUnit
            // 
            resources.ApplyResources(this.lblSlagAllowUnit, "lblSlagAllowUnit");
            this.lblSlagAllowUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblSlagAllowUnit.ForeColor = System.Drawing.Color.Black;
            this.lblSlagAllowUnit.Name = "lblSlagAllowUnit";
            // 
            // lblPitchDiamUnit
            // 
            resources.ApplyResources(this.lblPitchDiamUnit, "lblPitchDiamUnit");
            this.lblPitchDiamUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblPitchDiamUnit.ForeColor = System.Drawing.Color.Black;
            this.lblPitchDiamUnit.Name = "lblPitchDiamUnit";
            // 
            // lblTappingUnit
            // 
            resources.ApplyResources(this.lblTappingUnit, "lblTappingUnit");
            this.lblTappingUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblTappingUnit.ForeColor = System.Drawing.Color.Black;
            this.lblTappingUnit.Name = "lblTappingUnit";
            // 
            // lblElectrodeDiamUnit
            // 
            resources.ApplyResources(this.lblElectrodeDiamUnit, "lblElectrodeDiamUnit");
            this.lblElectrodeDiamUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblElectrodeDiamUnit.ForeColor = System.Drawing.Color.Black;
            this.lblElectrodeDiamUnit.Name = "lblElectrodeDiamUnit";
            // 
            // btnBrickThickness
            // 
            this.btnBrickThickness.DataSourcePath = "Edit.FurnaceType.BrickThickness";
            resources.ApplyResources(this.btnBrickThickness, "btnBrickThickness");
            this.btnBrickThickness.MaxValue = "1000";
            this.btnBrickThickness.Name = "btnBrickThickness";
            this.btnBrickThickness.ValueChanged += new System.EventHandler(this.btnBrickThickness_ValueChanged);
            this.btnBrickThickness.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblBrickThickness
            // 
            resources.ApplyResources(this.lblBrickThickness, "lblBrickThickness");
            this.lblBrickThickness.BackColor = System.Drawing.Color.Transparent;
            this.lblBrickThickness.ForeColor = System.Drawing.Color.Black;
            this.lblBrickThickness.Name = "lblBrickThickness";
            // 
            // btnFurnaceType
            // 
            this.btnFurnaceType.DataSourcePath = "Edit.FurnaceType.Type";
            resources.ApplyResources(this.btnFurnaceType, "btnFurnaceType");
            this.btnFurnaceType.Name = "btnFurnaceType";
            this.btnFurnaceType.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblTappingWeight
            // 
            resources.ApplyResources(this.lblTappingWeight, "lblTappingWeight");
            this.lblTappingWeight.BackColor = System.Drawing.Color.Transparent;
            this.lblTappingWeight.ForeColor = System.Drawing.Color.Black;
            this.lblTappingWeight.Name = "lblTappingWeight";
            // 
            // lblShellDiamUnit
            // 
            resources.ApplyResources(this.lblShellDiamUnit, "lblShellDiamUnit");
            this.lblShellDiamUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblShellDiamUnit.ForeColor = System.Drawing.Color.Black;
            this.lblShellDiamUnit.Name = "lblShellDiamUnit";
            // 
            // lblLadleDiameter
            // 
            resources.ApplyResources(this.lblLadleDiameter, "lblLadleDiameter");
            this.lblLadleDiameter.BackColor = System.Drawing.Color.Transparent;
            this.lblLadleDiameter.ForeColor = System.Drawing.Color.Black;
            this.lblLadleDiameter.Name = "lblLadleDiameter";
            // 
            // cmbShortNamePh3
            // 
            this.cmbShortNamePh3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbShortNamePh3.BackColor = System.Drawing.Color.Black;
            this.cmbShortNamePh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbShortNamePh3, "cmbShortNamePh3");
            this.cmbShortNamePh3.ForeColor = System.Drawing.Color.Yellow;
            this.cmbShortNamePh3.FormattingEnabled = true;
            this.cmbShortNamePh3.Name = "cmbShortNamePh3";
            this.cmbShortNamePh3.Tag = "";
            this.cmbShortNamePh3.SelectedIndexChanged += new System.EventHandler(this.cmbShortNamePh3_SelectedIndexChanged);
            // 
            // cmbShortNamePh2
            // 
            this.cmbShortNamePh2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbShortNamePh2.BackColor = System.Drawing.Color.Black;
            this.cmbShortNamePh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbShortNamePh2, "cmbShortNamePh2");
            this.cmbShortNamePh2.ForeColor = System.Drawing.Color.Yellow;
            this.cmbShortNamePh2.FormattingEnabled = true;
            this.cmbShortNamePh2.Name = "cmbShortNamePh2";
            this.cmbShortNamePh2.Tag = "";
            this.cmbShortNamePh2.SelectedIndexChanged += new System.EventHandler(this.cmbShortNamePh2_SelectedIndexChanged);
            // 
            // cmbFullNamePh3
            // 
            this.cmbFullNamePh3.BackColor = System.Drawing.Color.Black;
            this.cmbFullNamePh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbFullNamePh3, "cmbFullNamePh3");
            this.cmbFullNamePh3.ForeColor = System.Drawing.Color.Yellow;
            this.cmbFullNamePh3.FormattingEnabled = true;
            this.cmbFullNamePh3.Name = "cmbFullNamePh3";
            this.cmbFullNamePh3.Tag = "";
            this.cmbFullNamePh3.SelectedIndexChanged += new System.EventHandler(this.cmbFullNamePh3_SelectedIndexChanged);
            // 
            // cmbShortNamePh1
            // 
            this.cmbShortNamePh1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbShortNamePh1.BackColor = System.Drawing.Color.Black;
            this.cmbShortNamePh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbShortNamePh1, "cmbShortNamePh1");
            this.cmbShortNamePh1.ForeColor = System.Drawing.Color.Yellow;
            this.cmbShortNamePh1.FormattingEnabled = true;
            this.cmbShortNamePh1.Name = "cmbShortNamePh1";
            this.cmbShortNamePh1.Tag = "";
            this.cmbShortNamePh1.SelectedIndexChanged += new System.EventHandler(this.cmbShortNamePh1_SelectedIndexChanged);
            // 
            // cmbFullNamePh2
            // 
            this.cmbFullNamePh2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFullNamePh2.BackColor = System.Drawing.Color.Black;
            this.cmbFullNamePh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbFullNamePh2, "cmbFullNamePh2");
            this.cmbFullNamePh2.ForeColor = System.Drawing.Color.Yellow;
            this.cmbFullNamePh2.FormattingEnabled = true;
            this.cmbFullNamePh2.Name = "cmbFullNamePh2";
            this.cmbFullNamePh2.Tag = "";
            this.cmbFullNamePh2.SelectedIndexChanged += new System.EventHandler(this.cmbFullNamePh2_SelectedIndexChanged);
            // 
            // cmbFullNamePh1
            // 
            this.cmbFullNamePh1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFullNamePh1.BackColor = System.Drawing.Color.Black;
            this.cmbFullNamePh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbFullNamePh1, "cmbFullNamePh1");
            this.cmbFullNamePh1.ForeColor = System.Drawing.Color.Yellow;
            this.cmbFullNamePh1.FormattingEnabled = true;
            this.cmbFullNamePh1.Name = "cmbFullNamePh1";
            this.cmbFullNamePh1.Tag = "";
            this.cmbFullNamePh1.SelectedIndexChanged += new System.EventHandler(this.cmbFullNamePh1_SelectedIndexChanged);
            // 
            // gpbPhaseLabel
            // 
            this.gpbPhaseLabel.Controls.Add(this.dplyPhaseSequence);
            this.gpbPhaseLabel.Controls.Add(this.dplyElectrodesInTriangle);
            this.gpbPhaseLabel.Controls.Add(this.dplyPhaseAOnSlagDoorSide);
            this.gpbPhaseLabel.Controls.Add(this.panel12);
            this.gpbPhaseLabel.Controls.Add(this.panel11);
            this.gpbPhaseLabel.Controls.Add(this.panel6);
            this.gpbPhaseLabel.Controls.Add(this.dplyFullNamePh3);
            this.gpbPhaseLabel.Controls.Add(this.lblPhase);
            this.gpbPhaseLabel.Controls.Add(this.lblElectrodeArregement);
            this.gpbPhaseLabel.Controls.Add(this.dplyFullNamePh2);
            this.gpbPhaseLabel.Controls.Add(this.lblPhaseNearSlagDoorSide);
            this.gpbPhaseLabel.Controls.Add(this.dplyFullNamePh1);
            this.gpbPhaseLabel.Controls.Add(this.dplyShortNamePh3);
            this.gpbPhaseLabel.Controls.Add(this.dplyShortNamePh2);
            this.gpbPhaseLabel.Controls.Add(this.dplyShortNamePh1);
            this.gpbPhaseLabel.Controls.Add(this.label12);
            this.gpbPhaseLabel.Controls.Add(this.label11);
            this.gpbPhaseLabel.Controls.Add(this.label14);
            this.gpbPhaseLabel.Controls.Add(this.label13);
            this.gpbPhaseLabel.Controls.Add(this.label10);
            this.gpbPhaseLabel.Controls.Add(this.cmbFullNamePh3);
            this.gpbPhaseLabel.Controls.Add(this.label9);
            this.gpbPhaseLabel.Controls.Add(this.label8);
            this.gpbPhaseLabel.Controls.Add(this.cmbShortNamePh3);
            this.gpbPhaseLabel.Controls.Add(this.label7);
            this.gpbPhaseLabel.Controls.Add(this.cmbShortNamePh2);
            this.gpbPhaseLabel.Controls.Add(this.cmbFullNamePh1);
            this.gpbPhaseLabel.Controls.Add(this.cmbFullNamePh2);
            this.gpbPhaseLabel.Controls.Add(this.cmbShortNamePh1);
            resources.ApplyResources(this.gpbPhaseLabel, "gpbPhaseLabel");
            this.gpbPhaseLabel.Name = "gpbPhaseLabel";
            // 
            // dplyPhaseSequence
            // 
            this.dplyPhaseSequence.DataSourcePath = "Edit.FurnaceType.PhaseSequence";
            this.dplyPhaseSequence.Format = "0";
            resources.ApplyResources(this.dplyPhaseSequence, "dplyPhaseSequence");
            this.dplyPhaseSequence.Name = "dplyPhaseSequence";
            this.dplyPhaseSequence.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyPhaseSequence.ValueChanged += new System.EventHandler(this.dplyPhaseSequence_ValueChanged);
            // 
            // dplyElectrodesInTriangle
            // 
            this.dplyElectrodesInTriangle.DataSourcePath = "Edit.FurnaceType.ElectrodesInTriangle";
            this.dplyElectrodesInTriangle.Format = "0";
            resources.ApplyResources(this.dplyElectrodesInTriangle, "dplyElectrodesInTriangle");
            this.dplyElectrodesInTriangle.Name = "dplyElectrodesInTriangle";
            this.dplyElectrodesInTriangle.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyElectrodesInTriangle.ValueChanged += new System.EventHandler(this.dplyElectrodesInTriangle_ValueChanged);
            // 
            // dplyPhaseAOnSlagDoorSide
            // 
            this.dplyPhaseAOnSlagDoorSide.DataSourcePath = "Edit.FurnaceType.PhaseAOnSlagDoorSide";
            this.dplyPhaseAOnSlagDoorSide.Format = "0";
            resources.ApplyResources(this.dplyPhaseAOnSlagDoorSide, "dplyPhaseAOnSlagDoorSide");
            this.dplyPhaseAOnSlagDoorSide.Name = "dplyPhaseAOnSlagDoorSide";
            this.dplyPhaseAOnSlagDoorSide.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyPhaseAOnSlagDoorSide.ValueChanged += new System.EventHandler(this.dplyPhaseAOnSlagDoorSide_ValueChanged);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.White;
            this.panel12.Controls.Add(this.rdbPhSequenceNegative);
            this.panel12.Controls.Add(this.rdbPhSequencePositive);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // rdbPhSequenceNegative
            // 
            this.rdbPhSequenceNegative.BackColor = System.Drawing.Color.White;
            this.rdbPhSequenceNegative.Checked = true;
            resources.ApplyResources(this.rdbPhSequenceNegative, "rdbPhSequenceNegative");
            this.rdbPhSequenceNegative.ForeColor = System.Drawing.Color.Black;
            this.rdbPhSequenceNegative.Name = "rdbPhSequenceNegative";
            this.rdbPhSequenceNegative.TabStop = true;
            this.rdbPhSequenceNegative.Tag = "0";
            this.rdbPhSequenceNegative.UseVisualStyleBackColor = false;
            this.rdbPhSequenceNegative.Click += new System.EventHandler(this.rdbPhSequence_CheckedChanged);
            // 
            // rdbPhSequencePositive
            // 
            this.rdbPhSequencePositive.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.rdbPhSequencePositive, "rdbPhSequencePositive");
            this.rdbPhSequencePositive.ForeColor = System.Drawing.Color.Black;
            this.rdbPhSequencePositive.Name = "rdbPhSequencePositive";
            this.rdbPhSequencePositive.Tag = "1";
            this.rdbPhSequencePositive.UseVisualStyleBackColor = false;
            this.rdbPhSequencePositive.Click += new System.EventHandler(this.rdbPhSequence_CheckedChanged);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel11.Controls.Add(this.rdbElectrodesInTriangle);
            this.panel11.Controls.Add(this.rdbElectrodesInDelta);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // rdbElectrodesInTriangle
            // 
            this.rdbElectrodesInTriangle.BackColor = System.Drawing.Color.Transparent;
            this.rdbElectrodesInTriangle.Checked = true;
            resources.ApplyResources(this.rdbElectrodesInTriangle, "rdbElectrodesInTriangle");
            this.rdbElectrodesInTriangle.ForeColor = System.Drawing.Color.Black;
            this.rdbElectrodesInTriangle.Name = "rdbElectrodesInTriangle";
            this.rdbElectrodesInTriangle.TabStop = true;
            this.rdbElectrodesInTriangle.Tag = "";
            this.rdbElectrodesInTriangle.UseVisualStyleBackColor = false;
            this.rdbElectrodesInTriangle.Click += new System.EventHandler(this.rdbElecArrange_CheckedChanged);
            // 
            // rdbElectrodesInDelta
            // 
            this.rdbElectrodesInDelta.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbElectrodesInDelta, "rdbElectrodesInDelta");
            this.rdbElectrodesInDelta.ForeColor = System.Drawing.Color.Black;
            this.rdbElectrodesInDelta.Name = "rdbElectrodesInDelta";
            this.rdbElectrodesInDelta.Tag = "";
            this.rdbElectrodesInDelta.UseVisualStyleBackColor = false;
            this.rdbElectrodesInDelta.Click += new System.EventHandler(this.rdbElecArrange_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.rdbPhase1);
            this.panel6.Controls.Add(this.rdbPhase3);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // rdbPhase1
            // 
            this.rdbPhase1.BackColor = System.Drawing.Color.White;
            this.rdbPhase1.Checked = true;
            resources.ApplyResources(this.rdbPhase1, "rdbPhase1");
            this.rdbPhase1.ForeColor = System.Drawing.Color.Black;
            this.rdbPhase1.Name = "rdbPhase1";
            this.rdbPhase1.TabStop = true;
            this.rdbPhase1.Tag = "";
            this.rdbPhase1.UseVisualStyleBackColor = false;
            this.rdbPhase1.Click += new System.EventHandler(this.rdbPhaseOnSlagDoor_CheckedChanged);
            // 
            // rdbPhase3
            // 
            this.rdbPhase3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.rdbPhase3, "rdbPhase3");
            this.rdbPhase3.ForeColor = System.Drawing.Color.Black;
            this.rdbPhase3.Name = "rdbPhase3";
            this.rdbPhase3.Tag = "";
            this.rdbPhase3.UseVisualStyleBackColor = false;
            this.rdbPhase3.Click += new System.EventHandler(this.rdbPhaseOnSlagDoor_CheckedChanged);
            // 
            // dplyFullNamePh3
            // 
            this.dplyFullNamePh3.DataSourcePath = "Edit.FurnaceType.FullNamePhase3";
            resources.ApplyResources(this.dplyFullNamePh3, "dplyFullNamePh3");
            this.dplyFullNamePh3.Name = "dplyFullNamePh3";
            this.dplyFullNamePh3.ValueChanged += new System.EventHandler(this.dplyFullNamePh3_ValueChanged);
            // 
            // lblPhase
            // 
            this.lblPhase.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblPhase, "lblPhase");
            this.lblPhase.Name = "lblPhase";
            this.lblPhase.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblElectrodeArregement
            // 
            this.lblElectrodeArregement.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.lblElectrodeArregement, "lblElectrodeArregement");
            this.lblElectrodeArregement.Name = "lblElectrodeArregement";
            this.lblElectrodeArregement.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyFullNamePh2
            // 
            this.dplyFullNamePh2.DataSourcePath = "Edit.FurnaceType.FullNamePhase2";
            resources.ApplyResources(this.dplyFullNamePh2, "dplyFullNamePh2");
            this.dplyFullNamePh2.Name = "dplyFullNamePh2";
            this.dplyFullNamePh2.ValueChanged += new System.EventHandler(this.dplyFullNamePh2_ValueChanged);
            // 
            // lblPhaseNearSlagDoorSide
            // 
            this.lblPhaseNearSlagDoorSide.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblPhaseNearSlagDoorSide, "lblPhaseNearSlagDoorSide");
            this.lblPhaseNearSlagDoorSide.Name = "lblPhaseNearSlagDoorSide";
            this.lblPhaseNearSlagDoorSide.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyFullNamePh1
            // 
            this.dplyFullNamePh1.DataSourcePath = "Edit.FurnaceType.FullNamePhase1";
            resources.ApplyResources(this.dplyFullNamePh1, "dplyFullNamePh1");
            this.dplyFullNamePh1.Name = "dplyFullNamePh1";
            this.dplyFullNamePh1.ValueChanged += new System.EventHandler(this.dplyFullNamePh1_ValueChanged);
            // 
            // dplyShortNamePh3
            // 
            this.dplyShortNamePh3.DataSourcePath = "Edit.FurnaceType.ShortNamePhase3";
            resources.ApplyResources(this.dplyShortNamePh3, "dplyShortNamePh3");
            this.dplyShortNamePh3.Name = "dplyShortNamePh3";
            this.dplyShortNamePh3.ValueChanged += new System.EventHandler(this.dplyShortNamePh3_ValueChanged);
            // 
            // dplyShortNamePh2
            // 
            this.dplyShortNamePh2.DataSourcePath = "Edit.FurnaceType.ShortNamePhase2";
            resources.ApplyResources(this.dplyShortNamePh2, "dplyShortNamePh2");
            this.dplyShortNamePh2.Name = "dplyShortNamePh2";
            this.dplyShortNamePh2.ValueChanged += new System.EventHandler(this.dplyShortNamePh2_ValueChanged);
            // 
            // dplyShortNamePh1
            // 
            this.dplyShortNamePh1.DataSourcePath = "Edit.FurnaceType.ShortNamePhase1";
            resources.ApplyResources(this.dplyShortNamePh1, "dplyShortNamePh1");
            this.dplyShortNamePh1.Name = "dplyShortNamePh1";
            this.dplyShortNamePh1.ValueChanged += new System.EventHandler(this.dplyShortNamePh1_ValueChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Name = "label13";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Name = "label10";
            // 
            // toolBar1
            // 
            resources.ApplyResources(this.toolBar1, "toolBar1");
            this.toolBar1.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.Title = "";
            this.toolBar1.ImportButtonPressed += new System.EventHandler(this.toolBar1_ImportButtonPressed);
            this.toolBar1.SaveButtonPressed += new System.EventHandler(this.toolBar1_SaveButtonPressed);
            // 
            // gpbShellTopView
            // 
            this.gpbShellTopView.BackColor2 = System.Drawing.Color.White;
            this.gpbShellTopView.Controls.Add(this.panel5);
            resources.ApplyResources(this.gpbShellTopView, "gpbShellTopView");
            this.gpbShellTopView.Name = "gpbShellTopView";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Controls.Add(this.furnaceShellTopView1);
            this.panel5.Name = "panel5";
            // 
            // furnaceShellTopView1
            // 
            resources.ApplyResources(this.furnaceShellTopView1, "furnaceShellTopView1");
            this.furnaceShellTopView1.BorderColor = System.Drawing.Color.White;
            this.furnaceShellTopView1.ElectrodesInTriangle = false;
            this.furnaceShellTopView1.ForeColor = System.Drawing.Color.Teal;
            this.furnaceShellTopView1.Name = "furnaceShellTopView1";
            this.furnaceShellTopView1.PhaseAonSlagDoor = false;
            // 
            // gpbElectrodePosition
            // 
            this.gpbElectrodePosition.Controls.Add(this.btnResetKSpan);
            this.gpbElectrodePosition.Controls.Add(this.lblResetKSpan);
            this.gpbElectrodePosition.Controls.Add(this.btnSpanClampMax);
            this.gpbElectrodePosition.Controls.Add(this.lblSpanClampMax);
            this.gpbElectrodePosition.Controls.Add(this.btnSpanClampMin);
            this.gpbElectrodePosition.Controls.Add(this.lblSpanClampMin);
            this.gpbElectrodePosition.Controls.Add(this.btnMinDisplacement);
            this.gpbElectrodePosition.Controls.Add(this.lblMinDisplacement);
            this.gpbElectrodePosition.Controls.Add(this.btnResetOffset);
            this.gpbElectrodePosition.Controls.Add(this.lblResetOffset);
            this.gpbElectrodePosition.Controls.Add(this.btnOffsetClampMax);
            this.gpbElectrodePosition.Controls.Add(this.lblOffsetClampMax);
            this.gpbElectrodePosition.Controls.Add(this.btnOffsetClampMin);
            this.gpbElectrodePosition.Controls.Add(this.lblOffsetClampMin);
            this.gpbElectrodePosition.Controls.Add(this.label4);
            this.gpbElectrodePosition.Controls.Add(this.label5);
            this.gpbElectrodePosition.Controls.Add(this.btnElectrodeSpeedSpanAlpha);
            this.gpbElectrodePosition.Controls.Add(this.customLabel4);
            this.gpbElectrodePosition.Controls.Add(this.btnElectrodeSpeedOffsetAlpha);
            this.gpbElectrodePosition.Controls.Add(this.customLabel3);
            this.gpbElectrodePosition.Controls.Add(this.cmbElectrodeSpeedDecimals);
            this.gpbElectrodePosition.Controls.Add(this.label3);
            this.gpbElectrodePosition.Controls.Add(this.cmbElectrodePositionDecimals);
            this.gpbElectrodePosition.Controls.Add(this.dplyElectrodeSpeedDecimals);
            this.gpbElectrodePosition.Controls.Add(this.dplyElectrodePositionDecimals);
            this.gpbElectrodePosition.Controls.Add(this.dplyElectrodeSpeedUnits);
            this.gpbElectrodePosition.Controls.Add(this.dplyElectrodePositionUnits);
            this.gpbElectrodePosition.Controls.Add(this.cmbElectrodeSpeedUnits);
            this.gpbElectrodePosition.Controls.Add(this.cmbElectrodePositionUnits);
            this.gpbElectrodePosition.Controls.Add(this.label2);
            this.gpbElectrodePosition.Controls.Add(this.ckbResetOnBottomLimitSwitch);
            this.gpbElectrodePosition.Controls.Add(this.ckbResetOnTopLimitSwitch);
            this.gpbElectrodePosition.Controls.Add(this.ckbElectrodeSpeedPresent);
            this.gpbElectrodePosition.Controls.Add(this.ckbElectrodePositionPresent);
            this.gpbElectrodePosition.Controls.Add(this.btnElectrodeSpeedFilterHz);
            this.gpbElectrodePosition.Controls.Add(this.btnElectrodePositionTop);
            this.gpbElectrodePosition.Controls.Add(this.btnElectrodePositionBottom);
            this.gpbElectrodePosition.Controls.Add(this.lblElectrodeSpeedFilterHz);
            this.gpbElectrodePosition.Controls.Add(this.lblElectrodePositionTop);
            this.gpbElectrodePosition.Controls.Add(this.lblElectrodePositionBottom);
            resources.ApplyResources(this.gpbElectrodePosition, "gpbElectrodePosition");
            this.gpbElectrodePosition.Name = "gpbElectrodePosition";
            // 
            // btnResetKSpan
            // 
            this.btnResetKSpan.DataSourcePath = "Edit.FurnaceType.ResetKSpan";
            this.btnResetKSpan.Format = "0.00#";
            resources.ApplyResources(this.btnResetKSpan, "btnResetKSpan");
            this.btnResetKSpan.MaxValue = "10000";
            this.btnResetKSpan.MinValue = "-10000";
            this.btnResetKSpan.Name = "btnResetKSpan";
            this.btnResetKSpan.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblResetKSpan
            // 
            resources.ApplyResources(this.lblResetKSpan, "lblResetKSpan");
            this.lblResetKSpan.Name = "lblResetKSpan";
            this.lblResetKSpan.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnSpanClampMax
            // 
            this.btnSpanClampMax.DataSourcePath = "Edit.FurnaceType.SpanClampMax";
            this.btnSpanClampMax.Format = "0.00#";
            resources.ApplyResources(this.btnSpanClampMax, "btnSpanClampMax");
            this.btnSpanClampMax.MaxValue = "10000";
            this.btnSpanClampMax.MinValue = "-10000";
            this.btnSpanClampMax.Name = "btnSpanClampMax";
            this.btnSpanClampMax.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblSpanClampMax
            // 
            resources.ApplyResources(this.lblSpanClampMax, "lblSpanClampMax");
            this.lblSpanClampMax.Name = "lblSpanClampMax";
            this.lblSpanClampMax.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnSpanClampMin
            // 
            this.btnSpanClampMin.DataSourcePath = "Edit.FurnaceType.SpanClampMin";
            this.btnSpanClampMin.Format = "0.00#";
            resources.ApplyResources(this.btnSpanClampMin, "btnSpanClampMin");
            this.btnSpanClampMin.MaxValue = "10000";
            this.btnSpanClampMin.MinValue = "-10000";
            this.btnSpanClampMin.Name = "btnSpanClampMin";
            this.btnSpanClampMin.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblSpanClampMin
            // 
            resources.ApplyResources(this.lblSpanClampMin, "lblSpanClampMin");
            this.lblSpanClampMin.Name = "lblSpanClampMin";
            this.lblSpanClampMin.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnMinDisplacement
            // 
            this.btnMinDisplacement.DataSourcePath = "Edit.FurnaceType.MinDisplacement";
            this.btnMinDisplacement.Format = "0.00#";
            resources.ApplyResources(this.btnMinDisplacement, "btnMinDisplacement");
            this.btnMinDisplacement.MaxValue = "10000";
            this.btnMinDisplacement.MinValue = "-10000";
            this.btnMinDisplacement.Name = "btnMinDisplacement";
            this.btnMinDisplacement.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblMinDisplacement
            // 
            resources.ApplyResources(this.lblMinDisplacement, "lblMinDisplacement");
            this.lblMinDisplacement.Name = "lblMinDisplacement";
            this.lblMinDisplacement.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnResetOffset
            // 
            this.btnResetOffset.DataSourcePath = "Edit.FurnaceType.ResetOffset";
            this.btnResetOffset.Format = "0.00#";
            resources.ApplyResources(this.btnResetOffset, "btnResetOffset");
            this.btnResetOffset.MaxValue = "10000";
            this.btnResetOffset.MinValue = "-10000";
            this.btnResetOffset.Name = "btnResetOffset";
            this.btnResetOffset.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblResetOffset
            // 
            resources.ApplyResources(this.lblResetOffset, "lblResetOffset");
            this.lblResetOffset.Name = "lblResetOffset";
            this.lblResetOffset.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnOffsetClampMax
            // 
            this.btnOffsetClampMax.DataSourcePath = "Edit.FurnaceType.OffsetClampMax";
            this.btnOffsetClampMax.Format = "0.00#";
            resources.ApplyResources(this.btnOffsetClampMax, "btnOffsetClampMax");
            this.btnOffsetClampMax.MaxValue = "10000";
            this.btnOffsetClampMax.MinValue = "-10000";
            this.btnOffsetClampMax.Name = "btnOffsetClampMax";
            this.btnOffsetClampMax.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblOffsetClampMax
            // 
            resources.ApplyResources(this.lblOffsetClampMax, "lblOffsetClampMax");
            this.lblOffsetClampMax.Name = "lblOffsetClampMax";
            this.lblOffsetClampMax.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnOffsetClampMin
            // 
            this.btnOffsetClampMin.DataSourcePath = "Edit.FurnaceType.OffsetClampMin";
            this.btnOffsetClampMin.Format = "0.00#";
            resources.ApplyResources(this.btnOffsetClampMin, "btnOffsetClampMin");
            this.btnOffsetClampMin.MaxValue = "10000";
            this.btnOffsetClampMin.MinValue = "-10000";
            this.btnOffsetClampMin.Name = "btnOffsetClampMin";
            this.btnOffsetClampMin.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblOffsetClampMin
            // 
            resources.ApplyResources(this.lblOffsetClampMin, "lblOffsetClampMin");
            this.lblOffsetClampMin.Name = "lblOffsetClampMin";
            this.lblOffsetClampMin.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            // 
            // btnElectrodeSpeedSpanAlpha
            // 
            this.btnElectrodeSpeedSpanAlpha.DataSourcePath = "Edit.FurnaceType.ElectrodeSpeedSpanAlpha";
            this.btnElectrodeSpeedSpanAlpha.Format = "0.00#";
            resources.ApplyResources(this.btnElectrodeSpeedSpanAlpha, "btnElectrodeSpeedSpanAlpha");
            this.btnElectrodeSpeedSpanAlpha.MaxValue = "1";
            this.btnElectrodeSpeedSpanAlpha.Name = "btnElectrodeSpeedSpanAlpha";
            this.btnElectrodeSpeedSpanAlpha.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // customLabel4
            // 
            resources.ApplyResources(this.customLabel4, "customLabel4");
            this.customLabel4.Name = "customLabel4";
            this.customLabel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnElectrodeSpeedOffsetAlpha
            // 
            this.btnElectrodeSpeedOffsetAlpha.DataSourcePath = "Edit.FurnaceType.ElectrodeSpeedOffsetAlpha";
            this.btnElectrodeSpeedOffsetAlpha.Format = "0.00#";
            resources.ApplyResources(this.btnElectrodeSpeedOffsetAlpha, "btnElectrodeSpeedOffsetAlpha");
            this.btnElectrodeSpeedOffsetAlpha.MaxValue = "1";
            this.btnElectrodeSpeedOffsetAlpha.Name = "btnElectrodeSpeedOffsetAlpha";
            this.btnElectrodeSpeedOffsetAlpha.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // customLabel3
            // 
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // cmbElectrodeSpeedDecimals
            // 
            this.cmbElectrodeSpeedDecimals.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbElectrodeSpeedDecimals.BackColor = System.Drawing.Color.Black;
            this.cmbElectrodeSpeedDecimals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbElectrodeSpeedDecimals, "cmbElectrodeSpeedDecimals");
            this.cmbElectrodeSpeedDecimals.ForeColor = System.Drawing.Color.Yellow;
            this.cmbElectrodeSpeedDecimals.FormattingEnabled = true;
            this.cmbElectrodeSpeedDecimals.Items.AddRange(new object[] {
            resources.GetString("cmbElectrodeSpeedDecimals.Items"),
            resources.GetString("cmbElectrodeSpeedDecimals.Items1"),
            resources.GetString("cmbElectrodeSpeedDecimals.Items2"),
            resources.GetString("cmbElectrodeSpeedDecimals.Items3")});
            this.cmbElectrodeSpeedDecimals.Name = "cmbElectrodeSpeedDecimals";
            this.cmbElectrodeSpeedDecimals.Tag = "";
            this.cmbElectrodeSpeedDecimals.SelectedIndexChanged += new System.EventHandler(this.cmbElectrodeSpeedDecimals_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // cmbElectrodePositionDecimals
            // 
            this.cmbElectrodePositionDecimals.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbElectrodePositionDecimals.BackColor = System.Drawing.Color.Black;
            this.cmbElectrodePositionDecimals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbElectrodePositionDecimals, "cmbElectrodePositionDecimals");
            this.cmbElectrodePositionDecimals.ForeColor = System.Drawing.Color.Yellow;
            this.cmbElectrodePositionDecimals.FormattingEnabled = true;
            this.cmbElectrodePositionDecimals.Items.AddRange(new object[] {
            resources.GetString("cmbElectrodePositionDecimals.Items"),
            resources.GetString("cmbElectrodePositionDecimals.Items1"),
            resources.GetString("cmbElectrodePositionDecimals.Items2"),
            resources.GetString("cmbElectrodePositionDecimals.Items3")});
            this.cmbElectrodePositionDecimals.Name = "cmbElectrodePositionDecimals";
            this.cmbElectrodePositionDecimals.Tag = "";
            this.cmbElectrodePositionDecimals.SelectedIndexChanged += new System.EventHandler(this.cmbElectrodePositionDecimals_SelectedIndexChanged);
            // 
            // dplyElectrodeSpeedDecimals
            // 
            this.dplyElectrodeSpeedDecimals.DataSourcePath = "Edit.FurnaceType.ElectrodeSpeedDecimals";
            this.dplyElectrodeSpeedDecimals.Format = "0";
            resources.ApplyResources(this.dplyElectrodeSpeedDecimals, "dplyElectrodeSpeedDecimals");
            this.dplyElectrodeSpeedDecimals.Name = "dplyElectrodeSpeedDecimals";
            this.dplyElectrodeSpeedDecimals.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyElectrodeSpeedDecimals.ValueChanged += new System.EventHandler(this.dplyElectrodeSpeedDecimals_ValueChanged);
            // 
            // dplyElectrodePositionDecimals
            // 
            this.dplyElectrodePositionDecimals.DataSourcePath = "Edit.FurnaceType.ElectrodePositionDecimals";
            this.dplyElectrodePositionDecimals.Format = "0";
            resources.ApplyResources(this.dplyElectrodePositionDecimals, "dplyElectrodePositionDecimals");
            this.dplyElectrodePositionDecimals.Name = "dplyElectrodePositionDecimals";
            this.dplyElectrodePositionDecimals.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyElectrodePositionDecimals.ValueChanged += new System.EventHandler(this.dplyElectrodePositionDecimals_ValueChanged);
            // 
            // dplyElectrodeSpeedUnits
            // 
            this.dplyElectrodeSpeedUnits.DataSourcePath = "Edit.FurnaceType.ElectrodeSpeedUnits";
            this.dplyElectrodeSpeedUnits.Format = "0";
            resources.ApplyResources(this.dplyElectrodeSpeedUnits, "dplyElectrodeSpeedUnits");
            this.dplyElectrodeSpeedUnits.Name = "dplyElectrodeSpeedUnits";
            this.dplyElectrodeSpeedUnits.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyElectrodeSpeedUnits.ValueChanged += new System.EventHandler(this.dplyElectrodeSpeedUnits_ValueChanged);
            // 
            // dplyElectrodePositionUnits
            // 
            this.dplyElectrodePositionUnits.DataSourcePath = "Edit.FurnaceType.ElectrodePositionUnits";
            this.dplyElectrodePositionUnits.Format = "0";
            resources.ApplyResources(this.dplyElectrodePositionUnits, "dplyElectrodePositionUnits");
            this.dplyElectrodePositionUnits.Name = "dplyElectrodePositionUnits";
            this.dplyElectrodePositionUnits.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyElectrodePositionUnits.ValueChanged += new System.EventHandler(this.dplyElectrodePositionUnits_ValueChanged);
            // 
            // cmbElectrodeSpeedUnits
            // 
            this.cmbElectrodeSpeedUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbElectrodeSpeedUnits.BackColor = System.Drawing.Color.Black;
            this.cmbElectrodeSpeedUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbElectrodeSpeedUnits, "cmbElectrodeSpeedUnits");
            this.cmbElectrodeSpeedUnits.ForeColor = System.Drawing.Color.Yellow;
            this.cmbElectrodeSpeedUnits.FormattingEnabled = true;
            this.cmbElectrodeSpeedUnits.Name = "cmbElectrodeSpeedUnits";
            this.cmbElectrodeSpeedUnits.Tag = "";
            // 
            // cmbElectrodePositionUnits
            // 
            this.cmbElectrodePositionUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbElectrodePositionUnits.BackColor = System.Drawing.Color.Black;
            this.cmbElectrodePositionUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbElectrodePositionUnits, "cmbElectrodePositionUnits");
            this.cmbElectrodePositionUnits.ForeColor = System.Drawing.Color.Yellow;
            this.cmbElectrodePositionUnits.FormattingEnabled = true;
            this.cmbElectrodePositionUnits.Name = "cmbElectrodePositionUnits";
            this.cmbElectrodePositionUnits.Tag = "";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // ckbResetOnBottomLimitSwitch
            // 
            resources.ApplyResources(this.ckbResetOnBottomLimitSwitch, "ckbResetOnBottomLimitSwitch");
            this.ckbResetOnBottomLimitSwitch.DataSourcePath = "Edit.FurnaceType.ResetOnBottomLimitSwitch";
            this.ckbResetOnBottomLimitSwitch.Name = "ckbResetOnBottomLimitSwitch";
            this.ckbResetOnBottomLimitSwitch.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbResetOnTopLimitSwitch
            // 
            resources.ApplyResources(this.ckbResetOnTopLimitSwitch, "ckbResetOnTopLimitSwitch");
            this.ckbResetOnTopLimitSwitch.DataSourcePath = "Edit.FurnaceType.ResetOnTopLimitSwitch";
            this.ckbResetOnTopLimitSwitch.Name = "ckbResetOnTopLimitSwitch";
            this.ckbResetOnTopLimitSwitch.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbElectrodeSpeedPresent
            // 
            resources.ApplyResources(this.ckbElectrodeSpeedPresent, "ckbElectrodeSpeedPresent");
            this.ckbElectrodeSpeedPresent.DataSourcePath = "Edit.FurnaceType.ElectrodeSpeedPresent";
            this.ckbElectrodeSpeedPresent.Name = "ckbElectrodeSpeedPresent";
            this.ckbElectrodeSpeedPresent.ValueChanged += new System.EventHandler(this.someControls_ValueChanged);
            this.ckbElectrodeSpeedPresent.ValueChangedUI += new System.EventHandler(this.ckbPositionOrSpeedPresent_ValueChangedUI);
            // 
            // ckbElectrodePositionPresent
            // 
            resources.ApplyResources(this.ckbElectrodePositionPresent, "ckbElectrodePositionPresent");
            this.ckbElectrodePositionPresent.DataSourcePath = "Edit.FurnaceType.ElectrodePositionPresent";
            this.ckbElectrodePositionPresent.Name = "ckbElectrodePositionPresent";
            this.ckbElectrodePositionPresent.ValueChanged += new System.EventHandler(this.someControls_ValueChanged);
            this.ckbElectrodePositionPresent.ValueChangedUI += new System.EventHandler(this.ckbPositionOrSpeedPresent_ValueChangedUI);
            // 
            // btnElectrodeSpeedFilterHz
            // 
            this.btnElectrodeSpeedFilterHz.DataSourcePath = "Edit.FurnaceType.ElectrodeSpeedFilterHz";
            this.btnElectrodeSpeedFilterHz.Format = "0.00#";
            resources.ApplyResources(this.btnElectrodeSpeedFilterHz, "btnElectrodeSpeedFilterHz");
            this.btnElectrodeSpeedFilterHz.MaxValue = "10000";
            this.btnElectrodeSpeedFilterHz.MinValue = "-10000";
            this.btnElectrodeSpeedFilterHz.Name = "btnElectrodeSpeedFilterHz";
            this.btnElectrodeSpeedFilterHz.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnElectrodePositionTop
            // 
            this.btnElectrodePositionTop.DataSourcePath = "Edit.FurnaceType.ElectrodePositionTop";
            this.btnElectrodePositionTop.Format = "0.00#";
            resources.ApplyResources(this.btnElectrodePositionTop, "btnElectrodePositionTop");
            this.btnElectrodePositionTop.MaxValue = "10000";
            this.btnElectrodePositionTop.MinValue = "-10000";
            this.btnElectrodePositionTop.Name = "btnElectrodePositionTop";
            this.btnElectrodePositionTop.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnElectrodePositionBottom
            // 
            this.btnElectrodePositionBottom.DataSourcePath = "Edit.FurnaceType.ElectrodePositionBottom";
            this.btnElectrodePositionBottom.Format = "0.00#";
            resources.ApplyResources(this.btnElectrodePositionBottom, "btnElectrodePositionBottom");
            this.btnElectrodePositionBottom.MaxValue = "10000";
            this.btnElectrodePositionBottom.MinValue = "-10000";
            this.btnElectrodePositionBottom.Name = "btnElectrodePositionBottom";
            this.btnElectrodePositionBottom.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblElectrodeSpeedFilterHz
            // 
            resources.ApplyResources(this.lblElectrodeSpeedFilterHz, "lblElectrodeSpeedFilterHz");
            this.lblElectrodeSpeedFilterHz.Name = "lblElectrodeSpeedFilterHz";
            this.lblElectrodeSpeedFilterHz.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblElectrodePositionTop
            // 
            resources.ApplyResources(this.lblElectrodePositionTop, "lblElectrodePositionTop");
            this.lblElectrodePositionTop.Name = "lblElectrodePositionTop";
            this.lblElectrodePositionTop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblElectrodePositionBottom
            // 
            resources.ApplyResources(this.lblElectrodePositionBottom, "lblElectrodePositionBottom");
            this.lblElectrodePositionBottom.Name = "lblElectrodePositionBottom";
            this.lblElectrodePositionBottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // gpbLimitSwitchEmulation
            // 
            this.gpbLimitSwitchEmulation.Controls.Add(this.ckbLimitSwitchEmulationEnabled);
            this.gpbLimitSwitchEmulation.Controls.Add(this.panel4);
            this.gpbLimitSwitchEmulation.Controls.Add(this.panel3);
            this.gpbLimitSwitchEmulation.Controls.Add(this.panel2);
            this.gpbLimitSwitchEmulation.Controls.Add(this.panel1);
            this.gpbLimitSwitchEmulation.Controls.Add(this.btnLimitSwitchEmulationSlowDownPosition2);
            this.gpbLimitSwitchEmulation.Controls.Add(this.btnLimitSwitchEmulationSlowDownPosition1);
            this.gpbLimitSwitchEmulation.Controls.Add(this.btnLimitSwitchEmulationBottomPosition);
            this.gpbLimitSwitchEmulation.Controls.Add(this.btnLimitSwitchEmulationTopPosition);
            this.gpbLimitSwitchEmulation.Controls.Add(this.lblLimitSwitchEmulationSlowDownPosition2);
            this.gpbLimitSwitchEmulation.Controls.Add(this.lblLimitSwitchEmulationSlowDownPosition1);
            this.gpbLimitSwitchEmulation.Controls.Add(this.lblLimitSwitchEmulationBottomPosition);
            this.gpbLimitSwitchEmulation.Controls.Add(this.lblLimitSwitchEmulationTopPosition);
            this.gpbLimitSwitchEmulation.Controls.Add(this.customLabel2);
            this.gpbLimitSwitchEmulation.Controls.Add(this.customLabel1);
            resources.ApplyResources(this.gpbLimitSwitchEmulation, "gpbLimitSwitchEmulation");
            this.gpbLimitSwitchEmulation.Name = "gpbLimitSwitchEmulation";
            // 
            // ckbLimitSwitchEmulationEnabled
            // 
            resources.ApplyResources(this.ckbLimitSwitchEmulationEnabled, "ckbLimitSwitchEmulationEnabled");
            this.ckbLimitSwitchEmulationEnabled.DataSourcePath = "Edit.FurnaceType.LimitSwitchEmulation.Enabled";
            this.ckbLimitSwitchEmulationEnabled.Name = "ckbLimitSwitchEmulationEnabled";
            this.ckbLimitSwitchEmulationEnabled.ValueChanged += new System.EventHandler(this.ckbLimitSwitchEmulationEnabled_ValueChanged);
            this.ckbLimitSwitchEmulationEnabled.ValueChangedUI += new System.EventHandler(this.ckbLimitSwitchEmulationEnabled_ValueChangedUI);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.rdbSD2Plc);
            this.panel4.Controls.Add(this.rdbSD2Emu);
            this.panel4.Controls.Add(this.dplySlowDn2Enabled);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // rdbSD2Plc
            // 
            this.rdbSD2Plc.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbSD2Plc, "rdbSD2Plc");
            this.rdbSD2Plc.ForeColor = System.Drawing.Color.Black;
            this.rdbSD2Plc.Name = "rdbSD2Plc";
            this.rdbSD2Plc.TabStop = true;
            this.rdbSD2Plc.UseVisualStyleBackColor = false;
            // 
            // rdbSD2Emu
            // 
            this.rdbSD2Emu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbSD2Emu, "rdbSD2Emu");
            this.rdbSD2Emu.ForeColor = System.Drawing.Color.Black;
            this.rdbSD2Emu.Name = "rdbSD2Emu";
            this.rdbSD2Emu.TabStop = true;
            this.rdbSD2Emu.UseVisualStyleBackColor = false;
            this.rdbSD2Emu.CheckedChanged += new System.EventHandler(this.rdbSD2Emu_CheckedChanged);
            // 
            // dplySlowDn2Enabled
            // 
            this.dplySlowDn2Enabled.DataSourcePath = "Edit.FurnaceType.LimitSwitchEmulation.EmulateSlowDownPosition2";
            resources.ApplyResources(this.dplySlowDn2Enabled, "dplySlowDn2Enabled");
            this.dplySlowDn2Enabled.Name = "dplySlowDn2Enabled";
            this.dplySlowDn2Enabled.ValueChanged += new System.EventHandler(this.dplySlowDn2Enabled_ValueChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.rdbSD1Plc);
            this.panel3.Controls.Add(this.rdbSD1Emu);
            this.panel3.Controls.Add(this.dplySlowDn1Enabled);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // rdbSD1Plc
            // 
            this.rdbSD1Plc.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbSD1Plc, "rdbSD1Plc");
            this.rdbSD1Plc.ForeColor = System.Drawing.Color.Black;
            this.rdbSD1Plc.Name = "rdbSD1Plc";
            this.rdbSD1Plc.TabStop = true;
            this.rdbSD1Plc.UseVisualStyleBackColor = false;
            // 
            // rdbSD1Emu
            // 
            this.rdbSD1Emu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbSD1Emu, "rdbSD1Emu");
            this.rdbSD1Emu.ForeColor = System.Drawing.Color.Black;
            this.rdbSD1Emu.Name = "rdbSD1Emu";
            this.rdbSD1Emu.TabStop = true;
            this.rdbSD1Emu.UseVisualStyleBackColor = false;
            this.rdbSD1Emu.CheckedChanged += new System.EventHandler(this.rdbSD1Emu_CheckedChanged);
            // 
            // dplySlowDn1Enabled
            // 
            this.dplySlowDn1Enabled.DataSourcePath = "Edit.FurnaceType.LimitSwitchEmulation.EmulateSlowDownPosition1";
            resources.ApplyResources(this.dplySlowDn1Enabled, "dplySlowDn1Enabled");
            this.dplySlowDn1Enabled.Name = "dplySlowDn1Enabled";
            this.dplySlowDn1Enabled.ValueChanged += new System.EventHandler(this.dplySlowDn1Enabled_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.rdbBottomPosPlc);
            this.panel2.Controls.Add(this.rdbBottomPosEmu);
            this.panel2.Controls.Add(this.dplyBottomPosEnabled);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // rdbBottomPosPlc
            // 
            this.rdbBottomPosPlc.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbBottomPosPlc, "rdbBottomPosPlc");
            this.rdbBottomPosPlc.ForeColor = System.Drawing.Color.Black;
            this.rdbBottomPosPlc.Name = "rdbBottomPosPlc";
            this.rdbBottomPosPlc.TabStop = true;
            this.rdbBottomPosPlc.UseVisualStyleBackColor = false;
            // 
            // rdbBottomPosEmu
            // 
            this.rdbBottomPosEmu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbBottomPosEmu, "rdbBottomPosEmu");
            this.rdbBottomPosEmu.ForeColor = System.Drawing.Color.Black;
            this.rdbBottomPosEmu.Name = "rdbBottomPosEmu";
            this.rdbBottomPosEmu.TabStop = true;
            this.rdbBottomPosEmu.UseVisualStyleBackColor = false;
            this.rdbBottomPosEmu.CheckedChanged += new System.EventHandler(this.rdbBottomPosEmu_CheckedChanged);
            // 
            // dplyBottomPosEnabled
            // 
            this.dplyBottomPosEnabled.DataSourcePath = "Edit.FurnaceType.LimitSwitchEmulation.EmulateBottomPosition";
            resources.ApplyResources(this.dplyBottomPosEnabled, "dplyBottomPosEnabled");
            this.dplyBottomPosEnabled.Name = "dplyBottomPosEnabled";
            this.dplyBottomPosEnabled.ValueChanged += new System.EventHandler(this.dplyBottomPosEnabled_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.dplyTopPosEnabled);
            this.panel1.Controls.Add(this.rdbTopPosPlc);
            this.panel1.Controls.Add(this.rdbTopPosEmu);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // dplyTopPosEnabled
            // 
            this.dplyTopPosEnabled.DataSourcePath = "Edit.FurnaceType.LimitSwitchEmulation.EmulateTopPosition";
            resources.ApplyResources(this.dplyTopPosEnabled, "dplyTopPosEnabled");
            this.dplyTopPosEnabled.Name = "dplyTopPosEnabled";
            this.dplyTopPosEnabled.ValueChanged += new System.EventHandler(this.dplyTopPosEnabled_ValueChanged);
            // 
            // rdbTopPosPlc
            // 
            this.rdbTopPosPlc.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbTopPosPlc, "rdbTopPosPlc");
            this.rdbTopPosPlc.ForeColor = System.Drawing.Color.Black;
            this.rdbTopPosPlc.Name = "rdbTopPosPlc";
            this.rdbTopPosPlc.TabStop = true;
            this.rdbTopPosPlc.UseVisualStyleBackColor = false;
            // 
            // rdbTopPosEmu
            // 
            this.rdbTopPosEmu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rdbTopPosEmu, "rdbTopPosEmu");
            this.rdbTopPosEmu.ForeColor = System.Drawing.Color.Black;
            this.rdbTopPosEmu.Name = "rdbTopPosEmu";
            this.rdbTopPosEmu.TabStop = true;
            this.rdbTopPosEmu.UseVisualStyleBackColor = false;
            this.rdbTopPosEmu.CheckedChanged += new System.EventHandler(this.rdbTopPosEmu_CheckedChanged);
            // 
            // btnLimitSwitchEmulationSlowDownPosition2
            // 
            this.btnLimitSwitchEmulationSlowDownPosition2.DataSourcePath = "Edit.FurnaceType.LimitSwitchEmulation.SlowDownPosition2";
            this.btnLimitSwitchEmulationSlowDownPosition2.Format = "0.0##";
            resources.ApplyResources(this.btnLimitSwitchEmulationSlowDownPosition2, "btnLimitSwitchEmulationSlowDownPosition2");
            this.btnLimitSwitchEmulationSlowDownPosition2.MaxValue = "10000";
            this.btnLimitSwitchEmulationSlowDownPosition2.MinValue = "-10000";
            this.btnLimitSwitchEmulationSlowDownPosition2.Name = "btnLimitSwitchEmulationSlowDownPosition2";
            this.btnLimitSwitchEmulationSlowDownPosition2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnLimitSwitchEmulationSlowDownPosition1
            // 
            this.btnLimitSwitchEmulationSlowDownPosition1.DataSourcePath = "Edit.FurnaceType.LimitSwitchEmulation.SlowDownPosition1";
            this.btnLimitSwitchEmulationSlowDownPosition1.Format = "0.0##";
            resources.ApplyResources(this.btnLimitSwitchEmulationSlowDownPosition1, "btnLimitSwitchEmulationSlowDownPosition1");
            this.btnLimitSwitchEmulationSlowDownPosition1.MaxValue = "10000";
            this.btnLimitSwitchEmulationSlowDownPosition1.MinValue = "-10000";
            this.btnLimitSwitchEmulationSlowDownPosition1.Name = "btnLimitSwitchEmulationSlowDownPosition1";
            this.btnLimitSwitchEmulationSlowDownPosition1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnLimitSwitchEmulationBottomPosition
            // 
            this.btnLimitSwitchEmulationBottomPosition.DataSourcePath = "Edit.FurnaceType.LimitSwitchEmulation.BottomPosition";
            this.btnLimitSwitchEmulationBottomPosition.Format = "0.0##";
            resources.ApplyResources(this.btnLimitSwitchEmulationBottomPosition, "btnLimitSwitchEmulationBottomPosition");
            this.btnLimitSwitchEmulationBottomPosition.MaxValue = "10000";
            this.btnLimitSwitchEmulationBottomPosition.MinValue = "-10000";
            this.btnLimitSwitchEmulationBottomPosition.Name = "btnLimitSwitchEmulationBottomPosition";
            this.btnLimitSwitchEmulationBottomPosition.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnLimitSwitchEmulationTopPosition
            // 
            this.btnLimitSwitchEmulationTopPosition.DataSourcePath = "Edit.FurnaceType.LimitSwitchEmulation.TopPosition";
            this.btnLimitSwitchEmulationTopPosition.Format = "0.0##";
            resources.ApplyResources(this.btnLimitSwitchEmulationTopPosition, "btnLimitSwitchEmulationTopPosition");
            this.btnLimitSwitchEmulationTopPosition.MaxValue = "10000";
            this.btnLimitSwitchEmulationTopPosition.MinValue = "-10000";
            this.btnLimitSwitchEmulationTopPosition.Name = "btnLimitSwitchEmulationTopPosition";
            this.btnLimitSwitchEmulationTopPosition.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblLimitSwitchEmulationSlowDownPosition2
            // 
            this.lblLimitSwitchEmulationSlowDownPosition2.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.lblLimitSwitchEmulationSlowDownPosition2, "lblLimitSwitchEmulationSlowDownPosition2");
            this.lblLimitSwitchEmulationSlowDownPosition2.Name = "lblLimitSwitchEmulationSlowDownPosition2";
            this.lblLimitSwitchEmulationSlowDownPosition2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblLimitSwitchEmulationSlowDownPosition1
            // 
            this.lblLimitSwitchEmulationSlowDownPosition1.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblLimitSwitchEmulationSlowDownPosition1, "lblLimitSwitchEmulationSlowDownPosition1");
            this.lblLimitSwitchEmulationSlowDownPosition1.Name = "lblLimitSwitchEmulationSlowDownPosition1";
            this.lblLimitSwitchEmulationSlowDownPosition1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblLimitSwitchEmulationBottomPosition
            // 
            this.lblLimitSwitchEmulationBottomPosition.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.lblLimitSwitchEmulationBottomPosition, "lblLimitSwitchEmulationBottomPosition");
            this.lblLimitSwitchEmulationBottomPosition.Name = "lblLimitSwitchEmulationBottomPosition";
            this.lblLimitSwitchEmulationBottomPosition.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblLimitSwitchEmulationTopPosition
            // 
            this.lblLimitSwitchEmulationTopPosition.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblLimitSwitchEmulationTopPosition, "lblLimitSwitchEmulationTopPosition");
            this.lblLimitSwitchEmulationTopPosition.Name = "lblLimitSwitchEmulationTopPosition";
            this.lblLimitSwitchEmulationTopPosition.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dhVmeIOConfiguration
            // 
            this.dhVmeIOConfiguration.DataSourcePath = "VmeIOConfiguration";
            this.dhVmeIOConfiguration.Tag = null;
            this.dhVmeIOConfiguration.ValueChanged += new System.EventHandler(this.someControls_ValueChanged);
            // 
            // FurnaceType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.gpbLimitSwitchEmulation);
            this.Controls.Add(this.gpbShellTopView);
            this.Controls.Add(this.gpbElectrodePosition);
            this.Controls.Add(this.toolBar1);
            this.Controls.Add(this.gpbPhaseLabel);
            this.Controls.Add(this.gpbFurnaceInfo);
            this.Name = "FurnaceType";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.FurnaceType_Load);
            this.Resize += new System.EventHandler(this.FurnaceType_Resize);
            this.Controls.SetChildIndex(this.gpbFurnaceInfo, 0);
            this.Controls.SetChildIndex(this.gpbPhaseLabel, 0);
            this.Controls.SetChildIndex(this.toolBar1, 0);
            this.Controls.SetChildIndex(this.gpbElectrodePosition, 0);
            this.Controls.SetChildIndex(this.gpbShellTopView, 0);
            this.Controls.SetChildIndex(this.gpbLimitSwitchEmulation, 0);
            this.gpbFurnaceInfo.ResumeLayout(false);
            this.gpbFurnaceInfo.PerformLayout();
            this.gpbPhaseLabel.ResumeLayout(false);
            this.gpbPhaseLabel.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.gpbShellTopView.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.gpbElectrodePosition.ResumeLayout(false);
            this.gpbElectrodePosition.PerformLayout();
            this.gpbLimitSwitchEmulation.ResumeLayout(false);
            this.gpbLimitSwitchEmulation.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblElectrodeDiameter;
        private SelviVex.Widgets.Data.NumericInput btnShellDiameter;
        private SelviVex.Widgets.Data.NumericInput btnElectrodeDiameter;
        private System.Windows.Forms.Label lblShellDiameter;
        private SelviVex.Widgets.Data.NumericInput btnTappingWeight;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private SelviVex.Widgets.Data.NumericInput btnPitchCircleDiameter;
        private SelviVex.Widgets.Data.NumericInput btnSlagAllowance;
        private System.Windows.Forms.Label lblSlagAllowance;
        private System.Windows.Forms.Label lblPitchCircleDiameter;
        private System.Windows.Forms.Label lblFurnaceType;
        private SelviVex.Widgets.CustomGroupBox gpbFurnaceInfo;
        private System.Windows.Forms.ComboBox cmbFullNamePh3;
        private System.Windows.Forms.ComboBox cmbFullNamePh2;
        private System.Windows.Forms.ComboBox cmbFullNamePh1;
        private System.Windows.Forms.ComboBox cmbShortNamePh3;
        private System.Windows.Forms.ComboBox cmbShortNamePh2;
        private System.Windows.Forms.ComboBox cmbShortNamePh1;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbTwinShell;
        private SelviVex.Widgets.CustomGroupBox gpbPhaseLabel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private SelviVex.Widgets.Data.StringInput btnFurnaceType;
        private SelviVex.Widgets.Data.StringDisplay dplyShortNamePh3;
        private SelviVex.Widgets.Data.StringDisplay dplyShortNamePh2;
        private SelviVex.Widgets.Data.StringDisplay dplyShortNamePh1;
        private SelviVex.Widgets.Data.StringDisplay dplyFullNamePh3;
        private SelviVex.Widgets.Data.StringDisplay dplyFullNamePh2;
        private SelviVex.Widgets.Data.StringDisplay dplyFullNamePh1;
        private SelviVex.Widgets.Data.NumericInput btnBrickThickness;
        private System.Windows.Forms.Label lblBrickThickness;
        private SelviVex.Hmi.Compounds.ToolBar toolBar1;
        private SelviVex.Widgets.CustomGroupBox gpbShellTopView;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbMetricUnits;
        private System.Windows.Forms.Label lblBrickThickUnit;
        private System.Windows.Forms.Label lblSlagAllowUnit;
        private System.Windows.Forms.Label lblPitchDiamUnit;
        private System.Windows.Forms.Label lblTappingUnit;
        private System.Windows.Forms.Label lblShellDiamUnit;
        private System.Windows.Forms.Label lblElectrodeDiamUnit;
        private SelviVex.Widgets.CustomGroupBox gpbElectrodePosition;
        private SelviVex.Widgets.Data.NumericInput btnElectrodePositionTop;
        private SelviVex.Widgets.Data.NumericInput btnElectrodePositionBottom;
        private SelviVex.Widgets.CustomLabel lblElectrodePositionBottom;
        private SelviVex.Widgets.CustomLabel lblElectrodePositionTop;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbElectrodePositionPresent;
        private SelviVex.Widgets.Data.NumericInput btnElectrodeSpeedFilterHz;
        private SelviVex.Widgets.CustomLabel lblElectrodeSpeedFilterHz;
        private System.Windows.Forms.Label lblTappingWeight;
        private SelviVex.Widgets.CustomGroupBox gpbLimitSwitchEmulation;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbLimitSwitchEmulationEnabled;
        private SelviVex.Widgets.Data.NumericInput btnLimitSwitchEmulationSlowDownPosition1;
        private SelviVex.Widgets.Data.NumericInput btnLimitSwitchEmulationBottomPosition;
        private SelviVex.Widgets.CustomLabel lblLimitSwitchEmulationSlowDownPosition1;
        private SelviVex.Widgets.Data.NumericInput btnLimitSwitchEmulationTopPosition;
        private SelviVex.Widgets.CustomLabel lblLimitSwitchEmulationBottomPosition;
        private SelviVex.Widgets.CustomLabel lblLimitSwitchEmulationTopPosition;
        private SelviVex.Widgets.Data.NumericInput btnLimitSwitchEmulationSlowDownPosition2;
        private SelviVex.Widgets.CustomLabel lblLimitSwitchEmulationSlowDownPosition2;
        private SelviVex.Widgets.CustomLabel customLabel1;
        private SelviVex.Widgets.CustomRadioButton rdbSD2Emu;
        private SelviVex.Widgets.CustomRadioButton rdbSD2Plc;
        private SelviVex.Widgets.CustomRadioButton rdbSD1Emu;
        private SelviVex.Widgets.CustomRadioButton rdbSD1Plc;
        private SelviVex.Widgets.CustomRadioButton rdbBottomPosEmu;
        private SelviVex.Widgets.CustomRadioButton rdbBottomPosPlc;
        private SelviVex.Widgets.CustomRadioButton rdbTopPosEmu;
        private SelviVex.Widgets.CustomRadioButton rdbTopPosPlc;
        private SelviVex.Widgets.CustomLabel customLabel2;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplySlowDn2Enabled;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplySlowDn1Enabled;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyBottomPosEnabled;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbElectrodeSpeedPresent;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbResetOnBottomLimitSwitch;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbResetOnTopLimitSwitch;
        private System.Windows.Forms.Label lblLadleDiameter;
        private SelviVex.Widgets.CustomRadioButton rdbPhSequencePositive;
        private SelviVex.Widgets.CustomRadioButton rdbPhSequenceNegative;
        private SelviVex.Widgets.Data.NumericDisplay dplyPhaseSequence;
        private System.Windows.Forms.ComboBox cmbElectrodeSpeedUnits;
        private System.Windows.Forms.ComboBox cmbElectrodePositionUnits;
        private System.Windows.Forms.Label label2;
        private SelviVex.Widgets.Data.NumericDisplay dplyElectrodeSpeedUnits;
        private SelviVex.Widgets.Data.NumericDisplay dplyElectrodePositionUnits;
        private SelviVex.Widgets.Data.NumericDisplay dplyElectrodeSpeedDecimals;
        private SelviVex.Widgets.Data.NumericDisplay dplyElectrodePositionDecimals;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbElectrodePositionDecimals;
        private System.Windows.Forms.ComboBox cmbElectrodeSpeedDecimals;
        private SelviVex.Widgets.Data.NumericInput btnElectrodeSpeedSpanAlpha;
        private SelviVex.Widgets.CustomLabel customLabel4;
        private SelviVex.Widgets.Data.NumericInput btnElectrodeSpeedOffsetAlpha;
        private SelviVex.Widgets.CustomLabel customLabel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblDeltaDiameterUnits;
        private SelviVex.Widgets.Data.NumericInput btnDeltaDiameter;
        private System.Windows.Forms.Label lblDeltaDiameter;
        private SelviVex.Widgets.Data.NumericInput btnResetKSpan;
        private SelviVex.Widgets.CustomLabel lblResetKSpan;
        private SelviVex.Widgets.Data.NumericInput btnSpanClampMax;
        private SelviVex.Widgets.CustomLabel lblSpanClampMax;
        private SelviVex.Widgets.Data.NumericInput btnSpanClampMin;
        private SelviVex.Widgets.CustomLabel lblSpanClampMin;
        private SelviVex.Widgets.Data.NumericInput btnMinDisplacement;
        private SelviVex.Widgets.CustomLabel lblMinDisplacement;
        private SelviVex.Widgets.Data.NumericInput btnResetOffset;
        private SelviVex.Widgets.CustomLabel lblResetOffset;
        private SelviVex.Widgets.Data.NumericInput btnOffsetClampMax;
        private SelviVex.Widgets.CustomLabel lblOffsetClampMax;
        private SelviVex.Widgets.Data.NumericInput btnOffsetClampMin;
        private SelviVex.Widgets.CustomLabel lblOffsetClampMin;
        private SelviVex.Widgets.Data.DataHolder dhVmeIOConfiguration;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbPhaseAOnSlagDoorSide;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbElectrodesInTriangle;
        private SelviVex.Widgets.CustomLabel lblPhase;
        private SelviVex.Widgets.CustomLabel lblElectrodeArregement;
        private SelviVex.Widgets.CustomLabel lblPhaseNearSlagDoorSide;
        private SelviVex.Widgets.CustomRadioButton rdbPhase3;
        private SelviVex.Widgets.CustomRadioButton rdbPhase1;
        private SelviVex.Widgets.CustomRadioButton rdbElectrodesInDelta;
        private SelviVex.Widgets.CustomRadioButton rdbElectrodesInTriangle;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel12;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyTopPosEnabled;
        private SelviVex.Hmi.Compounds.FurnaceShellTopView furnaceShellTopView1;
        private System.Windows.Forms.Panel panel5;
        private SelviVex.Widgets.Data.NumericDisplay dplyElectrodesInTriangle;
        private SelviVex.Widgets.Data.NumericDisplay dplyPhaseAOnSlagDoorSide;
    }
}
