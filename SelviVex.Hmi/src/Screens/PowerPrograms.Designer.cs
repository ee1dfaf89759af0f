namespace SelviVex.Hmi.Screens
{
    partial class PowerPrograms
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerPrograms));
            this.btnBalancePh1Shell1 = new SelviVex.Widgets.Data.NumericInput();
            this.btnBalancePh2Shell1 = new SelviVex.Widgets.Data.NumericInput();
            this.lblActualPowerProgram = new System.Windows.Forms.Label();
            this.lblActualStep = new System.Windows.Forms.Label();
            this.lblActualCharge = new System.Windows.Forms.Label();
            this.dplyChargeNumber = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnCharge10 = new SelviVex.Widgets.CustomButton();
            this.btnCharge9 = new SelviVex.Widgets.CustomButton();
            this.btnCharge8 = new SelviVex.Widgets.CustomButton();
            this.btnCharge7 = new SelviVex.Widgets.CustomButton();
            this.btnCharge6 = new SelviVex.Widgets.CustomButton();
            this.btnCharge5 = new SelviVex.Widgets.CustomButton();
            this.btnCharge4 = new SelviVex.Widgets.CustomButton();
            this.btnCharge3 = new SelviVex.Widgets.CustomButton();
            this.btnCharge2 = new SelviVex.Widgets.CustomButton();
            this.btnCharge1 = new SelviVex.Widgets.CustomButton();
            this.profileSelector = new SelviVex.Hmi.Compounds.ProfileSelector();
            this.gpbActualProgram = new SelviVex.Widgets.CustomGroupBox();
            this.fpnlActualPwrPrg = new System.Windows.Forms.FlowLayoutPanel();
            this.dplyActualPowerProgram = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyActualCharge = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyActualStep = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblActualMWH = new System.Windows.Forms.Label();
            this.dplyActualMWH = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblActualKWHTon = new System.Windows.Forms.Label();
            this.dplyActualKWHTon = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblActualFurnaceTap = new System.Windows.Forms.Label();
            this.dplyActualFurnaceTap = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblActualReactorTap = new System.Windows.Forms.Label();
            this.dplyActualReactorTap = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblActualSubstationTap = new System.Windows.Forms.Label();
            this.dplyActualSubstationTap = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblActualRegMode = new System.Windows.Forms.Label();
            this.dplyActualRegMode = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.lblActualSetpoint = new System.Windows.Forms.Label();
            this.dplyActualSetpoint = new SelviVex.Widgets.Data.NumericDisplay();
            this.gpbCharges = new SelviVex.Widgets.CustomGroupBox();
            this.btnShell2 = new SelviVex.Widgets.CustomButton();
            this.btnShell1 = new SelviVex.Widgets.CustomButton();
            this.lblVSetpoint = new SelviVex.Widgets.CustomLabel();
            this.lblVBalance_1 = new SelviVex.Widgets.CustomLabel();
            this.lblIBalance2 = new SelviVex.Widgets.CustomLabel();
            this.lblIBalance1 = new SelviVex.Widgets.CustomLabel();
            this.lblISetpoint = new SelviVex.Widgets.CustomLabel();
            this.lblVBalance2 = new SelviVex.Widgets.CustomLabel();
            this.gpbChargeBalanceShell2 = new SelviVex.Widgets.CustomGroupBox();
            this.dplyBalancePh3Shell2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnBalancePh1Shell2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnBalancePh2Shell2 = new SelviVex.Widgets.Data.NumericInput();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.gpbBackChargeLimits = new SelviVex.Widgets.CustomGroupBox();
            this.btnHeatMWH = new SelviVex.Widgets.Data.NumericInput();
            this.btnChargeMWH = new SelviVex.Widgets.Data.NumericInput();
            this.btnChargeKWHTon = new SelviVex.Widgets.Data.NumericInput();
            this.btnHeatKWHTon = new SelviVex.Widgets.Data.NumericInput();
            this.lblBackChargLimitsKwhTon = new SelviVex.Widgets.CustomLabel();
            this.lblBackChargeLimitsHeat = new SelviVex.Widgets.CustomLabel();
            this.lblBackChargeLimitsCharge = new SelviVex.Widgets.CustomLabel();
            this.lblBackChargLimitsMWH = new SelviVex.Widgets.CustomLabel();
            this.dplyActionWhenDone = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.dplyHeatKWHTon = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
            this.gpbChargeBalanceShell1 = new SelviVex.Widgets.CustomGroupBox();
            this.dplyBalancePh3Shell1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlSteps = new SelviVex.Widgets.CustomPanel();
            this.chargeStep10 = new SelviVex.Hmi.Compounds.ChargeStep();
            this.chargeStep9 = new SelviVex.Hmi.Compounds.ChargeStep();
            this.chargeStep8 = new SelviVex.Hmi.Compounds.ChargeStep();
            this.chargeStep7 = new SelviVex.Hmi.Compounds.ChargeStep();
            this.chargeStep6 = new SelviVex.Hmi.Compounds.ChargeStep();
            this.chargeStep5 = new SelviVex.Hmi.Compounds.ChargeStep();
            this.chargeStep4 = new SelviVex.Hmi.Compounds.ChargeStep();
            this.chargeStep3 = new SelviVex.Hmi.Compounds.ChargeStep();
            this.chargeStep2 = new SelviVex.Hmi.Compounds.ChargeStep();
            this.chargeStep1 = new SelviVex.Hmi.Compounds.ChargeStep();
            this.btnAddStep = new SelviVex.Widgets.CustomButton();
            this.lblStepChargeMwh = new SelviVex.Widgets.CustomLabel();
            this.lblSubstationTapHeader = new SelviVex.Widgets.CustomLabel();
            this.customLabel26 = new SelviVex.Widgets.CustomLabel();
            this.customLabel24 = new SelviVex.Widgets.CustomLabel();
            this.customLabel23 = new SelviVex.Widgets.CustomLabel();
            this.lblReactorTapHeader = new SelviVex.Widgets.CustomLabel();
            this.customLabel20 = new SelviVex.Widgets.CustomLabel();
            this.lblFurnaceTapHeader = new SelviVex.Widgets.CustomLabel();
            this.pnlChargeSelector = new System.Windows.Forms.Panel();
            this.btnAddCharge = new SelviVex.Widgets.CustomButton();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.btnDeleteCharge = new SelviVex.Widgets.CustomButton();
            this.bevelControl2 = new SelviVex.Widgets.BevelControl();
            this.pnlChargeButtons = new System.Windows.Forms.Panel();
            this.btnCharge11 = new SelviVex.Widgets.CustomButton();
            this.btnCharge12 = new SelviVex.Widgets.CustomButton();
            this.lblAddCharge = new SelviVex.Widgets.CustomLabel();
            this.pnlKwhTon = new System.Windows.Forms.FlowLayoutPanel();
            this.LblKWhTon = new SelviVex.Widgets.CustomLabel();
            this.rdbChargeKWHTon = new SelviVex.Widgets.CustomRadioButton();
            this.rdbHeatKWHTon = new SelviVex.Widgets.CustomRadioButton();
            this.pnlActionWhenDone = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAction = new SelviVex.Widgets.CustomLabel();
            this.rdbActionDisconnect = new SelviVex.Widgets.CustomRadioButton();
            this.rdbActionContinue = new SelviVex.Widgets.CustomRadioButton();
            this.lblAddStep = new SelviVex.Widgets.CustomLabel();
            this.gpbRegulatorBlock = new SelviVex.Widgets.CustomGroupBox();
            this.ckbReactorSwitchRequired = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.btnRegulatorBlockProfile = new SelviVex.Widgets.Data.NumericInput();
            this.label16 = new System.Windows.Forms.Label();
            this.btnEdit = new SelviVex.Widgets.CustomButton();
            this.dataHolderTwinShell = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderSubstChanger = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderReactorChanger = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.btnProgramsValidation = new SelviVex.Widgets.CustomButton();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.dataHolderActualPwrProg = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderControlMode = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderReactorSwitchPresent = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.lblVBalance1 = new SelviVex.Widgets.CustomLabel();
            this.customLabel5 = new SelviVex.Widgets.CustomLabel();
            this.customLabel2 = new SelviVex.Widgets.CustomLabel();
            this.customLabel3 = new SelviVex.Widgets.CustomLabel();
            this.customLabel4 = new SelviVex.Widgets.CustomLabel();
            this.lblBalance2 = new SelviVex.Widgets.CustomLabel();
            this.Shell1 = new SelviVex.Widgets.Data.BooleanSwitch();
            this.booleanSwitch2 = new SelviVex.Widgets.Data.BooleanSwitch();
            this.customButton1 = new SelviVex.Widgets.CustomButton();
            this.ttDelete = new System.Windows.Forms.ToolTip(this.components);
            this.gpbActualProgram.SuspendLayout();
            this.fpnlActualPwrPrg.SuspendLayout();
            this.gpbCharges.SuspendLayout();
            this.gpbChargeBalanceShell2.SuspendLayout();
            this.gpbBackChargeLimits.SuspendLayout();
            this.gpbChargeBalanceShell1.SuspendLayout();
            this.pnlSteps.SuspendLayout();
            this.pnlChargeSelector.SuspendLayout();
            this.pnlChargeButtons.SuspendLayout();
            this.pnlKwhTon.SuspendLayout();
            this.pnlActionWhenDone.SuspendLayout();
            this.gpbRegulatorBlock.SuspendLayout();
            this.customGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBalancePh1Shell1
            // 
            resources.ApplyResources(this.btnBalancePh1Shell1, "btnBalancePh1Shell1");
            this.btnBalancePh1Shell1.DataSourcePath = "Edit.PowerPrograms.Profile{0}.Charge{1}.BalanceShell1.Phase1";
            this.btnBalancePh1Shell1.MaxValue = "110";
            this.btnBalancePh1Shell1.MinValue = "90";
            this.btnBalancePh1Shell1.Name = "btnBalancePh1Shell1";
            this.btnBalancePh1Shell1.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBalancePh2Shell1
            // 
            resources.ApplyResources(this.btnBalancePh2Shell1, "btnBalancePh2Shell1");
            this.btnBalancePh2Shell1.DataSourcePath = "Edit.PowerPrograms.Profile{0}.Charge{1}.BalanceShell1.Phase2";
            this.btnBalancePh2Shell1.MaxValue = "110";
            this.btnBalancePh2Shell1.MinValue = "90";
            this.btnBalancePh2Shell1.Name = "btnBalancePh2Shell1";
            this.btnBalancePh2Shell1.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblActualPowerProgram
            // 
            resources.ApplyResources(this.lblActualPowerProgram, "lblActualPowerProgram");
            this.lblActualPowerProgram.Name = "lblActualPowerProgram";
            this.ttDelete.SetToolTip(this.lblActualPowerProgram, resources.GetString("lblActualPowerProgram.ToolTip"));
            // 
            // lblActualStep
            // 
            resources.ApplyResources(this.lblActualStep, "lblActualStep");
            this.lblActualStep.Name = "lblActualStep";
            this.ttDelete.SetToolTip(this.lblActualStep, resources.GetString("lblActualStep.ToolTip"));
            // 
            // lblActualCharge
            // 
            resources.ApplyResources(this.lblActualCharge, "lblActualCharge");
            this.lblActualCharge.Name = "lblActualCharge";
            this.ttDelete.SetToolTip(this.lblActualCharge, resources.GetString("lblActualCharge.ToolTip"));
            // 
            // dplyChargeNumber
            // 
            resources.ApplyResources(this.dplyChargeNumber, "dplyChargeNumber");
            this.dplyChargeNumber.FontSize = 24F;
            this.dplyChargeNumber.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyChargeNumber.Format = "0";
            this.dplyChargeNumber.Name = "dplyChargeNumber";
            this.dplyChargeNumber.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyChargeNumber.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dplyChargeNumber_MouseDown);
            this.dplyChargeNumber.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // btnCharge10
            // 
            resources.ApplyResources(this.btnCharge10, "btnCharge10");
            this.btnCharge10.AllowDrop = true;
            this.btnCharge10.Name = "btnCharge10";
            this.btnCharge10.Tag = "10";
            this.ttDelete.SetToolTip(this.btnCharge10, resources.GetString("btnCharge10.ToolTip"));
            this.btnCharge10.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnCharge10.Click += new System.EventHandler(this.btnCharge_Click);
            this.btnCharge10.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragDrop);
            this.btnCharge10.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragEnter);
            // 
            // btnCharge9
            // 
            resources.ApplyResources(this.btnCharge9, "btnCharge9");
            this.btnCharge9.AllowDrop = true;
            this.btnCharge9.Name = "btnCharge9";
            this.btnCharge9.Tag = "9";
            this.ttDelete.SetToolTip(this.btnCharge9, resources.GetString("btnCharge9.ToolTip"));
            this.btnCharge9.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnCharge9.Click += new System.EventHandler(this.btnCharge_Click);
            this.btnCharge9.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragDrop);
            this.btnCharge9.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragEnter);
            // 
            // btnCharge8
            // 
            resources.ApplyResources(this.btnCharge8, "btnCharge8");
            this.btnCharge8.AllowDrop = true;
            this.btnCharge8.Name = "btnCharge8";
            this.btnCharge8.Tag = "8";
            this.ttDelete.SetToolTip(this.btnCharge8, resources.GetString("btnCharge8.ToolTip"));
            this.btnCharge8.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnCharge8.Click += new System.EventHandler(this.btnCharge_Click);
            this.btnCharge8.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragDrop);
            this.btnCharge8.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragEnter);
            // 
            // btnCharge7
            // 
            resources.ApplyResources(this.btnCharge7, "btnCharge7");
            this.btnCharge7.AllowDrop = true;
            this.btnCharge7.Name = "btnCharge7";
            this.btnCharge7.Tag = "7";
            this.ttDelete.SetToolTip(this.btnCharge7, resources.GetString("btnCharge7.ToolTip"));
            this.btnCharge7.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnCharge7.Click += new System.EventHandler(this.btnCharge_Click);
            this.btnCharge7.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragDrop);
            this.btnCharge7.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragEnter);
            // 
            // btnCharge6
            // 
            resources.ApplyResources(this.btnCharge6, "btnCharge6");
            this.btnCharge6.AllowDrop = true;
            this.btnCharge6.Name = "btnCharge6";
            this.btnCharge6.Tag = "6";
            this.ttDelete.SetToolTip(this.btnCharge6, resources.GetString("btnCharge6.ToolTip"));
            this.btnCharge6.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnCharge6.Click += new System.EventHandler(this.btnCharge_Click);
            this.btnCharge6.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragDrop);
            this.btnCharge6.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragEnter);
            // 
            // btnCharge5
            // 
            resources.ApplyResources(this.btnCharge5, "btnCharge5");
            this.btnCharge5.AllowDrop = true;
            this.btnCharge5.Name = "btnCharge5";
            this.btnCharge5.Tag = "5";
            this.ttDelete.SetToolTip(this.btnCharge5, resources.GetString("btnCharge5.ToolTip"));
            this.btnCharge5.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnCharge5.Click += new System.EventHandler(this.btnCharge_Click);
            this.btnCharge5.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragDrop);
            this.btnCharge5.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragEnter);
            // 
            // btnCharge4
            // 
            resources.ApplyResources(this.btnCharge4, "btnCharge4");
            this.btnCharge4.AllowDrop = true;
            this.btnCharge4.Name = "btnCharge4";
            this.btnCharge4.Tag = "4";
            this.ttDelete.SetToolTip(this.btnCharge4, resources.GetString("btnCharge4.ToolTip"));
            this.btnCharge4.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnCharge4.Click += new System.EventHandler(this.btnCharge_Click);
            this.btnCharge4.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragDrop);
            this.btnCharge4.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragEnter);
            // 
            // btnCharge3
            // 
            resources.ApplyResources(this.btnCharge3, "btnCharge3");
            this.btnCharge3.AllowDrop = true;
            this.btnCharge3.Name = "btnCharge3";
            this.btnCharge3.Tag = "3";
            this.ttDelete.SetToolTip(this.btnCharge3, resources.GetString("btnCharge3.ToolTip"));
            this.btnCharge3.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnCharge3.Click += new System.EventHandler(this.btnCharge_Click);
            this.btnCharge3.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragDrop);
            this.btnCharge3.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragEnter);
            // 
            // btnCharge2
            // 
            resources.ApplyResources(this.btnCharge2, "btnCharge2");
            this.btnCharge2.AllowDrop = true;
            this.btnCharge2.Name = "btnCharge2";
            this.btnCharge2.Tag = "2";
            this.ttDelete.SetToolTip(this.btnCharge2, resources.GetString("btnCharge2.ToolTip"));
            this.btnCharge2.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnCharge2.Click += new System.EventHandler(this.btnCharge_Click);
            this.btnCharge2.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragDrop);
            this.btnCharge2.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragEnter);
            // 
            // btnCharge1
            // 
            resources.ApplyResources(this.btnCharge1, "btnCharge1");
            this.btnCharge1.AllowDrop = true;
            this.btnCharge1.Name = "btnCharge1";
            this.btnCharge1.Tag = "1";
            this.ttDelete.SetToolTip(this.btnCharge1, resources.GetString("btnCharge1.ToolTip"));
            this.btnCharge1.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnCharge1.Click += new System.EventHandler(this.btnCharge_Click);
            this.btnCharge1.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragDrop);
            this.btnCharge1.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragEnter);
            // 
            // profileSelector
            // 
            resources.ApplyResources(this.profileSelector, "profileSelector");
            this.profileSelector.BackColor = System.Drawing.Color.Transparent;
            this.profileSelector.Name = "profileSelector";
            this.profileSelector.PerformButtonsActions = false;
            this.profileSelector.Profiles = 100;
            this.ttDelete.SetToolTip(this.profileSelector, resources.GetString("profileSelector.ToolTip"));
            this.profileSelector.SelectionChanged += new SelviVex.Hmi.Compounds.ProfileSelectionChangedEventHandler(this.profileSelector_SelectionChanged);
            this.profileSelector.CopyToAllRequested += new System.EventHandler(this.profileSelector_CopyToAllRequested);
            this.profileSelector.ResetRequested += new System.EventHandler(this.profileSelector_ResetRequested);
            this.profileSelector.SaveButtonPressed += new System.EventHandler(this.profileSelector_SaveButtonPressed);
            this.profileSelector.CopyToAllButtonPressed += new System.EventHandler(this.profileSelector_CopyToAllButtonPressed);
            this.profileSelector.SaveAsButtonPressed += new System.EventHandler(this.profileSelector_SaveAsButtonPressed);
            this.profileSelector.ImportButtonPressed += new System.EventHandler(this.profileSelector_ImportButtonPressed);
            // 
            // gpbActualProgram
            // 
            resources.ApplyResources(this.gpbActualProgram, "gpbActualProgram");
            this.gpbActualProgram.Controls.Add(this.fpnlActualPwrPrg);
            this.gpbActualProgram.Name = "gpbActualProgram";
            this.gpbActualProgram.TitleHeight = 18;
            this.ttDelete.SetToolTip(this.gpbActualProgram, resources.GetString("gpbActualProgram.ToolTip"));
            // 
            // fpnlActualPwrPrg
            // 
            resources.ApplyResources(this.fpnlActualPwrPrg, "fpnlActualPwrPrg");
            this.fpnlActualPwrPrg.BackColor = System.Drawing.Color.Transparent;
            this.fpnlActualPwrPrg.Controls.Add(this.lblActualPowerProgram);
            this.fpnlActualPwrPrg.Controls.Add(this.dplyActualPowerProgram);
            this.fpnlActualPwrPrg.Controls.Add(this.lblActualCharge);
            this.fpnlActualPwrPrg.Controls.Add(this.dplyActualCharge);
            this.fpnlActualPwrPrg.Controls.Add(this.lblActualStep);
            this.fpnlActualPwrPrg.Controls.Add(this.dplyActualStep);
            this.fpnlActualPwrPrg.Controls.Add(this.lblActualMWH);
            this.fpnlActualPwrPrg.Controls.Add(this.dplyActualMWH);
            this.fpnlActualPwrPrg.Controls.Add(this.lblActualKWHTon);
            this.fpnlActualPwrPrg.Controls.Add(this.dplyActualKWHTon);
            this.fpnlActualPwrPrg.Controls.Add(this.lblActualFurnaceTap);
            this.fpnlActualPwrPrg.Controls.Add(this.dplyActualFurnaceTap);
            this.fpnlActualPwrPrg.Controls.Add(this.lblActualReactorTap);
            this.fpnlActualPwrPrg.Controls.Add(this.dplyActualReactorTap);
            this.fpnlActualPwrPrg.Controls.Add(this.lblActualSubstationTap);
            this.fpnlActualPwrPrg.Controls.Add(this.dplyActualSubstationTap);
            this.fpnlActualPwrPrg.Controls.Add(this.lblActualRegMode);
            this.fpnlActualPwrPrg.Controls.Add(this.dplyActualRegMode);
            this.fpnlActualPwrPrg.Controls.Add(this.lblActualSetpoint);
            this.fpnlActualPwrPrg.Controls.Add(this.dplyActualSetpoint);
            this.fpnlActualPwrPrg.ForeColor = System.Drawing.Color.Black;
            this.fpnlActualPwrPrg.Name = "fpnlActualPwrPrg";
            this.ttDelete.SetToolTip(this.fpnlActualPwrPrg, resources.GetString("fpnlActualPwrPrg.ToolTip"));
            // 
            // dplyActualPowerProgram
            // 
            resources.ApplyResources(this.dplyActualPowerProgram, "dplyActualPowerProgram");
            this.dplyActualPowerProgram.DataSourcePath = "RegStatus.PwrProgNumber";
            this.dplyActualPowerProgram.Format = "0";
            this.dplyActualPowerProgram.Name = "dplyActualPowerProgram";
            this.dplyActualPowerProgram.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyActualCharge
            // 
            resources.ApplyResources(this.dplyActualCharge, "dplyActualCharge");
            this.dplyActualCharge.DataSourcePath = "RegStatus.PwrProgCharge";
            this.dplyActualCharge.Format = "0";
            this.dplyActualCharge.Name = "dplyActualCharge";
            this.dplyActualCharge.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyActualCharge.ValueChanged += new System.EventHandler(this.dplyActualCharge_ValueChanged);
            // 
            // dplyActualStep
            // 
            resources.ApplyResources(this.dplyActualStep, "dplyActualStep");
            this.dplyActualStep.DataSourcePath = "RegStatus.PwrProgStep";
            this.dplyActualStep.Format = "0";
            this.dplyActualStep.Name = "dplyActualStep";
            this.dplyActualStep.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyActualStep.ValueChanged += new System.EventHandler(this.dplyActualStep_ValueChanged);
            // 
            // lblActualMWH
            // 
            resources.ApplyResources(this.lblActualMWH, "lblActualMWH");
            this.lblActualMWH.Name = "lblActualMWH";
            this.ttDelete.SetToolTip(this.lblActualMWH, resources.GetString("lblActualMWH.ToolTip"));
            // 
            // dplyActualMWH
            // 
            resources.ApplyResources(this.dplyActualMWH, "dplyActualMWH");
            this.dplyActualMWH.DataSourcePath = "RegStatus.PwrProgMWH";
            this.dplyActualMWH.Name = "dplyActualMWH";
            this.dplyActualMWH.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblActualKWHTon
            // 
            resources.ApplyResources(this.lblActualKWHTon, "lblActualKWHTon");
            this.lblActualKWHTon.Name = "lblActualKWHTon";
            this.ttDelete.SetToolTip(this.lblActualKWHTon, resources.GetString("lblActualKWHTon.ToolTip"));
            // 
            // dplyActualKWHTon
            // 
            resources.ApplyResources(this.dplyActualKWHTon, "dplyActualKWHTon");
            this.dplyActualKWHTon.DataSourcePath = "RegStatus.PwrProgKWHTon";
            this.dplyActualKWHTon.Name = "dplyActualKWHTon";
            this.dplyActualKWHTon.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblActualFurnaceTap
            // 
            resources.ApplyResources(this.lblActualFurnaceTap, "lblActualFurnaceTap");
            this.lblActualFurnaceTap.Name = "lblActualFurnaceTap";
            this.ttDelete.SetToolTip(this.lblActualFurnaceTap, resources.GetString("lblActualFurnaceTap.ToolTip"));
            // 
            // dplyActualFurnaceTap
            // 
            resources.ApplyResources(this.dplyActualFurnaceTap, "dplyActualFurnaceTap");
            this.dplyActualFurnaceTap.DataSourcePath = "RegStatus.PwrProgFurnaceTap";
            this.dplyActualFurnaceTap.Format = "0";
            this.dplyActualFurnaceTap.Name = "dplyActualFurnaceTap";
            this.dplyActualFurnaceTap.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblActualReactorTap
            // 
            resources.ApplyResources(this.lblActualReactorTap, "lblActualReactorTap");
            this.lblActualReactorTap.Name = "lblActualReactorTap";
            this.ttDelete.SetToolTip(this.lblActualReactorTap, resources.GetString("lblActualReactorTap.ToolTip"));
            // 
            // dplyActualReactorTap
            // 
            resources.ApplyResources(this.dplyActualReactorTap, "dplyActualReactorTap");
            this.dplyActualReactorTap.DataSourcePath = "RegStatus.PwrProgReactorTap";
            this.dplyActualReactorTap.Format = "0";
            this.dplyActualReactorTap.Name = "dplyActualReactorTap";
            this.dplyActualReactorTap.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblActualSubstationTap
            // 
            resources.ApplyResources(this.lblActualSubstationTap, "lblActualSubstationTap");
            this.lblActualSubstationTap.Name = "lblActualSubstationTap";
            this.ttDelete.SetToolTip(this.lblActualSubstationTap, resources.GetString("lblActualSubstationTap.ToolTip"));
            // 
            // dplyActualSubstationTap
            // 
            resources.ApplyResources(this.dplyActualSubstationTap, "dplyActualSubstationTap");
            this.dplyActualSubstationTap.DataSourcePath = "RegStatus.PwrProgSubstationTap";
            this.dplyActualSubstationTap.Format = "0";
            this.dplyActualSubstationTap.Name = "dplyActualSubstationTap";
            this.dplyActualSubstationTap.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblActualRegMode
            // 
            resources.ApplyResources(this.lblActualRegMode, "lblActualRegMode");
            this.lblActualRegMode.Name = "lblActualRegMode";
            this.ttDelete.SetToolTip(this.lblActualRegMode, resources.GetString("lblActualRegMode.ToolTip"));
            // 
            // dplyActualRegMode
            // 
            resources.ApplyResources(this.dplyActualRegMode, "dplyActualRegMode");
            this.dplyActualRegMode.DataSourcePath = "RegStatus.PwrProgMode";
            this.dplyActualRegMode.FontSize = 10F;
            this.dplyActualRegMode.FontStyle = System.Drawing.FontStyle.Bold;
            this.dplyActualRegMode.Name = "dplyActualRegMode";
            this.dplyActualRegMode.ValueChanged += new System.EventHandler(this.dplyRegMode_ValueChanged);
            // 
            // lblActualSetpoint
            // 
            resources.ApplyResources(this.lblActualSetpoint, "lblActualSetpoint");
            this.lblActualSetpoint.Name = "lblActualSetpoint";
            this.ttDelete.SetToolTip(this.lblActualSetpoint, resources.GetString("lblActualSetpoint.ToolTip"));
            // 
            // dplyActualSetpoint
            // 
            resources.ApplyResources(this.dplyActualSetpoint, "dplyActualSetpoint");
            this.dplyActualSetpoint.DataSourcePath = "RegStatus.PwrProgSetpoint";
            this.dplyActualSetpoint.Name = "dplyActualSetpoint";
            this.dplyActualSetpoint.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // gpbCharges
            // 
            resources.ApplyResources(this.gpbCharges, "gpbCharges");
            this.gpbCharges.Controls.Add(this.btnShell2);
            this.gpbCharges.Controls.Add(this.btnShell1);
            this.gpbCharges.Controls.Add(this.lblVSetpoint);
            this.gpbCharges.Controls.Add(this.lblVBalance_1);
            this.gpbCharges.Controls.Add(this.lblIBalance2);
            this.gpbCharges.Controls.Add(this.lblIBalance1);
            this.gpbCharges.Controls.Add(this.lblISetpoint);
            this.gpbCharges.Controls.Add(this.lblVBalance2);
            this.gpbCharges.Controls.Add(this.gpbChargeBalanceShell2);
            this.gpbCharges.Controls.Add(this.gpbBackChargeLimits);
            this.gpbCharges.Controls.Add(this.gpbChargeBalanceShell1);
            this.gpbCharges.Controls.Add(this.pnlSteps);
            this.gpbCharges.Controls.Add(this.btnAddStep);
            this.gpbCharges.Controls.Add(this.lblStepChargeMwh);
            this.gpbCharges.Controls.Add(this.lblSubstationTapHeader);
            this.gpbCharges.Controls.Add(this.customLabel26);
            this.gpbCharges.Controls.Add(this.customLabel24);
            this.gpbCharges.Controls.Add(this.customLabel23);
            this.gpbCharges.Controls.Add(this.lblReactorTapHeader);
            this.gpbCharges.Controls.Add(this.customLabel20);
            this.gpbCharges.Controls.Add(this.lblFurnaceTapHeader);
            this.gpbCharges.Controls.Add(this.pnlChargeSelector);
            this.gpbCharges.Controls.Add(this.pnlKwhTon);
            this.gpbCharges.Controls.Add(this.pnlActionWhenDone);
            this.gpbCharges.Controls.Add(this.lblAddStep);
            this.gpbCharges.Name = "gpbCharges";
            this.ttDelete.SetToolTip(this.gpbCharges, resources.GetString("gpbCharges.ToolTip"));
            this.gpbCharges.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // btnShell2
            // 
            resources.ApplyResources(this.btnShell2, "btnShell2");
            this.btnShell2.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.btnShell2.Name = "btnShell2";
            this.ttDelete.SetToolTip(this.btnShell2, resources.GetString("btnShell2.ToolTip"));
            this.btnShell2.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnShell2.Click += new System.EventHandler(this.btnShell2_Click);
            // 
            // btnShell1
            // 
            resources.ApplyResources(this.btnShell1, "btnShell1");
            this.btnShell1.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.btnShell1.Checked = true;
            this.btnShell1.Name = "btnShell1";
            this.btnShell1.State = System.Windows.Forms.ButtonState.Checked;
            this.ttDelete.SetToolTip(this.btnShell1, resources.GetString("btnShell1.ToolTip"));
            this.btnShell1.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnShell1.Click += new System.EventHandler(this.btnShell1_Click);
            // 
            // lblVSetpoint
            // 
            resources.ApplyResources(this.lblVSetpoint, "lblVSetpoint");
            this.lblVSetpoint.Name = "lblVSetpoint";
            this.lblVSetpoint.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblVSetpoint, resources.GetString("lblVSetpoint.ToolTip"));
            // 
            // lblVBalance_1
            // 
            resources.ApplyResources(this.lblVBalance_1, "lblVBalance_1");
            this.lblVBalance_1.Name = "lblVBalance_1";
            this.lblVBalance_1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblVBalance_1, resources.GetString("lblVBalance_1.ToolTip"));
            // 
            // lblIBalance2
            // 
            resources.ApplyResources(this.lblIBalance2, "lblIBalance2");
            this.lblIBalance2.Name = "lblIBalance2";
            this.lblIBalance2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblIBalance2, resources.GetString("lblIBalance2.ToolTip"));
            // 
            // lblIBalance1
            // 
            resources.ApplyResources(this.lblIBalance1, "lblIBalance1");
            this.lblIBalance1.Name = "lblIBalance1";
            this.lblIBalance1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblIBalance1, resources.GetString("lblIBalance1.ToolTip"));
            // 
            // lblISetpoint
            // 
            resources.ApplyResources(this.lblISetpoint, "lblISetpoint");
            this.lblISetpoint.Name = "lblISetpoint";
            this.lblISetpoint.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblISetpoint, resources.GetString("lblISetpoint.ToolTip"));
            // 
            // lblVBalance2
            // 
            resources.ApplyResources(this.lblVBalance2, "lblVBalance2");
            this.lblVBalance2.Name = "lblVBalance2";
            this.lblVBalance2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblVBalance2, resources.GetString("lblVBalance2.ToolTip"));
            // 
            // gpbChargeBalanceShell2
            // 
            resources.ApplyResources(this.gpbChargeBalanceShell2, "gpbChargeBalanceShell2");
            this.gpbChargeBalanceShell2.Controls.Add(this.dplyBalancePh3Shell2);
            this.gpbChargeBalanceShell2.Controls.Add(this.btnBalancePh1Shell2);
            this.gpbChargeBalanceShell2.Controls.Add(this.btnBalancePh2Shell2);
            this.gpbChargeBalanceShell2.Controls.Add(this.label7);
            this.gpbChargeBalanceShell2.Controls.Add(this.label10);
            this.gpbChargeBalanceShell2.Controls.Add(this.label11);
            this.gpbChargeBalanceShell2.ForeColor = System.Drawing.Color.Black;
            this.gpbChargeBalanceShell2.Name = "gpbChargeBalanceShell2";
            this.gpbChargeBalanceShell2.TextShadow = false;
            this.gpbChargeBalanceShell2.TitleBackColor = System.Drawing.Color.WhiteSmoke;
            this.gpbChargeBalanceShell2.TitleFadeColor = System.Drawing.Color.White;
            this.gpbChargeBalanceShell2.TitleHeight = 38;
            this.ttDelete.SetToolTip(this.gpbChargeBalanceShell2, resources.GetString("gpbChargeBalanceShell2.ToolTip"));
            this.gpbChargeBalanceShell2.UseVisualStyle = false;
            // 
            // dplyBalancePh3Shell2
            // 
            resources.ApplyResources(this.dplyBalancePh3Shell2, "dplyBalancePh3Shell2");
            this.dplyBalancePh3Shell2.DataSourcePath = "Edit.PowerPrograms.Profile{0}.Charge{1}.BalanceShell2.Phase3";
            this.dplyBalancePh3Shell2.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyBalancePh3Shell2.Name = "dplyBalancePh3Shell2";
            this.dplyBalancePh3Shell2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // btnBalancePh1Shell2
            // 
            resources.ApplyResources(this.btnBalancePh1Shell2, "btnBalancePh1Shell2");
            this.btnBalancePh1Shell2.DataSourcePath = "Edit.PowerPrograms.Profile{0}.Charge{1}.BalanceShell2.Phase1";
            this.btnBalancePh1Shell2.MaxValue = "110";
            this.btnBalancePh1Shell2.MinValue = "90";
            this.btnBalancePh1Shell2.Name = "btnBalancePh1Shell2";
            this.btnBalancePh1Shell2.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnBalancePh2Shell2
            // 
            resources.ApplyResources(this.btnBalancePh2Shell2, "btnBalancePh2Shell2");
            this.btnBalancePh2Shell2.DataSourcePath = "Edit.PowerPrograms.Profile{0}.Charge{1}.BalanceShell2.Phase2";
            this.btnBalancePh2Shell2.MaxValue = "110";
            this.btnBalancePh2Shell2.MinValue = "90";
            this.btnBalancePh2Shell2.Name = "btnBalancePh2Shell2";
            this.btnBalancePh2Shell2.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Green;
            this.label7.Name = "label7";
            this.ttDelete.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Firebrick;
            this.label10.Name = "label10";
            this.ttDelete.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.MediumBlue;
            this.label11.Name = "label11";
            this.ttDelete.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // gpbBackChargeLimits
            // 
            resources.ApplyResources(this.gpbBackChargeLimits, "gpbBackChargeLimits");
            this.gpbBackChargeLimits.Controls.Add(this.btnHeatMWH);
            this.gpbBackChargeLimits.Controls.Add(this.btnChargeMWH);
            this.gpbBackChargeLimits.Controls.Add(this.btnChargeKWHTon);
            this.gpbBackChargeLimits.Controls.Add(this.btnHeatKWHTon);
            this.gpbBackChargeLimits.Controls.Add(this.lblBackChargLimitsKwhTon);
            this.gpbBackChargeLimits.Controls.Add(this.lblBackChargeLimitsHeat);
            this.gpbBackChargeLimits.Controls.Add(this.lblBackChargeLimitsCharge);
            this.gpbBackChargeLimits.Controls.Add(this.lblBackChargLimitsMWH);
            this.gpbBackChargeLimits.Controls.Add(this.dplyActionWhenDone);
            this.gpbBackChargeLimits.Controls.Add(this.dplyHeatKWHTon);
            this.gpbBackChargeLimits.ForeColor = System.Drawing.Color.Black;
            this.gpbBackChargeLimits.Name = "gpbBackChargeLimits";
            this.gpbBackChargeLimits.TextShadow = false;
            this.gpbBackChargeLimits.TitleBackColor = System.Drawing.Color.WhiteSmoke;
            this.gpbBackChargeLimits.TitleFadeColor = System.Drawing.Color.White;
            this.gpbBackChargeLimits.TitleHeight = 18;
            this.ttDelete.SetToolTip(this.gpbBackChargeLimits, resources.GetString("gpbBackChargeLimits.ToolTip"));
            this.gpbBackChargeLimits.UseVisualStyle = false;
            // 
            // btnHeatMWH
            // 
            resources.ApplyResources(this.btnHeatMWH, "btnHeatMWH");
            this.btnHeatMWH.DataSourcePath = "Edit.PowerPrograms.Profile{0}.Charge{1}.BackChargeLimits.HeatMWH";
            this.btnHeatMWH.MaxValue = "2000";
            this.btnHeatMWH.Name = "btnHeatMWH";
            this.btnHeatMWH.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnChargeMWH
            // 
            resources.ApplyResources(this.btnChargeMWH, "btnChargeMWH");
            this.btnChargeMWH.DataSourcePath = "Edit.PowerPrograms.Profile{0}.Charge{1}.BackChargeLimits.ChargeMWH";
            this.btnChargeMWH.MaxValue = "2000";
            this.btnChargeMWH.Name = "btnChargeMWH";
            this.btnChargeMWH.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnChargeKWHTon
            // 
            resources.ApplyResources(this.btnChargeKWHTon, "btnChargeKWHTon");
            this.btnChargeKWHTon.DataSourcePath = "Edit.PowerPrograms.Profile{0}.Charge{1}.BackChargeLimits.ChargeKWHTon";
            this.btnChargeKWHTon.MaxValue = "2000";
            this.btnChargeKWHTon.Name = "btnChargeKWHTon";
            this.btnChargeKWHTon.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnHeatKWHTon
            // 
            resources.ApplyResources(this.btnHeatKWHTon, "btnHeatKWHTon");
            this.btnHeatKWHTon.DataSourcePath = "Edit.PowerPrograms.Profile{0}.Charge{1}.BackChargeLimits.HeatKWHTon";
            this.btnHeatKWHTon.MaxValue = "2000";
            this.btnHeatKWHTon.Name = "btnHeatKWHTon";
            this.btnHeatKWHTon.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblBackChargLimitsKwhTon
            // 
            resources.ApplyResources(this.lblBackChargLimitsKwhTon, "lblBackChargLimitsKwhTon");
            this.lblBackChargLimitsKwhTon.Name = "lblBackChargLimitsKwhTon";
            this.lblBackChargLimitsKwhTon.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblBackChargLimitsKwhTon, resources.GetString("lblBackChargLimitsKwhTon.ToolTip"));
            // 
            // lblBackChargeLimitsHeat
            // 
            resources.ApplyResources(this.lblBackChargeLimitsHeat, "lblBackChargeLimitsHeat");
            this.lblBackChargeLimitsHeat.Name = "lblBackChargeLimitsHeat";
            this.lblBackChargeLimitsHeat.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblBackChargeLimitsHeat, resources.GetString("lblBackChargeLimitsHeat.ToolTip"));
            // 
            // lblBackChargeLimitsCharge
            // 
            resources.ApplyResources(this.lblBackChargeLimitsCharge, "lblBackChargeLimitsCharge");
            this.lblBackChargeLimitsCharge.Name = "lblBackChargeLimitsCharge";
            this.lblBackChargeLimitsCharge.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblBackChargeLimitsCharge, resources.GetString("lblBackChargeLimitsCharge.ToolTip"));
            // 
            // lblBackChargLimitsMWH
            // 
            resources.ApplyResources(this.lblBackChargLimitsMWH, "lblBackChargLimitsMWH");
            this.lblBackChargLimitsMWH.Name = "lblBackChargLimitsMWH";
            this.lblBackChargLimitsMWH.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblBackChargLimitsMWH, resources.GetString("lblBackChargLimitsMWH.ToolTip"));
            // 
            // dplyActionWhenDone
            // 
            resources.ApplyResources(this.dplyActionWhenDone, "dplyActionWhenDone");
            this.dplyActionWhenDone.DataSourcePath = "Edit.PowerPrograms.Profile{0}.DisconnectAtEndOfPowerProgram";
            this.dplyActionWhenDone.Name = "dplyActionWhenDone";
            this.dplyActionWhenDone.ValueChanged += new System.EventHandler(this.dplyActionWhenDone_ValueChanged);
            // 
            // dplyHeatKWHTon
            // 
            resources.ApplyResources(this.dplyHeatKWHTon, "dplyHeatKWHTon");
            this.dplyHeatKWHTon.DataSourcePath = "Edit.PowerPrograms.Profile{0}.HeatKWHTon";
            this.dplyHeatKWHTon.Name = "dplyHeatKWHTon";
            this.dplyHeatKWHTon.ValueChanged += new System.EventHandler(this.dplyHeatKWHTon_ValueChanged);
            // 
            // gpbChargeBalanceShell1
            // 
            resources.ApplyResources(this.gpbChargeBalanceShell1, "gpbChargeBalanceShell1");
            this.gpbChargeBalanceShell1.Controls.Add(this.dplyBalancePh3Shell1);
            this.gpbChargeBalanceShell1.Controls.Add(this.btnBalancePh1Shell1);
            this.gpbChargeBalanceShell1.Controls.Add(this.btnBalancePh2Shell1);
            this.gpbChargeBalanceShell1.Controls.Add(this.label3);
            this.gpbChargeBalanceShell1.Controls.Add(this.label8);
            this.gpbChargeBalanceShell1.Controls.Add(this.label9);
            this.gpbChargeBalanceShell1.ForeColor = System.Drawing.Color.Black;
            this.gpbChargeBalanceShell1.Name = "gpbChargeBalanceShell1";
            this.gpbChargeBalanceShell1.TextShadow = false;
            this.gpbChargeBalanceShell1.TitleBackColor = System.Drawing.Color.WhiteSmoke;
            this.gpbChargeBalanceShell1.TitleFadeColor = System.Drawing.Color.White;
            this.gpbChargeBalanceShell1.TitleHeight = 38;
            this.ttDelete.SetToolTip(this.gpbChargeBalanceShell1, resources.GetString("gpbChargeBalanceShell1.ToolTip"));
            this.gpbChargeBalanceShell1.UseVisualStyle = false;
            // 
            // dplyBalancePh3Shell1
            // 
            resources.ApplyResources(this.dplyBalancePh3Shell1, "dplyBalancePh3Shell1");
            this.dplyBalancePh3Shell1.DataSourcePath = "Edit.PowerPrograms.Profile{0}.Charge{1}.BalanceShell1.Phase3";
            this.dplyBalancePh3Shell1.FontStyle = System.Drawing.FontStyle.Regular;
            this.dplyBalancePh3Shell1.Name = "dplyBalancePh3Shell1";
            this.dplyBalancePh3Shell1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Green;
            this.label3.Name = "label3";
            this.ttDelete.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Firebrick;
            this.label8.Name = "label8";
            this.ttDelete.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.MediumBlue;
            this.label9.Name = "label9";
            this.ttDelete.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // pnlSteps
            // 
            resources.ApplyResources(this.pnlSteps, "pnlSteps");
            this.pnlSteps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSteps.Controls.Add(this.chargeStep10);
            this.pnlSteps.Controls.Add(this.chargeStep9);
            this.pnlSteps.Controls.Add(this.chargeStep8);
            this.pnlSteps.Controls.Add(this.chargeStep7);
            this.pnlSteps.Controls.Add(this.chargeStep6);
            this.pnlSteps.Controls.Add(this.chargeStep5);
            this.pnlSteps.Controls.Add(this.chargeStep4);
            this.pnlSteps.Controls.Add(this.chargeStep3);
            this.pnlSteps.Controls.Add(this.chargeStep2);
            this.pnlSteps.Controls.Add(this.chargeStep1);
            this.pnlSteps.Name = "pnlSteps";
            this.ttDelete.SetToolTip(this.pnlSteps, resources.GetString("pnlSteps.ToolTip"));
            this.pnlSteps.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // chargeStep10
            // 
            resources.ApplyResources(this.chargeStep10, "chargeStep10");
            this.chargeStep10.AllowDrop = true;
            this.chargeStep10.BackColor = System.Drawing.Color.White;
            this.chargeStep10.BasePath = null;
            this.chargeStep10.ChargeNumber = 1;
            this.chargeStep10.Highlight = false;
            this.chargeStep10.Name = "chargeStep10";
            this.chargeStep10.StepNumber = 10;
            this.ttDelete.SetToolTip(this.chargeStep10, resources.GetString("chargeStep10.ToolTip"));
            this.chargeStep10.DeleteConfirmed += new System.EventHandler(this.chargeStep_DeleteConfirmed);
            this.chargeStep10.ValuesChanged += new System.EventHandler(this.chargeStep_ValuesChanged);
            this.chargeStep10.DragEnter += new System.Windows.Forms.DragEventHandler(this.chargeStep_DragEnter);
            this.chargeStep10.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.chargeStep_GiveFeedback);
            this.chargeStep10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chargeStep_MouseDown);
            this.chargeStep10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // chargeStep9
            // 
            resources.ApplyResources(this.chargeStep9, "chargeStep9");
            this.chargeStep9.AllowDrop = true;
            this.chargeStep9.BackColor = System.Drawing.Color.White;
            this.chargeStep9.BasePath = null;
            this.chargeStep9.ChargeNumber = 1;
            this.chargeStep9.Highlight = false;
            this.chargeStep9.Name = "chargeStep9";
            this.chargeStep9.StepNumber = 9;
            this.ttDelete.SetToolTip(this.chargeStep9, resources.GetString("chargeStep9.ToolTip"));
            this.chargeStep9.DeleteConfirmed += new System.EventHandler(this.chargeStep_DeleteConfirmed);
            this.chargeStep9.ValuesChanged += new System.EventHandler(this.chargeStep_ValuesChanged);
            this.chargeStep9.DragEnter += new System.Windows.Forms.DragEventHandler(this.chargeStep_DragEnter);
            this.chargeStep9.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.chargeStep_GiveFeedback);
            this.chargeStep9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chargeStep_MouseDown);
            this.chargeStep9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // chargeStep8
            // 
            resources.ApplyResources(this.chargeStep8, "chargeStep8");
            this.chargeStep8.AllowDrop = true;
            this.chargeStep8.BackColor = System.Drawing.Color.White;
            this.chargeStep8.BasePath = null;
            this.chargeStep8.ChargeNumber = 1;
            this.chargeStep8.Highlight = false;
            this.chargeStep8.Name = "chargeStep8";
            this.chargeStep8.StepNumber = 8;
            this.ttDelete.SetToolTip(this.chargeStep8, resources.GetString("chargeStep8.ToolTip"));
            this.chargeStep8.DeleteConfirmed += new System.EventHandler(this.chargeStep_DeleteConfirmed);
            this.chargeStep8.ValuesChanged += new System.EventHandler(this.chargeStep_ValuesChanged);
            this.chargeStep8.DragEnter += new System.Windows.Forms.DragEventHandler(this.chargeStep_DragEnter);
            this.chargeStep8.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.chargeStep_GiveFeedback);
            this.chargeStep8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chargeStep_MouseDown);
            this.chargeStep8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // chargeStep7
            // 
            resources.ApplyResources(this.chargeStep7, "chargeStep7");
            this.chargeStep7.AllowDrop = true;
            this.chargeStep7.BackColor = System.Drawing.Color.White;
            this.chargeStep7.BasePath = null;
            this.chargeStep7.ChargeNumber = 1;
            this.chargeStep7.Highlight = false;
            this.chargeStep7.Name = "chargeStep7";
            this.chargeStep7.StepNumber = 7;
            this.ttDelete.SetToolTip(this.chargeStep7, resources.GetString("chargeStep7.ToolTip"));
            this.chargeStep7.DeleteConfirmed += new System.EventHandler(this.chargeStep_DeleteConfirmed);
            this.chargeStep7.ValuesChanged += new System.EventHandler(this.chargeStep_ValuesChanged);
            this.chargeStep7.DragEnter += new System.Windows.Forms.DragEventHandler(this.chargeStep_DragEnter);
            this.chargeStep7.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.chargeStep_GiveFeedback);
            this.chargeStep7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chargeStep_MouseDown);
            this.chargeStep7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // chargeStep6
            // 
            resources.ApplyResources(this.chargeStep6, "chargeStep6");
            this.chargeStep6.AllowDrop = true;
            this.chargeStep6.BackColor = System.Drawing.Color.White;
            this.chargeStep6.BasePath = null;
            this.chargeStep6.ChargeNumber = 1;
            this.chargeStep6.Highlight = false;
            this.chargeStep6.Name = "chargeStep6";
            this.chargeStep6.StepNumber = 6;
            this.ttDelete.SetToolTip(this.chargeStep6, resources.GetString("chargeStep6.ToolTip"));
            this.chargeStep6.DeleteConfirmed += new System.EventHandler(this.chargeStep_DeleteConfirmed);
            this.chargeStep6.ValuesChanged += new System.EventHandler(this.chargeStep_ValuesChanged);
            this.chargeStep6.DragEnter += new System.Windows.Forms.DragEventHandler(this.chargeStep_DragEnter);
            this.chargeStep6.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.chargeStep_GiveFeedback);
            this.chargeStep6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chargeStep_MouseDown);
            this.chargeStep6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // chargeStep5
            // 
            resources.ApplyResources(this.chargeStep5, "chargeStep5");
            this.chargeStep5.AllowDrop = true;
            this.chargeStep5.BackColor = System.Drawing.Color.White;
            this.chargeStep5.BasePath = null;
            this.chargeStep5.ChargeNumber = 1;
            this.chargeStep5.Highlight = false;
            this.chargeStep5.Name = "chargeStep5";
            this.chargeStep5.StepNumber = 5;
            this.ttDelete.SetToolTip(this.chargeStep5, resources.GetString("chargeStep5.ToolTip"));
            this.chargeStep5.DeleteConfirmed += new System.EventHandler(this.chargeStep_DeleteConfirmed);
            this.chargeStep5.ValuesChanged += new System.EventHandler(this.chargeStep_ValuesChanged);
            this.chargeStep5.DragEnter += new System.Windows.Forms.DragEventHandler(this.chargeStep_DragEnter);
            this.chargeStep5.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.chargeStep_GiveFeedback);
            this.chargeStep5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chargeStep_MouseDown);
            this.chargeStep5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // chargeStep4
            // 
            resources.ApplyResources(this.chargeStep4, "chargeStep4");
            this.chargeStep4.AllowDrop = true;
            this.chargeStep4.BackColor = System.Drawing.Color.White;
            this.chargeStep4.BasePath = null;
            this.chargeStep4.ChargeNumber = 1;
            this.chargeStep4.Highlight = false;
            this.chargeStep4.Name = "chargeStep4";
            this.chargeStep4.StepNumber = 4;
            this.ttDelete.SetToolTip(this.chargeStep4, resources.GetString("chargeStep4.ToolTip"));
            this.chargeStep4.DeleteConfirmed += new System.EventHandler(this.chargeStep_DeleteConfirmed);
            this.chargeStep4.ValuesChanged += new System.EventHandler(this.chargeStep_ValuesChanged);
            this.chargeStep4.DragEnter += new System.Windows.Forms.DragEventHandler(this.chargeStep_DragEnter);
            this.chargeStep4.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.chargeStep_GiveFeedback);
            this.chargeStep4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chargeStep_MouseDown);
            this.chargeStep4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // chargeStep3
            // 
            resources.ApplyResources(this.chargeStep3, "chargeStep3");
            this.chargeStep3.AllowDrop = true;
            this.chargeStep3.BackColor = System.Drawing.Color.White;
            this.chargeStep3.BasePath = null;
            this.chargeStep3.ChargeNumber = 1;
            this.chargeStep3.Highlight = false;
            this.chargeStep3.Name = "chargeStep3";
            this.chargeStep3.StepNumber = 3;
            this.ttDelete.SetToolTip(this.chargeStep3, resources.GetString("chargeStep3.ToolTip"));
            this.chargeStep3.DeleteConfirmed += new System.EventHandler(this.chargeStep_DeleteConfirmed);
            this.chargeStep3.ValuesChanged += new System.EventHandler(this.chargeStep_ValuesChanged);
            this.chargeStep3.DragEnter += new System.Windows.Forms.DragEventHandler(this.chargeStep_DragEnter);
            this.chargeStep3.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.chargeStep_GiveFeedback);
            this.chargeStep3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chargeStep_MouseDown);
            this.chargeStep3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // chargeStep2
            // 
            resources.ApplyResources(this.chargeStep2, "chargeStep2");
            this.chargeStep2.AllowDrop = true;
            this.chargeStep2.BackColor = System.Drawing.Color.White;
            this.chargeStep2.BasePath = null;
            this.chargeStep2.ChargeNumber = 1;
            this.chargeStep2.Highlight = false;
            this.chargeStep2.Name = "chargeStep2";
            this.chargeStep2.StepNumber = 2;
            this.ttDelete.SetToolTip(this.chargeStep2, resources.GetString("chargeStep2.ToolTip"));
            this.chargeStep2.DeleteConfirmed += new System.EventHandler(this.chargeStep_DeleteConfirmed);
            this.chargeStep2.ValuesChanged += new System.EventHandler(this.chargeStep_ValuesChanged);
            this.chargeStep2.DragEnter += new System.Windows.Forms.DragEventHandler(this.chargeStep_DragEnter);
            this.chargeStep2.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.chargeStep_GiveFeedback);
            this.chargeStep2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chargeStep_MouseDown);
            this.chargeStep2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // chargeStep1
            // 
            resources.ApplyResources(this.chargeStep1, "chargeStep1");
            this.chargeStep1.AllowDrop = true;
            this.chargeStep1.BackColor = System.Drawing.Color.White;
            this.chargeStep1.BasePath = null;
            this.chargeStep1.ChargeNumber = 1;
            this.chargeStep1.Highlight = false;
            this.chargeStep1.Name = "chargeStep1";
            this.chargeStep1.StepNumber = 1;
            this.ttDelete.SetToolTip(this.chargeStep1, resources.GetString("chargeStep1.ToolTip"));
            this.chargeStep1.DeleteConfirmed += new System.EventHandler(this.chargeStep_DeleteConfirmed);
            this.chargeStep1.ValuesChanged += new System.EventHandler(this.chargeStep_ValuesChanged);
            this.chargeStep1.DragEnter += new System.Windows.Forms.DragEventHandler(this.chargeStep_DragEnter);
            this.chargeStep1.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.chargeStep_GiveFeedback);
            this.chargeStep1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chargeStep_MouseDown);
            this.chargeStep1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // btnAddStep
            // 
            resources.ApplyResources(this.btnAddStep, "btnAddStep");
            this.btnAddStep.AllowDrop = true;
            this.btnAddStep.Name = "btnAddStep";
            this.ttDelete.SetToolTip(this.btnAddStep, resources.GetString("btnAddStep.ToolTip"));
            this.btnAddStep.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnAddStep.Click += new System.EventHandler(this.btnAddStep_Click);
            this.btnAddStep.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnAddStep_DragDrop);
            this.btnAddStep.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnAddStep_DragEnter);
            // 
            // lblStepChargeMwh
            // 
            resources.ApplyResources(this.lblStepChargeMwh, "lblStepChargeMwh");
            this.lblStepChargeMwh.BackColor2 = System.Drawing.Color.Gainsboro;
            this.lblStepChargeMwh.Name = "lblStepChargeMwh";
            this.lblStepChargeMwh.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblStepChargeMwh, resources.GetString("lblStepChargeMwh.ToolTip"));
            this.lblStepChargeMwh.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // lblSubstationTapHeader
            // 
            resources.ApplyResources(this.lblSubstationTapHeader, "lblSubstationTapHeader");
            this.lblSubstationTapHeader.Name = "lblSubstationTapHeader";
            this.lblSubstationTapHeader.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblSubstationTapHeader, resources.GetString("lblSubstationTapHeader.ToolTip"));
            this.lblSubstationTapHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // customLabel26
            // 
            resources.ApplyResources(this.customLabel26, "customLabel26");
            this.customLabel26.Name = "customLabel26";
            this.customLabel26.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.customLabel26, resources.GetString("customLabel26.ToolTip"));
            this.customLabel26.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // customLabel24
            // 
            resources.ApplyResources(this.customLabel24, "customLabel24");
            this.customLabel24.Name = "customLabel24";
            this.customLabel24.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.customLabel24, resources.GetString("customLabel24.ToolTip"));
            this.customLabel24.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // customLabel23
            // 
            resources.ApplyResources(this.customLabel23, "customLabel23");
            this.customLabel23.Name = "customLabel23";
            this.customLabel23.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.customLabel23, resources.GetString("customLabel23.ToolTip"));
            this.customLabel23.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // lblReactorTapHeader
            // 
            resources.ApplyResources(this.lblReactorTapHeader, "lblReactorTapHeader");
            this.lblReactorTapHeader.Name = "lblReactorTapHeader";
            this.lblReactorTapHeader.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblReactorTapHeader, resources.GetString("lblReactorTapHeader.ToolTip"));
            this.lblReactorTapHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // customLabel20
            // 
            resources.ApplyResources(this.customLabel20, "customLabel20");
            this.customLabel20.BackColor2 = System.Drawing.Color.Gainsboro;
            this.customLabel20.Name = "customLabel20";
            this.customLabel20.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.customLabel20, resources.GetString("customLabel20.ToolTip"));
            this.customLabel20.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // lblFurnaceTapHeader
            // 
            resources.ApplyResources(this.lblFurnaceTapHeader, "lblFurnaceTapHeader");
            this.lblFurnaceTapHeader.Name = "lblFurnaceTapHeader";
            this.lblFurnaceTapHeader.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblFurnaceTapHeader, resources.GetString("lblFurnaceTapHeader.ToolTip"));
            this.lblFurnaceTapHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // pnlChargeSelector
            // 
            resources.ApplyResources(this.pnlChargeSelector, "pnlChargeSelector");
            this.pnlChargeSelector.Controls.Add(this.btnAddCharge);
            this.pnlChargeSelector.Controls.Add(this.dplyChargeNumber);
            this.pnlChargeSelector.Controls.Add(this.bevelControl1);
            this.pnlChargeSelector.Controls.Add(this.btnDeleteCharge);
            this.pnlChargeSelector.Controls.Add(this.bevelControl2);
            this.pnlChargeSelector.Controls.Add(this.pnlChargeButtons);
            this.pnlChargeSelector.Controls.Add(this.lblAddCharge);
            this.pnlChargeSelector.Name = "pnlChargeSelector";
            this.ttDelete.SetToolTip(this.pnlChargeSelector, resources.GetString("pnlChargeSelector.ToolTip"));
            this.pnlChargeSelector.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // btnAddCharge
            // 
            resources.ApplyResources(this.btnAddCharge, "btnAddCharge");
            this.btnAddCharge.AllowDrop = true;
            this.btnAddCharge.Name = "btnAddCharge";
            this.ttDelete.SetToolTip(this.btnAddCharge, resources.GetString("btnAddCharge.ToolTip"));
            this.btnAddCharge.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnAddCharge.Click += new System.EventHandler(this.btnAddCharge_Click);
            this.btnAddCharge.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnAddCharge_DragDrop);
            this.btnAddCharge.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnAddCharge_DragEnter);
            // 
            // bevelControl1
            // 
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.HorizontalLine;
            this.bevelControl1.Name = "bevelControl1";
            this.ttDelete.SetToolTip(this.bevelControl1, resources.GetString("bevelControl1.ToolTip"));
            // 
            // btnDeleteCharge
            // 
            resources.ApplyResources(this.btnDeleteCharge, "btnDeleteCharge");
            this.btnDeleteCharge.Name = "btnDeleteCharge";
            this.ttDelete.SetToolTip(this.btnDeleteCharge, resources.GetString("btnDeleteCharge.ToolTip"));
            this.btnDeleteCharge.VisualStyle = SelviVex.Widgets.ButtonStyle.Gray;
            this.btnDeleteCharge.Click += new System.EventHandler(this.btnDeleteCharge_Click);
            // 
            // bevelControl2
            // 
            resources.ApplyResources(this.bevelControl2, "bevelControl2");
            this.bevelControl2.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl2.BevelType = SelviVex.Widgets.BevelType.VerticalLine;
            this.bevelControl2.Name = "bevelControl2";
            this.ttDelete.SetToolTip(this.bevelControl2, resources.GetString("bevelControl2.ToolTip"));
            // 
            // pnlChargeButtons
            // 
            resources.ApplyResources(this.pnlChargeButtons, "pnlChargeButtons");
            this.pnlChargeButtons.Controls.Add(this.btnCharge1);
            this.pnlChargeButtons.Controls.Add(this.btnCharge6);
            this.pnlChargeButtons.Controls.Add(this.btnCharge4);
            this.pnlChargeButtons.Controls.Add(this.btnCharge7);
            this.pnlChargeButtons.Controls.Add(this.btnCharge3);
            this.pnlChargeButtons.Controls.Add(this.btnCharge8);
            this.pnlChargeButtons.Controls.Add(this.btnCharge2);
            this.pnlChargeButtons.Controls.Add(this.btnCharge9);
            this.pnlChargeButtons.Controls.Add(this.btnCharge5);
            this.pnlChargeButtons.Controls.Add(this.btnCharge10);
            this.pnlChargeButtons.Controls.Add(this.btnCharge11);
            this.pnlChargeButtons.Controls.Add(this.btnCharge12);
            this.pnlChargeButtons.Name = "pnlChargeButtons";
            this.ttDelete.SetToolTip(this.pnlChargeButtons, resources.GetString("pnlChargeButtons.ToolTip"));
            this.pnlChargeButtons.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            // 
            // btnCharge11
            // 
            resources.ApplyResources(this.btnCharge11, "btnCharge11");
            this.btnCharge11.AllowDrop = true;
            this.btnCharge11.Name = "btnCharge11";
            this.btnCharge11.Tag = "11";
            this.ttDelete.SetToolTip(this.btnCharge11, resources.GetString("btnCharge11.ToolTip"));
            this.btnCharge11.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnCharge11.Click += new System.EventHandler(this.btnCharge_Click);
            this.btnCharge11.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragDrop);
            this.btnCharge11.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragEnter);
            // 
            // btnCharge12
            // 
            resources.ApplyResources(this.btnCharge12, "btnCharge12");
            this.btnCharge12.AllowDrop = true;
            this.btnCharge12.Name = "btnCharge12";
            this.btnCharge12.Tag = "12";
            this.ttDelete.SetToolTip(this.btnCharge12, resources.GetString("btnCharge12.ToolTip"));
            this.btnCharge12.VisualStyle = SelviVex.Widgets.ButtonStyle.Transparent;
            this.btnCharge12.Click += new System.EventHandler(this.btnCharge_Click);
            this.btnCharge12.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragDrop);
            this.btnCharge12.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnCharge_DragEnter);
            // 
            // lblAddCharge
            // 
            resources.ApplyResources(this.lblAddCharge, "lblAddCharge");
            this.lblAddCharge.Name = "lblAddCharge";
            this.lblAddCharge.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblAddCharge, resources.GetString("lblAddCharge.ToolTip"));
            // 
            // pnlKwhTon
            // 
            resources.ApplyResources(this.pnlKwhTon, "pnlKwhTon");
            this.pnlKwhTon.Controls.Add(this.LblKWhTon);
            this.pnlKwhTon.Controls.Add(this.rdbChargeKWHTon);
            this.pnlKwhTon.Controls.Add(this.rdbHeatKWHTon);
            this.pnlKwhTon.Name = "pnlKwhTon";
            this.ttDelete.SetToolTip(this.pnlKwhTon, resources.GetString("pnlKwhTon.ToolTip"));
            // 
            // LblKWhTon
            // 
            resources.ApplyResources(this.LblKWhTon, "LblKWhTon");
            this.LblKWhTon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LblKWhTon.Name = "LblKWhTon";
            this.LblKWhTon.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.LblKWhTon, resources.GetString("LblKWhTon.ToolTip"));
            // 
            // rdbChargeKWHTon
            // 
            resources.ApplyResources(this.rdbChargeKWHTon, "rdbChargeKWHTon");
            this.rdbChargeKWHTon.BackColor = System.Drawing.Color.Transparent;
            this.rdbChargeKWHTon.Checked = true;
            this.rdbChargeKWHTon.ForeColor = System.Drawing.Color.Black;
            this.rdbChargeKWHTon.Name = "rdbChargeKWHTon";
            this.rdbChargeKWHTon.TabStop = true;
            this.rdbChargeKWHTon.Tag = "PowerPrograms.Profile{0}.ChargeKWHTon";
            this.ttDelete.SetToolTip(this.rdbChargeKWHTon, resources.GetString("rdbChargeKWHTon.ToolTip"));
            this.rdbChargeKWHTon.UseVisualStyleBackColor = false;
            this.rdbChargeKWHTon.Click += new System.EventHandler(this.rdbKWHTon_Click);
            // 
            // rdbHeatKWHTon
            // 
            resources.ApplyResources(this.rdbHeatKWHTon, "rdbHeatKWHTon");
            this.rdbHeatKWHTon.BackColor = System.Drawing.Color.Transparent;
            this.rdbHeatKWHTon.ForeColor = System.Drawing.Color.Black;
            this.rdbHeatKWHTon.Name = "rdbHeatKWHTon";
            this.ttDelete.SetToolTip(this.rdbHeatKWHTon, resources.GetString("rdbHeatKWHTon.ToolTip"));
            this.rdbHeatKWHTon.UseVisualStyleBackColor = false;
            this.rdbHeatKWHTon.Click += new System.EventHandler(this.rdbKWHTon_Click);
            // 
            // pnlActionWhenDone
            // 
            resources.ApplyResources(this.pnlActionWhenDone, "pnlActionWhenDone");
            this.pnlActionWhenDone.Controls.Add(this.lblAction);
            this.pnlActionWhenDone.Controls.Add(this.rdbActionDisconnect);
            this.pnlActionWhenDone.Controls.Add(this.rdbActionContinue);
            this.pnlActionWhenDone.Name = "pnlActionWhenDone";
            this.ttDelete.SetToolTip(this.pnlActionWhenDone, resources.GetString("pnlActionWhenDone.ToolTip"));
            // 
            // lblAction
            // 
            resources.ApplyResources(this.lblAction, "lblAction");
            this.lblAction.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblAction.Name = "lblAction";
            this.lblAction.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblAction, resources.GetString("lblAction.ToolTip"));
            // 
            // rdbActionDisconnect
            // 
            resources.ApplyResources(this.rdbActionDisconnect, "rdbActionDisconnect");
            this.rdbActionDisconnect.BackColor = System.Drawing.Color.Transparent;
            this.rdbActionDisconnect.Checked = true;
            this.rdbActionDisconnect.ForeColor = System.Drawing.Color.Black;
            this.rdbActionDisconnect.Name = "rdbActionDisconnect";
            this.rdbActionDisconnect.TabStop = true;
            this.rdbActionDisconnect.Tag = "PowerPrograms.Profile{0}.DisconnectAtEndOfPowerProgram";
            this.ttDelete.SetToolTip(this.rdbActionDisconnect, resources.GetString("rdbActionDisconnect.ToolTip"));
            this.rdbActionDisconnect.UseVisualStyleBackColor = false;
            this.rdbActionDisconnect.Click += new System.EventHandler(this.rdbActionDisconnect_Click);
            // 
            // rdbActionContinue
            // 
            resources.ApplyResources(this.rdbActionContinue, "rdbActionContinue");
            this.rdbActionContinue.BackColor = System.Drawing.Color.Transparent;
            this.rdbActionContinue.ForeColor = System.Drawing.Color.Black;
            this.rdbActionContinue.Name = "rdbActionContinue";
            this.ttDelete.SetToolTip(this.rdbActionContinue, resources.GetString("rdbActionContinue.ToolTip"));
            this.rdbActionContinue.UseVisualStyleBackColor = false;
            this.rdbActionContinue.Click += new System.EventHandler(this.rdbActionDisconnect_Click);
            // 
            // lblAddStep
            // 
            resources.ApplyResources(this.lblAddStep, "lblAddStep");
            this.lblAddStep.Name = "lblAddStep";
            this.lblAddStep.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblAddStep, resources.GetString("lblAddStep.ToolTip"));
            // 
            // gpbRegulatorBlock
            // 
            resources.ApplyResources(this.gpbRegulatorBlock, "gpbRegulatorBlock");
            this.gpbRegulatorBlock.Controls.Add(this.ckbReactorSwitchRequired);
            this.gpbRegulatorBlock.Controls.Add(this.btnRegulatorBlockProfile);
            this.gpbRegulatorBlock.Controls.Add(this.label16);
            this.gpbRegulatorBlock.Name = "gpbRegulatorBlock";
            this.ttDelete.SetToolTip(this.gpbRegulatorBlock, resources.GetString("gpbRegulatorBlock.ToolTip"));
            // 
            // ckbReactorSwitchRequired
            // 
            resources.ApplyResources(this.ckbReactorSwitchRequired, "ckbReactorSwitchRequired");
            this.ckbReactorSwitchRequired.DataSourcePath = "Edit.PowerPrograms.Profile{0}.ReactorSwitchRequired";
            this.ckbReactorSwitchRequired.Name = "ckbReactorSwitchRequired";
            this.ckbReactorSwitchRequired.ValueChangedUI += new System.EventHandler(this.ckbReactorSwitchRequired_ValueChangedUI);
            // 
            // btnRegulatorBlockProfile
            // 
            resources.ApplyResources(this.btnRegulatorBlockProfile, "btnRegulatorBlockProfile");
            this.btnRegulatorBlockProfile.DataSourcePath = "Edit.PowerPrograms.Profile{0}.RegulatorProfile";
            this.btnRegulatorBlockProfile.Format = "0";
            this.btnRegulatorBlockProfile.MinValue = "1";
            this.btnRegulatorBlockProfile.Name = "btnRegulatorBlockProfile";
            this.btnRegulatorBlockProfile.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnRegulatorBlockProfile.ValueChanged += new System.EventHandler(this.btnRegulatorBlockProfile_ValueChanged);
            this.btnRegulatorBlockProfile.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Name = "label16";
            this.ttDelete.SetToolTip(this.label16, resources.GetString("label16.ToolTip"));
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.BackColor = System.Drawing.Color.Red;
            this.btnEdit.BackColor2 = System.Drawing.Color.Red;
            this.btnEdit.ForeColor = System.Drawing.Color.White;
            this.btnEdit.Name = "btnEdit";
            this.ttDelete.SetToolTip(this.btnEdit, resources.GetString("btnEdit.ToolTip"));
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // dataHolderTwinShell
            // 
            this.dataHolderTwinShell.DataSourcePath = "FurnaceType.TwinShell";
            this.dataHolderTwinShell.Tag = null;
            this.dataHolderTwinShell.Value = 0;
            this.dataHolderTwinShell.ValueChanged += new System.EventHandler(this.dataHolderTwinShell_ValueChanged);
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
            // btnProgramsValidation
            // 
            resources.ApplyResources(this.btnProgramsValidation, "btnProgramsValidation");
            this.btnProgramsValidation.Name = "btnProgramsValidation";
            this.ttDelete.SetToolTip(this.btnProgramsValidation, resources.GetString("btnProgramsValidation.ToolTip"));
            this.btnProgramsValidation.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnProgramsValidation.Click += new System.EventHandler(this.btnProgramsValidation_Click);
            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Controls.Add(this.btnProgramsValidation);
            this.customGroupBox1.Name = "customGroupBox1";
            this.customGroupBox1.TitleHeight = 18;
            this.ttDelete.SetToolTip(this.customGroupBox1, resources.GetString("customGroupBox1.ToolTip"));
            // 
            // dataHolderActualPwrProg
            // 
            this.dataHolderActualPwrProg.DataSourcePath = "RegStatus.PwrProgNumber";
            this.dataHolderActualPwrProg.Tag = null;
            this.dataHolderActualPwrProg.ValueChanged += new System.EventHandler(this.dataHolderActualPwrProg_ValueChanged);
            // 
            // dataHolderControlMode
            // 
            this.dataHolderControlMode.DataSourcePath = "RegStatus.ControlMode";
            this.dataHolderControlMode.Tag = null;
            this.dataHolderControlMode.ValueChanged += new System.EventHandler(this.dataHolderControlMode_ValueChanged);
            // 
            // dataHolderReactorSwitchPresent
            // 
            this.dataHolderReactorSwitchPresent.DataSourcePath = "GeneralSettings.Facility.ReactorSwitchPresent";
            this.dataHolderReactorSwitchPresent.Tag = null;
            this.dataHolderReactorSwitchPresent.ValueChanged += new System.EventHandler(this.dataHolderReactorSwitchPresent_ValueChanged);
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.customLabel1, resources.GetString("customLabel1.ToolTip"));
            // 
            // lblVBalance1
            // 
            resources.ApplyResources(this.lblVBalance1, "lblVBalance1");
            this.lblVBalance1.Name = "lblVBalance1";
            this.lblVBalance1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblVBalance1, resources.GetString("lblVBalance1.ToolTip"));
            // 
            // customLabel5
            // 
            resources.ApplyResources(this.customLabel5, "customLabel5");
            this.customLabel5.Name = "customLabel5";
            this.customLabel5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.customLabel5, resources.GetString("customLabel5.ToolTip"));
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.customLabel2, resources.GetString("customLabel2.ToolTip"));
            // 
            // customLabel3
            // 
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.customLabel3, resources.GetString("customLabel3.ToolTip"));
            // 
            // customLabel4
            // 
            resources.ApplyResources(this.customLabel4, "customLabel4");
            this.customLabel4.Name = "customLabel4";
            this.customLabel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.customLabel4, resources.GetString("customLabel4.ToolTip"));
            // 
            // lblBalance2
            // 
            resources.ApplyResources(this.lblBalance2, "lblBalance2");
            this.lblBalance2.Name = "lblBalance2";
            this.lblBalance2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ttDelete.SetToolTip(this.lblBalance2, resources.GetString("lblBalance2.ToolTip"));
            // 
            // Shell1
            // 
            resources.ApplyResources(this.Shell1, "Shell1");
            this.Shell1.Name = "Shell1";
            // 
            // booleanSwitch2
            // 
            resources.ApplyResources(this.booleanSwitch2, "booleanSwitch2");
            this.booleanSwitch2.Name = "booleanSwitch2";
            // 
            // customButton1
            // 
            resources.ApplyResources(this.customButton1, "customButton1");
            this.customButton1.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.customButton1.Name = "customButton1";
            this.ttDelete.SetToolTip(this.customButton1, resources.GetString("customButton1.ToolTip"));
            this.customButton1.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            // 
            // PowerPrograms
            // 
            resources.ApplyResources(this, "$this");
            this.AllowDrop = true;
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.customGroupBox1);
            this.Controls.Add(this.gpbRegulatorBlock);
            this.Controls.Add(this.gpbCharges);
            this.Controls.Add(this.profileSelector);
            this.Controls.Add(this.gpbActualProgram);
            this.Name = "PowerPrograms";
            this.ttDelete.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.chargeStep_DragEnter);
            this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.chargeStep_GiveFeedback);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PowerProgram_MouseMove);
            this.Controls.SetChildIndex(this.gpbActualProgram, 0);
            this.Controls.SetChildIndex(this.profileSelector, 0);
            this.Controls.SetChildIndex(this.gpbCharges, 0);
            this.Controls.SetChildIndex(this.gpbRegulatorBlock, 0);
            this.Controls.SetChildIndex(this.customGroupBox1, 0);
            this.Controls.SetChildIndex(this.btnEdit, 0);
            this.gpbActualProgram.ResumeLayout(false);
            this.fpnlActualPwrPrg.ResumeLayout(false);
            this.gpbCharges.ResumeLayout(false);
            this.gpbChargeBalanceShell2.ResumeLayout(false);
            this.gpbBackChargeLimits.ResumeLayout(false);
            this.gpbChargeBalanceShell1.ResumeLayout(false);
            this.pnlSteps.ResumeLayout(false);
            this.pnlChargeSelector.ResumeLayout(false);
            this.pnlChargeSelector.PerformLayout();
            this.pnlChargeButtons.ResumeLayout(false);
            this.pnlKwhTon.ResumeLayout(false);
            this.pnlKwhTon.PerformLayout();
            this.pnlActionWhenDone.ResumeLayout(false);
            this.pnlActionWhenDone.PerformLayout();
            this.gpbRegulatorBlock.ResumeLayout(false);
            this.gpbRegulatorBlock.PerformLayout();
            this.customGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SelviVex.Widgets.Data.NumericInput btnBalancePh2Shell1;
        private SelviVex.Widgets.Data.NumericInput btnBalancePh1Shell1;
        private System.Windows.Forms.Label lblActualPowerProgram;
        private System.Windows.Forms.Label lblActualStep;
        private System.Windows.Forms.Label lblActualCharge;
        private SelviVex.Hmi.Compounds.ProfileSelector profileSelector;
        private SelviVex.Widgets.Data.NumericDisplay dplyChargeNumber;
        private SelviVex.Widgets.CustomButton btnCharge10;
        private SelviVex.Widgets.CustomButton btnCharge9;
        private SelviVex.Widgets.CustomButton btnCharge8;
        private SelviVex.Widgets.CustomButton btnCharge7;
        private SelviVex.Widgets.CustomButton btnCharge6;
        private SelviVex.Widgets.CustomButton btnCharge5;
        private SelviVex.Widgets.CustomButton btnCharge4;
        private SelviVex.Widgets.CustomButton btnCharge3;
        private SelviVex.Widgets.CustomButton btnCharge2;
        private SelviVex.Widgets.CustomButton btnCharge1;
        private SelviVex.Widgets.CustomGroupBox gpbActualProgram;
        private SelviVex.Widgets.Data.NumericDisplay dplyActualStep;
        private SelviVex.Widgets.Data.NumericDisplay dplyActualCharge;
        private SelviVex.Widgets.Data.NumericDisplay dplyActualPowerProgram;
        private SelviVex.Widgets.CustomGroupBox gpbCharges;
        private SelviVex.Widgets.CustomButton btnCharge12;
        private SelviVex.Widgets.CustomButton btnCharge11;
        private SelviVex.Widgets.CustomLabel lblSubstationTapHeader;
        private SelviVex.Widgets.CustomButton btnAddStep;
        private SelviVex.Widgets.CustomLabel customLabel26;
        private SelviVex.Widgets.CustomLabel customLabel24;
        private SelviVex.Widgets.CustomLabel customLabel23;
        private SelviVex.Widgets.CustomLabel lblReactorTapHeader;
        private SelviVex.Widgets.CustomLabel customLabel20;
        private SelviVex.Widgets.CustomLabel lblFurnaceTapHeader;
        private SelviVex.Widgets.BevelControl bevelControl1;
        private SelviVex.Widgets.CustomPanel pnlSteps;
        private SelviVex.Hmi.Compounds.ChargeStep chargeStep2;
        private SelviVex.Hmi.Compounds.ChargeStep chargeStep1;
        private SelviVex.Widgets.CustomButton btnAddCharge;
        private SelviVex.Widgets.BevelControl bevelControl2;
        private SelviVex.Widgets.CustomButton btnDeleteCharge;
        private System.Windows.Forms.Panel pnlChargeButtons;
        private SelviVex.Widgets.CustomRadioButton rdbChargeKWHTon;
        private SelviVex.Widgets.CustomRadioButton rdbHeatKWHTon;
        private SelviVex.Widgets.Data.NumericInput btnChargeMWH;
        private SelviVex.Widgets.Data.NumericInput btnHeatKWHTon;
        private SelviVex.Widgets.Data.NumericInput btnChargeKWHTon;
        private SelviVex.Widgets.Data.NumericInput btnHeatMWH;
        private SelviVex.Widgets.Data.NumericDisplay dplyActualSetpoint;
        private SelviVex.Widgets.Data.NumericDisplay dplyActualFurnaceTap;
        private SelviVex.Widgets.Data.NumericDisplay dplyActualReactorTap;
        private SelviVex.Widgets.Data.NumericDisplay dplyActualSubstationTap;
        private SelviVex.Widgets.Data.NumericDisplay dplyActualKWHTon;
        private SelviVex.Widgets.Data.NumericDisplay dplyActualMWH;
        private System.Windows.Forms.Label lblActualFurnaceTap;
        private System.Windows.Forms.Label lblActualSetpoint;
        private System.Windows.Forms.Label lblActualReactorTap;
        private System.Windows.Forms.Label lblActualSubstationTap;
        private System.Windows.Forms.Label lblActualKWHTon;
        private System.Windows.Forms.Label lblActualRegMode;
        private System.Windows.Forms.Label lblActualMWH;
        private SelviVex.Widgets.CustomGroupBox gpbBackChargeLimits;
        private SelviVex.Widgets.CustomGroupBox gpbChargeBalanceShell1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private SelviVex.Widgets.CustomGroupBox gpbChargeBalanceShell2;
        private SelviVex.Widgets.Data.NumericInput btnBalancePh1Shell2;
        private SelviVex.Widgets.Data.NumericInput btnBalancePh2Shell2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private SelviVex.Hmi.Compounds.ChargeStep chargeStep10;
        private SelviVex.Hmi.Compounds.ChargeStep chargeStep9;
        private SelviVex.Hmi.Compounds.ChargeStep chargeStep8;
        private SelviVex.Hmi.Compounds.ChargeStep chargeStep7;
        private SelviVex.Hmi.Compounds.ChargeStep chargeStep6;
        private SelviVex.Hmi.Compounds.ChargeStep chargeStep5;
        private SelviVex.Hmi.Compounds.ChargeStep chargeStep4;
        private SelviVex.Hmi.Compounds.ChargeStep chargeStep3;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyHeatKWHTon;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyActualRegMode;
        private SelviVex.Widgets.CustomGroupBox gpbRegulatorBlock;
        private SelviVex.Widgets.Data.NumericInput btnRegulatorBlockProfile;
        private System.Windows.Forms.Label label16;
        private SelviVex.Widgets.CustomButton btnEdit;
        private SelviVex.Widgets.Data.DataHolder dataHolderTwinShell;
        private SelviVex.Widgets.Data.DataHolder dataHolderSubstChanger;
        private SelviVex.Widgets.Data.DataHolder dataHolderReactorChanger;
        private SelviVex.Widgets.Data.NumericDisplay dplyBalancePh3Shell2;
        private SelviVex.Widgets.Data.NumericDisplay dplyBalancePh3Shell1;
        private SelviVex.Widgets.CustomButton btnProgramsValidation;
        private SelviVex.Widgets.CustomGroupBox customGroupBox1;
        private SelviVex.Widgets.Data.DataHolder dataHolderActualPwrProg;
        private System.Windows.Forms.FlowLayoutPanel fpnlActualPwrPrg;
        private SelviVex.Widgets.Data.DataHolder dataHolderControlMode;
        private System.Windows.Forms.Panel pnlChargeSelector;
        private SelviVex.Widgets.CustomRadioButton rdbActionDisconnect;
        private SelviVex.Widgets.CustomRadioButton rdbActionContinue;
        private System.Windows.Forms.FlowLayoutPanel pnlKwhTon;
        private SelviVex.Widgets.CustomLabel LblKWhTon;
        private System.Windows.Forms.FlowLayoutPanel pnlActionWhenDone;
        private SelviVex.Widgets.CustomLabel lblAction;
        public SelviVex.Widgets.CustomLabel lblStepChargeMwh;
        private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyActionWhenDone;
        private SelviVex.Widgets.CustomLabel lblBackChargLimitsKwhTon;
        private SelviVex.Widgets.CustomLabel lblBackChargLimitsMWH;
        private SelviVex.Widgets.CustomLabel lblBackChargeLimitsHeat;
        private SelviVex.Widgets.CustomLabel lblBackChargeLimitsCharge;
        private SelviVex.Widgets.CustomLabel lblAddStep;
        private SelviVex.Widgets.CustomLabel lblAddCharge;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbReactorSwitchRequired;
        private SelviVex.Widgets.Data.DataHolder dataHolderReactorSwitchPresent;
        private SelviVex.Widgets.CustomLabel lblIBalance2;
        private SelviVex.Widgets.CustomLabel lblIBalance1;
        private SelviVex.Widgets.CustomLabel lblISetpoint;
        private SelviVex.Widgets.CustomLabel lblVBalance2;
        private SelviVex.Widgets.CustomLabel lblVSetpoint;
        private SelviVex.Widgets.CustomLabel lblVBalance_1;
        private SelviVex.Widgets.CustomLabel customLabel1;
        private SelviVex.Widgets.CustomLabel lblVBalance1;
        private SelviVex.Widgets.CustomLabel customLabel5;
        private SelviVex.Widgets.CustomLabel customLabel2;
        private SelviVex.Widgets.CustomLabel customLabel3;
        private SelviVex.Widgets.CustomLabel customLabel4;
        private SelviVex.Widgets.CustomLabel lblBalance2;
        private SelviVex.Widgets.Data.BooleanSwitch Shell1;
        private SelviVex.Widgets.Data.BooleanSwitch booleanSwitch2;
        private SelviVex.Widgets.CustomButton btnShell2;
        private SelviVex.Widgets.CustomButton btnShell1;
        private SelviVex.Widgets.CustomButton customButton1;
        private System.Windows.Forms.ToolTip ttDelete;
    }
}
