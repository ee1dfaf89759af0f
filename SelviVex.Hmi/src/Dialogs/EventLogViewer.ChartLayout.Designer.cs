using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using ZedGraph;
using System.Threading;
using System.Data;

using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Common;

using SynapticEffect;

namespace SelviVex.Hmi.Dialogs
{
	public partial class EventLogViewer : System.Windows.Forms.Form
	{
		#region - Windows Form Designer generated code -

		/// <summary>
		/// Creates controls, suspends their layout and wires handlers, then hands off unfinished to
		/// InitializeComponentPart2, Part3 and Part4 in order.
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLogViewer));
			this.dplyTimeFinished = new SelviVex.Widgets.Data.DateTimeDisplay();
			this.label1 = new System.Windows.Forms.Label();
			this.dplyEventHeat = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyEventPhase = new SelviVex.Widgets.Data.StringDisplay();
			this.dplyTimeStamp = new SelviVex.Widgets.Data.DateTimeDisplay();
			this.dplyEventType = new SelviVex.Widgets.Data.StringDisplay();
			this.label2 = new System.Windows.Forms.Label();
			this.lblPhase = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.customPanel1 = new SelviVex.Widgets.CustomPanel();
			this.pnlChart = new System.Windows.Forms.Panel();
			this.pnlMainChart = new System.Windows.Forms.Panel();
			this.graphEvent = new SelviVex.Widgets.Data.CustomZedGraph();
			this.pnlTimeButtons = new System.Windows.Forms.FlowLayoutPanel();
			this.btnTime1 = new SelviVex.Widgets.CustomButton();
			this.btnTime2 = new SelviVex.Widgets.CustomButton();
			this.btnTime3 = new SelviVex.Widgets.CustomButton();
			this.btnTime4 = new SelviVex.Widgets.CustomButton();
			this.btnTime5 = new SelviVex.Widgets.CustomButton();
			this.btnTime6 = new SelviVex.Widgets.CustomButton();
			this.btnTimeCustom = new SelviVex.Widgets.CustomButton();
			this.pnlAdvancedFiltering = new System.Windows.Forms.Panel();
			this.flpFitFormula4 = new System.Windows.Forms.FlowLayoutPanel();
			this.flpFitFormula3 = new System.Windows.Forms.FlowLayoutPanel();
			this.flpFitFormula1 = new System.Windows.Forms.FlowLayoutPanel();
			this.flpFitFormula2 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnRemoveCondition = new SelviVex.Widgets.CustomButton();
			this.customPanel3 = new SelviVex.Widgets.CustomPanel();
			this.lstConditions = new System.Windows.Forms.ListBox();
			this.btnAddCondition = new SelviVex.Widgets.CustomButton();
			this.label13 = new System.Windows.Forms.Label();
			this.pnlChartControls = new System.Windows.Forms.Panel();
			this.pnlMoveEvent = new System.Windows.Forms.Panel();
			this.lblEvents = new System.Windows.Forms.Label();
			this.btnPreviousEvent = new SelviVex.Widgets.ArrowButton();
			this.btnNextEvent = new SelviVex.Widgets.ArrowButton();
			this.cmbClickAction = new System.Windows.Forms.ComboBox();
			this.pnlTimeSpan = new System.Windows.Forms.Panel();
			this.btnTimeFront = new SelviVex.Widgets.ArrowButton();
			this.btnTimeBack = new SelviVex.Widgets.ArrowButton();
			this.lblTimeSpan = new System.Windows.Forms.Label();
			this.pnlExportProgress = new System.Windows.Forms.Panel();
			this.exportProgressBar = new System.Windows.Forms.ProgressBar();
			this.lblPercentaje = new System.Windows.Forms.Label();
			this.btnDragZoom = new SelviVex.Widgets.CustomButton();
			this.btnCursorValues = new SelviVex.Widgets.CustomButton();
			this.btn3Phasic = new SelviVex.Widgets.CustomButton();
			this.cmbChartType = new System.Windows.Forms.ComboBox();
			this.btnClickZoom = new SelviVex.Widgets.CustomButton();
			this.btnExport = new SelviVex.Widgets.CustomButton();
			this.btnUnzoomAll = new SelviVex.Widgets.CustomButton();
			this.btnScaling = new SelviVex.Widgets.CustomButton();
			this.btnZoomV = new SelviVex.Widgets.CustomButton();
			this.btnUnzoom = new SelviVex.Widgets.CustomButton();
			this.btnZoomH = new SelviVex.Widgets.CustomButton();
			this.customPanel2 = new SelviVex.Widgets.CustomPanel();
			this.btnExpand = new SelviVex.Widgets.ArrowButton();
			this.btnCollapse = new SelviVex.Widgets.ArrowButton();
			this.customLabel1 = new SelviVex.Widgets.CustomLabel();
			this.pnlPencilSets = new System.Windows.Forms.Panel();
			this.lblDevelpmentNotice = new System.Windows.Forms.Label();
			this.btnRemoveAll = new SelviVex.Widgets.CustomButton();
			this.pnlPencil1 = new SelviVex.Widgets.CustomPanel();
			this.pnlMarkerType1 = new System.Windows.Forms.Panel();
			this.ckbCol1 = new SelviVex.Widgets.CustomCheckBox();
			this.btnRemove1 = new SelviVex.Widgets.CustomButton();
			this.btnChangeP1 = new SelviVex.Widgets.CustomButton();
			this.lblPencil1Desc = new System.Windows.Forms.Label();
			this.lblPencil1 = new System.Windows.Forms.Label();
			this.ckbPencil1Ph1 = new SelviVex.Widgets.CustomCheckBox();
			this.bvlPencil1Ph1 = new SelviVex.Widgets.BevelControl();
			this.bvlPencil1Ph3 = new SelviVex.Widgets.BevelControl();
			this.bvlPencil1Ph2 = new SelviVex.Widgets.BevelControl();
			this.ckbPencil1Ph3 = new SelviVex.Widgets.CustomCheckBox();
			this.ckbPencil1Ph2 = new SelviVex.Widgets.CustomCheckBox();
			this.rdbPencil1Ph3 = new SelviVex.Widgets.CustomRadioButton();
			this.rdbPencil1Ph2 = new SelviVex.Widgets.CustomRadioButton();
			this.rdbPencil1Ph1 = new SelviVex.Widgets.CustomRadioButton();
			this.ckbPencil1S = new SelviVex.Widgets.CustomCheckBox();
			this.bvlColorP1 = new SelviVex.Widgets.BevelControl();
			this.bvlPencil1A = new SelviVex.Widgets.BevelControl();
			this.ckbPencil1A = new SelviVex.Widgets.CustomCheckBox();
			this.rdbPencil1A = new SelviVex.Widgets.CustomRadioButton();
			this.pnlPencil4 = new SelviVex.Widgets.CustomPanel();
			this.gpbFittingPencil4 = new System.Windows.Forms.GroupBox();
			this.blvFitting4A = new SelviVex.Widgets.BevelControl();
			this.blvFitting4Ph3 = new SelviVex.Widgets.BevelControl();
			this.blvFitting4Ph2 = new SelviVex.Widgets.BevelControl();
			this.blvFitting4Ph1 = new SelviVex.Widgets.BevelControl();
			this.ckbCurveFit4A = new SelviVex.Widgets.CustomCheckBox();
			this.ckbCurveFit4Ph3 = new SelviVex.Widgets.CustomCheckBox();
			this.ckbCurveFit4Ph2 = new SelviVex.Widgets.CustomCheckBox();
			this.ckbCurveFit4Ph1 = new SelviVex.Widgets.CustomCheckBox();
			this.pnlMarkerType4 = new System.Windows.Forms.Panel();
			this.ckbCol4 = new SelviVex.Widgets.CustomCheckBox();
			this.bvlPencil4A = new SelviVex.Widgets.BevelControl();
			this.ckbPencil4A = new SelviVex.Widgets.CustomCheckBox();
			this.btnRemove4 = new SelviVex.Widgets.CustomButton();
			this.btnChangeP4 = new SelviVex.Widgets.CustomButton();
			this.lblPencil4Desc = new System.Windows.Forms.Label();
			this.lblPencil4 = new System.Windows.Forms.Label();
			this.bvlPencil4Ph1 = new SelviVex.Widgets.BevelControl();
			this.bvlPencil4Ph2 = new SelviVex.Widgets.BevelControl();
			this.bvlPencil4Ph3 = new SelviVex.Widgets.BevelControl();
			this.ckbPencil4Ph1 = new SelviVex.Widgets.CustomCheckBox();
			this.ckbPencil4Ph3 = new SelviVex.Widgets.CustomCheckBox();
			this.ckbPencil4Ph2 = new SelviVex.Widgets.CustomCheckBox();
			this.ckbPencil4S = new SelviVex.Widgets.CustomCheckBox();
			this.bvlColorP4 = new SelviVex.Widgets.BevelControl();
			this.pnlPencil3 = new SelviVex.Widgets.CustomPanel();
			this.gpbFittingPencil3 = new System.Windows.Forms.GroupBox();
			this.blvFitting3A = new SelviVex.Widgets.BevelControl();
			this.blvFitting3Ph3 = new SelviVex.Widgets.BevelControl();
			this.blvFitting3Ph2 = new SelviVex.Widgets.BevelControl();
			this.blvFitting3Ph1 = new SelviVex.Widgets.BevelControl();
			this.ckbCurveFit3A = new SelviVex.Widgets.CustomCheckBox();
			this.ckbCurveFit3Ph3 = new SelviVex.Widgets.CustomCheckBox();
			this.ckbCurveFit3Ph2 = new SelviVex.Widgets.CustomCheckBox();
			this.ckbCurveFit3Ph1 = new SelviVex.Widgets.CustomCheckBox();
			this.pnlMarkerType3 = new System.Windows.Forms.Panel();
			this.ckbCol3 = new SelviVex.Widgets.CustomCheckBox();
			this.bvlPencil3A = new SelviVex.Widgets.BevelControl();
			this.ckbPencil3A = new SelviVex.Widgets.CustomCheckBox();
			this.btnRemove3 = new SelviVex.Widgets.CustomButton();
			this.btnChangeP3 = new SelviVex.Widgets.CustomButton();
			this.lblPencil3Desc = new System.Windows.Forms.Label();
			this.lblPencil3 = new System.Windows.Forms.Label();
			this.bvlPencil3Ph2 = new SelviVex.Widgets.BevelControl();
			this.bvlPencil3Ph3 = new SelviVex.Widgets.BevelControl();
			this.ckbPencil3Ph3 = new SelviVex.Widgets.CustomCheckBox();
			this.ckbPencil3Ph2 = new SelviVex.Widgets.CustomCheckBox();
			this.bvlPencil3Ph1 = new SelviVex.Widgets.BevelControl();
			this.ckbPencil3Ph1 = new SelviVex.Widgets.CustomCheckBox();
			this.ckbPencil3S = new SelviVex.Widgets.CustomCheckBox();
			this.bvlColorP3 = new SelviVex.Widgets.BevelControl();
			this.rdbPencil3Ph1 = new SelviVex.Widgets.CustomRadioButton();
			this.rdbPencil3Ph2 = new SelviVex.Widgets.CustomRadioButton();
			this.rdbPencil3Ph3 = new SelviVex.Widgets.CustomRadioButton();
			this.rdbPencil3A = new SelviVex.Widgets.CustomRadioButton();
			this.pnlPencil2 = new SelviVex.Widgets.CustomPanel();
			this.gpbFittingPencil2 = new System.Windows.Forms.GroupBox();
			this.blvFitting2A = new SelviVex.Widgets.BevelControl();
			this.blvFitting2Ph3 = new SelviVex.Widgets.BevelControl();
			this.blvFitting2Ph2 = new SelviVex.Widgets.BevelControl();
			this.blvFitting2Ph1 = new SelviVex.Widgets.BevelControl();
			this.ckbCurveFit2A = new SelviVex.Widgets.CustomCheckBox();
			this.ckbCurveFit2Ph3 = new SelviVex.Widgets.CustomCheckBox();
			this.ckbCurveFit2Ph2 = new SelviVex.Widgets.CustomCheckBox();
			this.ckbCurveFit2Ph1 = new SelviVex.Widgets.CustomCheckBox();
			this.pnlMarkerType2 = new System.Windows.Forms.Panel();
			this.ckbCol2 = new SelviVex.Widgets.CustomCheckBox();
			this.bvlPencil2A = new SelviVex.Widgets.BevelControl();
			this.ckbPencil2A = new SelviVex.Widgets.CustomCheckBox();
			this.btnRemove2 = new SelviVex.Widgets.CustomButton();
			this.btnChangeP2 = new SelviVex.Widgets.CustomButton();
			this.lblPencil2Desc = new System.Windows.Forms.Label();
			this.lblPencil2 = new System.Windows.Forms.Label();
			this.bvlPencil2Ph3 = new SelviVex.Widgets.BevelControl();
			this.bvlPencil2Ph2 = new SelviVex.Widgets.BevelControl();
			this.ckbPencil2Ph3 = new SelviVex.Widgets.CustomCheckBox();
			this.ckbPencil2Ph2 = new SelviVex.Widgets.CustomCheckBox();
			this.ckbPencil2Ph1 = new SelviVex.Widgets.CustomCheckBox();
			this.bvlPencil2Ph1 = new SelviVex.Widgets.BevelControl();
			this.bvlColorP2 = new SelviVex.Widgets.BevelControl();
			this.ckbPencil2S = new SelviVex.Widgets.CustomCheckBox();
			this.rdbPencil2Ph1 = new SelviVex.Widgets.CustomRadioButton();
			this.rdbPencil2Ph2 = new SelviVex.Widgets.CustomRadioButton();
			this.rdbPencil2Ph3 = new SelviVex.Widgets.CustomRadioButton();
			this.rdbPencil2A = new SelviVex.Widgets.CustomRadioButton();
			this.ckbRow4 = new SelviVex.Widgets.CustomCheckBox();
			this.ckbRow3 = new SelviVex.Widgets.CustomCheckBox();
			this.ckbRow2 = new SelviVex.Widgets.CustomCheckBox();
			this.ckbRow1 = new SelviVex.Widgets.CustomCheckBox();
			this.pnlHeatInfo = new System.Windows.Forms.Panel();
			this.btnTimeLine = new SelviVex.Widgets.CustomButton();
			this.btnHeatInfoHeatId = new SelviVex.Widgets.CustomButton();
			this.dplyHeatInfoHeatId = new SelviVex.Widgets.Data.NumericInput();
			this.label6 = new System.Windows.Forms.Label();
			this.dplyHeatInfoTimeStarted = new SelviVex.Widgets.Data.DateTimeDisplay();
			this.label9 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.dplyHeatInfoHeatTime = new SelviVex.Widgets.Data.StringDisplay();
			this.dplyHeatInfoTimeFinished = new SelviVex.Widgets.Data.DateTimeDisplay();
			this.pnlEventInfo = new System.Windows.Forms.Panel();
			this.dplyEventHeatId = new SelviVex.Widgets.Data.StringDisplay();
			this.dplyDuration = new SelviVex.Widgets.Data.StringDisplay();
			this.label5 = new System.Windows.Forms.Label();
			this.pnlHeatSheet = new System.Windows.Forms.Panel();
			this.cmbSubKey = new System.Windows.Forms.ComboBox();
			this.btnEditChartTypes = new SelviVex.Widgets.CustomButton();
			this.btnChartType5 = new SelviVex.Widgets.CustomButton();
			this.btnChartType4 = new SelviVex.Widgets.CustomButton();
			this.btnChartType3 = new SelviVex.Widgets.CustomButton();
			this.btnChartType2 = new SelviVex.Widgets.CustomButton();
			this.btnChartType1 = new SelviVex.Widgets.CustomButton();
			this.pnlRPD = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.dplyRPDFileName = new SelviVex.Widgets.Data.StringDisplay();
			this.dplyRPDTimeStarted = new SelviVex.Widgets.Data.DateTimeDisplay();
			this.label10 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.dplyRPDTimeFinished = new SelviVex.Widgets.Data.DateTimeDisplay();
			this.rdbSymbolBoth = new SelviVex.Widgets.CustomRadioButton();
			this.rdbSymbol = new SelviVex.Widgets.CustomRadioButton();
			this.rdbLine = new SelviVex.Widgets.CustomRadioButton();
			this.chbOverrideHighlight = new SelviVex.Widgets.CustomCheckBox();
			this.btnClose = new SelviVex.Widgets.CustomButton();
			this.workingStateControl1 = new SelviVex.Widgets.WorkingStateControl();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.progRequesting = new System.Windows.Forms.ProgressBar();
			this.pnlOptions = new SelviVex.Widgets.CustomPanel();
			this.fpnlOptionsControls = new System.Windows.Forms.FlowLayoutPanel();
			this.customGroupBox2 = new SelviVex.Widgets.CustomGroupBox();
			this.btnCustomSerie = new SelviVex.Widgets.CustomButton();
			this.btnLoadPencilSet = new SelviVex.Widgets.CustomButton();
			this.chbFiltering = new SelviVex.Widgets.CustomCheckBox();
			this.btnSaveAnnotations = new SelviVex.Widgets.CustomButton();
			this.btnShowEvents = new SelviVex.Widgets.CustomButton();
			this.btnSavePencilSet = new SelviVex.Widgets.CustomButton();
			this.btnRemoveEventsMarkers = new SelviVex.Widgets.CustomButton();
			this.btnTypeOfStorage = new SelviVex.Widgets.CustomButton();
			this.btnRestoreColors = new SelviVex.Widgets.CustomButton();
			this.lblPencilSet = new SelviVex.Widgets.CustomLabel();
			this.lblStorageType = new SelviVex.Widgets.CustomLabel();
			this.gpbCurveFitting = new SelviVex.Widgets.CustomGroupBox();
			this.rdbFitExponential = new SelviVex.Widgets.CustomRadioButton();
			this.rdbFitPower = new SelviVex.Widgets.CustomRadioButton();
			this.rdbFitLogarithmic = new SelviVex.Widgets.CustomRadioButton();
			this.rdbFitLinear = new SelviVex.Widgets.CustomRadioButton();
			this.chbCurveFitting = new SelviVex.Widgets.CustomCheckBox();
			this.gpbEssencialVariables = new SelviVex.Widgets.CustomGroupBox();
			this.dplyControlMode = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
			this.dplyHeatAvgMW = new SelviVex.Widgets.Data.NumericDisplay();
			this.lblHeatAvgMW = new SelviVex.Widgets.CustomLabel();
			this.dplyInternalSetpoint1 = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyInternalSetpoint3 = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyInternalSetpoint2 = new SelviVex.Widgets.Data.NumericDisplay();
			this.lblInternalSetpoint = new SelviVex.Widgets.CustomLabel();
			this.customLabel7 = new SelviVex.Widgets.CustomLabel();
			this.dplyFurnaceZeroCurrent = new SelviVex.Widgets.Data.DataLed();
			this.customLabel8 = new SelviVex.Widgets.CustomLabel();
			this.customLabel9 = new SelviVex.Widgets.CustomLabel();
			this.ledAutoLowerPh1 = new SelviVex.Widgets.Data.DataLed();
			this.dplySubstationTap = new SelviVex.Widgets.Data.NumericDisplay();
			this.ledAutoLowerPh3 = new SelviVex.Widgets.Data.DataLed();
			this.lblSubstationTap = new SelviVex.Widgets.CustomLabel();
			this.ledAutoLowerPh2 = new SelviVex.Widgets.Data.DataLed();
			this.dplyReactorTap = new SelviVex.Widgets.Data.NumericDisplay();
			this.ledCaveInPh2 = new SelviVex.Widgets.Data.DataLed();
			this.lblReactorTap = new SelviVex.Widgets.CustomLabel();
			this.ledCaveInPh3 = new SelviVex.Widgets.Data.DataLed();
			this.dplyFurnaceTap = new SelviVex.Widgets.Data.NumericDisplay();
			this.ledCaveInPh1 = new SelviVex.Widgets.Data.DataLed();
			this.lblFurnaceTap = new SelviVex.Widgets.CustomLabel();
			this.ledNCCPh1 = new SelviVex.Widgets.Data.DataLed();
			this.dplyRegulatorMode = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
			this.ledNCCPh3 = new SelviVex.Widgets.Data.DataLed();
			this.lblRegulationMode = new SelviVex.Widgets.CustomLabel();
			this.ledNCCPh2 = new SelviVex.Widgets.Data.DataLed();
			this.dplyExternalSetpoint = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyRegulatorOutPh1 = new SelviVex.Widgets.Data.NumericDisplay();
			this.lblExternalSetpoint = new SelviVex.Widgets.CustomLabel();
			this.dplyRegulatorOutPh3 = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyStage = new SelviVex.Widgets.Data.StringDisplay();
			this.dplyRegulatorOutPh2 = new SelviVex.Widgets.Data.NumericDisplay();
			this.dplyPowerOn = new SelviVex.Widgets.Data.NumericDisplay();
			this.ledBlockValvePh1 = new SelviVex.Widgets.Data.DataLed();
			this.lblPwrOn = new SelviVex.Widgets.CustomLabel();
			this.ledBlockValvePh3 = new SelviVex.Widgets.Data.DataLed();
			this.dplyHeatkWHTon = new SelviVex.Widgets.Data.NumericDisplay();
			this.ledBlockValvePh2 = new SelviVex.Widgets.Data.DataLed();
			this.dplyChargekWHTon = new SelviVex.Widgets.Data.NumericDisplay();
			this.ledFastRaisePh1 = new SelviVex.Widgets.Data.DataLed();
			this.dplyHeatMWH = new SelviVex.Widgets.Data.NumericDisplay();
			this.ledFastRaisePh3 = new SelviVex.Widgets.Data.DataLed();
			this.dplyChargeMWH = new SelviVex.Widgets.Data.NumericDisplay();
			this.ledFastRaisePh2 = new SelviVex.Widgets.Data.DataLed();
			this.dplyCharge = new SelviVex.Widgets.Data.NumericDisplay();
			this.label69 = new SelviVex.Widgets.CustomLabel();
			this.lblkWHTon = new SelviVex.Widgets.CustomLabel();
			this.lblCaveIn = new SelviVex.Widgets.CustomLabel();
			this.lblChargekWHTon = new SelviVex.Widgets.CustomLabel();
			this.lblNCCOutputs = new SelviVex.Widgets.CustomLabel();
			this.lblHeatMWH = new SelviVex.Widgets.CustomLabel();
			this.lblRegulatorOut = new SelviVex.Widgets.CustomLabel();
			this.lblChargeMWH = new SelviVex.Widgets.CustomLabel();
			this.lblBlockingValve = new SelviVex.Widgets.CustomLabel();
			this.lblCharge = new SelviVex.Widgets.CustomLabel();
			this.lblFastRaise = new SelviVex.Widgets.CustomLabel();
			this.lblStage = new SelviVex.Widgets.CustomLabel();
			this.lblFurnaceZeroCurrent = new SelviVex.Widgets.CustomLabel();
			this.lblControlMode = new SelviVex.Widgets.CustomLabel();
			this.gpbDataGrouping = new SelviVex.Widgets.CustomGroupBox();
			this.customRadioButton6 = new SelviVex.Widgets.CustomRadioButton();
			this.customRadioButton5 = new SelviVex.Widgets.CustomRadioButton();
			this.customRadioButton4 = new SelviVex.Widgets.CustomRadioButton();
			this.customRadioButton3 = new SelviVex.Widgets.CustomRadioButton();
			this.customRadioButton2 = new SelviVex.Widgets.CustomRadioButton();
			this.customRadioButton1 = new SelviVex.Widgets.CustomRadioButton();
			this.ckbApplyGrouping = new SelviVex.Widgets.CustomCheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblTotalGroups = new System.Windows.Forms.Label();
			this.dplyGroupSeconds = new SelviVex.Widgets.Data.NumericInput();
			this.gpbChartDisplayType = new SelviVex.Widgets.CustomGroupBox();
			this.lblOptions = new System.Windows.Forms.Label();
			this.fitCurveFormula13 = new SelviVex.Hmi.Compounds.FitCurveFormula();
			this.fitCurveFormula14 = new SelviVex.Hmi.Compounds.FitCurveFormula();
			this.fitCurveFormula15 = new SelviVex.Hmi.Compounds.FitCurveFormula();
			this.fitCurveFormula16 = new SelviVex.Hmi.Compounds.FitCurveFormula();
			this.fitCurveFormula9 = new SelviVex.Hmi.Compounds.FitCurveFormula();
			this.fitCurveFormula10 = new SelviVex.Hmi.Compounds.FitCurveFormula();
			this.fitCurveFormula11 = new SelviVex.Hmi.Compounds.FitCurveFormula();
			this.fitCurveFormula12 = new SelviVex.Hmi.Compounds.FitCurveFormula();
			this.fitCurveFormula1 = new SelviVex.Hmi.Compounds.FitCurveFormula();
			this.fitCurveFormula2 = new SelviVex.Hmi.Compounds.FitCurveFormula();
			this.fitCurveFormula3 = new SelviVex.Hmi.Compounds.FitCurveFormula();
			this.fitCurveFormula4 = new SelviVex.Hmi.Compounds.FitCurveFormula();
			this.fitCurveFormula5 = new SelviVex.Hmi.Compounds.FitCurveFormula();
			this.fitCurveFormula6 = new SelviVex.Hmi.Compounds.FitCurveFormula();
			this.fitCurveFormula7 = new SelviVex.Hmi.Compounds.FitCurveFormula();
			this.fitCurveFormula8 = new SelviVex.Hmi.Compounds.FitCurveFormula();
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.tmrUpdateView = new System.Windows.Forms.Timer(this.components);
			this.dataHolderDrivesBased = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.customPanel1.SuspendLayout();
			this.pnlChart.SuspendLayout();
			this.pnlMainChart.SuspendLayout();
			this.pnlTimeButtons.SuspendLayout();
			this.pnlAdvancedFiltering.SuspendLayout();
			this.customPanel3.SuspendLayout();
			this.pnlChartControls.SuspendLayout();
			this.pnlMoveEvent.SuspendLayout();
			this.pnlTimeSpan.SuspendLayout();
			this.pnlExportProgress.SuspendLayout();
			this.customPanel2.SuspendLayout();
			this.pnlPencilSets.SuspendLayout();
			this.pnlPencil1.SuspendLayout();
			this.pnlPencil4.SuspendLayout();
			this.gpbFittingPencil4.SuspendLayout();
			this.pnlPencil3.SuspendLayout();
			this.gpbFittingPencil3.SuspendLayout();
			this.pnlPencil2.SuspendLayout();
			this.gpbFittingPencil2.SuspendLayout();
			this.pnlHeatInfo.SuspendLayout();
			this.pnlEventInfo.SuspendLayout();
			this.pnlHeatSheet.SuspendLayout();
			this.pnlRPD.SuspendLayout();
			this.pnlOptions.SuspendLayout();
			this.fpnlOptionsControls.SuspendLayout();
			this.customGroupBox2.SuspendLayout();
			this.gpbCurveFitting.SuspendLayout();
			this.gpbEssencialVariables.SuspendLayout();
			this.gpbDataGrouping.SuspendLayout();
			this.gpbChartDisplayType.SuspendLayout();
			this.SuspendLayout();
			// 
			// dplyTimeFinished
			// 
			this.dplyTimeFinished.FontSize = 9.75F;
			this.dplyTimeFinished.Format = "hh:mm:ss.ff tt";
			resources.ApplyResources(this.dplyTimeFinished, "dplyTimeFinished");
			this.dplyTimeFinished.Name = "dplyTimeFinished";
			this.dplyTimeFinished.Value = new System.DateTime(0);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Name = "label1";
			// 
			// dplyEventHeat
			// 
			this.dplyEventHeat.FontSize = 12F;
			this.dplyEventHeat.Format = "0";
			resources.ApplyResources(this.dplyEventHeat, "dplyEventHeat");
			this.dplyEventHeat.Name = "dplyEventHeat";
			this.dplyEventHeat.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplyEventPhase
			// 
			this.dplyEventPhase.FontStyle = System.Drawing.FontStyle.Regular;
			resources.ApplyResources(this.dplyEventPhase, "dplyEventPhase");
			this.dplyEventPhase.Name = "dplyEventPhase";
			// 
			// dplyTimeStamp
			// 
			this.dplyTimeStamp.FontSize = 9.75F;
			this.dplyTimeStamp.Format = "hh:mm:ss.ff tt";
			resources.ApplyResources(this.dplyTimeStamp, "dplyTimeStamp");
			this.dplyTimeStamp.Name = "dplyTimeStamp";
			this.dplyTimeStamp.Value = new System.DateTime(0);
			// 
			// dplyEventType
			// 
			this.dplyEventType.FontSize = 12F;
			resources.ApplyResources(this.dplyEventType, "dplyEventType");
			this.dplyEventType.Name = "dplyEventType";
			this.dplyEventType.Click += new System.EventHandler(this.dplyEventType_Click);
			this.dplyEventType.MouseEnter += new System.EventHandler(this.dplyEventType_MouseEnter);
			this.dplyEventType.MouseLeave += new System.EventHandler(this.dplyEventType_MouseLeave);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Name = "label2";
			// 
			// lblPhase
			// 
			resources.ApplyResources(this.lblPhase, "lblPhase");
			this.lblPhase.BackColor = System.Drawing.Color.Transparent;
			this.lblPhase.ForeColor = System.Drawing.Color.Black;
			this.lblPhase.Name = "lblPhase";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.ForeColor = System.Drawing.Color.Black;
			this.label11.Name = "label11";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.Name = "label8";
			// 
			// customPanel1
			// 
			resources.ApplyResources(this.customPanel1, "customPanel1");
			this.customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.customPanel1.Controls.Add(this.pnlChart);
			this.customPanel1.Controls.Add(this.customPanel2);
			this.customPanel1.Controls.Add(this.pnlPencilSets);
			this.customPanel1.Controls.Add(this.pnlHeatInfo);
			this.customPanel1.Controls.Add(this.pnlEventInfo);
			this.customPanel1.Controls.Add(this.pnlHeatSheet);
			this.customPanel1.Controls.Add(this.pnlRPD);
			this.customPanel1.Name = "customPanel1";
			// 
			// pnlChart
			// 
			resources.ApplyResources(this.pnlChart, "pnlChart");
			this.pnlChart.Controls.Add(this.pnlMainChart);
			this.pnlChart.Controls.Add(this.pnlAdvancedFiltering);
			this.pnlChart.Controls.Add(this.pnlChartControls);
			this.pnlChart.Name = "pnlChart";
			this.pnlChart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EventLogViewer_MouseMove);
			// 
			// pnlMainChart
			// 
			this.pnlMainChart.Controls.Add(this.graphEvent);
			this.pnlMainChart.Controls.Add(this.pnlTimeButtons);
			resources.ApplyResources(this.pnlMainChart, "pnlMainChart");
			this.pnlMainChart.Name = "pnlMainChart";
			// 
			// graphEvent
			// 
			this.graphEvent.AllowDetachTimespan = true;
			this.graphEvent.AllowUpdateInstancesView = false;
			this.graphEvent.ClickZoom = true;
			resources.ApplyResources(this.graphEvent, "graphEvent");
			this.graphEvent.DragZoom = false;
			this.graphEvent.IsXYColorBlur = false;
			this.graphEvent.MaxUserCurvePts = 2147483647;
			this.graphEvent.Name = "graphEvent";
			this.graphEvent.NumberOfBins = 50;
			this.graphEvent.PointDateFormat = "h:mm:ss.fff tt";
			this.graphEvent.PointValueFormat = "0.####";
			this.graphEvent.RightAutoScroll = false;
			this.graphEvent.ShowCreateEvent = true;
            this.graphEvent.ShowCurvesColorStamp = true;
			this.graphEvent.SynchronizeYAxes = true;
			this.graphEvent.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
			this.graphEvent.XHistogramNBins = -1;
			this.graphEvent.XHistogramVisible = false;
			this.graphEvent.YHistogramNBins = -1;
			this.graphEvent.YHistogramVisible = false;
			this.graphEvent.ZColorAxisScaleAuto = false;
			this.graphEvent.ZColorAxisScaleMax = 1;
			this.graphEvent.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
			this.graphEvent.ZColorAxisScaleMinColor = System.Drawing.Color.White;
			this.graphEvent.ZColorAxisVisible = false;
			this.graphEvent.ZHistogramNBins = -1;
			this.graphEvent.ZHistogramVisible = false;
			this.graphEvent.RulerDoubleClick += new SelviVex.Widgets.Data.CustomZedGraph.RulerDoubleClickHandler(this.graphEvent_RulerDoubleClick);
			this.graphEvent.RulerDraged += new SelviVex.Widgets.Data.CustomZedGraph.RulerDragHandler(this.graphEvent_RulerDraged);
			this.graphEvent.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphEvent_RulerEventCreated);
			this.graphEvent.ContextMenuEvent += new ZedGraph.ZedGraphControl.ContextMenuBuilderEventHandler(this.graphEvent_ContextMenuEvent);
			this.graphEvent.CursorValueEvent += new ZedGraph.CursorValueEventHandler(this.graphEvent_CursorValueEvent);
            this.graphEvent.ZoomStackChanged += new EventHandler(graphEvent_ZoomStackChanged);
            this.graphEvent.DetachTimespan += new EventHandler(graphEvent_DetachTimespan);
            this.graphEvent.XYColorBlured += new EventHandler(graphEvent_XYColorBlured);
			this.graphEvent.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EventLogViewer_MouseMove);
			// 
			// pnlTimeButtons
			// 
			resources.ApplyResources(this.pnlTimeButtons, "pnlTimeButtons");
			this.pnlTimeButtons.Controls.Add(this.btnTime1);
			this.pnlTimeButtons.Controls.Add(this.btnTime2);
			this.pnlTimeButtons.Controls.Add(this.btnTime3);
			this.pnlTimeButtons.Controls.Add(this.btnTime4);
			this.pnlTimeButtons.Controls.Add(this.btnTime5);
			this.pnlTimeButtons.Controls.Add(this.btnTime6);
			this.pnlTimeButtons.Controls.Add(this.btnTimeCustom);
			this.pnlTimeButtons.Name = "pnlTimeButtons";
			// 
			// btnTime1
			// 
			resources.ApplyResources(this.btnTime1, "btnTime1");
			this.btnTime1.Name = "btnTime1";
			this.btnTime1.Tag = "1w";
			this.btnTime1.VisualStyle = SelviVex.Widgets.ButtonStyle.Style5;
			this.btnTime1.Click += new System.EventHandler(this.btnTime_Click);
			// 
			// btnTime2
			// 
			resources.ApplyResources(this.btnTime2, "btnTime2");
			this.btnTime2.Name = "btnTime2";
			this.btnTime2.Tag = "2w";
			this.btnTime2.VisualStyle = SelviVex.Widgets.ButtonStyle.Style5;
			this.btnTime2.Click += new System.EventHandler(this.btnTime_Click);
			// 
			// btnTime3
			// 
			resources.ApplyResources(this.btnTime3, "btnTime3");
			this.btnTime3.Name = "btnTime3";
			this.btnTime3.Tag = "1m";
			this.btnTime3.VisualStyle = SelviVex.Widgets.ButtonStyle.Style5;
			this.btnTime3.Click += new System.EventHandler(this.btnTime_Click);
			// 
			// btnTime4
			// 
			resources.ApplyResources(this.btnTime4, "btnTime4");
			this.btnTime4.Name = "btnTime4";
			this.btnTime4.Tag = "2m";
			this.btnTime4.VisualStyle = SelviVex.Widgets.ButtonStyle.Style5;
			this.btnTime4.Click += new System.EventHandler(this.btnTime_Click);
			// 
			// btnTime5
			// 
			resources.ApplyResources(this.btnTime5, "btnTime5");
			this.btnTime5.Name = "btnTime5";
			this.btnTime5.Tag = "6m";
			this.btnTime5.VisualStyle = SelviVex.Widgets.ButtonStyle.Style5;
			this.btnTime5.Click += new System.EventHandler(this.btnTime_Click);
			// 
			// btnTime6
			// 
			resources.ApplyResources(this.btnTime6, "btnTime6");
			this.btnTime6.Name = "btnTime6";
			this.btnTime6.Tag = "1y";
			this.btnTime6.VisualStyle = SelviVex.Widgets.ButtonStyle.Style5;
			this.btnTime6.Click += new System.EventHandler(this.btnTime_Click);
			// 
			// btnTimeCustom
			// 
			this.btnTimeCustom.ButtonType = SelviVex.Widgets.ButtonType.Style2;
			resources.ApplyResources(this.btnTimeCustom, "btnTimeCustom");
			this.btnTimeCustom.Name = "btnTimeCustom";
			this.btnTimeCustom.Tag = "1y";
			this.btnTimeCustom.VisualStyle = SelviVex.Widgets.ButtonStyle.Style6;
			this.btnTimeCustom.Click += new System.EventHandler(this.btnTime_Click);
			// 
			// pnlAdvancedFiltering
			// 
			this.pnlAdvancedFiltering.BackColor = System.Drawing.Color.Transparent;
			this.pnlAdvancedFiltering.Controls.Add(this.flpFitFormula4);
			this.pnlAdvancedFiltering.Controls.Add(this.flpFitFormula3);
			this.pnlAdvancedFiltering.Controls.Add(this.flpFitFormula1);
			this.pnlAdvancedFiltering.Controls.Add(this.flpFitFormula2);
			this.pnlAdvancedFiltering.Controls.Add(this.btnRemoveCondition);
			this.pnlAdvancedFiltering.Controls.Add(this.customPanel3);
			this.pnlAdvancedFiltering.Controls.Add(this.btnAddCondition);
			this.pnlAdvancedFiltering.Controls.Add(this.label13);
			resources.ApplyResources(this.pnlAdvancedFiltering, "pnlAdvancedFiltering");
			this.pnlAdvancedFiltering.Name = "pnlAdvancedFiltering";
			// 
			// flpFitFormula4
			// 
			resources.ApplyResources(this.flpFitFormula4, "flpFitFormula4");
			this.flpFitFormula4.Name = "flpFitFormula4";
			// 
			// flpFitFormula3
			// 
			resources.ApplyResources(this.flpFitFormula3, "flpFitFormula3");
			this.flpFitFormula3.Name = "flpFitFormula3";
			// 
			// flpFitFormula1
			// 
			resources.ApplyResources(this.flpFitFormula1, "flpFitFormula1");
			this.flpFitFormula1.Name = "flpFitFormula1";
			// 
			// flpFitFormula2
			// 
			resources.ApplyResources(this.flpFitFormula2, "flpFitFormula2");
			this.flpFitFormula2.Name = "flpFitFormula2";
			// 
			// btnRemoveCondition
			// 
			resources.ApplyResources(this.btnRemoveCondition, "btnRemoveCondition");
			this.btnRemoveCondition.Name = "btnRemoveCondition";
			this.btnRemoveCondition.VisualStyle = SelviVex.Widgets.ButtonStyle.Style2;
			this.btnRemoveCondition.Click += new System.EventHandler(this.btnRemoveCondition_Click);
			// 
			// customPanel3
			// 
            this.customPanel3.BackColor2 = System.Drawing.Color.White;
			this.customPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.customPanel3.Controls.Add(this.lstConditions);
			resources.ApplyResources(this.customPanel3, "customPanel3");
			this.customPanel3.Name = "customPanel3";
			// 
			// lstConditions
			// 
			resources.ApplyResources(this.lstConditions, "lstConditions");
			this.lstConditions.BackColor = System.Drawing.Color.White;
			this.lstConditions.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lstConditions.FormattingEnabled = true;
			this.lstConditions.Name = "lstConditions";
			this.lstConditions.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.lstConditions.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstConditions_MouseDoubleClick);
			// 
			// btnAddCondition
			// 
			resources.ApplyResources(this.btnAddCondition, "btnAddCondition");
			this.btnAddCondition.Name = "btnAddCondition";
			this.btnAddCondition.VisualStyle = SelviVex.Widgets.ButtonStyle.Style5;
			this.btnAddCondition.Click += new System.EventHandler(this.btnAddCondition_Click);
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.ForeColor = System.Drawing.Color.Black;
			this.label13.Name = "label13";
			// 
			// pnlChartControls
			// 
			this.pnlChartControls.Controls.Add(this.pnlMoveEvent);
			this.pnlChartControls.Controls.Add(this.cmbClickAction);
			this.pnlChartControls.Controls.Add(this.pnlTimeSpan);
			this.pnlChartControls.Controls.Add(this.pnlExportProgress);
			this.pnlChartControls.Controls.Add(this.btnDragZoom);
			this.pnlChartControls.Controls.Add(this.btnCursorValues);
			this.pnlChartControls.Controls.Add(this.btn3Phasic);
			this.pnlChartControls.Controls.Add(this.cmbChartType);
			this.pnlChartControls.Controls.Add(this.btnClickZoom);
			this.pnlChartControls.Controls.Add(this.btnExport);
			this.pnlChartControls.Controls.Add(this.btnUnzoomAll);
			this.pnlChartControls.Controls.Add(this.btnScaling);
			this.pnlChartControls.Controls.Add(this.btnZoomV);
			this.pnlChartControls.Controls.Add(this.btnUnzoom);
			this.pnlChartControls.Controls.Add(this.btnZoomH);
			resources.ApplyResources(this.pnlChartControls, "pnlChartControls");
			this.pnlChartControls.Name = "pnlChartControls";
			// 
			// pnlMoveEvent
			// 
			this.pnlMoveEvent.Controls.Add(this.lblEvents);
			this.pnlMoveEvent.Controls.Add(this.btnPreviousEvent);
			this.pnlMoveEvent.Controls.Add(this.btnNextEvent);
			resources.ApplyResources(this.pnlMoveEvent, "pnlMoveEvent");
			this.pnlMoveEvent.Name = "pnlMoveEvent";
			// 
			// lblEvents
			// 
			resources.ApplyResources(this.lblEvents, "lblEvents");
			this.lblEvents.BackColor = System.Drawing.Color.Transparent;
			this.lblEvents.ForeColor = System.Drawing.Color.Black;
			this.lblEvents.Name = "lblEvents";
			// 
			// btnPreviousEvent
			// 
			this.btnPreviousEvent.Direction = SelviVex.Widgets.ArrowButtonDirection.Left;
			resources.ApplyResources(this.btnPreviousEvent, "btnPreviousEvent");
			this.btnPreviousEvent.Name = "btnPreviousEvent";
			this.toolTip1.SetToolTip(this.btnPreviousEvent, resources.GetString("btnPreviousEvent.ToolTip"));
			this.btnPreviousEvent.Click += new System.EventHandler(this.btnPreviousEvent_Click);
			// 
			// btnNextEvent
			// 
			resources.ApplyResources(this.btnNextEvent, "btnNextEvent");
			this.btnNextEvent.Name = "btnNextEvent";
			this.toolTip1.SetToolTip(this.btnNextEvent, resources.GetString("btnNextEvent.ToolTip"));
			this.btnNextEvent.Click += new System.EventHandler(this.btnNextEvent_Click);
			// 
			// cmbClickAction
			// 
			this.cmbClickAction.BackColor = System.Drawing.Color.Navy;
			this.cmbClickAction.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbClickAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbClickAction, "cmbClickAction");
			this.cmbClickAction.ForeColor = System.Drawing.Color.White;
			this.cmbClickAction.FormattingEnabled = true;
			this.cmbClickAction.Name = "cmbClickAction";
			this.cmbClickAction.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbClickAction_DrawItem);
			this.cmbClickAction.SelectedIndexChanged += new System.EventHandler(this.cmbClickAction_SelectedIndexChanged);
			// 
			// pnlTimeSpan
			// 
			this.pnlTimeSpan.Controls.Add(this.btnTimeFront);
			this.pnlTimeSpan.Controls.Add(this.btnTimeBack);
			this.pnlTimeSpan.Controls.Add(this.lblTimeSpan);
			resources.ApplyResources(this.pnlTimeSpan, "pnlTimeSpan");
			this.pnlTimeSpan.Name = "pnlTimeSpan";
			// 
			// btnTimeFront
			// 
			resources.ApplyResources(this.btnTimeFront, "btnTimeFront");
			this.btnTimeFront.Name = "btnTimeFront";
			this.toolTip1.SetToolTip(this.btnTimeFront, resources.GetString("btnTimeFront.ToolTip"));
			this.btnTimeFront.Click += new System.EventHandler(this.btnTimeFront_Click);
			// 
			// btnTimeBack
			// 
			this.btnTimeBack.Direction = SelviVex.Widgets.ArrowButtonDirection.Left;
			resources.ApplyResources(this.btnTimeBack, "btnTimeBack");
			this.btnTimeBack.Name = "btnTimeBack";
			this.toolTip1.SetToolTip(this.btnTimeBack, resources.GetString("btnTimeBack.ToolTip"));
			this.btnTimeBack.Click += new System.EventHandler(this.btnTimeBack_Click);
			// 
			// lblTimeSpan
			// 
			this.lblTimeSpan.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.lblTimeSpan, "lblTimeSpan");
			this.lblTimeSpan.ForeColor = System.Drawing.Color.Black;
			this.lblTimeSpan.Name = "lblTimeSpan";
			// 
			// pnlExportProgress
			// 
			this.pnlExportProgress.Controls.Add(this.exportProgressBar);
			this.pnlExportProgress.Controls.Add(this.lblPercentaje);
			resources.ApplyResources(this.pnlExportProgress, "pnlExportProgress");
			this.pnlExportProgress.Name = "pnlExportProgress";
			// 
			// exportProgressBar
			// 
			resources.ApplyResources(this.exportProgressBar, "exportProgressBar");
			this.exportProgressBar.Name = "exportProgressBar";
			// 
			// lblPercentaje
			// 
			resources.ApplyResources(this.lblPercentaje, "lblPercentaje");
			this.lblPercentaje.BackColor = System.Drawing.Color.Transparent;
			this.lblPercentaje.ForeColor = System.Drawing.Color.Black;
			this.lblPercentaje.Name = "lblPercentaje";
			// 
			// btnDragZoom
			// 
			this.btnDragZoom.ButtonType = SelviVex.Widgets.ButtonType.Style1;
			resources.ApplyResources(this.btnDragZoom, "btnDragZoom");
			this.btnDragZoom.Name = "btnDragZoom";
			this.btnDragZoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Style6;
			this.btnDragZoom.Click += new System.EventHandler(this.btnDragZoom_Click);
			// 
			// btnCursorValues
			// 
			this.btnCursorValues.ButtonType = SelviVex.Widgets.ButtonType.Style1;
			resources.ApplyResources(this.btnCursorValues, "btnCursorValues");
			this.btnCursorValues.Name = "btnCursorValues";
			this.btnCursorValues.VisualStyle = SelviVex.Widgets.ButtonStyle.Style6;
			this.btnCursorValues.Click += new System.EventHandler(this.btnCursorValues_Click);
			// 
			// btn3Phasic
			// 
			this.btn3Phasic.ButtonType = SelviVex.Widgets.ButtonType.Style1;
			resources.ApplyResources(this.btn3Phasic, "btn3Phasic");
			this.btn3Phasic.Name = "btn3Phasic";
			this.toolTip1.SetToolTip(this.btn3Phasic, resources.GetString("btn3Phasic.ToolTip"));
			this.btn3Phasic.VisualStyle = SelviVex.Widgets.ButtonStyle.Style5;
			this.btn3Phasic.Click += new System.EventHandler(this.btn3Phasic_Click);
			// 
			// cmbChartType
			// 
			this.cmbChartType.BackColor = System.Drawing.Color.Navy;
			this.cmbChartType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbChartType, "cmbChartType");
			this.cmbChartType.ForeColor = System.Drawing.Color.White;
			this.cmbChartType.FormattingEnabled = true;
			this.cmbChartType.Name = "cmbChartType";
			this.cmbChartType.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbChartType_DrawItem);
			this.cmbChartType.SelectedIndexChanged += new System.EventHandler(this.cmbChartType_SelectedIndexChanged);
			// 
			// btnClickZoom
			// 
			this.btnClickZoom.ButtonType = SelviVex.Widgets.ButtonType.Style1;
			resources.ApplyResources(this.btnClickZoom, "btnClickZoom");
			this.btnClickZoom.Name = "btnClickZoom";
			this.btnClickZoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Style6;
			this.btnClickZoom.Click += new System.EventHandler(this.btnClickZoom_Click);
			// 
			// btnExport
			// 
			this.btnExport.ButtonType = SelviVex.Widgets.ButtonType.Style4;
			resources.ApplyResources(this.btnExport, "btnExport");
			this.btnExport.Name = "btnExport";
			this.btnExport.StyleSize = 1.35F;
			this.btnExport.Tag = "";
			this.toolTip1.SetToolTip(this.btnExport, resources.GetString("btnExport.ToolTip"));
			this.btnExport.VisualStyle = SelviVex.Widgets.ButtonStyle.Style5;
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnUnzoomAll
			// 
			this.btnUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.Style7;
			resources.ApplyResources(this.btnUnzoomAll, "btnUnzoomAll");
			this.btnUnzoomAll.Name = "btnUnzoomAll";
			this.btnUnzoomAll.StyleSize = 1.3F;
			this.toolTip1.SetToolTip(this.btnUnzoomAll, resources.GetString("btnUnzoomAll.ToolTip"));
			this.btnUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Style6;
			this.btnUnzoomAll.Click += new System.EventHandler(this.btnUnzoomAll_Click);
			// 
			// btnScaling
			// 
			this.btnScaling.ButtonType = SelviVex.Widgets.ButtonType.Style6;
			resources.ApplyResources(this.btnScaling, "btnScaling");
			this.btnScaling.Name = "btnScaling";
			this.btnScaling.StyleSize = 1.25F;
			this.btnScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.Style6;
			this.btnScaling.Click += new System.EventHandler(this.btnScaling_Click);
			// 
			// btnZoomV
			// 
			this.btnZoomV.ButtonType = SelviVex.Widgets.ButtonType.Style7;
			resources.ApplyResources(this.btnZoomV, "btnZoomV");
			this.btnZoomV.Name = "btnZoomV";
			this.btnZoomV.StyleSize = 1.3F;
			this.toolTip1.SetToolTip(this.btnZoomV, resources.GetString("btnZoomV.ToolTip"));
			this.btnZoomV.VisualStyle = SelviVex.Widgets.ButtonStyle.Style6;
			this.btnZoomV.Click += new System.EventHandler(this.btnZoomV_Click);
			// 
			// btnUnzoom
			// 
			this.btnUnzoom.ButtonType = SelviVex.Widgets.ButtonType.Style7;
			resources.ApplyResources(this.btnUnzoom, "btnUnzoom");
			this.btnUnzoom.Name = "btnUnzoom";
			this.btnUnzoom.StyleSize = 1.3F;
			this.toolTip1.SetToolTip(this.btnUnzoom, resources.GetString("btnUnzoom.ToolTip"));
			this.btnUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Style6;
			this.btnUnzoom.Click += new System.EventHandler(this.btnUnzoom_Click);
			// 
			// btnZoomH
			// 
			this.btnZoomH.ButtonType = SelviVex.Widgets.ButtonType.Style7;
			resources.ApplyResources(this.btnZoomH, "btnZoomH");
			this.btnZoomH.Name = "btnZoomH";
			this.btnZoomH.StyleSize = 1.3F;
			this.toolTip1.SetToolTip(this.btnZoomH, resources.GetString("btnZoomH.ToolTip"));
			this.btnZoomH.VisualStyle = SelviVex.Widgets.ButtonStyle.Style6;
			this.btnZoomH.Click += new System.EventHandler(this.btnZoomH_Click);
			// 
			// customPanel2
			// 
			resources.ApplyResources(this.customPanel2, "customPanel2");
			this.customPanel2.Controls.Add(this.btnExpand);
			this.customPanel2.Controls.Add(this.btnCollapse);
			this.customPanel2.Controls.Add(this.customLabel1);
			this.customPanel2.Name = "customPanel2";
			// 
			// btnExpand
			// 
			resources.ApplyResources(this.btnExpand, "btnExpand");
			this.btnExpand.Direction = SelviVex.Widgets.ArrowButtonDirection.Right;
			this.btnExpand.Name = "btnExpand";
			this.toolTip1.SetToolTip(this.btnExpand, resources.GetString("btnExpand.ToolTip"));
			this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
			// 
			// btnCollapse
			// 
			resources.ApplyResources(this.btnCollapse, "btnCollapse");
			this.btnCollapse.Direction = SelviVex.Widgets.ArrowButtonDirection.Up;
			this.btnCollapse.Name = "btnCollapse";
			this.btnCollapse.Click += new System.EventHandler(this.btnCollapse_Click);
			// 
			// customLabel1
			// 
			resources.ApplyResources(this.customLabel1, "customLabel1");
			this.customLabel1.ForeColor = System.Drawing.Color.DimGray;
			this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// pnlPencilSets
			// 
			resources.ApplyResources(this.pnlPencilSets, "pnlPencilSets");
			this.pnlPencilSets.Controls.Add(this.lblDevelpmentNotice);
			this.pnlPencilSets.Controls.Add(this.btnRemoveAll);
			this.pnlPencilSets.Controls.Add(this.pnlPencil1);
			this.pnlPencilSets.Controls.Add(this.pnlPencil4);
			this.pnlPencilSets.Controls.Add(this.pnlPencil3);
			this.pnlPencilSets.Controls.Add(this.pnlPencil2);
			this.pnlPencilSets.Controls.Add(this.ckbRow4);
			this.pnlPencilSets.Controls.Add(this.ckbRow3);
			this.pnlPencilSets.Controls.Add(this.ckbRow2);
			this.pnlPencilSets.Controls.Add(this.ckbRow1);
			this.pnlPencilSets.Name = "pnlPencilSets";
			this.pnlPencilSets.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EventLogViewer_MouseMove);
			// 
			// lblDevelpmentNotice
			// 
			resources.ApplyResources(this.lblDevelpmentNotice, "lblDevelpmentNotice");
			this.lblDevelpmentNotice.ForeColor = System.Drawing.Color.Red;
			this.lblDevelpmentNotice.Name = "lblDevelpmentNotice";
			// 
			// btnRemoveAll
			// 
			resources.ApplyResources(this.btnRemoveAll, "btnRemoveAll");
			this.btnRemoveAll.Name = "btnRemoveAll";
			this.btnRemoveAll.Tag = "1";
			this.toolTip1.SetToolTip(this.btnRemoveAll, resources.GetString("btnRemoveAll.ToolTip"));
			this.btnRemoveAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Style2;
			this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
			// 
			// pnlPencil1
			// 
			this.pnlPencil1.AllowDrop = true;
			this.pnlPencil1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPencil1.Controls.Add(this.pnlMarkerType1);
			this.pnlPencil1.Controls.Add(this.ckbCol1);
			this.pnlPencil1.Controls.Add(this.btnRemove1);
			this.pnlPencil1.Controls.Add(this.btnChangeP1);
			this.pnlPencil1.Controls.Add(this.lblPencil1Desc);
			this.pnlPencil1.Controls.Add(this.lblPencil1);
			this.pnlPencil1.Controls.Add(this.ckbPencil1Ph1);
			this.pnlPencil1.Controls.Add(this.bvlPencil1Ph1);
			this.pnlPencil1.Controls.Add(this.bvlPencil1Ph3);
			this.pnlPencil1.Controls.Add(this.bvlPencil1Ph2);
			this.pnlPencil1.Controls.Add(this.ckbPencil1Ph3);
			this.pnlPencil1.Controls.Add(this.ckbPencil1Ph2);
			this.pnlPencil1.Controls.Add(this.rdbPencil1Ph3);
			this.pnlPencil1.Controls.Add(this.rdbPencil1Ph2);
			this.pnlPencil1.Controls.Add(this.rdbPencil1Ph1);
			this.pnlPencil1.Controls.Add(this.ckbPencil1S);
			this.pnlPencil1.Controls.Add(this.bvlColorP1);
			this.pnlPencil1.Controls.Add(this.bvlPencil1A);
			this.pnlPencil1.Controls.Add(this.ckbPencil1A);
			this.pnlPencil1.Controls.Add(this.rdbPencil1A);
			resources.ApplyResources(this.pnlPencil1, "pnlPencil1");
			this.pnlPencil1.Name = "pnlPencil1";
			this.pnlPencil1.Tag = "1";
			this.pnlPencil1.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlPencil_DragDrop);
			this.pnlPencil1.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnlPencil_DragEnter);
			this.pnlPencil1.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pnlPencil_GiveFeedback);
			this.pnlPencil1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlPencil_MouseDown);
			this.pnlPencil1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EventLogViewer_MouseMove);
			// 
			// pnlMarkerType1
			// 
			this.pnlMarkerType1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMarkerType1.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.pnlMarkerType1, "pnlMarkerType1");
			this.pnlMarkerType1.Name = "pnlMarkerType1";
			this.pnlMarkerType1.Tag = "1|c|6";
			this.pnlMarkerType1.Click += new System.EventHandler(this.pnlMarkerType_Click);
			this.pnlMarkerType1.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMarker_Paint);
			// 
			// ckbCol1
			// 
			this.ckbCol1.BackColor = System.Drawing.Color.Transparent;
			this.ckbCol1.BackColor2 = System.Drawing.Color.Empty;
			resources.ApplyResources(this.ckbCol1, "ckbCol1");
			this.ckbCol1.Cursor = System.Windows.Forms.Cursors.Default;
			this.ckbCol1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.ckbCol1.ForeColor = System.Drawing.Color.Black;
			this.ckbCol1.Name = "ckbCol1";
			this.ckbCol1.Tag = "1";
			this.ckbCol1.UseVisualStyleBackColor = false;
			this.ckbCol1.Click += new System.EventHandler(this.ckbCol_Click);
			// 
			// btnRemove1
			// 
			resources.ApplyResources(this.btnRemove1, "btnRemove1");
			this.btnRemove1.Name = "btnRemove1";
			this.btnRemove1.Tag = "1";
			this.toolTip1.SetToolTip(this.btnRemove1, resources.GetString("btnRemove1.ToolTip"));
			this.btnRemove1.VisualStyle = SelviVex.Widgets.ButtonStyle.Style2;
			this.btnRemove1.Click += new System.EventHandler(this.btnRemovePencil_Click);
			// 
			// btnChangeP1
			// 
			this.btnChangeP1.ButtonType = SelviVex.Widgets.ButtonType.Style2;
			resources.ApplyResources(this.btnChangeP1, "btnChangeP1");
			this.btnChangeP1.Name = "btnChangeP1";
			this.btnChangeP1.Tag = "1";
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}

		#endregion
	}
}
