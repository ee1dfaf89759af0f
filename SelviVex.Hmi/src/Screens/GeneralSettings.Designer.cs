namespace SelviVex.Hmi.Screens
{
    partial class GeneralSettings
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralSettings));
            this.btnEditCustomerName = new SelviVex.Widgets.CustomButton();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.ckbSubstationTapChanger = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbReactorTapChanger = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbDrivesBasedSystem = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbSmartARCPresent = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.label2 = new System.Windows.Forms.Label();
            this.ckbRegulatorProfileSelection = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbBackPressureControl = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbElectrodeDancing = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.gpbSystemSettings = new SelviVex.Widgets.CustomGroupBox();
            this.ckbHmiHideOnShadow = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbShowDRIWeight = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.dplyDataDirectory = new SelviVex.Widgets.Data.StringInput();
            this.lblDataDirectory = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.customButton1 = new SelviVex.Widgets.CustomButton();
            this.btnMaxCharges = new SelviVex.Widgets.Data.NumericInput();
            this.btnLogsDiskSpace = new SelviVex.Widgets.Data.NumericInput();
            this.lblUnitsLogsDiskSpace = new System.Windows.Forms.Label();
            this.lblLogsDiskSpace = new System.Windows.Forms.Label();
            this.dplyLanguage = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.lblMaxCharges = new System.Windows.Forms.Label();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.gpbFacilitySettings = new SelviVex.Widgets.CustomGroupBox();
            this.ckbReactorSwitchPresent = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.btnHeatNumberPrefix = new SelviVex.Widgets.Data.StringInput();
            this.lblHeatNumberPrefix = new System.Windows.Forms.Label();
            this.btnHeatNumberMinDigits = new SelviVex.Widgets.Data.NumericInput();
            this.lblHeatNumberMinDigits = new System.Windows.Forms.Label();
            this.ckbFurnaceTapChanger = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.dplyCustomerName = new SelviVex.Widgets.Data.StringDisplay();
            this.gpbRegSettings = new SelviVex.Widgets.CustomGroupBox();
            this.pnlMWhSource = new System.Windows.Forms.Panel();
            this.rdbPLC = new SelviVex.Widgets.CustomRadioButton();
            this.rdbSecondary = new SelviVex.Widgets.CustomRadioButton();
            this.rdbPrimaryMeter = new SelviVex.Widgets.CustomRadioButton();
            this.lblMWhSource = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdbFullCycle = new SelviVex.Widgets.CustomRadioButton();
            this.rdbHalfCycle = new SelviVex.Widgets.CustomRadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numericInput2 = new SelviVex.Widgets.Data.NumericInput();
            this.ckbAnalogSpoolPositionPresent = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbCounterBalancePresent = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.pnlRegModes = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.dplyMWhSource = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.ckb_ERM_VI_Enable = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckb_ERM_MWR_Enable = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckb_ERM_MWZ_Enable = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckb_ERM_MWI_Enable = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckb_ERM_PFR_Enable = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckb_ERM_VR_Enable = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckb_ERM_IR_Enable = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckb_IRM_I_Enable = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckb_ERM_PFZ_Enable = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckb_IRM_Z_Enable = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckb_ERM_VZ_Enable = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckb_IRM_R_Enable = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckb_ERM_IZ_Enable = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckb_ERM_PFI_Enable = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.customLabel12 = new SelviVex.Widgets.CustomLabel();
            this.customLabel10 = new SelviVex.Widgets.CustomLabel();
            this.customLabel9 = new SelviVex.Widgets.CustomLabel();
            this.customLabel8 = new SelviVex.Widgets.CustomLabel();
            this.customLabel4 = new SelviVex.Widgets.CustomLabel();
            this.customLabel2 = new SelviVex.Widgets.CustomLabel();
            this.customLabel3 = new SelviVex.Widgets.CustomLabel();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.customLabel14 = new SelviVex.Widgets.CustomLabel();
            this.customLabel13 = new SelviVex.Widgets.CustomLabel();
            this.lblIntLoop = new SelviVex.Widgets.CustomLabel();
            this.customLabel11 = new SelviVex.Widgets.CustomLabel();
            this.lblExtLoop = new SelviVex.Widgets.CustomLabel();
            this.customLabel42 = new SelviVex.Widgets.CustomLabel();
            this.customLabel40 = new SelviVex.Widgets.CustomLabel();
            this.customLabel43 = new SelviVex.Widgets.CustomLabel();
            this.ckbPlcLoopbacks = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.btnHistogramTime = new SelviVex.Widgets.Data.NumericInput();
            this.label9 = new System.Windows.Forms.Label();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.lblErrorHistogramTime = new System.Windows.Forms.Label();
            this.dplyScanTimeFullCycle = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.label3 = new System.Windows.Forms.Label();
            this.ckbExternalOutputs = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.btnGoToDiagnostics = new SelviVex.Widgets.CustomButton();
            this.toolBar1 = new SelviVex.Hmi.Compounds.ToolBar();
            this.gpbSystemSettings.SuspendLayout();
            this.gpbFacilitySettings.SuspendLayout();
            this.gpbRegSettings.SuspendLayout();
            this.pnlMWhSource.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlRegModes.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEditCustomerName
            // 
            resources.ApplyResources(this.btnEditCustomerName, "btnEditCustomerName");
            this.btnEditCustomerName.Name = "btnEditCustomerName";
            this.btnEditCustomerName.VisualStyle = SelviVex.Widgets.ButtonStyle.Edit;
            this.btnEditCustomerName.Click += new System.EventHandler(this.btnEditCustomerName_Click);
            // 
            // lblCustomerName
            // 
            resources.ApplyResources(this.lblCustomerName, "lblCustomerName");
            this.lblCustomerName.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerName.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerName.Name = "lblCustomerName";
            // 
            // ckbSubstationTapChanger
            // 
            resources.ApplyResources(this.ckbSubstationTapChanger, "ckbSubstationTapChanger");
            this.ckbSubstationTapChanger.DataSourcePath = "Edit.GeneralSettings.Facility.SubstationTapChanger";
            this.ckbSubstationTapChanger.Name = "ckbSubstationTapChanger";
            this.ckbSubstationTapChanger.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbReactorTapChanger
            // 
            resources.ApplyResources(this.ckbReactorTapChanger, "ckbReactorTapChanger");
            this.ckbReactorTapChanger.DataSourcePath = "Edit.GeneralSettings.Facility.ReactorTapChanger";
            this.ckbReactorTapChanger.Name = "ckbReactorTapChanger";
            this.ckbReactorTapChanger.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbDrivesBasedSystem
            // 
            resources.ApplyResources(this.ckbDrivesBasedSystem, "ckbDrivesBasedSystem");
            this.ckbDrivesBasedSystem.DataSourcePath = "Edit.GeneralSettings.Facility.DrivesBasedSystem";
            this.ckbDrivesBasedSystem.Name = "ckbDrivesBasedSystem";
            this.ckbDrivesBasedSystem.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbSmartARCPresent
            // 
            resources.ApplyResources(this.ckbSmartARCPresent, "ckbSmartARCPresent");
            this.ckbSmartARCPresent.DataSourcePath = "Edit.GeneralSettings.System.SmartARCPresent";
            this.ckbSmartARCPresent.Name = "ckbSmartARCPresent";
            this.ckbSmartARCPresent.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // ckbRegulatorProfileSelection
            // 
            resources.ApplyResources(this.ckbRegulatorProfileSelection, "ckbRegulatorProfileSelection");
            this.ckbRegulatorProfileSelection.DataSourcePath = "Edit.GeneralSettings.Regulation.SmartARCProfileSelection";
            this.ckbRegulatorProfileSelection.Name = "ckbRegulatorProfileSelection";
            this.ckbRegulatorProfileSelection.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbBackPressureControl
            // 
            resources.ApplyResources(this.ckbBackPressureControl, "ckbBackPressureControl");
            this.ckbBackPressureControl.DataSourcePath = "Edit.GeneralSettings.Regulation.BackPressureControl";
            this.ckbBackPressureControl.Name = "ckbBackPressureControl";
            this.ckbBackPressureControl.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbElectrodeDancing
            // 
            resources.ApplyResources(this.ckbElectrodeDancing, "ckbElectrodeDancing");
            this.ckbElectrodeDancing.DataSourcePath = "Edit.GeneralSettings.Regulation.ElectrodeDancing";
            this.ckbElectrodeDancing.Name = "ckbElectrodeDancing";
            this.ckbElectrodeDancing.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // gpbSystemSettings
            // 
            resources.ApplyResources(this.gpbSystemSettings, "gpbSystemSettings");
            this.gpbSystemSettings.Controls.Add(this.ckbHmiHideOnShadow);
            this.gpbSystemSettings.Controls.Add(this.ckbShowDRIWeight);
            this.gpbSystemSettings.Controls.Add(this.dplyDataDirectory);
            this.gpbSystemSettings.Controls.Add(this.lblDataDirectory);
            this.gpbSystemSettings.Controls.Add(this.label1);
            this.gpbSystemSettings.Controls.Add(this.customButton1);
            this.gpbSystemSettings.Controls.Add(this.btnMaxCharges);
            this.gpbSystemSettings.Controls.Add(this.btnLogsDiskSpace);
            this.gpbSystemSettings.Controls.Add(this.lblUnitsLogsDiskSpace);
            this.gpbSystemSettings.Controls.Add(this.lblLogsDiskSpace);
            this.gpbSystemSettings.Controls.Add(this.dplyLanguage);
            this.gpbSystemSettings.Controls.Add(this.lblMaxCharges);
            this.gpbSystemSettings.Controls.Add(this.cmbLanguage);
            this.gpbSystemSettings.Controls.Add(this.label2);
            this.gpbSystemSettings.Controls.Add(this.ckbSmartARCPresent);
            this.gpbSystemSettings.Name = "gpbSystemSettings";
            // 
            // ckbHmiHideOnShadow
            // 
            resources.ApplyResources(this.ckbHmiHideOnShadow, "ckbHmiHideOnShadow");
            this.ckbHmiHideOnShadow.DataSourcePath = "Edit.GeneralSettings.System.HmiHideOnShadow";
            this.ckbHmiHideOnShadow.Name = "ckbHmiHideOnShadow";
            this.ckbHmiHideOnShadow.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbShowDRIWeight
            // 
            resources.ApplyResources(this.ckbShowDRIWeight, "ckbShowDRIWeight");
            this.ckbShowDRIWeight.DataSourcePath = "Edit.GeneralSettings.System.ShowDRIWeight";
            this.ckbShowDRIWeight.Name = "ckbShowDRIWeight";
            this.ckbShowDRIWeight.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyDataDirectory
            // 
            resources.ApplyResources(this.dplyDataDirectory, "dplyDataDirectory");
            this.dplyDataDirectory.DataSourcePath = "Edit.GeneralSettings.System.DataDirectory";
            this.dplyDataDirectory.Name = "dplyDataDirectory";
            this.dplyDataDirectory.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblDataDirectory
            // 
            resources.ApplyResources(this.lblDataDirectory, "lblDataDirectory");
            this.lblDataDirectory.BackColor = System.Drawing.Color.Transparent;
            this.lblDataDirectory.ForeColor = System.Drawing.Color.Black;
            this.lblDataDirectory.Name = "lblDataDirectory";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // customButton1
            // 
            resources.ApplyResources(this.customButton1, "customButton1");
            this.customButton1.Name = "customButton1";
            this.customButton1.VisualStyle = SelviVex.Widgets.ButtonStyle.Edit;
            this.customButton1.Click += new System.EventHandler(this.customButton1_Click);
            // 
            // btnMaxCharges
            // 
            resources.ApplyResources(this.btnMaxCharges, "btnMaxCharges");
            this.btnMaxCharges.DataSourcePath = "Edit.GeneralSettings.System.MaxNumOfCharges";
            this.btnMaxCharges.Format = "0";
            this.btnMaxCharges.MaxValue = "12";
            this.btnMaxCharges.MinValue = "1";
            this.btnMaxCharges.Name = "btnMaxCharges";
            this.btnMaxCharges.NumericType = SelviVex.Widgets.Data.NumericType.Short;
            this.btnMaxCharges.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnLogsDiskSpace
            // 
            resources.ApplyResources(this.btnLogsDiskSpace, "btnLogsDiskSpace");
            this.btnLogsDiskSpace.DataSourcePath = "Edit.GeneralSettings.System.LogsDiskSpaceUsage";
            this.btnLogsDiskSpace.Format = "0";
            this.btnLogsDiskSpace.MaxValue = "1000";
            this.btnLogsDiskSpace.MinValue = "1";
            this.btnLogsDiskSpace.Name = "btnLogsDiskSpace";
            this.btnLogsDiskSpace.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnLogsDiskSpace.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblUnitsLogsDiskSpace
            // 
            resources.ApplyResources(this.lblUnitsLogsDiskSpace, "lblUnitsLogsDiskSpace");
            this.lblUnitsLogsDiskSpace.BackColor = System.Drawing.Color.Transparent;
            this.lblUnitsLogsDiskSpace.ForeColor = System.Drawing.Color.Black;
            this.lblUnitsLogsDiskSpace.Name = "lblUnitsLogsDiskSpace";
            // 
            // lblLogsDiskSpace
            // 
            resources.ApplyResources(this.lblLogsDiskSpace, "lblLogsDiskSpace");
            this.lblLogsDiskSpace.BackColor = System.Drawing.Color.Transparent;
            this.lblLogsDiskSpace.ForeColor = System.Drawing.Color.Black;
            this.lblLogsDiskSpace.Name = "lblLogsDiskSpace";
            // 
            // dplyLanguage
            // 
            resources.ApplyResources(this.dplyLanguage, "dplyLanguage");
            this.dplyLanguage.DataSourcePath = "Edit.GeneralSettings.System.Language";
            this.dplyLanguage.Name = "dplyLanguage";
            this.dplyLanguage.ValueChanged += new System.EventHandler(this.dplyLanguage_ValueChanged);
            // 
            // lblMaxCharges
            // 
            resources.ApplyResources(this.lblMaxCharges, "lblMaxCharges");
            this.lblMaxCharges.BackColor = System.Drawing.Color.Transparent;
            this.lblMaxCharges.ForeColor = System.Drawing.Color.Black;
            this.lblMaxCharges.Name = "lblMaxCharges";
            // 
            // cmbLanguage
            // 
            resources.ApplyResources(this.cmbLanguage, "cmbLanguage");
            this.cmbLanguage.BackColor = System.Drawing.Color.Black;
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.ForeColor = System.Drawing.Color.Yellow;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Items.AddRange(new object[] {
            resources.GetString("cmbLanguage.Items")});
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);
            // 
            // gpbFacilitySettings
            // 
            resources.ApplyResources(this.gpbFacilitySettings, "gpbFacilitySettings");
            this.gpbFacilitySettings.Controls.Add(this.ckbReactorSwitchPresent);
            this.gpbFacilitySettings.Controls.Add(this.btnHeatNumberPrefix);
            this.gpbFacilitySettings.Controls.Add(this.lblHeatNumberPrefix);
            this.gpbFacilitySettings.Controls.Add(this.btnHeatNumberMinDigits);
            this.gpbFacilitySettings.Controls.Add(this.lblHeatNumberMinDigits);
            this.gpbFacilitySettings.Controls.Add(this.ckbFurnaceTapChanger);
            this.gpbFacilitySettings.Controls.Add(this.dplyCustomerName);
            this.gpbFacilitySettings.Controls.Add(this.btnEditCustomerName);
            this.gpbFacilitySettings.Controls.Add(this.ckbSubstationTapChanger);
            this.gpbFacilitySettings.Controls.Add(this.lblCustomerName);
            this.gpbFacilitySettings.Controls.Add(this.ckbDrivesBasedSystem);
            this.gpbFacilitySettings.Controls.Add(this.ckbReactorTapChanger);
            this.gpbFacilitySettings.Name = "gpbFacilitySettings";
            // 
            // ckbReactorSwitchPresent
            // 
            resources.ApplyResources(this.ckbReactorSwitchPresent, "ckbReactorSwitchPresent");
            this.ckbReactorSwitchPresent.DataSourcePath = "Edit.GeneralSettings.Facility.ReactorSwitchPresent";
            this.ckbReactorSwitchPresent.Name = "ckbReactorSwitchPresent";
            this.ckbReactorSwitchPresent.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnHeatNumberPrefix
            // 
            resources.ApplyResources(this.btnHeatNumberPrefix, "btnHeatNumberPrefix");
            this.btnHeatNumberPrefix.DataSourcePath = "Edit.GeneralSettings.Facility.HeatNumberPrefix";
            this.btnHeatNumberPrefix.ManualInputUI = true;
            this.btnHeatNumberPrefix.Name = "btnHeatNumberPrefix";
            this.btnHeatNumberPrefix.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            this.btnHeatNumberPrefix.Click += new System.EventHandler(this.btnHeatNumberPrefix_Click);
            // 
            // lblHeatNumberPrefix
            // 
            resources.ApplyResources(this.lblHeatNumberPrefix, "lblHeatNumberPrefix");
            this.lblHeatNumberPrefix.BackColor = System.Drawing.Color.Transparent;
            this.lblHeatNumberPrefix.ForeColor = System.Drawing.Color.Black;
            this.lblHeatNumberPrefix.Name = "lblHeatNumberPrefix";
            // 
            // btnHeatNumberMinDigits
            // 
            resources.ApplyResources(this.btnHeatNumberMinDigits, "btnHeatNumberMinDigits");
            this.btnHeatNumberMinDigits.DataSourcePath = "Edit.GeneralSettings.Facility.HeatNumberMinDigits";
            this.btnHeatNumberMinDigits.Format = "0";
            this.btnHeatNumberMinDigits.MaxValue = "6";
            this.btnHeatNumberMinDigits.Name = "btnHeatNumberMinDigits";
            this.btnHeatNumberMinDigits.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnHeatNumberMinDigits.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblHeatNumberMinDigits
            // 
            resources.ApplyResources(this.lblHeatNumberMinDigits, "lblHeatNumberMinDigits");
            this.lblHeatNumberMinDigits.BackColor = System.Drawing.Color.Transparent;
            this.lblHeatNumberMinDigits.ForeColor = System.Drawing.Color.Black;
            this.lblHeatNumberMinDigits.Name = "lblHeatNumberMinDigits";
            // 
            // ckbFurnaceTapChanger
            // 
            resources.ApplyResources(this.ckbFurnaceTapChanger, "ckbFurnaceTapChanger");
            this.ckbFurnaceTapChanger.DataSourcePath = "Edit.GeneralSettings.Facility.FurnaceTapChanger";
            this.ckbFurnaceTapChanger.Name = "ckbFurnaceTapChanger";
            this.ckbFurnaceTapChanger.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // dplyCustomerName
            // 
            resources.ApplyResources(this.dplyCustomerName, "dplyCustomerName");
            this.dplyCustomerName.DataSourcePath = "Edit.GeneralSettings.Facility.CustomerName";
            this.dplyCustomerName.FontSize = 12F;
            this.dplyCustomerName.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyCustomerName.Name = "dplyCustomerName";
            this.dplyCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpbRegSettings
            // 
            resources.ApplyResources(this.gpbRegSettings, "gpbRegSettings");
            this.gpbRegSettings.Controls.Add(this.pnlMWhSource);
            this.gpbRegSettings.Controls.Add(this.lblMWhSource);
            this.gpbRegSettings.Controls.Add(this.panel2);
            this.gpbRegSettings.Controls.Add(this.ckbAnalogSpoolPositionPresent);
            this.gpbRegSettings.Controls.Add(this.ckbCounterBalancePresent);
            this.gpbRegSettings.Controls.Add(this.pnlRegModes);
            this.gpbRegSettings.Controls.Add(this.ckbPlcLoopbacks);
            this.gpbRegSettings.Controls.Add(this.btnHistogramTime);
            this.gpbRegSettings.Controls.Add(this.label9);
            this.gpbRegSettings.Controls.Add(this.bevelControl1);
            this.gpbRegSettings.Controls.Add(this.lblErrorHistogramTime);
            this.gpbRegSettings.Controls.Add(this.dplyScanTimeFullCycle);
            this.gpbRegSettings.Controls.Add(this.label3);
            this.gpbRegSettings.Controls.Add(this.ckbExternalOutputs);
            this.gpbRegSettings.Controls.Add(this.ckbRegulatorProfileSelection);
            this.gpbRegSettings.Controls.Add(this.ckbBackPressureControl);
            this.gpbRegSettings.Controls.Add(this.ckbElectrodeDancing);
            this.gpbRegSettings.Name = "gpbRegSettings";
            this.gpbRegSettings.Click += new System.EventHandler(this.gpbRegSettings_Click);
            // 
            // pnlMWhSource
            // 
            resources.ApplyResources(this.pnlMWhSource, "pnlMWhSource");
            this.pnlMWhSource.BackColor = System.Drawing.Color.Transparent;
            this.pnlMWhSource.Controls.Add(this.rdbPLC);
            this.pnlMWhSource.Controls.Add(this.rdbSecondary);
            this.pnlMWhSource.Controls.Add(this.rdbPrimaryMeter);
            this.pnlMWhSource.Name = "pnlMWhSource";
            // 
            // rdbPLC
            // 
            resources.ApplyResources(this.rdbPLC, "rdbPLC");
            this.rdbPLC.BackColor = System.Drawing.Color.Transparent;
            this.rdbPLC.ForeColor = System.Drawing.Color.Black;
            this.rdbPLC.Name = "rdbPLC";
            this.rdbPLC.UseVisualStyleBackColor = false;
            this.rdbPLC.Click += new System.EventHandler(this.rdbMWhSource_Click);
            // 
            // rdbSecondary
            // 
            resources.ApplyResources(this.rdbSecondary, "rdbSecondary");
            this.rdbSecondary.BackColor = System.Drawing.Color.Transparent;
            this.rdbSecondary.ForeColor = System.Drawing.Color.Black;
            this.rdbSecondary.Name = "rdbSecondary";
            this.rdbSecondary.UseVisualStyleBackColor = true;
            this.rdbSecondary.Click += new System.EventHandler(this.rdbMWhSource_Click);
            // 
            // rdbPrimaryMeter
            // 
            resources.ApplyResources(this.rdbPrimaryMeter, "rdbPrimaryMeter");
            this.rdbPrimaryMeter.BackColor = System.Drawing.Color.Transparent;
            this.rdbPrimaryMeter.ForeColor = System.Drawing.Color.Black;
            this.rdbPrimaryMeter.Name = "rdbPrimaryMeter";
            this.rdbPrimaryMeter.UseVisualStyleBackColor = true;
            this.rdbPrimaryMeter.Click += new System.EventHandler(this.rdbMWhSource_Click);
            // 
            // lblMWhSource
            // 
            resources.ApplyResources(this.lblMWhSource, "lblMWhSource");
            this.lblMWhSource.BackColor = System.Drawing.Color.Transparent;
            this.lblMWhSource.ForeColor = System.Drawing.Color.Black;
            this.lblMWhSource.Name = "lblMWhSource";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.rdbFullCycle);
            this.panel2.Controls.Add(this.rdbHalfCycle);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.numericInput2);
            this.panel2.Name = "panel2";
            // 
            // rdbFullCycle
            // 
            resources.ApplyResources(this.rdbFullCycle, "rdbFullCycle");
            this.rdbFullCycle.BackColor = System.Drawing.Color.Transparent;
            this.rdbFullCycle.ForeColor = System.Drawing.Color.Black;
            this.rdbFullCycle.Name = "rdbFullCycle";
            this.rdbFullCycle.UseVisualStyleBackColor = false;
            this.rdbFullCycle.Click += new System.EventHandler(this.rdbFullHalfCycle_Click);
            // 
            // rdbHalfCycle
            // 
            resources.ApplyResources(this.rdbHalfCycle, "rdbHalfCycle");
            this.rdbHalfCycle.BackColor = System.Drawing.Color.Transparent;
            this.rdbHalfCycle.ForeColor = System.Drawing.Color.Black;
            this.rdbHalfCycle.Name = "rdbHalfCycle";
            this.rdbHalfCycle.UseVisualStyleBackColor = true;
            this.rdbHalfCycle.Click += new System.EventHandler(this.rdbFullHalfCycle_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Name = "label8";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            // 
            // numericInput2
            // 
            resources.ApplyResources(this.numericInput2, "numericInput2");
            this.numericInput2.DataSourcePath = "Edit.GeneralSettings.Regulation.ErrorHistogramUpdateTime";
            this.numericInput2.Format = "0";
            this.numericInput2.MaxValue = "30000";
            this.numericInput2.MinValue = "100";
            this.numericInput2.Name = "numericInput2";
            this.numericInput2.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.numericInput2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbAnalogSpoolPositionPresent
            // 
            resources.ApplyResources(this.ckbAnalogSpoolPositionPresent, "ckbAnalogSpoolPositionPresent");
            this.ckbAnalogSpoolPositionPresent.DataSourcePath = "Edit.GeneralSettings.Regulation.AnalogSpoolPositionPresent";
            this.ckbAnalogSpoolPositionPresent.Name = "ckbAnalogSpoolPositionPresent";
            this.ckbAnalogSpoolPositionPresent.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbCounterBalancePresent
            // 
            resources.ApplyResources(this.ckbCounterBalancePresent, "ckbCounterBalancePresent");
            this.ckbCounterBalancePresent.DataSourcePath = "Edit.GeneralSettings.Regulation.CounterbalancePresent";
            this.ckbCounterBalancePresent.Name = "ckbCounterBalancePresent";
            this.ckbCounterBalancePresent.Tag = "";
            this.ckbCounterBalancePresent.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // pnlRegModes
            // 
            resources.ApplyResources(this.pnlRegModes, "pnlRegModes");
            this.pnlRegModes.BackColor = System.Drawing.Color.Transparent;
            this.pnlRegModes.Controls.Add(this.label5);
            this.pnlRegModes.Controls.Add(this.dplyMWhSource);
            this.pnlRegModes.Controls.Add(this.ckb_ERM_VI_Enable);
            this.pnlRegModes.Controls.Add(this.ckb_ERM_MWR_Enable);
            this.pnlRegModes.Controls.Add(this.ckb_ERM_MWZ_Enable);
            this.pnlRegModes.Controls.Add(this.ckb_ERM_MWI_Enable);
            this.pnlRegModes.Controls.Add(this.ckb_ERM_PFR_Enable);
            this.pnlRegModes.Controls.Add(this.ckb_ERM_VR_Enable);
            this.pnlRegModes.Controls.Add(this.ckb_ERM_IR_Enable);
            this.pnlRegModes.Controls.Add(this.ckb_IRM_I_Enable);
            this.pnlRegModes.Controls.Add(this.ckb_ERM_PFZ_Enable);
            this.pnlRegModes.Controls.Add(this.ckb_IRM_Z_Enable);
            this.pnlRegModes.Controls.Add(this.ckb_ERM_VZ_Enable);
            this.pnlRegModes.Controls.Add(this.ckb_IRM_R_Enable);
            this.pnlRegModes.Controls.Add(this.ckb_ERM_IZ_Enable);
            this.pnlRegModes.Controls.Add(this.ckb_ERM_PFI_Enable);
            this.pnlRegModes.Controls.Add(this.customLabel12);
            this.pnlRegModes.Controls.Add(this.customLabel10);
            this.pnlRegModes.Controls.Add(this.customLabel9);
            this.pnlRegModes.Controls.Add(this.customLabel8);
            this.pnlRegModes.Controls.Add(this.customLabel4);
            this.pnlRegModes.Controls.Add(this.customLabel2);
            this.pnlRegModes.Controls.Add(this.customLabel3);
            this.pnlRegModes.Controls.Add(this.customLabel1);
            this.pnlRegModes.Controls.Add(this.customLabel14);
            this.pnlRegModes.Controls.Add(this.customLabel13);
            this.pnlRegModes.Controls.Add(this.lblIntLoop);
            this.pnlRegModes.Controls.Add(this.customLabel11);
            this.pnlRegModes.Controls.Add(this.lblExtLoop);
            this.pnlRegModes.Controls.Add(this.customLabel42);
            this.pnlRegModes.Controls.Add(this.customLabel40);
            this.pnlRegModes.Controls.Add(this.customLabel43);
            this.pnlRegModes.Name = "pnlRegModes";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            // 
            // dplyMWhSource
            // 
            resources.ApplyResources(this.dplyMWhSource, "dplyMWhSource");
            this.dplyMWhSource.DataSourcePath = "Edit.GeneralSettings.Regulation.MWhSource";
            this.dplyMWhSource.Name = "dplyMWhSource";
            this.dplyMWhSource.ValueChanged += new System.EventHandler(this.dplyMWhSource_ValueChanged);
            // 
            // ckb_ERM_VI_Enable
            // 
            resources.ApplyResources(this.ckb_ERM_VI_Enable, "ckb_ERM_VI_Enable");
            this.ckb_ERM_VI_Enable.DataSourcePath = "Edit.GeneralSettings.Regulation.RegModeCurrentVoltage";
            this.ckb_ERM_VI_Enable.Name = "ckb_ERM_VI_Enable";
            this.ckb_ERM_VI_Enable.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckb_ERM_MWR_Enable
            // 
            resources.ApplyResources(this.ckb_ERM_MWR_Enable, "ckb_ERM_MWR_Enable");
            this.ckb_ERM_MWR_Enable.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ckb_ERM_MWR_Enable.DataSourcePath = "Edit.GeneralSettings.Regulation.RegModeResistanceMW";
            this.ckb_ERM_MWR_Enable.Name = "ckb_ERM_MWR_Enable";
            this.ckb_ERM_MWR_Enable.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckb_ERM_MWZ_Enable
            // 
            resources.ApplyResources(this.ckb_ERM_MWZ_Enable, "ckb_ERM_MWZ_Enable");
            this.ckb_ERM_MWZ_Enable.DataSourcePath = "Edit.GeneralSettings.Regulation.RegModeImpedanceMW";
            this.ckb_ERM_MWZ_Enable.Name = "ckb_ERM_MWZ_Enable";
            this.ckb_ERM_MWZ_Enable.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckb_ERM_MWI_Enable
            // 
            resources.ApplyResources(this.ckb_ERM_MWI_Enable, "ckb_ERM_MWI_Enable");
            this.ckb_ERM_MWI_Enable.DataSourcePath = "Edit.GeneralSettings.Regulation.RegModeCurrentMW";
            this.ckb_ERM_MWI_Enable.Name = "ckb_ERM_MWI_Enable";
            this.ckb_ERM_MWI_Enable.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckb_ERM_PFR_Enable
            // 
            resources.ApplyResources(this.ckb_ERM_PFR_Enable, "ckb_ERM_PFR_Enable");
            this.ckb_ERM_PFR_Enable.DataSourcePath = "Edit.GeneralSettings.Regulation.RegModeResistancePF";
            this.ckb_ERM_PFR_Enable.Name = "ckb_ERM_PFR_Enable";
            this.ckb_ERM_PFR_Enable.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckb_ERM_VR_Enable
            // 
            resources.ApplyResources(this.ckb_ERM_VR_Enable, "ckb_ERM_VR_Enable");
            this.ckb_ERM_VR_Enable.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ckb_ERM_VR_Enable.DataSourcePath = "Edit.GeneralSettings.Regulation.RegModeResistanceVoltage";
            this.ckb_ERM_VR_Enable.Name = "ckb_ERM_VR_Enable";
            this.ckb_ERM_VR_Enable.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckb_ERM_IR_Enable
            // 
            resources.ApplyResources(this.ckb_ERM_IR_Enable, "ckb_ERM_IR_Enable");
            this.ckb_ERM_IR_Enable.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ckb_ERM_IR_Enable.DataSourcePath = "Edit.GeneralSettings.Regulation.RegModeResistanceCurrent";
            this.ckb_ERM_IR_Enable.Name = "ckb_ERM_IR_Enable";
            this.ckb_ERM_IR_Enable.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckb_IRM_I_Enable
            // 
            resources.ApplyResources(this.ckb_IRM_I_Enable, "ckb_IRM_I_Enable");
            this.ckb_IRM_I_Enable.DataSourcePath = "Edit.GeneralSettings.Regulation.RegModeCurrent";
            this.ckb_IRM_I_Enable.Name = "ckb_IRM_I_Enable";
            this.ckb_IRM_I_Enable.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckb_ERM_PFZ_Enable
            // 
            resources.ApplyResources(this.ckb_ERM_PFZ_Enable, "ckb_ERM_PFZ_Enable");
            this.ckb_ERM_PFZ_Enable.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ckb_ERM_PFZ_Enable.DataSourcePath = "Edit.GeneralSettings.Regulation.RegModeImpedancePF";
            this.ckb_ERM_PFZ_Enable.Name = "ckb_ERM_PFZ_Enable";
            this.ckb_ERM_PFZ_Enable.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckb_IRM_Z_Enable
            // 
            resources.ApplyResources(this.ckb_IRM_Z_Enable, "ckb_IRM_Z_Enable");
            this.ckb_IRM_Z_Enable.DataSourcePath = "Edit.GeneralSettings.Regulation.RegModeImpedance";
            this.ckb_IRM_Z_Enable.Name = "ckb_IRM_Z_Enable";
            this.ckb_IRM_Z_Enable.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckb_ERM_VZ_Enable
            // 
            resources.ApplyResources(this.ckb_ERM_VZ_Enable, "ckb_ERM_VZ_Enable");
            this.ckb_ERM_VZ_Enable.DataSourcePath = "Edit.GeneralSettings.Regulation.RegModeImpedanceVoltage";
            this.ckb_ERM_VZ_Enable.Name = "ckb_ERM_VZ_Enable";
            this.ckb_ERM_VZ_Enable.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckb_IRM_R_Enable
            // 
            resources.ApplyResources(this.ckb_IRM_R_Enable, "ckb_IRM_R_Enable");
            this.ckb_IRM_R_Enable.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ckb_IRM_R_Enable.DataSourcePath = "Edit.GeneralSettings.Regulation.RegModeResistance";
            this.ckb_IRM_R_Enable.Name = "ckb_IRM_R_Enable";
            this.ckb_IRM_R_Enable.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckb_ERM_IZ_Enable
            // 
            resources.ApplyResources(this.ckb_ERM_IZ_Enable, "ckb_ERM_IZ_Enable");
            this.ckb_ERM_IZ_Enable.DataSourcePath = "Edit.GeneralSettings.Regulation.RegModeImpedanceCurrent";
            this.ckb_ERM_IZ_Enable.Name = "ckb_ERM_IZ_Enable";
            this.ckb_ERM_IZ_Enable.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckb_ERM_PFI_Enable
            // 
            resources.ApplyResources(this.ckb_ERM_PFI_Enable, "ckb_ERM_PFI_Enable");
            this.ckb_ERM_PFI_Enable.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ckb_ERM_PFI_Enable.DataSourcePath = "Edit.GeneralSettings.Regulation.RegModeCurrentPF";
            this.ckb_ERM_PFI_Enable.Name = "ckb_ERM_PFI_Enable";
            this.ckb_ERM_PFI_Enable.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // customLabel12
            // 
            resources.ApplyResources(this.customLabel12, "customLabel12");
            this.customLabel12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel12.Name = "customLabel12";
            this.customLabel12.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel10
            // 
            resources.ApplyResources(this.customLabel10, "customLabel10");
            this.customLabel10.BackColor2 = System.Drawing.Color.White;
            this.customLabel10.Name = "customLabel10";
            this.customLabel10.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel9
            // 
            resources.ApplyResources(this.customLabel9, "customLabel9");
            this.customLabel9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel9.Name = "customLabel9";
            this.customLabel9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel8
            // 
            resources.ApplyResources(this.customLabel8, "customLabel8");
            this.customLabel8.BackColor2 = System.Drawing.Color.White;
            this.customLabel8.Name = "customLabel8";
            this.customLabel8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel4
            // 
            resources.ApplyResources(this.customLabel4, "customLabel4");
            this.customLabel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel4.Name = "customLabel4";
            this.customLabel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.BackColor2 = System.Drawing.Color.White;
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel3
            // 
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.BackColor2 = System.Drawing.Color.White;
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel14
            // 
            resources.ApplyResources(this.customLabel14, "customLabel14");
            this.customLabel14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel14.Name = "customLabel14";
            this.customLabel14.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel13
            // 
            resources.ApplyResources(this.customLabel13, "customLabel13");
            this.customLabel13.BackColor2 = System.Drawing.Color.White;
            this.customLabel13.Name = "customLabel13";
            this.customLabel13.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblIntLoop
            // 
            resources.ApplyResources(this.lblIntLoop, "lblIntLoop");
            this.lblIntLoop.Name = "lblIntLoop";
            this.lblIntLoop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel11
            // 
            resources.ApplyResources(this.customLabel11, "customLabel11");
            this.customLabel11.BackColor2 = System.Drawing.Color.White;
            this.customLabel11.Name = "customLabel11";
            this.customLabel11.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblExtLoop
            // 
            resources.ApplyResources(this.lblExtLoop, "lblExtLoop");
            this.lblExtLoop.Name = "lblExtLoop";
            this.lblExtLoop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel42
            // 
            resources.ApplyResources(this.customLabel42, "customLabel42");
            this.customLabel42.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel42.Name = "customLabel42";
            this.customLabel42.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel40
            // 
            resources.ApplyResources(this.customLabel40, "customLabel40");
            this.customLabel40.BackColor2 = System.Drawing.Color.White;
            this.customLabel40.Name = "customLabel40";
            this.customLabel40.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel43
            // 
            resources.ApplyResources(this.customLabel43, "customLabel43");
            this.customLabel43.BackColor2 = System.Drawing.Color.White;
            this.customLabel43.Name = "customLabel43";
            this.customLabel43.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbPlcLoopbacks
            // 
            resources.ApplyResources(this.ckbPlcLoopbacks, "ckbPlcLoopbacks");
            this.ckbPlcLoopbacks.DataSourcePath = "Edit.GeneralSettings.Regulation.PlcLoopbacksForHmiInputs";
            this.ckbPlcLoopbacks.Name = "ckbPlcLoopbacks";
            this.ckbPlcLoopbacks.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnHistogramTime
            // 
            resources.ApplyResources(this.btnHistogramTime, "btnHistogramTime");
            this.btnHistogramTime.DataSourcePath = "Edit.GeneralSettings.Regulation.ErrorHistogramUpdateTime";
            this.btnHistogramTime.Format = "0";
            this.btnHistogramTime.MaxValue = "30000";
            this.btnHistogramTime.MinValue = "100";
            this.btnHistogramTime.Name = "btnHistogramTime";
            this.btnHistogramTime.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnHistogramTime.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            // 
            // bevelControl1
            // 
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.HorizontalLine;
            this.bevelControl1.Name = "bevelControl1";
            // 
            // lblErrorHistogramTime
            // 
            resources.ApplyResources(this.lblErrorHistogramTime, "lblErrorHistogramTime");
            this.lblErrorHistogramTime.BackColor = System.Drawing.Color.Transparent;
            this.lblErrorHistogramTime.ForeColor = System.Drawing.Color.Black;
            this.lblErrorHistogramTime.Name = "lblErrorHistogramTime";
            // 
            // dplyScanTimeFullCycle
            // 
            resources.ApplyResources(this.dplyScanTimeFullCycle, "dplyScanTimeFullCycle");
            this.dplyScanTimeFullCycle.DataSourcePath = "Edit.GeneralSettings.Regulation.ScanTimeFullCycle";
            this.dplyScanTimeFullCycle.Name = "dplyScanTimeFullCycle";
            this.dplyScanTimeFullCycle.ValueChanged += new System.EventHandler(this.dplyScanTimeFullCycle_ValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // ckbExternalOutputs
            // 
            resources.ApplyResources(this.ckbExternalOutputs, "ckbExternalOutputs");
            this.ckbExternalOutputs.DataSourcePath = "Edit.GeneralSettings.Regulation.ExternalOutputs";
            this.ckbExternalOutputs.Name = "ckbExternalOutputs";
            this.ckbExternalOutputs.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnGoToDiagnostics
            // 
            resources.ApplyResources(this.btnGoToDiagnostics, "btnGoToDiagnostics");
            this.btnGoToDiagnostics.FontSize = 9.75F;
            this.btnGoToDiagnostics.Name = "btnGoToDiagnostics";
            this.btnGoToDiagnostics.VisualStyle = SelviVex.Widgets.ButtonStyle.Navigation;
            this.btnGoToDiagnostics.Click += new System.EventHandler(this.btnGoToDiagnostics_Click);
            // 
            // toolBar1
            // 
            resources.ApplyResources(this.toolBar1, "toolBar1");
            this.toolBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.Title = "";
            this.toolBar1.ImportButtonPressed += new System.EventHandler(this.toolBar1_ImportButtonPressed);
            this.toolBar1.SaveButtonPressed += new System.EventHandler(this.toolBar1_SaveButtonPressed);
            // 
            // GeneralSettings
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gpbRegSettings);
            this.Controls.Add(this.btnGoToDiagnostics);
            this.Controls.Add(this.toolBar1);
            this.Controls.Add(this.gpbFacilitySettings);
            this.Controls.Add(this.gpbSystemSettings);
            this.Name = "GeneralSettings";
            this.Load += new System.EventHandler(this.GeneralSettings_Load);
            this.Controls.SetChildIndex(this.gpbSystemSettings, 0);
            this.Controls.SetChildIndex(this.gpbFacilitySettings, 0);
            this.Controls.SetChildIndex(this.toolBar1, 0);
            this.Controls.SetChildIndex(this.btnGoToDiagnostics, 0);
            this.Controls.SetChildIndex(this.gpbRegSettings, 0);
            this.gpbSystemSettings.ResumeLayout(false);
            this.gpbSystemSettings.PerformLayout();
            this.gpbFacilitySettings.ResumeLayout(false);
            this.gpbFacilitySettings.PerformLayout();
            this.gpbRegSettings.ResumeLayout(false);
            this.gpbRegSettings.PerformLayout();
            this.pnlMWhSource.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlRegModes.ResumeLayout(false);
            this.pnlRegModes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SelviVex.Widgets.Data.CheckBoxDisplay ckbSmartARCPresent;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbSubstationTapChanger;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbReactorTapChanger;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbDrivesBasedSystem;
        private System.Windows.Forms.Label lblCustomerName;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbRegulatorProfileSelection;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbBackPressureControl;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbElectrodeDancing;
        private SelviVex.Widgets.CustomButton btnEditCustomerName;
        private System.Windows.Forms.Label label2;
        private SelviVex.Widgets.CustomGroupBox gpbSystemSettings;
        private SelviVex.Widgets.CustomGroupBox gpbFacilitySettings;
        private SelviVex.Widgets.CustomGroupBox gpbRegSettings;
        private SelviVex.Widgets.CustomLabel customLabel43;
        private SelviVex.Widgets.CustomLabel customLabel40;
        private SelviVex.Widgets.CustomLabel customLabel42;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckb_IRM_I_Enable;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckb_IRM_R_Enable;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckb_IRM_Z_Enable;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbExternalOutputs;
        private SelviVex.Widgets.CustomLabel lblExtLoop;
        private SelviVex.Widgets.CustomLabel lblIntLoop;
        private System.Windows.Forms.Label label3;
        private SelviVex.Widgets.CustomRadioButton rdbFullCycle;
        private SelviVex.Widgets.Data.StringDisplay dplyCustomerName;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyScanTimeFullCycle;
        private System.Windows.Forms.Label lblMaxCharges;
        private SelviVex.Widgets.Data.NumericInput btnMaxCharges;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyLanguage;
        private SelviVex.Widgets.CustomButton btnGoToDiagnostics;
        private SelviVex.Hmi.Compounds.ToolBar toolBar1;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckb_ERM_MWI_Enable;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckb_ERM_PFI_Enable;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckb_ERM_VI_Enable;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckb_ERM_MWR_Enable;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckb_ERM_PFR_Enable;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckb_ERM_VR_Enable;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckb_ERM_IR_Enable;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckb_ERM_MWZ_Enable;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckb_ERM_PFZ_Enable;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckb_ERM_VZ_Enable;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckb_ERM_IZ_Enable;
        private SelviVex.Widgets.CustomLabel customLabel1;
        private SelviVex.Widgets.CustomLabel customLabel3;
        private SelviVex.Widgets.CustomLabel customLabel2;
        private SelviVex.Widgets.CustomLabel customLabel4;
        private SelviVex.Widgets.CustomLabel customLabel8;
        private SelviVex.Widgets.CustomLabel customLabel9;
        private SelviVex.Widgets.CustomLabel customLabel10;
        private System.Windows.Forms.Label label5;
        private SelviVex.Widgets.CustomLabel customLabel11;
        private SelviVex.Widgets.CustomLabel customLabel12;
        private SelviVex.Widgets.CustomLabel customLabel13;
        private SelviVex.Widgets.CustomLabel customLabel14;
        private SelviVex.Widgets.Data.NumericInput btnHistogramTime;
        private SelviVex.Widgets.BevelControl bevelControl1;
        private System.Windows.Forms.Label lblErrorHistogramTime;
        private SelviVex.Widgets.Data.NumericInput btnLogsDiskSpace;
        private System.Windows.Forms.Label lblUnitsLogsDiskSpace;
        private System.Windows.Forms.Label lblLogsDiskSpace;
        private System.Windows.Forms.Label label9;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbPlcLoopbacks;
        private System.Windows.Forms.Panel pnlRegModes;
        private SelviVex.Widgets.CustomButton customButton1;
        private System.Windows.Forms.Label label1;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbFurnaceTapChanger;
        private System.Windows.Forms.Label lblDataDirectory;
        private SelviVex.Widgets.Data.StringInput dplyDataDirectory;
        private SelviVex.Widgets.Data.StringInput btnHeatNumberPrefix;
        private System.Windows.Forms.Label lblHeatNumberPrefix;
        private SelviVex.Widgets.Data.NumericInput btnHeatNumberMinDigits;
        private System.Windows.Forms.Label lblHeatNumberMinDigits;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbShowDRIWeight;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbReactorSwitchPresent;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbHmiHideOnShadow;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbCounterBalancePresent;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbAnalogSpoolPositionPresent;
        private SelviVex.Widgets.CustomRadioButton rdbHalfCycle;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlMWhSource;
        private SelviVex.Widgets.CustomRadioButton rdbPLC;
        private SelviVex.Widgets.CustomRadioButton rdbSecondary;
        private SelviVex.Widgets.CustomRadioButton rdbPrimaryMeter;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyMWhSource;
        private System.Windows.Forms.Label lblMWhSource;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private SelviVex.Widgets.Data.NumericInput numericInput2;
    }
}
