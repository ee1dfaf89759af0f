using System;
using System.Windows.Forms;
using SelviVex.Widgets.Data;
using System.ComponentModel;
using SelviVex.Data;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds.ElectricalSystem;
using SelviVex.Hmi.Compounds;
using SelviVex.Widgets;

using System.Web;

namespace SelviVex.Hmi.Screens
{
    public partial class ElectricalSystem : BaseScreen, IView
    {
        /// <summary>
        /// Initializes the components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElectricalSystem));
            this.tabControlXfmrs = new System.Windows.Forms.TabControl();
            this.tabPageFurnace = new System.Windows.Forms.TabPage();
            this.gpbFurnace = new SelviVex.Widgets.CustomGroupBox();
            this.btnEditCounterFurnace = new SelviVex.Widgets.CustomButton();
            this.customLabel48 = new SelviVex.Widgets.CustomLabel();
            this.customLabel47 = new SelviVex.Widgets.CustomLabel();
            this.btnFceZMVAref = new SelviVex.Widgets.Data.NumericInput();
            this.lblFceZMVAref = new System.Windows.Forms.Label();
            this.customLabel42 = new SelviVex.Widgets.CustomLabel();
            this.btnFurnaceRatedMVA = new SelviVex.Widgets.Data.NumericInput();
            this.label17 = new System.Windows.Forms.Label();
            this.rdbSecConnDelta = new SelviVex.Widgets.CustomRadioButton();
            this.rdbSecConnWye = new SelviVex.Widgets.CustomRadioButton();
            this.customLabel40 = new SelviVex.Widgets.CustomLabel();
            this.customLabel39 = new SelviVex.Widgets.CustomLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.btnFurnaceRatedOverload = new SelviVex.Widgets.Data.NumericInput();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFurnaceEndOfLife = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel33 = new SelviVex.Widgets.CustomLabel();
            this.pnlFurnace = new SelviVex.Widgets.CustomPanel();
            this.fpnlFurnaceTaps = new System.Windows.Forms.FlowLayoutPanel();
            this.customLabel15 = new SelviVex.Widgets.CustomLabel();
            this.customLabel11 = new SelviVex.Widgets.CustomLabel();
            this.customLabel12 = new SelviVex.Widgets.CustomLabel();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.customLabel3 = new SelviVex.Widgets.CustomLabel();
            this.customLabel2 = new SelviVex.Widgets.CustomLabel();
            this.customLabel4 = new SelviVex.Widgets.CustomLabel();
            this.customLabel5 = new SelviVex.Widgets.CustomLabel();
            this.btnFurnaceTaps = new SelviVex.Widgets.Data.NumericInput();
            this.lblNumberOfFurnaceTaps = new System.Windows.Forms.Label();
            this.customLabel14 = new SelviVex.Widgets.CustomLabel();
            this.customLabel13 = new SelviVex.Widgets.CustomLabel();
            this.dplyFurnaceCounter = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnFurnaceCounterPreset = new SelviVex.Widgets.Data.NumericInput();
            this.btnApplyCounterFurnace = new SelviVex.Widgets.CustomButton();
            this.tabPageReactor = new System.Windows.Forms.TabPage();
            this.tabControlReactor = new System.Windows.Forms.TabControl();
            this.tabPageReactorTaps = new System.Windows.Forms.TabPage();
            this.gpbReactor = new SelviVex.Widgets.CustomGroupBox();
            this.btnEditCounterReactor = new SelviVex.Widgets.CustomButton();
            this.dplyReactorCounter = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnReactorCounterPreset = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel43 = new SelviVex.Widgets.CustomLabel();
            this.customLabel41 = new SelviVex.Widgets.CustomLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.btnReactorRatedOverload = new SelviVex.Widgets.Data.NumericInput();
            this.label13 = new System.Windows.Forms.Label();
            this.pnldhPrimaryPTSourceSide = new System.Windows.Forms.Panel();
            this.rdbLoadSide = new SelviVex.Widgets.CustomRadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.rdbSourceSide = new SelviVex.Widgets.CustomRadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnReactorEndOfLife = new SelviVex.Widgets.Data.NumericInput();
            this.lblTerSecRatio = new System.Windows.Forms.Label();
            this.btnTerSecRatio = new SelviVex.Widgets.Data.NumericInput();
            this.cmpReactor = new SelviVex.Widgets.CustomPanel();
            this.fpnlReactorTaps = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReactorTaps = new SelviVex.Widgets.Data.NumericInput();
            this.ckbFurnaceTertiary = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblNumberOfReactorTaps = new System.Windows.Forms.Label();
            this.label20 = new SelviVex.Widgets.CustomLabel();
            this.label10 = new SelviVex.Widgets.CustomLabel();
            this.label21 = new SelviVex.Widgets.CustomLabel();
            this.label22 = new SelviVex.Widgets.CustomLabel();
            this.btnApplyCounterReactor = new SelviVex.Widgets.CustomButton();
            this.tabPageTapCombination = new System.Windows.Forms.TabPage();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.customLabel30 = new SelviVex.Widgets.CustomLabel();
            this.tapCombinationPanel1 = new SelviVex.Hmi.Compounds.TapCombinationPanel();
            this.tabPageSubstation = new System.Windows.Forms.TabPage();
            this.gpbSubstation = new SelviVex.Widgets.CustomGroupBox();
            this.btnEditCounterSubstation = new SelviVex.Widgets.CustomButton();
            this.dplySubstationCounter = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnSubstationCounterPreset = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel49 = new SelviVex.Widgets.CustomLabel();
            this.customLabel50 = new SelviVex.Widgets.CustomLabel();
            this.btnSubZMVAref = new SelviVex.Widgets.Data.NumericInput();
            this.lblSubZMVAref = new System.Windows.Forms.Label();
            this.customLabel44 = new SelviVex.Widgets.CustomLabel();
            this.btnSubstationRatedMVA = new SelviVex.Widgets.Data.NumericInput();
            this.label18 = new System.Windows.Forms.Label();
            this.customLabel38 = new SelviVex.Widgets.CustomLabel();
            this.customLabel37 = new SelviVex.Widgets.CustomLabel();
            this.customLabel36 = new SelviVex.Widgets.CustomLabel();
            this.btnNumTransformers = new SelviVex.Widgets.Data.NumericInput();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnSubstationRatedOverload = new SelviVex.Widgets.Data.NumericInput();
            this.label15 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSubstEndOfLife = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel9 = new SelviVex.Widgets.CustomLabel();
            this.customLabel10 = new SelviVex.Widgets.CustomLabel();
            this.customLabel16 = new SelviVex.Widgets.CustomLabel();
            this.customLabel18 = new SelviVex.Widgets.CustomLabel();
            this.customLabel19 = new SelviVex.Widgets.CustomLabel();
            this.customLabel20 = new SelviVex.Widgets.CustomLabel();
            this.customLabel21 = new SelviVex.Widgets.CustomLabel();
            this.customLabel22 = new SelviVex.Widgets.CustomLabel();
            this.customLabel23 = new SelviVex.Widgets.CustomLabel();
            this.customLabel24 = new SelviVex.Widgets.CustomLabel();
            this.pnlSubstation = new SelviVex.Widgets.CustomPanel();
            this.fpnlSubstationTaps = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSubstationTaps = new SelviVex.Widgets.Data.NumericInput();
            this.lblNumberOfSubstationTaps = new System.Windows.Forms.Label();
            this.btnApplyCounterSubstation = new SelviVex.Widgets.CustomButton();
            this.tabPageTransients = new System.Windows.Forms.TabPage();
            this.gprTransients = new SelviVex.Widgets.CustomGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dplyTransientRogowskiNeutral = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel56 = new SelviVex.Widgets.CustomLabel();
            this.ckbEnableLogRogowskiNeutral = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblRogowskiNeutral = new SelviVex.Widgets.CustomLabel();
            this.customLabel59 = new SelviVex.Widgets.CustomLabel();
            this.dplyTransientSwitchOpen = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel54 = new SelviVex.Widgets.CustomLabel();
            this.ckbEnableLogSwitchOpen = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblSwitchOpen = new SelviVex.Widgets.CustomLabel();
            this.customLabel57 = new SelviVex.Widgets.CustomLabel();
            this.dplyTransientSwitchClose = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel53 = new SelviVex.Widgets.CustomLabel();
            this.ckbEnableLogSwitchClose = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblSwitchClose = new SelviVex.Widgets.CustomLabel();
            this.customLabel55 = new SelviVex.Widgets.CustomLabel();
            this.dplyTransientSecVLLCounter3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyTransientSecVLLCounter2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyTransientSecVLLCounter1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.ckbEnabledSinglePh1 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbEnabledSinglePh2 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbEnabledSinglePh3 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.customLabel51 = new SelviVex.Widgets.CustomLabel();
            this.btnThresholdSecVllOff = new SelviVex.Widgets.Data.NumericInput();
            this.btnThresholdSecVllOn = new SelviVex.Widgets.Data.NumericInput();
            this.ckbEnabledPriV = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.customLabel52 = new SelviVex.Widgets.CustomLabel();
            this.ckbEnabledV3 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbEnableSecVLL1 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbEnabledV2 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbEnableSecVLL2 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbEnabledV1 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbEnableSecVLL3 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbEnabledI3 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblSecVLL1 = new SelviVex.Widgets.CustomLabel();
            this.ckbEnabledI2 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblSecVLL2 = new SelviVex.Widgets.CustomLabel();
            this.ckbEnabledI1 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblSecVLL3 = new SelviVex.Widgets.CustomLabel();
            this.btnTresholdPriV_On = new SelviVex.Widgets.Data.NumericInput();
            this.btnTresholdI_Off = new SelviVex.Widgets.Data.NumericInput();
            this.dplyTransientSP3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnTresholdI_On = new SelviVex.Widgets.Data.NumericInput();
            this.dplyTransientSP2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyTransientSP1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnTresholdV_On = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel45 = new SelviVex.Widgets.CustomLabel();
            this.btnTresholdV_Off = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel46 = new SelviVex.Widgets.CustomLabel();
            this.btnTresholdPriV_Off = new SelviVex.Widgets.Data.NumericInput();
            this.lblSinglePhasing1 = new SelviVex.Widgets.CustomLabel();
            this.lblSinglePhasing2 = new SelviVex.Widgets.CustomLabel();
            this.lblSinglePhasing3 = new SelviVex.Widgets.CustomLabel();
            this.dplyTransientCounterPriV = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyTransientCounterV3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel29 = new SelviVex.Widgets.CustomLabel();
            this.dplyTransientCounterV2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyTransientCounterI1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyTransientCounterV1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyTransientCounterI2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyTransientCounterI3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel6 = new SelviVex.Widgets.CustomLabel();
            this.customLabel7 = new SelviVex.Widgets.CustomLabel();
            this.customLabel27 = new SelviVex.Widgets.CustomLabel();
            this.customLabel28 = new SelviVex.Widgets.CustomLabel();
            this.customLabel25 = new SelviVex.Widgets.CustomLabel();
            this.lblIPh3 = new SelviVex.Widgets.CustomLabel();
            this.lblIPh2 = new SelviVex.Widgets.CustomLabel();
            this.lblIPh1 = new SelviVex.Widgets.CustomLabel();
            this.lblPrimaryV = new SelviVex.Widgets.CustomLabel();
            this.lblVPh3 = new SelviVex.Widgets.CustomLabel();
            this.lblVPh2 = new SelviVex.Widgets.CustomLabel();
            this.lblVPh1 = new SelviVex.Widgets.CustomLabel();
            this.btnThresholdRogowskiNeutralOff = new SelviVex.Widgets.Data.NumericInput();
            this.btnThresholdRogowskiNeutralOn = new SelviVex.Widgets.Data.NumericInput();
            this.btnThresholdSwOpenOff = new SelviVex.Widgets.Data.NumericInput();
            this.btnThresholdSwOpenOn = new SelviVex.Widgets.Data.NumericInput();
            this.btnThresholdSwCloseOff = new SelviVex.Widgets.Data.NumericInput();
            this.btnThresholdSwCloseOn = new SelviVex.Widgets.Data.NumericInput();
            this.btnThresholdSinglePhasingOff = new SelviVex.Widgets.Data.NumericInput();
            this.btnThresholdSinglePhasingOn = new SelviVex.Widgets.Data.NumericInput();
            this.lblRogowskiTersholdEndUnits = new System.Windows.Forms.Label();
            this.lblRogowskiTersholdStartUnits = new System.Windows.Forms.Label();
            this.customLabel26 = new SelviVex.Widgets.CustomLabel();
            this.customLabel17 = new SelviVex.Widgets.CustomLabel();
            this.ckbTransientsEnableAnalysis = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblInputChannel = new SelviVex.Widgets.CustomLabel();
            this.lblAdjustFactor = new SelviVex.Widgets.CustomLabel();
            this.lblTransientsEnableAnalysis = new SelviVex.Widgets.CustomLabel();
            this.tabPageShortCircuit = new System.Windows.Forms.TabPage();
            this.gpbShortCircuit = new SelviVex.Widgets.CustomGroupBox();
            this.btnShortCircuitReport = new SelviVex.Widgets.CustomButton();
            this.numericInput1 = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel58 = new SelviVex.Widgets.CustomLabel();
            this.dplyPCCKA = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyIncomingPointKA = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnPCCKV = new SelviVex.Widgets.Data.NumericInput();
            this.btnPCCMVA = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel35 = new SelviVex.Widgets.CustomLabel();
            this.customLabel34 = new SelviVex.Widgets.CustomLabel();
            this.customLabel31 = new SelviVex.Widgets.CustomLabel();
            this.customLabel32 = new SelviVex.Widgets.CustomLabel();
            this.btnIncomingPointKV = new SelviVex.Widgets.Data.NumericInput();
            this.btnFceSwitchICapacity = new SelviVex.Widgets.Data.NumericInput();
            this.btnCablesICapacity = new SelviVex.Widgets.Data.NumericInput();
            this.btnIncomingPointMVA = new SelviVex.Widgets.Data.NumericInput();
            this.lblIncLineSCCap = new SelviVex.Widgets.CustomLabel();
            this.lblCablesICapacity = new SelviVex.Widgets.CustomLabel();
            this.lblFceSwitchICapacity = new SelviVex.Widgets.CustomLabel();
            this.gpbSecondaryShortCircuit = new SelviVex.Widgets.CustomGroupBox();
            this.btnLc = new SelviVex.Widgets.Data.NumericInput();
            this.btnLb = new SelviVex.Widgets.Data.NumericInput();
            this.btnLa = new SelviVex.Widgets.Data.NumericInput();
            this.lblLa = new SelviVex.Widgets.CustomLabel();
            this.lblLb = new SelviVex.Widgets.CustomLabel();
            this.lblLc = new SelviVex.Widgets.CustomLabel();
            this.btnMca = new SelviVex.Widgets.Data.NumericInput();
            this.lblMca = new SelviVex.Widgets.CustomLabel();
            this.btnMbc = new SelviVex.Widgets.Data.NumericInput();
            this.btnMab = new SelviVex.Widgets.Data.NumericInput();
            this.lblMab = new SelviVex.Widgets.CustomLabel();
            this.lblMbc = new SelviVex.Widgets.CustomLabel();
            this.btnPh1SCReactance = new SelviVex.Widgets.Data.NumericInput();
            this.btnPh2SCReactance = new SelviVex.Widgets.Data.NumericInput();
            this.btnPh3SCResistance = new SelviVex.Widgets.Data.NumericInput();
            this.btnPh2SCResistance = new SelviVex.Widgets.Data.NumericInput();
            this.btnPh3SCReactance = new SelviVex.Widgets.Data.NumericInput();
            this.btnPh1SCResistance = new SelviVex.Widgets.Data.NumericInput();
            this.lblR = new SelviVex.Widgets.CustomLabel();
            this.lblX = new SelviVex.Widgets.CustomLabel();
            this.lblPhase3 = new SelviVex.Widgets.CustomLabel();
            this.lblPhase1 = new SelviVex.Widgets.CustomLabel();
            this.lblPhase2 = new SelviVex.Widgets.CustomLabel();
            this.tabPagePrimaryKV = new System.Windows.Forms.TabPage();
            this.gpbPrimaryKV = new SelviVex.Widgets.CustomGroupBox();
            this.dplyFurnaceSwitchCounter = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnSwitchCounter = new SelviVex.Widgets.Data.NumericInput();
            this.btnEditSwitchCounter = new SelviVex.Widgets.CustomButton();
            this.btnApplySwitchCounter = new SelviVex.Widgets.CustomButton();
            this.ckbPrimaryKVCompensationAlarms = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblPrimaryKVCompensationAlarms = new SelviVex.Widgets.CustomLabel();
            this.ckbPrimaryKVOffline = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbPrimaryKVCompensation = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.btnPrimaryKVLimitPercentMax = new SelviVex.Widgets.Data.NumericInput();
            this.btnPrimaryKVFilterFrequency = new SelviVex.Widgets.Data.NumericInput();
            this.btnPrimaryKVLimitPercentMin = new SelviVex.Widgets.Data.NumericInput();
            this.lblPrimaryKVMax = new SelviVex.Widgets.CustomLabel();
            this.lblPrimaryKVOffline = new SelviVex.Widgets.CustomLabel();
            this.lblPrimaryKVCompensation = new SelviVex.Widgets.CustomLabel();
            this.lblPrimaryKVFilterFrequency = new SelviVex.Widgets.CustomLabel();
            this.lblPrimaryKVLimitPercentMin = new SelviVex.Widgets.CustomLabel();
            this.lblFurnaceSwitchCounter = new SelviVex.Widgets.CustomLabel();
            this.tabPageOvercurrent = new System.Windows.Forms.TabPage();
            this.pnlOvercurrent = new SelviVex.Widgets.CustomGroupBox();
            this.overcurrent = new SelviVex.Hmi.Compounds.ElectricalSystem.Overcurrent();
            this.toolBar1 = new SelviVex.Hmi.Compounds.ToolBar();
            this.dataHolderSubstChanger = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderReactorChanger = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderFceCtr1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderFceCtr2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderReactorCtr1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderReactorCtr2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderSubstCtr1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderSubstCtr2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderFceSwitchOnCtr1 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderFceSwitchOnCtr2 = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhTapCombination = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderFurnaceChanger = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dhPrimaryPTSourceSide = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderSecondaryConnection = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderElectricalSystem = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.tabControlXfmrs.SuspendLayout();
            this.tabPageFurnace.SuspendLayout();
            this.gpbFurnace.SuspendLayout();
            this.pnlFurnace.SuspendLayout();
            this.tabPageReactor.SuspendLayout();
            this.tabControlReactor.SuspendLayout();
            this.tabPageReactorTaps.SuspendLayout();
            this.gpbReactor.SuspendLayout();
            this.pnldhPrimaryPTSourceSide.SuspendLayout();
            this.cmpReactor.SuspendLayout();
            this.tabPageTapCombination.SuspendLayout();
            this.customGroupBox1.SuspendLayout();
            this.tabPageSubstation.SuspendLayout();
            this.gpbSubstation.SuspendLayout();
            this.pnlSubstation.SuspendLayout();
            this.tabPageTransients.SuspendLayout();
            this.gprTransients.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPageShortCircuit.SuspendLayout();
            this.gpbShortCircuit.SuspendLayout();
            this.gpbSecondaryShortCircuit.SuspendLayout();
            this.tabPagePrimaryKV.SuspendLayout();
            this.gpbPrimaryKV.SuspendLayout();
            this.tabPageOvercurrent.SuspendLayout();
            this.pnlOvercurrent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlXfmrs
            // 
            resources.ApplyResources(this.tabControlXfmrs, "tabControlXfmrs");
            this.tabControlXfmrs.Controls.Add(this.tabPageFurnace);
            this.tabControlXfmrs.Controls.Add(this.tabPageReactor);
            this.tabControlXfmrs.Controls.Add(this.tabPageSubstation);
            this.tabControlXfmrs.Controls.Add(this.tabPageTransients);
            this.tabControlXfmrs.Controls.Add(this.tabPageShortCircuit);
            this.tabControlXfmrs.Controls.Add(this.tabPagePrimaryKV);
            this.tabControlXfmrs.Controls.Add(this.tabPageOvercurrent);
            this.tabControlXfmrs.Name = "tabControlXfmrs";
            this.tabControlXfmrs.SelectedIndex = 0;
            this.tabControlXfmrs.Click += new System.EventHandler(this.tabControlXfmrs_Click);
            // 
            // tabPageFurnace
            // 
            resources.ApplyResources(this.tabPageFurnace, "tabPageFurnace");
            this.tabPageFurnace.Controls.Add(this.gpbFurnace);
            this.tabPageFurnace.Name = "tabPageFurnace";
            this.tabPageFurnace.UseVisualStyleBackColor = true;
            // 
            // gpbFurnace
            // 
            resources.ApplyResources(this.gpbFurnace, "gpbFurnace");
            this.gpbFurnace.Controls.Add(this.btnEditCounterFurnace);
            this.gpbFurnace.Controls.Add(this.customLabel48);
            this.gpbFurnace.Controls.Add(this.customLabel47);
            this.gpbFurnace.Controls.Add(this.btnFceZMVAref);
            this.gpbFurnace.Controls.Add(this.lblFceZMVAref);
            this.gpbFurnace.Controls.Add(this.customLabel42);
            this.gpbFurnace.Controls.Add(this.btnFurnaceRatedMVA);
            this.gpbFurnace.Controls.Add(this.label17);
            this.gpbFurnace.Controls.Add(this.rdbSecConnDelta);
            this.gpbFurnace.Controls.Add(this.rdbSecConnWye);
            this.gpbFurnace.Controls.Add(this.customLabel40);
            this.gpbFurnace.Controls.Add(this.customLabel39);
            this.gpbFurnace.Controls.Add(this.label11);
            this.gpbFurnace.Controls.Add(this.btnFurnaceRatedOverload);
            this.gpbFurnace.Controls.Add(this.label9);
            this.gpbFurnace.Controls.Add(this.label8);
            this.gpbFurnace.Controls.Add(this.label5);
            this.gpbFurnace.Controls.Add(this.label1);
            this.gpbFurnace.Controls.Add(this.btnFurnaceEndOfLife);
            this.gpbFurnace.Controls.Add(this.customLabel33);
            this.gpbFurnace.Controls.Add(this.pnlFurnace);
            this.gpbFurnace.Controls.Add(this.customLabel15);
            this.gpbFurnace.Controls.Add(this.customLabel11);
            this.gpbFurnace.Controls.Add(this.customLabel12);
            this.gpbFurnace.Controls.Add(this.customLabel1);
            this.gpbFurnace.Controls.Add(this.customLabel3);
            this.gpbFurnace.Controls.Add(this.customLabel2);
            this.gpbFurnace.Controls.Add(this.customLabel4);
            this.gpbFurnace.Controls.Add(this.customLabel5);
            this.gpbFurnace.Controls.Add(this.btnFurnaceTaps);
            this.gpbFurnace.Controls.Add(this.lblNumberOfFurnaceTaps);
            this.gpbFurnace.Controls.Add(this.customLabel14);
            this.gpbFurnace.Controls.Add(this.customLabel13);
            this.gpbFurnace.Controls.Add(this.dplyFurnaceCounter);
            this.gpbFurnace.Controls.Add(this.btnFurnaceCounterPreset);
            this.gpbFurnace.Controls.Add(this.btnApplyCounterFurnace);
            this.gpbFurnace.Name = "gpbFurnace";
            // 
            // btnEditCounterFurnace
            // 
            resources.ApplyResources(this.btnEditCounterFurnace, "btnEditCounterFurnace");
            this.btnEditCounterFurnace.ButtonType = SelviVex.Widgets.ButtonType.Cancel;
            this.btnEditCounterFurnace.Name = "btnEditCounterFurnace";
            this.btnEditCounterFurnace.StyleSize = 1.3F;
            this.btnEditCounterFurnace.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007Black;
            this.btnEditCounterFurnace.Click += new System.EventHandler(this.btnEditCounterFurnace_Click);
            // 
            // customLabel48
            // 
            resources.ApplyResources(this.customLabel48, "customLabel48");
            this.customLabel48.Name = "customLabel48";
            this.customLabel48.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel47
            // 
            resources.ApplyResources(this.customLabel47, "customLabel47");
            this.customLabel47.Name = "customLabel47";
            this.customLabel47.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnFceZMVAref
            // 
            resources.ApplyResources(this.btnFceZMVAref, "btnFceZMVAref");
            this.btnFceZMVAref.DataSourcePath = "Edit.ElectricalSystem.Furnace.ImpedanceMVAref";
            this.btnFceZMVAref.Format = "0.0##";
            this.btnFceZMVAref.MaxValue = "10000";
            this.btnFceZMVAref.Name = "btnFceZMVAref";
            this.btnFceZMVAref.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblFceZMVAref
            // 
            resources.ApplyResources(this.lblFceZMVAref, "lblFceZMVAref");
            this.lblFceZMVAref.BackColor = System.Drawing.Color.Transparent;
            this.lblFceZMVAref.ForeColor = System.Drawing.Color.Black;
            this.lblFceZMVAref.Name = "lblFceZMVAref";
            // 
            // customLabel42
            // 
            resources.ApplyResources(this.customLabel42, "customLabel42");
            this.customLabel42.Name = "customLabel42";
            this.customLabel42.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnFurnaceRatedMVA
            // 
            resources.ApplyResources(this.btnFurnaceRatedMVA, "btnFurnaceRatedMVA");
            this.btnFurnaceRatedMVA.DataSourcePath = "Edit.ElectricalSystem.Furnace.RatedMVA";
            this.btnFurnaceRatedMVA.Format = "0.0##";
            this.btnFurnaceRatedMVA.MaxValue = "10000";
            this.btnFurnaceRatedMVA.Name = "btnFurnaceRatedMVA";
            this.btnFurnaceRatedMVA.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Name = "label17";
            // 
            // rdbSecConnDelta
            // 
            resources.ApplyResources(this.rdbSecConnDelta, "rdbSecConnDelta");
            this.rdbSecConnDelta.BackColor = System.Drawing.Color.Transparent;
            this.rdbSecConnDelta.ForeColor = System.Drawing.Color.Black;
            this.rdbSecConnDelta.Name = "rdbSecConnDelta";
            this.rdbSecConnDelta.TabStop = true;
            this.rdbSecConnDelta.UseVisualStyleBackColor = true;
            this.rdbSecConnDelta.Click += new System.EventHandler(this.rdbSecConn_Click);
            // 
            // rdbSecConnWye
            // 
            resources.ApplyResources(this.rdbSecConnWye, "rdbSecConnWye");
            this.rdbSecConnWye.BackColor = System.Drawing.Color.Transparent;
            this.rdbSecConnWye.ForeColor = System.Drawing.Color.Black;
            this.rdbSecConnWye.Name = "rdbSecConnWye";
            this.rdbSecConnWye.TabStop = true;
            this.rdbSecConnWye.UseVisualStyleBackColor = true;
            this.rdbSecConnWye.Click += new System.EventHandler(this.rdbSecConn_Click);
            // 
            // customLabel40
            // 
            resources.ApplyResources(this.customLabel40, "customLabel40");
            this.customLabel40.Name = "customLabel40";
            this.customLabel40.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel39
            // 
            resources.ApplyResources(this.customLabel39, "customLabel39");
            this.customLabel39.Name = "customLabel39";
            this.customLabel39.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            // 
            // btnFurnaceRatedOverload
            // 
            resources.ApplyResources(this.btnFurnaceRatedOverload, "btnFurnaceRatedOverload");
            this.btnFurnaceRatedOverload.DataSourcePath = "Edit.ElectricalSystem.Furnace.RatedOverloadPct";
            this.btnFurnaceRatedOverload.MaxValue = "200";
            this.btnFurnaceRatedOverload.Name = "btnFurnaceRatedOverload";
            this.btnFurnaceRatedOverload.ValueChanged += new System.EventHandler(this.btnFurnaceRatedOverload_ValueChanged);
            this.btnFurnaceRatedOverload.ValueChangedUI += new System.EventHandler(this.btnFurnaceRatedOverload_ValueChangedUI);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Name = "label8";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // btnFurnaceEndOfLife
            // 
            resources.ApplyResources(this.btnFurnaceEndOfLife, "btnFurnaceEndOfLife");
            this.btnFurnaceEndOfLife.DataSourcePath = "Edit.ElectricalSystem.Furnace.EndOfLife";
            this.btnFurnaceEndOfLife.Format = "0";
            this.btnFurnaceEndOfLife.MaxValue = "2147483647";
            this.btnFurnaceEndOfLife.Name = "btnFurnaceEndOfLife";
            this.btnFurnaceEndOfLife.NumericType = SelviVex.Widgets.Data.NumericType.Long;
            this.btnFurnaceEndOfLife.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // customLabel33
            // 
            resources.ApplyResources(this.customLabel33, "customLabel33");
            this.customLabel33.Name = "customLabel33";
            this.customLabel33.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlFurnace
            // 
            resources.ApplyResources(this.pnlFurnace, "pnlFurnace");
            this.pnlFurnace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFurnace.Controls.Add(this.fpnlFurnaceTaps);
            this.pnlFurnace.Name = "pnlFurnace";
            // 
            // fpnlFurnaceTaps
            // 
            resources.ApplyResources(this.fpnlFurnaceTaps, "fpnlFurnaceTaps");
            this.fpnlFurnaceTaps.BackColor = System.Drawing.Color.Transparent;
            this.fpnlFurnaceTaps.Name = "fpnlFurnaceTaps";
            // 
            // customLabel15
            // 
            resources.ApplyResources(this.customLabel15, "customLabel15");
            this.customLabel15.Name = "customLabel15";
            this.customLabel15.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel11
            // 
            resources.ApplyResources(this.customLabel11, "customLabel11");
            this.customLabel11.Name = "customLabel11";
            this.customLabel11.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel12
            // 
            resources.ApplyResources(this.customLabel12, "customLabel12");
            this.customLabel12.Name = "customLabel12";
            this.customLabel12.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel3
            // 
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel4
            // 
            resources.ApplyResources(this.customLabel4, "customLabel4");
            this.customLabel4.Name = "customLabel4";
            this.customLabel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel5
            // 
            resources.ApplyResources(this.customLabel5, "customLabel5");
            this.customLabel5.Name = "customLabel5";
            this.customLabel5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnFurnaceTaps
            // 
            resources.ApplyResources(this.btnFurnaceTaps, "btnFurnaceTaps");
            this.btnFurnaceTaps.DataSourcePath = "Edit.ElectricalSystem.Furnace.NumberOfTaps";
            this.btnFurnaceTaps.Format = "0";
            this.btnFurnaceTaps.MaxValue = "80";
            this.btnFurnaceTaps.Name = "btnFurnaceTaps";
            this.btnFurnaceTaps.ValueChanged += new System.EventHandler(this.btnFurnaceTaps_ValueChanged);
            this.btnFurnaceTaps.ValueChangedUI += new System.EventHandler(this.btnFurnaceTaps_ValueChangedUI);
            // 
            // lblNumberOfFurnaceTaps
            // 
            resources.ApplyResources(this.lblNumberOfFurnaceTaps, "lblNumberOfFurnaceTaps");
            this.lblNumberOfFurnaceTaps.BackColor = System.Drawing.Color.Transparent;
            this.lblNumberOfFurnaceTaps.ForeColor = System.Drawing.Color.Black;
            this.lblNumberOfFurnaceTaps.Name = "lblNumberOfFurnaceTaps";
            // 
            // customLabel14
            // 
            resources.ApplyResources(this.customLabel14, "customLabel14");
            this.customLabel14.Name = "customLabel14";
            this.customLabel14.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel13
            // 
            resources.ApplyResources(this.customLabel13, "customLabel13");
            this.customLabel13.Name = "customLabel13";
            this.customLabel13.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyFurnaceCounter
            // 
            resources.ApplyResources(this.dplyFurnaceCounter, "dplyFurnaceCounter");
            this.dplyFurnaceCounter.DataSourcePath = "FurnaceTapsCounterPreset.CounterTapsPreset";
            this.dplyFurnaceCounter.Format = "0";
            this.dplyFurnaceCounter.Name = "dplyFurnaceCounter";
            this.dplyFurnaceCounter.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // btnFurnaceCounterPreset
            // 
            resources.ApplyResources(this.btnFurnaceCounterPreset, "btnFurnaceCounterPreset");
            this.btnFurnaceCounterPreset.DataSourcePath = "FurnaceTapsCounterPreset.CounterTapsPreset";
            this.btnFurnaceCounterPreset.Format = "0";
            this.btnFurnaceCounterPreset.MaxValue = "2147483647";
            this.btnFurnaceCounterPreset.Name = "btnFurnaceCounterPreset";
            this.btnFurnaceCounterPreset.NumericType = SelviVex.Widgets.Data.NumericType.Long;
            // 
            // btnApplyCounterFurnace
            // 
            resources.ApplyResources(this.btnApplyCounterFurnace, "btnApplyCounterFurnace");
            this.btnApplyCounterFurnace.ButtonType = SelviVex.Widgets.ButtonType.Cancel;
            this.btnApplyCounterFurnace.Name = "btnApplyCounterFurnace";
            this.btnApplyCounterFurnace.StyleSize = 1.3F;
            this.btnApplyCounterFurnace.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007Black;
            this.btnApplyCounterFurnace.Click += new System.EventHandler(this.btnApplyCounterFurnace_Click);
            // 
            // tabPageReactor
            // 
            resources.ApplyResources(this.tabPageReactor, "tabPageReactor");
            this.tabPageReactor.Controls.Add(this.tabControlReactor);
            this.tabPageReactor.Name = "tabPageReactor";
            this.tabPageReactor.UseVisualStyleBackColor = true;
            // 
            // tabControlReactor
            // 
            resources.ApplyResources(this.tabControlReactor, "tabControlReactor");
            this.tabControlReactor.Controls.Add(this.tabPageReactorTaps);
            this.tabControlReactor.Controls.Add(this.tabPageTapCombination);
            this.tabControlReactor.Name = "tabControlReactor";
            this.tabControlReactor.SelectedIndex = 0;
            this.tabControlReactor.SelectedIndexChanged += new System.EventHandler(this.tabControlXfmrs_SelectedIndexChanged);
            // 
            // tabPageReactorTaps
            // 
            resources.ApplyResources(this.tabPageReactorTaps, "tabPageReactorTaps");
            this.tabPageReactorTaps.Controls.Add(this.gpbReactor);
            this.tabPageReactorTaps.Name = "tabPageReactorTaps";
            this.tabPageReactorTaps.UseVisualStyleBackColor = true;
            // 
            // gpbReactor
            // 
            resources.ApplyResources(this.gpbReactor, "gpbReactor");
            this.gpbReactor.BackColor2 = System.Drawing.Color.White;
            this.gpbReactor.Controls.Add(this.btnEditCounterReactor);
            this.gpbReactor.Controls.Add(this.dplyReactorCounter);
            this.gpbReactor.Controls.Add(this.btnReactorCounterPreset);
            this.gpbReactor.Controls.Add(this.customLabel43);
            this.gpbReactor.Controls.Add(this.customLabel41);
            this.gpbReactor.Controls.Add(this.label12);
            this.gpbReactor.Controls.Add(this.btnReactorRatedOverload);
            this.gpbReactor.Controls.Add(this.label13);
            this.gpbReactor.Controls.Add(this.pnldhPrimaryPTSourceSide);
            this.gpbReactor.Controls.Add(this.label7);
            this.gpbReactor.Controls.Add(this.label3);
            this.gpbReactor.Controls.Add(this.btnReactorEndOfLife);
            this.gpbReactor.Controls.Add(this.lblTerSecRatio);
            this.gpbReactor.Controls.Add(this.btnTerSecRatio);
            this.gpbReactor.Controls.Add(this.cmpReactor);
            this.gpbReactor.Controls.Add(this.btnReactorTaps);
            this.gpbReactor.Controls.Add(this.ckbFurnaceTertiary);
            this.gpbReactor.Controls.Add(this.lblNumberOfReactorTaps);
            this.gpbReactor.Controls.Add(this.label20);
            this.gpbReactor.Controls.Add(this.label10);
            this.gpbReactor.Controls.Add(this.label21);
            this.gpbReactor.Controls.Add(this.label22);
            this.gpbReactor.Controls.Add(this.btnApplyCounterReactor);
            this.gpbReactor.Name = "gpbReactor";
            // 
            // btnEditCounterReactor
            // 
            resources.ApplyResources(this.btnEditCounterReactor, "btnEditCounterReactor");
            this.btnEditCounterReactor.ButtonType = SelviVex.Widgets.ButtonType.Cancel;
            this.btnEditCounterReactor.Name = "btnEditCounterReactor";
            this.btnEditCounterReactor.StyleSize = 1.3F;
            this.btnEditCounterReactor.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007Black;
            this.btnEditCounterReactor.Click += new System.EventHandler(this.btnEditCounterReactor_Click);
            // 
            // dplyReactorCounter
            // 
            resources.ApplyResources(this.dplyReactorCounter, "dplyReactorCounter");
            this.dplyReactorCounter.DataSourcePath = "ReactorTapsCounterPreset.CounterTapsPreset";
            this.dplyReactorCounter.Format = "0";
            this.dplyReactorCounter.Name = "dplyReactorCounter";
            this.dplyReactorCounter.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // btnReactorCounterPreset
            // 
            resources.ApplyResources(this.btnReactorCounterPreset, "btnReactorCounterPreset");
            this.btnReactorCounterPreset.DataSourcePath = "ReactorTapsCounterPreset.CounterTapsPreset";
            this.btnReactorCounterPreset.Format = "0";
            this.btnReactorCounterPreset.MaxValue = "2147483647";
            this.btnReactorCounterPreset.Name = "btnReactorCounterPreset";
            this.btnReactorCounterPreset.NumericType = SelviVex.Widgets.Data.NumericType.Long;
            // 
            // customLabel43
            // 
            resources.ApplyResources(this.customLabel43, "customLabel43");
            this.customLabel43.Name = "customLabel43";
            this.customLabel43.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel41
            // 
            resources.ApplyResources(this.customLabel41, "customLabel41");
            this.customLabel41.Name = "customLabel41";
            this.customLabel41.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Name = "label12";
            // 
            // btnReactorRatedOverload
            // 
            resources.ApplyResources(this.btnReactorRatedOverload, "btnReactorRatedOverload");
            this.btnReactorRatedOverload.DataSourcePath = "Edit.ElectricalSystem.Reactor.RatedOverloadPct";
            this.btnReactorRatedOverload.MaxValue = "200";
            this.btnReactorRatedOverload.Name = "btnReactorRatedOverload";
            this.btnReactorRatedOverload.ValueChanged += new System.EventHandler(this.btnReactorRatedOverload_ValueChanged);
            this.btnReactorRatedOverload.ValueChangedUI += new System.EventHandler(this.btnReactorRatedOverload_ValueChangedUI);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Name = "label13";
            // 
            // pnldhPrimaryPTSourceSide
            // 
            resources.ApplyResources(this.pnldhPrimaryPTSourceSide, "pnldhPrimaryPTSourceSide");
            this.pnldhPrimaryPTSourceSide.BackColor = System.Drawing.Color.White;
            this.pnldhPrimaryPTSourceSide.Controls.Add(this.rdbLoadSide);
            this.pnldhPrimaryPTSourceSide.Controls.Add(this.label2);
            this.pnldhPrimaryPTSourceSide.Controls.Add(this.rdbSourceSide);
            this.pnldhPrimaryPTSourceSide.Name = "pnldhPrimaryPTSourceSide";
            // 
            // rdbLoadSide
            // 
            resources.ApplyResources(this.rdbLoadSide, "rdbLoadSide");
            this.rdbLoadSide.BackColor = System.Drawing.Color.Transparent;
            this.rdbLoadSide.ForeColor = System.Drawing.Color.Black;
            this.rdbLoadSide.Name = "rdbLoadSide";
            this.rdbLoadSide.TabStop = true;
            this.rdbLoadSide.Tag = "false";
            this.rdbLoadSide.UseVisualStyleBackColor = true;
            this.rdbLoadSide.Click += new System.EventHandler(this.ckbPrimaryPTSourceSide_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // rdbSourceSide
            // 
            resources.ApplyResources(this.rdbSourceSide, "rdbSourceSide");
            this.rdbSourceSide.BackColor = System.Drawing.Color.Transparent;
            this.rdbSourceSide.ForeColor = System.Drawing.Color.Black;
            this.rdbSourceSide.Name = "rdbSourceSide";
            this.rdbSourceSide.TabStop = true;
            this.rdbSourceSide.Tag = "true";
            this.rdbSourceSide.UseVisualStyleBackColor = true;
            this.rdbSourceSide.Click += new System.EventHandler(this.ckbPrimaryPTSourceSide_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Name = "label7";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // btnReactorEndOfLife
            // 
            resources.ApplyResources(this.btnReactorEndOfLife, "btnReactorEndOfLife");
            this.btnReactorEndOfLife.DataSourcePath = "Edit.ElectricalSystem.Reactor.EndOfLife";
            this.btnReactorEndOfLife.Format = "0";
            this.btnReactorEndOfLife.MaxValue = "2147483647";
            this.btnReactorEndOfLife.Name = "btnReactorEndOfLife";
            this.btnReactorEndOfLife.NumericType = SelviVex.Widgets.Data.NumericType.Long;
            this.btnReactorEndOfLife.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblTerSecRatio
            // 
            resources.ApplyResources(this.lblTerSecRatio, "lblTerSecRatio");
            this.lblTerSecRatio.BackColor = System.Drawing.Color.Transparent;
            this.lblTerSecRatio.ForeColor = System.Drawing.Color.Black;
            this.lblTerSecRatio.Name = "lblTerSecRatio";
            // 
            // btnTerSecRatio
            // 
            resources.ApplyResources(this.btnTerSecRatio, "btnTerSecRatio");
            this.btnTerSecRatio.DataSourcePath = "Edit.ElectricalSystem.Reactor.TerSecRatio";
            this.btnTerSecRatio.MaxValue = "100000";
            this.btnTerSecRatio.MinValue = "-100000";
            this.btnTerSecRatio.Name = "btnTerSecRatio";
            this.btnTerSecRatio.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // cmpReactor
            // 
            resources.ApplyResources(this.cmpReactor, "cmpReactor");
            this.cmpReactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cmpReactor.Controls.Add(this.fpnlReactorTaps);
            this.cmpReactor.Name = "cmpReactor";
            // 
            // fpnlReactorTaps
            // 
            resources.ApplyResources(this.fpnlReactorTaps, "fpnlReactorTaps");
            this.fpnlReactorTaps.BackColor = System.Drawing.Color.Transparent;
            this.fpnlReactorTaps.Name = "fpnlReactorTaps";
            // 
            // btnReactorTaps
            // 
            resources.ApplyResources(this.btnReactorTaps, "btnReactorTaps");
            this.btnReactorTaps.DataSourcePath = "Edit.ElectricalSystem.Reactor.NumberOfTaps";
            this.btnReactorTaps.Format = "0";
            this.btnReactorTaps.MaxValue = "80";
            this.btnReactorTaps.Name = "btnReactorTaps";
            this.btnReactorTaps.ValueChanged += new System.EventHandler(this.btnReactorTaps_ValueChanged);
            this.btnReactorTaps.ValueChangedUI += new System.EventHandler(this.btnReactorTaps_ValueChangedUI);
            // 
            // ckbFurnaceTertiary
            // 
            resources.ApplyResources(this.ckbFurnaceTertiary, "ckbFurnaceTertiary");
            this.ckbFurnaceTertiary.DataSourcePath = "Edit.ElectricalSystem.Reactor.FurnaceTertiary";
            this.ckbFurnaceTertiary.Name = "ckbFurnaceTertiary";
            this.ckbFurnaceTertiary.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            this.ckbFurnaceTertiary.CheckedChanged += new System.EventHandler(this.ckbFurnaceTertiary_ValueChanged);
            // 
            // lblNumberOfReactorTaps
            // 
            resources.ApplyResources(this.lblNumberOfReactorTaps, "lblNumberOfReactorTaps");
            this.lblNumberOfReactorTaps.BackColor = System.Drawing.Color.Transparent;
            this.lblNumberOfReactorTaps.ForeColor = System.Drawing.Color.Black;
            this.lblNumberOfReactorTaps.Name = "lblNumberOfReactorTaps";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            this.label20.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.label10.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            this.label21.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            this.label22.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnApplyCounterReactor
            // 
            resources.ApplyResources(this.btnApplyCounterReactor, "btnApplyCounterReactor");
            this.btnApplyCounterReactor.ButtonType = SelviVex.Widgets.ButtonType.Cancel;
            this.btnApplyCounterReactor.Name = "btnApplyCounterReactor";
            this.btnApplyCounterReactor.StyleSize = 1.3F;
            this.btnApplyCounterReactor.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007Black;
            this.btnApplyCounterReactor.Click += new System.EventHandler(this.btnApplyCounterReactor_Click);
            // 
            // tabPageTapCombination
            // 
            resources.ApplyResources(this.tabPageTapCombination, "tabPageTapCombination");
            this.tabPageTapCombination.Controls.Add(this.customGroupBox1);
            this.tabPageTapCombination.Name = "tabPageTapCombination";
            this.tabPageTapCombination.UseVisualStyleBackColor = true;
            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Controls.Add(this.customLabel30);
            this.customGroupBox1.Controls.Add(this.tapCombinationPanel1);
            this.customGroupBox1.Name = "customGroupBox1";
            // 
            // customLabel30
            // 
            resources.ApplyResources(this.customLabel30, "customLabel30");
            this.customLabel30.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel30.Name = "customLabel30";
            this.customLabel30.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // tapCombinationPanel1
            // 
            resources.ApplyResources(this.tapCombinationPanel1, "tapCombinationPanel1");
            this.tapCombinationPanel1.BackColor = System.Drawing.Color.White;
            this.tapCombinationPanel1.Name = "tapCombinationPanel1";
            this.tapCombinationPanel1.TapCombinationClick += new System.EventHandler(this.tapCombinationPanel1_TapCombinationClick);
            // 
            // tabPageSubstation
            // 
            resources.ApplyResources(this.tabPageSubstation, "tabPageSubstation");
            this.tabPageSubstation.Controls.Add(this.gpbSubstation);
            this.tabPageSubstation.Name = "tabPageSubstation";
            this.tabPageSubstation.UseVisualStyleBackColor = true;
            // 
            // gpbSubstation
            // 
            resources.ApplyResources(this.gpbSubstation, "gpbSubstation");
            this.gpbSubstation.Controls.Add(this.btnEditCounterSubstation);
            this.gpbSubstation.Controls.Add(this.dplySubstationCounter);
            this.gpbSubstation.Controls.Add(this.btnSubstationCounterPreset);
            this.gpbSubstation.Controls.Add(this.customLabel49);
            this.gpbSubstation.Controls.Add(this.customLabel50);
            this.gpbSubstation.Controls.Add(this.btnSubZMVAref);
            this.gpbSubstation.Controls.Add(this.lblSubZMVAref);
            this.gpbSubstation.Controls.Add(this.customLabel44);
            this.gpbSubstation.Controls.Add(this.btnSubstationRatedMVA);
            this.gpbSubstation.Controls.Add(this.label18);
            this.gpbSubstation.Controls.Add(this.customLabel38);
            this.gpbSubstation.Controls.Add(this.customLabel37);
            this.gpbSubstation.Controls.Add(this.customLabel36);
            this.gpbSubstation.Controls.Add(this.btnNumTransformers);
            this.gpbSubstation.Controls.Add(this.label16);
            this.gpbSubstation.Controls.Add(this.label14);
            this.gpbSubstation.Controls.Add(this.btnSubstationRatedOverload);
            this.gpbSubstation.Controls.Add(this.label15);
            this.gpbSubstation.Controls.Add(this.label6);
            this.gpbSubstation.Controls.Add(this.label4);
            this.gpbSubstation.Controls.Add(this.btnSubstEndOfLife);
            this.gpbSubstation.Controls.Add(this.customLabel9);
            this.gpbSubstation.Controls.Add(this.customLabel10);
            this.gpbSubstation.Controls.Add(this.customLabel16);
            this.gpbSubstation.Controls.Add(this.customLabel18);
            this.gpbSubstation.Controls.Add(this.customLabel19);
            this.gpbSubstation.Controls.Add(this.customLabel20);
            this.gpbSubstation.Controls.Add(this.customLabel21);
            this.gpbSubstation.Controls.Add(this.customLabel22);
            this.gpbSubstation.Controls.Add(this.customLabel23);
            this.gpbSubstation.Controls.Add(this.customLabel24);
            this.gpbSubstation.Controls.Add(this.pnlSubstation);
            this.gpbSubstation.Controls.Add(this.btnSubstationTaps);
            this.gpbSubstation.Controls.Add(this.lblNumberOfSubstationTaps);
            this.gpbSubstation.Controls.Add(this.btnApplyCounterSubstation);
            this.gpbSubstation.Name = "gpbSubstation";
            // 
            // btnEditCounterSubstation
            // 
            resources.ApplyResources(this.btnEditCounterSubstation, "btnEditCounterSubstation");
            this.btnEditCounterSubstation.ButtonType = SelviVex.Widgets.ButtonType.Cancel;
            this.btnEditCounterSubstation.Name = "btnEditCounterSubstation";
            this.btnEditCounterSubstation.StyleSize = 1.3F;
            this.btnEditCounterSubstation.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007Black;
            this.btnEditCounterSubstation.Click += new System.EventHandler(this.btnEditCounterSubstation_Click);
            // 
            // dplySubstationCounter
            // 
            resources.ApplyResources(this.dplySubstationCounter, "dplySubstationCounter");
            this.dplySubstationCounter.DataSourcePath = "SubstationTapsCounterPreset.CounterTapsPreset";
            this.dplySubstationCounter.Format = "0";
            this.dplySubstationCounter.Name = "dplySubstationCounter";
            this.dplySubstationCounter.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // btnSubstationCounterPreset
            // 
            resources.ApplyResources(this.btnSubstationCounterPreset, "btnSubstationCounterPreset");
            this.btnSubstationCounterPreset.DataSourcePath = "SubstationTapsCounterPreset.CounterTapsPreset";
            this.btnSubstationCounterPreset.Format = "0";
            this.btnSubstationCounterPreset.MaxValue = "2147483647";
            this.btnSubstationCounterPreset.Name = "btnSubstationCounterPreset";
            this.btnSubstationCounterPreset.NumericType = SelviVex.Widgets.Data.NumericType.Long;
            // 
            // customLabel49
            // 
            resources.ApplyResources(this.customLabel49, "customLabel49");
            this.customLabel49.Name = "customLabel49";
            this.customLabel49.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel50
            // 
            resources.ApplyResources(this.customLabel50, "customLabel50");
            this.customLabel50.Name = "customLabel50";
            this.customLabel50.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnSubZMVAref
            // 
            resources.ApplyResources(this.btnSubZMVAref, "btnSubZMVAref");
            this.btnSubZMVAref.DataSourcePath = "Edit.ElectricalSystem.Substation.ImpedanceMVAref";
            this.btnSubZMVAref.Format = "0.0##";
            this.btnSubZMVAref.MaxValue = "10000";
            this.btnSubZMVAref.Name = "btnSubZMVAref";
            this.btnSubZMVAref.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblSubZMVAref
            // 
            resources.ApplyResources(this.lblSubZMVAref, "lblSubZMVAref");
            this.lblSubZMVAref.BackColor = System.Drawing.Color.Transparent;
            this.lblSubZMVAref.ForeColor = System.Drawing.Color.Black;
            this.lblSubZMVAref.Name = "lblSubZMVAref";
            // 
            // customLabel44
            // 
            resources.ApplyResources(this.customLabel44, "customLabel44");
            this.customLabel44.Name = "customLabel44";
            this.customLabel44.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnSubstationRatedMVA
            // 
            resources.ApplyResources(this.btnSubstationRatedMVA, "btnSubstationRatedMVA");
            this.btnSubstationRatedMVA.DataSourcePath = "Edit.ElectricalSystem.Substation.RatedMVA";
            this.btnSubstationRatedMVA.Format = "0.0##";
            this.btnSubstationRatedMVA.MaxValue = "10000";
            this.btnSubstationRatedMVA.Name = "btnSubstationRatedMVA";
            this.btnSubstationRatedMVA.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Name = "label18";
            // 
            // customLabel38
            // 
            resources.ApplyResources(this.customLabel38, "customLabel38");
            this.customLabel38.Name = "customLabel38";
            this.customLabel38.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel37
            // 
            resources.ApplyResources(this.customLabel37, "customLabel37");
            this.customLabel37.Name = "customLabel37";
            this.customLabel37.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel36
            // 
            resources.ApplyResources(this.customLabel36, "customLabel36");
            this.customLabel36.Name = "customLabel36";
            this.customLabel36.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnNumTransformers
            // 
            resources.ApplyResources(this.btnNumTransformers, "btnNumTransformers");
            this.btnNumTransformers.DataSourcePath = "Edit.ElectricalSystem.Substation.NumberOfTransformers";
            this.btnNumTransformers.Format = "0";
            this.btnNumTransformers.MaxValue = "25";
            this.btnNumTransformers.MinValue = "1";
            this.btnNumTransformers.Name = "btnNumTransformers";
            this.btnNumTransformers.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnNumTransformers.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Name = "label16";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Name = "label14";
            // 
            // btnSubstationRatedOverload
            // 
            resources.ApplyResources(this.btnSubstationRatedOverload, "btnSubstationRatedOverload");
            this.btnSubstationRatedOverload.DataSourcePath = "Edit.ElectricalSystem.Substation.RatedOverloadPct";
            this.btnSubstationRatedOverload.MaxValue = "200";
            this.btnSubstationRatedOverload.Name = "btnSubstationRatedOverload";
            this.btnSubstationRatedOverload.ValueChanged += new System.EventHandler(this.btnSubstationRatedOverload_ValueChanged);
            this.btnSubstationRatedOverload.ValueChangedUI += new System.EventHandler(this.btnSubstationRatedOverload_ValueChangedUI);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Name = "label15";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // btnSubstEndOfLife
            // 
            resources.ApplyResources(this.btnSubstEndOfLife, "btnSubstEndOfLife");
            this.btnSubstEndOfLife.DataSourcePath = "Edit.ElectricalSystem.Substation.EndOfLife";
            this.btnSubstEndOfLife.Format = "0";
            this.btnSubstEndOfLife.MaxValue = "2147483647";
            this.btnSubstEndOfLife.Name = "btnSubstEndOfLife";
            this.btnSubstEndOfLife.NumericType = SelviVex.Widgets.Data.NumericType.Long;
            this.btnSubstEndOfLife.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // customLabel9
            // 
            resources.ApplyResources(this.customLabel9, "customLabel9");
            this.customLabel9.Name = "customLabel9";
            this.customLabel9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel10
            // 
            resources.ApplyResources(this.customLabel10, "customLabel10");
            this.customLabel10.Name = "customLabel10";
            this.customLabel10.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel16
            // 
            resources.ApplyResources(this.customLabel16, "customLabel16");
            this.customLabel16.Name = "customLabel16";
            this.customLabel16.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel18
            // 
            resources.ApplyResources(this.customLabel18, "customLabel18");
            this.customLabel18.Name = "customLabel18";
            this.customLabel18.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel19
            // 
            resources.ApplyResources(this.customLabel19, "customLabel19");
            this.customLabel19.Name = "customLabel19";
            this.customLabel19.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel20
            // 
            resources.ApplyResources(this.customLabel20, "customLabel20");
            this.customLabel20.Name = "customLabel20";
            this.customLabel20.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel21
            // 
            resources.ApplyResources(this.customLabel21, "customLabel21");
            this.customLabel21.Name = "customLabel21";
            this.customLabel21.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel22
            // 
            resources.ApplyResources(this.customLabel22, "customLabel22");
            this.customLabel22.Name = "customLabel22";
            this.customLabel22.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel23
            // 
            resources.ApplyResources(this.customLabel23, "customLabel23");
            this.customLabel23.Name = "customLabel23";
            this.customLabel23.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel24
            // 
            resources.ApplyResources(this.customLabel24, "customLabel24");
            this.customLabel24.Name = "customLabel24";
            this.customLabel24.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlSubstation
            // 
            resources.ApplyResources(this.pnlSubstation, "pnlSubstation");
            this.pnlSubstation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSubstation.Controls.Add(this.fpnlSubstationTaps);
            this.pnlSubstation.Name = "pnlSubstation";
            // 
            // fpnlSubstationTaps
            // 
            resources.ApplyResources(this.fpnlSubstationTaps, "fpnlSubstationTaps");
            this.fpnlSubstationTaps.BackColor = System.Drawing.Color.Transparent;
            this.fpnlSubstationTaps.Name = "fpnlSubstationTaps";
            // 
            // btnSubstationTaps
            // 
            resources.ApplyResources(this.btnSubstationTaps, "btnSubstationTaps");
            this.btnSubstationTaps.DataSourcePath = "Edit.ElectricalSystem.Substation.NumberOfTaps";
            this.btnSubstationTaps.Format = "0";
            this.btnSubstationTaps.MaxValue = "80";
            this.btnSubstationTaps.Name = "btnSubstationTaps";
            this.btnSubstationTaps.ValueChanged += new System.EventHandler(this.btnSubstationTaps_ValueChanged);
            this.btnSubstationTaps.ValueChangedUI += new System.EventHandler(this.btnSubstationTaps_ValueChangedUI);
            // 
            // lblNumberOfSubstationTaps
            // 
            resources.ApplyResources(this.lblNumberOfSubstationTaps, "lblNumberOfSubstationTaps");
            this.lblNumberOfSubstationTaps.BackColor = System.Drawing.Color.Transparent;
            this.lblNumberOfSubstationTaps.ForeColor = System.Drawing.Color.Black;
            this.lblNumberOfSubstationTaps.Name = "lblNumberOfSubstationTaps";
            // 
            // btnApplyCounterSubstation
            // 
            resources.ApplyResources(this.btnApplyCounterSubstation, "btnApplyCounterSubstation");
            this.btnApplyCounterSubstation.ButtonType = SelviVex.Widgets.ButtonType.Cancel;
            this.btnApplyCounterSubstation.Name = "btnApplyCounterSubstation";
            this.btnApplyCounterSubstation.StyleSize = 1.3F;
            this.btnApplyCounterSubstation.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007Black;
            this.btnApplyCounterSubstation.Click += new System.EventHandler(this.btnApplyCounterSubstation_Click);
            // 
            // tabPageTransients
            // 
            resources.ApplyResources(this.tabPageTransients, "tabPageTransients");
            this.tabPageTransients.Controls.Add(this.gprTransients);
            this.tabPageTransients.Name = "tabPageTransients";
            this.tabPageTransients.UseVisualStyleBackColor = true;
            // 
            // gprTransients
            // 
            resources.ApplyResources(this.gprTransients, "gprTransients");
            this.gprTransients.Controls.Add(this.panel1);
            this.gprTransients.Controls.Add(this.customLabel26);
            this.gprTransients.Controls.Add(this.customLabel17);
            this.gprTransients.Controls.Add(this.ckbTransientsEnableAnalysis);
            this.gprTransients.Controls.Add(this.lblInputChannel);
            this.gprTransients.Controls.Add(this.lblAdjustFactor);
            this.gprTransients.Controls.Add(this.lblTransientsEnableAnalysis);
            this.gprTransients.Name = "gprTransients";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.dplyTransientRogowskiNeutral);
            this.panel1.Controls.Add(this.customLabel56);
            this.panel1.Controls.Add(this.ckbEnableLogRogowskiNeutral);
            this.panel1.Controls.Add(this.lblRogowskiNeutral);
            this.panel1.Controls.Add(this.customLabel59);
            this.panel1.Controls.Add(this.dplyTransientSwitchOpen);
            this.panel1.Controls.Add(this.customLabel54);
            this.panel1.Controls.Add(this.ckbEnableLogSwitchOpen);
            this.panel1.Controls.Add(this.lblSwitchOpen);
            this.panel1.Controls.Add(this.customLabel57);
            this.panel1.Controls.Add(this.dplyTransientSwitchClose);
            this.panel1.Controls.Add(this.customLabel53);
            this.panel1.Controls.Add(this.ckbEnableLogSwitchClose);
            this.panel1.Controls.Add(this.lblSwitchClose);
            this.panel1.Controls.Add(this.customLabel55);
            this.panel1.Controls.Add(this.dplyTransientSecVLLCounter3);
            this.panel1.Controls.Add(this.dplyTransientSecVLLCounter2);
            this.panel1.Controls.Add(this.dplyTransientSecVLLCounter1);
            this.panel1.Controls.Add(this.ckbEnabledSinglePh1);
            this.panel1.Controls.Add(this.ckbEnabledSinglePh2);
            this.panel1.Controls.Add(this.ckbEnabledSinglePh3);
            this.panel1.Controls.Add(this.customLabel51);
            this.panel1.Controls.Add(this.btnThresholdSecVllOff);
            this.panel1.Controls.Add(this.btnThresholdSecVllOn);
            this.panel1.Controls.Add(this.ckbEnabledPriV);
            this.panel1.Controls.Add(this.customLabel52);
            this.panel1.Controls.Add(this.ckbEnabledV3);
            this.panel1.Controls.Add(this.ckbEnableSecVLL1);
            this.panel1.Controls.Add(this.ckbEnabledV2);
            this.panel1.Controls.Add(this.ckbEnableSecVLL2);
            this.panel1.Controls.Add(this.ckbEnabledV1);
            this.panel1.Controls.Add(this.ckbEnableSecVLL3);
            this.panel1.Controls.Add(this.ckbEnabledI3);
            this.panel1.Controls.Add(this.lblSecVLL1);
            this.panel1.Controls.Add(this.ckbEnabledI2);
            this.panel1.Controls.Add(this.lblSecVLL2);
            this.panel1.Controls.Add(this.ckbEnabledI1);
            this.panel1.Controls.Add(this.lblSecVLL3);
            this.panel1.Controls.Add(this.btnTresholdPriV_On);
            this.panel1.Controls.Add(this.btnTresholdI_Off);
            this.panel1.Controls.Add(this.dplyTransientSP3);
            this.panel1.Controls.Add(this.btnTresholdI_On);
            this.panel1.Controls.Add(this.dplyTransientSP2);
            this.panel1.Controls.Add(this.dplyTransientSP1);
            this.panel1.Controls.Add(this.btnTresholdV_On);
            this.panel1.Controls.Add(this.customLabel45);
            this.panel1.Controls.Add(this.btnTresholdV_Off);
            this.panel1.Controls.Add(this.customLabel46);
            this.panel1.Controls.Add(this.btnTresholdPriV_Off);
            this.panel1.Controls.Add(this.lblSinglePhasing1);
            this.panel1.Controls.Add(this.lblSinglePhasing2);
            this.panel1.Controls.Add(this.lblSinglePhasing3);
            this.panel1.Controls.Add(this.dplyTransientCounterPriV);
            this.panel1.Controls.Add(this.dplyTransientCounterV3);
            this.panel1.Controls.Add(this.customLabel29);
            this.panel1.Controls.Add(this.dplyTransientCounterV2);
            this.panel1.Controls.Add(this.dplyTransientCounterI1);
            this.panel1.Controls.Add(this.dplyTransientCounterV1);
            this.panel1.Controls.Add(this.dplyTransientCounterI2);
            this.panel1.Controls.Add(this.dplyTransientCounterI3);
            this.panel1.Controls.Add(this.customLabel6);
            this.panel1.Controls.Add(this.customLabel7);
            this.panel1.Controls.Add(this.customLabel27);
            this.panel1.Controls.Add(this.customLabel28);
            this.panel1.Controls.Add(this.customLabel25);
            this.panel1.Controls.Add(this.lblIPh3);
            this.panel1.Controls.Add(this.lblIPh2);
            this.panel1.Controls.Add(this.lblIPh1);
            this.panel1.Controls.Add(this.lblPrimaryV);
            this.panel1.Controls.Add(this.lblVPh3);
            this.panel1.Controls.Add(this.lblVPh2);
            this.panel1.Controls.Add(this.lblVPh1);
            this.panel1.Controls.Add(this.btnThresholdRogowskiNeutralOff);
            this.panel1.Controls.Add(this.btnThresholdRogowskiNeutralOn);
            this.panel1.Controls.Add(this.btnThresholdSwOpenOff);
            this.panel1.Controls.Add(this.btnThresholdSwOpenOn);
            this.panel1.Controls.Add(this.btnThresholdSwCloseOff);
            this.panel1.Controls.Add(this.btnThresholdSwCloseOn);
            this.panel1.Controls.Add(this.btnThresholdSinglePhasingOff);
            this.panel1.Controls.Add(this.btnThresholdSinglePhasingOn);
            this.panel1.Controls.Add(this.lblRogowskiTersholdEndUnits);
            this.panel1.Controls.Add(this.lblRogowskiTersholdStartUnits);
            this.panel1.Name = "panel1";
            // 
            // dplyTransientRogowskiNeutral
            // 
            resources.ApplyResources(this.dplyTransientRogowskiNeutral, "dplyTransientRogowskiNeutral");
            this.dplyTransientRogowskiNeutral.DataSourcePath = "IOAccumulators.TransientCounterRogowskiNeutral";
            this.dplyTransientRogowskiNeutral.Format = "0";
            this.dplyTransientRogowskiNeutral.Name = "dplyTransientRogowskiNeutral";
            this.dplyTransientRogowskiNeutral.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel56
            // 
            resources.ApplyResources(this.customLabel56, "customLabel56");
            this.customLabel56.Name = "customLabel56";
            this.customLabel56.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbEnableLogRogowskiNeutral
            // 
            resources.ApplyResources(this.ckbEnableLogRogowskiNeutral, "ckbEnableLogRogowskiNeutral");
            this.ckbEnableLogRogowskiNeutral.BackColor = System.Drawing.Color.White;
            this.ckbEnableLogRogowskiNeutral.DataSourcePath = "Edit.ElectricalSystem.Transient.EnableLogRogowskiNeutral";
            this.ckbEnableLogRogowskiNeutral.Name = "ckbEnableLogRogowskiNeutral";
            this.ckbEnableLogRogowskiNeutral.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblRogowskiNeutral
            // 
            resources.ApplyResources(this.lblRogowskiNeutral, "lblRogowskiNeutral");
            this.lblRogowskiNeutral.BackColor2 = System.Drawing.Color.White;
            this.lblRogowskiNeutral.Name = "lblRogowskiNeutral";
            this.lblRogowskiNeutral.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel59
            // 
            resources.ApplyResources(this.customLabel59, "customLabel59");
            this.customLabel59.Name = "customLabel59";
            this.customLabel59.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyTransientSwitchOpen
            // 
            resources.ApplyResources(this.dplyTransientSwitchOpen, "dplyTransientSwitchOpen");
            this.dplyTransientSwitchOpen.DataSourcePath = "IOAccumulators.TransientCounterSwitchOpen";
            this.dplyTransientSwitchOpen.Format = "0";
            this.dplyTransientSwitchOpen.Name = "dplyTransientSwitchOpen";
            this.dplyTransientSwitchOpen.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel54
            // 
            resources.ApplyResources(this.customLabel54, "customLabel54");
            this.customLabel54.Name = "customLabel54";
            this.customLabel54.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbEnableLogSwitchOpen
            // 
            resources.ApplyResources(this.ckbEnableLogSwitchOpen, "ckbEnableLogSwitchOpen");
            this.ckbEnableLogSwitchOpen.BackColor = System.Drawing.Color.White;
            this.ckbEnableLogSwitchOpen.DataSourcePath = "Edit.ElectricalSystem.Transient.EnableLogSwitchOpen";
            this.ckbEnableLogSwitchOpen.Name = "ckbEnableLogSwitchOpen";
            this.ckbEnableLogSwitchOpen.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblSwitchOpen
            // 
            resources.ApplyResources(this.lblSwitchOpen, "lblSwitchOpen");
            this.lblSwitchOpen.BackColor2 = System.Drawing.Color.White;
            this.lblSwitchOpen.Name = "lblSwitchOpen";
            this.lblSwitchOpen.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel57
            // 
            resources.ApplyResources(this.customLabel57, "customLabel57");
            this.customLabel57.Name = "customLabel57";
            this.customLabel57.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyTransientSwitchClose
            // 
            resources.ApplyResources(this.dplyTransientSwitchClose, "dplyTransientSwitchClose");
            this.dplyTransientSwitchClose.DataSourcePath = "IOAccumulators.TransientCounterSwitchClose";
            this.dplyTransientSwitchClose.Format = "0";
            this.dplyTransientSwitchClose.Name = "dplyTransientSwitchClose";
            this.dplyTransientSwitchClose.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel53
            // 
            resources.ApplyResources(this.customLabel53, "customLabel53");
            this.customLabel53.Name = "customLabel53";
            this.customLabel53.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbEnableLogSwitchClose
            // 
            resources.ApplyResources(this.ckbEnableLogSwitchClose, "ckbEnableLogSwitchClose");
            this.ckbEnableLogSwitchClose.BackColor = System.Drawing.Color.White;
            this.ckbEnableLogSwitchClose.DataSourcePath = "Edit.ElectricalSystem.Transient.EnableLogSwitchClose";
            this.ckbEnableLogSwitchClose.Name = "ckbEnableLogSwitchClose";
            this.ckbEnableLogSwitchClose.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblSwitchClose
            // 
            resources.ApplyResources(this.lblSwitchClose, "lblSwitchClose");
            this.lblSwitchClose.BackColor2 = System.Drawing.Color.White;
            this.lblSwitchClose.Name = "lblSwitchClose";
            this.lblSwitchClose.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel55
            // 
            resources.ApplyResources(this.customLabel55, "customLabel55");
            this.customLabel55.Name = "customLabel55";
            this.customLabel55.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyTransientSecVLLCounter3
            // 
            resources.ApplyResources(this.dplyTransientSecVLLCounter3, "dplyTransientSecVLLCounter3");
            this.dplyTransientSecVLLCounter3.DataSourcePath = "IOAccumulators.TransientCounterSecVLL3";
            this.dplyTransientSecVLLCounter3.Format = "0";
            this.dplyTransientSecVLLCounter3.Name = "dplyTransientSecVLLCounter3";
            this.dplyTransientSecVLLCounter3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyTransientSecVLLCounter2
            // 
            resources.ApplyResources(this.dplyTransientSecVLLCounter2, "dplyTransientSecVLLCounter2");
            this.dplyTransientSecVLLCounter2.DataSourcePath = "IOAccumulators.TransientCounterSecVLL2";
            this.dplyTransientSecVLLCounter2.Format = "0";
            this.dplyTransientSecVLLCounter2.Name = "dplyTransientSecVLLCounter2";
            this.dplyTransientSecVLLCounter2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyTransientSecVLLCounter1
            // 
            resources.ApplyResources(this.dplyTransientSecVLLCounter1, "dplyTransientSecVLLCounter1");
            this.dplyTransientSecVLLCounter1.DataSourcePath = "IOAccumulators.TransientCounterSecVLL1";
            this.dplyTransientSecVLLCounter1.Format = "0";
            this.dplyTransientSecVLLCounter1.Name = "dplyTransientSecVLLCounter1";
            this.dplyTransientSecVLLCounter1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // ckbEnabledSinglePh1
            // 
            resources.ApplyResources(this.ckbEnabledSinglePh1, "ckbEnabledSinglePh1");
            this.ckbEnabledSinglePh1.BackColor = System.Drawing.Color.White;
            this.ckbEnabledSinglePh1.DataSourcePath = "Edit.ElectricalSystem.Transient.EnableLogSinglePhasing1";
            this.ckbEnabledSinglePh1.Name = "ckbEnabledSinglePh1";
            this.ckbEnabledSinglePh1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbEnabledSinglePh2
            // 
            resources.ApplyResources(this.ckbEnabledSinglePh2, "ckbEnabledSinglePh2");
            this.ckbEnabledSinglePh2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ckbEnabledSinglePh2.DataSourcePath = "Edit.ElectricalSystem.Transient.EnableLogSinglePhasing2";
            this.ckbEnabledSinglePh2.Name = "ckbEnabledSinglePh2";
            this.ckbEnabledSinglePh2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbEnabledSinglePh3
            // 
            resources.ApplyResources(this.ckbEnabledSinglePh3, "ckbEnabledSinglePh3");
            this.ckbEnabledSinglePh3.BackColor = System.Drawing.Color.White;
            this.ckbEnabledSinglePh3.DataSourcePath = "Edit.ElectricalSystem.Transient.EnableLogSinglePhasing3";
            this.ckbEnabledSinglePh3.Name = "ckbEnabledSinglePh3";
            this.ckbEnabledSinglePh3.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // customLabel51
            // 
            resources.ApplyResources(this.customLabel51, "customLabel51");
            this.customLabel51.Name = "customLabel51";
            this.customLabel51.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnThresholdSecVllOff
            // 
            resources.ApplyResources(this.btnThresholdSecVllOff, "btnThresholdSecVllOff");
            this.btnThresholdSecVllOff.DataSourcePath = "Edit.ElectricalSystem.Transient.ThresholdSecVll_Off";
            this.btnThresholdSecVllOff.Format = "##0.00";
            this.btnThresholdSecVllOff.MaxValue = "1000";
            this.btnThresholdSecVllOff.Name = "btnThresholdSecVllOff";
            this.btnThresholdSecVllOff.ValueChangedUI += new System.EventHandler(this.btnThresholdSecVll_ValueChangeUI);
            // 
            // btnThresholdSecVllOn
            // 
            resources.ApplyResources(this.btnThresholdSecVllOn, "btnThresholdSecVllOn");
            this.btnThresholdSecVllOn.DataSourcePath = "Edit.ElectricalSystem.Transient.ThresholdSecVll_On";
            this.btnThresholdSecVllOn.Format = "##0.00";
            this.btnThresholdSecVllOn.MaxValue = "1000";
            this.btnThresholdSecVllOn.Name = "btnThresholdSecVllOn";
            this.btnThresholdSecVllOn.ValueChangedUI += new System.EventHandler(this.btnThresholdSecVll_ValueChangeUI);
            // 
            // ckbEnabledPriV
            // 
            resources.ApplyResources(this.ckbEnabledPriV, "ckbEnabledPriV");
            this.ckbEnabledPriV.BackColor = System.Drawing.Color.White;
            this.ckbEnabledPriV.DataSourcePath = "Edit.ElectricalSystem.Transient.EnabledPriV";
            this.ckbEnabledPriV.Name = "ckbEnabledPriV";
            this.ckbEnabledPriV.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // customLabel52
            // 
            resources.ApplyResources(this.customLabel52, "customLabel52");
            this.customLabel52.Name = "customLabel52";
            this.customLabel52.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbEnabledV3
            // 
            resources.ApplyResources(this.ckbEnabledV3, "ckbEnabledV3");
            this.ckbEnabledV3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ckbEnabledV3.DataSourcePath = "Edit.ElectricalSystem.Transient.EnabledV3";
            this.ckbEnabledV3.Name = "ckbEnabledV3";
            this.ckbEnabledV3.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbEnableSecVLL1
            // 
            resources.ApplyResources(this.ckbEnableSecVLL1, "ckbEnableSecVLL1");
            this.ckbEnableSecVLL1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ckbEnableSecVLL1.DataSourcePath = "Edit.ElectricalSystem.Transient.EnableLogSecVll1";
            this.ckbEnableSecVLL1.Name = "ckbEnableSecVLL1";
            this.ckbEnableSecVLL1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbEnabledV2
            // 
            resources.ApplyResources(this.ckbEnabledV2, "ckbEnabledV2");
            this.ckbEnabledV2.BackColor = System.Drawing.Color.White;
            this.ckbEnabledV2.DataSourcePath = "Edit.ElectricalSystem.Transient.EnabledV2";
            this.ckbEnabledV2.Name = "ckbEnabledV2";
            this.ckbEnabledV2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbEnableSecVLL2
            // 
            resources.ApplyResources(this.ckbEnableSecVLL2, "ckbEnableSecVLL2");
            this.ckbEnableSecVLL2.BackColor = System.Drawing.Color.White;
            this.ckbEnableSecVLL2.DataSourcePath = "Edit.ElectricalSystem.Transient.EnableLogSecVll2";
            this.ckbEnableSecVLL2.Name = "ckbEnableSecVLL2";
            this.ckbEnableSecVLL2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbEnabledV1
            // 
            resources.ApplyResources(this.ckbEnabledV1, "ckbEnabledV1");
            this.ckbEnabledV1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ckbEnabledV1.DataSourcePath = "Edit.ElectricalSystem.Transient.EnabledV1";
            this.ckbEnabledV1.Name = "ckbEnabledV1";
            this.ckbEnabledV1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbEnableSecVLL3
            // 
            resources.ApplyResources(this.ckbEnableSecVLL3, "ckbEnableSecVLL3");
            this.ckbEnableSecVLL3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ckbEnableSecVLL3.DataSourcePath = "Edit.ElectricalSystem.Transient.EnableLogSecVll3";
            this.ckbEnableSecVLL3.Name = "ckbEnableSecVLL3";
            this.ckbEnableSecVLL3.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbEnabledI3
            // 
            resources.ApplyResources(this.ckbEnabledI3, "ckbEnabledI3");
            this.ckbEnabledI3.BackColor = System.Drawing.Color.White;
            this.ckbEnabledI3.DataSourcePath = "Edit.ElectricalSystem.Transient.EnabledI3";
            this.ckbEnabledI3.Name = "ckbEnabledI3";
            this.ckbEnabledI3.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblSecVLL1
            // 
            resources.ApplyResources(this.lblSecVLL1, "lblSecVLL1");
            this.lblSecVLL1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSecVLL1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblSecVLL1.Name = "lblSecVLL1";
            this.lblSecVLL1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbEnabledI2
            // 
            resources.ApplyResources(this.ckbEnabledI2, "ckbEnabledI2");
            this.ckbEnabledI2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ckbEnabledI2.DataSourcePath = "Edit.ElectricalSystem.Transient.EnabledI2";
            this.ckbEnabledI2.Name = "ckbEnabledI2";
            this.ckbEnabledI2.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblSecVLL2
            // 
            resources.ApplyResources(this.lblSecVLL2, "lblSecVLL2");
            this.lblSecVLL2.BackColor2 = System.Drawing.Color.White;
            this.lblSecVLL2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblSecVLL2.Name = "lblSecVLL2";
            this.lblSecVLL2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbEnabledI1
            // 
            resources.ApplyResources(this.ckbEnabledI1, "ckbEnabledI1");
            this.ckbEnabledI1.BackColor = System.Drawing.Color.White;
            this.ckbEnabledI1.DataSourcePath = "Edit.ElectricalSystem.Transient.EnabledI1";
            this.ckbEnabledI1.Name = "ckbEnabledI1";
            this.ckbEnabledI1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblSecVLL3
            // 
            resources.ApplyResources(this.lblSecVLL3, "lblSecVLL3");
            this.lblSecVLL3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSecVLL3.ForeColor = System.Drawing.Color.Green;
            this.lblSecVLL3.Name = "lblSecVLL3";
            this.lblSecVLL3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnTresholdPriV_On
            // 
            resources.ApplyResources(this.btnTresholdPriV_On, "btnTresholdPriV_On");
            this.btnTresholdPriV_On.DataSourcePath = "Edit.ElectricalSystem.Transient.ThresholdPriV_On";
            this.btnTresholdPriV_On.Format = "##0.00";
            this.btnTresholdPriV_On.MaxValue = "1000";
            this.btnTresholdPriV_On.Name = "btnTresholdPriV_On";
            this.btnTresholdPriV_On.ValueChangedUI += new System.EventHandler(this.TresholdPriV_ValueChangedUI);
            // 
            // btnTresholdI_Off
            // 
            resources.ApplyResources(this.btnTresholdI_Off, "btnTresholdI_Off");
            this.btnTresholdI_Off.DataSourcePath = "Edit.ElectricalSystem.Transient.ThresholdI_Off";
            this.btnTresholdI_Off.Format = "##0.00";
            this.btnTresholdI_Off.MaxValue = "1000";
            this.btnTresholdI_Off.Name = "btnTresholdI_Off";
            this.btnTresholdI_Off.ValueChangedUI += new System.EventHandler(this.TresholdI_ValueChangedUI);
            // 
            // dplyTransientSP3
            // 
            resources.ApplyResources(this.dplyTransientSP3, "dplyTransientSP3");
            this.dplyTransientSP3.DataSourcePath = "IOAccumulators.TransientCounterSinglePhasing3";
            this.dplyTransientSP3.Format = "0";
            this.dplyTransientSP3.Name = "dplyTransientSP3";
            this.dplyTransientSP3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // btnTresholdI_On
            // 
            resources.ApplyResources(this.btnTresholdI_On, "btnTresholdI_On");
            this.btnTresholdI_On.DataSourcePath = "Edit.ElectricalSystem.Transient.ThresholdI_On";
            this.btnTresholdI_On.Format = "##0.00";
            this.btnTresholdI_On.MaxValue = "1000";
            this.btnTresholdI_On.Name = "btnTresholdI_On";
            this.btnTresholdI_On.ValueChangedUI += new System.EventHandler(this.TresholdI_ValueChangedUI);
            // 
            // dplyTransientSP2
            // 
            resources.ApplyResources(this.dplyTransientSP2, "dplyTransientSP2");
            this.dplyTransientSP2.DataSourcePath = "IOAccumulators.TransientCounterSinglePhasing2";
            this.dplyTransientSP2.Format = "0";
            this.dplyTransientSP2.Name = "dplyTransientSP2";
            this.dplyTransientSP2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyTransientSP1
            // 
            resources.ApplyResources(this.dplyTransientSP1, "dplyTransientSP1");
            this.dplyTransientSP1.DataSourcePath = "IOAccumulators.TransientCounterSinglePhasing1";
            this.dplyTransientSP1.Format = "0";
            this.dplyTransientSP1.Name = "dplyTransientSP1";
            this.dplyTransientSP1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // btnTresholdV_On
            // 
            resources.ApplyResources(this.btnTresholdV_On, "btnTresholdV_On");
            this.btnTresholdV_On.DataSourcePath = "Edit.ElectricalSystem.Transient.ThresholdV_On";
            this.btnTresholdV_On.Format = "##0.00";
            this.btnTresholdV_On.MaxValue = "1000";
            this.btnTresholdV_On.Name = "btnTresholdV_On";
            this.btnTresholdV_On.ValueChangedUI += new System.EventHandler(this.TresholdV_ValueChangedUI);
            // 
            // customLabel45
            // 
            resources.ApplyResources(this.customLabel45, "customLabel45");
            this.customLabel45.Name = "customLabel45";
            this.customLabel45.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnTresholdV_Off
            // 
            resources.ApplyResources(this.btnTresholdV_Off, "btnTresholdV_Off");
            this.btnTresholdV_Off.DataSourcePath = "Edit.ElectricalSystem.Transient.ThresholdV_Off";
            this.btnTresholdV_Off.Format = "##0.00";
            this.btnTresholdV_Off.MaxValue = "1000";
            this.btnTresholdV_Off.Name = "btnTresholdV_Off";
            this.btnTresholdV_Off.ValueChangedUI += new System.EventHandler(this.TresholdV_ValueChangedUI);
            // 
            // customLabel46
            // 
            resources.ApplyResources(this.customLabel46, "customLabel46");
            this.customLabel46.Name = "customLabel46";
            this.customLabel46.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnTresholdPriV_Off
            // 
            resources.ApplyResources(this.btnTresholdPriV_Off, "btnTresholdPriV_Off");
            this.btnTresholdPriV_Off.DataSourcePath = "Edit.ElectricalSystem.Transient.ThresholdPriV_Off";
            this.btnTresholdPriV_Off.Format = "##0.00";
            this.btnTresholdPriV_Off.MaxValue = "1000";
            this.btnTresholdPriV_Off.Name = "btnTresholdPriV_Off";
            this.btnTresholdPriV_Off.ValueChangedUI += new System.EventHandler(this.TresholdPriV_ValueChangedUI);
            // 
            // lblSinglePhasing1
            // 
            resources.ApplyResources(this.lblSinglePhasing1, "lblSinglePhasing1");
            this.lblSinglePhasing1.BackColor2 = System.Drawing.Color.White;
            this.lblSinglePhasing1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblSinglePhasing1.Name = "lblSinglePhasing1";
            this.lblSinglePhasing1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblSinglePhasing2
            // 
            resources.ApplyResources(this.lblSinglePhasing2, "lblSinglePhasing2");
            this.lblSinglePhasing2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSinglePhasing2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblSinglePhasing2.Name = "lblSinglePhasing2";
            this.lblSinglePhasing2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblSinglePhasing3
            // 
            resources.ApplyResources(this.lblSinglePhasing3, "lblSinglePhasing3");
            this.lblSinglePhasing3.BackColor2 = System.Drawing.Color.White;
            this.lblSinglePhasing3.ForeColor = System.Drawing.Color.Green;
            this.lblSinglePhasing3.Name = "lblSinglePhasing3";
            this.lblSinglePhasing3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyTransientCounterPriV
            // 
            resources.ApplyResources(this.dplyTransientCounterPriV, "dplyTransientCounterPriV");
            this.dplyTransientCounterPriV.DataSourcePath = "IOAccumulators.TransientCounterPriV";
            this.dplyTransientCounterPriV.Format = "0";
            this.dplyTransientCounterPriV.Name = "dplyTransientCounterPriV";
            this.dplyTransientCounterPriV.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyTransientCounterV3
            // 
            resources.ApplyResources(this.dplyTransientCounterV3, "dplyTransientCounterV3");
            this.dplyTransientCounterV3.DataSourcePath = "IOAccumulators.TransientCounterV3";
            this.dplyTransientCounterV3.Format = "0";
            this.dplyTransientCounterV3.Name = "dplyTransientCounterV3";
            this.dplyTransientCounterV3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel29
            // 
            resources.ApplyResources(this.customLabel29, "customLabel29");
            this.customLabel29.Name = "customLabel29";
            this.customLabel29.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyTransientCounterV2
            // 
            resources.ApplyResources(this.dplyTransientCounterV2, "dplyTransientCounterV2");
            this.dplyTransientCounterV2.DataSourcePath = "IOAccumulators.TransientCounterV2";
            this.dplyTransientCounterV2.Format = "0";
            this.dplyTransientCounterV2.Name = "dplyTransientCounterV2";
            this.dplyTransientCounterV2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyTransientCounterI1
            // 
            resources.ApplyResources(this.dplyTransientCounterI1, "dplyTransientCounterI1");
            this.dplyTransientCounterI1.DataSourcePath = "IOAccumulators.TransientCounterI1";
            this.dplyTransientCounterI1.Format = "0";
            this.dplyTransientCounterI1.Name = "dplyTransientCounterI1";
            this.dplyTransientCounterI1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyTransientCounterV1
            // 
            resources.ApplyResources(this.dplyTransientCounterV1, "dplyTransientCounterV1");
            this.dplyTransientCounterV1.DataSourcePath = "IOAccumulators.TransientCounterV1";
            this.dplyTransientCounterV1.Format = "0";
            this.dplyTransientCounterV1.Name = "dplyTransientCounterV1";
            this.dplyTransientCounterV1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyTransientCounterI2
            // 
            resources.ApplyResources(this.dplyTransientCounterI2, "dplyTransientCounterI2");
            this.dplyTransientCounterI2.DataSourcePath = "IOAccumulators.TransientCounterI2";
            this.dplyTransientCounterI2.Format = "0";
            this.dplyTransientCounterI2.Name = "dplyTransientCounterI2";
            this.dplyTransientCounterI2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyTransientCounterI3
            // 
            resources.ApplyResources(this.dplyTransientCounterI3, "dplyTransientCounterI3");
            this.dplyTransientCounterI3.DataSourcePath = "IOAccumulators.TransientCounterI3";
            this.dplyTransientCounterI3.Format = "0";
            this.dplyTransientCounterI3.Name = "dplyTransientCounterI3";
            this.dplyTransientCounterI3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel6
            // 
            resources.ApplyResources(this.customLabel6, "customLabel6");
            this.customLabel6.Name = "customLabel6";
            this.customLabel6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel7
            // 
            resources.ApplyResources(this.customLabel7, "customLabel7");
            this.customLabel7.Name = "customLabel7";
            this.customLabel7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel27
            // 
            resources.ApplyResources(this.customLabel27, "customLabel27");
            this.customLabel27.Name = "customLabel27";
            this.customLabel27.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel28
            // 
            resources.ApplyResources(this.customLabel28, "customLabel28");
            this.customLabel28.Name = "customLabel28";
            this.customLabel28.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel25
            // 
            resources.ApplyResources(this.customLabel25, "customLabel25");
            this.customLabel25.Name = "customLabel25";
            this.customLabel25.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblIPh3
            // 
            resources.ApplyResources(this.lblIPh3, "lblIPh3");
            this.lblIPh3.BackColor2 = System.Drawing.Color.White;
            this.lblIPh3.ForeColor = System.Drawing.Color.Green;
            this.lblIPh3.Name = "lblIPh3";
            this.lblIPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblIPh2
            // 
            resources.ApplyResources(this.lblIPh2, "lblIPh2");
            this.lblIPh2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblIPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblIPh2.Name = "lblIPh2";
            this.lblIPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblIPh1
            // 
            resources.ApplyResources(this.lblIPh1, "lblIPh1");
            this.lblIPh1.BackColor2 = System.Drawing.Color.White;
            this.lblIPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblIPh1.Name = "lblIPh1";
            this.lblIPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPrimaryV
            // 
            resources.ApplyResources(this.lblPrimaryV, "lblPrimaryV");
            this.lblPrimaryV.BackColor2 = System.Drawing.Color.White;
            this.lblPrimaryV.Name = "lblPrimaryV";
            this.lblPrimaryV.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVPh3
            // 
            resources.ApplyResources(this.lblVPh3, "lblVPh3");
            this.lblVPh3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblVPh3.ForeColor = System.Drawing.Color.Green;
            this.lblVPh3.Name = "lblVPh3";
            this.lblVPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVPh2
            // 
            resources.ApplyResources(this.lblVPh2, "lblVPh2");
            this.lblVPh2.BackColor2 = System.Drawing.Color.White;
            this.lblVPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblVPh2.Name = "lblVPh2";
            this.lblVPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVPh1
            // 
            resources.ApplyResources(this.lblVPh1, "lblVPh1");
            this.lblVPh1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblVPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblVPh1.Name = "lblVPh1";
            this.lblVPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnThresholdRogowskiNeutralOff
            // 
            resources.ApplyResources(this.btnThresholdRogowskiNeutralOff, "btnThresholdRogowskiNeutralOff");
            this.btnThresholdRogowskiNeutralOff.DataSourcePath = "Edit.ElectricalSystem.Transient.ThresholdRogowskiNeutral_Off";
            this.btnThresholdRogowskiNeutralOff.Format = "##0.00";
            this.btnThresholdRogowskiNeutralOff.MaxValue = "100000";
            this.btnThresholdRogowskiNeutralOff.Name = "btnThresholdRogowskiNeutralOff";
            this.btnThresholdRogowskiNeutralOff.ValueChangedUI += new System.EventHandler(this.btnThresholdRogowskiNeutral_ValueChangedUI);
            // 
            // btnThresholdRogowskiNeutralOn
            // 
            resources.ApplyResources(this.btnThresholdRogowskiNeutralOn, "btnThresholdRogowskiNeutralOn");
            this.btnThresholdRogowskiNeutralOn.DataSourcePath = "Edit.ElectricalSystem.Transient.ThresholdRogowskiNeutral_On";
            this.btnThresholdRogowskiNeutralOn.Format = "##0.00";
            this.btnThresholdRogowskiNeutralOn.MaxValue = "100000";
            this.btnThresholdRogowskiNeutralOn.Name = "btnThresholdRogowskiNeutralOn";
            this.btnThresholdRogowskiNeutralOn.ValueChangedUI += new System.EventHandler(this.btnThresholdRogowskiNeutral_ValueChangedUI);
            // 
            // btnThresholdSwOpenOff
            // 
            resources.ApplyResources(this.btnThresholdSwOpenOff, "btnThresholdSwOpenOff");
            this.btnThresholdSwOpenOff.DataSourcePath = "Edit.ElectricalSystem.Transient.ThresholdSwOpen_Off";
            this.btnThresholdSwOpenOff.Format = "##0.00";
            this.btnThresholdSwOpenOff.MaxValue = "1000";
            this.btnThresholdSwOpenOff.Name = "btnThresholdSwOpenOff";
            this.btnThresholdSwOpenOff.ValueChangedUI += new System.EventHandler(this.btnThresholdSwitchOpen_ValueChangedUI);
            // 
            // btnThresholdSwOpenOn
            // 
            resources.ApplyResources(this.btnThresholdSwOpenOn, "btnThresholdSwOpenOn");
            this.btnThresholdSwOpenOn.DataSourcePath = "Edit.ElectricalSystem.Transient.ThresholdSwOpen_On";
            this.btnThresholdSwOpenOn.Format = "##0.00";
            this.btnThresholdSwOpenOn.MaxValue = "1000";
            this.btnThresholdSwOpenOn.Name = "btnThresholdSwOpenOn";
            this.btnThresholdSwOpenOn.ValueChangedUI += new System.EventHandler(this.btnThresholdSwitchOpen_ValueChangedUI);
            // 
            // btnThresholdSwCloseOff
            // 
            resources.ApplyResources(this.btnThresholdSwCloseOff, "btnThresholdSwCloseOff");
            this.btnThresholdSwCloseOff.DataSourcePath = "Edit.ElectricalSystem.Transient.ThresholdSwClose_Off";
            this.btnThresholdSwCloseOff.Format = "##0.00";
            this.btnThresholdSwCloseOff.MaxValue = "1000";
            this.btnThresholdSwCloseOff.Name = "btnThresholdSwCloseOff";
            this.btnThresholdSwCloseOff.ValueChangedUI += new System.EventHandler(this.btnThresholdSwitchClose_ValueChangedUI);
            // 
            // btnThresholdSwCloseOn
            // 
            resources.ApplyResources(this.btnThresholdSwCloseOn, "btnThresholdSwCloseOn");
            this.btnThresholdSwCloseOn.DataSourcePath = "Edit.ElectricalSystem.Transient.ThresholdSwClose_On";
            this.btnThresholdSwCloseOn.Format = "##0.00";
            this.btnThresholdSwCloseOn.MaxValue = "1000";
            this.btnThresholdSwCloseOn.Name = "btnThresholdSwCloseOn";
            this.btnThresholdSwCloseOn.ValueChangedUI += new System.EventHandler(this.btnThresholdSwitchClose_ValueChangedUI);
            // 
            // btnThresholdSinglePhasingOff
            // 
            resources.ApplyResources(this.btnThresholdSinglePhasingOff, "btnThresholdSinglePhasingOff");
            this.btnThresholdSinglePhasingOff.DataSourcePath = "Edit.ElectricalSystem.Transient.ThresholdSinglePhasing_Off";
            this.btnThresholdSinglePhasingOff.Format = "##0.00";
            this.btnThresholdSinglePhasingOff.MaxValue = "1000";
            this.btnThresholdSinglePhasingOff.Name = "btnThresholdSinglePhasingOff";
            this.btnThresholdSinglePhasingOff.ValueChangedUI += new System.EventHandler(this.btnThresholdSinglePhasing_ValueChangedUI);
            // 
            // btnThresholdSinglePhasingOn
            // 
            resources.ApplyResources(this.btnThresholdSinglePhasingOn, "btnThresholdSinglePhasingOn");
            this.btnThresholdSinglePhasingOn.DataSourcePath = "Edit.ElectricalSystem.Transient.ThresholdSinglePhasing_On";
            this.btnThresholdSinglePhasingOn.Format = "##0.00";
            this.btnThresholdSinglePhasingOn.MaxValue = "1000";
            this.btnThresholdSinglePhasingOn.Name = "btnThresholdSinglePhasingOn";
            this.btnThresholdSinglePhasingOn.ValueChangedUI += new System.EventHandler(this.btnThresholdSinglePhasing_ValueChangedUI);
            // 
            // lblRogowskiTersholdEndUnits
            // 
            resources.ApplyResources(this.lblRogowskiTersholdEndUnits, "lblRogowskiTersholdEndUnits");
            this.lblRogowskiTersholdEndUnits.BackColor = System.Drawing.Color.Transparent;
            this.lblRogowskiTersholdEndUnits.ForeColor = System.Drawing.Color.Black;
            this.lblRogowskiTersholdEndUnits.Name = "lblRogowskiTersholdEndUnits";
            // 
            // lblRogowskiTersholdStartUnits
            // 
            resources.ApplyResources(this.lblRogowskiTersholdStartUnits, "lblRogowskiTersholdStartUnits");
            this.lblRogowskiTersholdStartUnits.BackColor = System.Drawing.Color.Transparent;
            this.lblRogowskiTersholdStartUnits.ForeColor = System.Drawing.Color.Black;
            this.lblRogowskiTersholdStartUnits.Name = "lblRogowskiTersholdStartUnits";
            // 
            // customLabel26
            // 
            resources.ApplyResources(this.customLabel26, "customLabel26");
            this.customLabel26.Name = "customLabel26";
            this.customLabel26.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel17
            // 
            resources.ApplyResources(this.customLabel17, "customLabel17");
            this.customLabel17.Name = "customLabel17";
            this.customLabel17.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbTransientsEnableAnalysis
            // 
            resources.ApplyResources(this.ckbTransientsEnableAnalysis, "ckbTransientsEnableAnalysis");
            this.ckbTransientsEnableAnalysis.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ckbTransientsEnableAnalysis.DataSourcePath = "Edit.ElectricalSystem.Transient.EnableAnalysis";
            this.ckbTransientsEnableAnalysis.Name = "ckbTransientsEnableAnalysis";
            this.ckbTransientsEnableAnalysis.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblInputChannel
            // 
            resources.ApplyResources(this.lblInputChannel, "lblInputChannel");
            this.lblInputChannel.Name = "lblInputChannel";
            this.lblInputChannel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblAdjustFactor
            // 
            resources.ApplyResources(this.lblAdjustFactor, "lblAdjustFactor");
            this.lblAdjustFactor.Name = "lblAdjustFactor";
            this.lblAdjustFactor.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblTransientsEnableAnalysis
            // 
            resources.ApplyResources(this.lblTransientsEnableAnalysis, "lblTransientsEnableAnalysis");
            this.lblTransientsEnableAnalysis.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTransientsEnableAnalysis.Name = "lblTransientsEnableAnalysis";
            this.lblTransientsEnableAnalysis.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // tabPageShortCircuit
            // 
            resources.ApplyResources(this.tabPageShortCircuit, "tabPageShortCircuit");
            this.tabPageShortCircuit.Controls.Add(this.gpbShortCircuit);
            this.tabPageShortCircuit.Controls.Add(this.gpbSecondaryShortCircuit);
            this.tabPageShortCircuit.Name = "tabPageShortCircuit";
            this.tabPageShortCircuit.UseVisualStyleBackColor = true;
            // 
            // gpbShortCircuit
            // 
            resources.ApplyResources(this.gpbShortCircuit, "gpbShortCircuit");
            this.gpbShortCircuit.Controls.Add(this.btnShortCircuitReport);
            this.gpbShortCircuit.Controls.Add(this.numericInput1);
            this.gpbShortCircuit.Controls.Add(this.customLabel58);
            this.gpbShortCircuit.Controls.Add(this.dplyPCCKA);
            this.gpbShortCircuit.Controls.Add(this.dplyIncomingPointKA);
            this.gpbShortCircuit.Controls.Add(this.btnPCCKV);
            this.gpbShortCircuit.Controls.Add(this.btnPCCMVA);
            this.gpbShortCircuit.Controls.Add(this.customLabel35);
            this.gpbShortCircuit.Controls.Add(this.customLabel34);
            this.gpbShortCircuit.Controls.Add(this.customLabel31);
            this.gpbShortCircuit.Controls.Add(this.customLabel32);
            this.gpbShortCircuit.Controls.Add(this.btnIncomingPointKV);
            this.gpbShortCircuit.Controls.Add(this.btnFceSwitchICapacity);
            this.gpbShortCircuit.Controls.Add(this.btnCablesICapacity);
            this.gpbShortCircuit.Controls.Add(this.btnIncomingPointMVA);
            this.gpbShortCircuit.Controls.Add(this.lblIncLineSCCap);
            this.gpbShortCircuit.Controls.Add(this.lblCablesICapacity);
            this.gpbShortCircuit.Controls.Add(this.lblFceSwitchICapacity);
            this.gpbShortCircuit.Name = "gpbShortCircuit";
            // 
            // btnShortCircuitReport
            // 
            resources.ApplyResources(this.btnShortCircuitReport, "btnShortCircuitReport");
            this.btnShortCircuitReport.FontSize = 9.75F;
            this.btnShortCircuitReport.Name = "btnShortCircuitReport";
            this.btnShortCircuitReport.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2003;
            this.btnShortCircuitReport.Click += new System.EventHandler(this.btnShortCircuitReport_Click);
            // 
            // numericInput1
            // 
            resources.ApplyResources(this.numericInput1, "numericInput1");
            this.numericInput1.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.IncomingPointXRRatio";
            this.numericInput1.Format = "0.0";
            this.numericInput1.MaxValue = "1000";
            this.numericInput1.MinValue = "1";
            this.numericInput1.Name = "numericInput1";
            this.numericInput1.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // customLabel58
            // 
            resources.ApplyResources(this.customLabel58, "customLabel58");
            this.customLabel58.Name = "customLabel58";
            this.customLabel58.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyPCCKA
            // 
            resources.ApplyResources(this.dplyPCCKA, "dplyPCCKA");
            this.dplyPCCKA.Format = "0.0";
            this.dplyPCCKA.Name = "dplyPCCKA";
            this.dplyPCCKA.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyIncomingPointKA
            // 
            resources.ApplyResources(this.dplyIncomingPointKA, "dplyIncomingPointKA");
            this.dplyIncomingPointKA.Format = "0.0";
            this.dplyIncomingPointKA.Name = "dplyIncomingPointKA";
            this.dplyIncomingPointKA.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // btnPCCKV
            // 
            resources.ApplyResources(this.btnPCCKV, "btnPCCKV");
            this.btnPCCKV.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.PCCKV";
            this.btnPCCKV.Format = "0.0";
            this.btnPCCKV.MaxValue = "9999999";
            this.btnPCCKV.MinValue = "1";
            this.btnPCCKV.Name = "btnPCCKV";
            this.btnPCCKV.ValueChanged += new System.EventHandler(this.Calculate_PCC_MaxI);
            this.btnPCCKV.ValueChangedUI += new System.EventHandler(this.Calculate_PCC_MaxI_UI);
            // 
            // btnPCCMVA
            // 
            resources.ApplyResources(this.btnPCCMVA, "btnPCCMVA");
            this.btnPCCMVA.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.PCCMVA";
            this.btnPCCMVA.Format = "0";
            this.btnPCCMVA.MaxValue = "9999999";
            this.btnPCCMVA.MinValue = "1";
            this.btnPCCMVA.Name = "btnPCCMVA";
            this.btnPCCMVA.ValueChanged += new System.EventHandler(this.Calculate_PCC_MaxI);
            this.btnPCCMVA.ValueChangedUI += new System.EventHandler(this.Calculate_PCC_MaxI_UI);
            // 
            // customLabel35
            // 
            resources.ApplyResources(this.customLabel35, "customLabel35");
            this.customLabel35.Name = "customLabel35";
            this.customLabel35.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel34
            // 
            resources.ApplyResources(this.customLabel34, "customLabel34");
            this.customLabel34.Name = "customLabel34";
            this.customLabel34.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel31
            // 
            resources.ApplyResources(this.customLabel31, "customLabel31");
            this.customLabel31.Name = "customLabel31";
            this.customLabel31.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel32
            // 
            resources.ApplyResources(this.customLabel32, "customLabel32");
            this.customLabel32.Name = "customLabel32";
            this.customLabel32.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnIncomingPointKV
            // 
            resources.ApplyResources(this.btnIncomingPointKV, "btnIncomingPointKV");
            this.btnIncomingPointKV.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.IncomingPointKV";
            this.btnIncomingPointKV.Format = "0.0";
            this.btnIncomingPointKV.MaxValue = "9999999";
            this.btnIncomingPointKV.MinValue = "1";
            this.btnIncomingPointKV.Name = "btnIncomingPointKV";
            this.btnIncomingPointKV.ValueChanged += new System.EventHandler(this.Calculate_IncomingPoint_MaxI);
            this.btnIncomingPointKV.ValueChangedUI += new System.EventHandler(this.Calculate_IncomingPoint_MaxI_UI);
            // 
            // btnFceSwitchICapacity
            // 
            resources.ApplyResources(this.btnFceSwitchICapacity, "btnFceSwitchICapacity");
            this.btnFceSwitchICapacity.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.FurnaceSwitchICapacity";
            this.btnFceSwitchICapacity.Format = "0.0##";
            this.btnFceSwitchICapacity.MaxValue = "100000";
            this.btnFceSwitchICapacity.MinValue = "-100000";
            this.btnFceSwitchICapacity.Name = "btnFceSwitchICapacity";
            this.btnFceSwitchICapacity.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnCablesICapacity
            // 
            resources.ApplyResources(this.btnCablesICapacity, "btnCablesICapacity");
            this.btnCablesICapacity.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.CablesICapacity";
            this.btnCablesICapacity.Format = "0.0##";
            this.btnCablesICapacity.MaxValue = "100000";
            this.btnCablesICapacity.MinValue = "-100000";
            this.btnCablesICapacity.Name = "btnCablesICapacity";
            this.btnCablesICapacity.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnIncomingPointMVA
            // 
            resources.ApplyResources(this.btnIncomingPointMVA, "btnIncomingPointMVA");
            this.btnIncomingPointMVA.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.IncomingPointMVA";
            this.btnIncomingPointMVA.Format = "0";
            this.btnIncomingPointMVA.MaxValue = "9999999";
            this.btnIncomingPointMVA.MinValue = "1";
            this.btnIncomingPointMVA.Name = "btnIncomingPointMVA";
            this.btnIncomingPointMVA.ValueChanged += new System.EventHandler(this.Calculate_IncomingPoint_MaxI);
            this.btnIncomingPointMVA.ValueChangedUI += new System.EventHandler(this.Calculate_IncomingPoint_MaxI_UI);
            // 
            // lblIncLineSCCap
            // 
            resources.ApplyResources(this.lblIncLineSCCap, "lblIncLineSCCap");
            this.lblIncLineSCCap.Name = "lblIncLineSCCap";
            this.lblIncLineSCCap.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblCablesICapacity
            // 
            resources.ApplyResources(this.lblCablesICapacity, "lblCablesICapacity");
            this.lblCablesICapacity.Name = "lblCablesICapacity";
            this.lblCablesICapacity.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblFceSwitchICapacity
            // 
            resources.ApplyResources(this.lblFceSwitchICapacity, "lblFceSwitchICapacity");
            this.lblFceSwitchICapacity.Name = "lblFceSwitchICapacity";
            this.lblFceSwitchICapacity.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // gpbSecondaryShortCircuit
            // 
            resources.ApplyResources(this.gpbSecondaryShortCircuit, "gpbSecondaryShortCircuit");
            this.gpbSecondaryShortCircuit.Controls.Add(this.btnLc);
            this.gpbSecondaryShortCircuit.Controls.Add(this.btnLb);
            this.gpbSecondaryShortCircuit.Controls.Add(this.btnLa);
            this.gpbSecondaryShortCircuit.Controls.Add(this.lblLa);
            this.gpbSecondaryShortCircuit.Controls.Add(this.lblLb);
            this.gpbSecondaryShortCircuit.Controls.Add(this.lblLc);
            this.gpbSecondaryShortCircuit.Controls.Add(this.btnMca);
            this.gpbSecondaryShortCircuit.Controls.Add(this.lblMca);
            this.gpbSecondaryShortCircuit.Controls.Add(this.btnMbc);
            this.gpbSecondaryShortCircuit.Controls.Add(this.btnMab);
            this.gpbSecondaryShortCircuit.Controls.Add(this.lblMab);
            this.gpbSecondaryShortCircuit.Controls.Add(this.lblMbc);
            this.gpbSecondaryShortCircuit.Controls.Add(this.btnPh1SCReactance);
            this.gpbSecondaryShortCircuit.Controls.Add(this.btnPh2SCReactance);
            this.gpbSecondaryShortCircuit.Controls.Add(this.btnPh3SCResistance);
            this.gpbSecondaryShortCircuit.Controls.Add(this.btnPh2SCResistance);
            this.gpbSecondaryShortCircuit.Controls.Add(this.btnPh3SCReactance);
            this.gpbSecondaryShortCircuit.Controls.Add(this.btnPh1SCResistance);
            this.gpbSecondaryShortCircuit.Controls.Add(this.lblR);
            this.gpbSecondaryShortCircuit.Controls.Add(this.lblX);
            this.gpbSecondaryShortCircuit.Controls.Add(this.lblPhase3);
            this.gpbSecondaryShortCircuit.Controls.Add(this.lblPhase1);
            this.gpbSecondaryShortCircuit.Controls.Add(this.lblPhase2);
            this.gpbSecondaryShortCircuit.Name = "gpbSecondaryShortCircuit";
            // 
            // btnLc
            // 
            resources.ApplyResources(this.btnLc, "btnLc");
            this.btnLc.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.Lc";
            this.btnLc.Format = "0.0##";
            this.btnLc.MaxValue = "100000";
            this.btnLc.MinValue = "-100000";
            this.btnLc.Name = "btnLc";
            this.btnLc.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnLb
            // 
            resources.ApplyResources(this.btnLb, "btnLb");
            this.btnLb.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.Lb";
            this.btnLb.Format = "0.0##";
            this.btnLb.MaxValue = "100000";
            this.btnLb.MinValue = "-100000";
            this.btnLb.Name = "btnLb";
            this.btnLb.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnLa
            // 
            resources.ApplyResources(this.btnLa, "btnLa");
            this.btnLa.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.La";
            this.btnLa.Format = "0.0##";
            this.btnLa.MaxValue = "100000";
            this.btnLa.MinValue = "-100000";
            this.btnLa.Name = "btnLa";
            this.btnLa.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblLa
            // 
            resources.ApplyResources(this.lblLa, "lblLa");
            this.lblLa.Name = "lblLa";
            this.lblLa.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblLb
            // 
            resources.ApplyResources(this.lblLb, "lblLb");
            this.lblLb.Name = "lblLb";
            this.lblLb.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblLc
            // 
            resources.ApplyResources(this.lblLc, "lblLc");
            this.lblLc.Name = "lblLc";
            this.lblLc.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnMca
            // 
            resources.ApplyResources(this.btnMca, "btnMca");
            this.btnMca.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.Mca";
            this.btnMca.Format = "0.0##";
            this.btnMca.MaxValue = "100000";
            this.btnMca.MinValue = "-100000";
            this.btnMca.Name = "btnMca";
            this.btnMca.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblMca
            // 
            resources.ApplyResources(this.lblMca, "lblMca");
            this.lblMca.Name = "lblMca";
            this.lblMca.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnMbc
            // 
            resources.ApplyResources(this.btnMbc, "btnMbc");
            this.btnMbc.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.Mbc";
            this.btnMbc.Format = "0.0##";
            this.btnMbc.MaxValue = "100000";
            this.btnMbc.MinValue = "-100000";
            this.btnMbc.Name = "btnMbc";
            this.btnMbc.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnMab
            // 
            resources.ApplyResources(this.btnMab, "btnMab");
            this.btnMab.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.Mab";
            this.btnMab.Format = "0.0##";
            this.btnMab.MaxValue = "100000";
            this.btnMab.MinValue = "-100000";
            this.btnMab.Name = "btnMab";
            this.btnMab.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblMab
            // 
            resources.ApplyResources(this.lblMab, "lblMab");
            this.lblMab.Name = "lblMab";
            this.lblMab.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblMbc
            // 
            resources.ApplyResources(this.lblMbc, "lblMbc");
            this.lblMbc.Name = "lblMbc";
            this.lblMbc.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnPh1SCReactance
            // 
            resources.ApplyResources(this.btnPh1SCReactance, "btnPh1SCReactance");
            this.btnPh1SCReactance.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.ReactancePhase1";
            this.btnPh1SCReactance.Format = "0.0##";
            this.btnPh1SCReactance.MaxValue = "20";
            this.btnPh1SCReactance.Name = "btnPh1SCReactance";
            this.btnPh1SCReactance.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnPh2SCReactance
            // 
            resources.ApplyResources(this.btnPh2SCReactance, "btnPh2SCReactance");
            this.btnPh2SCReactance.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.ReactancePhase2";
            this.btnPh2SCReactance.Format = "0.0##";
            this.btnPh2SCReactance.MaxValue = "20";
            this.btnPh2SCReactance.Name = "btnPh2SCReactance";
            this.btnPh2SCReactance.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnPh3SCResistance
            // 
            resources.ApplyResources(this.btnPh3SCResistance, "btnPh3SCResistance");
            this.btnPh3SCResistance.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.ResistancePhase3";
            this.btnPh3SCResistance.Format = "0.0##";
            this.btnPh3SCResistance.MaxValue = "20";
            this.btnPh3SCResistance.Name = "btnPh3SCResistance";
            this.btnPh3SCResistance.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnPh2SCResistance
            // 
            resources.ApplyResources(this.btnPh2SCResistance, "btnPh2SCResistance");
            this.btnPh2SCResistance.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.ResistancePhase2";
            this.btnPh2SCResistance.Format = "0.0##";
            this.btnPh2SCResistance.MaxValue = "20";
            this.btnPh2SCResistance.Name = "btnPh2SCResistance";
            this.btnPh2SCResistance.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnPh3SCReactance
            // 
            resources.ApplyResources(this.btnPh3SCReactance, "btnPh3SCReactance");
            this.btnPh3SCReactance.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.ReactancePhase3";
            this.btnPh3SCReactance.Format = "0.0##";
            this.btnPh3SCReactance.MaxValue = "20";
            this.btnPh3SCReactance.Name = "btnPh3SCReactance";
            this.btnPh3SCReactance.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnPh1SCResistance
            // 
            resources.ApplyResources(this.btnPh1SCResistance, "btnPh1SCResistance");
            this.btnPh1SCResistance.DataSourcePath = "Edit.ElectricalSystem.ShortCircuit.ResistancePhase1";
            this.btnPh1SCResistance.Format = "0.0##";
            this.btnPh1SCResistance.MaxValue = "20";
            this.btnPh1SCResistance.Name = "btnPh1SCResistance";
            this.btnPh1SCResistance.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblR
            // 
            resources.ApplyResources(this.lblR, "lblR");
            this.lblR.Name = "lblR";
            this.lblR.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblX
            // 
            resources.ApplyResources(this.lblX, "lblX");
            this.lblX.Name = "lblX";
            this.lblX.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPhase3
            // 
            resources.ApplyResources(this.lblPhase3, "lblPhase3");
            this.lblPhase3.ForeColor = System.Drawing.Color.Green;
            this.lblPhase3.Name = "lblPhase3";
            this.lblPhase3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPhase1
            // 
            resources.ApplyResources(this.lblPhase1, "lblPhase1");
            this.lblPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblPhase1.Name = "lblPhase1";
            this.lblPhase1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPhase2
            // 
            resources.ApplyResources(this.lblPhase2, "lblPhase2");
            this.lblPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblPhase2.Name = "lblPhase2";
            this.lblPhase2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // tabPagePrimaryKV
            // 
            resources.ApplyResources(this.tabPagePrimaryKV, "tabPagePrimaryKV");
            this.tabPagePrimaryKV.Controls.Add(this.gpbPrimaryKV);
            this.tabPagePrimaryKV.Name = "tabPagePrimaryKV";
            this.tabPagePrimaryKV.UseVisualStyleBackColor = true;
            // 
            // gpbPrimaryKV
            // 
            resources.ApplyResources(this.gpbPrimaryKV, "gpbPrimaryKV");
            this.gpbPrimaryKV.Controls.Add(this.dplyFurnaceSwitchCounter);
            this.gpbPrimaryKV.Controls.Add(this.btnSwitchCounter);
            this.gpbPrimaryKV.Controls.Add(this.btnEditSwitchCounter);
            this.gpbPrimaryKV.Controls.Add(this.btnApplySwitchCounter);
            this.gpbPrimaryKV.Controls.Add(this.ckbPrimaryKVCompensationAlarms);
            this.gpbPrimaryKV.Controls.Add(this.lblPrimaryKVCompensationAlarms);
            this.gpbPrimaryKV.Controls.Add(this.ckbPrimaryKVOffline);
            this.gpbPrimaryKV.Controls.Add(this.ckbPrimaryKVCompensation);
            this.gpbPrimaryKV.Controls.Add(this.btnPrimaryKVLimitPercentMax);
            this.gpbPrimaryKV.Controls.Add(this.btnPrimaryKVFilterFrequency);
            this.gpbPrimaryKV.Controls.Add(this.btnPrimaryKVLimitPercentMin);
            this.gpbPrimaryKV.Controls.Add(this.lblPrimaryKVMax);
            this.gpbPrimaryKV.Controls.Add(this.lblPrimaryKVOffline);
            this.gpbPrimaryKV.Controls.Add(this.lblPrimaryKVCompensation);
            this.gpbPrimaryKV.Controls.Add(this.lblPrimaryKVFilterFrequency);
            this.gpbPrimaryKV.Controls.Add(this.lblPrimaryKVLimitPercentMin);
            this.gpbPrimaryKV.Controls.Add(this.lblFurnaceSwitchCounter);
            this.gpbPrimaryKV.Name = "gpbPrimaryKV";
            // 
            // dplyFurnaceSwitchCounter
            // 
            resources.ApplyResources(this.dplyFurnaceSwitchCounter, "dplyFurnaceSwitchCounter");
            this.dplyFurnaceSwitchCounter.DataSourcePath = "FurnaceSwitchOnCounter.CounterTapsPreset";
            this.dplyFurnaceSwitchCounter.Format = "0";
            this.dplyFurnaceSwitchCounter.Name = "dplyFurnaceSwitchCounter";
            this.dplyFurnaceSwitchCounter.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // btnSwitchCounter
            // 
            resources.ApplyResources(this.btnSwitchCounter, "btnSwitchCounter");
            this.btnSwitchCounter.DataSourcePath = "FurnaceSwitchOnCounter.CounterTapsPreset";
            this.btnSwitchCounter.Format = "0";
            this.btnSwitchCounter.MaxValue = "2147483647";
            this.btnSwitchCounter.Name = "btnSwitchCounter";
            this.btnSwitchCounter.NumericType = SelviVex.Widgets.Data.NumericType.Long;
            // 
            // btnEditSwitchCounter
            // 
            resources.ApplyResources(this.btnEditSwitchCounter, "btnEditSwitchCounter");
            this.btnEditSwitchCounter.ButtonType = SelviVex.Widgets.ButtonType.Cancel;
            this.btnEditSwitchCounter.Name = "btnEditSwitchCounter";
            this.btnEditSwitchCounter.StyleSize = 1.3F;
            this.btnEditSwitchCounter.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007Black;
            this.btnEditSwitchCounter.Click += new System.EventHandler(this.btnEditSwitchCounter_Click);
            // 
            // btnApplySwitchCounter
            // 
            resources.ApplyResources(this.btnApplySwitchCounter, "btnApplySwitchCounter");
            this.btnApplySwitchCounter.ButtonType = SelviVex.Widgets.ButtonType.Cancel;
            this.btnApplySwitchCounter.Name = "btnApplySwitchCounter";
            this.btnApplySwitchCounter.StyleSize = 1.3F;
            this.btnApplySwitchCounter.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007Black;
            this.btnApplySwitchCounter.Click += new System.EventHandler(this.btnApplySwitchCounter_Click);
            // 
            // ckbPrimaryKVCompensationAlarms
            // 
            resources.ApplyResources(this.ckbPrimaryKVCompensationAlarms, "ckbPrimaryKVCompensationAlarms");
            this.ckbPrimaryKVCompensationAlarms.DataSourcePath = "Edit.ElectricalSystem.PrimaryKV.CompensationAlarms";
            this.ckbPrimaryKVCompensationAlarms.Name = "ckbPrimaryKVCompensationAlarms";
            this.ckbPrimaryKVCompensationAlarms.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblPrimaryKVCompensationAlarms
            // 
            resources.ApplyResources(this.lblPrimaryKVCompensationAlarms, "lblPrimaryKVCompensationAlarms");
            this.lblPrimaryKVCompensationAlarms.Name = "lblPrimaryKVCompensationAlarms";
            this.lblPrimaryKVCompensationAlarms.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbPrimaryKVOffline
            // 
            resources.ApplyResources(this.ckbPrimaryKVOffline, "ckbPrimaryKVOffline");
            this.ckbPrimaryKVOffline.DataSourcePath = "Edit.ElectricalSystem.PrimaryKV.Offline";
            this.ckbPrimaryKVOffline.Name = "ckbPrimaryKVOffline";
            this.ckbPrimaryKVOffline.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // ckbPrimaryKVCompensation
            // 
            resources.ApplyResources(this.ckbPrimaryKVCompensation, "ckbPrimaryKVCompensation");
            this.ckbPrimaryKVCompensation.DataSourcePath = "Edit.ElectricalSystem.PrimaryKV.Compensation";
            this.ckbPrimaryKVCompensation.Name = "ckbPrimaryKVCompensation";
            this.ckbPrimaryKVCompensation.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnPrimaryKVLimitPercentMax
            // 
            resources.ApplyResources(this.btnPrimaryKVLimitPercentMax, "btnPrimaryKVLimitPercentMax");
            this.btnPrimaryKVLimitPercentMax.DataSourcePath = "Edit.ElectricalSystem.PrimaryKV.LimitPercentMax";
            this.btnPrimaryKVLimitPercentMax.Format = "0.0##";
            this.btnPrimaryKVLimitPercentMax.MaxValue = "300";
            this.btnPrimaryKVLimitPercentMax.Name = "btnPrimaryKVLimitPercentMax";
            this.btnPrimaryKVLimitPercentMax.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnPrimaryKVFilterFrequency
            // 
            resources.ApplyResources(this.btnPrimaryKVFilterFrequency, "btnPrimaryKVFilterFrequency");
            this.btnPrimaryKVFilterFrequency.DataSourcePath = "Edit.ElectricalSystem.PrimaryKV.FilterFrequency";
            this.btnPrimaryKVFilterFrequency.Format = "0.0##";
            this.btnPrimaryKVFilterFrequency.MaxValue = "120";
            this.btnPrimaryKVFilterFrequency.MinValue = "0.01";
            this.btnPrimaryKVFilterFrequency.Name = "btnPrimaryKVFilterFrequency";
            this.btnPrimaryKVFilterFrequency.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnPrimaryKVLimitPercentMin
            // 
            resources.ApplyResources(this.btnPrimaryKVLimitPercentMin, "btnPrimaryKVLimitPercentMin");
            this.btnPrimaryKVLimitPercentMin.DataSourcePath = "Edit.ElectricalSystem.PrimaryKV.LimitPercentMin";
            this.btnPrimaryKVLimitPercentMin.Format = "0.0##";
            this.btnPrimaryKVLimitPercentMin.MaxValue = "300";
            this.btnPrimaryKVLimitPercentMin.Name = "btnPrimaryKVLimitPercentMin";
            this.btnPrimaryKVLimitPercentMin.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblPrimaryKVMax
            // 
            resources.ApplyResources(this.lblPrimaryKVMax, "lblPrimaryKVMax");
            this.lblPrimaryKVMax.Name = "lblPrimaryKVMax";
            this.lblPrimaryKVMax.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPrimaryKVOffline
            // 
            resources.ApplyResources(this.lblPrimaryKVOffline, "lblPrimaryKVOffline");
            this.lblPrimaryKVOffline.Name = "lblPrimaryKVOffline";
            this.lblPrimaryKVOffline.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPrimaryKVCompensation
            // 
            resources.ApplyResources(this.lblPrimaryKVCompensation, "lblPrimaryKVCompensation");
            this.lblPrimaryKVCompensation.Name = "lblPrimaryKVCompensation";
            this.lblPrimaryKVCompensation.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPrimaryKVFilterFrequency
            // 
            resources.ApplyResources(this.lblPrimaryKVFilterFrequency, "lblPrimaryKVFilterFrequency");
            this.lblPrimaryKVFilterFrequency.Name = "lblPrimaryKVFilterFrequency";
            this.lblPrimaryKVFilterFrequency.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPrimaryKVLimitPercentMin
            // 
            resources.ApplyResources(this.lblPrimaryKVLimitPercentMin, "lblPrimaryKVLimitPercentMin");
            this.lblPrimaryKVLimitPercentMin.Name = "lblPrimaryKVLimitPercentMin";
            this.lblPrimaryKVLimitPercentMin.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblFurnaceSwitchCounter
            // 
            resources.ApplyResources(this.lblFurnaceSwitchCounter, "lblFurnaceSwitchCounter");
            this.lblFurnaceSwitchCounter.Name = "lblFurnaceSwitchCounter";
            this.lblFurnaceSwitchCounter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // tabPageOvercurrent
            // 
            resources.ApplyResources(this.tabPageOvercurrent, "tabPageOvercurrent");
            this.tabPageOvercurrent.Controls.Add(this.pnlOvercurrent);
            this.tabPageOvercurrent.Name = "tabPageOvercurrent";
            this.tabPageOvercurrent.UseVisualStyleBackColor = true;
            // 
            // pnlOvercurrent
            // 
            resources.ApplyResources(this.pnlOvercurrent, "pnlOvercurrent");
            this.pnlOvercurrent.Controls.Add(this.overcurrent);
            this.pnlOvercurrent.Name = "pnlOvercurrent";
            // 
            // overcurrent
            // 
            resources.ApplyResources(this.overcurrent, "overcurrent");
            this.overcurrent.Name = "overcurrent";
            this.overcurrent.ValuesChangedUI += new System.EventHandler(this.overcurrent_ValuesChangedUI);
            // 
            // toolBar1
            // 
            resources.ApplyResources(this.toolBar1, "toolBar1");
            this.toolBar1.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.PerformSaveButtonAction = false;
            this.toolBar1.Title = "";
            this.toolBar1.ImportButtonPressed += new System.EventHandler(this.toolBar1_ImportButtonPressed);
            this.toolBar1.SaveButtonPressed += new System.EventHandler(this.toolBar1_SaveButtonPressed);
            this.toolBar1.RestoreButtonPressed += new System.EventHandler(this.toolBar1_RestoreButtonPressed);
            // 
            // dataHolderSubstChanger
            // 
            this.dataHolderSubstChanger.DataSourcePath = "GeneralSettings.Facility.SubstationTapChanger";
            this.dataHolderSubstChanger.Tag = null;
            this.dataHolderSubstChanger.Value = 0;
            // 
            // dataHolderReactorChanger
            // 
            this.dataHolderReactorChanger.DataSourcePath = "GeneralSettings.Facility.ReactorTapChanger";
            this.dataHolderReactorChanger.Tag = null;
            this.dataHolderReactorChanger.Value = 0;
            this.dataHolderReactorChanger.ValueChanged += new System.EventHandler(this.dataHolderReactorChanger_ValueChanged);
            // 
            // dataHolderFceCtr1
            // 
            this.dataHolderFceCtr1.DataSourcePath = "RegMonitor.FceTapChangeCtr1";
            this.dataHolderFceCtr1.Tag = null;
            this.dataHolderFceCtr1.ValueChanged += new System.EventHandler(this.dataHolderFceCtr_ValueChanged);
            // 
            // dataHolderFceCtr2
            // 
            this.dataHolderFceCtr2.DataSourcePath = "RegMonitor.FceTapChangeCtr2";
            this.dataHolderFceCtr2.Tag = null;
            this.dataHolderFceCtr2.ValueChanged += new System.EventHandler(this.dataHolderFceCtr_ValueChanged);
            // 
            // dataHolderReactorCtr1
            // 
            this.dataHolderReactorCtr1.DataSourcePath = "RegMonitor.ReactorTapChangeCtr1";
            this.dataHolderReactorCtr1.Tag = null;
            this.dataHolderReactorCtr1.ValueChanged += new System.EventHandler(this.dataHolderReactorCtr_ValueChanged);
            // 
            // dataHolderReactorCtr2
            // 
            this.dataHolderReactorCtr2.DataSourcePath = "RegMonitor.ReactorTapChangeCtr2";
            this.dataHolderReactorCtr2.Tag = null;
            this.dataHolderReactorCtr2.ValueChanged += new System.EventHandler(this.dataHolderReactorCtr_ValueChanged);
            // 
            // dataHolderSubstCtr1
            // 
            this.dataHolderSubstCtr1.DataSourcePath = "RegMonitor.SubstationTapChangeCtr1";
            this.dataHolderSubstCtr1.Tag = null;
            this.dataHolderSubstCtr1.ValueChanged += new System.EventHandler(this.dataHolderSubstCtr_ValueChanged);
            // 
            // dataHolderSubstCtr2
            // 
            this.dataHolderSubstCtr2.DataSourcePath = "RegMonitor.SubstationTapChangeCtr2";
            this.dataHolderSubstCtr2.Tag = null;
            this.dataHolderSubstCtr2.ValueChanged += new System.EventHandler(this.dataHolderSubstCtr_ValueChanged);
            // 
            // dataHolderFceSwitchOnCtr1
            // 
            this.dataHolderFceSwitchOnCtr1.DataSourcePath = "RegMonitor.FurnaceSwitchOnCtr1";
            this.dataHolderFceSwitchOnCtr1.Tag = null;
            this.dataHolderFceSwitchOnCtr1.ValueChanged += new System.EventHandler(this.dataHolderFceSwitchOnCtr_ValueChanged);
            // 
            // dataHolderFceSwitchOnCtr2
            // 
            this.dataHolderFceSwitchOnCtr2.DataSourcePath = "RegMonitor.FurnaceSwitchOnCtr2";
            this.dataHolderFceSwitchOnCtr2.Tag = null;
            this.dataHolderFceSwitchOnCtr2.ValueChanged += new System.EventHandler(this.dataHolderFceSwitchOnCtr_ValueChanged);
            // 
            // dhTapCombination
            // 
            this.dhTapCombination.DataSourcePath = "ElectricalSystem";
            this.dhTapCombination.Tag = null;
            this.dhTapCombination.ValueChanged += new System.EventHandler(this.dhTapCombination_ValueChanged);
            // 
            // dataHolderFurnaceChanger
            // 
            this.dataHolderFurnaceChanger.DataSourcePath = "GeneralSettings.Facility.FurnaceTapChanger";
            this.dataHolderFurnaceChanger.Tag = null;
            this.dataHolderFurnaceChanger.Value = 0;
            // 
            // dhPrimaryPTSourceSide
            // 
            this.dhPrimaryPTSourceSide.DataSourcePath = "Edit.ElectricalSystem.Reactor.PrimaryPTSourceSide";
            this.dhPrimaryPTSourceSide.Tag = null;
            this.dhPrimaryPTSourceSide.ValueChanged += new System.EventHandler(this.dhPrimaryPTSourceSide_ValueChanged);
            // 
            // dataHolderSecondaryConnection
            // 
            this.dataHolderSecondaryConnection.DataSourcePath = "Edit.ElectricalSystem.Furnace.SecondaryConnection";
            this.dataHolderSecondaryConnection.Tag = null;
            this.dataHolderSecondaryConnection.ValueChanged += new System.EventHandler(this.dataHolderSecondaryConnection_ValueChanged);
            // 
            // dataHolderElectricalSystem
            // 
            this.dataHolderElectricalSystem.DataSourcePath = "Edit.ElectricalSystem";
            this.dataHolderElectricalSystem.Tag = null;
            this.dataHolderElectricalSystem.Value = 0;
            this.dataHolderElectricalSystem.ValueChanged += new System.EventHandler(this.dataHolderElectricalSystem_ValueChanged);
            // 
            // ElectricalSystem
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.toolBar1);
            this.Controls.Add(this.tabControlXfmrs);
            this.Name = "ElectricalSystem";
            this.Load += new System.EventHandler(this.ElectricalSystem_Load);
            this.Controls.SetChildIndex(this.tabControlXfmrs, 0);
            this.Controls.SetChildIndex(this.toolBar1, 0);
            this.tabControlXfmrs.ResumeLayout(false);
            this.tabPageFurnace.ResumeLayout(false);
            this.gpbFurnace.ResumeLayout(false);
            this.gpbFurnace.PerformLayout();
            this.pnlFurnace.ResumeLayout(false);
            this.tabPageReactor.ResumeLayout(false);
            this.tabControlReactor.ResumeLayout(false);
            this.tabPageReactorTaps.ResumeLayout(false);
            this.gpbReactor.ResumeLayout(false);
            this.gpbReactor.PerformLayout();
            this.pnldhPrimaryPTSourceSide.ResumeLayout(false);
            this.pnldhPrimaryPTSourceSide.PerformLayout();
            this.cmpReactor.ResumeLayout(false);
            this.tabPageTapCombination.ResumeLayout(false);
            this.customGroupBox1.ResumeLayout(false);
            this.tabPageSubstation.ResumeLayout(false);
            this.gpbSubstation.ResumeLayout(false);
            this.gpbSubstation.PerformLayout();
            this.pnlSubstation.ResumeLayout(false);
            this.tabPageTransients.ResumeLayout(false);
            this.gprTransients.ResumeLayout(false);
            this.gprTransients.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPageShortCircuit.ResumeLayout(false);
            this.gpbShortCircuit.ResumeLayout(false);
            this.gpbSecondaryShortCircuit.ResumeLayout(false);
            this.tabPagePrimaryKV.ResumeLayout(false);
            this.gpbPrimaryKV.ResumeLayout(false);
            this.gpbPrimaryKV.PerformLayout();
            this.tabPageOvercurrent.ResumeLayout(false);
            this.pnlOvercurrent.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
