/*
 * Declares the performance heat sheet screen as a BaseScreen that implements IView, and holds only
 * its field state: no method bodies appear here. Two Win32 key message constants come first, then
 * chart pencil configurations and pencil sets, Kernel.Message.Composite references, and booleans
 * that start false. Four PrintDocument fields and a block of integer print counters that start at
 * zero follow. The rest are designer-style control fields: group boxes, tab pages, grids, a chart,
 * a timer and many NumericDisplay and Label pairs, arranged per phase 1 to 3 where a quantity is
 * measured on each phase.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Compounds.PerformanceHeatSheet;
using SelviVex.Hmi.Compounds;
using SelviVex.Diagnostics;
using System.Collections.Generic;


namespace SelviVex.Hmi.Screens
{
	public partial class PerformanceHeatSheet : BaseScreen, IView
	{
	
		#region Fields

        //const for detecting when key is pressed or released.
        private const uint WM_KEYDOWN = 0x100;
        /// <summary>
        /// WM_KEYUP is 0x101, one above WM_KEYDOWN at 0x100, matching the Win32 message
        /// identifiers, so the two values must not be swapped or shifted.
        /// </summary>
        private const uint WM_KEYUP = 0x101;

		/// <summary>
		/// Starts as null, so any code that reads it before it is assigned sees no composite and
		/// must allow for that.
		/// </summary>
		private Kernel.Message.Composite _errorHist = null;

        /// <summary>
        /// Four PencilConfig slots numbered 1 to 4, each a separate field rather than an array
        /// element, so each one is addressed by its own name and is null until assigned.
        /// </summary>
        private PencilConfig _scalePencil1;
        private PencilConfig _scalePencil2;
        private PencilConfig _scalePencil3;
        private PencilConfig _scalePencil4;
        /// <summary>
        /// Each entry in this list is a whole string array, so one element stands for a set of
        /// strings rather than a single string; the list itself is null until created.
        /// </summary>
        private IList<string[]> _allPencilSets;
        /// <summary>
        /// A second Composite reference, separate from _errorHist, which also starts as null.
        /// </summary>
        private Kernel.Message.Composite _currentHeatComposite = null;

        /// <summary>
        /// A bool field that defaults to false until set elsewhere in the class.
        /// </summary>
        private bool _commandedFromHeatTrends;

        /// <summary>
        /// An array of CustomButton whose length is fixed when it is created; until then it is
        /// null, so indexing it earlier throws.
        /// </summary>
        private CustomButton[] _timeButtons;

        /// <summary>
        /// A bool flag that starts false.
        /// </summary>
        private bool _isMessageOpen;
		
        #region FOR PRINTING

		/// <summary>
		/// A System.Drawing.Printing.PrintDocument raises PrintPage once per page and prints
		/// another page only while the handler sets HasMorePages to true.
		/// </summary>
		private PrintDocument printHeatSheetDoc;
		#endregion

        /// <summary>
        /// Starts false, because C# gives a bool field false when no initializer is given.
        /// </summary>
        private bool _active;
		
		#endregion

        #region Designer Generated Code

        /// <summary>
        /// In the designer pattern, components placed in this IContainer are disposed when the
        /// container is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The charge weight displays below run from 1 to 12 plus a total, each paired with a label
        /// whose designer number does not follow the display number.
        /// </summary>
        private SelviVex.Widgets.CustomGroupBox gpbPhysical;
		private System.Windows.Forms.Label lblTotal;
		private SelviVex.Widgets.Data.NumericDisplay dplyChargeWeightTotal;
		private System.Windows.Forms.Label label91;
		private SelviVex.Widgets.Data.NumericDisplay dplyChargeWeight12;
		private System.Windows.Forms.Label label92;
		private SelviVex.Widgets.Data.NumericDisplay dplyChargeWeight11;
		private System.Windows.Forms.Label label93;
		private SelviVex.Widgets.Data.NumericDisplay dplyChargeWeight10;
		private System.Windows.Forms.Label label94;
		private SelviVex.Widgets.Data.NumericDisplay dplyChargeWeight9;
		private System.Windows.Forms.Label label70;
		private SelviVex.Widgets.Data.NumericDisplay dplyChargeWeight8;
		private System.Windows.Forms.Label label88;
		private SelviVex.Widgets.Data.NumericDisplay dplyChargeWeight7;
		private System.Windows.Forms.Label label89;
		private SelviVex.Widgets.Data.NumericDisplay dplyChargeWeight6;
		private System.Windows.Forms.Label label90;
		private SelviVex.Widgets.Data.NumericDisplay dplyChargeWeight5;
		private System.Windows.Forms.Label label32;
		private SelviVex.Widgets.Data.NumericDisplay dplyChargeWeight4;
		private System.Windows.Forms.Label label69;
		private SelviVex.Widgets.Data.NumericDisplay dplyChargeWeight3;
		private System.Windows.Forms.Label label31;
		private SelviVex.Widgets.Data.NumericDisplay dplyChargeWeight2;
		private System.Windows.Forms.Label label30;
		private SelviVex.Widgets.Data.NumericDisplay dplyChargeWeight1;
        /// <summary>
        /// Group box holding dplyRWI and its label lblRwi.
        /// </summary>
        private CustomGroupBox gpbLogs;
		private SelviVex.Widgets.Data.NumericDisplay dplyRWI;
        private Label lblRwi;
        /// <summary>
        /// Electrical group: phase 1 power factor, apparent, reactive and real power are declared
        /// here, and the phase 2 and phase 3 counterparts appear further down.
        /// </summary>
        private CustomGroupBox gpbElectrical;
		private SelviVex.Widgets.Data.NumericDisplay dplyPowerFactorPh1;
		private SelviVex.Widgets.Data.NumericDisplay dplyApparentPowerPh1;
		private System.Windows.Forms.Label lblPowerFactor;
		private System.Windows.Forms.Label lblApparentPower;
		private SelviVex.Widgets.Data.NumericDisplay dplyReactivePowerPh1;
		private SelviVex.Widgets.Data.NumericDisplay dplyRealPowerPh1;
		/// <summary>
		/// On-load and off-load primary voltage displays, each with its own label.
		/// </summary>
		private SelviVex.Widgets.Data.NumericDisplay dplyOnLoadPriV;
		private SelviVex.Widgets.Data.NumericDisplay dplyOffLoadPriV;
		private System.Windows.Forms.Label lblReactivePower;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label lblRealPower;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label lblOnLoadPriV;
		private System.Windows.Forms.Label lblOffLoadPriV;
		/// <summary>
		/// Energy per heat and energy per charge ton displays, paired with unit labels lblMwh and
		/// lblKwhTon.
		/// </summary>
		private SelviVex.Widgets.Data.NumericDisplay dplyEnergyPerHeat;
		private SelviVex.Widgets.Data.NumericDisplay dplyEnergyPerChargeTon;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label lblMwh;
		private System.Windows.Forms.Label lblKwhTon;
        /// <summary>
        /// Regulation group with one internal loop average error display for each of phases 1, 2
        /// and 3, headed by the phase labels.
        /// </summary>
        private CustomGroupBox gpbRegulation;
		private System.Windows.Forms.Label lblPh3;
		private System.Windows.Forms.Label lblPh2;
		private System.Windows.Forms.Label lblPh1;
		private SelviVex.Widgets.Data.NumericDisplay dplyIntLoopAvgError3;
		private SelviVex.Widgets.Data.NumericDisplay dplyIntLoopAvgError2;
		private SelviVex.Widgets.Data.NumericDisplay dplyIntLoopAvgError1;
		private System.Windows.Forms.Label lblIntLoopAvgError;
        /// <summary>
        /// Counters group: for each kind of event there is a count display and a time display per
        /// phase, suffixed 1 to 3.
        /// </summary>
        private CustomGroupBox gpbCounters;
		private SelviVex.Widgets.Data.NumericDisplay dplyExtLoopAvgError;
		private System.Windows.Forms.Label lblPercOverload;
		private SelviVex.Widgets.Data.NumericDisplay dplyAutoLowerCount3;
		private SelviVex.Widgets.Data.NumericDisplay dplyAutoLowerCount2;
		private SelviVex.Widgets.Data.NumericDisplay dplyAutoLowerCount1;
		private System.Windows.Forms.Label lblAutoLowerCount;
		private SelviVex.Widgets.Data.NumericDisplay dplyCaveInCount3;
		private SelviVex.Widgets.Data.NumericDisplay dplyCaveInCount2;
		private SelviVex.Widgets.Data.NumericDisplay dplyCaveInCount1;
		private System.Windows.Forms.Label lblCaveInCount;
		private SelviVex.Widgets.Data.NumericDisplay dplyCaveInTime3;
		private SelviVex.Widgets.Data.NumericDisplay dplySinglePhasingTime3;
		private SelviVex.Widgets.Data.NumericDisplay dplySinglePhasingCount3;
		private SelviVex.Widgets.Data.NumericDisplay dplyNonConductorTime3;
		private SelviVex.Widgets.Data.NumericDisplay dplyNonConductorCount3;
		private SelviVex.Widgets.Data.NumericDisplay dplyCaveInTime2;
		private SelviVex.Widgets.Data.NumericDisplay dplySinglePhasingTime2;
		private SelviVex.Widgets.Data.NumericDisplay dplySinglePhasingCount2;
		private SelviVex.Widgets.Data.NumericDisplay dplyNonConductorTime2;
		private SelviVex.Widgets.Data.NumericDisplay dplyNonConductorCount2;
		private SelviVex.Widgets.Data.NumericDisplay dplyCaveInTime1;
		private SelviVex.Widgets.Data.NumericDisplay dplySinglePhasingTime1;
		private SelviVex.Widgets.Data.NumericDisplay dplySinglePhasingCount1;
		private SelviVex.Widgets.Data.NumericDisplay dplyNonConductorTime1;
		private SelviVex.Widgets.Data.NumericDisplay dplyNonConductorCount1;
		private System.Windows.Forms.Label lblSingleCount;
		private System.Windows.Forms.Label lblNccCount;
        /// <summary>
        /// General group with tap to tap, power on, power off, turnaround and utilization displays,
        /// plus unit labels.
        /// </summary>
        private CustomGroupBox gpbGeneral;
		private System.Windows.Forms.Label lblControlMode;
		private SelviVex.Widgets.Data.NumericDisplay dplyUtilization;
		private SelviVex.Widgets.Data.NumericDisplay dplyTurnaround;
		private SelviVex.Widgets.Data.NumericDisplay dplyPowerOff;
		private SelviVex.Widgets.Data.NumericDisplay dplyPowerOn;
		private SelviVex.Widgets.Data.NumericDisplay dplyTapToTap;
		private System.Windows.Forms.Label lblUtilizationUnits;
		private System.Windows.Forms.Label lblTurnaroundUnits;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label lblUtilization;
		private System.Windows.Forms.Label lblTurnaround;
		private System.Windows.Forms.Label lblPowerOff;
		private System.Windows.Forms.Label lblPowerOn;
		private System.Windows.Forms.Label lblTapToTap;
		/// <summary>
		/// A DateTimeDisplay rather than a NumericDisplay, so the time stamp is shown as a date and
		/// time value.
		/// </summary>
		private DateTimeDisplay dplyTimeStamp;
		private Label lblTimeStamp;

        private Label label4;
		private Label label5;
		private Label label6;
		/// <summary>
		/// Phase 3 and phase 2 electrical displays that pair with the phase 1 fields declared in
		/// the electrical group above.
		/// </summary>
		private NumericDisplay dplyPowerFactorPh3;
		private NumericDisplay dplyApparentPowerPh3;
		private NumericDisplay dplyReactivePowerPh3;
		private NumericDisplay dplyRealPowerPh3;
		private NumericDisplay dplyPowerFactorPh2;
		private NumericDisplay dplyApparentPowerPh2;
		private NumericDisplay dplyReactivePowerPh2;
		private NumericDisplay dplyRealPowerPh2;
		private Label label7;
		private Label label8;
		private Label label9;
		/// <summary>
		/// Heat average MW display with its two labels.
		/// </summary>
		private NumericDisplay dplyHeatAvgMW;
		private Label label100;
		private Label lblHeatAvgMW;
		/// <summary>
		/// dplyI2t is a single value; the per-phase I2T displays are declared separately as
		/// dplyI2T1 to dplyI2T3.
		/// </summary>
		private NumericDisplay dplyI2t;
		private Label lblI2t;
		private NumericDisplay dplySlagIndex;
        private Label lblFoamySlagIndex;
		/// <summary>
		/// Unlike the numeric displays around it, the control mode is held in a StringDisplay, so
		/// it shows text.
		/// </summary>
		private StringDisplay dplyControlMode;
		private NumericDisplay dplyAvgOverload;
		private Label lblExtLoopAvgError;
		/// <summary>
		/// DataHolder fields such as these two are declared among the controls; more appear below
		/// for the furnace tap changer, charges, transients analysis, shell, web and vibration.
		/// </summary>
		private DataHolder dataHolderSubstChanger;
		private DataHolder dataHolderReactorChanger;
		/// <summary>
		/// Separate button for printing only the summary.
		/// </summary>
		private CustomButton btnPrintOnlySummary;

        #region For Printing
		/// <summary>
		/// A second PrintDocument, after printHeatSheetDoc.
		/// </summary>
		private PrintDocument printDetailsDoc;
        /// <summary>
        /// These four counters are fields rather than locals, so their values survive from one
        /// PrintPage event to the next; all start at 0.
        /// </summary>
        private int _indexDoc = 0;
        private int _prDetIdx = 0;
        private int _prTransIdx = 0;
        private int _prStatsIdx = 0;
        #endregion

		/// <summary>
		/// Holds the maximum number of charges, which bounds the charge weight slots numbered 1 to
		/// 12 above.
		/// </summary>
		private DataHolder dataHolderMaxNumOfCharges;
		private Panel panel3;
		private Panel panel2;
		private Panel panel1;
		/// <summary>
		/// A FlowLayoutPanel lays out its children one after another in order and wraps them, so
		/// the order in which children are added decides their position.
		/// </summary>
		private FlowLayoutPanel pnlCharges;
		private Panel panel4;
		private Panel panel5;
		private Panel panel6;
		private Panel panel7;
		private Panel panel8;
		private Panel panel9;
		private Panel panel10;
		private Panel panel11;
		private Panel panel12;
		/// <summary>
		/// Two labels for the charge weight unit.
		/// </summary>
		private Label lblChWeigntTons1;
		private Label lblChWeigntTons2;
		/// <summary>
		/// Button for the error histogram, alongside the _errorHist composite field.
		/// </summary>
		private CustomButton btnErrorHistogram;

		/// <summary>
		/// Average secondary current per phase, with one shared label.
		/// </summary>
		private SelviVex.Widgets.Data.NumericDisplay dplyAverageSecI3;
		private SelviVex.Widgets.Data.NumericDisplay dplyAverageSecI2;
		private SelviVex.Widgets.Data.NumericDisplay dplyAverageSecI1;
		private System.Windows.Forms.Label lblCurrent;
		/// <summary>
		/// End time uses a DateTimeDisplay, like the time stamp.
		/// </summary>
		private SelviVex.Widgets.Data.DateTimeDisplay dplyEndTime;
		private System.Windows.Forms.Label lblEndTime;
		/// <summary>
		/// I2t in MWh, distinct from the dplyI2t display above.
		/// </summary>
		private SelviVex.Widgets.Data.NumericDisplay dplyI2tMWh;
		private System.Windows.Forms.Label lblI2tMHw;
		/// <summary>
		/// Short electrode counts and times per phase, followed by the auto lower times per phase.
		/// </summary>
		private SelviVex.Widgets.Data.NumericDisplay dplyShortElectrodeTime3;
		private SelviVex.Widgets.Data.NumericDisplay dplyShortElectrodeTime2;
		private SelviVex.Widgets.Data.NumericDisplay dplyShortElectrodeTime1;
		private SelviVex.Widgets.Data.NumericDisplay dplyShortElectrodeCount3;
		private SelviVex.Widgets.Data.NumericDisplay dplyShortElectrodeCount2;
		private SelviVex.Widgets.Data.NumericDisplay dplyShortElectrodeCount1;
		private System.Windows.Forms.Label lblShortElectrodeCount;
		private SelviVex.Widgets.Data.NumericDisplay dplyAutoLowerTime3;
		private SelviVex.Widgets.Data.NumericDisplay dplyAutoLowerTime2;
		private SelviVex.Widgets.Data.NumericDisplay dplyAutoLowerTime1;

		private Label label10;
		private Label label11;
		private Label label12;
		/// <summary>
		/// Cross arc and arcing on top counters: a time and a count for each of phases 1 to 3.
		/// </summary>
		private SelviVex.Widgets.Data.NumericDisplay dplyCrossArcTime3;
		private SelviVex.Widgets.Data.NumericDisplay dplyArcingOnTopTime3;
		private SelviVex.Widgets.Data.NumericDisplay dplyCrossArcTime2;
		private SelviVex.Widgets.Data.NumericDisplay dplyArcingOnTopTime2;
		private SelviVex.Widgets.Data.NumericDisplay dplyCrossArcTime1;
		private SelviVex.Widgets.Data.NumericDisplay dplyArcingOnTopTime1;
		private SelviVex.Widgets.Data.NumericDisplay dplyCrossArcCount3;
		private SelviVex.Widgets.Data.NumericDisplay dplyArcingOnTopCount3;
		private SelviVex.Widgets.Data.NumericDisplay dplyCrossArcCount2;
		private SelviVex.Widgets.Data.NumericDisplay dplyArcingOnTopCount2;
		private SelviVex.Widgets.Data.NumericDisplay dplyCrossArcCount1;
		private SelviVex.Widgets.Data.NumericDisplay dplyArcingOnTopCount1;
		private Label lblCrossArcCount;
		private Label lblArcingOnTopCount;
		/// <summary>
		/// Panels used only as position markers for the utilization items and for the EAF and LMF
		/// totals.
		/// </summary>
		private Panel pnlLocationUtilizationUnits;
		private Panel pnlLocationUtiliztionDisplay;
		private Panel pnlLocationUtilization;
		private Panel pnlPositionTotalLMFlbl;
		private Panel pnlPositionTotalLMFdply;
		private Panel pnlPositionTotalEAFdply;
		private Panel pnlPositionTotalEAFlbl;
		/// <summary>
		/// Ladle number display with its label.
		/// </summary>
		private System.Windows.Forms.Label lblLadleNumber;
		private SelviVex.Widgets.Data.NumericDisplay dplyLadleNumber;
        /// <summary>
        /// A control profile number display declared without a label field of its own.
        /// </summary>
        private NumericDisplay dplyControlProfileNumber;
		/// <summary>
		/// Final integrator accumulator, average pressure, average regulator output and clamp time
		/// integrator accumulator, each shown per phase with one label.
		/// </summary>
		private NumericDisplay dplyFinalIntegAcc3;
		private NumericDisplay dplyFinalIntegAcc2;
		private NumericDisplay dplyFinalIntegAcc1;
		private Label lblFinalIntegAcc;
		private NumericDisplay dplyAvgPressure3;
		private NumericDisplay dplyAvgPressure2;
		private NumericDisplay dplyAvgPressure1;
		private Label lblAvgPressure;
		private NumericDisplay dplyAvgRegOut3;
		private NumericDisplay dplyAvgRegOut2;
		private NumericDisplay dplyAvgRegOut1;
		private Label lblAvgRegOut;
        private NumericDisplay dplyClampTimeIntegAcc3;
        private NumericDisplay dplyClampTimeIntegAcc2;
        private NumericDisplay dplyClampTimeIntegAcc1;
        private Label lblClampTimeIntegAcc;
        /// <summary>
        /// Heat and historical tap change labels for the furnace, reactor and substation, plus the
        /// furnace switch-on counter.
        /// </summary>
        private NumericDisplay dplyHeatFceTapChanges;
        private Label lblHeatFceTapChanges;
        private Label lblHistoricalReactorTapChanges;
        private NumericDisplay dplyHeatReactorTapChanges;
        private Label lblHeatReactorTapChanges;
        private Label lblHistoricalFceTapChanges;
        private NumericDisplay dplyHeatSubstationTapChanges;
        private Label lblHeatSubstationTapChanges;
        private Label lblHistoricalFurnaceSwitchOnCtr;
        private NumericDisplay dplyHeatFurnaceSwitchOnCtr;
        private Label lblHeatFurnaceSwitchOnCtr;
        private Label lblHistoricalSubstationTapChanges;
        /// <summary>
        /// Steel grade, DRI weight, pig iron weight, caster ton per hour and scrap mix, each as a
        /// display and label pair.
        /// </summary>
        private NumericDisplay dplySteelGrade;
        private Label lblSteelGrade;
        private NumericDisplay dplyDRIWeight;
        private Label lblDRIWeight;
        private NumericDisplay dplyPigIronWeight;
        private Label lblPigIronWeight;
        private NumericDisplay dplyCasterTonHr;
        private Label lblCasterTonHr;
        private NumericDisplay dplyScrapMix;
        private Label lblScrapMix;
        /// <summary>
        /// Chemical group: lime, dolomitic lime, burner and lance O2, injection and charge carbon,
        /// and burner gas.
        /// </summary>
        private CustomGroupBox gpbChemical;
        private NumericDisplay dplyDolomiticLime;
        private Label lblDolomiticLime;
        private NumericDisplay dplyLime;
        private Label lblLime;
        private NumericDisplay dplyBurnerO2;
        private Label lblBurnerO2;
        private NumericDisplay dplyInjectionCarbon;
        private NumericDisplay dplyChargeCarbon;
        private Label lblInjectionCarbon;
        private Label lblChargeCarbon;
        private NumericDisplay dplyLanceO2;
        private NumericDisplay dplyBurnerGas;
        private Label lblLanceO2;
        private Label lblBurnerGas;
        private Label label22;
        private Label label18;
        private Label label17;
        private Label label16;
        /// <summary>
        /// Charge count display with its label.
        /// </summary>
        private NumericDisplay dplyCharges;
        private Label lblCharges;
        private Panel panel13;
        private Label label2;
        /// <summary>
        /// Abnormal current and abnormal voltage percentages, each as a display and label pair.
        /// </summary>
        private Label lblAbnormalInPct;
        private NumericDisplay dplyAbnormalInPct;
        private Label lblAbnormalVnPct;
        private NumericDisplay dplyAbnormalVnPct;
        /// <summary>
        /// Chart control placed in the heat trends group declared next.
        /// </summary>
        private CustomZedGraph graphControl;
        /// <summary>
        /// Heat trends controls: five chart type buttons, a scaling button, week navigation arrows,
        /// detach and edit buttons.
        /// </summary>
        private CustomGroupBox gpbHeatsTrends;
        private CustomButton btnChartType2;
        private CustomButton btnChartType1;
        private CustomButton btnScaling;
        private CustomButton btnChartType5;
        private CustomButton btnChartType4;
        private CustomButton btnChartType3;
        private ArrowButton btnPreviousWeek;
        /// <summary>
        /// Single ToolTip component for the screen.
        /// </summary>
        private ToolTip toolTip1;
        private ArrowButton btnNextWeek;
        private CustomButton btnDetachHeatTrends;
        private CustomButton btnEditCharts;
        /// <summary>
        /// Display and label for the transformer not-ready count.
        /// </summary>
        private Label lblTransformerZNotReady;
        private NumericDisplay dplyTransformerZNotReady;
        /// <summary>
        /// Six numbered time buttons, declared out of numeric order, plus btnTimeCustom further
        /// down; all are CustomButton, the same type as the _timeButtons array.
        /// </summary>
        private CustomButton btnTime1;
        private CustomButton btnTime2;
        private CustomButton btnTime4;
        private CustomButton btnTime3;
        private CustomButton btnTime6;
        private CustomButton btnTime5;
        /// <summary>
        /// Three radio buttons for the chart drawing style: symbol, line, or both.
        /// </summary>
        private CustomRadioButton rdbSymbolBoth;
        private CustomRadioButton rdbSymbol;
        private CustomRadioButton rdbLine;
        /// <summary>
        /// A Syncfusion GridGroupingControl for the events list; gridStatistics below uses the same
        /// type.
        /// </summary>
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl gridEvents;

        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler can update
        /// controls directly without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer tmrUpdateSheet;
        /// <summary>
        /// Root panel and the full screen arrow button.
        /// </summary>
        private Panel pnlRoot;
        private ArrowButton btnFullScreen;
        /// <summary>
        /// Root and top panels of the events area, with the export button.
        /// </summary>
        private Panel pnlEventsRoot;
        private Panel pnlEventsTop;
        private CustomButton btnExportEvents;
        /// <summary>
        /// Steel temperature display, followed by the per-phase I2T and RWI displays.
        /// </summary>
        private NumericDisplay dplySteelTemperature;
        private Label lblSteelTemperature;
        private NumericDisplay dplyI2T3;
        private NumericDisplay dplyI2T2;
        private NumericDisplay dplyI2T1;
        private Label lblI2TTriphase;
        private NumericDisplay dplyRWI3;
        private NumericDisplay dplyRWI2;
        private NumericDisplay dplyRWI1;
        private Label lblRWITriphase;
        /// <summary>
        /// Predominant load display with its label.
        /// </summary>
        private NumericDisplay dplyPredominantLoad;
        private Label lblPredominantLoad;
        private Label lblOldWebServer;
        /// <summary>
        /// Tab control for the sheet; six TabPage fields are declared across this block and later
        /// ones: operation, regulation, events, statistics, transients analysis and transients.
        /// </summary>
        private TabControl tabControlHeatSheet;
        private TabPage tabPageOperation;
        private TabPage tabPageRegulation;
        private CustomButton btnTimeCustom;
        /// <summary>
        /// Profiles group with ten profile displays, each paired with a label: advanced control,
        /// cave-in, auto lower, shaper, IO filters, NCC, external loop, integral, ramps and master
        /// gain.
        /// </summary>
        private CustomGroupBox gpbProfiles;
        private NumericDisplay dplyAdvancedControlProfile;
        private Label lblAdvancedControlProfile;
        private NumericDisplay dplyCaveInProfile;
        private Label lblCaveInProfile;
        private NumericDisplay dplyAutoLowerProfile;
        private Label lblAutoLowerProfile;
        private NumericDisplay dplyShaperProfile;
        private Label lblShaperProfile;
        private NumericDisplay dplyIOFiltersProfile;
        private Label lblIOFiltersProfile;
        private NumericDisplay dplyNCCProfile;
        private Label lblNCCProfile;
        private NumericDisplay dplyExtLoopProfile;
        private Label lblExtLoopProfile;
        private NumericDisplay dplyIntegralProfile;
        private Label lblIntegralProfile;
        private NumericDisplay dplyRampsProfile;
        private Label lblRampsProfile;
        private NumericDisplay dplyMasterGainProfile;
        private Label lblMasterGainProfile;
        private TabPage tabPageEvents;
        private CustomGroupBox gpbEvents;
        private CustomGroupBox gpbHeatSheet;
        private TabPage tabPageStatistics;
        private CustomGroupBox gpbStatistics;
        /// <summary>
        /// Statistics grid inside its own root and top panels, with an export button, mirroring the
        /// events area.
        /// </summary>
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl gridStatistics;
        private Panel pnlStatisticsRoot;
        private Panel pnlStatisticsTop;
        private CustomButton btnExportStatistics;
        private Label label25;
        /// <summary>
        /// Output ramp and output filter effects per phase, each with its own total display.
        /// </summary>
        private NumericDisplay dplyOutputRampEffect3;
        private NumericDisplay dplyOutputRampEffect2;
        private NumericDisplay dplyOutputRampEffect1;
        private Label lblOutputRampEffect;
        private NumericDisplay dplyOutputFilterEffect3;
        private NumericDisplay dplyOutputFilterEffect2;
        private NumericDisplay dplyOutputFilterEffect1;
        private Label lblOutputFilterEffect;
        private NumericDisplay dplyOutputRampEffectTotal;
        private NumericDisplay dplyOutputFilterEffectTotal;
        private TabPage tabPageTransientsAnalysis;
        /// <summary>
        /// Holder for the transients analysis data, beside that tab page.
        /// </summary>
        private DataHolder dataHolderTransientsAnalysis;
        /// <summary>
        /// Two WorkingStateControl fields, one for the heat sheet and one for the heat trends.
        /// </summary>
        private WorkingStateControl wscHeatSheet;
        private Label label3;
        private Label label13;
        private Label label14;
        private WorkingStateControl wscHeatTrends;
        /// <summary>
        /// Percentage of maximum IPU total, then per-phase maximum capacity overload level and
        /// overload level.
        /// </summary>
        private Label lblPctIpuMaxTotal;
        private NumericDisplay dplyPctIpuMaxTotal;
        private NumericDisplay dplyMaxCapOverloadLevel3;
        private NumericDisplay dplyMaxCapOverloadLevel2;
        private NumericDisplay dplyMaxCapOverloadLevel1;
        private Label lblMaxCapOverloadLevel;
        private NumericDisplay dplyOverloadLevel3;
        private NumericDisplay dplyOverloadLevel2;
        private NumericDisplay dplyOverloadLevel1;
        private Label lblOverloadLevel;
        /// <summary>
        /// Overload and short circuit counters, each with a time and a count per phase.
        /// </summary>
        private NumericDisplay dplyOverloadTime3;
        private NumericDisplay dplyOverloadTime2;
        private NumericDisplay dplyOverloadTime1;
        private NumericDisplay dplyOverloadCount3;
        private NumericDisplay dplyOverloadCount2;
        private NumericDisplay dplyOverloadCount1;
        private Label lblOverload;
        private NumericDisplay dplyShortCircuitTime3;
        private NumericDisplay dplyShortCircuitTime2;
        private NumericDisplay dplyShortCircuitTime1;
        private NumericDisplay dplyShortCircuitCount3;
        private NumericDisplay dplyShortCircuitCount2;
        private NumericDisplay dplyShortCircuitCount1;
        private Label lblShortCircuit;
        /// <summary>
        /// Transients tab: per-phase current, voltage and single phasing counts and timers, plus
        /// primary voltage count and time.
        /// </summary>
        private TabPage tabTransients;
        private CustomGroupBox gpbTransients;
        private NumericDisplay dplyTransientPrimaryVoltageTime;
        private NumericDisplay dplyTransientSinglePhasingTimer3;
        private NumericDisplay dplyTransientSinglePhasingTimer2;
        private NumericDisplay dplyTransientSinglePhasingTimer1;
        private NumericDisplay dplyTransientVTimer3;
        private NumericDisplay dplyTransientVTimer2;
        private NumericDisplay dplyTransientVTimer1;
        private NumericDisplay dplyTransientITimer3;
        private NumericDisplay dplyTransientITimer2;
        private NumericDisplay dplyTransientITimer1;
        private Label label15;
        private Label label1;
        private NumericDisplay dplyTransientPriVCount;
        private Label lblTransientPriV;
        private NumericDisplay dplyTransientSPCount3;
        private NumericDisplay dplyTransientSPCount2;
        private NumericDisplay dplyTransientSPCount1;
        private Label lblTransientSP;
        private NumericDisplay dplyTransientVCount3;
        private NumericDisplay dplyTransientVCount2;
        private NumericDisplay dplyTransientVCount1;
        private Label lblTransientV;
        private NumericDisplay dplyTransientICount3;
        private NumericDisplay dplyTransientICount2;
        private NumericDisplay dplyTransientICount1;
        private Label lblTransientI;
        /// <summary>
        /// Panel in the transients area, ahead of the last two of the four PrintDocument fields.
        /// </summary>
        private Panel pnlTransientsHC;
        private PrintDocument printTransientsDoc;
        private PrintDocument printStatistics;
        /// <summary>
        /// Preemptive cave-in and conductive slag counters, each with a time and a count per phase.
        /// </summary>
        private NumericDisplay dplyPreemptiveCaveInTime3;
        private NumericDisplay dplyPreemptiveCaveInTime2;
        private NumericDisplay dplyPreemptiveCaveInTime1;
        private NumericDisplay dplyPreemptiveCaveInCount3;
        private NumericDisplay dplyPreemptiveCaveInCount2;
        private NumericDisplay dplyPreemptiveCaveInCount1;
        private Label label23;
        private Label label24;
        private NumericDisplay dplyConductiveSlagTime3;
        private NumericDisplay dplyConductiveSlagTime2;
        private NumericDisplay dplyConductiveSlagTime1;
        private NumericDisplay dplyConductiveSlagCount3;
        private NumericDisplay dplyConductiveSlagCount2;
        private NumericDisplay dplyConductiveSlagCount1;
        private Label lblConductiveSlag;
        private DataHolder dataHolderFurnaceTapChanger;
        /// <summary>
        /// Total gas, lance gas and total O2 displays with their labels.
        /// </summary>
        private NumericDisplay dplyTotalGas;
        private Label lblTotalGas;
        private NumericDisplay dplyLanceGas;
        private Label lblLanceGas;
        private NumericDisplay dplyTotalO2;
        private Label lblTotalO2;

        /// <summary>
        /// Compound controls from the imported PerformanceHeatSheet compounds namespaces: the
        /// transients analysis view and the heat sheet browser.
        /// </summary>
        private TransientsAnalysis transientsAnalysis;
        private PerformanceHeatSheetBrowser heatSheetBrowser;
        /// <summary>
        /// Balance button.
        /// </summary>
        private CustomButton btnBalance;
        /// <summary>
        /// Vibration time and count for each of phases 1 to 3.
        /// </summary>
        private NumericDisplay dplyVibrationTimePh3;
        private NumericDisplay dplyVibrationTimePh2;
        private NumericDisplay dplyVibrationTimePh1;
        private NumericDisplay dplyVibrationCountPh3;
        private NumericDisplay dplyVibrationCountPh2;
        private NumericDisplay dplyVibrationCountPh1;
        private Label label26;
        private DataHolder dataHolderTweenShell;
        /// <summary>
        /// Shell number display with its label.
        /// </summary>
        private Label lblShellNumber;
        private NumericDisplay dplyShellNumber;
        /// <summary>
        /// Control mode percentages for manual, power program and SmartARC, sharing one unit label.
        /// </summary>
        private Label lblControlModePctUnits;
        private NumericDisplay dplyManualPct;
        private Label lblManualPct;
        private NumericDisplay dplyPowerProgramPct;
        private Label lblPowerProgramPct;
        private NumericDisplay dplySmartARCPct;
        private Label lblSmartARCPct;
        private DataHolder dataHolderWeb;
        /// <summary>
        /// RWIeu values per phase plus a single total, each with its label.
        /// </summary>
        private NumericDisplay dplyRWIeu3;
        private NumericDisplay dplyRWIeu2;
        private NumericDisplay dplyRWIeu1;
        private Label lblRWIeuTriphase;
        private NumericDisplay dplyRWIeu;
        private Label lblRwieu;
        /// <summary>
        /// Further designer-numbered labels whose numbers carry no order.
        /// </summary>
        private Label label33;
        private Label label29;
        private Label label28;
        private Label label27;
        private Label label41;
        private Label label40;
        private Label label38;
        private Label label37;
        private Label label36;
        private Label label35;
        private Label label34;
        /// <summary>
        /// Last of the DataHolder fields, used for vibration.
        /// </summary>
        private DataHolder dataHolderVibration;
		#endregion
    }
}
