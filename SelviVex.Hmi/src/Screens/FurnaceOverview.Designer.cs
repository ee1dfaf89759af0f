namespace SelviVex.Hmi.Screens
{
    partial class FurnaceOverview
    {
        private void InitializeComponent()
        {
          this.components = new System.ComponentModel.Container();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FurnaceOverview));
          this.gpbRegulatorStatus = new SelviVex.Widgets.CustomGroupBox();
          this.dplyBalanceOutPh2 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyBalanceOutPh3 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyBalanceOutPh1 = new SelviVex.Widgets.Data.NumericDisplay();
          this.ledAutoLowerPh1 = new SelviVex.Widgets.Data.DataLed();
          this.ledAutoLowerPh3 = new SelviVex.Widgets.Data.DataLed();
          this.ledAutoLowerPh2 = new SelviVex.Widgets.Data.DataLed();
          this.ledCaveInPh2 = new SelviVex.Widgets.Data.DataLed();
          this.ledCaveInPh3 = new SelviVex.Widgets.Data.DataLed();
          this.ledCaveInPh1 = new SelviVex.Widgets.Data.DataLed();
          this.ledNCCPh1 = new SelviVex.Widgets.Data.DataLed();
          this.ledNCCPh3 = new SelviVex.Widgets.Data.DataLed();
          this.ledNCCPh2 = new SelviVex.Widgets.Data.DataLed();
          this.dplyCaveInCounterPh1 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyCaveInCounterPh2 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyCaveInCounterPh3 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyNCCCounterPh1 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyNCCCounterPh2 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyNCCCounterPh3 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyAutoLowerPh1 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyAutoLowerPh2 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyAutoLowerPh3 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyIntDeltaPh1 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyIntDeltaPh3 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyIntDeltaPh2 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyAverageErrorPh1 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyAverageErrorPh3 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyAverageErrorPh2 = new SelviVex.Widgets.Data.NumericDisplay();
          this.lblRegulatorPhase3 = new System.Windows.Forms.Label();
          this.lblRegulatorPhase2 = new System.Windows.Forms.Label();
          this.label115 = new System.Windows.Forms.Label();
          this.label114 = new System.Windows.Forms.Label();
          this.lblRegulatorPhase1 = new System.Windows.Forms.Label();
          this.label112 = new System.Windows.Forms.Label();
          this.label110 = new System.Windows.Forms.Label();
          this.label42 = new System.Windows.Forms.Label();
          this.lblPercentZBalance = new System.Windows.Forms.Label();
          this.lblmOhmAvgErr = new System.Windows.Forms.Label();
          this.lblmVIntAcc = new System.Windows.Forms.Label();
          this.label25 = new System.Windows.Forms.Label();
          this.gpbLastAlarms = new SelviVex.Widgets.CustomGroupBox();
          this.lsvMessages = new System.Windows.Forms.ListView();
          this.colTimeStamp = new System.Windows.Forms.ColumnHeader();
          this.colMessage = new System.Windows.Forms.ColumnHeader();
          this.gpbHeatStatus = new SelviVex.Widgets.CustomGroupBox();
          this.btnHeatNumber2Long = new SelviVex.Widgets.CustomButton();
          this.btnHeatNumber2 = new SelviVex.Widgets.CustomButton();
          this.pnlHeatNumber = new System.Windows.Forms.Panel();
          this.dplyHeatID0 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyHeatID1 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyHeatID2 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyHeatID3 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyI2H3 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyI2H2 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyI2H1 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyI2HMWH = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyI2H = new SelviVex.Widgets.Data.NumericDisplay();
          this.label6 = new System.Windows.Forms.Label();
          this.btnHeatNumber = new SelviVex.Widgets.Data.NumericInput();
          this.dplyPowerOn = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyPowerOff = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyTapToTap = new SelviVex.Widgets.Data.NumericDisplay();
          this.label45 = new System.Windows.Forms.Label();
          this.lblTapTap = new System.Windows.Forms.Label();
          this.lblPowerOffX = new System.Windows.Forms.Label();
          this.lblPowerOnX = new System.Windows.Forms.Label();
          this.dplyChargeKWHTon = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyChargeMWH = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyHeatMWH = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyHeatKWHTon = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyChargeAvgMW = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyHeatAvgMW = new SelviVex.Widgets.Data.NumericDisplay();
          this.bevelControl8 = new SelviVex.Widgets.BevelControl();
          this.label46 = new System.Windows.Forms.Label();
          this.label18 = new System.Windows.Forms.Label();
          this.label26 = new System.Windows.Forms.Label();
          this.lblHeatAvg = new System.Windows.Forms.Label();
          this.label16 = new System.Windows.Forms.Label();
          this.label17 = new System.Windows.Forms.Label();
          this.label23 = new System.Windows.Forms.Label();
          this.label19 = new System.Windows.Forms.Label();
          this.label22 = new System.Windows.Forms.Label();
          this.gpbValveOutput = new SelviVex.Widgets.CustomGroupBox();
          this.graphRegOut = new SelviVex.Widgets.GraphPanel();
          this.lblFastRaise = new System.Windows.Forms.Label();
          this.lblBlockingValve = new System.Windows.Forms.Label();
          this.ledRaisePhase3 = new SelviVex.Widgets.Data.DataLed();
          this.ledRaisePhase2 = new SelviVex.Widgets.Data.DataLed();
          this.ledRaisePhase1 = new SelviVex.Widgets.Data.DataLed();
          this.dplyRegOutPh3 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyRegOutPh2 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyRegOutPh1 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyValveStatusPh3 = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
          this.dplyValveStatusPh1 = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
          this.dplyValveStatusPh2 = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
          this.bevelControl7 = new SelviVex.Widgets.BevelControl();
          this.label47 = new System.Windows.Forms.Label();
          this.ledValvePhase3 = new SelviVex.Widgets.Data.DataLed();
          this.ledValvePhase1 = new SelviVex.Widgets.Data.DataLed();
          this.ledValvePhase2 = new SelviVex.Widgets.Data.DataLed();
          this.label58 = new System.Windows.Forms.Label();
          this.lblBlockingPhase3 = new System.Windows.Forms.Label();
          this.lblStatusPhase1 = new System.Windows.Forms.Label();
          this.lblStatusPhase2 = new System.Windows.Forms.Label();
          this.lblBlockingPhase1 = new System.Windows.Forms.Label();
          this.lblStatusPhase3 = new System.Windows.Forms.Label();
          this.lblBlockingPhase2 = new System.Windows.Forms.Label();
          this.gpbConstrolStatus = new SelviVex.Widgets.CustomGroupBox();
          this.numDplyShellNumber = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplySteelTemperature = new SelviVex.Widgets.Data.NumericDisplay();
          this.label20 = new System.Windows.Forms.Label();
          this.label21 = new System.Windows.Forms.Label();
          this.bevelControl9 = new SelviVex.Widgets.BevelControl();
          this.heatProgressBar1 = new SelviVex.Hmi.Compounds.HeatProgressBar();
          this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
          this.pnlCtrlFceTap = new System.Windows.Forms.Panel();
          this.label3 = new System.Windows.Forms.Label();
          this.dplyFurnaceTapSP = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyFurnaceTapActual = new SelviVex.Widgets.Data.NumericDisplay();
          this.pnlCtrlReactTap = new System.Windows.Forms.Panel();
          this.label5 = new System.Windows.Forms.Label();
          this.dplyReactorTapSP = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyReactorTapActual = new SelviVex.Widgets.Data.NumericDisplay();
          this.pnlCtrlSubstTap = new System.Windows.Forms.Panel();
          this.label4 = new System.Windows.Forms.Label();
          this.dplySubstationTapSP = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplySubstationTapActual = new SelviVex.Widgets.Data.NumericDisplay();
          this.numericDisplay1 = new SelviVex.Widgets.Data.NumericDisplay();
          this.label13 = new System.Windows.Forms.Label();
          this.bevelControl6 = new SelviVex.Widgets.BevelControl();
          this.dplyHeatStage = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
          this.label37 = new System.Windows.Forms.Label();
          this.bevelControl5 = new SelviVex.Widgets.BevelControl();
          this.dplyControlMode = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
          this.label36 = new System.Windows.Forms.Label();
          this.bevelControl4 = new SelviVex.Widgets.BevelControl();
          this.bevelControl3 = new SelviVex.Widgets.BevelControl();
          this.dplyRegulationMode = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
          this.dplySetpoint = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyShellNumber = new SelviVex.Widgets.Data.NumericDisplay();
          this.label71 = new System.Windows.Forms.Label();
          this.label72 = new System.Windows.Forms.Label();
          this.label67 = new System.Windows.Forms.Label();
          this.label77 = new System.Windows.Forms.Label();
          this.lblShellNumber = new System.Windows.Forms.Label();
          this.btnEOH = new SelviVex.Widgets.CustomButton();
          this.gpbCharges = new SelviVex.Widgets.CustomGroupBox();
          this.fpnlDRIWeight = new System.Windows.Forms.FlowLayoutPanel();
          this.label24 = new System.Windows.Forms.Label();
          this.dplyDRIWeight1 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyDRIWeight2 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyDRIWeight3 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyDRIWeight4 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyDRIWeight5 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyDRIWeight6 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dplyTotalWeight = new SelviVex.Widgets.Data.NumericDisplay();
          this.label14 = new System.Windows.Forms.Label();
          this.fpnlCharges = new System.Windows.Forms.FlowLayoutPanel();
          this.lblChWeigntTons1 = new System.Windows.Forms.Label();
          this.pnlChargeWeight1 = new System.Windows.Forms.Panel();
          this.btnChargeWeight1 = new SelviVex.Widgets.Data.NumericInput();
          this.label33 = new System.Windows.Forms.Label();
          this.pnlChargeWeight2 = new System.Windows.Forms.Panel();
          this.btnChargeWeight2 = new SelviVex.Widgets.Data.NumericInput();
          this.label32 = new System.Windows.Forms.Label();
          this.pnlChargeWeight3 = new System.Windows.Forms.Panel();
          this.btnChargeWeight3 = new SelviVex.Widgets.Data.NumericInput();
          this.label31 = new System.Windows.Forms.Label();
          this.pnlChargeWeight4 = new System.Windows.Forms.Panel();
          this.btnChargeWeight4 = new SelviVex.Widgets.Data.NumericInput();
          this.label44 = new System.Windows.Forms.Label();
          this.pnlChargeWeight5 = new System.Windows.Forms.Panel();
          this.btnChargeWeight5 = new SelviVex.Widgets.Data.NumericInput();
          this.label43 = new System.Windows.Forms.Label();
          this.pnlChargeWeight6 = new System.Windows.Forms.Panel();
          this.btnChargeWeight6 = new SelviVex.Widgets.Data.NumericInput();
          this.label41 = new System.Windows.Forms.Label();
          this.lblChWeigntTons2 = new System.Windows.Forms.Label();
          this.pnlChargeWeight7 = new System.Windows.Forms.Panel();
          this.btnChargeWeight7 = new SelviVex.Widgets.Data.NumericInput();
          this.label7 = new System.Windows.Forms.Label();
          this.pnlChargeWeight8 = new System.Windows.Forms.Panel();
          this.btnChargeWeight8 = new SelviVex.Widgets.Data.NumericInput();
          this.label8 = new System.Windows.Forms.Label();
          this.pnlChargeWeight9 = new System.Windows.Forms.Panel();
          this.btnChargeWeight9 = new SelviVex.Widgets.Data.NumericInput();
          this.label9 = new System.Windows.Forms.Label();
          this.pnlChargeWeight10 = new System.Windows.Forms.Panel();
          this.btnChargeWeight10 = new SelviVex.Widgets.Data.NumericInput();
          this.label10 = new System.Windows.Forms.Label();
          this.pnlChargeWeight11 = new System.Windows.Forms.Panel();
          this.btnChargeWeight11 = new SelviVex.Widgets.Data.NumericInput();
          this.label11 = new System.Windows.Forms.Label();
          this.pnlChargeWeight12 = new System.Windows.Forms.Panel();
          this.btnChargeWeight12 = new SelviVex.Widgets.Data.NumericInput();
          this.label12 = new System.Windows.Forms.Label();
          this.dplyActualCharge = new SelviVex.Widgets.Data.NumericDisplay();
          this.btnPreviousCharge = new SelviVex.Widgets.ArrowButton();
          this.btnNextCharge = new SelviVex.Widgets.ArrowButton();
          this.btnLastCharge = new SelviVex.Widgets.Data.NumericInput();
          this.label48 = new System.Windows.Forms.Label();
          this.bevelControl2 = new SelviVex.Widgets.BevelControl();
          this.bevelControl1 = new SelviVex.Widgets.BevelControl();
          this.gpbManualOperation = new SelviVex.Widgets.CustomGroupBox();
          this.fpnlManOp = new System.Windows.Forms.FlowLayoutPanel();
          this.pnlManFceTap = new System.Windows.Forms.Panel();
          this.btnFurnaceTapSP = new SelviVex.Widgets.Data.NumericInput();
          this.lblManFurnaceTap = new System.Windows.Forms.Label();
          this.pnlManReactorTap = new System.Windows.Forms.Panel();
          this.btnReactorTapSP = new SelviVex.Widgets.Data.NumericInput();
          this.lblManReactorTap = new System.Windows.Forms.Label();
          this.pnlManSubsTap = new System.Windows.Forms.Panel();
          this.btnSubstationTapSP = new SelviVex.Widgets.Data.NumericInput();
          this.lblManSubstationTap = new System.Windows.Forms.Label();
          this.pnlArcL = new System.Windows.Forms.Panel();
          this.btnArcLength = new SelviVex.Widgets.Data.ObjectStringAdapterInput();
          this.label15 = new System.Windows.Forms.Label();
          this.gpbAutoMode = new SelviVex.Widgets.CustomGroupBox();
          this.pnlPowerProgram = new System.Windows.Forms.Panel();
          this.dplyOpePwrProgSP = new SelviVex.Widgets.Data.NumericDisplay();
          this.btnPowerProgram = new SelviVex.Widgets.Data.NumericInput();
          this.btnAutoPowerProgram = new SelviVex.Widgets.Data.BooleanSwitch();
          this.label2 = new System.Windows.Forms.Label();
          this.pnlSmartARC = new System.Windows.Forms.Panel();
          this.btnSmartARC = new SelviVex.Widgets.Data.NumericInput();
          this.btnAutoSmartARC = new SelviVex.Widgets.Data.BooleanSwitch();
          this.label1 = new System.Windows.Forms.Label();
          this.meter11 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay();
          this.meter12 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay();
          this.meter13 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay();
          this.meter16 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay();
          this.gpbActualProgram = new SelviVex.Widgets.CustomGroupBox();
          this.fpnlActualPwrProg = new System.Windows.Forms.FlowLayoutPanel();
          this.label89 = new System.Windows.Forms.Label();
          this.dplyActualPowerProgram = new SelviVex.Widgets.Data.NumericDisplay();
          this.label91 = new System.Windows.Forms.Label();
          this.numericDisplay3 = new SelviVex.Widgets.Data.NumericDisplay();
          this.label90 = new System.Windows.Forms.Label();
          this.dplyActualStep = new SelviVex.Widgets.Data.NumericDisplay();
          this.label95 = new System.Windows.Forms.Label();
          this.dplyMWH = new SelviVex.Widgets.Data.NumericDisplay();
          this.label97 = new System.Windows.Forms.Label();
          this.dplyKWHTon = new SelviVex.Widgets.Data.NumericDisplay();
          this.lblFurnaceTap = new System.Windows.Forms.Label();
          this.dplyFurnaceTap = new SelviVex.Widgets.Data.NumericDisplay();
          this.lblReactorTap = new System.Windows.Forms.Label();
          this.dplyReactorTap = new SelviVex.Widgets.Data.NumericDisplay();
          this.lblSubstationTap = new System.Windows.Forms.Label();
          this.dplySubstationTap = new SelviVex.Widgets.Data.NumericDisplay();
          this.label96 = new System.Windows.Forms.Label();
          this.dplyRegMode = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
          this.label103 = new System.Windows.Forms.Label();
          this.numericDisplay2 = new SelviVex.Widgets.Data.NumericDisplay();
          this.dataHolderSubstChanger = new SelviVex.Widgets.Data.DataHolder(this.components);
          this.dataHolderReactorChanger = new SelviVex.Widgets.Data.DataHolder(this.components);
          this.dataHolderMaxNumOfCharges = new SelviVex.Widgets.Data.DataHolder(this.components);
          this.dataHolderTwinShell = new SelviVex.Widgets.Data.DataHolder(this.components);
          this.dataHolderSmartARC = new SelviVex.Widgets.Data.DataHolder(this.components);
          this.dataHolderZeroCurrent = new SelviVex.Widgets.Data.DataHolder(this.components);
          this.dataHolderEOF = new SelviVex.Widgets.Data.DataHolder(this.components);
          this.dataHolderTrackingShell = new SelviVex.Widgets.Data.DataHolder(this.components);
          this.dataHolderShellNumber = new SelviVex.Widgets.Data.DataHolder(this.components);
          this.dataHolderEOHS2 = new SelviVex.Widgets.Data.DataHolder(this.components);
          this.dataHolderDrivesBased = new SelviVex.Widgets.Data.DataHolder(this.components);
          this.dhHeatNumberPrefix = new SelviVex.Widgets.Data.DataHolder(this.components);
          this.dhHeatNumberMinDigits = new SelviVex.Widgets.Data.DataHolder(this.components);
          this.dhShowDRIWeight = new SelviVex.Widgets.Data.DataHolder(this.components);
          this.dhPigIronWeight = new SelviVex.Widgets.Data.DataHolder(this.components);
          this.dhDRIWeight = new SelviVex.Widgets.Data.DataHolder(this.components);
          this.dhShadowMode = new SelviVex.Widgets.Data.DataHolder(this.components);
          this.tabControl1 = new System.Windows.Forms.TabControl();
          this.tabPageAlarms = new System.Windows.Forms.TabPage();
          this.tabPageSamples = new System.Windows.Forms.TabPage();
          this.gpbTempSamples = new SelviVex.Widgets.CustomGroupBox();
          this.temperatureSamples1 = new SelviVex.Hmi.Compounds.TemperatureSamples();
          this.pictureBox1 = new System.Windows.Forms.PictureBox();
          this.gpbRegulatorStatus.SuspendLayout();
          this.gpbLastAlarms.SuspendLayout();
          this.gpbHeatStatus.SuspendLayout();
          this.pnlHeatNumber.SuspendLayout();
          this.gpbValveOutput.SuspendLayout();
          this.gpbConstrolStatus.SuspendLayout();
          this.flowLayoutPanel1.SuspendLayout();
          this.pnlCtrlFceTap.SuspendLayout();
          this.pnlCtrlReactTap.SuspendLayout();
          this.pnlCtrlSubstTap.SuspendLayout();
          this.gpbCharges.SuspendLayout();
          this.fpnlDRIWeight.SuspendLayout();
          this.fpnlCharges.SuspendLayout();
          this.pnlChargeWeight1.SuspendLayout();
          this.pnlChargeWeight2.SuspendLayout();
          this.pnlChargeWeight3.SuspendLayout();
          this.pnlChargeWeight4.SuspendLayout();
          this.pnlChargeWeight5.SuspendLayout();
          this.pnlChargeWeight6.SuspendLayout();
          this.pnlChargeWeight7.SuspendLayout();
          this.pnlChargeWeight8.SuspendLayout();
          this.pnlChargeWeight9.SuspendLayout();
          this.pnlChargeWeight10.SuspendLayout();
          this.pnlChargeWeight11.SuspendLayout();
          this.pnlChargeWeight12.SuspendLayout();
          this.gpbManualOperation.SuspendLayout();
          this.fpnlManOp.SuspendLayout();
          this.pnlManFceTap.SuspendLayout();
          this.pnlManReactorTap.SuspendLayout();
          this.pnlManSubsTap.SuspendLayout();
          this.pnlArcL.SuspendLayout();
          this.gpbAutoMode.SuspendLayout();
          this.pnlPowerProgram.SuspendLayout();
          this.pnlSmartARC.SuspendLayout();
          this.gpbActualProgram.SuspendLayout();
          this.fpnlActualPwrProg.SuspendLayout();
          this.tabControl1.SuspendLayout();
          this.tabPageAlarms.SuspendLayout();
          this.tabPageSamples.SuspendLayout();
          this.gpbTempSamples.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
          this.SuspendLayout();
          // 
          // gpbRegulatorStatus
          // 
          this.gpbRegulatorStatus.Controls.Add(this.dplyBalanceOutPh2);
          this.gpbRegulatorStatus.Controls.Add(this.dplyBalanceOutPh3);
          this.gpbRegulatorStatus.Controls.Add(this.dplyBalanceOutPh1);
          this.gpbRegulatorStatus.Controls.Add(this.ledAutoLowerPh1);
          this.gpbRegulatorStatus.Controls.Add(this.ledAutoLowerPh3);
          this.gpbRegulatorStatus.Controls.Add(this.ledAutoLowerPh2);
          this.gpbRegulatorStatus.Controls.Add(this.ledCaveInPh2);
          this.gpbRegulatorStatus.Controls.Add(this.ledCaveInPh3);
          this.gpbRegulatorStatus.Controls.Add(this.ledCaveInPh1);
          this.gpbRegulatorStatus.Controls.Add(this.ledNCCPh1);
          this.gpbRegulatorStatus.Controls.Add(this.ledNCCPh3);
          this.gpbRegulatorStatus.Controls.Add(this.ledNCCPh2);
          this.gpbRegulatorStatus.Controls.Add(this.dplyCaveInCounterPh1);
          this.gpbRegulatorStatus.Controls.Add(this.dplyCaveInCounterPh2);
          this.gpbRegulatorStatus.Controls.Add(this.dplyCaveInCounterPh3);
          this.gpbRegulatorStatus.Controls.Add(this.dplyNCCCounterPh1);
          this.gpbRegulatorStatus.Controls.Add(this.dplyNCCCounterPh2);
          this.gpbRegulatorStatus.Controls.Add(this.dplyNCCCounterPh3);
          this.gpbRegulatorStatus.Controls.Add(this.dplyAutoLowerPh1);
          this.gpbRegulatorStatus.Controls.Add(this.dplyAutoLowerPh2);
          this.gpbRegulatorStatus.Controls.Add(this.dplyAutoLowerPh3);
          this.gpbRegulatorStatus.Controls.Add(this.dplyIntDeltaPh1);
          this.gpbRegulatorStatus.Controls.Add(this.dplyIntDeltaPh3);
          this.gpbRegulatorStatus.Controls.Add(this.dplyIntDeltaPh2);
          this.gpbRegulatorStatus.Controls.Add(this.dplyAverageErrorPh1);
          this.gpbRegulatorStatus.Controls.Add(this.dplyAverageErrorPh3);
          this.gpbRegulatorStatus.Controls.Add(this.dplyAverageErrorPh2);
          this.gpbRegulatorStatus.Controls.Add(this.lblRegulatorPhase3);
          this.gpbRegulatorStatus.Controls.Add(this.lblRegulatorPhase2);
          this.gpbRegulatorStatus.Controls.Add(this.label115);
          this.gpbRegulatorStatus.Controls.Add(this.label114);
          this.gpbRegulatorStatus.Controls.Add(this.lblRegulatorPhase1);
          this.gpbRegulatorStatus.Controls.Add(this.label112);
          this.gpbRegulatorStatus.Controls.Add(this.label110);
          this.gpbRegulatorStatus.Controls.Add(this.label42);
          this.gpbRegulatorStatus.Controls.Add(this.lblPercentZBalance);
          this.gpbRegulatorStatus.Controls.Add(this.lblmOhmAvgErr);
          this.gpbRegulatorStatus.Controls.Add(this.lblmVIntAcc);
          this.gpbRegulatorStatus.Controls.Add(this.label25);
          resources.ApplyResources(this.gpbRegulatorStatus, "gpbRegulatorStatus");
          this.gpbRegulatorStatus.Name = "gpbRegulatorStatus";
          this.gpbRegulatorStatus.TitleHeight = 24;
          // 
          // dplyBalanceOutPh2
          // 
          resources.ApplyResources(this.dplyBalanceOutPh2, "dplyBalanceOutPh2");
          this.dplyBalanceOutPh2.DataSourcePath = "RegMonitor.BalanceOutputPhase2";
          this.dplyBalanceOutPh2.Format = "0.00##";
          this.dplyBalanceOutPh2.Name = "dplyBalanceOutPh2";
          this.dplyBalanceOutPh2.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyBalanceOutPh3
          // 
          resources.ApplyResources(this.dplyBalanceOutPh3, "dplyBalanceOutPh3");
          this.dplyBalanceOutPh3.DataSourcePath = "RegMonitor.BalanceOutputPhase3";
          this.dplyBalanceOutPh3.Format = "0.00##";
          this.dplyBalanceOutPh3.Name = "dplyBalanceOutPh3";
          this.dplyBalanceOutPh3.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyBalanceOutPh1
          // 
          resources.ApplyResources(this.dplyBalanceOutPh1, "dplyBalanceOutPh1");
          this.dplyBalanceOutPh1.DataSourcePath = "RegMonitor.BalanceOutputPhase1";
          this.dplyBalanceOutPh1.Format = "0.00##";
          this.dplyBalanceOutPh1.Name = "dplyBalanceOutPh1";
          this.dplyBalanceOutPh1.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // ledAutoLowerPh1
          // 
          this.ledAutoLowerPh1.DataSourcePath = "RegStatus.AutoLowerPhase1";
          resources.ApplyResources(this.ledAutoLowerPh1, "ledAutoLowerPh1");
          this.ledAutoLowerPh1.Name = "ledAutoLowerPh1";
          this.ledAutoLowerPh1.Tag = "Ph1";
          this.ledAutoLowerPh1.ValueChanged += new System.EventHandler(this.ledAutoLower_ValueChanged);
          // 
          // ledAutoLowerPh3
          // 
          this.ledAutoLowerPh3.DataSourcePath = "RegStatus.AutoLowerPhase3";
          resources.ApplyResources(this.ledAutoLowerPh3, "ledAutoLowerPh3");
          this.ledAutoLowerPh3.Name = "ledAutoLowerPh3";
          this.ledAutoLowerPh3.Tag = "Ph3";
          this.ledAutoLowerPh3.ValueChanged += new System.EventHandler(this.ledAutoLower_ValueChanged);
          // 
          // ledAutoLowerPh2
          // 
          this.ledAutoLowerPh2.DataSourcePath = "RegStatus.AutoLowerPhase2";
          resources.ApplyResources(this.ledAutoLowerPh2, "ledAutoLowerPh2");
          this.ledAutoLowerPh2.Name = "ledAutoLowerPh2";
          this.ledAutoLowerPh2.Tag = "Ph2";
          this.ledAutoLowerPh2.ValueChanged += new System.EventHandler(this.ledAutoLower_ValueChanged);
          // 
          // ledCaveInPh2
          // 
          this.ledCaveInPh2.DataSourcePath = "RegStatus.CaveInPhase2";
          resources.ApplyResources(this.ledCaveInPh2, "ledCaveInPh2");
          this.ledCaveInPh2.Name = "ledCaveInPh2";
          this.ledCaveInPh2.Tag = "Ph2";
          this.ledCaveInPh2.ValueChanged += new System.EventHandler(this.ledCaveIn_ValueChanged);
          // 
          // ledCaveInPh3
          // 
          this.ledCaveInPh3.DataSourcePath = "RegStatus.CaveInPhase3";
          resources.ApplyResources(this.ledCaveInPh3, "ledCaveInPh3");
          this.ledCaveInPh3.Name = "ledCaveInPh3";
          this.ledCaveInPh3.Tag = "Ph3";
          this.ledCaveInPh3.ValueChanged += new System.EventHandler(this.ledCaveIn_ValueChanged);
          // 
          // ledCaveInPh1
          // 
          this.ledCaveInPh1.DataSourcePath = "RegStatus.CaveInPhase1";
          resources.ApplyResources(this.ledCaveInPh1, "ledCaveInPh1");
          this.ledCaveInPh1.Name = "ledCaveInPh1";
          this.ledCaveInPh1.Tag = "Ph1";
          this.ledCaveInPh1.ValueChanged += new System.EventHandler(this.ledCaveIn_ValueChanged);
          // 
          // ledNCCPh1
          // 
          this.ledNCCPh1.DataSourcePath = "RegStatus.NCCPhase1";
          resources.ApplyResources(this.ledNCCPh1, "ledNCCPh1");
          this.ledNCCPh1.Name = "ledNCCPh1";
          this.ledNCCPh1.Tag = "Ph1";
          this.ledNCCPh1.ValueChanged += new System.EventHandler(this.ledNCC_ValueChanged);
          // 
          // ledNCCPh3
          // 
          this.ledNCCPh3.DataSourcePath = "RegStatus.NCCPhase3";
          resources.ApplyResources(this.ledNCCPh3, "ledNCCPh3");
          this.ledNCCPh3.Name = "ledNCCPh3";
          this.ledNCCPh3.Tag = "Ph3";
          this.ledNCCPh3.ValueChanged += new System.EventHandler(this.ledNCC_ValueChanged);
          // 
          // ledNCCPh2
          // 
          this.ledNCCPh2.DataSourcePath = "RegStatus.NCCPhase2";
          resources.ApplyResources(this.ledNCCPh2, "ledNCCPh2");
          this.ledNCCPh2.Name = "ledNCCPh2";
          this.ledNCCPh2.Tag = "Ph2";
          this.ledNCCPh2.ValueChanged += new System.EventHandler(this.ledNCC_ValueChanged);
          // 
          // dplyCaveInCounterPh1
          // 
          this.dplyCaveInCounterPh1.DataSourcePath = "RegMonitor.CaveInCounterPhase1";
          this.dplyCaveInCounterPh1.Format = "0";
          resources.ApplyResources(this.dplyCaveInCounterPh1, "dplyCaveInCounterPh1");
          this.dplyCaveInCounterPh1.Name = "dplyCaveInCounterPh1";
          this.dplyCaveInCounterPh1.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyCaveInCounterPh2
          // 
          this.dplyCaveInCounterPh2.DataSourcePath = "RegMonitor.CaveInCounterPhase2";
          this.dplyCaveInCounterPh2.Format = "0";
          resources.ApplyResources(this.dplyCaveInCounterPh2, "dplyCaveInCounterPh2");
          this.dplyCaveInCounterPh2.Name = "dplyCaveInCounterPh2";
          this.dplyCaveInCounterPh2.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyCaveInCounterPh3
          // 
          this.dplyCaveInCounterPh3.DataSourcePath = "RegMonitor.CaveInCounterPhase3";
          this.dplyCaveInCounterPh3.Format = "0";
          resources.ApplyResources(this.dplyCaveInCounterPh3, "dplyCaveInCounterPh3");
          this.dplyCaveInCounterPh3.Name = "dplyCaveInCounterPh3";
          this.dplyCaveInCounterPh3.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyNCCCounterPh1
          // 
          this.dplyNCCCounterPh1.DataSourcePath = "RegMonitor.NCCCounterPhase1";
          this.dplyNCCCounterPh1.Format = "0";
          resources.ApplyResources(this.dplyNCCCounterPh1, "dplyNCCCounterPh1");
          this.dplyNCCCounterPh1.Name = "dplyNCCCounterPh1";
          this.dplyNCCCounterPh1.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyNCCCounterPh2
          // 
          this.dplyNCCCounterPh2.DataSourcePath = "RegMonitor.NCCCounterPhase2";
          this.dplyNCCCounterPh2.Format = "0";
          resources.ApplyResources(this.dplyNCCCounterPh2, "dplyNCCCounterPh2");
          this.dplyNCCCounterPh2.Name = "dplyNCCCounterPh2";
          this.dplyNCCCounterPh2.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyNCCCounterPh3
          // 
          this.dplyNCCCounterPh3.DataSourcePath = "RegMonitor.NCCCounterPhase3";
          this.dplyNCCCounterPh3.Format = "0";
          resources.ApplyResources(this.dplyNCCCounterPh3, "dplyNCCCounterPh3");
          this.dplyNCCCounterPh3.Name = "dplyNCCCounterPh3";
          this.dplyNCCCounterPh3.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyAutoLowerPh1
          // 
          this.dplyAutoLowerPh1.DataSourcePath = "RegMonitor.AutoLowerPhase1";
          this.dplyAutoLowerPh1.Format = "0";
          resources.ApplyResources(this.dplyAutoLowerPh1, "dplyAutoLowerPh1");
          this.dplyAutoLowerPh1.Name = "dplyAutoLowerPh1";
          this.dplyAutoLowerPh1.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyAutoLowerPh2
          // 
          this.dplyAutoLowerPh2.DataSourcePath = "RegMonitor.AutoLowerPhase2";
          this.dplyAutoLowerPh2.Format = "0";
          resources.ApplyResources(this.dplyAutoLowerPh2, "dplyAutoLowerPh2");
          this.dplyAutoLowerPh2.Name = "dplyAutoLowerPh2";
          this.dplyAutoLowerPh2.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyAutoLowerPh3
          // 
          this.dplyAutoLowerPh3.DataSourcePath = "RegMonitor.AutoLowerPhase3";
          this.dplyAutoLowerPh3.Format = "0";
          resources.ApplyResources(this.dplyAutoLowerPh3, "dplyAutoLowerPh3");
          this.dplyAutoLowerPh3.Name = "dplyAutoLowerPh3";
          this.dplyAutoLowerPh3.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyIntDeltaPh1
          // 
          this.dplyIntDeltaPh1.DataSourcePath = "RegMonitor.IntegralAccPhase1";
          resources.ApplyResources(this.dplyIntDeltaPh1, "dplyIntDeltaPh1");
          this.dplyIntDeltaPh1.Name = "dplyIntDeltaPh1";
          this.dplyIntDeltaPh1.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyIntDeltaPh3
          // 
          this.dplyIntDeltaPh3.DataSourcePath = "RegMonitor.IntegralAccPhase3";
          resources.ApplyResources(this.dplyIntDeltaPh3, "dplyIntDeltaPh3");
          this.dplyIntDeltaPh3.Name = "dplyIntDeltaPh3";
          this.dplyIntDeltaPh3.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyIntDeltaPh2
          // 
          this.dplyIntDeltaPh2.DataSourcePath = "RegMonitor.IntegralAccPhase2";
          resources.ApplyResources(this.dplyIntDeltaPh2, "dplyIntDeltaPh2");
          this.dplyIntDeltaPh2.Name = "dplyIntDeltaPh2";
          this.dplyIntDeltaPh2.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyAverageErrorPh1
          // 
          this.dplyAverageErrorPh1.DataSourcePath = "RegMonitor.InternalAverageErrorPhase1";
          this.dplyAverageErrorPh1.Format = "0.0";
          resources.ApplyResources(this.dplyAverageErrorPh1, "dplyAverageErrorPh1");
          this.dplyAverageErrorPh1.Name = "dplyAverageErrorPh1";
          this.dplyAverageErrorPh1.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyAverageErrorPh1.Smooth = true;
          // 
          // dplyAverageErrorPh3
          // 
          this.dplyAverageErrorPh3.DataSourcePath = "RegMonitor.InternalAverageErrorPhase3";
          this.dplyAverageErrorPh3.Format = "0.0";
          resources.ApplyResources(this.dplyAverageErrorPh3, "dplyAverageErrorPh3");
          this.dplyAverageErrorPh3.Name = "dplyAverageErrorPh3";
          this.dplyAverageErrorPh3.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyAverageErrorPh3.Smooth = true;
          // 
          // dplyAverageErrorPh2
          // 
          this.dplyAverageErrorPh2.DataSourcePath = "RegMonitor.InternalAverageErrorPhase2";
          this.dplyAverageErrorPh2.Format = "0.0";
          resources.ApplyResources(this.dplyAverageErrorPh2, "dplyAverageErrorPh2");
          this.dplyAverageErrorPh2.Name = "dplyAverageErrorPh2";
          this.dplyAverageErrorPh2.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyAverageErrorPh2.Smooth = true;
          // 
          // lblRegulatorPhase3
          // 
          this.lblRegulatorPhase3.BackColor = System.Drawing.Color.Transparent;
          resources.ApplyResources(this.lblRegulatorPhase3, "lblRegulatorPhase3");
          this.lblRegulatorPhase3.ForeColor = System.Drawing.Color.Green;
          this.lblRegulatorPhase3.Name = "lblRegulatorPhase3";
          // 
          // lblRegulatorPhase2
          // 
          this.lblRegulatorPhase2.BackColor = System.Drawing.Color.Transparent;
          resources.ApplyResources(this.lblRegulatorPhase2, "lblRegulatorPhase2");
          this.lblRegulatorPhase2.ForeColor = System.Drawing.Color.Firebrick;
          this.lblRegulatorPhase2.Name = "lblRegulatorPhase2";
          // 
          // label115
          // 
          resources.ApplyResources(this.label115, "label115");
          this.label115.BackColor = System.Drawing.Color.Transparent;
          this.label115.ForeColor = System.Drawing.Color.Black;
          this.label115.Name = "label115";
          // 
          // label114
          // 
          resources.ApplyResources(this.label114, "label114");
          this.label114.BackColor = System.Drawing.Color.Transparent;
          this.label114.ForeColor = System.Drawing.Color.Black;
          this.label114.Name = "label114";
          // 
          // lblRegulatorPhase1
          // 
          this.lblRegulatorPhase1.BackColor = System.Drawing.Color.Transparent;
          resources.ApplyResources(this.lblRegulatorPhase1, "lblRegulatorPhase1");
          this.lblRegulatorPhase1.ForeColor = System.Drawing.Color.MediumBlue;
          this.lblRegulatorPhase1.Name = "lblRegulatorPhase1";
          // 
          // label112
          // 
          resources.ApplyResources(this.label112, "label112");
          this.label112.BackColor = System.Drawing.Color.Transparent;
          this.label112.ForeColor = System.Drawing.Color.Black;
          this.label112.Name = "label112";
          // 
          // label110
          // 
          resources.ApplyResources(this.label110, "label110");
          this.label110.BackColor = System.Drawing.Color.Transparent;
          this.label110.ForeColor = System.Drawing.Color.Black;
          this.label110.Name = "label110";
          // 
          // label42
          // 
          resources.ApplyResources(this.label42, "label42");
          this.label42.BackColor = System.Drawing.Color.Transparent;
          this.label42.ForeColor = System.Drawing.Color.Black;
          this.label42.Name = "label42";
          // 
          // lblPercentZBalance
          // 
          resources.ApplyResources(this.lblPercentZBalance, "lblPercentZBalance");
          this.lblPercentZBalance.BackColor = System.Drawing.Color.Transparent;
          this.lblPercentZBalance.ForeColor = System.Drawing.Color.Black;
          this.lblPercentZBalance.Name = "lblPercentZBalance";
          // 
          // lblmOhmAvgErr
          // 
          resources.ApplyResources(this.lblmOhmAvgErr, "lblmOhmAvgErr");
          this.lblmOhmAvgErr.BackColor = System.Drawing.Color.Transparent;
          this.lblmOhmAvgErr.ForeColor = System.Drawing.Color.Black;
          this.lblmOhmAvgErr.Name = "lblmOhmAvgErr";
          // 
          // lblmVIntAcc
          // 
          resources.ApplyResources(this.lblmVIntAcc, "lblmVIntAcc");
          this.lblmVIntAcc.BackColor = System.Drawing.Color.Transparent;
          this.lblmVIntAcc.ForeColor = System.Drawing.Color.Black;
          this.lblmVIntAcc.Name = "lblmVIntAcc";
          // 
          // label25
          // 
          resources.ApplyResources(this.label25, "label25");
          this.label25.BackColor = System.Drawing.Color.Transparent;
          this.label25.ForeColor = System.Drawing.Color.Black;
          this.label25.Name = "label25";
          // 
          // gpbLastAlarms
          // 
          this.gpbLastAlarms.BorderColor = System.Drawing.Color.Gray;
          this.gpbLastAlarms.Controls.Add(this.lsvMessages);
          resources.ApplyResources(this.gpbLastAlarms, "gpbLastAlarms");
          this.gpbLastAlarms.Name = "gpbLastAlarms";
          this.gpbLastAlarms.TitleHeight = 24;
          // 
          // lsvMessages
          // 
          this.lsvMessages.BackColor = System.Drawing.Color.Black;
          this.lsvMessages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
          this.lsvMessages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTimeStamp,
            this.colMessage});
          resources.ApplyResources(this.lsvMessages, "lsvMessages");
          this.lsvMessages.ForeColor = System.Drawing.Color.Lime;
          this.lsvMessages.FullRowSelect = true;
          this.lsvMessages.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
          this.lsvMessages.HideSelection = false;
          this.lsvMessages.MultiSelect = false;
          this.lsvMessages.Name = "lsvMessages";
          this.lsvMessages.UseCompatibleStateImageBehavior = false;
          this.lsvMessages.View = System.Windows.Forms.View.Details;
          // 
          // colTimeStamp
          // 
          resources.ApplyResources(this.colTimeStamp, "colTimeStamp");
          // 
          // colMessage
          // 
          resources.ApplyResources(this.colMessage, "colMessage");
          // 
          // gpbHeatStatus
          // 
          this.gpbHeatStatus.Controls.Add(this.btnHeatNumber2Long);
          this.gpbHeatStatus.Controls.Add(this.btnHeatNumber2);
          this.gpbHeatStatus.Controls.Add(this.pnlHeatNumber);
          this.gpbHeatStatus.Controls.Add(this.dplyI2H3);
          this.gpbHeatStatus.Controls.Add(this.dplyI2H2);
          this.gpbHeatStatus.Controls.Add(this.dplyI2H1);
          this.gpbHeatStatus.Controls.Add(this.dplyI2HMWH);
          this.gpbHeatStatus.Controls.Add(this.dplyI2H);
          this.gpbHeatStatus.Controls.Add(this.label6);
          this.gpbHeatStatus.Controls.Add(this.btnHeatNumber);
          this.gpbHeatStatus.Controls.Add(this.dplyPowerOn);
          this.gpbHeatStatus.Controls.Add(this.dplyPowerOff);
          this.gpbHeatStatus.Controls.Add(this.dplyTapToTap);
          this.gpbHeatStatus.Controls.Add(this.label45);
          this.gpbHeatStatus.Controls.Add(this.lblTapTap);
          this.gpbHeatStatus.Controls.Add(this.lblPowerOffX);
          this.gpbHeatStatus.Controls.Add(this.lblPowerOnX);
          this.gpbHeatStatus.Controls.Add(this.dplyChargeKWHTon);
          this.gpbHeatStatus.Controls.Add(this.dplyChargeMWH);
          this.gpbHeatStatus.Controls.Add(this.dplyHeatMWH);
          this.gpbHeatStatus.Controls.Add(this.dplyHeatKWHTon);
          this.gpbHeatStatus.Controls.Add(this.dplyChargeAvgMW);
          this.gpbHeatStatus.Controls.Add(this.dplyHeatAvgMW);
          this.gpbHeatStatus.Controls.Add(this.bevelControl8);
          this.gpbHeatStatus.Controls.Add(this.label46);
          this.gpbHeatStatus.Controls.Add(this.label18);
          this.gpbHeatStatus.Controls.Add(this.label26);
          this.gpbHeatStatus.Controls.Add(this.lblHeatAvg);
          this.gpbHeatStatus.Controls.Add(this.label16);
          this.gpbHeatStatus.Controls.Add(this.label17);
          this.gpbHeatStatus.Controls.Add(this.label23);
          this.gpbHeatStatus.Controls.Add(this.label19);
          this.gpbHeatStatus.Controls.Add(this.label22);
          resources.ApplyResources(this.gpbHeatStatus, "gpbHeatStatus");
          this.gpbHeatStatus.Name = "gpbHeatStatus";
          this.gpbHeatStatus.TitleHeight = 24;
          // 
          // btnHeatNumber2Long
          // 
          resources.ApplyResources(this.btnHeatNumber2Long, "btnHeatNumber2Long");
          this.btnHeatNumber2Long.FontSize = 17F;
          this.btnHeatNumber2Long.Name = "btnHeatNumber2Long";
          this.btnHeatNumber2Long.Click += new System.EventHandler(this.btnHeatNumber_Click);
          // 
          // btnHeatNumber2
          // 
          resources.ApplyResources(this.btnHeatNumber2, "btnHeatNumber2");
          this.btnHeatNumber2.FontSize = 24F;
          this.btnHeatNumber2.Name = "btnHeatNumber2";
          this.btnHeatNumber2.Click += new System.EventHandler(this.btnHeatNumber_Click);
          // 
          // pnlHeatNumber
          // 
          this.pnlHeatNumber.Controls.Add(this.dplyHeatID0);
          this.pnlHeatNumber.Controls.Add(this.dplyHeatID1);
          this.pnlHeatNumber.Controls.Add(this.dplyHeatID2);
          this.pnlHeatNumber.Controls.Add(this.dplyHeatID3);
          resources.ApplyResources(this.pnlHeatNumber, "pnlHeatNumber");
          this.pnlHeatNumber.Name = "pnlHeatNumber";
          // 
          // dplyHeatID0
          // 
          this.dplyHeatID0.DataSourcePath = "RegStatus.HeatNumber0";
          resources.ApplyResources(this.dplyHeatID0, "dplyHeatID0");
          this.dplyHeatID0.Name = "dplyHeatID0";
          this.dplyHeatID0.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyHeatID0.ValueChanged += new System.EventHandler(this.dplyHeatID_ValueChanged);
          // 
          // dplyHeatID1
          // 
          this.dplyHeatID1.DataSourcePath = "RegStatus.HeatNumber1";
          resources.ApplyResources(this.dplyHeatID1, "dplyHeatID1");
          this.dplyHeatID1.Name = "dplyHeatID1";
          this.dplyHeatID1.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyHeatID1.ValueChanged += new System.EventHandler(this.dplyHeatID_ValueChanged);
          // 
          // dplyHeatID2
          // 
          this.dplyHeatID2.DataSourcePath = "RegStatus.HeatNumber2";
          resources.ApplyResources(this.dplyHeatID2, "dplyHeatID2");
          this.dplyHeatID2.Name = "dplyHeatID2";
          this.dplyHeatID2.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyHeatID2.ValueChanged += new System.EventHandler(this.dplyHeatID_ValueChanged);
          // 
          // dplyHeatID3
          // 
          this.dplyHeatID3.DataSourcePath = "RegStatus.HeatNumber3";
          resources.ApplyResources(this.dplyHeatID3, "dplyHeatID3");
          this.dplyHeatID3.Name = "dplyHeatID3";
          this.dplyHeatID3.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyHeatID3.ValueChanged += new System.EventHandler(this.dplyHeatID_ValueChanged);
          // 
          // dplyI2H3
          // 
          this.dplyI2H3.DataSourcePath = "IOAccumulators.I2HHeat3";
          resources.ApplyResources(this.dplyI2H3, "dplyI2H3");
          this.dplyI2H3.Name = "dplyI2H3";
          this.dplyI2H3.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyI2H3.ValueChanged += new System.EventHandler(this.dplyI2H_ValueChanged);
          // 
          // dplyI2H2
          // 
          this.dplyI2H2.DataSourcePath = "IOAccumulators.I2HHeat2";
          resources.ApplyResources(this.dplyI2H2, "dplyI2H2");
          this.dplyI2H2.Name = "dplyI2H2";
          this.dplyI2H2.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyI2H2.ValueChanged += new System.EventHandler(this.dplyI2H_ValueChanged);
          // 
          // dplyI2H1
          // 
          this.dplyI2H1.DataSourcePath = "IOAccumulators.I2HHeat1";
          resources.ApplyResources(this.dplyI2H1, "dplyI2H1");
          this.dplyI2H1.Name = "dplyI2H1";
          this.dplyI2H1.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyI2H1.ValueChanged += new System.EventHandler(this.dplyI2H_ValueChanged);
          // 
          // dplyI2HMWH
          // 
          this.dplyI2HMWH.FontSize = 24F;
          this.dplyI2HMWH.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplyI2HMWH.Format = "0.00";
          resources.ApplyResources(this.dplyI2HMWH, "dplyI2HMWH");
          this.dplyI2HMWH.Name = "dplyI2HMWH";
          this.dplyI2HMWH.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyI2H
          // 
          this.dplyI2H.FontSize = 24F;
          this.dplyI2H.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplyI2H.Format = "0";
          resources.ApplyResources(this.dplyI2H, "dplyI2H");
          this.dplyI2H.Name = "dplyI2H";
          this.dplyI2H.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyI2H.ValueChanged += new System.EventHandler(this.dplyHeatMWH_ValueChanged);
          // 
          // label6
          // 
          resources.ApplyResources(this.label6, "label6");
          this.label6.BackColor = System.Drawing.Color.Transparent;
          this.label6.ForeColor = System.Drawing.Color.Black;
          this.label6.Name = "label6";
          // 
          // btnHeatNumber
          // 
          this.btnHeatNumber.FontSize = 24F;
          this.btnHeatNumber.Format = "0";
          resources.ApplyResources(this.btnHeatNumber, "btnHeatNumber");
          this.btnHeatNumber.ManualInputUI = true;
          this.btnHeatNumber.Name = "btnHeatNumber";
          this.btnHeatNumber.ValueChanged += new System.EventHandler(this.btnHeatNumber_ValueChanged);
          this.btnHeatNumber.Click += new System.EventHandler(this.btnHeatNumber_Click);
          // 
          // dplyPowerOn
          // 
          this.dplyPowerOn.DataSourcePath = "RegStatus.PowerOn";
          this.dplyPowerOn.FontSize = 24F;
          this.dplyPowerOn.FontStyle = System.Drawing.FontStyle.Regular;
          resources.ApplyResources(this.dplyPowerOn, "dplyPowerOn");
          this.dplyPowerOn.Name = "dplyPowerOn";
          this.dplyPowerOn.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyPowerOff
          // 
          this.dplyPowerOff.DataSourcePath = "RegStatus.PowerOff";
          this.dplyPowerOff.FontSize = 24F;
          this.dplyPowerOff.FontStyle = System.Drawing.FontStyle.Regular;
          resources.ApplyResources(this.dplyPowerOff, "dplyPowerOff");
          this.dplyPowerOff.Name = "dplyPowerOff";
          this.dplyPowerOff.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyTapToTap
          // 
          this.dplyTapToTap.DataSourcePath = "RegStatus.TapToTap";
          this.dplyTapToTap.FontSize = 24F;
          this.dplyTapToTap.FontStyle = System.Drawing.FontStyle.Regular;
          resources.ApplyResources(this.dplyTapToTap, "dplyTapToTap");
          this.dplyTapToTap.Name = "dplyTapToTap";
          this.dplyTapToTap.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // label45
          // 
          resources.ApplyResources(this.label45, "label45");
          this.label45.BackColor = System.Drawing.Color.Transparent;
          this.label45.ForeColor = System.Drawing.Color.Black;
          this.label45.Name = "label45";
          // 
          // lblTapTap
          // 
          resources.ApplyResources(this.lblTapTap, "lblTapTap");
          this.lblTapTap.BackColor = System.Drawing.Color.Transparent;
          this.lblTapTap.ForeColor = System.Drawing.Color.Black;
          this.lblTapTap.Name = "lblTapTap";
          // 
          // lblPowerOffX
          // 
          resources.ApplyResources(this.lblPowerOffX, "lblPowerOffX");
          this.lblPowerOffX.BackColor = System.Drawing.Color.Transparent;
          this.lblPowerOffX.ForeColor = System.Drawing.Color.Black;
          this.lblPowerOffX.Name = "lblPowerOffX";
          // 
          // lblPowerOnX
          // 
          resources.ApplyResources(this.lblPowerOnX, "lblPowerOnX");
          this.lblPowerOnX.BackColor = System.Drawing.Color.Transparent;
          this.lblPowerOnX.ForeColor = System.Drawing.Color.Black;
          this.lblPowerOnX.Name = "lblPowerOnX";
          // 
          // dplyChargeKWHTon
          // 
          this.dplyChargeKWHTon.DataSourcePath = "RegStatus.ChargeKWHTon";
          this.dplyChargeKWHTon.FontSize = 24F;
          this.dplyChargeKWHTon.FontStyle = System.Drawing.FontStyle.Regular;
          resources.ApplyResources(this.dplyChargeKWHTon, "dplyChargeKWHTon");
          this.dplyChargeKWHTon.Name = "dplyChargeKWHTon";
          this.dplyChargeKWHTon.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyChargeMWH
          // 
          this.dplyChargeMWH.DataSourcePath = "RegStatus.ChargeMWH";
          this.dplyChargeMWH.FontSize = 24F;
          this.dplyChargeMWH.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplyChargeMWH.Format = "0.00";
          resources.ApplyResources(this.dplyChargeMWH, "dplyChargeMWH");
          this.dplyChargeMWH.Name = "dplyChargeMWH";
          this.dplyChargeMWH.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyChargeMWH.ValueChanged += new System.EventHandler(this.dplyChargeMWH_ValueChanged);
          // 
          // dplyHeatMWH
          // 
          this.dplyHeatMWH.DataSourcePath = "RegStatus.HeatMWH";
          this.dplyHeatMWH.FontSize = 24F;
          this.dplyHeatMWH.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplyHeatMWH.Format = "0.00";
          resources.ApplyResources(this.dplyHeatMWH, "dplyHeatMWH");
          this.dplyHeatMWH.Name = "dplyHeatMWH";
          this.dplyHeatMWH.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyHeatMWH.ValueChanged += new System.EventHandler(this.dplyHeatMWH_ValueChanged);
          // 
          // dplyHeatKWHTon
          // 
          this.dplyHeatKWHTon.DataSourcePath = "RegStatus.HeatKWHTon";
          this.dplyHeatKWHTon.FontSize = 24F;
          this.dplyHeatKWHTon.FontStyle = System.Drawing.FontStyle.Regular;
          resources.ApplyResources(this.dplyHeatKWHTon, "dplyHeatKWHTon");
          this.dplyHeatKWHTon.Name = "dplyHeatKWHTon";
          this.dplyHeatKWHTon.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyChargeAvgMW
          // 
          this.dplyChargeAvgMW.DataSourcePath = "RegStatus.ChargeAvgMW";
          this.dplyChargeAvgMW.FontSize = 24F;
          this.dplyChargeAvgMW.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplyChargeAvgMW.Format = "0.00";
          resources.ApplyResources(this.dplyChargeAvgMW, "dplyChargeAvgMW");
          this.dplyChargeAvgMW.Name = "dplyChargeAvgMW";
          this.dplyChargeAvgMW.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyHeatAvgMW
          // 
          this.dplyHeatAvgMW.DataSourcePath = "RegStatus.HeatAvgMW";
          this.dplyHeatAvgMW.FontSize = 24F;
          this.dplyHeatAvgMW.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplyHeatAvgMW.Format = "0.00";
          resources.ApplyResources(this.dplyHeatAvgMW, "dplyHeatAvgMW");
          this.dplyHeatAvgMW.Name = "dplyHeatAvgMW";
          this.dplyHeatAvgMW.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // bevelControl8
          // 
          this.bevelControl8.BackColor = System.Drawing.Color.Transparent;
          this.bevelControl8.BevelType = SelviVex.Widgets.BevelType.Inset;
          resources.ApplyResources(this.bevelControl8, "bevelControl8");
          this.bevelControl8.Name = "bevelControl8";
          // 
          // label46
          // 
          resources.ApplyResources(this.label46, "label46");
          this.label46.BackColor = System.Drawing.Color.Transparent;
          this.label46.ForeColor = System.Drawing.Color.Black;
          this.label46.Name = "label46";
          // 
          // label18
          // 
          resources.ApplyResources(this.label18, "label18");
          this.label18.BackColor = System.Drawing.Color.Transparent;
          this.label18.ForeColor = System.Drawing.Color.Black;
          this.label18.Name = "label18";
          // 
          // label26
          // 
          resources.ApplyResources(this.label26, "label26");
          this.label26.BackColor = System.Drawing.Color.Transparent;
          this.label26.ForeColor = System.Drawing.Color.Black;
          this.label26.Name = "label26";
          // 
          // lblHeatAvg
          // 
          resources.ApplyResources(this.lblHeatAvg, "lblHeatAvg");
          this.lblHeatAvg.BackColor = System.Drawing.Color.Transparent;
          this.lblHeatAvg.ForeColor = System.Drawing.Color.Black;
          this.lblHeatAvg.Name = "lblHeatAvg";
          // 
          // label16
          // 
          resources.ApplyResources(this.label16, "label16");
          this.label16.BackColor = System.Drawing.Color.Transparent;
          this.label16.ForeColor = System.Drawing.Color.Black;
          this.label16.Name = "label16";
          // 
          // label17
          // 
          resources.ApplyResources(this.label17, "label17");
          this.label17.BackColor = System.Drawing.Color.Transparent;
          this.label17.ForeColor = System.Drawing.Color.Black;
          this.label17.Name = "label17";
          // 
          // label23
          // 
          resources.ApplyResources(this.label23, "label23");
          this.label23.BackColor = System.Drawing.Color.Transparent;
          this.label23.ForeColor = System.Drawing.Color.Black;
          this.label23.Name = "label23";
          // 
          // label19
          // 
          resources.ApplyResources(this.label19, "label19");
          this.label19.BackColor = System.Drawing.Color.Transparent;
          this.label19.ForeColor = System.Drawing.Color.Black;
          this.label19.Name = "label19";
          // 
          // label22
          // 
          resources.ApplyResources(this.label22, "label22");
          this.label22.BackColor = System.Drawing.Color.Transparent;
          this.label22.ForeColor = System.Drawing.Color.Black;
          this.label22.Name = "label22";
          // 
          // gpbValveOutput
          // 
          this.gpbValveOutput.Controls.Add(this.graphRegOut);
          this.gpbValveOutput.Controls.Add(this.lblFastRaise);
          this.gpbValveOutput.Controls.Add(this.lblBlockingValve);
          this.gpbValveOutput.Controls.Add(this.ledRaisePhase3);
          this.gpbValveOutput.Controls.Add(this.ledRaisePhase2);
          this.gpbValveOutput.Controls.Add(this.ledRaisePhase1);
          this.gpbValveOutput.Controls.Add(this.dplyRegOutPh3);
          this.gpbValveOutput.Controls.Add(this.dplyRegOutPh2);
          this.gpbValveOutput.Controls.Add(this.dplyRegOutPh1);
          this.gpbValveOutput.Controls.Add(this.dplyValveStatusPh3);
          this.gpbValveOutput.Controls.Add(this.dplyValveStatusPh1);
          this.gpbValveOutput.Controls.Add(this.dplyValveStatusPh2);
          this.gpbValveOutput.Controls.Add(this.bevelControl7);
          this.gpbValveOutput.Controls.Add(this.label47);
          this.gpbValveOutput.Controls.Add(this.ledValvePhase3);
          this.gpbValveOutput.Controls.Add(this.ledValvePhase1);
          this.gpbValveOutput.Controls.Add(this.ledValvePhase2);
          this.gpbValveOutput.Controls.Add(this.label58);
          this.gpbValveOutput.Controls.Add(this.lblBlockingPhase3);
          this.gpbValveOutput.Controls.Add(this.lblStatusPhase1);
          this.gpbValveOutput.Controls.Add(this.lblStatusPhase2);
          this.gpbValveOutput.Controls.Add(this.lblBlockingPhase1);
          this.gpbValveOutput.Controls.Add(this.lblStatusPhase3);
          this.gpbValveOutput.Controls.Add(this.lblBlockingPhase2);
          resources.ApplyResources(this.gpbValveOutput, "gpbValveOutput");
          this.gpbValveOutput.Name = "gpbValveOutput";
          this.gpbValveOutput.TitleHeight = 24;
          // 
          // graphRegOut
          // 
          this.graphRegOut.AxisXTickMarkSpan = 20F;
          this.graphRegOut.AxisYTickMarkSpan = 5000F;
          resources.ApplyResources(this.graphRegOut, "graphRegOut");
          this.graphRegOut.MaxX = 60F;
          this.graphRegOut.MaxY = 10000F;
          this.graphRegOut.MinX = -20F;
          this.graphRegOut.MinY = -10000F;
          this.graphRegOut.Name = "graphRegOut";
          this.graphRegOut.ShowXAxisTickMarks = false;
          this.graphRegOut.ShowYAxisTickValues = true;
          // 
          // lblFastRaise
          // 
          resources.ApplyResources(this.lblFastRaise, "lblFastRaise");
          this.lblFastRaise.BackColor = System.Drawing.Color.Transparent;
          this.lblFastRaise.ForeColor = System.Drawing.Color.Black;
          this.lblFastRaise.Name = "lblFastRaise";
          // 
          // lblBlockingValve
          // 
          resources.ApplyResources(this.lblBlockingValve, "lblBlockingValve");
          this.lblBlockingValve.BackColor = System.Drawing.Color.Transparent;
          this.lblBlockingValve.ForeColor = System.Drawing.Color.Black;
          this.lblBlockingValve.Name = "lblBlockingValve";
          // 
          // ledRaisePhase3
          // 
          this.ledRaisePhase3.DataSourcePath = "RegOutputs.FastRaisePhase3";
          resources.ApplyResources(this.ledRaisePhase3, "ledRaisePhase3");
          this.ledRaisePhase3.Name = "ledRaisePhase3";
          // 
          // ledRaisePhase2
          // 
          this.ledRaisePhase2.DataSourcePath = "RegOutputs.FastRaisePhase2";
          resources.ApplyResources(this.ledRaisePhase2, "ledRaisePhase2");
          this.ledRaisePhase2.Name = "ledRaisePhase2";
          // 
          // ledRaisePhase1
          // 
          this.ledRaisePhase1.DataSourcePath = "RegOutputs.FastRaisePhase1";
          resources.ApplyResources(this.ledRaisePhase1, "ledRaisePhase1");
          this.ledRaisePhase1.Name = "ledRaisePhase1";
          // 
          // dplyRegOutPh3
          // 
          this.dplyRegOutPh3.DataSourcePath = "RegOutputs.RegulatorOutPhase3";
          this.dplyRegOutPh3.FontSize = 16F;
          this.dplyRegOutPh3.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplyRegOutPh3.Format = "0.0";
          resources.ApplyResources(this.dplyRegOutPh3, "dplyRegOutPh3");
          this.dplyRegOutPh3.Name = "dplyRegOutPh3";
          this.dplyRegOutPh3.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyRegOutPh3.Smooth = true;
          this.dplyRegOutPh3.ValueChanged += new System.EventHandler(this.dplyRegOutPh3_ValueChanged);
          // 
          // dplyRegOutPh2
          // 
          this.dplyRegOutPh2.DataSourcePath = "RegOutputs.RegulatorOutPhase2";
          this.dplyRegOutPh2.FontSize = 16F;
          this.dplyRegOutPh2.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplyRegOutPh2.Format = "0.0";
          resources.ApplyResources(this.dplyRegOutPh2, "dplyRegOutPh2");
          this.dplyRegOutPh2.Name = "dplyRegOutPh2";
          this.dplyRegOutPh2.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyRegOutPh2.Smooth = true;
          this.dplyRegOutPh2.ValueChanged += new System.EventHandler(this.dplyRegOutPh2_ValueChanged);
          // 
          // dplyRegOutPh1
          // 
          this.dplyRegOutPh1.DataSourcePath = "RegOutputs.RegulatorOutPhase1";
          this.dplyRegOutPh1.FontSize = 16F;
          this.dplyRegOutPh1.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplyRegOutPh1.Format = "0.0";
          resources.ApplyResources(this.dplyRegOutPh1, "dplyRegOutPh1");
          this.dplyRegOutPh1.Name = "dplyRegOutPh1";
          this.dplyRegOutPh1.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyRegOutPh1.Smooth = true;
          this.dplyRegOutPh1.ValueChanged += new System.EventHandler(this.dplyRegOutPh1_ValueChanged);
          // 
          // dplyValveStatusPh3
          // 
          this.dplyValveStatusPh3.DataSourcePath = "RegStatus.ElectrodePhase3";
          this.dplyValveStatusPh3.FontSize = 9F;
          this.dplyValveStatusPh3.FontStyle = System.Drawing.FontStyle.Bold;
          resources.ApplyResources(this.dplyValveStatusPh3, "dplyValveStatusPh3");
          this.dplyValveStatusPh3.Name = "dplyValveStatusPh3";
          this.dplyValveStatusPh3.ValueChanged += new System.EventHandler(this.dplyValveStatusPh3_ValueChanged);
          // 
          // dplyValveStatusPh1
          // 
          this.dplyValveStatusPh1.DataSourcePath = "RegStatus.ElectrodePhase1";
          this.dplyValveStatusPh1.FontSize = 9F;
          this.dplyValveStatusPh1.FontStyle = System.Drawing.FontStyle.Bold;
          resources.ApplyResources(this.dplyValveStatusPh1, "dplyValveStatusPh1");
          this.dplyValveStatusPh1.Name = "dplyValveStatusPh1";
          this.dplyValveStatusPh1.ValueChanged += new System.EventHandler(this.dplyValveStatusPh1_ValueChanged);
          // 
          // dplyValveStatusPh2
          // 
          this.dplyValveStatusPh2.DataSourcePath = "RegStatus.ElectrodePhase2";
          this.dplyValveStatusPh2.FontSize = 9F;
          this.dplyValveStatusPh2.FontStyle = System.Drawing.FontStyle.Bold;
          resources.ApplyResources(this.dplyValveStatusPh2, "dplyValveStatusPh2");
          this.dplyValveStatusPh2.Name = "dplyValveStatusPh2";
          this.dplyValveStatusPh2.ValueChanged += new System.EventHandler(this.dplyValveStatusPh2_ValueChanged);
          // 
          // bevelControl7
          // 
          this.bevelControl7.BackColor = System.Drawing.Color.Transparent;
          this.bevelControl7.BevelType = SelviVex.Widgets.BevelType.Outset;
          resources.ApplyResources(this.bevelControl7, "bevelControl7");
          this.bevelControl7.Name = "bevelControl7";
          // 
          // label47
          // 
          resources.ApplyResources(this.label47, "label47");
          this.label47.BackColor = System.Drawing.Color.Transparent;
          this.label47.ForeColor = System.Drawing.Color.Black;
          this.label47.Name = "label47";
          // 
          // ledValvePhase3
          // 
          this.ledValvePhase3.DataSourcePath = "RegOutputs.BlockValvePhase3";
          resources.ApplyResources(this.ledValvePhase3, "ledValvePhase3");
          this.ledValvePhase3.Name = "ledValvePhase3";
          // 
          // ledValvePhase1
          // 
          this.ledValvePhase1.DataSourcePath = "RegOutputs.BlockValvePhase1";
          resources.ApplyResources(this.ledValvePhase1, "ledValvePhase1");
          this.ledValvePhase1.Name = "ledValvePhase1";
          // 
          // ledValvePhase2
          // 
          this.ledValvePhase2.DataSourcePath = "RegOutputs.BlockValvePhase2";
          resources.ApplyResources(this.ledValvePhase2, "ledValvePhase2");
          this.ledValvePhase2.Name = "ledValvePhase2";
          // 
          // label58
          // 
          resources.ApplyResources(this.label58, "label58");
          this.label58.BackColor = System.Drawing.Color.Transparent;
          this.label58.ForeColor = System.Drawing.Color.Black;
          this.label58.Name = "label58";
          // 
          // lblBlockingPhase3
          // 
          resources.ApplyResources(this.lblBlockingPhase3, "lblBlockingPhase3");
          this.lblBlockingPhase3.BackColor = System.Drawing.Color.Transparent;
          this.lblBlockingPhase3.ForeColor = System.Drawing.Color.Green;
          this.lblBlockingPhase3.Name = "lblBlockingPhase3";
          // 
          // lblStatusPhase1
          // 
          resources.ApplyResources(this.lblStatusPhase1, "lblStatusPhase1");
          this.lblStatusPhase1.BackColor = System.Drawing.Color.Transparent;
          this.lblStatusPhase1.ForeColor = System.Drawing.Color.MediumBlue;
          this.lblStatusPhase1.Name = "lblStatusPhase1";
          // 
          // lblStatusPhase2
          // 
          resources.ApplyResources(this.lblStatusPhase2, "lblStatusPhase2");
          this.lblStatusPhase2.BackColor = System.Drawing.Color.Transparent;
          this.lblStatusPhase2.ForeColor = System.Drawing.Color.Firebrick;
          this.lblStatusPhase2.Name = "lblStatusPhase2";
          // 
          // lblBlockingPhase1
          // 
          resources.ApplyResources(this.lblBlockingPhase1, "lblBlockingPhase1");
          this.lblBlockingPhase1.BackColor = System.Drawing.Color.Transparent;
          this.lblBlockingPhase1.ForeColor = System.Drawing.Color.MediumBlue;
          this.lblBlockingPhase1.Name = "lblBlockingPhase1";
          // 
          // lblStatusPhase3
          // 
          resources.ApplyResources(this.lblStatusPhase3, "lblStatusPhase3");
          this.lblStatusPhase3.BackColor = System.Drawing.Color.Transparent;
          this.lblStatusPhase3.ForeColor = System.Drawing.Color.Green;
          this.lblStatusPhase3.Name = "lblStatusPhase3";
          // 
          // lblBlockingPhase2
          // 
          resources.ApplyResources(this.lblBlockingPhase2, "lblBlockingPhase2");
          this.lblBlockingPhase2.BackColor = System.Drawing.Color.Transparent;
          this.lblBlockingPhase2.ForeColor = System.Drawing.Color.Firebrick;
          this.lblBlockingPhase2.Name = "lblBlockingPhase2";
          // 
          // gpbConstrolStatus
          // 
          this.gpbConstrolStatus.Controls.Add(this.numDplyShellNumber);
          this.gpbConstrolStatus.Controls.Add(this.dplySteelTemperature);
          this.gpbConstrolStatus.Controls.Add(this.label20);
          this.gpbConstrolStatus.Controls.Add(this.label21);
          this.gpbConstrolStatus.Controls.Add(this.bevelControl9);
          this.gpbConstrolStatus.Controls.Add(this.heatProgressBar1);
          this.gpbConstrolStatus.Controls.Add(this.flowLayoutPanel1);
          this.gpbConstrolStatus.Controls.Add(this.numericDisplay1);
          this.gpbConstrolStatus.Controls.Add(this.label13);
          this.gpbConstrolStatus.Controls.Add(this.bevelControl6);
          this.gpbConstrolStatus.Controls.Add(this.dplyHeatStage);
          this.gpbConstrolStatus.Controls.Add(this.label37);
          this.gpbConstrolStatus.Controls.Add(this.bevelControl5);
          this.gpbConstrolStatus.Controls.Add(this.dplyControlMode);
          this.gpbConstrolStatus.Controls.Add(this.label36);
          this.gpbConstrolStatus.Controls.Add(this.bevelControl4);
          this.gpbConstrolStatus.Controls.Add(this.bevelControl3);
          this.gpbConstrolStatus.Controls.Add(this.dplyRegulationMode);
          this.gpbConstrolStatus.Controls.Add(this.dplySetpoint);
          this.gpbConstrolStatus.Controls.Add(this.dplyShellNumber);
          this.gpbConstrolStatus.Controls.Add(this.label71);
          this.gpbConstrolStatus.Controls.Add(this.label72);
          this.gpbConstrolStatus.Controls.Add(this.label67);
          this.gpbConstrolStatus.Controls.Add(this.label77);
          this.gpbConstrolStatus.Controls.Add(this.lblShellNumber);
          resources.ApplyResources(this.gpbConstrolStatus, "gpbConstrolStatus");
          this.gpbConstrolStatus.Name = "gpbConstrolStatus";
          this.gpbConstrolStatus.TitleHeight = 24;
          // 
          // numDplyShellNumber
          // 
          this.numDplyShellNumber.DataSourcePath = "PhysicalFrame.ShellNumber";
          this.numDplyShellNumber.Format = "0";
          resources.ApplyResources(this.numDplyShellNumber, "numDplyShellNumber");
          this.numDplyShellNumber.Name = "numDplyShellNumber";
          this.numDplyShellNumber.NumberColor = System.Drawing.Color.DarkGreen;
          this.numDplyShellNumber.ValueChanged += new System.EventHandler(this.numDplyShellNumber_ValueChanged);
          // 
          // dplySteelTemperature
          // 
          this.dplySteelTemperature.DataSourcePath = "Chemicals.SteelTemperature";
          this.dplySteelTemperature.FontSize = 24F;
          this.dplySteelTemperature.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplySteelTemperature.Format = "0";
          resources.ApplyResources(this.dplySteelTemperature, "dplySteelTemperature");
          this.dplySteelTemperature.Name = "dplySteelTemperature";
          this.dplySteelTemperature.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // label20
          // 
          resources.ApplyResources(this.label20, "label20");
          this.label20.BackColor = System.Drawing.Color.Transparent;
          this.label20.ForeColor = System.Drawing.Color.Black;
          this.label20.Name = "label20";
          // 
          // label21
          // 
          resources.ApplyResources(this.label21, "label21");
          this.label21.BackColor = System.Drawing.Color.Transparent;
          this.label21.ForeColor = System.Drawing.Color.Black;
          this.label21.Name = "label21";
          // 
          // bevelControl9
          // 
          this.bevelControl9.BackColor = System.Drawing.Color.Transparent;
          this.bevelControl9.BevelType = SelviVex.Widgets.BevelType.Inset;
          resources.ApplyResources(this.bevelControl9, "bevelControl9");
          this.bevelControl9.Name = "bevelControl9";
          // 
          // heatProgressBar1
          // 
          resources.ApplyResources(this.heatProgressBar1, "heatProgressBar1");
          this.heatProgressBar1.Name = "heatProgressBar1";
          // 
          // flowLayoutPanel1
          // 
          this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
          this.flowLayoutPanel1.Controls.Add(this.pnlCtrlFceTap);
          this.flowLayoutPanel1.Controls.Add(this.pnlCtrlReactTap);
          this.flowLayoutPanel1.Controls.Add(this.pnlCtrlSubstTap);
          this.flowLayoutPanel1.ForeColor = System.Drawing.Color.Black;
          resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
          this.flowLayoutPanel1.Name = "flowLayoutPanel1";
          // 
          // pnlCtrlFceTap
          // 
          this.pnlCtrlFceTap.Controls.Add(this.label3);
          this.pnlCtrlFceTap.Controls.Add(this.dplyFurnaceTapSP);
          this.pnlCtrlFceTap.Controls.Add(this.dplyFurnaceTapActual);
          resources.ApplyResources(this.pnlCtrlFceTap, "pnlCtrlFceTap");
          this.pnlCtrlFceTap.Name = "pnlCtrlFceTap";
          // 
          // label3
          // 
          resources.ApplyResources(this.label3, "label3");
          this.label3.Name = "label3";
          // 
          // dplyFurnaceTapSP
          // 
          this.dplyFurnaceTapSP.DataSourcePath = "RegStatus.FurnaceTapSP";
          this.dplyFurnaceTapSP.FontSize = 18F;
          this.dplyFurnaceTapSP.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplyFurnaceTapSP.Format = "0";
          resources.ApplyResources(this.dplyFurnaceTapSP, "dplyFurnaceTapSP");
          this.dplyFurnaceTapSP.Name = "dplyFurnaceTapSP";
          this.dplyFurnaceTapSP.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyFurnaceTapActual
          // 
          this.dplyFurnaceTapActual.DataSourcePath = "TapStatus.FurnaceTapActual";
          this.dplyFurnaceTapActual.FontSize = 18F;
          this.dplyFurnaceTapActual.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplyFurnaceTapActual.Format = "0";
          resources.ApplyResources(this.dplyFurnaceTapActual, "dplyFurnaceTapActual");
          this.dplyFurnaceTapActual.Name = "dplyFurnaceTapActual";
          this.dplyFurnaceTapActual.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // pnlCtrlReactTap
          // 
          this.pnlCtrlReactTap.Controls.Add(this.label5);
          this.pnlCtrlReactTap.Controls.Add(this.dplyReactorTapSP);
          this.pnlCtrlReactTap.Controls.Add(this.dplyReactorTapActual);
          resources.ApplyResources(this.pnlCtrlReactTap, "pnlCtrlReactTap");
          this.pnlCtrlReactTap.Name = "pnlCtrlReactTap";
          // 
          // label5
          // 
          resources.ApplyResources(this.label5, "label5");
          this.label5.Name = "label5";
          // 
          // dplyReactorTapSP
          // 
          this.dplyReactorTapSP.DataSourcePath = "RegStatus.ReactorTapSP";
          this.dplyReactorTapSP.FontSize = 18F;
          this.dplyReactorTapSP.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplyReactorTapSP.Format = "0";
          resources.ApplyResources(this.dplyReactorTapSP, "dplyReactorTapSP");
          this.dplyReactorTapSP.Name = "dplyReactorTapSP";
          this.dplyReactorTapSP.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyReactorTapActual
          // 
          this.dplyReactorTapActual.DataSourcePath = "TapStatus.ReactorTapActual";
          this.dplyReactorTapActual.FontSize = 18F;
          this.dplyReactorTapActual.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplyReactorTapActual.Format = "0";
          resources.ApplyResources(this.dplyReactorTapActual, "dplyReactorTapActual");
          this.dplyReactorTapActual.Name = "dplyReactorTapActual";
          this.dplyReactorTapActual.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // pnlCtrlSubstTap
          // 
          this.pnlCtrlSubstTap.Controls.Add(this.label4);
          this.pnlCtrlSubstTap.Controls.Add(this.dplySubstationTapSP);
          this.pnlCtrlSubstTap.Controls.Add(this.dplySubstationTapActual);
          resources.ApplyResources(this.pnlCtrlSubstTap, "pnlCtrlSubstTap");
          this.pnlCtrlSubstTap.Name = "pnlCtrlSubstTap";
          // 
          // label4
          // 
          resources.ApplyResources(this.label4, "label4");
          this.label4.Name = "label4";
          // 
          // dplySubstationTapSP
          // 
          this.dplySubstationTapSP.DataSourcePath = "RegStatus.SubstationTapSP";
          this.dplySubstationTapSP.FontSize = 18F;
          this.dplySubstationTapSP.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplySubstationTapSP.Format = "0";
          resources.ApplyResources(this.dplySubstationTapSP, "dplySubstationTapSP");
          this.dplySubstationTapSP.Name = "dplySubstationTapSP";
          this.dplySubstationTapSP.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplySubstationTapActual
          // 
          this.dplySubstationTapActual.DataSourcePath = "TapStatus.SubstationTapActual";
          this.dplySubstationTapActual.FontSize = 18F;
          this.dplySubstationTapActual.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplySubstationTapActual.Format = "0";
          resources.ApplyResources(this.dplySubstationTapActual, "dplySubstationTapActual");
          this.dplySubstationTapActual.Name = "dplySubstationTapActual";
          this.dplySubstationTapActual.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // numericDisplay1
          // 
          this.numericDisplay1.DataSourcePath = "RegStatus.SetpointActual";
          this.numericDisplay1.FontSize = 18F;
          this.numericDisplay1.FontStyle = System.Drawing.FontStyle.Regular;
          resources.ApplyResources(this.numericDisplay1, "numericDisplay1");
          this.numericDisplay1.Name = "numericDisplay1";
          this.numericDisplay1.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // label13
          // 
          resources.ApplyResources(this.label13, "label13");
          this.label13.BackColor = System.Drawing.Color.Transparent;
          this.label13.ForeColor = System.Drawing.Color.Black;
          this.label13.Name = "label13";
          // 
          // bevelControl6
          // 
          this.bevelControl6.BackColor = System.Drawing.Color.Transparent;
          this.bevelControl6.BevelType = SelviVex.Widgets.BevelType.Inset;
          resources.ApplyResources(this.bevelControl6, "bevelControl6");
          this.bevelControl6.Name = "bevelControl6";
          // 
          // dplyHeatStage
          // 
          this.dplyHeatStage.DataSourcePath = "RegStatus.HeatStage";
          this.dplyHeatStage.FontSize = 16F;
          resources.ApplyResources(this.dplyHeatStage, "dplyHeatStage");
          this.dplyHeatStage.Name = "dplyHeatStage";
          this.dplyHeatStage.ValueChanged += new System.EventHandler(this.dplyHeatStage_ValueChanged);
          // 
          // label37
          // 
          resources.ApplyResources(this.label37, "label37");
          this.label37.BackColor = System.Drawing.Color.Transparent;
          this.label37.ForeColor = System.Drawing.Color.Black;
          this.label37.Name = "label37";
          // 
          // bevelControl5
          // 
          this.bevelControl5.BackColor = System.Drawing.Color.Transparent;
          this.bevelControl5.BevelType = SelviVex.Widgets.BevelType.Inset;
          resources.ApplyResources(this.bevelControl5, "bevelControl5");
          this.bevelControl5.Name = "bevelControl5";
          // 
          // dplyControlMode
          // 
          this.dplyControlMode.DataSourcePath = "RegStatus.ControlMode";
          this.dplyControlMode.FontSize = 13F;
          resources.ApplyResources(this.dplyControlMode, "dplyControlMode");
          this.dplyControlMode.Name = "dplyControlMode";
          this.dplyControlMode.ValueChanged += new System.EventHandler(this.dplyControlMode_ValueChanged);
          // 
          // label36
          // 
          resources.ApplyResources(this.label36, "label36");
          this.label36.BackColor = System.Drawing.Color.Transparent;
          this.label36.ForeColor = System.Drawing.Color.Black;
          this.label36.Name = "label36";
          // 
          // bevelControl4
          // 
          this.bevelControl4.BackColor = System.Drawing.Color.Transparent;
          this.bevelControl4.BevelType = SelviVex.Widgets.BevelType.Inset;
          resources.ApplyResources(this.bevelControl4, "bevelControl4");
          this.bevelControl4.Name = "bevelControl4";
          // 
          // bevelControl3
          // 
          this.bevelControl3.BackColor = System.Drawing.Color.Transparent;
          this.bevelControl3.BevelType = SelviVex.Widgets.BevelType.Inset;
          resources.ApplyResources(this.bevelControl3, "bevelControl3");
          this.bevelControl3.Name = "bevelControl3";
          // 
          // dplyRegulationMode
          // 
          this.dplyRegulationMode.DataSourcePath = "RegStatus.RegulationMode";
          this.dplyRegulationMode.FontSize = 16F;
          resources.ApplyResources(this.dplyRegulationMode, "dplyRegulationMode");
          this.dplyRegulationMode.Name = "dplyRegulationMode";
          this.dplyRegulationMode.ValueChanged += new System.EventHandler(this.dplyRegulationMode_ValueChanged);
          // 
          // dplySetpoint
          // 
          this.dplySetpoint.DataSourcePath = "RegStatus.SetpointRequested";
          this.dplySetpoint.FontSize = 18F;
          this.dplySetpoint.FontStyle = System.Drawing.FontStyle.Regular;
          resources.ApplyResources(this.dplySetpoint, "dplySetpoint");
          this.dplySetpoint.Name = "dplySetpoint";
          this.dplySetpoint.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyShellNumber
          // 
          this.dplyShellNumber.FontSize = 18F;
          this.dplyShellNumber.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplyShellNumber.Format = "0";
          resources.ApplyResources(this.dplyShellNumber, "dplyShellNumber");
          this.dplyShellNumber.Name = "dplyShellNumber";
          this.dplyShellNumber.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // label71
          // 
          resources.ApplyResources(this.label71, "label71");
          this.label71.BackColor = System.Drawing.Color.Transparent;
          this.label71.ForeColor = System.Drawing.Color.Black;
          this.label71.Name = "label71";
          // 
          // label72
          // 
          resources.ApplyResources(this.label72, "label72");
          this.label72.BackColor = System.Drawing.Color.Transparent;
          this.label72.ForeColor = System.Drawing.Color.Black;
          this.label72.Name = "label72";
          // 
          // label67
          // 
          resources.ApplyResources(this.label67, "label67");
          this.label67.BackColor = System.Drawing.Color.Transparent;
          this.label67.ForeColor = System.Drawing.Color.Black;
          this.label67.Name = "label67";
          // 
          // label77
          // 
          resources.ApplyResources(this.label77, "label77");
          this.label77.BackColor = System.Drawing.Color.Transparent;
          this.label77.ForeColor = System.Drawing.Color.Black;
          this.label77.Name = "label77";
          // 
          // lblShellNumber
          // 
          resources.ApplyResources(this.lblShellNumber, "lblShellNumber");
          this.lblShellNumber.BackColor = System.Drawing.Color.Transparent;
          this.lblShellNumber.ForeColor = System.Drawing.Color.Black;
          this.lblShellNumber.Name = "lblShellNumber";
          // 
          // btnEOH
          // 
          resources.ApplyResources(this.btnEOH, "btnEOH");
          this.btnEOH.FontSize = 14.25F;
          this.btnEOH.Name = "btnEOH";
          this.btnEOH.VisualStyle = SelviVex.Widgets.ButtonStyle.Red;
          this.btnEOH.Click += new System.EventHandler(this.btnEOH_Click);
          // 
          // gpbCharges
          // 
          this.gpbCharges.Controls.Add(this.pictureBox1);
          this.gpbCharges.Controls.Add(this.fpnlDRIWeight);
          this.gpbCharges.Controls.Add(this.dplyTotalWeight);
          this.gpbCharges.Controls.Add(this.label14);
          this.gpbCharges.Controls.Add(this.fpnlCharges);
          this.gpbCharges.Controls.Add(this.dplyActualCharge);
          this.gpbCharges.Controls.Add(this.btnPreviousCharge);
          this.gpbCharges.Controls.Add(this.btnNextCharge);
          this.gpbCharges.Controls.Add(this.btnLastCharge);
          this.gpbCharges.Controls.Add(this.label48);
          this.gpbCharges.Controls.Add(this.bevelControl2);
          this.gpbCharges.Controls.Add(this.bevelControl1);
          resources.ApplyResources(this.gpbCharges, "gpbCharges");
          this.gpbCharges.Name = "gpbCharges";
          this.gpbCharges.TitleHeight = 24;
          // 
          // fpnlDRIWeight
          // 
          this.fpnlDRIWeight.BackColor = System.Drawing.Color.Transparent;
          this.fpnlDRIWeight.Controls.Add(this.label24);
          this.fpnlDRIWeight.Controls.Add(this.dplyDRIWeight1);
          this.fpnlDRIWeight.Controls.Add(this.dplyDRIWeight2);
          this.fpnlDRIWeight.Controls.Add(this.dplyDRIWeight3);
          this.fpnlDRIWeight.Controls.Add(this.dplyDRIWeight4);
          this.fpnlDRIWeight.Controls.Add(this.dplyDRIWeight5);
          this.fpnlDRIWeight.Controls.Add(this.dplyDRIWeight6);
          resources.ApplyResources(this.fpnlDRIWeight, "fpnlDRIWeight");
          this.fpnlDRIWeight.Name = "fpnlDRIWeight";
          // 
          // label24
          // 
          this.label24.BackColor = System.Drawing.Color.Transparent;
          resources.ApplyResources(this.label24, "label24");
          this.label24.ForeColor = System.Drawing.Color.Black;
          this.label24.Name = "label24";
          // 
          // dplyDRIWeight1
          // 
          this.dplyDRIWeight1.DataSourcePath = "DRIWeight.Shell1.Charge1";
          this.dplyDRIWeight1.FontSize = 14F;
          this.dplyDRIWeight1.FontStyle = System.Drawing.FontStyle.Regular;
          resources.ApplyResources(this.dplyDRIWeight1, "dplyDRIWeight1");
          this.dplyDRIWeight1.Name = "dplyDRIWeight1";
          this.dplyDRIWeight1.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyDRIWeight2
          // 
          this.dplyDRIWeight2.DataSourcePath = "DRIWeight.Shell1.Charge2";
          this.dplyDRIWeight2.FontSize = 14F;
          this.dplyDRIWeight2.FontStyle = System.Drawing.FontStyle.Regular;
          resources.ApplyResources(this.dplyDRIWeight2, "dplyDRIWeight2");
          this.dplyDRIWeight2.Name = "dplyDRIWeight2";
          this.dplyDRIWeight2.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyDRIWeight3
          // 
          this.dplyDRIWeight3.DataSourcePath = "DRIWeight.Shell1.Charge3";
          this.dplyDRIWeight3.FontSize = 14F;
          this.dplyDRIWeight3.FontStyle = System.Drawing.FontStyle.Regular;
          resources.ApplyResources(this.dplyDRIWeight3, "dplyDRIWeight3");
          this.dplyDRIWeight3.Name = "dplyDRIWeight3";
          this.dplyDRIWeight3.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyDRIWeight4
          // 
          this.dplyDRIWeight4.DataSourcePath = "DRIWeight.Shell1.Charge4";
          this.dplyDRIWeight4.FontSize = 14F;
          this.dplyDRIWeight4.FontStyle = System.Drawing.FontStyle.Regular;
          resources.ApplyResources(this.dplyDRIWeight4, "dplyDRIWeight4");
          this.dplyDRIWeight4.Name = "dplyDRIWeight4";
          this.dplyDRIWeight4.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyDRIWeight5
          // 
          this.dplyDRIWeight5.DataSourcePath = "DRIWeight.Shell1.Charge5";
          this.dplyDRIWeight5.FontSize = 14F;
          this.dplyDRIWeight5.FontStyle = System.Drawing.FontStyle.Regular;
          resources.ApplyResources(this.dplyDRIWeight5, "dplyDRIWeight5");
          this.dplyDRIWeight5.Name = "dplyDRIWeight5";
          this.dplyDRIWeight5.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyDRIWeight6
          // 
          this.dplyDRIWeight6.DataSourcePath = "DRIWeight.Shell1.Charge6";
          this.dplyDRIWeight6.FontSize = 14F;
          this.dplyDRIWeight6.FontStyle = System.Drawing.FontStyle.Regular;
          resources.ApplyResources(this.dplyDRIWeight6, "dplyDRIWeight6");
          this.dplyDRIWeight6.Name = "dplyDRIWeight6";
          this.dplyDRIWeight6.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // dplyTotalWeight
          // 
          this.dplyTotalWeight.FontSize = 14F;
          this.dplyTotalWeight.FontStyle = System.Drawing.FontStyle.Regular;
          resources.ApplyResources(this.dplyTotalWeight, "dplyTotalWeight");
          this.dplyTotalWeight.Name = "dplyTotalWeight";
          this.dplyTotalWeight.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // label14
          // 
          resources.ApplyResources(this.label14, "label14");
          this.label14.BackColor = System.Drawing.Color.Transparent;
          this.label14.ForeColor = System.Drawing.Color.Black;
          this.label14.Name = "label14";
          // 
          // fpnlCharges
          // 
          this.fpnlCharges.BackColor = System.Drawing.Color.Transparent;
          this.fpnlCharges.Controls.Add(this.lblChWeigntTons1);
          this.fpnlCharges.Controls.Add(this.pnlChargeWeight1);
          this.fpnlCharges.Controls.Add(this.pnlChargeWeight2);
          this.fpnlCharges.Controls.Add(this.pnlChargeWeight3);
          this.fpnlCharges.Controls.Add(this.pnlChargeWeight4);
          this.fpnlCharges.Controls.Add(this.pnlChargeWeight5);
          this.fpnlCharges.Controls.Add(this.pnlChargeWeight6);
          this.fpnlCharges.Controls.Add(this.lblChWeigntTons2);
          this.fpnlCharges.Controls.Add(this.pnlChargeWeight7);
          this.fpnlCharges.Controls.Add(this.pnlChargeWeight8);
          this.fpnlCharges.Controls.Add(this.pnlChargeWeight9);
          this.fpnlCharges.Controls.Add(this.pnlChargeWeight10);
          this.fpnlCharges.Controls.Add(this.pnlChargeWeight11);
          this.fpnlCharges.Controls.Add(this.pnlChargeWeight12);
          resources.ApplyResources(this.fpnlCharges, "fpnlCharges");
          this.fpnlCharges.Name = "fpnlCharges";
          // 
          // lblChWeigntTons1
          // 
          this.lblChWeigntTons1.BackColor = System.Drawing.Color.Transparent;
          resources.ApplyResources(this.lblChWeigntTons1, "lblChWeigntTons1");
          this.lblChWeigntTons1.ForeColor = System.Drawing.Color.Black;
          this.lblChWeigntTons1.Name = "lblChWeigntTons1";
          // 
          // pnlChargeWeight1
          // 
          this.pnlChargeWeight1.BackColor = System.Drawing.Color.Transparent;
          this.pnlChargeWeight1.Controls.Add(this.btnChargeWeight1);
          this.pnlChargeWeight1.Controls.Add(this.label33);
          resources.ApplyResources(this.pnlChargeWeight1, "pnlChargeWeight1");
          this.pnlChargeWeight1.Name = "pnlChargeWeight1";
          // 
          // btnChargeWeight1
          // 
          this.btnChargeWeight1.DataSourcePath = "Operation.Charges.ChargeWeight1";
          this.btnChargeWeight1.FontSize = 20F;
          resources.ApplyResources(this.btnChargeWeight1, "btnChargeWeight1");
          this.btnChargeWeight1.ManualInputUI = true;
          this.btnChargeWeight1.Name = "btnChargeWeight1";
          this.btnChargeWeight1.Tag = "1";
          this.btnChargeWeight1.ValueChanged += new System.EventHandler(this.btnChargeWeight_ValueChanged);
          this.btnChargeWeight1.Click += new System.EventHandler(this.btnChargeWeight_Click);
          // 
          // label33
          // 
          resources.ApplyResources(this.label33, "label33");
          this.label33.BackColor = System.Drawing.Color.Transparent;
          this.label33.ForeColor = System.Drawing.Color.Black;
          this.label33.Name = "label33";
          // 
          // pnlChargeWeight2
          // 
          this.pnlChargeWeight2.BackColor = System.Drawing.Color.Transparent;
          this.pnlChargeWeight2.Controls.Add(this.btnChargeWeight2);
          this.pnlChargeWeight2.Controls.Add(this.label32);
          resources.ApplyResources(this.pnlChargeWeight2, "pnlChargeWeight2");
          this.pnlChargeWeight2.Name = "pnlChargeWeight2";
          // 
          // btnChargeWeight2
          // 
          this.btnChargeWeight2.DataSourcePath = "Operation.Charges.ChargeWeight2";
          this.btnChargeWeight2.FontSize = 20F;
          resources.ApplyResources(this.btnChargeWeight2, "btnChargeWeight2");
          this.btnChargeWeight2.ManualInputUI = true;
          this.btnChargeWeight2.Name = "btnChargeWeight2";
          this.btnChargeWeight2.Tag = "2";
          this.btnChargeWeight2.ValueChanged += new System.EventHandler(this.btnChargeWeight_ValueChanged);
          this.btnChargeWeight2.Click += new System.EventHandler(this.btnChargeWeight_Click);
          // 
          // label32
          // 
          resources.ApplyResources(this.label32, "label32");
          this.label32.BackColor = System.Drawing.Color.Transparent;
          this.label32.ForeColor = System.Drawing.Color.Black;
          this.label32.Name = "label32";
          // 
          // pnlChargeWeight3
          // 
          this.pnlChargeWeight3.BackColor = System.Drawing.Color.Transparent;
          this.pnlChargeWeight3.Controls.Add(this.btnChargeWeight3);
          this.pnlChargeWeight3.Controls.Add(this.label31);
          resources.ApplyResources(this.pnlChargeWeight3, "pnlChargeWeight3");
          this.pnlChargeWeight3.Name = "pnlChargeWeight3";
          // 
          // btnChargeWeight3
          // 
          this.btnChargeWeight3.DataSourcePath = "Operation.Charges.ChargeWeight3";
          this.btnChargeWeight3.FontSize = 20F;
          resources.ApplyResources(this.btnChargeWeight3, "btnChargeWeight3");
          this.btnChargeWeight3.ManualInputUI = true;
          this.btnChargeWeight3.Name = "btnChargeWeight3";
          this.btnChargeWeight3.Tag = "3";
          this.btnChargeWeight3.ValueChanged += new System.EventHandler(this.btnChargeWeight_ValueChanged);
          this.btnChargeWeight3.Click += new System.EventHandler(this.btnChargeWeight_Click);
          // 
          // label31
          // 
          resources.ApplyResources(this.label31, "label31");
          this.label31.BackColor = System.Drawing.Color.Transparent;
          this.label31.ForeColor = System.Drawing.Color.Black;
          this.label31.Name = "label31";
          // 
          // pnlChargeWeight4
          // 
          this.pnlChargeWeight4.BackColor = System.Drawing.Color.Transparent;
          this.pnlChargeWeight4.Controls.Add(this.btnChargeWeight4);
          this.pnlChargeWeight4.Controls.Add(this.label44);
          resources.ApplyResources(this.pnlChargeWeight4, "pnlChargeWeight4");
          this.pnlChargeWeight4.Name = "pnlChargeWeight4";
          // 
          // btnChargeWeight4
          // 
          this.btnChargeWeight4.DataSourcePath = "Operation.Charges.ChargeWeight4";
          this.btnChargeWeight4.FontSize = 20F;
          resources.ApplyResources(this.btnChargeWeight4, "btnChargeWeight4");
          this.btnChargeWeight4.ManualInputUI = true;
          this.btnChargeWeight4.Name = "btnChargeWeight4";
          this.btnChargeWeight4.Tag = "4";
          this.btnChargeWeight4.ValueChanged += new System.EventHandler(this.btnChargeWeight_ValueChanged);
          this.btnChargeWeight4.Click += new System.EventHandler(this.btnChargeWeight_Click);
          // 
          // label44
          // 
          resources.ApplyResources(this.label44, "label44");
          this.label44.BackColor = System.Drawing.Color.Transparent;
          this.label44.ForeColor = System.Drawing.Color.Black;
          this.label44.Name = "label44";
          // 
          // pnlChargeWeight5
          // 
          this.pnlChargeWeight5.BackColor = System.Drawing.Color.Transparent;
          this.pnlChargeWeight5.Controls.Add(this.btnChargeWeight5);
          this.pnlChargeWeight5.Controls.Add(this.label43);
          resources.ApplyResources(this.pnlChargeWeight5, "pnlChargeWeight5");
          this.pnlChargeWeight5.Name = "pnlChargeWeight5";
          // 
          // btnChargeWeight5
          // 
          this.btnChargeWeight5.DataSourcePath = "Operation.Charges.ChargeWeight5";
          this.btnChargeWeight5.FontSize = 20F;
          resources.ApplyResources(this.btnChargeWeight5, "btnChargeWeight5");
          this.btnChargeWeight5.ManualInputUI = true;
          this.btnChargeWeight5.Name = "btnChargeWeight5";
          this.btnChargeWeight5.Tag = "5";
          this.btnChargeWeight5.ValueChanged += new System.EventHandler(this.btnChargeWeight_ValueChanged);
          this.btnChargeWeight5.Click += new System.EventHandler(this.btnChargeWeight_Click);
          // 
          // label43
          // 
          resources.ApplyResources(this.label43, "label43");
          this.label43.BackColor = System.Drawing.Color.Transparent;
          this.label43.ForeColor = System.Drawing.Color.Black;
          this.label43.Name = "label43";
          // 
          // pnlChargeWeight6
          // 
          this.pnlChargeWeight6.BackColor = System.Drawing.Color.Transparent;
          this.pnlChargeWeight6.Controls.Add(this.btnChargeWeight6);
          this.pnlChargeWeight6.Controls.Add(this.label41);
          resources.ApplyResources(this.pnlChargeWeight6, "pnlChargeWeight6");
          this.pnlChargeWeight6.Name = "pnlChargeWeight6";
          // 
          // btnChargeWeight6
          // 
          this.btnChargeWeight6.DataSourcePath = "Operation.Charges.ChargeWeight6";
          this.btnChargeWeight6.FontSize = 20F;
          resources.ApplyResources(this.btnChargeWeight6, "btnChargeWeight6");
          this.btnChargeWeight6.ManualInputUI = true;
          this.btnChargeWeight6.Name = "btnChargeWeight6";
          this.btnChargeWeight6.Tag = "6";
          this.btnChargeWeight6.ValueChanged += new System.EventHandler(this.btnChargeWeight_ValueChanged);
          this.btnChargeWeight6.Click += new System.EventHandler(this.btnChargeWeight_Click);
          // 
          // label41
          // 
          resources.ApplyResources(this.label41, "label41");
          this.label41.BackColor = System.Drawing.Color.Transparent;
          this.label41.ForeColor = System.Drawing.Color.Black;
          this.label41.Name = "label41";
          // 
          // lblChWeigntTons2
          // 
          this.lblChWeigntTons2.BackColor = System.Drawing.Color.Transparent;
          resources.ApplyResources(this.lblChWeigntTons2, "lblChWeigntTons2");
          this.lblChWeigntTons2.ForeColor = System.Drawing.Color.Black;
          this.lblChWeigntTons2.Name = "lblChWeigntTons2";
          // 
          // pnlChargeWeight7
          // 
          this.pnlChargeWeight7.BackColor = System.Drawing.Color.Transparent;
          this.pnlChargeWeight7.Controls.Add(this.btnChargeWeight7);
          this.pnlChargeWeight7.Controls.Add(this.label7);
          resources.ApplyResources(this.pnlChargeWeight7, "pnlChargeWeight7");
          this.pnlChargeWeight7.Name = "pnlChargeWeight7";
          // 
          // btnChargeWeight7
          // 
          this.btnChargeWeight7.DataSourcePath = "Operation.Charges.ChargeWeight7";
          this.btnChargeWeight7.FontSize = 20F;
          resources.ApplyResources(this.btnChargeWeight7, "btnChargeWeight7");
          this.btnChargeWeight7.ManualInputUI = true;
          this.btnChargeWeight7.Name = "btnChargeWeight7";
          this.btnChargeWeight7.Tag = "7";
          this.btnChargeWeight7.ValueChanged += new System.EventHandler(this.btnChargeWeight_ValueChanged);
          this.btnChargeWeight7.Click += new System.EventHandler(this.btnChargeWeight_Click);
          // 
          // label7
          // 
          resources.ApplyResources(this.label7, "label7");
          this.label7.BackColor = System.Drawing.Color.Transparent;
          this.label7.ForeColor = System.Drawing.Color.Black;
          this.label7.Name = "label7";
          // 
          // pnlChargeWeight8
          // 
          this.pnlChargeWeight8.BackColor = System.Drawing.Color.Transparent;
          this.pnlChargeWeight8.Controls.Add(this.btnChargeWeight8);
          this.pnlChargeWeight8.Controls.Add(this.label8);
          resources.ApplyResources(this.pnlChargeWeight8, "pnlChargeWeight8");
          this.pnlChargeWeight8.Name = "pnlChargeWeight8";
          // 
          // btnChargeWeight8
          // 
          this.btnChargeWeight8.DataSourcePath = "Operation.Charges.ChargeWeight8";
          this.btnChargeWeight8.FontSize = 20F;
          resources.ApplyResources(this.btnChargeWeight8, "btnChargeWeight8");
          this.btnChargeWeight8.ManualInputUI = true;
          this.btnChargeWeight8.Name = "btnChargeWeight8";
          this.btnChargeWeight8.Tag = "8";
          this.btnChargeWeight8.ValueChanged += new System.EventHandler(this.btnChargeWeight_ValueChanged);
          this.btnChargeWeight8.Click += new System.EventHandler(this.btnChargeWeight_Click);
          // 
          // label8
          // 
          resources.ApplyResources(this.label8, "label8");
          this.label8.BackColor = System.Drawing.Color.Transparent;
          this.label8.ForeColor = System.Drawing.Color.Black;
          this.label8.Name = "label8";
          // 
          // pnlChargeWeight9
          // 
          this.pnlChargeWeight9.BackColor = System.Drawing.Color.Transparent;
          this.pnlChargeWeight9.Controls.Add(this.btnChargeWeight9);
          this.pnlChargeWeight9.Controls.Add(this.label9);
          resources.ApplyResources(this.pnlChargeWeight9, "pnlChargeWeight9");
          this.pnlChargeWeight9.Name = "pnlChargeWeight9";
          // 
          // btnChargeWeight9
          // 
          this.btnChargeWeight9.DataSourcePath = "Operation.Charges.ChargeWeight9";
          this.btnChargeWeight9.FontSize = 20F;
          resources.ApplyResources(this.btnChargeWeight9, "btnChargeWeight9");
          this.btnChargeWeight9.ManualInputUI = true;
          this.btnChargeWeight9.Name = "btnChargeWeight9";
          this.btnChargeWeight9.Tag = "9";
          this.btnChargeWeight9.ValueChanged += new System.EventHandler(this.btnChargeWeight_ValueChanged);
          this.btnChargeWeight9.Click += new System.EventHandler(this.btnChargeWeight_Click);
          // 
          // label9
          // 
          resources.ApplyResources(this.label9, "label9");
          this.label9.BackColor = System.Drawing.Color.Transparent;
          this.label9.ForeColor = System.Drawing.Color.Black;
          this.label9.Name = "label9";
          // 
          // pnlChargeWeight10
          // 
          this.pnlChargeWeight10.BackColor = System.Drawing.Color.Transparent;
          this.pnlChargeWeight10.Controls.Add(this.btnChargeWeight10);
          this.pnlChargeWeight10.Controls.Add(this.label10);
          resources.ApplyResources(this.pnlChargeWeight10, "pnlChargeWeight10");
          this.pnlChargeWeight10.Name = "pnlChargeWeight10";
          // 
          // btnChargeWeight10
          // 
          this.btnChargeWeight10.DataSourcePath = "Operation.Charges.ChargeWeight10";
          this.btnChargeWeight10.FontSize = 20F;
          resources.ApplyResources(this.btnChargeWeight10, "btnChargeWeight10");
          this.btnChargeWeight10.ManualInputUI = true;
          this.btnChargeWeight10.Name = "btnChargeWeight10";
          this.btnChargeWeight10.Tag = "10";
          this.btnChargeWeight10.ValueChanged += new System.EventHandler(this.btnChargeWeight_ValueChanged);
          this.btnChargeWeight10.Click += new System.EventHandler(this.btnChargeWeight_Click);
          // 
          // label10
          // 
          resources.ApplyResources(this.label10, "label10");
          this.label10.BackColor = System.Drawing.Color.Transparent;
          this.label10.ForeColor = System.Drawing.Color.Black;
          this.label10.Name = "label10";
          // 
          // pnlChargeWeight11
          // 
          this.pnlChargeWeight11.BackColor = System.Drawing.Color.Transparent;
          this.pnlChargeWeight11.Controls.Add(this.btnChargeWeight11);
          this.pnlChargeWeight11.Controls.Add(this.label11);
          resources.ApplyResources(this.pnlChargeWeight11, "pnlChargeWeight11");
          this.pnlChargeWeight11.Name = "pnlChargeWeight11";
          // 
          // btnChargeWeight11
          // 
          this.btnChargeWeight11.DataSourcePath = "Operation.Charges.ChargeWeight11";
          this.btnChargeWeight11.FontSize = 20F;
          resources.ApplyResources(this.btnChargeWeight11, "btnChargeWeight11");
          this.btnChargeWeight11.ManualInputUI = true;
          this.btnChargeWeight11.Name = "btnChargeWeight11";
          this.btnChargeWeight11.Tag = "11";
          this.btnChargeWeight11.ValueChanged += new System.EventHandler(this.btnChargeWeight_ValueChanged);
          this.btnChargeWeight11.Click += new System.EventHandler(this.btnChargeWeight_Click);
          // 
          // label11
          // 
          resources.ApplyResources(this.label11, "label11");
          this.label11.BackColor = System.Drawing.Color.Transparent;
          this.label11.ForeColor = System.Drawing.Color.Black;
          this.label11.Name = "label11";
          // 
          // pnlChargeWeight12
          // 
          this.pnlChargeWeight12.BackColor = System.Drawing.Color.Transparent;
          this.pnlChargeWeight12.Controls.Add(this.btnChargeWeight12);
          this.pnlChargeWeight12.Controls.Add(this.label12);
          resources.ApplyResources(this.pnlChargeWeight12, "pnlChargeWeight12");
          this.pnlChargeWeight12.Name = "pnlChargeWeight12";
          // 
          // btnChargeWeight12
          // 
          this.btnChargeWeight12.DataSourcePath = "Operation.Charges.ChargeWeight12";
          this.btnChargeWeight12.FontSize = 20F;
          resources.ApplyResources(this.btnChargeWeight12, "btnChargeWeight12");
          this.btnChargeWeight12.ManualInputUI = true;
          this.btnChargeWeight12.Name = "btnChargeWeight12";
          this.btnChargeWeight12.Tag = "12";
          this.btnChargeWeight12.ValueChanged += new System.EventHandler(this.btnChargeWeight_ValueChanged);
          this.btnChargeWeight12.Click += new System.EventHandler(this.btnChargeWeight_Click);
          // 
          // label12
          // 
          resources.ApplyResources(this.label12, "label12");
          this.label12.BackColor = System.Drawing.Color.Transparent;
          this.label12.ForeColor = System.Drawing.Color.Black;
          this.label12.Name = "label12";
          // 
          // dplyActualCharge
          // 
          this.dplyActualCharge.DataSourcePath = "Operation.Charges.ActualCharge";
          this.dplyActualCharge.FontSize = 30F;
          this.dplyActualCharge.FontStyle = System.Drawing.FontStyle.Regular;
          this.dplyActualCharge.Format = "0";
          resources.ApplyResources(this.dplyActualCharge, "dplyActualCharge");
          this.dplyActualCharge.Name = "dplyActualCharge";
          this.dplyActualCharge.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyActualCharge.ValueChanged += new System.EventHandler(this.dplyActualCharge_ValueChanged);
          // 
          // btnPreviousCharge
          // 
          this.btnPreviousCharge.Direction = SelviVex.Widgets.ArrowButtonDirection.Left;
          resources.ApplyResources(this.btnPreviousCharge, "btnPreviousCharge");
          this.btnPreviousCharge.Name = "btnPreviousCharge";
          this.btnPreviousCharge.Click += new System.EventHandler(this.btnPreviousCharge_Click);
          // 
          // btnNextCharge
          // 
          resources.ApplyResources(this.btnNextCharge, "btnNextCharge");
          this.btnNextCharge.Name = "btnNextCharge";
          this.btnNextCharge.Click += new System.EventHandler(this.btnNextCharge_Click);
          // 
          // btnLastCharge
          // 
          this.btnLastCharge.DataSourcePath = "Operation.Charges.LastCharge";
          this.btnLastCharge.FontSize = 30F;
          this.btnLastCharge.Format = "0";
          resources.ApplyResources(this.btnLastCharge, "btnLastCharge");
          this.btnLastCharge.ManualInputUI = true;
          this.btnLastCharge.Name = "btnLastCharge";
          this.btnLastCharge.ValueChanged += new System.EventHandler(this.btnLastCharge_ValueChanged);
          this.btnLastCharge.Click += new System.EventHandler(this.btnLastCharge_Click);
          // 
          // label48
          // 
          resources.ApplyResources(this.label48, "label48");
          this.label48.BackColor = System.Drawing.Color.Transparent;
          this.label48.ForeColor = System.Drawing.Color.Black;
          this.label48.Name = "label48";
          // 
          // bevelControl2
          // 
          this.bevelControl2.BackColor = System.Drawing.Color.Transparent;
          this.bevelControl2.BevelType = SelviVex.Widgets.BevelType.Inset;
          resources.ApplyResources(this.bevelControl2, "bevelControl2");
          this.bevelControl2.Name = "bevelControl2";
          // 
          // bevelControl1
          // 
          this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
          this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.Inset;
          resources.ApplyResources(this.bevelControl1, "bevelControl1");
          this.bevelControl1.Name = "bevelControl1";
          // 
          // gpbManualOperation
          // 
          this.gpbManualOperation.Controls.Add(this.fpnlManOp);
          resources.ApplyResources(this.gpbManualOperation, "gpbManualOperation");
          this.gpbManualOperation.Name = "gpbManualOperation";
          this.gpbManualOperation.TitleHeight = 24;
          // 
          // fpnlManOp
          // 
          this.fpnlManOp.BackColor = System.Drawing.Color.Transparent;
          this.fpnlManOp.Controls.Add(this.pnlManFceTap);
          this.fpnlManOp.Controls.Add(this.pnlManReactorTap);
          this.fpnlManOp.Controls.Add(this.pnlManSubsTap);
          this.fpnlManOp.Controls.Add(this.pnlArcL);
          this.fpnlManOp.ForeColor = System.Drawing.Color.Black;
          resources.ApplyResources(this.fpnlManOp, "fpnlManOp");
          this.fpnlManOp.Name = "fpnlManOp";
          // 
          // pnlManFceTap
          // 
          this.pnlManFceTap.Controls.Add(this.btnFurnaceTapSP);
          this.pnlManFceTap.Controls.Add(this.lblManFurnaceTap);
          resources.ApplyResources(this.pnlManFceTap, "pnlManFceTap");
          this.pnlManFceTap.Name = "pnlManFceTap";
          // 
          // btnFurnaceTapSP
          // 
          this.btnFurnaceTapSP.DataSourcePath = "Operation.ManualMode.ManualFurnaceTapSP";
          this.btnFurnaceTapSP.FontSize = 22F;
          this.btnFurnaceTapSP.Format = "0";
          resources.ApplyResources(this.btnFurnaceTapSP, "btnFurnaceTapSP");
          this.btnFurnaceTapSP.ManualInputUI = true;
          this.btnFurnaceTapSP.Name = "btnFurnaceTapSP";
          this.btnFurnaceTapSP.Click += new System.EventHandler(this.btnFurnaceTapSP_Click);
          // 
          // lblManFurnaceTap
          // 
          resources.ApplyResources(this.lblManFurnaceTap, "lblManFurnaceTap");
          this.lblManFurnaceTap.Name = "lblManFurnaceTap";
          // 
          // pnlManReactorTap
          // 
          this.pnlManReactorTap.Controls.Add(this.btnReactorTapSP);
          this.pnlManReactorTap.Controls.Add(this.lblManReactorTap);
          resources.ApplyResources(this.pnlManReactorTap, "pnlManReactorTap");
          this.pnlManReactorTap.Name = "pnlManReactorTap";
          // 
          // btnReactorTapSP
          // 
          this.btnReactorTapSP.DataSourcePath = "Operation.ManualMode.ManualReactorTapSP";
          this.btnReactorTapSP.FontSize = 22F;
          this.btnReactorTapSP.Format = "0";
          resources.ApplyResources(this.btnReactorTapSP, "btnReactorTapSP");
          this.btnReactorTapSP.ManualInputUI = true;
          this.btnReactorTapSP.Name = "btnReactorTapSP";
          this.btnReactorTapSP.Click += new System.EventHandler(this.btnReactorTapSP_Click);
          // 
          // lblManReactorTap
          // 
          resources.ApplyResources(this.lblManReactorTap, "lblManReactorTap");
          this.lblManReactorTap.Name = "lblManReactorTap";
          // 
          // pnlManSubsTap
          // 
          this.pnlManSubsTap.Controls.Add(this.btnSubstationTapSP);
          this.pnlManSubsTap.Controls.Add(this.lblManSubstationTap);
          resources.ApplyResources(this.pnlManSubsTap, "pnlManSubsTap");
          this.pnlManSubsTap.Name = "pnlManSubsTap";
          // 
          // btnSubstationTapSP
          // 
          this.btnSubstationTapSP.DataSourcePath = "Operation.ManualMode.ManualSubstationTapSP";
          this.btnSubstationTapSP.FontSize = 22F;
          this.btnSubstationTapSP.Format = "0";
          resources.ApplyResources(this.btnSubstationTapSP, "btnSubstationTapSP");
          this.btnSubstationTapSP.ManualInputUI = true;
          this.btnSubstationTapSP.Name = "btnSubstationTapSP";
          this.btnSubstationTapSP.Click += new System.EventHandler(this.btnSubstationTapSP_Click);
          // 
          // lblManSubstationTap
          // 
          resources.ApplyResources(this.lblManSubstationTap, "lblManSubstationTap");
          this.lblManSubstationTap.Name = "lblManSubstationTap";
          // 
          // pnlArcL
          // 
          this.pnlArcL.Controls.Add(this.btnArcLength);
          this.pnlArcL.Controls.Add(this.label15);
          resources.ApplyResources(this.pnlArcL, "pnlArcL");
          this.pnlArcL.Name = "pnlArcL";
          // 
          // btnArcLength
          // 
          this.btnArcLength.DataSourcePath = "Operation.ManualMode.ManualArcLengthSelected";
          this.btnArcLength.FontSize = 13F;
          resources.ApplyResources(this.btnArcLength, "btnArcLength");
          this.btnArcLength.Name = "btnArcLength";
          this.btnArcLength.ValueChanged += new System.EventHandler(this.btnArcLength_ValueChanged);
          this.btnArcLength.Click += new System.EventHandler(this.btnArcLength_Click);
          // 
          // label15
          // 
          resources.ApplyResources(this.label15, "label15");
          this.label15.Name = "label15";
          // 
          // gpbAutoMode
          // 
          this.gpbAutoMode.Controls.Add(this.pnlPowerProgram);
          this.gpbAutoMode.Controls.Add(this.pnlSmartARC);
          resources.ApplyResources(this.gpbAutoMode, "gpbAutoMode");
          this.gpbAutoMode.Name = "gpbAutoMode";
          this.gpbAutoMode.TitleHeight = 24;
          // 
          // pnlPowerProgram
          // 
          this.pnlPowerProgram.BackColor = System.Drawing.Color.Transparent;
          this.pnlPowerProgram.Controls.Add(this.dplyOpePwrProgSP);
          this.pnlPowerProgram.Controls.Add(this.btnPowerProgram);
          this.pnlPowerProgram.Controls.Add(this.btnAutoPowerProgram);
          this.pnlPowerProgram.Controls.Add(this.label2);
          resources.ApplyResources(this.pnlPowerProgram, "pnlPowerProgram");
          this.pnlPowerProgram.Name = "pnlPowerProgram";
          // 
          // dplyOpePwrProgSP
          // 
          this.dplyOpePwrProgSP.DataSourcePath = "Operation.AutoMode.PowerProgramSP";
          resources.ApplyResources(this.dplyOpePwrProgSP, "dplyOpePwrProgSP");
          this.dplyOpePwrProgSP.Name = "dplyOpePwrProgSP";
          this.dplyOpePwrProgSP.NumberColor = System.Drawing.Color.DarkGreen;
          this.dplyOpePwrProgSP.ValueChanged += new System.EventHandler(this.dplyOpePwrProgSP_ValueChanged);
          // 
          // btnPowerProgram
          // 
          this.btnPowerProgram.DataSourcePath = "Operation.AutoMode.PowerProgramSP";
          this.btnPowerProgram.FontSize = 24F;
          this.btnPowerProgram.Format = "0";
          resources.ApplyResources(this.btnPowerProgram, "btnPowerProgram");
          this.btnPowerProgram.ManualInputUI = true;
          this.btnPowerProgram.Name = "btnPowerProgram";
          this.btnPowerProgram.Click += new System.EventHandler(this.btnPowerProgram_Click);
          // 
          // btnAutoPowerProgram
          // 
          this.btnAutoPowerProgram.DataSourcePath = "Operation.AutoMode.PowerProgramAuto";
          resources.ApplyResources(this.btnAutoPowerProgram, "btnAutoPowerProgram");
          this.btnAutoPowerProgram.ManualInputUI = true;
          this.btnAutoPowerProgram.Name = "btnAutoPowerProgram";
          this.btnAutoPowerProgram.Click += new System.EventHandler(this.btnAutoPowerProgram_Click);
          // 
          // label2
          // 
          resources.ApplyResources(this.label2, "label2");
          this.label2.BackColor = System.Drawing.Color.Transparent;
          this.label2.ForeColor = System.Drawing.Color.Black;
          this.label2.Name = "label2";
          // 
          // pnlSmartARC
          // 
          this.pnlSmartARC.BackColor = System.Drawing.Color.Transparent;
          this.pnlSmartARC.Controls.Add(this.btnSmartARC);
          this.pnlSmartARC.Controls.Add(this.btnAutoSmartARC);
          this.pnlSmartARC.Controls.Add(this.label1);
          resources.ApplyResources(this.pnlSmartARC, "pnlSmartARC");
          this.pnlSmartARC.Name = "pnlSmartARC";
          // 
          // btnSmartARC
          // 
          this.btnSmartARC.DataSourcePath = "Operation.AutoMode.SmartARCNumber";
          this.btnSmartARC.FontSize = 24F;
          this.btnSmartARC.Format = "0";
          resources.ApplyResources(this.btnSmartARC, "btnSmartARC");
          this.btnSmartARC.ManualInputUI = true;
          this.btnSmartARC.Name = "btnSmartARC";
          this.btnSmartARC.Click += new System.EventHandler(this.btnSmartARC_Click);
          // 
          // btnAutoSmartARC
          // 
          this.btnAutoSmartARC.DataSourcePath = "Operation.AutoMode.SmartARCAuto";
          resources.ApplyResources(this.btnAutoSmartARC, "btnAutoSmartARC");
          this.btnAutoSmartARC.ManualInputUI = true;
          this.btnAutoSmartARC.Name = "btnAutoSmartARC";
          this.btnAutoSmartARC.Click += new System.EventHandler(this.btnAutoSmartARC_Click);
          // 
          // label1
          // 
          resources.ApplyResources(this.label1, "label1");
          this.label1.BackColor = System.Drawing.Color.Transparent;
          this.label1.ForeColor = System.Drawing.Color.Black;
          this.label1.Name = "label1";
          // 
          // meter11
          // 
          this.meter11.ActualVar = "I";
          this.meter11.AvgVar = false;
          resources.ApplyResources(this.meter11, "meter11");
          this.meter11.Name = "meter11";
          // 
          // meter12
          // 
          this.meter12.ActualVar = "V";
          this.meter12.AvgVar = false;
          resources.ApplyResources(this.meter12, "meter12");
          this.meter12.Name = "meter12";
          // 
          // meter13
          // 
          this.meter13.ActualVar = "MW";
          this.meter13.AvgVar = false;
          resources.ApplyResources(this.meter13, "meter13");
          this.meter13.Name = "meter13";
          this.meter13.TotalVar = true;
          // 
          // meter16
          // 
          this.meter16.ActualVar = "PF";
          this.meter16.AvgVar = false;
          resources.ApplyResources(this.meter16, "meter16");
          this.meter16.Name = "meter16";
          this.meter16.TotalVar = true;
          // 
          // gpbActualProgram
          // 
          this.gpbActualProgram.BorderColor = System.Drawing.Color.Gray;
          this.gpbActualProgram.Controls.Add(this.fpnlActualPwrProg);
          resources.ApplyResources(this.gpbActualProgram, "gpbActualProgram");
          this.gpbActualProgram.Name = "gpbActualProgram";
          this.gpbActualProgram.TitleHeight = 40;
          // 
          // fpnlActualPwrProg
          // 
          this.fpnlActualPwrProg.BackColor = System.Drawing.Color.Transparent;
          this.fpnlActualPwrProg.Controls.Add(this.label89);
          this.fpnlActualPwrProg.Controls.Add(this.dplyActualPowerProgram);
          this.fpnlActualPwrProg.Controls.Add(this.label91);
          this.fpnlActualPwrProg.Controls.Add(this.numericDisplay3);
          this.fpnlActualPwrProg.Controls.Add(this.label90);
          this.fpnlActualPwrProg.Controls.Add(this.dplyActualStep);
          this.fpnlActualPwrProg.Controls.Add(this.label95);
          this.fpnlActualPwrProg.Controls.Add(this.dplyMWH);
          this.fpnlActualPwrProg.Controls.Add(this.label97);
          this.fpnlActualPwrProg.Controls.Add(this.dplyKWHTon);
          this.fpnlActualPwrProg.Controls.Add(this.lblFurnaceTap);
          this.fpnlActualPwrProg.Controls.Add(this.dplyFurnaceTap);
          this.fpnlActualPwrProg.Controls.Add(this.lblReactorTap);
          this.fpnlActualPwrProg.Controls.Add(this.dplyReactorTap);
          this.fpnlActualPwrProg.Controls.Add(this.lblSubstationTap);
          this.fpnlActualPwrProg.Controls.Add(this.dplySubstationTap);
          this.fpnlActualPwrProg.Controls.Add(this.label96);
          this.fpnlActualPwrProg.Controls.Add(this.dplyRegMode);
          this.fpnlActualPwrProg.Controls.Add(this.label103);
          this.fpnlActualPwrProg.Controls.Add(this.numericDisplay2);
          this.fpnlActualPwrProg.ForeColor = System.Drawing.Color.Black;
          resources.ApplyResources(this.fpnlActualPwrProg, "fpnlActualPwrProg");
          this.fpnlActualPwrProg.Name = "fpnlActualPwrProg";
          // 
          // label89
          // 
          resources.ApplyResources(this.label89, "label89");
          this.label89.Name = "label89";
          // 
          // dplyActualPowerProgram
          // 
          this.dplyActualPowerProgram.DataSourcePath = "RegStatus.PwrProgNumber";
          this.dplyActualPowerProgram.FontSize = 12F;
          this.dplyActualPowerProgram.Format = "0";
          resources.ApplyResources(this.dplyActualPowerProgram, "dplyActualPowerProgram");
          this.dplyActualPowerProgram.Name = "dplyActualPowerProgram";
          this.dplyActualPowerProgram.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // label91
          // 
          resources.ApplyResources(this.label91, "label91");
          this.label91.Name = "label91";
          // 
          // numericDisplay3
          // 
          this.numericDisplay3.DataSourcePath = "RegStatus.PwrProgCharge";
          this.numericDisplay3.FontSize = 12F;
          this.numericDisplay3.Format = "0";
          resources.ApplyResources(this.numericDisplay3, "numericDisplay3");
          this.numericDisplay3.Name = "numericDisplay3";
          this.numericDisplay3.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // label90
          // 
          resources.ApplyResources(this.label90, "label90");
          this.label90.Name = "label90";
          // 
          // dplyActualStep
          // 
          this.dplyActualStep.DataSourcePath = "RegStatus.PwrProgStep";
          this.dplyActualStep.FontSize = 12F;
          this.dplyActualStep.Format = "0";
          resources.ApplyResources(this.dplyActualStep, "dplyActualStep");
          this.dplyActualStep.Name = "dplyActualStep";
          this.dplyActualStep.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // label95
          // 
          resources.ApplyResources(this.label95, "label95");
          this.label95.Name = "label95";
          // 
          // dplyMWH
          // 
          this.dplyMWH.DataSourcePath = "RegStatus.PwrProgMWH";
          this.dplyMWH.FontSize = 12F;
          resources.ApplyResources(this.dplyMWH, "dplyMWH");
          this.dplyMWH.Name = "dplyMWH";
          this.dplyMWH.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // label97
          // 
          resources.ApplyResources(this.label97, "label97");
          this.label97.Name = "label97";
          // 
          // dplyKWHTon
          // 
          this.dplyKWHTon.DataSourcePath = "RegStatus.PwrProgKWHTon";
          this.dplyKWHTon.FontSize = 12F;
          resources.ApplyResources(this.dplyKWHTon, "dplyKWHTon");
          this.dplyKWHTon.Name = "dplyKWHTon";
          this.dplyKWHTon.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // lblFurnaceTap
          // 
          resources.ApplyResources(this.lblFurnaceTap, "lblFurnaceTap");
          this.lblFurnaceTap.Name = "lblFurnaceTap";
          // 
          // dplyFurnaceTap
          // 
          this.dplyFurnaceTap.DataSourcePath = "RegStatus.PwrProgFurnaceTap";
          this.dplyFurnaceTap.FontSize = 12F;
          this.dplyFurnaceTap.Format = "0";
          resources.ApplyResources(this.dplyFurnaceTap, "dplyFurnaceTap");
          this.dplyFurnaceTap.Name = "dplyFurnaceTap";
          this.dplyFurnaceTap.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // lblReactorTap
          // 
          resources.ApplyResources(this.lblReactorTap, "lblReactorTap");
          this.lblReactorTap.Name = "lblReactorTap";
          // 
          // dplyReactorTap
          // 
          this.dplyReactorTap.DataSourcePath = "RegStatus.PwrProgReactorTap";
          this.dplyReactorTap.FontSize = 12F;
          this.dplyReactorTap.Format = "0";
          resources.ApplyResources(this.dplyReactorTap, "dplyReactorTap");
          this.dplyReactorTap.Name = "dplyReactorTap";
          this.dplyReactorTap.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // lblSubstationTap
          // 
          resources.ApplyResources(this.lblSubstationTap, "lblSubstationTap");
          this.lblSubstationTap.Name = "lblSubstationTap";
          // 
          // dplySubstationTap
          // 
          this.dplySubstationTap.DataSourcePath = "RegStatus.PwrProgSubstationTap";
          this.dplySubstationTap.FontSize = 12F;
          this.dplySubstationTap.Format = "0";
          resources.ApplyResources(this.dplySubstationTap, "dplySubstationTap");
          this.dplySubstationTap.Name = "dplySubstationTap";
          this.dplySubstationTap.NumberColor = System.Drawing.Color.DarkGreen;
          // 
          // label96
          // 
          resources.ApplyResources(this.label96, "label96");
          this.label96.Name = "label96";
          // 
          // dplyRegMode
          // 
          this.dplyRegMode.DataSourcePath = "RegStatus.PwrProgMode";
          this.dplyRegMode.FontSize = 10F;
          this.dplyRegMode.FontStyle = System.Drawing.FontStyle.Bold;
          resources.ApplyResources(this.dplyRegMode, "dplyRegMode");
          this.dplyRegMode.Name = "dplyRegMode";
          this.dplyRegMode.ValueChanged += new System.EventHandler(this.dplyRegMode_ValueChanged);
          // 
          // label103
          // 
          resources.ApplyResources(this.label103, "label103");
          this.label103.Name = "label103";
          // 
          // numericDisplay2
          // 
          this.numericDisplay2.DataSourcePath = "RegStatus.PwrProgSetpoint";
          this.numericDisplay2.FontSize = 12F;
          this.numericDisplay2.Format = "0.0###";
          resources.ApplyResources(this.numericDisplay2, "numericDisplay2");
          this.numericDisplay2.Name = "numericDisplay2";
          this.numericDisplay2.NumberColor = System.Drawing.Color.DarkGreen;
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
          // dataHolderMaxNumOfCharges
          // 
          this.dataHolderMaxNumOfCharges.DataSourcePath = "GeneralSettings.System.MaxNumOfCharges";
          this.dataHolderMaxNumOfCharges.Tag = null;
          this.dataHolderMaxNumOfCharges.Value = 0;
          this.dataHolderMaxNumOfCharges.ValueChanged += new System.EventHandler(this.dplyMaxNumOfCharges_ValueChanged);
          // 
          // dataHolderTwinShell
          // 
          this.dataHolderTwinShell.DataSourcePath = "FurnaceType.TwinShell";
          this.dataHolderTwinShell.Tag = null;
          this.dataHolderTwinShell.Value = 0;
          this.dataHolderTwinShell.ValueChanged += new System.EventHandler(this.dataHolderTwinShell_ValueChanged);
          // 
          // dataHolderSmartARC
          // 
          this.dataHolderSmartARC.DataSourcePath = "GeneralSettings.System.SmartARCPresent";
          this.dataHolderSmartARC.Tag = null;
          this.dataHolderSmartARC.Value = 0;
          this.dataHolderSmartARC.ValueChanged += new System.EventHandler(this.dataHolderSmartARC_ValueChanged);
          // 
          // dataHolderZeroCurrent
          // 
          this.dataHolderZeroCurrent.DataSourcePath = "RegStatus.FurnaceZeroCurrent";
          this.dataHolderZeroCurrent.Tag = null;
          this.dataHolderZeroCurrent.Value = 0;
          this.dataHolderZeroCurrent.ValueChanged += new System.EventHandler(this.dataHolderZeroCurrent_ValueChanged);
          // 
          // dataHolderEOF
          // 
          this.dataHolderEOF.DataSourcePath = "PhysicalFrame.EndOfHeat";
          this.dataHolderEOF.Tag = null;
          this.dataHolderEOF.ValueChanged += new System.EventHandler(this.dataHolderEOF_ValueChanged);
          // 
          // dataHolderTrackingShell
          // 
          this.dataHolderTrackingShell.DataSourcePath = "TrackingShell";
          this.dataHolderTrackingShell.Tag = null;
          this.dataHolderTrackingShell.Value = 0;
          this.dataHolderTrackingShell.ValueChanged += new System.EventHandler(this.dataHolderTrackingShell_ValueChanged);
          // 
          // dataHolderShellNumber
          // 
          this.dataHolderShellNumber.DataSourcePath = "PhysicalFrame.ShellNumber";
          this.dataHolderShellNumber.Tag = null;
          this.dataHolderShellNumber.ValueChanged += new System.EventHandler(this.dataHolderShellNumber_ValueChanged);
          // 
          // dataHolderEOHS2
          // 
          this.dataHolderEOHS2.DataSourcePath = "PhysicalFrame.EndOfHeatShell2";
          this.dataHolderEOHS2.Tag = null;
          this.dataHolderEOHS2.ValueChanged += new System.EventHandler(this.dataHolderEOHS2_ValueChanged);
          // 
          // dataHolderDrivesBased
          // 
          this.dataHolderDrivesBased.DataSourcePath = "GeneralSettings.Facility.DrivesBasedSystem";
          this.dataHolderDrivesBased.Tag = null;
          this.dataHolderDrivesBased.ValueChanged += new System.EventHandler(this.dataHolderDrivesBased_ValueChanged);
          // 
          // dhHeatNumberPrefix
          // 
          this.dhHeatNumberPrefix.DataSourcePath = "GeneralSettings.Facility.HeatNumberPrefix";
          this.dhHeatNumberPrefix.Tag = null;
          this.dhHeatNumberPrefix.ValueChanged += new System.EventHandler(this.btnHeatNumber_ValueChanged);
          // 
          // dhHeatNumberMinDigits
          // 
          this.dhHeatNumberMinDigits.DataSourcePath = "GeneralSettings.Facility.HeatNumberMinDigits";
          this.dhHeatNumberMinDigits.Tag = null;
          this.dhHeatNumberMinDigits.ValueChanged += new System.EventHandler(this.btnHeatNumber_ValueChanged);
          // 
          // dhShowDRIWeight
          // 
          this.dhShowDRIWeight.DataSourcePath = "GeneralSettings.System.ShowDRIWeight";
          this.dhShowDRIWeight.Tag = null;
          this.dhShowDRIWeight.ValueChanged += new System.EventHandler(this.dhShowDRIWeight_ValueChanged);
          // 
          // dhPigIronWeight
          // 
          this.dhPigIronWeight.DataSourcePath = "Chemicals.PigIronWeight";
          this.dhPigIronWeight.Tag = null;
          this.dhPigIronWeight.ValueChanged += new System.EventHandler(this.dhDRIWeight_ValueChanged);
          // 
          // dhDRIWeight
          // 
          this.dhDRIWeight.DataSourcePath = "Chemicals.DRIWeight";
          this.dhDRIWeight.Tag = null;
          this.dhDRIWeight.ValueChanged += new System.EventHandler(this.dhDRIWeight_ValueChanged);
          // 
          // dhShadowMode
          // 
          this.dhShadowMode.Tag = null;
          this.dhShadowMode.ValueChanged += new System.EventHandler(this.dhShadowMode_ValueChanged);
          // 
          // tabControl1
          // 
          this.tabControl1.Controls.Add(this.tabPageAlarms);
          this.tabControl1.Controls.Add(this.tabPageSamples);
          resources.ApplyResources(this.tabControl1, "tabControl1");
          this.tabControl1.Name = "tabControl1";
          this.tabControl1.SelectedIndex = 0;
          // 
          // tabPageAlarms
          // 
          this.tabPageAlarms.Controls.Add(this.gpbLastAlarms);
          resources.ApplyResources(this.tabPageAlarms, "tabPageAlarms");
          this.tabPageAlarms.Name = "tabPageAlarms";
          this.tabPageAlarms.UseVisualStyleBackColor = true;
          // 
          // tabPageSamples
          // 
          this.tabPageSamples.Controls.Add(this.gpbTempSamples);
          resources.ApplyResources(this.tabPageSamples, "tabPageSamples");
          this.tabPageSamples.Name = "tabPageSamples";
          this.tabPageSamples.UseVisualStyleBackColor = true;
          // 
          // gpbTempSamples
          // 
          this.gpbTempSamples.BorderColor = System.Drawing.Color.Gray;
          this.gpbTempSamples.Controls.Add(this.temperatureSamples1);
          resources.ApplyResources(this.gpbTempSamples, "gpbTempSamples");
          this.gpbTempSamples.Name = "gpbTempSamples";
          this.gpbTempSamples.TitleHeight = 24;
          // 
          // temperatureSamples1
          // 
          resources.ApplyResources(this.temperatureSamples1, "temperatureSamples1");
          this.temperatureSamples1.Name = "temperatureSamples1";
          // 
          // pictureBox1
          // 
          resources.ApplyResources(this.pictureBox1, "pictureBox1");
          this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
          this.pictureBox1.ErrorImage = global::SelviVex.Hmi.Properties.Resources.ImgTestExclamation;
          this.pictureBox1.Image = global::SelviVex.Hmi.Properties.Resources.ImgTestExclamation;
          this.pictureBox1.InitialImage = global::SelviVex.Hmi.Properties.Resources.ImgTestExclamation;
          this.pictureBox1.Name = "pictureBox1";
          this.pictureBox1.TabStop = false;
          // 
          // FurnaceOverview
          // 
          this.AccessLevel = SelviVex.Hmi.ScreenAccessLevel.Operation;
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
          this.Controls.Add(this.tabControl1);
          this.Controls.Add(this.gpbActualProgram);
          this.Controls.Add(this.gpbRegulatorStatus);
          this.Controls.Add(this.gpbHeatStatus);
          this.Controls.Add(this.gpbConstrolStatus);
          this.Controls.Add(this.gpbCharges);
          this.Controls.Add(this.gpbManualOperation);
          this.Controls.Add(this.btnEOH);
          this.Controls.Add(this.gpbAutoMode);
          this.Controls.Add(this.meter16);
          this.Controls.Add(this.meter13);
          this.Controls.Add(this.meter12);
          this.Controls.Add(this.meter11);
          this.Controls.Add(this.gpbValveOutput);
          this.Name = "FurnaceOverview";
          resources.ApplyResources(this, "$this");
          this.Load += new System.EventHandler(this.FurnaceOverview_Load);
          this.Controls.SetChildIndex(this.gpbValveOutput, 0);
          this.Controls.SetChildIndex(this.meter11, 0);
          this.Controls.SetChildIndex(this.meter12, 0);
          this.Controls.SetChildIndex(this.meter13, 0);
          this.Controls.SetChildIndex(this.meter16, 0);
          this.Controls.SetChildIndex(this.gpbAutoMode, 0);
          this.Controls.SetChildIndex(this.btnEOH, 0);
          this.Controls.SetChildIndex(this.gpbManualOperation, 0);
          this.Controls.SetChildIndex(this.gpbCharges, 0);
          this.Controls.SetChildIndex(this.gpbConstrolStatus, 0);
          this.Controls.SetChildIndex(this.gpbHeatStatus, 0);
          this.Controls.SetChildIndex(this.gpbRegulatorStatus, 0);
          this.Controls.SetChildIndex(this.gpbActualProgram, 0);
          this.Controls.SetChildIndex(this.tabControl1, 0);
          this.gpbRegulatorStatus.ResumeLayout(false);
          this.gpbRegulatorStatus.PerformLayout();
          this.gpbLastAlarms.ResumeLayout(false);
          this.gpbHeatStatus.ResumeLayout(false);
          this.gpbHeatStatus.PerformLayout();
          this.pnlHeatNumber.ResumeLayout(false);
          this.gpbValveOutput.ResumeLayout(false);
          this.gpbValveOutput.PerformLayout();
          this.gpbConstrolStatus.ResumeLayout(false);
          this.gpbConstrolStatus.PerformLayout();
          this.flowLayoutPanel1.ResumeLayout(false);
          this.pnlCtrlFceTap.ResumeLayout(false);
          this.pnlCtrlFceTap.PerformLayout();
          this.pnlCtrlReactTap.ResumeLayout(false);
          this.pnlCtrlReactTap.PerformLayout();
          this.pnlCtrlSubstTap.ResumeLayout(false);
          this.pnlCtrlSubstTap.PerformLayout();
          this.gpbCharges.ResumeLayout(false);
          this.gpbCharges.PerformLayout();
          this.fpnlDRIWeight.ResumeLayout(false);
          this.fpnlCharges.ResumeLayout(false);
          this.pnlChargeWeight1.ResumeLayout(false);
          this.pnlChargeWeight1.PerformLayout();
          this.pnlChargeWeight2.ResumeLayout(false);
          this.pnlChargeWeight2.PerformLayout();
          this.pnlChargeWeight3.ResumeLayout(false);
          this.pnlChargeWeight3.PerformLayout();
          this.pnlChargeWeight4.ResumeLayout(false);
          this.pnlChargeWeight4.PerformLayout();
          this.pnlChargeWeight5.ResumeLayout(false);
          this.pnlChargeWeight5.PerformLayout();
          this.pnlChargeWeight6.ResumeLayout(false);
          this.pnlChargeWeight6.PerformLayout();
          this.pnlChargeWeight7.ResumeLayout(false);
          this.pnlChargeWeight7.PerformLayout();
          this.pnlChargeWeight8.ResumeLayout(false);
          this.pnlChargeWeight8.PerformLayout();
          this.pnlChargeWeight9.ResumeLayout(false);
          this.pnlChargeWeight9.PerformLayout();
          this.pnlChargeWeight10.ResumeLayout(false);
          this.pnlChargeWeight10.PerformLayout();
          this.pnlChargeWeight11.ResumeLayout(false);
          this.pnlChargeWeight11.PerformLayout();
          this.pnlChargeWeight12.ResumeLayout(false);
          this.pnlChargeWeight12.PerformLayout();
          this.gpbManualOperation.ResumeLayout(false);
          this.fpnlManOp.ResumeLayout(false);
          this.pnlManFceTap.ResumeLayout(false);
          this.pnlManFceTap.PerformLayout();
          this.pnlManReactorTap.ResumeLayout(false);
          this.pnlManReactorTap.PerformLayout();
          this.pnlManSubsTap.ResumeLayout(false);
          this.pnlManSubsTap.PerformLayout();
          this.pnlArcL.ResumeLayout(false);
          this.pnlArcL.PerformLayout();
          this.gpbAutoMode.ResumeLayout(false);
          this.pnlPowerProgram.ResumeLayout(false);
          this.pnlPowerProgram.PerformLayout();
          this.pnlSmartARC.ResumeLayout(false);
          this.pnlSmartARC.PerformLayout();
          this.gpbActualProgram.ResumeLayout(false);
          this.fpnlActualPwrProg.ResumeLayout(false);
          this.tabControl1.ResumeLayout(false);
          this.tabPageAlarms.ResumeLayout(false);
          this.tabPageSamples.ResumeLayout(false);
          this.gpbTempSamples.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
          this.ResumeLayout(false);

        }
    }
}
