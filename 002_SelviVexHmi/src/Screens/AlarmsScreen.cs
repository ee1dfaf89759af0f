using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Linq;

using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Screens;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Screens
{
	public partial class AlarmsScreen: BaseScreen, IView
	{
		/// <summary>
		/// Set nowhere in the code shown; kept as screen state.
		/// </summary>
		bool _active;
		
		#region Designer fields
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl tabControlAlarms;
		private System.Windows.Forms.TabPage tabAlarms;
		private System.Windows.Forms.TabPage tabLimits;
		private CustomLabel lblShortElectrode;
		private CustomLabel lblAlarmsPh3;
		private CustomLabel lblAlarmsPh2;
		private CustomLabel lblAlarmsPh1;
		private CustomLabel lblVoltageChannelFault;
		private CustomLabel lblElectrodePressureFeedbackOutOfRange;
		private CustomLabel lblPrimaryVoltageChannelFault;
		private CustomLabel lblCurrentChannelFault;
		private CustomLabel lblElectrodePressureSPOutOfRange;
		private CustomLabel lblPlcIsNotActive;
		private CustomLabel lblRegulatorStopped;
		private CustomLabel lblLocalIOFault;
		private CustomLabel lblHydraulicNotOK;
		private DataLed ledHydraulicNotOK;
		private DataLed ledRegulatorStopped;
		private DataLed ledPlcIsNotActive;
		private DataLed ledLocalIOFault;
		private DataLed ledPh3VoltageChannelFault;
		private DataLed ledPh3CurrentChannelFault;
		private DataLed ledPh3ElectrodePressureFeedbackOutOfRange;
		private DataLed ledPh3ElectrodePressureSPOutOfRange;
		private DataLed ledPh3ShortElectrode;
		private DataLed ledPrimaryVoltageChannelFault;
		private DataLed ledPh2VoltageChannelFault;
		private DataLed ledPh1VoltageChannelFault;
		private DataLed ledPh2CurrentChannelFault;
		private DataLed ledPh1CurrentChannelFault;
		private DataLed ledPh2ElectrodePressureFeedbackOutOfRange;
		private DataLed ledPh2ElectrodePressureSPOutOfRange;
		private DataLed ledPh1ElectrodePressureSPOutOfRange;
		private DataLed ledPh2ShortElectrode;
		private DataLed ledPh1ShortElectrode;
		private CustomGroupBox customGroupBox1;
		private CustomLabel lblLimCurrentChannelFault;
		private CustomLabel customLabel30;
		private CustomLabel customLabel29;
		private CustomLabel lblStd;
		private NumericInput btnTimeShortElectrode;
		private NumericInput btnTmsCurrentChannelFault;
		private NumericInput btnMaxCurrentChannelFault;
		private CustomGroupBox customGroupBox3;
		private DataLed ledPh1ElectrodePressureFeedbackOutOfRange;
		private CustomLabel lblCharge;
		private CustomLabel lblLimitChargeWeight;
		private CustomPanel pnlCharge4;
		private NumericInput btnChargesWeightMin4;
		private NumericInput btnChargesWeightMax4;
		private System.Windows.Forms.Label label3;
		private NumericInput btnChargesWeightStd4;
		private CustomPanel pnlCharge2;
		private NumericInput btnChargesWeightMin2;
		private NumericInput btnChargesWeightMax2;
		private System.Windows.Forms.Label label2;
		private NumericInput btnChargesWeightStd2;
		private CustomPanel pnlCharge3;
		private NumericInput btnChargesWeightMin3;
		private NumericInput btnChargesWeightMax3;
		private System.Windows.Forms.Label label4;
		private NumericInput btnChargesWeightStd3;
		private CustomPanel pnlCharge1;
		private NumericInput btnChargesWeightMin1;
		private NumericInput btnChargesWeightMax1;
		private System.Windows.Forms.Label lblCharge1;
		private NumericInput btnChargesWeightStd1;
		private CheckBoxDisplay ckbChargesWeight;
		private CheckBoxDisplay ckbShortElectrode;
		private CustomPanel pnlCharge101112;
		private NumericInput btnCharge10MinWeight;
		private NumericInput btnCharge10MaxWeight;
		private System.Windows.Forms.Label label7;
		private NumericInput btnCharge10StdWeight;
		private CustomPanel pnlCharge6;
		private NumericInput btnChargesWeightMin6;
		private NumericInput btnChargesWeightMax6;
		private System.Windows.Forms.Label label12;
		private NumericInput btnChargesWeightStd6;
		private CheckBoxDisplay ckbCurrentChannelFault;
		private CustomPanel pnlCharge7;
		private NumericInput btnCharge7MinWeight;
		private NumericInput btnCharge7MaxWeight;
		private System.Windows.Forms.Label label20;
		private NumericInput btnCharge7StdWeight;
		private CustomPanel pnlCharge5;
		private NumericInput btnChargesWeightMin5;
		private NumericInput btnChargesWeightMax5;
		private System.Windows.Forms.Label label21;
		private NumericInput btnChargesWeightStd5;
		private CustomLabel customLabel24;
		private CustomLabel customLabel25;
		private CustomLabel customLabel26;
		private System.Windows.Forms.ListView lsvMessages;
		private System.Windows.Forms.ColumnHeader colTimeStamp;
		private System.Windows.Forms.ColumnHeader colMessage;
		private CustomButton btnShowAllAlarms;
		private SelviVex.Hmi.Compounds.ToolBar toolBar1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private NumericDisplay dplyAlarmsTotal;
		private NumericDisplay dplyTripsTotal;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label5;
		private DataHolder dataHolderAlarmsTotals;
		private DataLed ledSinglePhasing3;
		private DataLed ledSinglePhasing2;
		private DataLed ledArcingTop;
		private CustomLabel lblArcingTop;
		private DataLed ledSinglePhasing1;
		private DataLed ledBreakerTrip;
		private CustomLabel lblSinglePhasing;
		private CustomLabel lblBreakerTrip;
		private DataLed ledChargeWeightOutOfRange;
		private DataLed ledSmartARCNotActive;
		private CustomLabel lblChargeWeightOutOfRange;
		private CustomLabel lblSmartARCNotActive;
		private DataLed ledThreePhaseCurrentFault;
		private CustomLabel lblThreePhaseCurrentFault;
		private DataLed ledTransformerRatio;
		private CustomLabel lblTransformerRatio;
		private DataLed ledAnalogInputsFault;
		private CustomLabel lblAnalogInputsFault;
		private DataLed ledCpuTemperatureIncreasing;
		private CustomLabel lblCpuTemperatureIncreasing;
		private DataLed ledCpuTemperatureCritical;
		private CustomLabel lblCpuTemperatureCritical;
		private DataLed ledBreakerFault;
		private CustomLabel lblBreakerFault;
		private System.Windows.Forms.TabControl ConfigTab;
		private System.Windows.Forms.TabPage AlarmsPage;
		private System.Windows.Forms.TabPage TripsPage;
		private CustomGroupBox customGroupBox5;
		private System.Windows.Forms.TabPage SpecialPage1;
		private System.Windows.Forms.FlowLayoutPanel fpnlAlarms;
		private CustomPanel pnlLimShortElectrode;
		private CustomPanel pnllblLimElectrodePressureSP;
		private CheckBoxDisplay ckbPressureSPOutOfRange;
		private NumericInput btnMinPressureSPOutOfRange;
		private NumericInput btnMaxPressureSPOutOfRange;
		private CustomLabel lblLimElectrodePressureSP;
		private CustomPanel pnlLimElectrodePressureFbk;
		private CheckBoxDisplay ckbPressureFeedbackOutOfRange;
		private NumericInput btnMinElectrodePressureFeedback;
		private NumericInput btnMaxElectrodePressureFeedback;
		private NumericInput btnTmsElectrodePressureFeedback;
		private CustomLabel lblLimElectrodePressureFbk;
		private CustomPanel pnlLimSmartArcIsNotActive;
		private CheckBoxDisplay ckbSmartARCIsNotActive;
		private NumericInput btnTmsSmartArcIsNotActive;
		private CustomLabel lblLimSmartArcIsNotActive;
		private CustomPanel pnlLimBreakerTrip;
		private CustomPanel pnlLimSinglePhasing;
		private CustomPanel pnlLimArcingOnTop;
		private CustomPanel pnlLimTransformerRatio;
		private CustomPanel pnlLimAnalogInputsFault;
		private CustomPanel pnlLimCpuTemperatureIncreasing;
		private CheckBoxDisplay ckbBreakerTrip;
		private NumericInput btnTimeBreakerTrip;
		private CustomLabel lblLimBreakerTrip;
		private CheckBoxDisplay ckbSinglePhasing;
		private NumericInput btnTimeSinglePhasing;
		private CustomLabel lblLimSinglePhasing;
		private NumericInput btnTimeArcingOnTop;
		private CheckBoxDisplay ckbArcingOnTop;
		private CustomLabel lblLimArcingOnTop;
		private NumericInput btnTimeTransformerRatio;
		private CheckBoxDisplay ckbTransformerRatio;
		private CustomLabel lblLimTransformerRatio;
		private NumericInput btnTmsAnalogInputsFault;
		private CheckBoxDisplay ckbAnalogInputsFault;
		private CustomLabel lblLimAnalogInputsFault;
		private CheckBoxDisplay ckbCpuTemperatureIncreasing;
		private CustomLabel lblLimCpuTemperatureIncreasing;
		private CustomLabel lblMax;
		private CustomLabel lblTime;
		private CustomLabel lblMin;
		private CustomLabel lblLimShortElectrode;
		private CustomLabel customLabel15;
		private CustomLabel customLabel16;
		private System.Windows.Forms.FlowLayoutPanel fpnlTrips;
		private CustomPanel pnlLimCurrentChannelFault;
		private CustomPanel pnlLimVoltageChannelFault;
		private CheckBoxDisplay ckbVoltageChannelFault;
		private NumericInput btnTmsVoltageChannelFault;
		private NumericInput btnMaxVoltageChannelFault;
		private CustomLabel lblLimVoltageChannelFault;
		private CustomPanel pnlLimPrimaryVoltageChannelFault;
		private NumericInput btnTmsPrimaryVoltageChannelFault;
		private CheckBoxDisplay ckbPrimaryVoltageChannelFault;
		private CustomLabel lblLimPrimaryVoltageChannelFault;
		private CustomPanel pnlLimLocalIOFault;
		private CheckBoxDisplay ckbLocalIOFault;
		private NumericInput btnTmsLocalIOFault;
		private CustomLabel lblLimLocalIOFault;
		private CustomPanel pnlLimPlcIsNotActive;
		private CheckBoxDisplay ckbPlcIsNotActive;
		private NumericInput btnTmsPLCIsNotActive;
		private CustomLabel lblLimPlcIsNotActive;
		private CustomPanel pnlLimRegulatorStopped;
		private NumericInput btnTmsRegulatorStopped;
		private CheckBoxDisplay ckbRegulatorStopped;
		private CustomLabel lblLimRegulatorStopped;
		private CustomPanel pnlLimHydraulicNotOK;
		private CheckBoxDisplay ckbHydraulicNotOK;
		private CustomLabel lblLimHydraulicNotOK;
		private CustomPanel pnlLimThreePhaseCurrentFault;
		private CheckBoxDisplay ckbThreePhaseCurrentFault;
		private CustomLabel lblLimThreePhaseCurrentFault;
		private CustomPanel pnlCpuTemperatureCritical;
		private CheckBoxDisplay ckbCpuTemperatureCritical;
		private CustomLabel lblLimCpuTemperatureCritical;
		private CustomPanel pnlBreakerFault;
		private NumericInput btnTmsBreakerFault;
		private CheckBoxDisplay ckbBreakerFault;
		private CustomLabel lblLimBreakerFault;
		private CustomLabel customLabel46;
		private CustomLabel customLabel47;
		private CustomLabel customLabel48;
		private CustomPanel customPanel20;
		private NumericInput numericInput14;
		private CheckBoxDisplay checkBoxDisplay22;
		private CustomLabel customLabel17;
		private CustomPanel customPanel21;
		private CheckBoxDisplay checkBoxDisplay23;
		private NumericInput numericInput15;
		private CustomLabel customLabel18;
		private CustomPanel customPanel22;
		private CheckBoxDisplay checkBoxDisplay24;
		private NumericInput numericInput19;
		private CustomLabel customLabel19;
		private CustomPanel customPanel23;
		private NumericInput numericInput20;
		private CheckBoxDisplay checkBoxDisplay25;
		private CustomLabel customLabel27;
		private CustomPanel customPanel24;
		private CheckBoxDisplay checkBoxDisplay26;
		private NumericInput numericInput21;
		private CustomLabel customLabel28;
		private CustomPanel customPanel25;
		private NumericInput numericInput22;
		private CheckBoxDisplay checkBoxDisplay27;
		private CustomLabel customLabel31;
		private CustomPanel customPanel26;
		private CheckBoxDisplay checkBoxDisplay28;
		private NumericInput numericInput25;
		private NumericInput numericInput27;
		private NumericInput numericInput28;
		private CustomLabel customLabel32;
		private CustomPanel customPanel27;
		private NumericInput numericInput29;
		private CheckBoxDisplay checkBoxDisplay29;
		private CustomLabel customLabel33;
		private CustomPanel customPanel28;
		private CheckBoxDisplay checkBoxDisplay30;
		private NumericInput numericInput30;
		private NumericInput numericInput31;
		private CustomLabel customLabel34;
		private CustomPanel customPanel29;
		private CheckBoxDisplay checkBoxDisplay31;
		private CustomLabel customLabel35;
		private System.Windows.Forms.FlowLayoutPanel fpnlSpecial;
		private CustomPanel pnlLimCrossArc;
		private CustomLabel lblCrossArcOfftimeout;
		private CustomLabel lblCrossArcOntimeout;
		private NumericInput btnCrossArcOnTimeout;
		private CheckBoxDisplay ckbCrossArcActive;
		private NumericInput btnCrossArcVUnbal;
		private NumericInput btnCrossArcOffTimeout;
		private NumericInput btnCrossArcXUnbal;
		private CustomLabel lblCrossArcVUnbalance;
		private CustomLabel lblCrossArcXUnbalance;
		private CustomPanel pnlLimReactanceOutOfRange;
		private CheckBoxDisplay ckbReactanceOutOfRange;
		private NumericInput btnReactanceOffTimeout;
		private NumericInput btnReactanceUnbal;
		private NumericInput btnReactanceOnTimeout;
		private CustomLabel lblReactanceUnbal;
		private CustomLabel lblReactanceOffTimeout;
		private CustomLabel lblReactanceOnTimeout;
		private CustomGroupBox customGroupBox2;
		private CustomLabel lblTripsMaxDuration;
		private NumericInput btnTripMaxDur;
		private DataLed ledReactanceOutOfRange;
		private DataLed ledCrossArc;
		private CustomLabel lblReactanceOutOfRange;
		private CustomLabel lblCrossArc;
		private DataLed ledPrimaryVoltageOutOfRange;
		private CustomLabel lblPrimaryVoltageOutOfRange;
		private CustomPanel pnlLimPrimVOutRange;
		private CheckBoxDisplay ckbPrimaryVoltageOutOfRange;
		private NumericInput btnMinPrimaryVoltageOutOfRange;
		private NumericInput btnMaxPrimaryVoltageOutOfRange;
		private NumericInput btnTmsPrimaryVoltageOutOfRange;
		private CustomLabel lblLimPrimVOutRange;
		private System.Windows.Forms.Label label44;
		private DataLed ledFrequencyChanged;
		private CustomLabel lblFrequencyChanged;
		private CustomPanel pnlLimFrequencyChanged;
		private NumericInput btnTmsFrequencyChanged;
		private CheckBoxDisplay ckbFrequencyChanged;
		private CustomLabel lblLimFrequencyChanged;
		private DataLed ledPositionStuckPh3;
		private DataLed ledPositionStuckPh2;
		private DataLed ledPositionStuckPh1;
		private CustomLabel lblPositionStuck;
		private CustomPanel pnlLimPositionStuck;
		private NumericInput btnTmsPositionStuck;
		private CheckBoxDisplay ckbPositionStuck;
		private CustomLabel lblLimPositionStuck;
		private NumericInput btnMinPositionStuck;
		private DataLed ledTransformerZNotReady;
		private CustomLabel lblTransformerZNotReady;
		private DataLed ledPowerDemand;
		private CustomLabel lblPowerDemand;
		private CustomPanel pnlLimTransformerZNotReady;
		private NumericInput btnTmsTransformerZNotReady;
		private CheckBoxDisplay ckbTransformerZNotReady;
		private CustomLabel lblLimTransformerZNotReady;
		private CustomPanel pnlPowerDemand;
		private CheckBoxDisplay ckbPowerDemand;
		private CustomLabel lblLimPowerDemand;
		private CustomLabel lblHeatWeightOutOfRange;
		private CustomLabel lblLimitHeatWeight;
		private System.Windows.Forms.Label lblTons;
		private NumericInput btnTmsThreePhaseCurrentFault;
		private DataLed dataLed2;
		private CustomLabel customLabel2;
		private DataLed ledWrongPhaseSequence;
		private CustomLabel lblWrongPhaseSeq;
		private CustomPanel pnlWrongPhaseSequence;
		private CheckBoxDisplay ckbWrongPhaseSequence;
		private NumericInput btnWrongPhaseSequence;
		private CustomLabel lblWrongPhaseSequence;
		private CustomPanel pnlTapCombination;
		private NumericInput btnTapCombination;
		private CheckBoxDisplay ckbTapCombination;
		private CustomLabel lblLimTapCombination;
		private DataLed ledWall3;
		private DataLed ledDelta3;
		private DataLed ledWall2;
		private DataLed ledDelta2;
		private DataLed ledWall1;
		private DataLed ledDelta1;
		private CustomLabel lblWall;
		private CustomLabel lblDelta;
		private DataLed ledElectrode3;
		private DataLed ledSlagAllowance3;
		private DataLed ledElectrode2;
		private DataLed ledElectrode1;
		private DataLed ledSlagAllowance2;
		private DataLed ledSlagAllowance1;
		private CustomLabel lblElectrode;
		private CustomLabel lblSlagAllowance;
		private CustomPanel pnlLimSlagAllowance;
		private NumericInput btnSlagAllowance;
		private CheckBoxDisplay ckbSlagAllowance;
		private NumericInput btnMinSlagAllowance;
		private CustomLabel lblLimSlagAllowance;
		private CustomPanel pnlLimElectrode;
		private NumericInput btnElectrode;
		private CheckBoxDisplay ckbElectrode;
		private NumericInput btnMinElectrode;
		private CustomLabel lblLimElectrode;
		private CustomPanel pnlLimDelta;
		private NumericInput btnDelta;
		private CheckBoxDisplay ckbDelta;
		private NumericInput btnMinDelta;
		private CustomLabel lblLimDelta;
		private CustomPanel pnlLimWall;
		private NumericInput btnWall;
		private CheckBoxDisplay ckbWall;
		private NumericInput btnMinWall;
		private CustomLabel lblLimWall;
		private DataLed ledGroundFaultAlarmVn;
		private CustomLabel lblGroundFaultAlarmVn;
		private DataLed ledGroundFaultAlarmIn;
		private CustomLabel lblGroundFaultAlarmIn;
		private CustomLabel label11;
		private CustomLabel label22;
		private CustomLabel label24;
		private CustomLabel label26;
		private CustomLabel label28;
		private CustomLabel label46;
		private CustomLabel label14;
		private CustomLabel label18;
		private CustomLabel label48;
		private CustomLabel label50;
		private CustomLabel label52;
		private CustomLabel label33;
		private CustomLabel label34;
		private CustomLabel label32;
		private CustomLabel label31;
		private CustomLabel customLabel3;
		private CustomLabel label29;
		private CustomLabel label30;
		private CustomLabel lblPositionStuckMinUnits;
		private CustomLabel label17;
		private CustomLabel label19;
		private CustomLabel label49;
		private CustomLabel label51;
		private CustomLabel customLabel4;
		private CustomLabel customLabel5;
		private CustomLabel customLabel6;
		private CustomLabel customLabel7;
		private CustomLabel customLabel8;
		private CustomLabel customLabel9;
		private CustomLabel customLabel10;
		private CustomLabel customLabel12;
		private CustomLabel customLabel11;
		private CustomLabel customLabel13;
		private CustomLabel customLabel14;
		private CustomLabel customLabel20;
		private CustomLabel customLabel21;
		private CustomLabel customLabel22;
		private CustomLabel customLabel23;
		private CustomLabel customLabel36;
		private DataHolder dataHolderDrivesBased;
		private DataLed ledDriveFault3;
		private DataLed ledDriveFault2;
		private DataLed ledDriveFault1;
		private CustomLabel lblAirInHydraulic;
		private CustomPanel pnlDriveFault;
		private CheckBoxDisplay ckbDriveFault;
		private CustomLabel lblDriveFault;
		private DataLed ledManualOperationPhase3;
		private DataLed ledManualOperationPhase2;
		private DataLed ledManualOperationPhase1;
		private CustomPanel pnlConductiveSlag;
		private CheckBoxDisplay ckbConductiveSlag;
		private NumericInput btnConductiveSlagWindowSamplesPctHighIOff;
		private NumericInput btnConductiveSlagWindowSamplesPctOff;
		private NumericInput btnConductiveSlagWindowSamplesPctHighIOn;
		private NumericInput btnConductiveSlagWindowSamplesPctOn;
		private CustomLabel lblConductiveSlagWindowSamplesPctHighIOff;
		private CustomLabel lblConductiveSlagWindowSamplesPctHighIOn;
		private CustomLabel lblConductiveSlagWindowSamplesPctOff;
		private CustomLabel lblConductiveSlagWindowSamplesPctOn;
		private NumericInput btnConductiveSlagDetectionLevel;
		private NumericInput btnConductiveSlagWindowTime;
		private CustomLabel lblConductiveSlagDetectionLevel;
		private CustomLabel lblConductiveSlagWindowTime;
		private NumericInput btnHighILoadPercent;
		private CustomLabel lblHighILoadPercent;
		private DataLed dataLed5;
		private DataLed dataLed6;
		private DataLed dataLed7;
		private CustomLabel customLabel39;
		private DataLed dataLed1;
		private DataLed dataLed3;
		private DataLed dataLed4;
		private CustomLabel customLabel37;
		private DataLed ledConductiveSlag;
		private CustomLabel lblConductiveSlag;
		private CustomPanel pnlInverseTimeOvercurrent;
		private CheckBoxDisplay checkBoxDisplay1;
		private CustomLabel lblLimitInverseTimeOvercurrent;
		private CustomPanel pnlInstantaneousOvercurrent;
		private CheckBoxDisplay checkBoxDisplay2;
		private CustomLabel lblLimitInstantaneousOvercurrent;
		private DataLed ledSubstationTapNotFollowingSP;
		private CustomLabel lblSubstationTapNotFollowingSP;
		private DataLed ledReactorTapNotFollowingSP;
		private CustomLabel lblReactorTapNotFollowingSP;
		private DataLed ledFurnaceTapNotFollowingSP;
		private CustomLabel lblFurnaceTapNotFollowingSP;
		private CustomPanel pnlFurnaceTapNotFollowingSP;
		private CustomLabel customLabel40;
		private NumericInput btnFurnaceTapNotFollowingSP;
		private CheckBoxDisplay ckbFurnaceTapNotFollowingSP;
		private CustomLabel lblFurnaceTapNotFollowingSP_;
		private CustomPanel pnlReactorTapNotFollowingSP;
		private CustomLabel customLabel41;
		private NumericInput btnReactorTapNotFollowingSP;
		private CheckBoxDisplay ckbReactorTapNotFollowingSP;
		private CustomLabel lblReactorTapNotFollowingSP_;
		private CustomPanel SubstationTapNotFollowingSP;
		private CustomLabel customLabel42;
		private NumericInput btnSubstationTapNotFollowingSP;
		private CheckBoxDisplay ckbSubstationTapNotFollowingSP;
		private CustomLabel lblSubstationTapNotFollowingSP_;
		private DataLed dataLed8;
		private CustomLabel lblRuntimeRogowskiMissmatch;
		private CustomPanel pnllblRuntimeRogowskiMissmatch;
		private CheckBoxDisplay ckblblRuntimeRogowskiMissmatch;
		private CustomLabel lblRuntimeRogowskiMissmatch_;
		private CustomLabel lblManualOperationAlarm;
		private CustomPanel pnlManualOperation;
		private CustomLabel customLabel38;
		private NumericInput btnManualOperationTimeout;
		private CheckBoxDisplay ckbManualOperation;
		private CustomLabel lblManualOperation;
		private DataLed ledExternalLoopDisabled;
		private CustomLabel lblExternalLoopDisabled;
		private CustomPanel pnlExternalLoopDisabled;
		private CustomLabel customLabel43;
		private NumericInput btnExternalLoopDisabled;
		private CheckBoxDisplay ckbExternalLoopDisabled;
		private CustomLabel lblExternalLoopDisabled_;
		private NumericDisplay dplyElectrodeSpeedUnits;
		private DataLed ledVibrationAlarmPh3;
		private DataLed ledVibrationAlarmPh2;
		private DataLed ledVibrationAlarmPh1;
		private CustomLabel lblVibrationAlarm;
		private CustomPanel pnlVibration;
		private NumericInput btnVibrationDetectionLevel;
		private NumericInput btnVibrationWindowTime;
		private CustomLabel lblVibrationDetectionLevel;
		private CustomLabel lblVibrationWindowTime;
		private CheckBoxDisplay ckbVibration;
		private NumericInput btnVibrationFreqMax;
		private NumericInput btnVibrationWindowPctOff;
		private NumericInput btnVibrationFreqMin;
		private NumericInput btnVibrationWindowPctOn;
		private CustomLabel lblVibrationFreqMax;
		private CustomLabel lblVibrationFreqMin;
		private CustomLabel lblVibrationWindowPctOff;
		private CustomLabel lblVibrationWindowPctOn;
		private CustomLabel lblDriveFaultAlarm;
		private DataLed ledAirInHydraulic3;
		private DataLed ledAirInHydraulic2;
		private DataLed ledAirInHydraulic1;
		private CustomPanel pnlAirInHydraulic;
		private CustomLabel lblBounceUnitsMax;
		private CustomLabel lblBounceUnitsMin;
		private CustomLabel customLabel49;
		private CheckBoxDisplay ckbAirInHydraulic;
		private NumericInput btnMinAirInHydraulic;
		private NumericInput btnMaxAirInHydraulic;
		private NumericInput btnAirInHydraulic;
		private CustomLabel lblLimAirInHydraulic;
		private NumericDisplay dplyElectrodePositionUnits;
		private DataHolder dataHolderReactorSwitchPresent;
		private CustomLabel lblReactorSwitchPresent;
		private DataLed ledReactorSwitchPresent;
		private CustomPanel pnlReactorSwitchMismatch;
		private CustomLabel customLabel45;
		private NumericInput btnReactorSwitchMismatch;
		private CheckBoxDisplay chkReactorSwitchMismatch;
		private CustomLabel lblAlarmsReactorSwitchPresent;
		private DataLed ledCounterbalance;
		private CustomLabel lblcounterbalanceLed;
		private CustomPanel pnlCounterbalance;
		private CheckBoxDisplay ckbCounterbalance;
		private CustomLabel lblCounterbalance;
		private DataHolder dataHolderCounterbalance;
		private DataLed ledArcingRisk3;
		private DataLed ledArcingRisk2;
		private DataLed ledArcingRisk1;
		private CustomLabel lblArcingRiskAlarm;
		private CustomPanel pnlArcingRiskHighVoltage;
		private NumericInput btnArcingRiskWindowTime;
		private CheckBoxDisplay ckbArcingRisk;
		private NumericInput btnArcingRiskVoltage;
		private NumericInput btnArcingRiskSamplesPercentON;
		private CustomLabel lblArcingRiskSamplesPercentON;
		private CustomLabel lblArcingRiskVoltage;
		private CustomLabel lblArcingRiskWindowTime;
		private NumericInput btnArcingRiskSamplesPercentOFF;
		private CustomLabel lblArcingRiskSamplesPercentOFF;
		private CustomLabel lblElectrodeHeats;
		private NumericInput btnElectrodeHeats3;
		private NumericInput btnElectrodeHeats1;
		private NumericInput btnElectrodeHeats2;
		private CustomLabel lblEnableSmartArcRaise;
		private CheckBoxDisplay ckbSmartArcEnableVib3_Raise;
		private CheckBoxDisplay ckbSmartArcEnableVib2_Raise;
		private CheckBoxDisplay ckbSmartArcEnableVib1_Raise;
		private NumericDisplay dplyActionMode3;
		private NumericDisplay dplyActionMode2;
		private NumericDisplay dplyActionMode1;
		private CheckBoxDisplay ckbVibrationActionMode3_Raise;
		private CheckBoxDisplay ckbVibrationActionMode2_Raise;
		private CheckBoxDisplay ckbVibrationActionMode1_Raise;
		private CustomLabel lblVibrationActionRaise;
		private NumericInput btnSpeedPh3;
		private NumericInput btnRampPh1;
		private NumericInput btnRampPh3;
		private NumericInput btnRampPh2;
		private NumericInput btnSpeedPh1;
		private NumericInput btnSpeedPh2;
		private CustomLabel lblVibrationRampPh3;
		private CustomLabel lblVibrationRampPh2;
		private CustomLabel lblRamp;
		private CustomLabel lblSpeed;
		private CustomLabel lblVibrationRampPh1;
		private DataHolder dataHolderSmartARC;
		private NumericInput btnVibMinZRms;
		private CustomLabel lblVibMinZRms;
		private CustomLabel customLabel44;
		private DataLed ledElectrodeWillRaise3;
		private DataLed ledElectrodeWillRaise2;
		private DataLed ledElectrodeWillRaise1;
		private NumericDisplay dplySmartArcHeats3;
		private NumericDisplay dplySmartArcHeats2;
		private NumericDisplay dplySmartArcHeats1;
		private CustomLabel lblElectrodeWillRaise;
		private CustomLabel lblDegrees1;
		private NumericInput btnCpuTemperatureIncreasing;
		private CustomLabel lblDegrees2;
		private NumericInput btnCpuTemperatureCritical;
		private DataLed ledPh3AbnormalVoltageFault;
		private DataLed ledPh2AbnormalVoltageFault;
		private DataLed ledPh1AbnormalVoltageFault;
		private CustomLabel lblAbnormalVoltageFault;
		private CustomPanel pnlLimAbnormalVoltageFault;
		private CustomLabel customLabel51;
		private CustomLabel customLabel52;
		private CheckBoxDisplay ckbAbnormalVoltageFault;
		private NumericInput btnTmsAbnormalVoltageFault;
		private NumericInput btnMaxAbnormalVoltageFault;
		private CustomLabel lblLimAbnormalVoltageFault;
		private CustomLabel customLabel50;
		private NumericInput btnMinAbnormalVoltageFault;
		private CheckBoxDisplay ckbAllowZeroOnDRIAndPigIron;
		private CustomLabel lblAllowZeroOnDRIPigIron;
		private DataHolder dataHolderShowDRIWeight;
		private System.Windows.Forms.Label label1;
		private NumericInput btnElectRaiseOffDelay;
		private CustomLabel lblElectrodeTripRaiseOffDelay;
		#endregion
		
			#region Alarms Configuration - Library Functions
			        /// <summary>
			        /// Reads the current library to decide whether the display should be shown. The
			        /// result is held only in the local parameter and is not stored or applied to
			        /// any control.
			        /// </summary>
			        void showDisplay( bool show)
							{
								// For the DigitArc library the requested value is overridden to
								// false, whatever the caller passed; other libraries keep the
								// caller's value.
								switch (HmiLibrary.CurrentLibrary) {
				                    case(ApplicationLibrary.DigitArc): 
				                        show=  false;   // Show=false in Ver 1.3.0 to simplify the HMI 
				                    	break;
				                    default:
				                         
				                    	break;
				                    }
				              return;
							}
			#endregion
	
		#region Constructores
		/// <summary>
		/// Only the navigation manager is stored here. _currentDevice is used by every IView
		/// method, so it must be assigned before any of them runs.
		/// </summary>
		public AlarmsScreen(HMINavigationManager navigationManager)
		{
			_navigationManager=navigationManager;
		}
		#endregion
		
		#region IView implementation
		/// <summary>
		/// Moves every limit-tab value between the controls and the device in one pass, then shows
		/// all failures in a single message box. When validateAndSaveData is false, values are read
		/// from the device; when it is true, they are written to it.
		/// </summary>
		public void DataExchange(bool validateAndSaveData)
		{
			List<MessageDataExchange> listMessage = new List<MessageDataExchange>();
			
			// Only CustomPanel controls placed directly on tabLimits are visited. Panels nested
			// inside a group box or flow panel, and controls outside a panel, are not exchanged
			// here.
			foreach (Control item in tabLimits.Controls) {
				
				// GetType() is compared exactly, so a subclass of CustomPanel does not match and
				// its contents are skipped.
				if(item.GetType()==typeof(CustomPanel)){
					CustomPanel panel=((CustomPanel)item);
					
					foreach (Control panelControls in panel.Controls) {
						
						// A control whose Tag is "ignore" is left out of the exchange, for example
						// a control that only shows units or captions.
						if(((panelControls.Tag!=null)&& (panelControls.Tag !=null &&panelControls.Tag.ToString()=="ignore"))){
							continue;
						}
						
						// Each control type has its own showData call, and all are matched by
						// exact type. A derived control type falls through every branch and is
						// silently not exchanged.
						if(panelControls.GetType()==typeof(DataLed)){
							DataLed checkbox = (DataLed) panelControls;
							MessageDataExchange dataExchange;
							// showData returns true when it has a message to report, and that
							// message is collected for the single summary box. The continue after
							// each branch stops a control being matched twice.
							if (checkbox.showData(_currentDevice, validateAndSaveData, out dataExchange)){
								listMessage.Add(dataExchange);
							}
							continue;
						}
			
						if(panelControls.GetType()==typeof(CheckBoxDisplay)){
							CheckBoxDisplay checkbox = (CheckBoxDisplay) panelControls;
							MessageDataExchange dataExchange;
							if (checkbox.showData(_currentDevice, validateAndSaveData, out dataExchange)){
								listMessage.Add(dataExchange);
							}
							continue;
						}
						
						if(panelControls.GetType()==typeof(NumericDisplay)){
							NumericDisplay numericDisplay = (NumericDisplay) panelControls;
							MessageDataExchange dataExchange;
							if (numericDisplay.showData(_currentDevice, validateAndSaveData, out dataExchange)){
								listMessage.Add(dataExchange);
							}
							continue;
						}
						
						if(panelControls.GetType()==typeof(NumericInput)){
							NumericInput numericInput = (NumericInput) panelControls;
							MessageDataExchange dataExchange;
							if (numericInput.showData(_currentDevice, validateAndSaveData, out dataExchange)) {
								listMessage.Add(dataExchange);
							}
							continue;
						}
					
					}
				}
			}
			
			
			
			#region Setup ManualOperationTimeout
			
							// This timeout is handled outside the panel loop because no control on
							// the screen is bound to it. It is forced to the single byte 1 on
							// every exchange.
							MessageDataExchange dataExchamgeManOp;
							dataExchamgeManOp=null;
							byte[] manualOperationAlarmTimeout = {1}; // ManualOperationAlarmTimeout must be equal 1 always
			
							// The buffer is set to 1 before either branch runs, so the device
							// register model holds 1 even if the exchange below fails.
							this._currentDevice.SetupDeviceRegisters.ManualOperationAlarmTimeout=manualOperationAlarmTimeout;
							// Register offset 20, length 1. In read mode the device value read
							// back replaces the local copy, but only when the read succeeds.
							if (validateAndSaveData==false) {
								dataExchamgeManOp = this._currentDevice.SetupDeviceRegisters.SendDataPackageFromBuffer(manualOperationAlarmTimeout, 20, manualOperationAlarmTimeout.Length, "ManualOperationAlarmTimeout"); 
								if (dataExchamgeManOp.MsgDataExchange==MsgDataExchangeEnum.msgSuccessful) {
									manualOperationAlarmTimeout = (byte[])dataExchamgeManOp.DataPackage;
									this._currentDevice.SetupDeviceRegisters.ManualOperationAlarmTimeout=manualOperationAlarmTimeout;
				
								} else {
									// A failed read keeps the forced value of 1 locally and
									// records the error for the summary box.
									listMessage.Add(dataExchamgeManOp);
				
								}
							} else {
								// In write mode only a failure is recorded; on success the forced
								// value is already in the register model.
								dataExchamgeManOp  = this._currentDevice.SetupDeviceRegisters.SendDataPackageToBuffer(manualOperationAlarmTimeout, 20, manualOperationAlarmTimeout.Length, "ManualOperationAlarmTimeout"); 
				
								if (dataExchamgeManOp.MsgDataExchange!=MsgDataExchangeEnum.msgSuccessful) {
									listMessage.Add(dataExchamgeManOp);
				
								}
							}
				#endregion
			
			
			// Errors from the panel loop and from the timeout exchange are shown together in one
			// box. If nothing failed, no box appears.
			if (listMessage.Count>0)
			{
				MessageBoxManager.ShowMessageBoxForMessages(listMessage, HMILanguageHelper._view_SetupScreen_ErrorExchangingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			// Runs after the exchange so it uses the freshly exchanged
			// ShortCircuitMainMenuDisplaySetting. Only byte 0 is considered.
			showDisplay(BooleanHelper.ConvertToBoolean(_currentDevice.SetupDeviceRegisters.ShortCircuitMainMenuDisplaySetting[0]));
		}
		
		/// <summary>
		/// Called periodically. It refreshes the two unit displays and rebuilds the unit suffix in
		/// the labels from the voltage unit currently on the device.
		/// </summary>
		public void RefreshDataByTime()
		{
		
			
			NumericDisplay [] controlsArr ={
				dplyElectrodePositionUnits, 
				dplyElectrodeSpeedUnits,
			};
			// A new list is created on each tick, so only errors from the latest refresh are kept.
			dataExchangeMessageStatus=new List<MessageDataExchange>();
			dataExchangeMessageStatus.AddRange(RefreshDataHelper.RefreshData(this._currentDevice, controlsArr));
			
			// Byte 0 of VoltageUnits is turned into text with InvariantCulture and parsed as the
			// enum. A byte that matches no member ends up in the Parse helper's failure handling.
			VoltageUnitEnum currentUnit=EnumUtils<VoltageUnitEnum>.Parse(_currentDevice.SetupDeviceRegisters.VoltageUnits[0].ToString(CultureInfo.InvariantCulture));
			
			// The charge-weight suffix comes from the voltage unit, so the weight labels follow a
			// unit change on the next tick.
			string chargeWeightSuffixText = HeatDeliveryUnitsHelper.GetChargeDeliveryUnitsSuffix(currentUnit);
			
			lblTons.Text = HMILanguageHelper._view_SetupScreen_Tons + " : " + chargeWeightSuffixText;

			// Built from lblPrimaryVoltageOutOfRange.Text before the next line changes that label,
			// so the order of these two lines decides what text the limit label shows.
			this.lblLimPrimVOutRange.Text=this.lblPrimaryVoltageOutOfRange.Text + " (" + BooleanHelper.ConvertToString(HMILanguageHelper._view_SetupScreen_Tap) + "/" + chargeWeightSuffixText+")";
			// This appends to the label's current text rather than to a fixed caption, so the
			// result depends on what the label already contains.
			this.lblPrimaryVoltageOutOfRange.Text=this.lblPrimaryVoltageOutOfRange.Text + " (" + chargeWeightSuffixText+")";
		}
		
		/// <summary>
		/// Displays DataLeds and Others visualization programming needs.
		/// </summary>
		public void RefreshDataByBusiness()
		{
            //Smart Arc Config
            if (_currentDevice.SetupDeviceRegisters.CrossArcIsActive [0]==0x01) {
				// The lamp is on only when byte 0 is exactly 0x01; any other value shows it off.
				ledCrossArc.State=LedStatus.On;
			} else {
				ledCrossArc.State=LedStatus.Off;
			}
			// Smart Arc counts as enabled if vibration control is enabled on at least one phase.
			// Each phase counts only when its byte 0 equals 0x01, so for example 0x01, 0x00, 0x00
			// enables it and 0x02, 0x00, 0x00 does not.
			bool enableSmartArc=false;
			var SmartArcEnableVib1 = _currentDevice.SetupDeviceRegisters.SmartArcEnableVibration1[0] ==0x01;
			var SmartArcEnableVib2 = _currentDevice.SetupDeviceRegisters.SmartArcEnableVibration2[0] ==0x01;
			var SmartArcEnableVib3 = _currentDevice.SetupDeviceRegisters.SmartArcEnableVibration3[0] ==0x01;
			if (SmartArcEnableVib1 || SmartArcEnableVib2 ||SmartArcEnableVib3 ) {
			    enableSmartArc = true;
			}
						
            //Set visibility of table "SmartARC"
            if (enableSmartArc) {
                // When Smart Arc is on, the per-phase arcing-risk lamps and their caption are
                // hidden, so the two sections never show at the same time.
                ledArcingRisk1.Visible =false;
                ledArcingRisk2.Visible =false;
                ledArcingRisk3.Visible =false;
                lblArcingRiskAlarm.Visible =false;
                // The panel is moved only when the Smart Arc holder becomes visible. This prevents
                // a repeated refresh from moving the panel and the short-electrode block again
                // while the holder is already showing.
                if (!dataHolderSmartARC.Visible) {
                    //Inherit layout from "Cross Arc".The Excel requirement "FP-S-891009-1 V3.0. ARC Management_24-11-2012"
                    pnlArcingRiskHighVoltage.Location = new Point(pnlLimCrossArc.Location.X, pnlLimCrossArc.Location.Y);
                    // Spread is copied together with Location so the arcing-risk panel takes the
                    // same layout as the Cross Arc panel.
                    pnlArcingRiskHighVoltage.Spread = pnlLimCrossArc.Spread;
                    dataHolderSmartARC.Visible =true;

                    // Smart Arc active - setup visible Short Anode block in Alarm<->Limits
                    pnlLimShortElectrode.Visible = true;
					// showDisplay is called only for the DigitArc library, where it overrides its
					// argument to false.
					if (HmiLibrary.CurrentLibrary==ApplicationLibrary.DigitArc)
						this.showDisplay(true);
                }
            }
            else
            {
                // Hiding the holder also means the relayout above runs again the next time Smart
                // Arc is turned on.
                dataHolderSmartARC.Visible=false;

            }

            // setup visibility Arc Risk depending on SmartArc
            if (!enableSmartArc)
            {	// SmartARC off
                // The arcing-risk lamps are shown again whenever Smart Arc is off. The panel is
                // moved to the Cross Arc position on every call in this state, but Spread is
                // copied only in the Smart Arc branch.
                ledArcingRisk1.Visible = true;
                ledArcingRisk2.Visible = true;
                ledArcingRisk3.Visible = true;
                lblArcingRiskAlarm.Visible = true;
                pnlArcingRiskHighVoltage.Location = new Point(pnlLimCrossArc.Location.X, pnlLimCrossArc.Location.Y);
				if (HmiLibrary.CurrentLibrary==ApplicationLibrary.DigitArc)
					showDisplay(false);
                
            }
		}
		
		/// <summary>
		/// Builds register-to-control maps for the limits, trips and special tabs. Each entry lists
		/// register addresses in order (Address1, Address2, ...) next to the check box or input
		/// they belong to. The lists are local to this method.
		/// </summary>
		public void UpdateCollections()
		{
			#region Limits Tab
			// In most entries Address1 is the enable flag and the following addresses are limits
			// or timers, in the order the controller expects them. DRIRegister and
			// RegisterAuxiliary values are cast to ushort to match the Registers constants.
			List<CustomControlHelper> collectionLimits= new List<CustomControlHelper>
			{
				new CustomControlHelper {
					// Here the order is Max before Min, then Tms; the same control can appear with
					// different address orders in other entries.
					Address1 = Registers.AbnormalVoltageFaultEnable,
					Address2 = Registers.AbnormalVoltageFaultMax,
					Address3 = Registers.AbnormalVoltageFaultMin,
					Address4 = Registers.AbnormalVoltageFaultTms,
					control = ckbAbnormalVoltageFault
				},
				new CustomControlHelper {
					Address1 = Registers.AnalogInputsFaultEnable,
					Address2 = Registers.AnalogInputsFaultTms,
					control = ckbAnalogInputsFault
				},
				new CustomControlHelper {
					Address1 = Registers.ElectrodePositionStuckEnable,
					Address2 = Registers.ElectrodePositionStuckMinimum,
					Address3 = Registers.ElectrodePositionStuckTms,
					control = ckbPositionStuck
				},
				new CustomControlHelper {
					Address1 = Registers.BreakerFaultEnable,
					Address2 = Registers.BreakerFaultTimerPreset,
					control = ckbBreakerFault
				},
				new CustomControlHelper {
					Address1 = Registers.BreakerTripEnable,
					Address2 = Registers.BreakerTripTimerPreset,
					control = ckbBreakerTrip
				},
				new CustomControlHelper {
					Address1 = Registers.CpuTemperatureIncreasingEnable,
                    Address2 = Registers.CpuTemperatureIncreasingLimit,
					control = ckbCpuTemperatureIncreasing
				},
				new CustomControlHelper {
					Address1 = Registers.CpuTemperatureCriticalEnable,
                    Address2 = Registers.CpuTemperatureCriticalLimit,
					control = ckbCpuTemperatureCritical
				},
				new CustomControlHelper {
					Address1 = Registers.SubstationTapNotFollowingSPEnable,
					Address2 = Registers.SubstationTapNotFollowingSPTimerPreset,
					control = ckbSubstationTapNotFollowingSP
				},				
				/*UNIFICADO */
				new CustomControlHelper {
					Address1 = (ushort)DRIRegister.ElectrodeGeneralSlagWeightOutOfRangeEnable,
					Address2 = (ushort)DRIRegister.ElectrodeGeneralSlagWeightSP,
					Address3 = (ushort)DRIRegister.ElectrodeGeneralSlagWeightMin,
					control = ckbDelta
				},
				new CustomControlHelper {
					Address1 = (ushort)DRIRegister.ElectrodeDRISlagWeightOutOfRangeEnable,
					Address2 = (ushort)DRIRegister.ElectrodeDRISlagWeightSP,
					Address3 = (ushort)DRIRegister.ElectrodeDRISlagWeightMin,
					control = ckbWall
				},
				new CustomControlHelper {
					Address1 = (ushort)DRIRegister.ExcessiveSlagAllowanceEnable,
					Address2 = (ushort)DRIRegister.ExcessiveSlagAllowance,
					control = ckbSlagAllowance
				},
				new CustomControlHelper {
					Address1 = (ushort)DRIRegister.TapCombinationNotConsistentEnable,
					Address2 = (ushort)DRIRegister.TapCombinationNotConsistentTimeout,
					control = ckbTapCombination
				},
				new CustomControlHelper {
					Address1 = (ushort)DRIRegister.WrongPhaseSequenceEnable,
					Address2 = (ushort)DRIRegister.WrongPhaseSequenceDectectionTimeout,
					control = ckbWrongPhaseSequence
				},
				new CustomControlHelper {
					Address1 = (ushort)DRIRegister.GroundFaultAlarmInEnable,
					Address2 = (ushort)DRIRegister.GroundFaultAlarmVnEnable,
					control = ckbThreePhaseCurrentFault
				},
				new CustomControlHelper {
					Address1 = (ushort)DRIRegister.AirInHydraulicValveZeroEnable,
					Address2 = (ushort)DRIRegister.AirInHydraulicValveZeroRange,
					control = ckbAirInHydraulic
				},
				new CustomControlHelper {
					Address1 = (ushort)DRIRegister.PowerDemandEnable,
					Address2 = (ushort)DRIRegister.MaximumPower,
					control = ckbPowerDemand
				},
				new CustomControlHelper {
					Address1 = (ushort)DRIRegister.ConductiveSlageEnable,
					Address2 = (ushort)DRIRegister.ConductiveSlagSubminDetectionTimeout,
					control = ckbConductiveSlag
				},
				new CustomControlHelper {
					Address1 = (ushort)DRIRegister.ExcessiveVibrationDetectedEnable,
					Address2 = (ushort)DRIRegister.ExcessiveVibrationDetectedTimeout,
					control = ckbVibration
				},
				new CustomControlHelper {
					Address1 = (ushort)DRIRegister.ReactorSwitchPresent,
					Address2 = (ushort)DRIRegister.ReactorSwitchMissMatchTimeout,
					control = chkReactorSwitchMismatch
				},
				new CustomControlHelper {
					Address1 = (ushort)DRIRegister.CounterbalanceOperationOutOfRange,
					Address2 = (ushort)DRIRegister.CounterbalanceOperationOutOfRangeEnable,
					control = ckbCounterbalance
				},
				new CustomControlHelper {
					Address1 = (ushort)DRIRegister.ExternalLoopDisabledEnable,
					Address2 = (ushort)DRIRegister.ExternalLoopDisabledTimeout,
					control = ckbExternalLoopDisabled
				},				
				new CustomControlHelper {
					Address1 = (ushort)DRIRegister.InverseTimeOvercurrentEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = (ushort)DRIRegister.InstantaneousOvercurrentEnable,
					control = checkBoxDisplay2
				},
				new CustomControlHelper {
					Address1 = (ushort)DRIRegister.DriveFaultsEnable,
					Address2 = (ushort)DRIRegister.DriveFaultsTimeout,
					control = ckbDriveFault
				},				
				/* END UNIFIED */

				#region Register controls

				new CustomControlHelper {
					Address1 = Registers.CrossArcActive,
					Address2 = Registers.CrossArcOnTimeout,
					Address3 = Registers.CrossArcOffTimeout,
					Address4 = Registers.CrossArcXUnbalPct,
					Address5 = Registers.CrossArcVUnbalPct,
					control = ckbCrossArcActive
				},
				new CustomControlHelper {
					Address1 = Registers.ElectrodePressureFeedbackOutOfRangeEnable,
					Address2 = Registers.ElectrodePressureFeedbackOutOfRangeMinimum,
					Address3 = Registers.ElectrodePressureFeedbackOutOfRangeMaximum,
					Address4 = Registers.ElectrodePressureFeedbackOutOfRangeTms,
					control = ckbPressureFeedbackOutOfRange
				},
				new CustomControlHelper {
					Address1 = Registers.ElectrodePressureSPOutOfRangeEnable,
					Address2 = Registers.ElectrodePressureSPOutOfRangeMinimum,
					Address3 = Registers.ElectrodePressureSPOutOfRangeMaximum,
					Address4 = Registers.ElectrodePressureSPOutOfRangeTms,
					control = ckbPressureSPOutOfRange
				},
				new CustomControlHelper {
					Address1 = Registers.HeatWeightOutOfRangeEnable,
					Address2 = Registers.HeatWeightOutOfRangeMinimum,
					control = ckbChargesWeight
				},
				new CustomControlHelper {
					Address1 = Registers.LocalIOFaultsEnable,
					Address2 = Registers.LocalIOFaultsTms,
					control = ckbLocalIOFault
				},
				new CustomControlHelper {
					Address1 = Registers.PlcIsNotActiveEnable,
					Address2 = Registers.PlcIsNotActiveTms,
					control = ckbPlcIsNotActive
				},
				new CustomControlHelper {
					Address1 = Registers.PrimaryVoltageChannelFaultEnable,
					Address2 = Registers.PrimaryVoltageChannelFaultTms,
					control = ckbPrimaryVoltageChannelFault
				},
				new CustomControlHelper {
					Address1 = Registers.ShortCircuitEnable,
					Address2 = Registers.ShortCircuitDetectionTimeout,
					control = ckbShortElectrode
				},
				new CustomControlHelper {
					Address1 = Registers.SinglePhasingEnable,
					Address2 = Registers.SinglePhasingTimerPreset,
					control = ckbSinglePhasing
				},
				new CustomControlHelper {
					Address1 = Registers.SmartArcIsNotActiveEnable,
					Address2 = Registers.SmartArcIsNotActiveTms,
					control = ckbSmartARCIsNotActive
				},
				new CustomControlHelper {
					Address1 = Registers.TransformerRatioEnable,
					Address2 = Registers.TransformerRatioTimerPreset,
					control = ckbTransformerRatio
				},
				new CustomControlHelper {
					Address1 = Registers.TransformerZNotReadyEnable,
					Address2 = Registers.TransformerZNotReadyTms,
					control = ckbTransformerZNotReady
				},
				new CustomControlHelper {
					Address1 = Registers.PowerDemandIsActive,
					Address2 = Registers.PowerDemandUpperThreshold,
					control = ckbPowerDemand
				},



				#endregion
			};
			#endregion
			
			#region Trips Tab
			// Each entry has a single address, the on-trip enable flag for that alarm, bound to
			// one check box.
			List<CustomControlHelper> collectionTrips= new List<CustomControlHelper>
			{
				new CustomControlHelper {
					// Trip flags use the same alarm names as the limits list but with OnTripEnable
					// addresses.
					Address1 = Registers.AbnormalVoltageFaultOnTripEnable,
					control = checkBoxDisplay22
				},
				new CustomControlHelper {
					Address1 = Registers.AnalogInputsFaultOnTripEnable,
					control = checkBoxDisplay23
				},
				new CustomControlHelper {
					Address1 = Registers.ElectrodePositionStuckOnTripEnable,
					control = checkBoxDisplay24
				},
				new CustomControlHelper {
					Address1 = Registers.BreakerFaultOnTripEnable,
					control = checkBoxDisplay25
				},
				new CustomControlHelper {
					Address1 = Registers.BreakerTripOnTripEnable,
					control = checkBoxDisplay26
				},
				new CustomControlHelper {
					Address1 = Registers.CpuTemperatureIncreasingOnTripEnable,
					control = checkBoxDisplay27
				},
				new CustomControlHelper {
					Address1 = Registers.CpuTemperatureCriticalOnTripEnable,
					control = checkBoxDisplay28
				},
				new CustomControlHelper {
					Address1 = Registers.SubstationTapNotFollowingSPOnTripEnable,
					control = checkBoxDisplay29
				},
				new CustomControlHelper {
					Address1 = Registers.CrossArcActiveOnTripEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = Registers.ElectrodePressureFeedbackOutOfRangeOnTripEnable,
					control = checkBoxDisplay30
				},
				new CustomControlHelper {
					Address1 = Registers.ElectrodePressureSPOutOfRangeOnTripEnable,
					control = checkBoxDisplay31
				},
				new CustomControlHelper {
					Address1 = Registers.HeatWeightOutOfRangeOnTripEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = Registers.LocalIOFaultsOnTripEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = Registers.HydraulicNotOkOnTripEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = Registers.PlcIsNotActiveOnTripEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = Registers.JogingInProgressEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
                    Address1 = Registers.PrimaryVoltageChannelFaultOnTripEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = Registers.PrimaryVoltageOutOfRangeOnTripEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = Registers.ShortCircuitOnTripEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = Registers.SinglePhasingOnTripEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = Registers.SmartArcIsNotActiveOnTripEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = Registers.TransformerRatioOnTripEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = Registers.VibrationOnTripEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = Registers.VoltageChannelFaultOnTripEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = Registers.FrequencyChangedOnTripEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = Registers.TransformerZNotReadyOnTripEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = Registers.PowerDemandOnTripEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = Registers.GroundFaultAlarmInOnTripEnable,
					control = checkBoxDisplay1
				},
				new CustomControlHelper {
					Address1 = Registers.AirInHydraulicOnTripEnable,
					control = checkBoxDisplay1
				},				
			};
			#endregion
			
			#region Special Tab
			
			// Special-tab entries mix Registers constants with RegisterAuxiliary values cast to
			// ushort. Some entries are bound to numeric inputs rather than to check boxes.
			List<CustomControlHelper> collectionSpecial= new List<CustomControlHelper>
			{
				new CustomControlHelper {
					// The active flag comes first, then the maximum, bound to the input control.
					Address1 = (ushort)RegisterAuxiliary.VUNBALActive,
					Address2 = (ushort)RegisterAuxiliary.VUnbalMaximum,
					control = numericInput14
				},
				new CustomControlHelper {
					Address1 = (ushort)RegisterAuxiliary.XUNBALActive,
					Address2 = (ushort)RegisterAuxiliary.XUnbalMaximum,
					control = numericInput19
				},
				new CustomControlHelper {
					Address1 = Registers.PrimaryVoltOutOfRangeEnable,
					Address2 = Registers.PrimaryVoltOutOfRangeMinimum,
					Address3 = Registers.PrimaryVoltOutOfRangeMaximum,
					Address4 = Registers.PrimaryVoltOutOfRangeTms,
					control = ckbPrimaryVoltageOutOfRange
				},
				new CustomControlHelper {
					Address1 = Registers.ReactanceOutOfRangeEnable,
					Address2 = Registers.ReactanceOutOfRangeUnBal,
					control = ckbReactanceOutOfRange
				},
				new CustomControlHelper {
					Address1 = (ushort)RegisterAuxiliary.ReactanceOnTimeout,
					control = numericInput30
				},
				new CustomControlHelper {
					Address1 = (ushort)RegisterAuxiliary.ReactanceOffTimeout,
					control = numericInput31
				},
				new CustomControlHelper {
					Address1 = Registers.SlagAllowanceEnable,
					Address2 = Registers.SlagAllowanceMinimum,
					Address3 = Registers.SlagAllowanceMaximum,
					control = ckbSlagAllowance
				},
				new CustomControlHelper {
					Address1 = Registers.ElectrodeOutOfRangeEnable,
					Address2 = Registers.ElectrodeOutOfRangeMinimum,
					Address3 = Registers.ElectrodeOutOfRangeMaximum,
					control = ckbElectrode
				},
				new CustomControlHelper {
					Address1 = (ushort)RegisterAuxiliary.PositionStuckIsActive,
					control = checkBoxDisplay29
				},
			};
			
			#endregion
			
		}
		#endregion
	}
}
