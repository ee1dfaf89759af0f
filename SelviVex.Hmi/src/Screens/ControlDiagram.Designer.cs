using System;
using System.Windows.Forms;
using System.ComponentModel;
using SelviVex.Domain;
using SelviVex.Model;
using SelviVex.Widgets.Data;
using Syncfusion.Windows.Forms.Grid.Grouping;
using NCalc;
using System.Drawing;

namespace SelviVex.Hmi.Screens
{
    public partial class ControlDiagram : BaseScreen, IView
    {
        #region Windows Form Designer generated code

    void InitializeComponent ()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlDiagram));
      this.customGroupBox7 = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.dplRO3 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplRO2 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplRO1 = new SelviVex.Widgets.Data.NumericDisplay();
      this.connector3 = new SelviVex.Widgets.Data.Connector();
      this.customGroupBox8 = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.dplScanTime = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
      this.connector4 = new SelviVex.Widgets.Data.Connector();
      this.connector5 = new SelviVex.Widgets.Data.Connector();
      this.connector6 = new SelviVex.Widgets.Data.Connector();
      this.connector7 = new SelviVex.Widgets.Data.Connector();
      this.connector8 = new SelviVex.Widgets.Data.Connector();
      this.customGroupBox16 = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.dplElectrodeStatus3 = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
      this.dplElectrodeStatus2 = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
      this.dplElectrodeStatus1 = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
      this.furnace1 = new SelviVex.Hmi.Compounds.Furnace();
      this.dplRegProfile = new SelviVex.Widgets.Data.NumericDisplay();
      this.gpbElectrical = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.threePhaseVarDisplay22 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay2();
      this.threePhaseVarDisplay23 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay2();
      this.threePhaseVarDisplay24 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay2();
      this.threePhaseVarDisplay25 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay2();
      this.threePhaseVarDisplay26 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay2();
      this.threePhaseVarDisplay27 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay2();
      this.threePhaseVarDisplay28 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay2();
      this.threePhaseVarDisplay29 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay2();
      this.threePhaseVarDisplay210 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay2();
      this.threePhaseVarDisplay211 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay2();
      this.threePhaseVarDisplay212 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay2();
      this.threePhaseVarDisplay213 = new SelviVex.Hmi.Compounds.ThreePhaseVarDisplay2();
      this.lblPhase3 = new System.Windows.Forms.Label();
      this.lblPhase2 = new System.Windows.Forms.Label();
      this.lblPhase1 = new System.Windows.Forms.Label();
      this.bevelControl3 = new SelviVex.Widgets.BevelControl();
      this.customGroupBox1 = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.dplFP3 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplFP2 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplFP1 = new SelviVex.Widgets.Data.NumericDisplay();
      this.gpbPV = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.dplPV = new SelviVex.Widgets.Data.NumericDisplay();
      this.gpbP = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.dplRP3 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplRP2 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplRP1 = new SelviVex.Widgets.Data.NumericDisplay();
      this.connector1 = new SelviVex.Widgets.Data.Connector();
      this.panel1 = new System.Windows.Forms.Panel();
      this.connector16 = new SelviVex.Widgets.Data.Connector();
      this.connector17 = new SelviVex.Widgets.Data.Connector();
      this.connector18 = new SelviVex.Widgets.Data.Connector();
      this.gpbNccLogic = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.panel5 = new System.Windows.Forms.Panel();
      this.dplNccActionSpeed = new SelviVex.Widgets.Data.NumericDisplay();
      this.pnlNCCAdvancedMode = new System.Windows.Forms.Panel();
      this.dplNccTimeDelay = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplNccRamp = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplNccSpeed = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplNccTimeHold = new SelviVex.Widgets.Data.NumericDisplay();
      this.lblNccRamp = new SelviVex.Widgets.CustomLabel();
      this.lblNccSpeed = new SelviVex.Widgets.CustomLabel();
      this.lblNccTimeHold = new SelviVex.Widgets.CustomLabel();
      this.lblNccTimeDelay = new SelviVex.Widgets.CustomLabel();
      this.sdplNCCFilter = new SelviVex.Widgets.Data.StringDisplay();
      this.sdplNCCActionMode = new SelviVex.Widgets.Data.StringDisplay();
      this.lblNccPressureFilter = new SelviVex.Widgets.CustomLabel();
      this.lblNccActionSpeed = new SelviVex.Widgets.CustomLabel();
      this.lblNccActionMode = new SelviVex.Widgets.CustomLabel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.sdplNccAdvanced = new SelviVex.Widgets.Data.StringDisplay();
      this.sdplNccType = new SelviVex.Widgets.Data.StringDisplay();
      this.gpbFeedForward = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.dplFeedFordward = new SelviVex.Widgets.Data.NumericDisplay();
      this.panel3 = new System.Windows.Forms.Panel();
      this.dplySpilloverSP = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplySpilloverOutput = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplySpilloverAvg = new SelviVex.Widgets.Data.NumericDisplay();
      this.customLabel18 = new SelviVex.Widgets.CustomLabel();
      this.dplySpilloverError = new SelviVex.Widgets.Data.NumericDisplay();
      this.customLabel16 = new SelviVex.Widgets.CustomLabel();
      this.customLabel19 = new SelviVex.Widgets.CustomLabel();
      this.dplyBalanceOutPh2 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyBalanceOutPh3 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyBalanceOutPh1 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyBalanceSpPh1 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyBalanceAvgPh2 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyBalanceErrorPh2 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyBalanceErrorPh1 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyBalanceAvgPh3 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyBalanceSpPh3 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyBalanceAvgPh1 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyBalanceErrorPh3 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyExtLoopError = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyBalanceSpPh2 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyZcorrPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
      this.lblBalanceOutput = new SelviVex.Widgets.CustomLabel();
      this.numericDisplay17 = new SelviVex.Widgets.Data.NumericDisplay();
      this.lblBalanceSP = new SelviVex.Widgets.CustomLabel();
      this.numericDisplay16 = new SelviVex.Widgets.Data.NumericDisplay();
      this.lblBalanceAvg = new SelviVex.Widgets.CustomLabel();
      this.dplyZspMinPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
      this.lblBalanceError = new SelviVex.Widgets.CustomLabel();
      this.dplyExtLoopSP = new SelviVex.Widgets.Data.NumericDisplay();
      this.customLabel26 = new SelviVex.Widgets.CustomLabel();
      this.dplyZspMaxPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
      this.customLabel25 = new SelviVex.Widgets.CustomLabel();
      this.dplyZtotPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyDZpPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyIntegralPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyDZiPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
      this.lblExtLoopVarERR = new SelviVex.Widgets.CustomLabel();
      this.lblExtLoopVarAVG = new SelviVex.Widgets.CustomLabel();
      this.lblExtLoopVarSP = new SelviVex.Widgets.CustomLabel();
      this.lblDi = new SelviVex.Widgets.CustomLabel();
      this.lblDp = new SelviVex.Widgets.CustomLabel();
      this.lblSpMax = new SelviVex.Widgets.CustomLabel();
      this.lblDtot = new SelviVex.Widgets.CustomLabel();
      this.lblCorr = new SelviVex.Widgets.CustomLabel();
      this.lblFf = new SelviVex.Widgets.CustomLabel();
      this.lblTot = new SelviVex.Widgets.CustomLabel();
      this.lblSpMin = new SelviVex.Widgets.CustomLabel();
      this.customLabel21 = new SelviVex.Widgets.CustomLabel();
      this.gpbDecoupling = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.panel4 = new System.Windows.Forms.Panel();
      this.dplDecoup31 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplDecoup23 = new SelviVex.Widgets.Data.NumericDisplay();
      this.lblK13 = new System.Windows.Forms.Label();
      this.dplDecoup21 = new SelviVex.Widgets.Data.NumericDisplay();
      this.lblK32 = new System.Windows.Forms.Label();
      this.dplDecoup32 = new SelviVex.Widgets.Data.NumericDisplay();
      this.lblK21 = new System.Windows.Forms.Label();
      this.dplDecoup13 = new SelviVex.Widgets.Data.NumericDisplay();
      this.lblK12 = new System.Windows.Forms.Label();
      this.dplDecoup12 = new SelviVex.Widgets.Data.NumericDisplay();
      this.lblK23 = new System.Windows.Forms.Label();
      this.lblK31 = new System.Windows.Forms.Label();
      this.gpbCaveIn = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.panel6 = new System.Windows.Forms.Panel();
      this.dplCaveInRTime = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplCaveInROverload = new SelviVex.Widgets.Data.NumericDisplay();
      this.numericDisplay22 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplCaveInSTime = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplCaveInFTime = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplCaveInSOverload = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplCaveInFOverload = new SelviVex.Widgets.Data.NumericDisplay();
      this.numericDisplay23 = new SelviVex.Widgets.Data.NumericDisplay();
      this.numericDisplay24 = new SelviVex.Widgets.Data.NumericDisplay();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.lblPercentageOverload = new SelviVex.Widgets.CustomLabel();
      this.customLabel30 = new SelviVex.Widgets.CustomLabel();
      this.customLabel28 = new SelviVex.Widgets.CustomLabel();
      this.lblI1 = new SelviVex.Widgets.CustomLabel();
      this.label27 = new SelviVex.Widgets.CustomLabel();
      this.label28 = new SelviVex.Widgets.CustomLabel();
      this.dplCaveInTriple = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplCaveInOffDelay = new SelviVex.Widgets.Data.NumericDisplay();
      this.customLabel29 = new SelviVex.Widgets.CustomLabel();
      this.lblCaveInOffDelay = new SelviVex.Widgets.CustomLabel();
      this.dplReacKA = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplSubKA = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplFceKA = new SelviVex.Widgets.Data.NumericDisplay();
      this.customLabel14 = new SelviVex.Widgets.CustomLabel();
      this.customLabel13 = new SelviVex.Widgets.CustomLabel();
      this.customLabel12 = new SelviVex.Widgets.CustomLabel();
      this.ledAutoLowerPh1 = new SelviVex.Widgets.Data.DataLed();
      this.ledAutoLowerPh3 = new SelviVex.Widgets.Data.DataLed();
      this.ledAutoLowerPh2 = new SelviVex.Widgets.Data.DataLed();
      this.ledCaveInPh2 = new SelviVex.Widgets.Data.DataLed();
      this.ledCaveInPh3 = new SelviVex.Widgets.Data.DataLed();
      this.ledCaveInPh1 = new SelviVex.Widgets.Data.DataLed();
      this.ledNCCPh1 = new SelviVex.Widgets.Data.DataLed();
      this.ledNCCPh3 = new SelviVex.Widgets.Data.DataLed();
      this.ledNCCPh2 = new SelviVex.Widgets.Data.DataLed();
      this.adder1 = new SelviVex.Widgets.Adder();
      this.dplyExtLoopProfile = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyCaveInProfile = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyShaperProfile = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplyNccProfile = new SelviVex.Widgets.Data.NumericDisplay();
      this.customGroupBox5 = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.numericDisplay3 = new SelviVex.Widgets.Data.NumericDisplay();
      this.numericDisplay1 = new SelviVex.Widgets.Data.NumericDisplay();
      this.numericDisplay2 = new SelviVex.Widgets.Data.NumericDisplay();
      this.customGroupBox6 = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.dplSR3 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplSR2 = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplSR1 = new SelviVex.Widgets.Data.NumericDisplay();
      this.gpbActiveRamps = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.ledActiveManual = new SelviVex.Widgets.Data.DataLed();
      this.ledActiveAutoLower = new SelviVex.Widgets.Data.DataLed();
      this.ledActiveNcc = new SelviVex.Widgets.Data.DataLed();
      this.ledActiveCaveIn = new SelviVex.Widgets.Data.DataLed();
      this.label64 = new SelviVex.Widgets.CustomLabel();
      this.label65 = new SelviVex.Widgets.CustomLabel();
      this.label60 = new SelviVex.Widgets.CustomLabel();
      this.label61 = new SelviVex.Widgets.CustomLabel();
      this.customGroupBox11 = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.gpbCaveInFilter = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.dplCaveInFilter = new SelviVex.Widgets.Data.NumericDisplay();
      this.customGroupBox9 = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.numericDisplay20 = new SelviVex.Widgets.Data.NumericDisplay();
      this.numericDisplay19 = new SelviVex.Widgets.Data.NumericDisplay();
      this.customLabel23 = new SelviVex.Widgets.CustomLabel();
      this.dplRefFeedbackPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
      this.customLabel24 = new SelviVex.Widgets.CustomLabel();
      this.customLabel22 = new SelviVex.Widgets.CustomLabel();
      this.customGroupBox3 = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.dplSecondaryReactance = new SelviVex.Widgets.Data.NumericDisplay();
      this.customLabel17 = new SelviVex.Widgets.CustomLabel();
      this.dplAveragePrimaryReactance = new SelviVex.Widgets.Data.NumericDisplay();
      this.customLabel15 = new SelviVex.Widgets.CustomLabel();
      this.customGroupBox2 = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.dplyExtLoopAvg = new SelviVex.Widgets.Data.NumericDisplay();
      this.customGroupBox4 = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.dplExtLoopExecution = new SelviVex.Widgets.Data.NumericDisplay();
      this.dplExtLoopCorrection = new SelviVex.Widgets.Data.NumericDisplay();
      this.customLabel27 = new SelviVex.Widgets.CustomLabel();
      this.customLabel20 = new SelviVex.Widgets.CustomLabel();
      this.CaveInConnector = new SelviVex.Widgets.Data.Connector();
      this.NCCConnector = new SelviVex.Widgets.Data.Connector();
      this.AutoLowerConnector = new SelviVex.Widgets.Data.Connector();
      this.connector21 = new SelviVex.Widgets.Data.Connector();
      this.connector14 = new SelviVex.Widgets.Data.Connector();
      this.connector20 = new SelviVex.Widgets.Data.Connector();
      this.connector19 = new SelviVex.Widgets.Data.Connector();
      this.connector2 = new SelviVex.Widgets.Data.Connector();
      this.connector12 = new SelviVex.Widgets.Data.Connector();
      this.connector10 = new SelviVex.Widgets.Data.Connector();
      this.connector11 = new SelviVex.Widgets.Data.Connector();
      this.connector15 = new SelviVex.Widgets.Data.Connector();
      this.connector13 = new SelviVex.Widgets.Data.Connector();
      this.connector9 = new SelviVex.Widgets.Data.Connector();
      this.customExpandableGroupBox1 = new SelviVex.Widgets.CustomExpandableGroupBox();
      this.customGroupBox7.SuspendLayout();
      this.customGroupBox8.SuspendLayout();
      this.customGroupBox16.SuspendLayout();
      this.gpbElectrical.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      this.customGroupBox1.SuspendLayout();
      this.gpbPV.SuspendLayout();
      this.gpbP.SuspendLayout();
      this.panel1.SuspendLayout();
      this.gpbNccLogic.SuspendLayout();
      this.panel5.SuspendLayout();
      this.pnlNCCAdvancedMode.SuspendLayout();
      this.panel2.SuspendLayout();
      this.gpbFeedForward.SuspendLayout();
      this.panel3.SuspendLayout();
      this.gpbDecoupling.SuspendLayout();
      this.panel4.SuspendLayout();
      this.gpbCaveIn.SuspendLayout();
      this.panel6.SuspendLayout();
      this.customGroupBox5.SuspendLayout();
      this.customGroupBox6.SuspendLayout();
      this.gpbActiveRamps.SuspendLayout();
      this.gpbCaveInFilter.SuspendLayout();
      this.customGroupBox9.SuspendLayout();
      this.customGroupBox3.SuspendLayout();
      this.customGroupBox2.SuspendLayout();
      this.customGroupBox4.SuspendLayout();
      this.customExpandableGroupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // customGroupBox7
      // 
      resources.ApplyResources(this.customGroupBox7, "customGroupBox7");
      this.customGroupBox7.Controls.Add(this.dplRO3);
      this.customGroupBox7.Controls.Add(this.dplRO2);
      this.customGroupBox7.Controls.Add(this.dplRO1);
      this.customGroupBox7.Expandable = false;
      this.customGroupBox7.Mode = SelviVex.Widgets.gpbMode.Normal;
      this.customGroupBox7.Name = "customGroupBox7";
      this.customGroupBox7.Tag = "IOFilters";
      this.customGroupBox7.TitleHeight = 25;
      this.customGroupBox7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.customGroupBox7.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.customGroupBox7.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.customGroupBox7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // dplRO3
      // 
      resources.ApplyResources(this.dplRO3, "dplRO3");
      this.dplRO3.DataSourcePath = "RegOutputs.RegulatorOutPhase3";
      this.dplRO3.FontSize = 10F;
      this.dplRO3.Format = "0.00";
      this.dplRO3.Name = "dplRO3";
      this.dplRO3.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplRO3.Smooth = true;
      this.dplRO3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplRO2
      // 
      resources.ApplyResources(this.dplRO2, "dplRO2");
      this.dplRO2.DataSourcePath = "RegOutputs.RegulatorOutPhase2";
      this.dplRO2.FontSize = 10F;
      this.dplRO2.Format = "0.00";
      this.dplRO2.Name = "dplRO2";
      this.dplRO2.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplRO2.Smooth = true;
      this.dplRO2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplRO1
      // 
      resources.ApplyResources(this.dplRO1, "dplRO1");
      this.dplRO1.DataSourcePath = "RegOutputs.RegulatorOutPhase1";
      this.dplRO1.FontSize = 10F;
      this.dplRO1.Format = "0.00";
      this.dplRO1.Name = "dplRO1";
      this.dplRO1.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplRO1.Smooth = true;
      this.dplRO1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // connector3
      // 
      this.connector3.BackColor = System.Drawing.Color.Transparent;
      this.connector3.ConnectorSize = 5F;
      this.connector3.ConnectorType = SelviVex.Widgets.Data.ConnectorType.Single;
      resources.ApplyResources(this.connector3, "connector3");
      this.connector3.Name = "connector3";
      // 
      // customGroupBox8
      // 
      resources.ApplyResources(this.customGroupBox8, "customGroupBox8");
      this.customGroupBox8.Controls.Add(this.dplScanTime);
      this.customGroupBox8.Expandable = false;
      this.customGroupBox8.Mode = SelviVex.Widgets.gpbMode.Normal;
      this.customGroupBox8.Name = "customGroupBox8";
      this.customGroupBox8.Tag = "GeneralSettings";
      this.customGroupBox8.TitleHeight = 25;
      this.customGroupBox8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.customGroupBox8.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.customGroupBox8.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.customGroupBox8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // dplScanTime
      // 
      resources.ApplyResources(this.dplScanTime, "dplScanTime");
      this.dplScanTime.DataSourcePath = "GeneralSettings.Regulation.ScanTimeFullCycle";
      this.dplScanTime.FontSize = 7F;
      this.dplScanTime.Name = "dplScanTime";
      this.dplScanTime.ValueChanged += new System.EventHandler(this.objectStringAdapterDisplay1_ValueChanged);
      this.dplScanTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // connector4
      // 
      this.connector4.BackColor = System.Drawing.Color.Transparent;
      this.connector4.ConnectorSize = 5F;
      this.connector4.ConnectorType = SelviVex.Widgets.Data.ConnectorType.Single;
      resources.ApplyResources(this.connector4, "connector4");
      this.connector4.Name = "connector4";
      // 
      // connector5
      // 
      this.connector5.BackColor = System.Drawing.Color.Transparent;
      this.connector5.ConnectorSize = 5F;
      resources.ApplyResources(this.connector5, "connector5");
      this.connector5.Name = "connector5";
      // 
      // connector6
      // 
      this.connector6.BackColor = System.Drawing.Color.Transparent;
      this.connector6.ConnectorSize = 5F;
      resources.ApplyResources(this.connector6, "connector6");
      this.connector6.Name = "connector6";
      // 
      // connector7
      // 
      this.connector7.BackColor = System.Drawing.Color.Transparent;
      this.connector7.ConnectorSize = 5F;
      resources.ApplyResources(this.connector7, "connector7");
      this.connector7.Name = "connector7";
      // 
      // connector8
      // 
      this.connector8.BackColor = System.Drawing.Color.Transparent;
      this.connector8.ConnectorSize = 5F;
      resources.ApplyResources(this.connector8, "connector8");
      this.connector8.Name = "connector8";
      // 
      // customGroupBox16
      // 
      resources.ApplyResources(this.customGroupBox16, "customGroupBox16");
      this.customGroupBox16.Controls.Add(this.dplElectrodeStatus3);
      this.customGroupBox16.Controls.Add(this.dplElectrodeStatus2);
      this.customGroupBox16.Controls.Add(this.dplElectrodeStatus1);
      this.customGroupBox16.Expandable = false;
      this.customGroupBox16.Mode = SelviVex.Widgets.gpbMode.Normal;
      this.customGroupBox16.Name = "customGroupBox16";
      this.customGroupBox16.TitleHeight = 25;
      this.customGroupBox16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.customGroupBox16.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.customGroupBox16.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.customGroupBox16.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // dplElectrodeStatus3
      // 
      resources.ApplyResources(this.dplElectrodeStatus3, "dplElectrodeStatus3");
      this.dplElectrodeStatus3.DataSourcePath = "RegStatus.ElectrodePhase3";
      this.dplElectrodeStatus3.FontSize = 7F;
      this.dplElectrodeStatus3.Name = "dplElectrodeStatus3";
      this.dplElectrodeStatus3.ValueChanged += new System.EventHandler(this.dplElectrodeStatus_ValueChanged);
      this.dplElectrodeStatus3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplElectrodeStatus2
      // 
      resources.ApplyResources(this.dplElectrodeStatus2, "dplElectrodeStatus2");
      this.dplElectrodeStatus2.DataSourcePath = "RegStatus.ElectrodePhase2";
      this.dplElectrodeStatus2.FontSize = 7F;
      this.dplElectrodeStatus2.Name = "dplElectrodeStatus2";
      this.dplElectrodeStatus2.ValueChanged += new System.EventHandler(this.dplElectrodeStatus_ValueChanged);
      this.dplElectrodeStatus2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplElectrodeStatus1
      // 
      resources.ApplyResources(this.dplElectrodeStatus1, "dplElectrodeStatus1");
      this.dplElectrodeStatus1.DataSourcePath = "RegStatus.ElectrodePhase1";
      this.dplElectrodeStatus1.FontSize = 7F;
      this.dplElectrodeStatus1.Name = "dplElectrodeStatus1";
      this.dplElectrodeStatus1.ValueChanged += new System.EventHandler(this.dplElectrodeStatus_ValueChanged);
      this.dplElectrodeStatus1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // furnace1
      // 
      this.furnace1.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.furnace1, "furnace1");
      this.furnace1.Name = "furnace1";
      // 
      // dplRegProfile
      // 
      resources.ApplyResources(this.dplRegProfile, "dplRegProfile");
      this.dplRegProfile.DataSourcePath = "RegProfiles.MasterGainProfile";
      this.dplRegProfile.FontSize = 7F;
      this.dplRegProfile.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplRegProfile.Format = "0";
      this.dplRegProfile.Name = "dplRegProfile";
      this.dplRegProfile.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplRegProfile.Tag = "Contracted";
      this.dplRegProfile.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // gpbElectrical
      // 
      resources.ApplyResources(this.gpbElectrical, "gpbElectrical");
      this.gpbElectrical.Controls.Add(this.flowLayoutPanel1);
      this.gpbElectrical.Controls.Add(this.lblPhase3);
      this.gpbElectrical.Controls.Add(this.lblPhase2);
      this.gpbElectrical.Controls.Add(this.lblPhase1);
      this.gpbElectrical.Controls.Add(this.bevelControl3);
      this.gpbElectrical.Expandable = false;
      this.gpbElectrical.Mode = SelviVex.Widgets.gpbMode.Normal;
      this.gpbElectrical.Name = "gpbElectrical";
      this.gpbElectrical.Tag = "IOConfiguration";
      this.gpbElectrical.TitleHeight = 20;
      this.gpbElectrical.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.gpbElectrical.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.gpbElectrical.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.gpbElectrical.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Controls.Add(this.threePhaseVarDisplay22);
      this.flowLayoutPanel1.Controls.Add(this.threePhaseVarDisplay23);
      this.flowLayoutPanel1.Controls.Add(this.threePhaseVarDisplay24);
      this.flowLayoutPanel1.Controls.Add(this.threePhaseVarDisplay25);
      this.flowLayoutPanel1.Controls.Add(this.threePhaseVarDisplay26);
      this.flowLayoutPanel1.Controls.Add(this.threePhaseVarDisplay27);
      this.flowLayoutPanel1.Controls.Add(this.threePhaseVarDisplay28);
      this.flowLayoutPanel1.Controls.Add(this.threePhaseVarDisplay29);
      this.flowLayoutPanel1.Controls.Add(this.threePhaseVarDisplay210);
      this.flowLayoutPanel1.Controls.Add(this.threePhaseVarDisplay211);
      this.flowLayoutPanel1.Controls.Add(this.threePhaseVarDisplay212);
      this.flowLayoutPanel1.Controls.Add(this.threePhaseVarDisplay213);
      resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Tag = "";
      this.flowLayoutPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // threePhaseVarDisplay22
      // 
      this.threePhaseVarDisplay22.ActualVar = "I";
      this.threePhaseVarDisplay22.BackColor = System.Drawing.Color.Transparent;
      this.threePhaseVarDisplay22.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      resources.ApplyResources(this.threePhaseVarDisplay22, "threePhaseVarDisplay22");
      this.threePhaseVarDisplay22.Name = "threePhaseVarDisplay22";
      this.threePhaseVarDisplay22.Tag = "";
      this.threePhaseVarDisplay22.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // threePhaseVarDisplay23
      // 
      this.threePhaseVarDisplay23.ActualVar = "V";
      this.threePhaseVarDisplay23.BackColor = System.Drawing.Color.Transparent;
      this.threePhaseVarDisplay23.ForeColor = System.Drawing.Color.DarkRed;
      resources.ApplyResources(this.threePhaseVarDisplay23, "threePhaseVarDisplay23");
      this.threePhaseVarDisplay23.Name = "threePhaseVarDisplay23";
      this.threePhaseVarDisplay23.Tag = "";
      this.threePhaseVarDisplay23.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // threePhaseVarDisplay24
      // 
      this.threePhaseVarDisplay24.ActualVar = "R";
      this.threePhaseVarDisplay24.BackColor = System.Drawing.Color.Transparent;
      this.threePhaseVarDisplay24.ForeColor = System.Drawing.Color.DarkRed;
      resources.ApplyResources(this.threePhaseVarDisplay24, "threePhaseVarDisplay24");
      this.threePhaseVarDisplay24.Name = "threePhaseVarDisplay24";
      this.threePhaseVarDisplay24.Tag = "";
      this.threePhaseVarDisplay24.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // threePhaseVarDisplay25
      // 
      this.threePhaseVarDisplay25.ActualVar = "Z";
      this.threePhaseVarDisplay25.BackColor = System.Drawing.Color.Transparent;
      this.threePhaseVarDisplay25.ForeColor = System.Drawing.Color.DarkRed;
      resources.ApplyResources(this.threePhaseVarDisplay25, "threePhaseVarDisplay25");
      this.threePhaseVarDisplay25.Name = "threePhaseVarDisplay25";
      this.threePhaseVarDisplay25.Tag = "";
      this.threePhaseVarDisplay25.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // threePhaseVarDisplay26
      // 
      this.threePhaseVarDisplay26.ActualVar = "X";
      this.threePhaseVarDisplay26.BackColor = System.Drawing.Color.Transparent;
      this.threePhaseVarDisplay26.ForeColor = System.Drawing.Color.DarkRed;
      resources.ApplyResources(this.threePhaseVarDisplay26, "threePhaseVarDisplay26");
      this.threePhaseVarDisplay26.Name = "threePhaseVarDisplay26";
      this.threePhaseVarDisplay26.Tag = "";
      this.threePhaseVarDisplay26.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // threePhaseVarDisplay27
      // 
      this.threePhaseVarDisplay27.ActualVar = "Arc R";
      this.threePhaseVarDisplay27.BackColor = System.Drawing.Color.Transparent;
      this.threePhaseVarDisplay27.ForeColor = System.Drawing.Color.DarkRed;
      resources.ApplyResources(this.threePhaseVarDisplay27, "threePhaseVarDisplay27");
      this.threePhaseVarDisplay27.Name = "threePhaseVarDisplay27";
      this.threePhaseVarDisplay27.Tag = "";
      this.threePhaseVarDisplay27.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // threePhaseVarDisplay28
      // 
      this.threePhaseVarDisplay28.ActualVar = "PF";
      this.threePhaseVarDisplay28.BackColor = System.Drawing.Color.Transparent;
      this.threePhaseVarDisplay28.ForeColor = System.Drawing.Color.DarkRed;
      resources.ApplyResources(this.threePhaseVarDisplay28, "threePhaseVarDisplay28");
      this.threePhaseVarDisplay28.Name = "threePhaseVarDisplay28";
      this.threePhaseVarDisplay28.Tag = "";
      this.threePhaseVarDisplay28.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // threePhaseVarDisplay29
      // 
      this.threePhaseVarDisplay29.ActualVar = "MW";
      this.threePhaseVarDisplay29.BackColor = System.Drawing.Color.Transparent;
      this.threePhaseVarDisplay29.ForeColor = System.Drawing.Color.DarkRed;
      resources.ApplyResources(this.threePhaseVarDisplay29, "threePhaseVarDisplay29");
      this.threePhaseVarDisplay29.Name = "threePhaseVarDisplay29";
      this.threePhaseVarDisplay29.Tag = "";
      this.threePhaseVarDisplay29.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // threePhaseVarDisplay210
      // 
      this.threePhaseVarDisplay210.ActualVar = "MVA";
      this.threePhaseVarDisplay210.BackColor = System.Drawing.Color.Transparent;
      this.threePhaseVarDisplay210.ForeColor = System.Drawing.Color.DarkRed;
      resources.ApplyResources(this.threePhaseVarDisplay210, "threePhaseVarDisplay210");
      this.threePhaseVarDisplay210.Name = "threePhaseVarDisplay210";
      this.threePhaseVarDisplay210.Tag = "";
      this.threePhaseVarDisplay210.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // threePhaseVarDisplay211
      // 
      this.threePhaseVarDisplay211.ActualVar = "MVAR";
      this.threePhaseVarDisplay211.BackColor = System.Drawing.Color.Transparent;
      this.threePhaseVarDisplay211.ForeColor = System.Drawing.Color.DarkRed;
      resources.ApplyResources(this.threePhaseVarDisplay211, "threePhaseVarDisplay211");
      this.threePhaseVarDisplay211.Name = "threePhaseVarDisplay211";
      this.threePhaseVarDisplay211.Tag = "";
      this.threePhaseVarDisplay211.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // threePhaseVarDisplay212
      // 
      this.threePhaseVarDisplay212.ActualVar = "SF";
      this.threePhaseVarDisplay212.BackColor = System.Drawing.Color.Transparent;
      this.threePhaseVarDisplay212.ForeColor = System.Drawing.Color.DarkRed;
      resources.ApplyResources(this.threePhaseVarDisplay212, "threePhaseVarDisplay212");
      this.threePhaseVarDisplay212.Name = "threePhaseVarDisplay212";
      this.threePhaseVarDisplay212.Tag = "";
      this.threePhaseVarDisplay212.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // threePhaseVarDisplay213
      // 
      this.threePhaseVarDisplay213.ActualVar = "RWI";
      this.threePhaseVarDisplay213.BackColor = System.Drawing.Color.Transparent;
      this.threePhaseVarDisplay213.ForeColor = System.Drawing.Color.DarkRed;
      resources.ApplyResources(this.threePhaseVarDisplay213, "threePhaseVarDisplay213");
      this.threePhaseVarDisplay213.Name = "threePhaseVarDisplay213";
      this.threePhaseVarDisplay213.Tag = "";
      this.threePhaseVarDisplay213.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblPhase3
      // 
      this.lblPhase3.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.lblPhase3, "lblPhase3");
      this.lblPhase3.ForeColor = System.Drawing.Color.Green;
      this.lblPhase3.Name = "lblPhase3";
      this.lblPhase3.Tag = "";
      this.lblPhase3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblPhase2
      // 
      this.lblPhase2.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.lblPhase2, "lblPhase2");
      this.lblPhase2.ForeColor = System.Drawing.Color.Firebrick;
      this.lblPhase2.Name = "lblPhase2";
      this.lblPhase2.Tag = "";
      this.lblPhase2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblPhase1
      // 
      this.lblPhase1.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.lblPhase1, "lblPhase1");
      this.lblPhase1.ForeColor = System.Drawing.Color.MediumBlue;
      this.lblPhase1.Name = "lblPhase1";
      this.lblPhase1.Tag = "";
      this.lblPhase1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // bevelControl3
      // 
      this.bevelControl3.BackColor = System.Drawing.Color.Transparent;
      this.bevelControl3.BevelType = SelviVex.Widgets.BevelType.Left_Right;
      resources.ApplyResources(this.bevelControl3, "bevelControl3");
      this.bevelControl3.Name = "bevelControl3";
      // 
      // customGroupBox1
      // 
      resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
      this.customGroupBox1.Controls.Add(this.dplFP3);
      this.customGroupBox1.Controls.Add(this.dplFP2);
      this.customGroupBox1.Controls.Add(this.dplFP1);
      this.customGroupBox1.Expandable = false;
      this.customGroupBox1.Mode = SelviVex.Widgets.gpbMode.Normal;
      this.customGroupBox1.Name = "customGroupBox1";
      this.customGroupBox1.TitleHeight = 20;
      this.customGroupBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.customGroupBox1.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.customGroupBox1.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.customGroupBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // dplFP3
      // 
      this.dplFP3.DataSourcePath = "MeasuredPressure.Pressure3";
      this.dplFP3.FontSize = 7F;
      this.dplFP3.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplFP3.Format = "0.00#";
      resources.ApplyResources(this.dplFP3, "dplFP3");
      this.dplFP3.Name = "dplFP3";
      this.dplFP3.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplFP3.Smooth = true;
      this.dplFP3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplFP2
      // 
      this.dplFP2.DataSourcePath = "MeasuredPressure.Pressure2";
      this.dplFP2.FontSize = 7F;
      this.dplFP2.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplFP2.Format = "0.00#";
      resources.ApplyResources(this.dplFP2, "dplFP2");
      this.dplFP2.Name = "dplFP2";
      this.dplFP2.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplFP2.Smooth = true;
      this.dplFP2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplFP1
      // 
      this.dplFP1.DataSourcePath = "MeasuredPressure.Pressure1";
      this.dplFP1.FontSize = 7F;
      this.dplFP1.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplFP1.Format = "0.00#";
      resources.ApplyResources(this.dplFP1, "dplFP1");
      this.dplFP1.Name = "dplFP1";
      this.dplFP1.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplFP1.Smooth = true;
      this.dplFP1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // gpbPV
      // 
      resources.ApplyResources(this.gpbPV, "gpbPV");
      this.gpbPV.Controls.Add(this.dplPV);
      this.gpbPV.Expandable = false;
      this.gpbPV.Mode = SelviVex.Widgets.gpbMode.Normal;
      this.gpbPV.Name = "gpbPV";
      this.gpbPV.TitleHeight = 25;
      this.gpbPV.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.gpbPV.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.gpbPV.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      // 
      // dplPV
      // 
      resources.ApplyResources(this.dplPV, "dplPV");
      this.dplPV.DataSourcePath = "IOFrame.PriVoltage";
      this.dplPV.FontSize = 7F;
      this.dplPV.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplPV.Format = "0.00#";
      this.dplPV.Name = "dplPV";
      this.dplPV.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplPV.Smooth = true;
      this.dplPV.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // gpbP
      // 
      resources.ApplyResources(this.gpbP, "gpbP");
      this.gpbP.Controls.Add(this.dplRP3);
      this.gpbP.Controls.Add(this.dplRP2);
      this.gpbP.Controls.Add(this.dplRP1);
      this.gpbP.Expandable = false;
      this.gpbP.Mode = SelviVex.Widgets.gpbMode.Normal;
      this.gpbP.Name = "gpbP";
      this.gpbP.TitleHeight = 20;
      this.gpbP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.gpbP.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.gpbP.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.gpbP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // dplRP3
      // 
      resources.ApplyResources(this.dplRP3, "dplRP3");
      this.dplRP3.DataSourcePath = "MeasuredPressure.RawPressure3";
      this.dplRP3.FontSize = 7F;
      this.dplRP3.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplRP3.Format = "0.00#";
      this.dplRP3.Name = "dplRP3";
      this.dplRP3.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplRP3.Smooth = true;
      this.dplRP3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplRP2
      // 
      resources.ApplyResources(this.dplRP2, "dplRP2");
      this.dplRP2.DataSourcePath = "MeasuredPressure.RawPressure2";
      this.dplRP2.FontSize = 7F;
      this.dplRP2.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplRP2.Format = "0.00#";
      this.dplRP2.Name = "dplRP2";
      this.dplRP2.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplRP2.Smooth = true;
      this.dplRP2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplRP1
      // 
      resources.ApplyResources(this.dplRP1, "dplRP1");
      this.dplRP1.DataSourcePath = "MeasuredPressure.RawPressure1";
      this.dplRP1.FontSize = 7F;
      this.dplRP1.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplRP1.Format = "0.00#";
      this.dplRP1.Name = "dplRP1";
      this.dplRP1.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplRP1.Smooth = true;
      this.dplRP1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // connector1
      // 
      this.connector1.BackColor = System.Drawing.Color.Transparent;
      this.connector1.ConnectorSize = 5F;
      this.connector1.ConnectorType = SelviVex.Widgets.Data.ConnectorType.Single;
      resources.ApplyResources(this.connector1, "connector1");
      this.connector1.Name = "connector1";
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.connector16);
      this.panel1.Controls.Add(this.connector17);
      this.panel1.Controls.Add(this.connector18);
      this.panel1.Controls.Add(this.gpbP);
      this.panel1.Controls.Add(this.gpbNccLogic);
      this.panel1.Controls.Add(this.gpbFeedForward);
      this.panel1.Controls.Add(this.gpbDecoupling);
      this.panel1.Controls.Add(this.gpbCaveIn);
      this.panel1.Controls.Add(this.ledAutoLowerPh1);
      this.panel1.Controls.Add(this.ledAutoLowerPh3);
      this.panel1.Controls.Add(this.ledAutoLowerPh2);
      this.panel1.Controls.Add(this.ledCaveInPh2);
      this.panel1.Controls.Add(this.ledCaveInPh3);
      this.panel1.Controls.Add(this.ledCaveInPh1);
      this.panel1.Controls.Add(this.ledNCCPh1);
      this.panel1.Controls.Add(this.ledNCCPh3);
      this.panel1.Controls.Add(this.ledNCCPh2);
      this.panel1.Controls.Add(this.adder1);
      this.panel1.Controls.Add(this.dplyExtLoopProfile);
      this.panel1.Controls.Add(this.dplyCaveInProfile);
      this.panel1.Controls.Add(this.dplyShaperProfile);
      this.panel1.Controls.Add(this.dplyNccProfile);
      this.panel1.Controls.Add(this.customGroupBox5);
      this.panel1.Controls.Add(this.customGroupBox6);
      this.panel1.Controls.Add(this.gpbActiveRamps);
      this.panel1.Controls.Add(this.customGroupBox11);
      this.panel1.Controls.Add(this.gpbCaveInFilter);
      this.panel1.Controls.Add(this.customGroupBox9);
      this.panel1.Controls.Add(this.customGroupBox3);
      this.panel1.Controls.Add(this.customGroupBox2);
      this.panel1.Controls.Add(this.customGroupBox1);
      this.panel1.Controls.Add(this.customGroupBox4);
      this.panel1.Controls.Add(this.gpbElectrical);
      this.panel1.Controls.Add(this.connector1);
      this.panel1.Controls.Add(this.connector5);
      this.panel1.Controls.Add(this.connector4);
      this.panel1.Controls.Add(this.connector8);
      this.panel1.Controls.Add(this.connector7);
      this.panel1.Controls.Add(this.connector6);
      this.panel1.Controls.Add(this.CaveInConnector);
      this.panel1.Controls.Add(this.NCCConnector);
      this.panel1.Controls.Add(this.AutoLowerConnector);
      this.panel1.Controls.Add(this.connector21);
      this.panel1.Controls.Add(this.connector14);
      this.panel1.Controls.Add(this.connector20);
      this.panel1.Controls.Add(this.connector19);
      this.panel1.Controls.Add(this.connector2);
      this.panel1.Controls.Add(this.connector12);
      this.panel1.Controls.Add(this.connector10);
      this.panel1.Controls.Add(this.connector11);
      this.panel1.Controls.Add(this.connector15);
      this.panel1.Controls.Add(this.connector13);
      this.panel1.Controls.Add(this.connector9);
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Name = "panel1";
      // 
      // connector16
      // 
      resources.ApplyResources(this.connector16, "connector16");
      this.connector16.BackColor = System.Drawing.Color.Transparent;
      this.connector16.ConnectorSize = 5F;
      this.connector16.ConnectorType = SelviVex.Widgets.Data.ConnectorType.Single;
      this.connector16.Name = "connector16";
      // 
      // connector17
      // 
      resources.ApplyResources(this.connector17, "connector17");
      this.connector17.BackColor = System.Drawing.Color.Transparent;
      this.connector17.ConnectorSize = 5F;
      this.connector17.ConnectorType = SelviVex.Widgets.Data.ConnectorType.Single;
      this.connector17.Name = "connector17";
      // 
      // connector18
      // 
      resources.ApplyResources(this.connector18, "connector18");
      this.connector18.BackColor = System.Drawing.Color.Transparent;
      this.connector18.ConnectorSize = 5F;
      this.connector18.ConnectorType = SelviVex.Widgets.Data.ConnectorType.Single;
      this.connector18.Name = "connector18";
      // 
      // gpbNccLogic
      // 
      resources.ApplyResources(this.gpbNccLogic, "gpbNccLogic");
      this.gpbNccLogic.Controls.Add(this.panel5);
      this.gpbNccLogic.Controls.Add(this.panel2);
      this.gpbNccLogic.Expandable = true;
      this.gpbNccLogic.Mode = SelviVex.Widgets.gpbMode.Expanded;
      this.gpbNccLogic.Name = "gpbNccLogic";
      this.gpbNccLogic.Tag = "NCC";
      this.gpbNccLogic.TitleHeight = 20;
      this.gpbNccLogic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.gpbNccLogic.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.gpbNccLogic.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.gpbNccLogic.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // panel5
      // 
      this.panel5.Controls.Add(this.dplNccActionSpeed);
      this.panel5.Controls.Add(this.pnlNCCAdvancedMode);
      this.panel5.Controls.Add(this.sdplNCCFilter);
      this.panel5.Controls.Add(this.sdplNCCActionMode);
      this.panel5.Controls.Add(this.lblNccPressureFilter);
      this.panel5.Controls.Add(this.lblNccActionSpeed);
      this.panel5.Controls.Add(this.lblNccActionMode);
      resources.ApplyResources(this.panel5, "panel5");
      this.panel5.Name = "panel5";
      this.panel5.Tag = "Expanded";
      this.panel5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplNccActionSpeed
      // 
      resources.ApplyResources(this.dplNccActionSpeed, "dplNccActionSpeed");
      this.dplNccActionSpeed.FontSize = 7F;
      this.dplNccActionSpeed.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplNccActionSpeed.Format = "0";
      this.dplNccActionSpeed.Name = "dplNccActionSpeed";
      this.dplNccActionSpeed.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplNccActionSpeed.Tag = "";
      this.dplNccActionSpeed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // pnlNCCAdvancedMode
      // 
      this.pnlNCCAdvancedMode.Controls.Add(this.dplNccTimeDelay);
      this.pnlNCCAdvancedMode.Controls.Add(this.dplNccRamp);
      this.pnlNCCAdvancedMode.Controls.Add(this.dplNccSpeed);
      this.pnlNCCAdvancedMode.Controls.Add(this.dplNccTimeHold);
      this.pnlNCCAdvancedMode.Controls.Add(this.lblNccRamp);
      this.pnlNCCAdvancedMode.Controls.Add(this.lblNccSpeed);
      this.pnlNCCAdvancedMode.Controls.Add(this.lblNccTimeHold);
      this.pnlNCCAdvancedMode.Controls.Add(this.lblNccTimeDelay);
      resources.ApplyResources(this.pnlNCCAdvancedMode, "pnlNCCAdvancedMode");
      this.pnlNCCAdvancedMode.Name = "pnlNCCAdvancedMode";
      this.pnlNCCAdvancedMode.Tag = "";
      this.pnlNCCAdvancedMode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplNccTimeDelay
      // 
      resources.ApplyResources(this.dplNccTimeDelay, "dplNccTimeDelay");
      this.dplNccTimeDelay.FontSize = 7F;
      this.dplNccTimeDelay.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplNccTimeDelay.Format = "0";
      this.dplNccTimeDelay.Name = "dplNccTimeDelay";
      this.dplNccTimeDelay.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplNccTimeDelay.Tag = "";
      this.dplNccTimeDelay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplNccRamp
      // 
      resources.ApplyResources(this.dplNccRamp, "dplNccRamp");
      this.dplNccRamp.FontSize = 7F;
      this.dplNccRamp.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplNccRamp.Name = "dplNccRamp";
      this.dplNccRamp.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplNccRamp.Tag = "";
      this.dplNccRamp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplNccSpeed
      // 
      resources.ApplyResources(this.dplNccSpeed, "dplNccSpeed");
      this.dplNccSpeed.FontSize = 7F;
      this.dplNccSpeed.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplNccSpeed.Name = "dplNccSpeed";
      this.dplNccSpeed.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplNccSpeed.Tag = "";
      this.dplNccSpeed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplNccTimeHold
      // 
      resources.ApplyResources(this.dplNccTimeHold, "dplNccTimeHold");
      this.dplNccTimeHold.FontSize = 7F;
      this.dplNccTimeHold.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplNccTimeHold.Format = "0";
      this.dplNccTimeHold.Name = "dplNccTimeHold";
      this.dplNccTimeHold.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplNccTimeHold.Tag = "";
      this.dplNccTimeHold.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblNccRamp
      // 
      resources.ApplyResources(this.lblNccRamp, "lblNccRamp");
      this.lblNccRamp.Name = "lblNccRamp";
      this.lblNccRamp.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblNccRamp.Tag = "";
      this.lblNccRamp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblNccSpeed
      // 
      resources.ApplyResources(this.lblNccSpeed, "lblNccSpeed");
      this.lblNccSpeed.Name = "lblNccSpeed";
      this.lblNccSpeed.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblNccSpeed.Tag = "";
      this.lblNccSpeed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblNccTimeHold
      // 
      resources.ApplyResources(this.lblNccTimeHold, "lblNccTimeHold");
      this.lblNccTimeHold.Name = "lblNccTimeHold";
      this.lblNccTimeHold.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblNccTimeHold.Tag = "";
      this.lblNccTimeHold.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblNccTimeDelay
      // 
      resources.ApplyResources(this.lblNccTimeDelay, "lblNccTimeDelay");
      this.lblNccTimeDelay.Name = "lblNccTimeDelay";
      this.lblNccTimeDelay.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblNccTimeDelay.Tag = "";
      this.lblNccTimeDelay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // sdplNCCFilter
      // 
      this.sdplNCCFilter.FontSize = 7F;
      this.sdplNCCFilter.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.sdplNCCFilter, "sdplNCCFilter");
      this.sdplNCCFilter.Name = "sdplNCCFilter";
      this.sdplNCCFilter.Tag = "";
      this.sdplNCCFilter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // sdplNCCActionMode
      // 
      this.sdplNCCActionMode.FontSize = 7F;
      this.sdplNCCActionMode.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.sdplNCCActionMode, "sdplNCCActionMode");
      this.sdplNCCActionMode.Name = "sdplNCCActionMode";
      this.sdplNCCActionMode.Tag = "";
      this.sdplNCCActionMode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblNccPressureFilter
      // 
      resources.ApplyResources(this.lblNccPressureFilter, "lblNccPressureFilter");
      this.lblNccPressureFilter.Name = "lblNccPressureFilter";
      this.lblNccPressureFilter.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblNccPressureFilter.Tag = "";
      this.lblNccPressureFilter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblNccActionSpeed
      // 
      resources.ApplyResources(this.lblNccActionSpeed, "lblNccActionSpeed");
      this.lblNccActionSpeed.Name = "lblNccActionSpeed";
      this.lblNccActionSpeed.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblNccActionSpeed.Tag = "";
      this.lblNccActionSpeed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblNccActionMode
      // 
      resources.ApplyResources(this.lblNccActionMode, "lblNccActionMode");
      this.lblNccActionMode.Name = "lblNccActionMode";
      this.lblNccActionMode.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblNccActionMode.Tag = "";
      this.lblNccActionMode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.sdplNccAdvanced);
      this.panel2.Controls.Add(this.sdplNccType);
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.Name = "panel2";
      this.panel2.Tag = "Contracted";
      this.panel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.panel2.MouseLeave += new System.EventHandler(this.panel2_MouseLeave);
      this.panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseMove);
      // 
      // sdplNccAdvanced
      // 
      this.sdplNccAdvanced.FontSize = 7F;
      this.sdplNccAdvanced.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.sdplNccAdvanced, "sdplNccAdvanced");
      this.sdplNccAdvanced.Name = "sdplNccAdvanced";
      this.sdplNccAdvanced.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // sdplNccType
      // 
      this.sdplNccType.FontSize = 7F;
      this.sdplNccType.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.sdplNccType, "sdplNccType");
      this.sdplNccType.Name = "sdplNccType";
      this.sdplNccType.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // gpbFeedForward
      // 
      resources.ApplyResources(this.gpbFeedForward, "gpbFeedForward");
      this.gpbFeedForward.Controls.Add(this.dplFeedFordward);
      this.gpbFeedForward.Controls.Add(this.panel3);
      this.gpbFeedForward.Controls.Add(this.customLabel21);
      this.gpbFeedForward.Expandable = true;
      this.gpbFeedForward.Mode = SelviVex.Widgets.gpbMode.Expanded;
      this.gpbFeedForward.Name = "gpbFeedForward";
      this.gpbFeedForward.Tag = "ExternalLoop";
      this.gpbFeedForward.TitleHeight = 25;
      this.gpbFeedForward.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.gpbFeedForward.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.gpbFeedForward.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.gpbFeedForward.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // dplFeedFordward
      // 
      resources.ApplyResources(this.dplFeedFordward, "dplFeedFordward");
      this.dplFeedFordward.DataSourcePath = "RegMonitor.FeedForward";
      this.dplFeedFordward.FontSize = 7F;
      this.dplFeedFordward.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplFeedFordward.Name = "dplFeedFordward";
      this.dplFeedFordward.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplFeedFordward.Smooth = true;
      this.dplFeedFordward.Tag = "Contracted";
      this.dplFeedFordward.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.dplySpilloverSP);
      this.panel3.Controls.Add(this.dplySpilloverOutput);
      this.panel3.Controls.Add(this.dplySpilloverAvg);
      this.panel3.Controls.Add(this.customLabel18);
      this.panel3.Controls.Add(this.dplySpilloverError);
      this.panel3.Controls.Add(this.customLabel16);
      this.panel3.Controls.Add(this.customLabel19);
      this.panel3.Controls.Add(this.dplyBalanceOutPh2);
      this.panel3.Controls.Add(this.dplyBalanceOutPh3);
      this.panel3.Controls.Add(this.dplyBalanceOutPh1);
      this.panel3.Controls.Add(this.dplyBalanceSpPh1);
      this.panel3.Controls.Add(this.dplyBalanceAvgPh2);
      this.panel3.Controls.Add(this.dplyBalanceErrorPh2);
      this.panel3.Controls.Add(this.dplyBalanceErrorPh1);
      this.panel3.Controls.Add(this.dplyBalanceAvgPh3);
      this.panel3.Controls.Add(this.dplyBalanceSpPh3);
      this.panel3.Controls.Add(this.dplyBalanceAvgPh1);
      this.panel3.Controls.Add(this.dplyBalanceErrorPh3);
      this.panel3.Controls.Add(this.dplyExtLoopError);
      this.panel3.Controls.Add(this.dplyBalanceSpPh2);
      this.panel3.Controls.Add(this.dplyZcorrPhase1);
      this.panel3.Controls.Add(this.lblBalanceOutput);
      this.panel3.Controls.Add(this.numericDisplay17);
      this.panel3.Controls.Add(this.lblBalanceSP);
      this.panel3.Controls.Add(this.numericDisplay16);
      this.panel3.Controls.Add(this.lblBalanceAvg);
      this.panel3.Controls.Add(this.dplyZspMinPhase1);
      this.panel3.Controls.Add(this.lblBalanceError);
      this.panel3.Controls.Add(this.dplyExtLoopSP);
      this.panel3.Controls.Add(this.customLabel26);
      this.panel3.Controls.Add(this.dplyZspMaxPhase1);
      this.panel3.Controls.Add(this.customLabel25);
      this.panel3.Controls.Add(this.dplyZtotPhase1);
      this.panel3.Controls.Add(this.dplyDZpPhase1);
      this.panel3.Controls.Add(this.dplyIntegralPhase1);
      this.panel3.Controls.Add(this.dplyDZiPhase1);
      this.panel3.Controls.Add(this.lblExtLoopVarERR);
      this.panel3.Controls.Add(this.lblExtLoopVarAVG);
      this.panel3.Controls.Add(this.lblExtLoopVarSP);
      this.panel3.Controls.Add(this.lblDi);
      this.panel3.Controls.Add(this.lblDp);
      this.panel3.Controls.Add(this.lblSpMax);
      this.panel3.Controls.Add(this.lblDtot);
      this.panel3.Controls.Add(this.lblCorr);
      this.panel3.Controls.Add(this.lblFf);
      this.panel3.Controls.Add(this.lblTot);
      this.panel3.Controls.Add(this.lblSpMin);
      resources.ApplyResources(this.panel3, "panel3");
      this.panel3.Name = "panel3";
      this.panel3.Tag = "Expanded";
      this.panel3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplySpilloverSP
      // 
      this.dplySpilloverSP.DataSourcePath = "RegMonitor.SpilloverSetpoint";
      this.dplySpilloverSP.FontSize = 7F;
      this.dplySpilloverSP.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplySpilloverSP, "dplySpilloverSP");
      this.dplySpilloverSP.Name = "dplySpilloverSP";
      this.dplySpilloverSP.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplySpilloverSP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplySpilloverOutput
      // 
      this.dplySpilloverOutput.DataSourcePath = "RegMonitor.SpilloverOutput";
      this.dplySpilloverOutput.FontSize = 7F;
      this.dplySpilloverOutput.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplySpilloverOutput, "dplySpilloverOutput");
      this.dplySpilloverOutput.Name = "dplySpilloverOutput";
      this.dplySpilloverOutput.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplySpilloverOutput.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplySpilloverAvg
      // 
      this.dplySpilloverAvg.DataSourcePath = "RegMonitor.SpilloverAverage";
      this.dplySpilloverAvg.FontSize = 7F;
      this.dplySpilloverAvg.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplySpilloverAvg, "dplySpilloverAvg");
      this.dplySpilloverAvg.Name = "dplySpilloverAvg";
      this.dplySpilloverAvg.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplySpilloverAvg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customLabel18
      // 
      resources.ApplyResources(this.customLabel18, "customLabel18");
      this.customLabel18.ForeColor = System.Drawing.Color.MediumBlue;
      this.customLabel18.Name = "customLabel18";
      this.customLabel18.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel18.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplySpilloverError
      // 
      this.dplySpilloverError.DataSourcePath = "RegMonitor.SpilloverError";
      this.dplySpilloverError.FontSize = 7F;
      this.dplySpilloverError.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplySpilloverError, "dplySpilloverError");
      this.dplySpilloverError.Name = "dplySpilloverError";
      this.dplySpilloverError.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplySpilloverError.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customLabel16
      // 
      resources.ApplyResources(this.customLabel16, "customLabel16");
      this.customLabel16.ForeColor = System.Drawing.Color.Firebrick;
      this.customLabel16.Name = "customLabel16";
      this.customLabel16.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customLabel19
      // 
      resources.ApplyResources(this.customLabel19, "customLabel19");
      this.customLabel19.ForeColor = System.Drawing.Color.Green;
      this.customLabel19.Name = "customLabel19";
      this.customLabel19.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel19.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyBalanceOutPh2
      // 
      this.dplyBalanceOutPh2.DataSourcePath = "RegMonitor.BalanceOutputPhase2";
      this.dplyBalanceOutPh2.FontSize = 7F;
      this.dplyBalanceOutPh2.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplyBalanceOutPh2, "dplyBalanceOutPh2");
      this.dplyBalanceOutPh2.Name = "dplyBalanceOutPh2";
      this.dplyBalanceOutPh2.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyBalanceOutPh2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyBalanceOutPh3
      // 
      this.dplyBalanceOutPh3.DataSourcePath = "RegMonitor.BalanceOutputPhase3";
      this.dplyBalanceOutPh3.FontSize = 7F;
      this.dplyBalanceOutPh3.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplyBalanceOutPh3, "dplyBalanceOutPh3");
      this.dplyBalanceOutPh3.Name = "dplyBalanceOutPh3";
      this.dplyBalanceOutPh3.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyBalanceOutPh3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyBalanceOutPh1
      // 
      this.dplyBalanceOutPh1.DataSourcePath = "RegMonitor.BalanceOutputPhase1";
      this.dplyBalanceOutPh1.FontSize = 7F;
      this.dplyBalanceOutPh1.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplyBalanceOutPh1, "dplyBalanceOutPh1");
      this.dplyBalanceOutPh1.Name = "dplyBalanceOutPh1";
      this.dplyBalanceOutPh1.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyBalanceOutPh1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyBalanceSpPh1
      // 
      this.dplyBalanceSpPh1.DataSourcePath = "RegMonitor.BalanceSetpointPhase1";
      this.dplyBalanceSpPh1.FontSize = 7F;
      this.dplyBalanceSpPh1.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplyBalanceSpPh1, "dplyBalanceSpPh1");
      this.dplyBalanceSpPh1.Name = "dplyBalanceSpPh1";
      this.dplyBalanceSpPh1.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyBalanceSpPh1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyBalanceAvgPh2
      // 
      this.dplyBalanceAvgPh2.DataSourcePath = "RegMonitor.BalanceAveragePhase2";
      this.dplyBalanceAvgPh2.FontSize = 7F;
      this.dplyBalanceAvgPh2.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplyBalanceAvgPh2, "dplyBalanceAvgPh2");
      this.dplyBalanceAvgPh2.Name = "dplyBalanceAvgPh2";
      this.dplyBalanceAvgPh2.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyBalanceAvgPh2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyBalanceErrorPh2
      // 
      this.dplyBalanceErrorPh2.DataSourcePath = "RegMonitor.BalanceErrorPhase2";
      this.dplyBalanceErrorPh2.FontSize = 7F;
      this.dplyBalanceErrorPh2.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplyBalanceErrorPh2, "dplyBalanceErrorPh2");
      this.dplyBalanceErrorPh2.Name = "dplyBalanceErrorPh2";
      this.dplyBalanceErrorPh2.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyBalanceErrorPh2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyBalanceErrorPh1
      // 
      this.dplyBalanceErrorPh1.DataSourcePath = "RegMonitor.BalanceErrorPhase1";
      this.dplyBalanceErrorPh1.FontSize = 7F;
      this.dplyBalanceErrorPh1.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplyBalanceErrorPh1, "dplyBalanceErrorPh1");
      this.dplyBalanceErrorPh1.Name = "dplyBalanceErrorPh1";
      this.dplyBalanceErrorPh1.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyBalanceErrorPh1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyBalanceAvgPh3
      // 
      this.dplyBalanceAvgPh3.DataSourcePath = "RegMonitor.BalanceAveragePhase3";
      this.dplyBalanceAvgPh3.FontSize = 7F;
      this.dplyBalanceAvgPh3.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplyBalanceAvgPh3, "dplyBalanceAvgPh3");
      this.dplyBalanceAvgPh3.Name = "dplyBalanceAvgPh3";
      this.dplyBalanceAvgPh3.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyBalanceAvgPh3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyBalanceSpPh3
      // 
      this.dplyBalanceSpPh3.DataSourcePath = "RegMonitor.BalanceSetpointPhase3";
      this.dplyBalanceSpPh3.FontSize = 7F;
      this.dplyBalanceSpPh3.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplyBalanceSpPh3, "dplyBalanceSpPh3");
      this.dplyBalanceSpPh3.Name = "dplyBalanceSpPh3";
      this.dplyBalanceSpPh3.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyBalanceSpPh3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyBalanceAvgPh1
      // 
      this.dplyBalanceAvgPh1.DataSourcePath = "RegMonitor.BalanceAveragePhase1";
      this.dplyBalanceAvgPh1.FontSize = 7F;
      this.dplyBalanceAvgPh1.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplyBalanceAvgPh1, "dplyBalanceAvgPh1");
      this.dplyBalanceAvgPh1.Name = "dplyBalanceAvgPh1";
      this.dplyBalanceAvgPh1.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyBalanceAvgPh1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyBalanceErrorPh3
      // 
      this.dplyBalanceErrorPh3.DataSourcePath = "RegMonitor.BalanceErrorPhase3";
      this.dplyBalanceErrorPh3.FontSize = 7F;
      this.dplyBalanceErrorPh3.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplyBalanceErrorPh3, "dplyBalanceErrorPh3");
      this.dplyBalanceErrorPh3.Name = "dplyBalanceErrorPh3";
      this.dplyBalanceErrorPh3.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyBalanceErrorPh3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyExtLoopError
      // 
      this.dplyExtLoopError.DataSourcePath = "RegMonitor.ExtLoopError";
      this.dplyExtLoopError.FontSize = 7F;
      this.dplyExtLoopError.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplyExtLoopError.Format = "0.0##";
      resources.ApplyResources(this.dplyExtLoopError, "dplyExtLoopError");
      this.dplyExtLoopError.Name = "dplyExtLoopError";
      this.dplyExtLoopError.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyExtLoopError.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyBalanceSpPh2
      // 
      this.dplyBalanceSpPh2.DataSourcePath = "RegMonitor.BalanceSetpointPhase2";
      this.dplyBalanceSpPh2.FontSize = 7F;
      this.dplyBalanceSpPh2.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplyBalanceSpPh2, "dplyBalanceSpPh2");
      this.dplyBalanceSpPh2.Name = "dplyBalanceSpPh2";
      this.dplyBalanceSpPh2.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyBalanceSpPh2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyZcorrPhase1
      // 
      this.dplyZcorrPhase1.DataSourcePath = "RegMonitor.ExtLoopCorrection";
      this.dplyZcorrPhase1.FontSize = 7F;
      this.dplyZcorrPhase1.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplyZcorrPhase1, "dplyZcorrPhase1");
      this.dplyZcorrPhase1.Name = "dplyZcorrPhase1";
      this.dplyZcorrPhase1.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyZcorrPhase1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblBalanceOutput
      // 
      this.lblBalanceOutput.BackColor = System.Drawing.Color.WhiteSmoke;
      resources.ApplyResources(this.lblBalanceOutput, "lblBalanceOutput");
      this.lblBalanceOutput.Name = "lblBalanceOutput";
      this.lblBalanceOutput.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblBalanceOutput.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // numericDisplay17
      // 
      this.numericDisplay17.DataSourcePath = "RegMonitor.ExtLoopAverageFeedback";
      this.numericDisplay17.FontSize = 7F;
      this.numericDisplay17.FontStyle = System.Drawing.FontStyle.Regular;
      this.numericDisplay17.Format = "0.0##";
      resources.ApplyResources(this.numericDisplay17, "numericDisplay17");
      this.numericDisplay17.Name = "numericDisplay17";
      this.numericDisplay17.NumberColor = System.Drawing.Color.DarkGreen;
      this.numericDisplay17.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblBalanceSP
      // 
      this.lblBalanceSP.BackColor2 = System.Drawing.Color.White;
      resources.ApplyResources(this.lblBalanceSP, "lblBalanceSP");
      this.lblBalanceSP.Name = "lblBalanceSP";
      this.lblBalanceSP.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblBalanceSP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // numericDisplay16
      // 
      this.numericDisplay16.DataSourcePath = "RegMonitor.FeedForward";
      this.numericDisplay16.FontSize = 7F;
      this.numericDisplay16.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.numericDisplay16, "numericDisplay16");
      this.numericDisplay16.Name = "numericDisplay16";
      this.numericDisplay16.NumberColor = System.Drawing.Color.DarkGreen;
      this.numericDisplay16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblBalanceAvg
      // 
      this.lblBalanceAvg.BackColor = System.Drawing.Color.WhiteSmoke;
      resources.ApplyResources(this.lblBalanceAvg, "lblBalanceAvg");
      this.lblBalanceAvg.Name = "lblBalanceAvg";
      this.lblBalanceAvg.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblBalanceAvg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyZspMinPhase1
      // 
      this.dplyZspMinPhase1.DataSourcePath = "RegMonitor.ExtLoopSpMin";
      this.dplyZspMinPhase1.FontSize = 7F;
      this.dplyZspMinPhase1.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplyZspMinPhase1, "dplyZspMinPhase1");
      this.dplyZspMinPhase1.Name = "dplyZspMinPhase1";
      this.dplyZspMinPhase1.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyZspMinPhase1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblBalanceError
      // 
      this.lblBalanceError.BackColor2 = System.Drawing.Color.White;
      resources.ApplyResources(this.lblBalanceError, "lblBalanceError");
      this.lblBalanceError.Name = "lblBalanceError";
      this.lblBalanceError.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblBalanceError.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyExtLoopSP
      // 
      this.dplyExtLoopSP.DataSourcePath = "RegStatus.SetpointRequested";
      this.dplyExtLoopSP.FontSize = 7F;
      this.dplyExtLoopSP.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplyExtLoopSP.Format = "0.0##";
      resources.ApplyResources(this.dplyExtLoopSP, "dplyExtLoopSP");
      this.dplyExtLoopSP.Name = "dplyExtLoopSP";
      this.dplyExtLoopSP.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyExtLoopSP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customLabel26
      // 
      resources.ApplyResources(this.customLabel26, "customLabel26");
      this.customLabel26.Name = "customLabel26";
      this.customLabel26.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel26.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyZspMaxPhase1
      // 
      this.dplyZspMaxPhase1.DataSourcePath = "RegMonitor.ExtLoopSpMax";
      this.dplyZspMaxPhase1.FontSize = 7F;
      this.dplyZspMaxPhase1.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplyZspMaxPhase1, "dplyZspMaxPhase1");
      this.dplyZspMaxPhase1.Name = "dplyZspMaxPhase1";
      this.dplyZspMaxPhase1.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyZspMaxPhase1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customLabel25
      // 
      this.customLabel25.BackColor = System.Drawing.Color.WhiteSmoke;
      this.customLabel25.BackColor2 = System.Drawing.Color.White;
      resources.ApplyResources(this.customLabel25, "customLabel25");
      this.customLabel25.Name = "customLabel25";
      this.customLabel25.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel25.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyZtotPhase1
      // 
      this.dplyZtotPhase1.DataSourcePath = "RegMonitor.ExtLoopTotalSp";
      this.dplyZtotPhase1.FontSize = 7F;
      this.dplyZtotPhase1.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplyZtotPhase1, "dplyZtotPhase1");
      this.dplyZtotPhase1.Name = "dplyZtotPhase1";
      this.dplyZtotPhase1.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyZtotPhase1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyDZpPhase1
      // 
      this.dplyDZpPhase1.DataSourcePath = "RegMonitor.ExtLoopProportional";
      this.dplyDZpPhase1.FontSize = 7F;
      this.dplyDZpPhase1.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplyDZpPhase1.Format = "0.0##";
      resources.ApplyResources(this.dplyDZpPhase1, "dplyDZpPhase1");
      this.dplyDZpPhase1.Name = "dplyDZpPhase1";
      this.dplyDZpPhase1.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyDZpPhase1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyIntegralPhase1
      // 
      this.dplyIntegralPhase1.DataSourcePath = "RegMonitor.ExtLoopIntegral";
      this.dplyIntegralPhase1.FontSize = 7F;
      this.dplyIntegralPhase1.FontStyle = System.Drawing.FontStyle.Regular;
      resources.ApplyResources(this.dplyIntegralPhase1, "dplyIntegralPhase1");
      this.dplyIntegralPhase1.Name = "dplyIntegralPhase1";
      this.dplyIntegralPhase1.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyIntegralPhase1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplyDZiPhase1
      // 
      this.dplyDZiPhase1.DataSourcePath = "RegMonitor.ExtLoopIntegralDelta";
      this.dplyDZiPhase1.FontSize = 7F;
      this.dplyDZiPhase1.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplyDZiPhase1.Format = "0.0##";
      resources.ApplyResources(this.dplyDZiPhase1, "dplyDZiPhase1");
      this.dplyDZiPhase1.Name = "dplyDZiPhase1";
      this.dplyDZiPhase1.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyDZiPhase1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblExtLoopVarERR
      // 
      this.lblExtLoopVarERR.BackColor2 = System.Drawing.Color.White;
      resources.ApplyResources(this.lblExtLoopVarERR, "lblExtLoopVarERR");
      this.lblExtLoopVarERR.Name = "lblExtLoopVarERR";
      this.lblExtLoopVarERR.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblExtLoopVarERR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblExtLoopVarAVG
      // 
      this.lblExtLoopVarAVG.BackColor = System.Drawing.Color.WhiteSmoke;
      resources.ApplyResources(this.lblExtLoopVarAVG, "lblExtLoopVarAVG");
      this.lblExtLoopVarAVG.Name = "lblExtLoopVarAVG";
      this.lblExtLoopVarAVG.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblExtLoopVarAVG.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblExtLoopVarSP
      // 
      this.lblExtLoopVarSP.BackColor2 = System.Drawing.Color.White;
      resources.ApplyResources(this.lblExtLoopVarSP, "lblExtLoopVarSP");
      this.lblExtLoopVarSP.Name = "lblExtLoopVarSP";
      this.lblExtLoopVarSP.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblExtLoopVarSP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblDi
      // 
      this.lblDi.BackColor2 = System.Drawing.Color.White;
      resources.ApplyResources(this.lblDi, "lblDi");
      this.lblDi.Name = "lblDi";
      this.lblDi.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblDi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblDp
      // 
      this.lblDp.BackColor = System.Drawing.Color.WhiteSmoke;
      resources.ApplyResources(this.lblDp, "lblDp");
      this.lblDp.Name = "lblDp";
      this.lblDp.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblDp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblSpMax
      // 
      this.lblSpMax.BackColor2 = System.Drawing.Color.White;
      resources.ApplyResources(this.lblSpMax, "lblSpMax");
      this.lblSpMax.Name = "lblSpMax";
      this.lblSpMax.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblSpMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblDtot
      // 
      this.lblDtot.BackColor2 = System.Drawing.Color.White;
      resources.ApplyResources(this.lblDtot, "lblDtot");
      this.lblDtot.Name = "lblDtot";
      this.lblDtot.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblDtot.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblCorr
      // 
      this.lblCorr.BackColor2 = System.Drawing.Color.White;
      resources.ApplyResources(this.lblCorr, "lblCorr");
      this.lblCorr.Name = "lblCorr";
      this.lblCorr.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblCorr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblFf
      // 
      this.lblFf.BackColor = System.Drawing.Color.WhiteSmoke;
      resources.ApplyResources(this.lblFf, "lblFf");
      this.lblFf.Name = "lblFf";
      this.lblFf.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblFf.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblTot
      // 
      this.lblTot.BackColor = System.Drawing.Color.WhiteSmoke;
      resources.ApplyResources(this.lblTot, "lblTot");
      this.lblTot.Name = "lblTot";
      this.lblTot.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblTot.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblSpMin
      // 
      this.lblSpMin.BackColor = System.Drawing.Color.WhiteSmoke;
      resources.ApplyResources(this.lblSpMin, "lblSpMin");
      this.lblSpMin.Name = "lblSpMin";
      this.lblSpMin.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblSpMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customLabel21
      // 
      resources.ApplyResources(this.customLabel21, "customLabel21");
      this.customLabel21.Name = "customLabel21";
      this.customLabel21.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel21.Tag = "Contracted";
      this.customLabel21.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.customLabel21.MouseMove += new System.Windows.Forms.MouseEventHandler(this.customLabel21_MouseMove);
      // 
      // gpbDecoupling
      // 
      resources.ApplyResources(this.gpbDecoupling, "gpbDecoupling");
      this.gpbDecoupling.Controls.Add(this.panel4);
      this.gpbDecoupling.Expandable = true;
      this.gpbDecoupling.Mode = SelviVex.Widgets.gpbMode.Expanded;
      this.gpbDecoupling.Name = "gpbDecoupling";
      this.gpbDecoupling.Tag = "ShaperGains";
      this.gpbDecoupling.TitleHeight = 20;
      this.gpbDecoupling.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.gpbDecoupling.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.gpbDecoupling.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.gpbDecoupling.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // panel4
      // 
      this.panel4.Controls.Add(this.dplDecoup31);
      this.panel4.Controls.Add(this.dplDecoup23);
      this.panel4.Controls.Add(this.lblK13);
      this.panel4.Controls.Add(this.dplDecoup21);
      this.panel4.Controls.Add(this.lblK32);
      this.panel4.Controls.Add(this.dplDecoup32);
      this.panel4.Controls.Add(this.lblK21);
      this.panel4.Controls.Add(this.dplDecoup13);
      this.panel4.Controls.Add(this.lblK12);
      this.panel4.Controls.Add(this.dplDecoup12);
      this.panel4.Controls.Add(this.lblK23);
      this.panel4.Controls.Add(this.lblK31);
      resources.ApplyResources(this.panel4, "panel4");
      this.panel4.Name = "panel4";
      this.panel4.Tag = "Expanded";
      this.panel4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplDecoup31
      // 
      resources.ApplyResources(this.dplDecoup31, "dplDecoup31");
      this.dplDecoup31.FontSize = 7F;
      this.dplDecoup31.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplDecoup31.Name = "dplDecoup31";
      this.dplDecoup31.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplDecoup31.Tag = "";
      this.dplDecoup31.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplDecoup23
      // 
      resources.ApplyResources(this.dplDecoup23, "dplDecoup23");
      this.dplDecoup23.FontSize = 7F;
      this.dplDecoup23.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplDecoup23.Name = "dplDecoup23";
      this.dplDecoup23.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplDecoup23.Tag = "";
      this.dplDecoup23.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblK13
      // 
      resources.ApplyResources(this.lblK13, "lblK13");
      this.lblK13.BackColor = System.Drawing.Color.Transparent;
      this.lblK13.ForeColor = System.Drawing.Color.Black;
      this.lblK13.Name = "lblK13";
      this.lblK13.Tag = "";
      this.lblK13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplDecoup21
      // 
      resources.ApplyResources(this.dplDecoup21, "dplDecoup21");
      this.dplDecoup21.FontSize = 7F;
      this.dplDecoup21.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplDecoup21.Name = "dplDecoup21";
      this.dplDecoup21.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplDecoup21.Tag = "";
      this.dplDecoup21.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblK32
      // 
      resources.ApplyResources(this.lblK32, "lblK32");
      this.lblK32.BackColor = System.Drawing.Color.Transparent;
      this.lblK32.ForeColor = System.Drawing.Color.Black;
      this.lblK32.Name = "lblK32";
      this.lblK32.Tag = "";
      this.lblK32.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplDecoup32
      // 
      resources.ApplyResources(this.dplDecoup32, "dplDecoup32");
      this.dplDecoup32.FontSize = 7F;
      this.dplDecoup32.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplDecoup32.Name = "dplDecoup32";
      this.dplDecoup32.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplDecoup32.Tag = "";
      this.dplDecoup32.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblK21
      // 
      resources.ApplyResources(this.lblK21, "lblK21");
      this.lblK21.BackColor = System.Drawing.Color.Transparent;
      this.lblK21.ForeColor = System.Drawing.Color.Black;
      this.lblK21.Name = "lblK21";
      this.lblK21.Tag = "";
      this.lblK21.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplDecoup13
      // 
      resources.ApplyResources(this.dplDecoup13, "dplDecoup13");
      this.dplDecoup13.FontSize = 7F;
      this.dplDecoup13.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplDecoup13.Name = "dplDecoup13";
      this.dplDecoup13.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplDecoup13.Tag = "";
      this.dplDecoup13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblK12
      // 
      resources.ApplyResources(this.lblK12, "lblK12");
      this.lblK12.BackColor = System.Drawing.Color.Transparent;
      this.lblK12.ForeColor = System.Drawing.Color.Black;
      this.lblK12.Name = "lblK12";
      this.lblK12.Tag = "";
      this.lblK12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplDecoup12
      // 
      resources.ApplyResources(this.dplDecoup12, "dplDecoup12");
      this.dplDecoup12.FontSize = 7F;
      this.dplDecoup12.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplDecoup12.Name = "dplDecoup12";
      this.dplDecoup12.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplDecoup12.Tag = "";
      this.dplDecoup12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblK23
      // 
      resources.ApplyResources(this.lblK23, "lblK23");
      this.lblK23.BackColor = System.Drawing.Color.Transparent;
      this.lblK23.ForeColor = System.Drawing.Color.Black;
      this.lblK23.Name = "lblK23";
      this.lblK23.Tag = "";
      this.lblK23.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblK31
      // 
      resources.ApplyResources(this.lblK31, "lblK31");
      this.lblK31.BackColor = System.Drawing.Color.Transparent;
      this.lblK31.ForeColor = System.Drawing.Color.Black;
      this.lblK31.Name = "lblK31";
      this.lblK31.Tag = "";
      this.lblK31.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // gpbCaveIn
      // 
      resources.ApplyResources(this.gpbCaveIn, "gpbCaveIn");
      this.gpbCaveIn.Controls.Add(this.panel6);
      this.gpbCaveIn.Controls.Add(this.dplReacKA);
      this.gpbCaveIn.Controls.Add(this.dplSubKA);
      this.gpbCaveIn.Controls.Add(this.dplFceKA);
      this.gpbCaveIn.Controls.Add(this.customLabel14);
      this.gpbCaveIn.Controls.Add(this.customLabel13);
      this.gpbCaveIn.Controls.Add(this.customLabel12);
      this.gpbCaveIn.Expandable = true;
      this.gpbCaveIn.Mode = SelviVex.Widgets.gpbMode.Expanded;
      this.gpbCaveIn.Name = "gpbCaveIn";
      this.gpbCaveIn.Tag = "CaveIn";
      this.gpbCaveIn.TitleHeight = 20;
      this.gpbCaveIn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.gpbCaveIn.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.gpbCaveIn.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.gpbCaveIn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // panel6
      // 
      resources.ApplyResources(this.panel6, "panel6");
      this.panel6.Controls.Add(this.dplCaveInRTime);
      this.panel6.Controls.Add(this.dplCaveInROverload);
      this.panel6.Controls.Add(this.numericDisplay22);
      this.panel6.Controls.Add(this.dplCaveInSTime);
      this.panel6.Controls.Add(this.dplCaveInFTime);
      this.panel6.Controls.Add(this.dplCaveInSOverload);
      this.panel6.Controls.Add(this.dplCaveInFOverload);
      this.panel6.Controls.Add(this.numericDisplay23);
      this.panel6.Controls.Add(this.numericDisplay24);
      this.panel6.Controls.Add(this.label2);
      this.panel6.Controls.Add(this.label1);
      this.panel6.Controls.Add(this.label18);
      this.panel6.Controls.Add(this.lblPercentageOverload);
      this.panel6.Controls.Add(this.customLabel30);
      this.panel6.Controls.Add(this.customLabel28);
      this.panel6.Controls.Add(this.lblI1);
      this.panel6.Controls.Add(this.label27);
      this.panel6.Controls.Add(this.label28);
      this.panel6.Controls.Add(this.dplCaveInTriple);
      this.panel6.Controls.Add(this.dplCaveInOffDelay);
      this.panel6.Controls.Add(this.customLabel29);
      this.panel6.Controls.Add(this.lblCaveInOffDelay);
      this.panel6.Name = "panel6";
      this.panel6.Tag = "Expanded";
      this.panel6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplCaveInRTime
      // 
      this.dplCaveInRTime.FontSize = 7F;
      this.dplCaveInRTime.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplCaveInRTime.Format = "0.00#";
      resources.ApplyResources(this.dplCaveInRTime, "dplCaveInRTime");
      this.dplCaveInRTime.Name = "dplCaveInRTime";
      this.dplCaveInRTime.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplCaveInRTime.Tag = "Contracted";
      this.dplCaveInRTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplCaveInROverload
      // 
      this.dplCaveInROverload.FontSize = 7F;
      this.dplCaveInROverload.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplCaveInROverload.Format = "0.00#";
      resources.ApplyResources(this.dplCaveInROverload, "dplCaveInROverload");
      this.dplCaveInROverload.Name = "dplCaveInROverload";
      this.dplCaveInROverload.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplCaveInROverload.Tag = "Contracted";
      this.dplCaveInROverload.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // numericDisplay22
      // 
      this.numericDisplay22.DataSourcePath = "CaveInBreakpoints.ReactorCurrent1";
      this.numericDisplay22.FontSize = 7F;
      this.numericDisplay22.FontStyle = System.Drawing.FontStyle.Regular;
      this.numericDisplay22.Format = "0.00#";
      resources.ApplyResources(this.numericDisplay22, "numericDisplay22");
      this.numericDisplay22.Name = "numericDisplay22";
      this.numericDisplay22.NumberColor = System.Drawing.Color.DarkGreen;
      this.numericDisplay22.Tag = "Contracted";
      this.numericDisplay22.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplCaveInSTime
      // 
      this.dplCaveInSTime.FontSize = 7F;
      this.dplCaveInSTime.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplCaveInSTime.Format = "0.00#";
      resources.ApplyResources(this.dplCaveInSTime, "dplCaveInSTime");
      this.dplCaveInSTime.Name = "dplCaveInSTime";
      this.dplCaveInSTime.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplCaveInSTime.Tag = "Contracted";
      this.dplCaveInSTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplCaveInFTime
      // 
      this.dplCaveInFTime.FontSize = 7F;
      this.dplCaveInFTime.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplCaveInFTime.Format = "0.00#";
      resources.ApplyResources(this.dplCaveInFTime, "dplCaveInFTime");
      this.dplCaveInFTime.Name = "dplCaveInFTime";
      this.dplCaveInFTime.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplCaveInFTime.Tag = "Contracted";
      this.dplCaveInFTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplCaveInSOverload
      // 
      this.dplCaveInSOverload.FontSize = 7F;
      this.dplCaveInSOverload.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplCaveInSOverload.Format = "0.00#";
      resources.ApplyResources(this.dplCaveInSOverload, "dplCaveInSOverload");
      this.dplCaveInSOverload.Name = "dplCaveInSOverload";
      this.dplCaveInSOverload.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplCaveInSOverload.Tag = "Contracted";
      this.dplCaveInSOverload.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplCaveInFOverload
      // 
      this.dplCaveInFOverload.FontSize = 7F;
      this.dplCaveInFOverload.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplCaveInFOverload.Format = "0.00#";
      resources.ApplyResources(this.dplCaveInFOverload, "dplCaveInFOverload");
      this.dplCaveInFOverload.Name = "dplCaveInFOverload";
      this.dplCaveInFOverload.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplCaveInFOverload.Tag = "";
      this.dplCaveInFOverload.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // numericDisplay23
      // 
      this.numericDisplay23.DataSourcePath = "CaveInBreakpoints.SubstationCurrent1";
      this.numericDisplay23.FontSize = 7F;
      this.numericDisplay23.FontStyle = System.Drawing.FontStyle.Regular;
      this.numericDisplay23.Format = "0.00#";
      resources.ApplyResources(this.numericDisplay23, "numericDisplay23");
      this.numericDisplay23.Name = "numericDisplay23";
      this.numericDisplay23.NumberColor = System.Drawing.Color.DarkGreen;
      this.numericDisplay23.Tag = "Contracted";
      this.numericDisplay23.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // numericDisplay24
      // 
      this.numericDisplay24.DataSourcePath = "CaveInBreakpoints.FurnaceCurrent1";
      this.numericDisplay24.FontSize = 7F;
      this.numericDisplay24.FontStyle = System.Drawing.FontStyle.Regular;
      this.numericDisplay24.Format = "0.00#";
      resources.ApplyResources(this.numericDisplay24, "numericDisplay24");
      this.numericDisplay24.Name = "numericDisplay24";
      this.numericDisplay24.NumberColor = System.Drawing.Color.DarkGreen;
      this.numericDisplay24.Tag = "Contracted";
      this.numericDisplay24.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.ForeColor = System.Drawing.Color.Black;
      this.label2.Name = "label2";
      this.label2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.ForeColor = System.Drawing.Color.Black;
      this.label1.Name = "label1";
      this.label1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // label18
      // 
      resources.ApplyResources(this.label18, "label18");
      this.label18.BackColor = System.Drawing.Color.Transparent;
      this.label18.ForeColor = System.Drawing.Color.Black;
      this.label18.Name = "label18";
      this.label18.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblPercentageOverload
      // 
      resources.ApplyResources(this.lblPercentageOverload, "lblPercentageOverload");
      this.lblPercentageOverload.Name = "lblPercentageOverload";
      this.lblPercentageOverload.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblPercentageOverload.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customLabel30
      // 
      resources.ApplyResources(this.customLabel30, "customLabel30");
      this.customLabel30.Name = "customLabel30";
      this.customLabel30.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel30.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customLabel28
      // 
      resources.ApplyResources(this.customLabel28, "customLabel28");
      this.customLabel28.Name = "customLabel28";
      this.customLabel28.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel28.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblI1
      // 
      resources.ApplyResources(this.lblI1, "lblI1");
      this.lblI1.Name = "lblI1";
      this.lblI1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblI1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // label27
      // 
      resources.ApplyResources(this.label27, "label27");
      this.label27.Name = "label27";
      this.label27.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.label27.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // label28
      // 
      resources.ApplyResources(this.label28, "label28");
      this.label28.Name = "label28";
      this.label28.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.label28.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplCaveInTriple
      // 
      this.dplCaveInTriple.FontSize = 7F;
      this.dplCaveInTriple.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplCaveInTriple.Format = "0.00#";
      resources.ApplyResources(this.dplCaveInTriple, "dplCaveInTriple");
      this.dplCaveInTriple.Name = "dplCaveInTriple";
      this.dplCaveInTriple.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplCaveInTriple.Tag = "";
      this.dplCaveInTriple.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplCaveInOffDelay
      // 
      this.dplCaveInOffDelay.FontSize = 7F;
      this.dplCaveInOffDelay.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplCaveInOffDelay.Format = "0.00#";
      resources.ApplyResources(this.dplCaveInOffDelay, "dplCaveInOffDelay");
      this.dplCaveInOffDelay.Name = "dplCaveInOffDelay";
      this.dplCaveInOffDelay.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplCaveInOffDelay.Tag = "";
      this.dplCaveInOffDelay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customLabel29
      // 
      resources.ApplyResources(this.customLabel29, "customLabel29");
      this.customLabel29.Name = "customLabel29";
      this.customLabel29.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel29.Tag = "Contracted";
      this.customLabel29.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // lblCaveInOffDelay
      // 
      resources.ApplyResources(this.lblCaveInOffDelay, "lblCaveInOffDelay");
      this.lblCaveInOffDelay.Name = "lblCaveInOffDelay";
      this.lblCaveInOffDelay.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.lblCaveInOffDelay.Tag = "Contracted";
      this.lblCaveInOffDelay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplReacKA
      // 
      resources.ApplyResources(this.dplReacKA, "dplReacKA");
      this.dplReacKA.DataSourcePath = "CaveInBreakpoints.ReactorCurrent1";
      this.dplReacKA.FontSize = 7F;
      this.dplReacKA.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplReacKA.Format = "0.00#";
      this.dplReacKA.Name = "dplReacKA";
      this.dplReacKA.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplReacKA.Tag = "Contracted";
      this.dplReacKA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.dplReacKA.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaveIn_MouseMove);
      // 
      // dplSubKA
      // 
      resources.ApplyResources(this.dplSubKA, "dplSubKA");
      this.dplSubKA.DataSourcePath = "CaveInBreakpoints.SubstationCurrent1";
      this.dplSubKA.FontSize = 7F;
      this.dplSubKA.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplSubKA.Format = "0.00#";
      this.dplSubKA.Name = "dplSubKA";
      this.dplSubKA.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplSubKA.Tag = "Contracted";
      this.dplSubKA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.dplSubKA.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaveIn_MouseMove);
      // 
      // dplFceKA
      // 
      resources.ApplyResources(this.dplFceKA, "dplFceKA");
      this.dplFceKA.DataSourcePath = "CaveInBreakpoints.FurnaceCurrent1";
      this.dplFceKA.FontSize = 7F;
      this.dplFceKA.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplFceKA.Format = "0.00#";
      this.dplFceKA.Name = "dplFceKA";
      this.dplFceKA.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplFceKA.Tag = "Contracted";
      this.dplFceKA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.dplFceKA.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaveIn_MouseMove);
      // 
      // customLabel14
      // 
      resources.ApplyResources(this.customLabel14, "customLabel14");
      this.customLabel14.Name = "customLabel14";
      this.customLabel14.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel14.Tag = "Contracted";
      this.customLabel14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.customLabel14.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaveIn_MouseMove);
      // 
      // customLabel13
      // 
      resources.ApplyResources(this.customLabel13, "customLabel13");
      this.customLabel13.Name = "customLabel13";
      this.customLabel13.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel13.Tag = "Contracted";
      this.customLabel13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.customLabel13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaveIn_MouseMove);
      // 
      // customLabel12
      // 
      resources.ApplyResources(this.customLabel12, "customLabel12");
      this.customLabel12.Name = "customLabel12";
      this.customLabel12.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel12.Tag = "Contracted";
      this.customLabel12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.customLabel12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaveIn_MouseMove);
      // 
      // ledAutoLowerPh1
      // 
      this.ledAutoLowerPh1.DataSourcePath = "RegStatus.AutoLowerPhase1";
      resources.ApplyResources(this.ledAutoLowerPh1, "ledAutoLowerPh1");
      this.ledAutoLowerPh1.Name = "ledAutoLowerPh1";
      this.ledAutoLowerPh1.Tag = "Ph1";
      this.ledAutoLowerPh1.ValueChanged += new System.EventHandler(this.ledAutoLowerPh_ValueChanged);
      // 
      // ledAutoLowerPh3
      // 
      this.ledAutoLowerPh3.DataSourcePath = "RegStatus.AutoLowerPhase3";
      resources.ApplyResources(this.ledAutoLowerPh3, "ledAutoLowerPh3");
      this.ledAutoLowerPh3.Name = "ledAutoLowerPh3";
      this.ledAutoLowerPh3.Tag = "Ph3";
      this.ledAutoLowerPh3.ValueChanged += new System.EventHandler(this.ledAutoLowerPh_ValueChanged);
      // 
      // ledAutoLowerPh2
      // 
      this.ledAutoLowerPh2.DataSourcePath = "RegStatus.AutoLowerPhase2";
      resources.ApplyResources(this.ledAutoLowerPh2, "ledAutoLowerPh2");
      this.ledAutoLowerPh2.Name = "ledAutoLowerPh2";
      this.ledAutoLowerPh2.Tag = "Ph2";
      this.ledAutoLowerPh2.ValueChanged += new System.EventHandler(this.ledAutoLowerPh_ValueChanged);
      // 
      // ledCaveInPh2
      // 
      this.ledCaveInPh2.DataSourcePath = "RegStatus.CaveInPhase2";
      resources.ApplyResources(this.ledCaveInPh2, "ledCaveInPh2");
      this.ledCaveInPh2.Name = "ledCaveInPh2";
      this.ledCaveInPh2.Tag = "Ph2";
      this.ledCaveInPh2.ValueChanged += new System.EventHandler(this.ledCaveInPh_ValueChanged);
      // 
      // ledCaveInPh3
      // 
      this.ledCaveInPh3.DataSourcePath = "RegStatus.CaveInPhase3";
      resources.ApplyResources(this.ledCaveInPh3, "ledCaveInPh3");
      this.ledCaveInPh3.Name = "ledCaveInPh3";
      this.ledCaveInPh3.Tag = "Ph3";
      this.ledCaveInPh3.ValueChanged += new System.EventHandler(this.ledCaveInPh_ValueChanged);
      // 
      // ledCaveInPh1
      // 
      this.ledCaveInPh1.DataSourcePath = "RegStatus.CaveInPhase1";
      resources.ApplyResources(this.ledCaveInPh1, "ledCaveInPh1");
      this.ledCaveInPh1.Name = "ledCaveInPh1";
      this.ledCaveInPh1.Tag = "Ph1";
      this.ledCaveInPh1.ValueChanged += new System.EventHandler(this.ledCaveInPh_ValueChanged);
      // 
      // ledNCCPh1
      // 
      this.ledNCCPh1.DataSourcePath = "RegStatus.NCCPhase1";
      resources.ApplyResources(this.ledNCCPh1, "ledNCCPh1");
      this.ledNCCPh1.Name = "ledNCCPh1";
      this.ledNCCPh1.Tag = "Ph1";
      this.ledNCCPh1.ValueChanged += new System.EventHandler(this.ledNCCPh_ValueChanged);
      // 
      // ledNCCPh3
      // 
      this.ledNCCPh3.DataSourcePath = "RegStatus.NCCPhase3";
      resources.ApplyResources(this.ledNCCPh3, "ledNCCPh3");
      this.ledNCCPh3.Name = "ledNCCPh3";
      this.ledNCCPh3.Tag = "Ph3";
      this.ledNCCPh3.ValueChanged += new System.EventHandler(this.ledNCCPh_ValueChanged);
      // 
      // ledNCCPh2
      // 
      this.ledNCCPh2.DataSourcePath = "RegStatus.NCCPhase2";
      resources.ApplyResources(this.ledNCCPh2, "ledNCCPh2");
      this.ledNCCPh2.Name = "ledNCCPh2";
      this.ledNCCPh2.Tag = "Ph2";
      this.ledNCCPh2.ValueChanged += new System.EventHandler(this.ledNCCPh_ValueChanged);
      // 
      // adder1
      // 
      this.adder1.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.adder1, "adder1");
      this.adder1.Name = "adder1";
      // 
      // dplyExtLoopProfile
      // 
      this.dplyExtLoopProfile.DataSourcePath = "RegProfiles.ExtLoop";
      resources.ApplyResources(this.dplyExtLoopProfile, "dplyExtLoopProfile");
      this.dplyExtLoopProfile.Name = "dplyExtLoopProfile";
      this.dplyExtLoopProfile.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyExtLoopProfile.ValueChanged += new System.EventHandler(this.dplExtLoopProfile_ValueChanged);
      // 
      // dplyCaveInProfile
      // 
      this.dplyCaveInProfile.DataSourcePath = "RegProfiles.CaveIn";
      resources.ApplyResources(this.dplyCaveInProfile, "dplyCaveInProfile");
      this.dplyCaveInProfile.Name = "dplyCaveInProfile";
      this.dplyCaveInProfile.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyCaveInProfile.ValueChanged += new System.EventHandler(this.dplyCaveIn_ValueChanged);
      // 
      // dplyShaperProfile
      // 
      this.dplyShaperProfile.DataSourcePath = "RegProfiles.Shaper";
      resources.ApplyResources(this.dplyShaperProfile, "dplyShaperProfile");
      this.dplyShaperProfile.Name = "dplyShaperProfile";
      this.dplyShaperProfile.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyShaperProfile.ValueChanged += new System.EventHandler(this.dplyShaperProfile_ValueChanged);
      // 
      // dplyNccProfile
      // 
      this.dplyNccProfile.DataSourcePath = "RegProfiles.NCC";
      resources.ApplyResources(this.dplyNccProfile, "dplyNccProfile");
      this.dplyNccProfile.Name = "dplyNccProfile";
      this.dplyNccProfile.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyNccProfile.ValueChanged += new System.EventHandler(this.dplyNcc_ValueChanged);
      // 
      // customGroupBox5
      // 
      resources.ApplyResources(this.customGroupBox5, "customGroupBox5");
      this.customGroupBox5.Controls.Add(this.numericDisplay3);
      this.customGroupBox5.Controls.Add(this.numericDisplay1);
      this.customGroupBox5.Controls.Add(this.numericDisplay2);
      this.customGroupBox5.Expandable = false;
      this.customGroupBox5.Mode = SelviVex.Widgets.gpbMode.Normal;
      this.customGroupBox5.Name = "customGroupBox5";
      this.customGroupBox5.TitleHeight = 30;
      this.customGroupBox5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.customGroupBox5.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.customGroupBox5.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.customGroupBox5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // numericDisplay3
      // 
      resources.ApplyResources(this.numericDisplay3, "numericDisplay3");
      this.numericDisplay3.DataSourcePath = "RegOutputs.RawRegOutPhase3";
      this.numericDisplay3.FontSize = 7F;
      this.numericDisplay3.FontStyle = System.Drawing.FontStyle.Regular;
      this.numericDisplay3.Format = "0.00#";
      this.numericDisplay3.Name = "numericDisplay3";
      this.numericDisplay3.NumberColor = System.Drawing.Color.DarkGreen;
      this.numericDisplay3.Tag = "Contracted";
      this.numericDisplay3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // numericDisplay1
      // 
      resources.ApplyResources(this.numericDisplay1, "numericDisplay1");
      this.numericDisplay1.DataSourcePath = "RegOutputs.RawRegOutPhase1";
      this.numericDisplay1.FontSize = 7F;
      this.numericDisplay1.FontStyle = System.Drawing.FontStyle.Regular;
      this.numericDisplay1.Format = "0.00#";
      this.numericDisplay1.Name = "numericDisplay1";
      this.numericDisplay1.NumberColor = System.Drawing.Color.DarkGreen;
      this.numericDisplay1.Tag = "Contracted";
      this.numericDisplay1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // numericDisplay2
      // 
      resources.ApplyResources(this.numericDisplay2, "numericDisplay2");
      this.numericDisplay2.DataSourcePath = "RegOutputs.RawRegOutPhase2";
      this.numericDisplay2.FontSize = 7F;
      this.numericDisplay2.FontStyle = System.Drawing.FontStyle.Regular;
      this.numericDisplay2.Format = "0.00#";
      this.numericDisplay2.Name = "numericDisplay2";
      this.numericDisplay2.NumberColor = System.Drawing.Color.DarkGreen;
      this.numericDisplay2.Tag = "Contracted";
      this.numericDisplay2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customGroupBox6
      // 
      resources.ApplyResources(this.customGroupBox6, "customGroupBox6");
      this.customGroupBox6.Controls.Add(this.dplSR3);
      this.customGroupBox6.Controls.Add(this.dplSR2);
      this.customGroupBox6.Controls.Add(this.dplSR1);
      this.customGroupBox6.Expandable = false;
      this.customGroupBox6.Mode = SelviVex.Widgets.gpbMode.Normal;
      this.customGroupBox6.Name = "customGroupBox6";
      this.customGroupBox6.Tag = "Ramps";
      this.customGroupBox6.TitleHeight = 20;
      this.customGroupBox6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.customGroupBox6.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.customGroupBox6.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.customGroupBox6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // dplSR3
      // 
      resources.ApplyResources(this.dplSR3, "dplSR3");
      this.dplSR3.DataSourcePath = "RegOutputs.RampedRegOutPhase3";
      this.dplSR3.FontSize = 7F;
      this.dplSR3.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplSR3.Format = "0.00#";
      this.dplSR3.Name = "dplSR3";
      this.dplSR3.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplSR3.Smooth = true;
      this.dplSR3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplSR2
      // 
      resources.ApplyResources(this.dplSR2, "dplSR2");
      this.dplSR2.DataSourcePath = "RegOutputs.RampedRegOutPhase2";
      this.dplSR2.FontSize = 7F;
      this.dplSR2.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplSR2.Format = "0.00#";
      this.dplSR2.Name = "dplSR2";
      this.dplSR2.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplSR2.Smooth = true;
      this.dplSR2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplSR1
      // 
      resources.ApplyResources(this.dplSR1, "dplSR1");
      this.dplSR1.DataSourcePath = "RegOutputs.RampedRegOutPhase1";
      this.dplSR1.FontSize = 7F;
      this.dplSR1.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplSR1.Format = "0.00#";
      this.dplSR1.Name = "dplSR1";
      this.dplSR1.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplSR1.Smooth = true;
      this.dplSR1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // gpbActiveRamps
      // 
      resources.ApplyResources(this.gpbActiveRamps, "gpbActiveRamps");
      this.gpbActiveRamps.Controls.Add(this.ledActiveManual);
      this.gpbActiveRamps.Controls.Add(this.ledActiveAutoLower);
      this.gpbActiveRamps.Controls.Add(this.ledActiveNcc);
      this.gpbActiveRamps.Controls.Add(this.ledActiveCaveIn);
      this.gpbActiveRamps.Controls.Add(this.label64);
      this.gpbActiveRamps.Controls.Add(this.label65);
      this.gpbActiveRamps.Controls.Add(this.label60);
      this.gpbActiveRamps.Controls.Add(this.label61);
      this.gpbActiveRamps.Expandable = false;
      this.gpbActiveRamps.Mode = SelviVex.Widgets.gpbMode.Normal;
      this.gpbActiveRamps.Name = "gpbActiveRamps";
      this.gpbActiveRamps.Tag = "Ramps";
      this.gpbActiveRamps.TitleHeight = 20;
      this.gpbActiveRamps.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.gpbActiveRamps.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.gpbActiveRamps.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.gpbActiveRamps.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // ledActiveManual
      // 
      resources.ApplyResources(this.ledActiveManual, "ledActiveManual");
      this.ledActiveManual.DataSourcePath = "RegStatus.ManualRampActive";
      this.ledActiveManual.Name = "ledActiveManual";
      this.ledActiveManual.Tag = "Contracted";
      // 
      // ledActiveAutoLower
      // 
      resources.ApplyResources(this.ledActiveAutoLower, "ledActiveAutoLower");
      this.ledActiveAutoLower.DataSourcePath = "RegStatus.AutoLowerRampActive";
      this.ledActiveAutoLower.Name = "ledActiveAutoLower";
      this.ledActiveAutoLower.Tag = "Contracted";
      // 
      // ledActiveNcc
      // 
      resources.ApplyResources(this.ledActiveNcc, "ledActiveNcc");
      this.ledActiveNcc.DataSourcePath = "RegStatus.NccRampActive";
      this.ledActiveNcc.Name = "ledActiveNcc";
      this.ledActiveNcc.Tag = "Contracted";
      // 
      // ledActiveCaveIn
      // 
      resources.ApplyResources(this.ledActiveCaveIn, "ledActiveCaveIn");
      this.ledActiveCaveIn.DataSourcePath = "RegStatus.CaveInRampActive";
      this.ledActiveCaveIn.Name = "ledActiveCaveIn";
      this.ledActiveCaveIn.Tag = "Contracted";
      // 
      // label64
      // 
      resources.ApplyResources(this.label64, "label64");
      this.label64.Name = "label64";
      this.label64.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.label64.Tag = "Contracted";
      this.label64.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // label65
      // 
      resources.ApplyResources(this.label65, "label65");
      this.label65.Name = "label65";
      this.label65.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.label65.Tag = "Contracted";
      this.label65.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // label60
      // 
      resources.ApplyResources(this.label60, "label60");
      this.label60.Name = "label60";
      this.label60.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.label60.Tag = "Contracted";
      this.label60.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // label61
      // 
      resources.ApplyResources(this.label61, "label61");
      this.label61.Name = "label61";
      this.label61.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.label61.Tag = "Contracted";
      this.label61.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customGroupBox11
      // 
      resources.ApplyResources(this.customGroupBox11, "customGroupBox11");
      this.customGroupBox11.Expandable = false;
      this.customGroupBox11.Mode = SelviVex.Widgets.gpbMode.Normal;
      this.customGroupBox11.Name = "customGroupBox11";
      this.customGroupBox11.Tag = "AutoLower";
      this.customGroupBox11.TitleHeight = 20;
      this.customGroupBox11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.customGroupBox11.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.customGroupBox11.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.customGroupBox11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // gpbCaveInFilter
      // 
      resources.ApplyResources(this.gpbCaveInFilter, "gpbCaveInFilter");
      this.gpbCaveInFilter.Controls.Add(this.dplCaveInFilter);
      this.gpbCaveInFilter.Expandable = false;
      this.gpbCaveInFilter.Mode = SelviVex.Widgets.gpbMode.Normal;
      this.gpbCaveInFilter.Name = "gpbCaveInFilter";
      this.gpbCaveInFilter.Tag = "CaveIn";
      this.gpbCaveInFilter.TitleHeight = 25;
      this.gpbCaveInFilter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.gpbCaveInFilter.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.gpbCaveInFilter.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.gpbCaveInFilter.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // dplCaveInFilter
      // 
      resources.ApplyResources(this.dplCaveInFilter, "dplCaveInFilter");
      this.dplCaveInFilter.FontSize = 7F;
      this.dplCaveInFilter.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplCaveInFilter.Format = "0.0###";
      this.dplCaveInFilter.Name = "dplCaveInFilter";
      this.dplCaveInFilter.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplCaveInFilter.Tag = "Contracted";
      this.dplCaveInFilter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customGroupBox9
      // 
      resources.ApplyResources(this.customGroupBox9, "customGroupBox9");
      this.customGroupBox9.Controls.Add(this.numericDisplay20);
      this.customGroupBox9.Controls.Add(this.numericDisplay19);
      this.customGroupBox9.Controls.Add(this.customLabel23);
      this.customGroupBox9.Controls.Add(this.dplRefFeedbackPhase1);
      this.customGroupBox9.Controls.Add(this.customLabel24);
      this.customGroupBox9.Controls.Add(this.customLabel22);
      this.customGroupBox9.Expandable = false;
      this.customGroupBox9.Mode = SelviVex.Widgets.gpbMode.Normal;
      this.customGroupBox9.Name = "customGroupBox9";
      this.customGroupBox9.Tag = "ShaperGains";
      this.customGroupBox9.TitleHeight = 25;
      this.customGroupBox9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.customGroupBox9.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.customGroupBox9.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.customGroupBox9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // numericDisplay20
      // 
      resources.ApplyResources(this.numericDisplay20, "numericDisplay20");
      this.numericDisplay20.DataSourcePath = "RegStatus.RefFeedbackPhase3";
      this.numericDisplay20.FontSize = 7F;
      this.numericDisplay20.FontStyle = System.Drawing.FontStyle.Regular;
      this.numericDisplay20.Format = "0.00#";
      this.numericDisplay20.Name = "numericDisplay20";
      this.numericDisplay20.NumberColor = System.Drawing.Color.DarkGreen;
      this.numericDisplay20.Smooth = true;
      this.numericDisplay20.Tag = "Contracted";
      this.numericDisplay20.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // numericDisplay19
      // 
      resources.ApplyResources(this.numericDisplay19, "numericDisplay19");
      this.numericDisplay19.DataSourcePath = "RegStatus.RefFeedbackPhase2";
      this.numericDisplay19.FontSize = 7F;
      this.numericDisplay19.FontStyle = System.Drawing.FontStyle.Regular;
      this.numericDisplay19.Format = "0.00#";
      this.numericDisplay19.Name = "numericDisplay19";
      this.numericDisplay19.NumberColor = System.Drawing.Color.DarkGreen;
      this.numericDisplay19.Smooth = true;
      this.numericDisplay19.Tag = "Contracted";
      this.numericDisplay19.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customLabel23
      // 
      resources.ApplyResources(this.customLabel23, "customLabel23");
      this.customLabel23.Name = "customLabel23";
      this.customLabel23.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel23.Tag = "Contracted";
      this.customLabel23.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplRefFeedbackPhase1
      // 
      resources.ApplyResources(this.dplRefFeedbackPhase1, "dplRefFeedbackPhase1");
      this.dplRefFeedbackPhase1.DataSourcePath = "RegStatus.RefFeedbackPhase1";
      this.dplRefFeedbackPhase1.FontSize = 7F;
      this.dplRefFeedbackPhase1.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplRefFeedbackPhase1.Format = "0.00#";
      this.dplRefFeedbackPhase1.Name = "dplRefFeedbackPhase1";
      this.dplRefFeedbackPhase1.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplRefFeedbackPhase1.Smooth = true;
      this.dplRefFeedbackPhase1.Tag = "Contracted";
      this.dplRefFeedbackPhase1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customLabel24
      // 
      resources.ApplyResources(this.customLabel24, "customLabel24");
      this.customLabel24.Name = "customLabel24";
      this.customLabel24.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel24.Tag = "Contracted";
      this.customLabel24.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customLabel22
      // 
      resources.ApplyResources(this.customLabel22, "customLabel22");
      this.customLabel22.Name = "customLabel22";
      this.customLabel22.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel22.Tag = "Contracted";
      this.customLabel22.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customGroupBox3
      // 
      resources.ApplyResources(this.customGroupBox3, "customGroupBox3");
      this.customGroupBox3.Controls.Add(this.dplSecondaryReactance);
      this.customGroupBox3.Controls.Add(this.customLabel17);
      this.customGroupBox3.Controls.Add(this.dplAveragePrimaryReactance);
      this.customGroupBox3.Controls.Add(this.customLabel15);
      this.customGroupBox3.Expandable = false;
      this.customGroupBox3.Mode = SelviVex.Widgets.gpbMode.Normal;
      this.customGroupBox3.Name = "customGroupBox3";
      this.customGroupBox3.Tag = "ElectricalSystem";
      this.customGroupBox3.TitleHeight = 20;
      this.customGroupBox3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.customGroupBox3.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.customGroupBox3.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.customGroupBox3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // dplSecondaryReactance
      // 
      resources.ApplyResources(this.dplSecondaryReactance, "dplSecondaryReactance");
      this.dplSecondaryReactance.DataSourcePath = "RegMonitor.SecondaryReactance";
      this.dplSecondaryReactance.FontSize = 7F;
      this.dplSecondaryReactance.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplSecondaryReactance.Format = "0.00#";
      this.dplSecondaryReactance.Name = "dplSecondaryReactance";
      this.dplSecondaryReactance.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplSecondaryReactance.Smooth = true;
      this.dplSecondaryReactance.Tag = "Contracted";
      this.dplSecondaryReactance.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customLabel17
      // 
      resources.ApplyResources(this.customLabel17, "customLabel17");
      this.customLabel17.Name = "customLabel17";
      this.customLabel17.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel17.Tag = "Contracted";
      this.customLabel17.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplAveragePrimaryReactance
      // 
      resources.ApplyResources(this.dplAveragePrimaryReactance, "dplAveragePrimaryReactance");
      this.dplAveragePrimaryReactance.DataSourcePath = "RegMonitor.AveragePrimaryReactance";
      this.dplAveragePrimaryReactance.FontSize = 7F;
      this.dplAveragePrimaryReactance.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplAveragePrimaryReactance.Format = "0.00#";
      this.dplAveragePrimaryReactance.Name = "dplAveragePrimaryReactance";
      this.dplAveragePrimaryReactance.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplAveragePrimaryReactance.Smooth = true;
      this.dplAveragePrimaryReactance.Tag = "Contracted";
      this.dplAveragePrimaryReactance.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customLabel15
      // 
      resources.ApplyResources(this.customLabel15, "customLabel15");
      this.customLabel15.Name = "customLabel15";
      this.customLabel15.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel15.Tag = "Contracted";
      this.customLabel15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customGroupBox2
      // 
      resources.ApplyResources(this.customGroupBox2, "customGroupBox2");
      this.customGroupBox2.Controls.Add(this.dplyExtLoopAvg);
      this.customGroupBox2.Expandable = false;
      this.customGroupBox2.Mode = SelviVex.Widgets.gpbMode.Normal;
      this.customGroupBox2.Name = "customGroupBox2";
      this.customGroupBox2.TitleHeight = 25;
      this.customGroupBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.customGroupBox2.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.customGroupBox2.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.customGroupBox2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // dplyExtLoopAvg
      // 
      this.dplyExtLoopAvg.DataSourcePath = "RegMonitor.ExtLoopAverageFeedback";
      this.dplyExtLoopAvg.FontSize = 7F;
      this.dplyExtLoopAvg.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplyExtLoopAvg.Format = "0.0##";
      resources.ApplyResources(this.dplyExtLoopAvg, "dplyExtLoopAvg");
      this.dplyExtLoopAvg.Name = "dplyExtLoopAvg";
      this.dplyExtLoopAvg.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplyExtLoopAvg.Smooth = true;
      this.dplyExtLoopAvg.Tag = "Contracted";
      this.dplyExtLoopAvg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customGroupBox4
      // 
      resources.ApplyResources(this.customGroupBox4, "customGroupBox4");
      this.customGroupBox4.Controls.Add(this.dplExtLoopExecution);
      this.customGroupBox4.Controls.Add(this.dplExtLoopCorrection);
      this.customGroupBox4.Controls.Add(this.customLabel27);
      this.customGroupBox4.Controls.Add(this.customLabel20);
      this.customGroupBox4.Expandable = false;
      this.customGroupBox4.Mode = SelviVex.Widgets.gpbMode.Normal;
      this.customGroupBox4.Name = "customGroupBox4";
      this.customGroupBox4.Tag = "ExternalLoop";
      this.customGroupBox4.TitleHeight = 20;
      this.customGroupBox4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.customGroupBox4.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.customGroupBox4.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.customGroupBox4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // dplExtLoopExecution
      // 
      resources.ApplyResources(this.dplExtLoopExecution, "dplExtLoopExecution");
      this.dplExtLoopExecution.FontSize = 7F;
      this.dplExtLoopExecution.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplExtLoopExecution.Format = "0";
      this.dplExtLoopExecution.Name = "dplExtLoopExecution";
      this.dplExtLoopExecution.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplExtLoopExecution.Smooth = true;
      this.dplExtLoopExecution.Tag = "Contracted";
      this.dplExtLoopExecution.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // dplExtLoopCorrection
      // 
      resources.ApplyResources(this.dplExtLoopCorrection, "dplExtLoopCorrection");
      this.dplExtLoopCorrection.DataSourcePath = "RegMonitor.ExtLoopCorrection";
      this.dplExtLoopCorrection.FontSize = 7F;
      this.dplExtLoopCorrection.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplExtLoopCorrection.Format = "0.00#";
      this.dplExtLoopCorrection.Name = "dplExtLoopCorrection";
      this.dplExtLoopCorrection.NumberColor = System.Drawing.Color.DarkGreen;
      this.dplExtLoopCorrection.Smooth = true;
      this.dplExtLoopCorrection.Tag = "Contracted";
      this.dplExtLoopCorrection.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customLabel27
      // 
      resources.ApplyResources(this.customLabel27, "customLabel27");
      this.customLabel27.Name = "customLabel27";
      this.customLabel27.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel27.Tag = "Contracted";
      this.customLabel27.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // customLabel20
      // 
      resources.ApplyResources(this.customLabel20, "customLabel20");
      this.customLabel20.Name = "customLabel20";
      this.customLabel20.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.customLabel20.Tag = "Contracted";
      this.customLabel20.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      // 
      // CaveInConnector
      // 
      resources.ApplyResources(this.CaveInConnector, "CaveInConnector");
      this.CaveInConnector.BackColor = System.Drawing.Color.Transparent;
      this.CaveInConnector.ConnectorSize = 5F;
      this.CaveInConnector.ConnectorType = SelviVex.Widgets.Data.ConnectorType.Single;
      this.CaveInConnector.Name = "CaveInConnector";
      this.CaveInConnector.Orientation = SelviVex.Widgets.Data.OrientationEnum.Vertical;
      this.CaveInConnector.StartCap = System.Drawing.Drawing2D.LineCap.RoundAnchor;
      this.CaveInConnector.Tag = "CaveIn";
      // 
      // NCCConnector
      // 
      resources.ApplyResources(this.NCCConnector, "NCCConnector");
      this.NCCConnector.BackColor = System.Drawing.Color.Transparent;
      this.NCCConnector.ConnectorSize = 5F;
      this.NCCConnector.ConnectorType = SelviVex.Widgets.Data.ConnectorType.Single;
      this.NCCConnector.Name = "NCCConnector";
      this.NCCConnector.Orientation = SelviVex.Widgets.Data.OrientationEnum.Vertical;
      this.NCCConnector.StartCap = System.Drawing.Drawing2D.LineCap.RoundAnchor;
      this.NCCConnector.Tag = "NCC";
      // 
      // AutoLowerConnector
      // 
      resources.ApplyResources(this.AutoLowerConnector, "AutoLowerConnector");
      this.AutoLowerConnector.BackColor = System.Drawing.Color.Transparent;
      this.AutoLowerConnector.ConnectorSize = 5F;
      this.AutoLowerConnector.ConnectorType = SelviVex.Widgets.Data.ConnectorType.Single;
      this.AutoLowerConnector.Name = "AutoLowerConnector";
      this.AutoLowerConnector.Orientation = SelviVex.Widgets.Data.OrientationEnum.Vertical;
      this.AutoLowerConnector.StartCap = System.Drawing.Drawing2D.LineCap.RoundAnchor;
      this.AutoLowerConnector.Tag = "AutoLower";
      // 
      // connector21
      // 
      resources.ApplyResources(this.connector21, "connector21");
      this.connector21.BackColor = System.Drawing.Color.Transparent;
      this.connector21.ConnectorSize = 5F;
      this.connector21.ConnectorType = SelviVex.Widgets.Data.ConnectorType.Single;
      this.connector21.Name = "connector21";
      this.connector21.Orientation = SelviVex.Widgets.Data.OrientationEnum.Vertical;
      // 
      // connector14
      // 
      resources.ApplyResources(this.connector14, "connector14");
      this.connector14.BackColor = System.Drawing.Color.Transparent;
      this.connector14.ConnectorSize = 5F;
      this.connector14.Name = "connector14";
      // 
      // connector20
      // 
      resources.ApplyResources(this.connector20, "connector20");
      this.connector20.BackColor = System.Drawing.Color.Transparent;
      this.connector20.ConnectorSize = 5F;
      this.connector20.Name = "connector20";
      this.connector20.Orientation = SelviVex.Widgets.Data.OrientationEnum.Vertical;
      // 
      // connector19
      // 
      resources.ApplyResources(this.connector19, "connector19");
      this.connector19.BackColor = System.Drawing.Color.Transparent;
      this.connector19.ConnectorSize = 5F;
      this.connector19.Name = "connector19";
      this.connector19.Orientation = SelviVex.Widgets.Data.OrientationEnum.Vertical;
      // 
      // connector2
      // 
      resources.ApplyResources(this.connector2, "connector2");
      this.connector2.BackColor = System.Drawing.Color.Transparent;
      this.connector2.ConnectorSize = 5F;
      this.connector2.Name = "connector2";
      // 
      // connector12
      // 
      resources.ApplyResources(this.connector12, "connector12");
      this.connector12.BackColor = System.Drawing.Color.Transparent;
      this.connector12.ConnectorSize = 5F;
      this.connector12.Name = "connector12";
      // 
      // connector10
      // 
      resources.ApplyResources(this.connector10, "connector10");
      this.connector10.BackColor = System.Drawing.Color.Transparent;
      this.connector10.ConnectorSize = 5F;
      this.connector10.Name = "connector10";
      // 
      // connector11
      // 
      resources.ApplyResources(this.connector11, "connector11");
      this.connector11.BackColor = System.Drawing.Color.Transparent;
      this.connector11.ConnectorSize = 5F;
      this.connector11.Name = "connector11";
      // 
      // connector15
      // 
      resources.ApplyResources(this.connector15, "connector15");
      this.connector15.BackColor = System.Drawing.Color.Transparent;
      this.connector15.ConnectorSize = 5F;
      this.connector15.Name = "connector15";
      // 
      // connector13
      // 
      resources.ApplyResources(this.connector13, "connector13");
      this.connector13.BackColor = System.Drawing.Color.Transparent;
      this.connector13.ConnectorSize = 5F;
      this.connector13.Name = "connector13";
      // 
      // connector9
      // 
      resources.ApplyResources(this.connector9, "connector9");
      this.connector9.BackColor = System.Drawing.Color.Transparent;
      this.connector9.ConnectorSize = 5F;
      this.connector9.Name = "connector9";
      // 
      // customExpandableGroupBox1
      // 
      resources.ApplyResources(this.customExpandableGroupBox1, "customExpandableGroupBox1");
      this.customExpandableGroupBox1.Controls.Add(this.dplRegProfile);
      this.customExpandableGroupBox1.Expandable = false;
      this.customExpandableGroupBox1.Mode = SelviVex.Widgets.gpbMode.Normal;
      this.customExpandableGroupBox1.Name = "customExpandableGroupBox1";
      this.customExpandableGroupBox1.Tag = "RegulatorOverview";
      this.customExpandableGroupBox1.TitleHeight = 25;
      this.customExpandableGroupBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
      this.customExpandableGroupBox1.MouseEnter += new System.EventHandler(this.gpb_MouseEnter);
      this.customExpandableGroupBox1.MouseLeave += new System.EventHandler(this.gpb_MouseLeave);
      this.customExpandableGroupBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gpb_MoseMove);
      // 
      // ControlDiagram
      // 
      this.Controls.Add(this.customExpandableGroupBox1);
      this.Controls.Add(this.customGroupBox8);
      this.Controls.Add(this.customGroupBox7);
      this.Controls.Add(this.gpbPV);
      this.Controls.Add(this.customGroupBox16);
      this.Controls.Add(this.connector3);
      this.Controls.Add(this.furnace1);
      this.Controls.Add(this.panel1);
      this.Name = "ControlDiagram";
      resources.ApplyResources(this, "$this");
      this.Load += new System.EventHandler(this.ControlDiagram_Load);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.Controls.SetChildIndex(this.furnace1, 0);
      this.Controls.SetChildIndex(this.connector3, 0);
      this.Controls.SetChildIndex(this.customGroupBox16, 0);
      this.Controls.SetChildIndex(this.gpbPV, 0);
      this.Controls.SetChildIndex(this.customGroupBox7, 0);
      this.Controls.SetChildIndex(this.customGroupBox8, 0);
      this.Controls.SetChildIndex(this.customExpandableGroupBox1, 0);
      this.customGroupBox7.ResumeLayout(false);
      this.customGroupBox8.ResumeLayout(false);
      this.customGroupBox16.ResumeLayout(false);
      this.gpbElectrical.ResumeLayout(false);
      this.flowLayoutPanel1.ResumeLayout(false);
      this.customGroupBox1.ResumeLayout(false);
      this.gpbPV.ResumeLayout(false);
      this.gpbP.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.gpbNccLogic.ResumeLayout(false);
      this.panel5.ResumeLayout(false);
      this.pnlNCCAdvancedMode.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.gpbFeedForward.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.gpbDecoupling.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      this.panel4.PerformLayout();
      this.gpbCaveIn.ResumeLayout(false);
      this.panel6.ResumeLayout(false);
      this.panel6.PerformLayout();
      this.customGroupBox5.ResumeLayout(false);
      this.customGroupBox6.ResumeLayout(false);
      this.gpbActiveRamps.ResumeLayout(false);
      this.gpbCaveInFilter.ResumeLayout(false);
      this.customGroupBox9.ResumeLayout(false);
      this.customGroupBox3.ResumeLayout(false);
      this.customGroupBox2.ResumeLayout(false);
      this.customGroupBox4.ResumeLayout(false);
      this.customExpandableGroupBox1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
}
#endregion
}
