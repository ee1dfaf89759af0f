// Strongly typed resource class of SelviVex.Hmi (the .resx beside it holds the texts; plain short texts written for the
// members the code calls).
namespace SelviVex.Hmi.Properties
{
    using System.Globalization;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("SelviVex.Hmi.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>Looks up a localized string similar to A.</summary>
        internal static string A { get { return ResourceManager.GetString("A", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Abnormal in.</summary>
        internal static string AbnormalIn { get { return ResourceManager.GetString("AbnormalIn", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Abnormal vn.</summary>
        internal static string AbnormalVn { get { return ResourceManager.GetString("AbnormalVn", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Action mode LCP.</summary>
        internal static string ActionModeLCP { get { return ResourceManager.GetString("ActionModeLCP", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Actual phase sequence.</summary>
        internal static string ActualPhaseSequence { get { return ResourceManager.GetString("ActualPhaseSequence", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Advanced control profile.</summary>
        internal static string AdvancedControlProfile { get { return ResourceManager.GetString("AdvancedControlProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to All.</summary>
        internal static string All { get { return ResourceManager.GetString("All", resourceCulture); } }

        /// <summary>Looks up a localized string similar to All heat.</summary>
        internal static string AllHeat { get { return ResourceManager.GetString("AllHeat", resourceCulture); } }

        /// <summary>Looks up a localized string similar to American.</summary>
        internal static string American { get { return ResourceManager.GetString("American", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Analysis.</summary>
        internal static string Analysis { get { return ResourceManager.GetString("Analysis", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Are you sure to continue?.</summary>
        internal static string Areyousuretocontinue { get { return ResourceManager.GetString("Areyousuretocontinue", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Auto.</summary>
        internal static string Auto { get { return ResourceManager.GetString("Auto", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Auto lower.</summary>
        internal static string AutoLower { get { return ResourceManager.GetString("AutoLower", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Auto lower profile.</summary>
        internal static string AutoLowerProfile { get { return ResourceManager.GetString("AutoLowerProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Auto lower TS.</summary>
        internal static string AutoLowerTS { get { return ResourceManager.GetString("AutoLowerTS", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Average.</summary>
        internal static string Average { get { return ResourceManager.GetString("Average", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Balance.</summary>
        internal static string Balance { get { return ResourceManager.GetString("Balance", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Balance percent.</summary>
        internal static string BalancePercent { get { return ResourceManager.GetString("BalancePercent", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Balance shell 1.</summary>
        internal static string BalanceShell1 { get { return ResourceManager.GetString("BalanceShell1", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Blocking valve.</summary>
        internal static string BlockingValve { get { return ResourceManager.GetString("BlockingValve", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Bore.</summary>
        internal static string Bore { get { return ResourceManager.GetString("Bore", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Bore in.</summary>
        internal static string BoreIn { get { return ResourceManager.GetString("BoreIn", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Cave in.</summary>
        internal static string CaveIn { get { return ResourceManager.GetString("CaveIn", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Cave in profile.</summary>
        internal static string CaveInProfile { get { return ResourceManager.GetString("CaveInProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Cave in ramps.</summary>
        internal static string CaveInRamps { get { return ResourceManager.GetString("CaveInRamps", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Cave in ramps LMF.</summary>
        internal static string CaveInRampsLMF { get { return ResourceManager.GetString("CaveInRampsLMF", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Centimeters.</summary>
        internal static string Centimeters { get { return ResourceManager.GetString("Centimeters", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Charge.</summary>
        internal static string Charge { get { return ResourceManager.GetString("Charge", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Charge number.</summary>
        internal static string ChargeNumber { get { return ResourceManager.GetString("ChargeNumber", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Charge number print.</summary>
        internal static string ChargeNumberPrint { get { return ResourceManager.GetString("ChargeNumberPrint", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Charge weight.</summary>
        internal static string ChargeWeight { get { return ResourceManager.GetString("ChargeWeight", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Circle primary.</summary>
        internal static string Circle_Primary { get { return ResourceManager.GetString("Circle_Primary", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Circle secondary.</summary>
        internal static string Circle_Secondary { get { return ResourceManager.GetString("Circle_Secondary", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Clamp maximum.</summary>
        internal static string ClampMaximum { get { return ResourceManager.GetString("ClampMaximum", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Clamp minimum.</summary>
        internal static string ClampMinimum { get { return ResourceManager.GetString("ClampMinimum", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Comparing .</summary>
        internal static string Comparing_ { get { return ResourceManager.GetString("Comparing_", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Connect.</summary>
        internal static string Connect { get { return ResourceManager.GetString("Connect", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Contrac power program.</summary>
        internal static string ContracPowerProgram { get { return ResourceManager.GetString("ContracPowerProgram", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Correct phase sequence.</summary>
        internal static string CorrectPhaseSequence { get { return ResourceManager.GetString("CorrectPhaseSequence", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Count.</summary>
        internal static string Count { get { return ResourceManager.GetString("Count", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Counterbalance mode.</summary>
        internal static string CounterbalanceMode { get { return ResourceManager.GetString("CounterbalanceMode", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Counterbalance mode cancel.</summary>
        internal static string CounterbalanceModeCancel { get { return ResourceManager.GetString("CounterbalanceModeCancel", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Create chart.</summary>
        internal static string CreateChart { get { return ResourceManager.GetString("CreateChart", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Current.</summary>
        internal static string Current { get { return ResourceManager.GetString("Current", resourceCulture); } }

        /// <summary>Looks up a localized string similar to I.</summary>
        internal static string CurrentSymbol { get { return ResourceManager.GetString("CurrentSymbol", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Cursor a.</summary>
        internal static string CursorA { get { return ResourceManager.GetString("CursorA", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Cursor b.</summary>
        internal static string CursorB { get { return ResourceManager.GetString("CursorB", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Days.</summary>
        internal static string Days { get { return ResourceManager.GetString("Days", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Delete.</summary>
        internal static string Delete { get { return ResourceManager.GetString("Delete", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Delete template.</summary>
        internal static string DeleteTemplate { get { return ResourceManager.GetString("DeleteTemplate", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Delta diameter.</summary>
        internal static string DeltaDiameter { get { return ResourceManager.GetString("DeltaDiameter", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Description.</summary>
        internal static string Description { get { return ResourceManager.GetString("Description", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Difference.</summary>
        internal static string Difference { get { return ResourceManager.GetString("Difference", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Differences.</summary>
        internal static string Differences { get { return ResourceManager.GetString("Differences", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Disconnecting.</summary>
        internal static string Disconnecting { get { return ResourceManager.GetString("Disconnecting", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Done.</summary>
        internal static string Done { get { return ResourceManager.GetString("Done", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Duration.</summary>
        internal static string Duration { get { return ResourceManager.GetString("Duration", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Dynamic LCP.</summary>
        internal static string DynamicLCP { get { return ResourceManager.GetString("DynamicLCP", resourceCulture); } }

        /// <summary>Looks up a localized string similar to EOC.</summary>
        internal static string EOC { get { return ResourceManager.GetString("EOC", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Edit.</summary>
        internal static string Edit { get { return ResourceManager.GetString("Edit", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Edit charts.</summary>
        internal static string EditCharts { get { return ResourceManager.GetString("EditCharts", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Edit event description caption title.</summary>
        internal static string EditEventDescriptionCaptionTitle { get { return ResourceManager.GetString("EditEventDescriptionCaptionTitle", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Edited.</summary>
        internal static string Edited { get { return ResourceManager.GetString("Edited", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Electrode.</summary>
        internal static string Electrode { get { return ResourceManager.GetString("Electrode", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Electrode speed test.</summary>
        internal static string ElectrodeSpeedTest { get { return ResourceManager.GetString("ElectrodeSpeedTest", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Electrode status.</summary>
        internal static string ElectrodeStatus { get { return ResourceManager.GetString("ElectrodeStatus", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Electrodes position.</summary>
        internal static string ElectrodesPosition { get { return ResourceManager.GetString("ElectrodesPosition", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Electrodes speed.</summary>
        internal static string ElectrodesSpeed { get { return ResourceManager.GetString("ElectrodesSpeed", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Enter password to edit.</summary>
        internal static string Enter_password_to_edit { get { return ResourceManager.GetString("Enter_password_to_edit", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error.</summary>
        internal static string Error { get { return ResourceManager.GetString("Error", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Event.</summary>
        internal static string Event { get { return ResourceManager.GetString("Event", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Event logs.</summary>
        internal static string EventLogs { get { return ResourceManager.GetString("EventLogs", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Exceeded tap combination.</summary>
        internal static string ExceededTapCombination { get { return ResourceManager.GetString("ExceededTapCombination", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Execution.</summary>
        internal static string Execution { get { return ResourceManager.GetString("Execution", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Export.</summary>
        internal static string Export { get { return ResourceManager.GetString("Export", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Expression error.</summary>
        internal static string ExpressionError { get { return ResourceManager.GetString("ExpressionError", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Expression OK.</summary>
        internal static string ExpressionOK { get { return ResourceManager.GetString("ExpressionOK", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Ext error.</summary>
        internal static string ExtError { get { return ResourceManager.GetString("ExtError", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Ext feedback.</summary>
        internal static string ExtFeedback { get { return ResourceManager.GetString("ExtFeedback", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Ext loop profile.</summary>
        internal static string ExtLoopProfile { get { return ResourceManager.GetString("ExtLoopProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Ext setpoint.</summary>
        internal static string ExtSetpoint { get { return ResourceManager.GetString("ExtSetpoint", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Fast raise test.</summary>
        internal static string FastRaiseTest { get { return ResourceManager.GetString("FastRaiseTest", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Feedback.</summary>
        internal static string Feedback { get { return ResourceManager.GetString("Feedback", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Feet.</summary>
        internal static string Feet { get { return ResourceManager.GetString("Feet", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Filtered feedback.</summary>
        internal static string FilteredFeedback { get { return ResourceManager.GetString("FilteredFeedback", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Finishing process.</summary>
        internal static string FinishingProcess { get { return ResourceManager.GetString("FinishingProcess", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Frequency.</summary>
        internal static string Frequency { get { return ResourceManager.GetString("Frequency", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Full cycle.</summary>
        internal static string FullCycle { get { return ResourceManager.GetString("FullCycle", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Furnace tap.</summary>
        internal static string FurnaceTap { get { return ResourceManager.GetString("FurnaceTap", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Furnace tap SP.</summary>
        internal static string FurnaceTapSP { get { return ResourceManager.GetString("FurnaceTapSP", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Gain test.</summary>
        internal static string GainTest { get { return ResourceManager.GetString("GainTest", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Getting.</summary>
        internal static string Getting { get { return ResourceManager.GetString("Getting", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Half cycle.</summary>
        internal static string HalfCycle { get { return ResourceManager.GetString("HalfCycle", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Has no data: {0}.</summary>
        internal static string HasNoData { get { return ResourceManager.GetString("HasNoData", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat.</summary>
        internal static string Heat { get { return ResourceManager.GetString("Heat", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat events.</summary>
        internal static string HeatEvents { get { return ResourceManager.GetString("HeatEvents", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat fce tap changes.</summary>
        internal static string HeatFceTapChanges { get { return ResourceManager.GetString("HeatFceTapChanges", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat furnace switch on ctr.</summary>
        internal static string HeatFurnaceSwitchOnCtr { get { return ResourceManager.GetString("HeatFurnaceSwitchOnCtr", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat id.</summary>
        internal static string HeatId { get { return ResourceManager.GetString("HeatId", resourceCulture); } }

        /// <summary>Looks up a localized string similar to 12.</summary>
        internal static string HeatProgressBarFont { get { return ResourceManager.GetString("HeatProgressBarFont", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat reactor tap changes.</summary>
        internal static string HeatReactorTapChanges { get { return ResourceManager.GetString("HeatReactorTapChanges", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat report.</summary>
        internal static string HeatReport { get { return ResourceManager.GetString("HeatReport", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat reports displays created.</summary>
        internal static string HeatReportsDisplaysCreated { get { return ResourceManager.GetString("HeatReportsDisplaysCreated", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat reports loaded.</summary>
        internal static string HeatReportsLoaded { get { return ResourceManager.GetString("HeatReportsLoaded", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat reports received.</summary>
        internal static string HeatReportsReceived { get { return ResourceManager.GetString("HeatReportsReceived", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat sheet.</summary>
        internal static string HeatSheet { get { return ResourceManager.GetString("HeatSheet", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat sheet UDF.</summary>
        internal static string HeatSheetUDF { get { return ResourceManager.GetString("HeatSheetUDF", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat started.</summary>
        internal static string HeatStarted { get { return ResourceManager.GetString("HeatStarted", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat substation tap changes.</summary>
        internal static string HeatSubstationTapChanges { get { return ResourceManager.GetString("HeatSubstationTapChanges", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat time.</summary>
        internal static string HeatTime { get { return ResourceManager.GetString("HeatTime", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat weight.</summary>
        internal static string HeatWeight { get { return ResourceManager.GetString("HeatWeight", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Hide.</summary>
        internal static string Hide { get { return ResourceManager.GetString("Hide", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Histogram.</summary>
        internal static string Histogram { get { return ResourceManager.GetString("Histogram", resourceCulture); } }

        /// <summary>Looks up a localized string similar to I balance.</summary>
        internal static string IBalance { get { return ResourceManager.GetString("IBalance", resourceCulture); } }

        /// <summary>Looks up a localized string similar to IO filters profile.</summary>
        internal static string IOFiltersProfile { get { return ResourceManager.GetString("IOFiltersProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to I setpoint.</summary>
        internal static string I_Setpoint { get { return ResourceManager.GetString("I_Setpoint", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Imaginary.</summary>
        internal static string Imaginary { get { return ResourceManager.GetString("Imaginary", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Impedance.</summary>
        internal static string Impedance { get { return ResourceManager.GetString("Impedance", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Z.</summary>
        internal static string ImpedanceSymbol { get { return ResourceManager.GetString("ImpedanceSymbol", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Import.</summary>
        internal static string Import { get { return ResourceManager.GetString("Import", resourceCulture); } }

        /// <summary>Looks up a localized string similar to In progress.</summary>
        internal static string InProgress { get { return ResourceManager.GetString("InProgress", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Inches.</summary>
        internal static string Inches { get { return ResourceManager.GetString("Inches", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Info:.</summary>
        internal static string Info_ { get { return ResourceManager.GetString("Info_", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Int error.</summary>
        internal static string IntError { get { return ResourceManager.GetString("IntError", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Int feedback.</summary>
        internal static string IntFeedback { get { return ResourceManager.GetString("IntFeedback", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Int setpoint.</summary>
        internal static string IntSetpoint { get { return ResourceManager.GetString("IntSetpoint", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Integral profile.</summary>
        internal static string IntegralProfile { get { return ResourceManager.GetString("IntegralProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Invalid threshold value.</summary>
        internal static string InvalidThresholdValue { get { return ResourceManager.GetString("InvalidThresholdValue", resourceCulture); } }

        /// <summary>Looks up a localized string similar to LCP.</summary>
        internal static string LCP { get { return ResourceManager.GetString("LCP", resourceCulture); } }

        /// <summary>Looks up a localized string similar to LCP furnace.</summary>
        internal static string LCPFurnace { get { return ResourceManager.GetString("LCPFurnace", resourceCulture); } }

        /// <summary>Looks up a localized string similar to LCP logic.</summary>
        internal static string LCPLogic { get { return ResourceManager.GetString("LCPLogic", resourceCulture); } }

        /// <summary>Looks up a localized string similar to LCP phase 1.</summary>
        internal static string LCPPhase1 { get { return ResourceManager.GetString("LCPPhase1", resourceCulture); } }

        /// <summary>Looks up a localized string similar to LCP phase 2.</summary>
        internal static string LCPPhase2 { get { return ResourceManager.GetString("LCPPhase2", resourceCulture); } }

        /// <summary>Looks up a localized string similar to LCP phase 3.</summary>
        internal static string LCPPhase3 { get { return ResourceManager.GetString("LCPPhase3", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Ladle top view.</summary>
        internal static string LadleTopView { get { return ResourceManager.GetString("LadleTopView", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Last charge.</summary>
        internal static string LastCharge { get { return ResourceManager.GetString("LastCharge", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Listing events in heats {0}.</summary>
        internal static string ListingEventsInHeats { get { return ResourceManager.GetString("ListingEventsInHeats", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Load.</summary>
        internal static string Load { get { return ResourceManager.GetString("Load", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Load phase balance data.</summary>
        internal static string LoadPhaseBalanceData { get { return ResourceManager.GetString("LoadPhaseBalanceData", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Loaded.</summary>
        internal static string Loaded { get { return ResourceManager.GetString("Loaded", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Log viewer.</summary>
        internal static string LogViewer { get { return ResourceManager.GetString("LogViewer", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Logged as {0}.</summary>
        internal static string LoggedAs { get { return ResourceManager.GetString("LoggedAs", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Long.</summary>
        internal static string Long { get { return ResourceManager.GetString("Long", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Low cylinder pressure.</summary>
        internal static string LowCylinderPressure { get { return ResourceManager.GetString("LowCylinderPressure", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Low cylinder pressure setup.</summary>
        internal static string LowCylinderPressureSetup { get { return ResourceManager.GetString("LowCylinderPressureSetup", resourceCulture); } }

        /// <summary>Looks up a localized string similar to MTD.</summary>
        internal static string MTD { get { return ResourceManager.GetString("MTD", resourceCulture); } }

        /// <summary>Looks up a localized string similar to MTD heats.</summary>
        internal static string MTDHeats { get { return ResourceManager.GetString("MTDHeats", resourceCulture); } }

        /// <summary>Looks up a localized string similar to MVA.</summary>
        internal static string MVA { get { return ResourceManager.GetString("MVA", resourceCulture); } }

        /// <summary>Looks up a localized string similar to MW.</summary>
        internal static string MWSymbol { get { return ResourceManager.GetString("MWSymbol", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Magnitude.</summary>
        internal static string Magnitude { get { return ResourceManager.GetString("Magnitude", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Manual.</summary>
        internal static string Manual { get { return ResourceManager.GetString("Manual", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Manual lower.</summary>
        internal static string ManualLower { get { return ResourceManager.GetString("ManualLower", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Manual raise.</summary>
        internal static string ManualRaise { get { return ResourceManager.GetString("ManualRaise", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Master gain profile.</summary>
        internal static string MasterGainProfile { get { return ResourceManager.GetString("MasterGainProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Master lower.</summary>
        internal static string MasterLower { get { return ResourceManager.GetString("MasterLower", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Master raise.</summary>
        internal static string MasterRaise { get { return ResourceManager.GetString("MasterRaise", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Medium.</summary>
        internal static string Medium { get { return ResourceManager.GetString("Medium", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Melt.</summary>
        internal static string Melt { get { return ResourceManager.GetString("Melt", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Melt down.</summary>
        internal static string MeltDown { get { return ResourceManager.GetString("MeltDown", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Melting.</summary>
        internal static string Melting { get { return ResourceManager.GetString("Melting", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Meters.</summary>
        internal static string Meters { get { return ResourceManager.GetString("Meters", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Meters per minutes.</summary>
        internal static string MetersPerMinutes { get { return ResourceManager.GetString("MetersPerMinutes", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Millimeters.</summary>
        internal static string Millimeters { get { return ResourceManager.GetString("Millimeters", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Milliseconds.</summary>
        internal static string Milliseconds { get { return ResourceManager.GetString("Milliseconds", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Min displacement.</summary>
        internal static string MinDisplacement { get { return ResourceManager.GetString("MinDisplacement", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Model name.</summary>
        internal static string Model_Name { get { return ResourceManager.GetString("Model_Name", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Modified.</summary>
        internal static string Modified { get { return ResourceManager.GetString("Modified", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Modified by.</summary>
        internal static string Modified_by { get { return ResourceManager.GetString("Modified_by", resourceCulture); } }

        /// <summary>Looks up a localized string similar to NCC.</summary>
        internal static string NCC { get { return ResourceManager.GetString("NCC", resourceCulture); } }

        /// <summary>Looks up a localized string similar to NCC profile.</summary>
        internal static string NCCProfile { get { return ResourceManager.GetString("NCCProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to NCC ramps.</summary>
        internal static string NCCRamps { get { return ResourceManager.GetString("NCCRamps", resourceCulture); } }

        /// <summary>Looks up a localized string similar to NCC ramps LMF.</summary>
        internal static string NCCRampsLMF { get { return ResourceManager.GetString("NCCRampsLMF", resourceCulture); } }

        /// <summary>Looks up a localized string similar to NCC status.</summary>
        internal static string NCCStatus { get { return ResourceManager.GetString("NCCStatus", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Neutral current.</summary>
        internal static string NeutralCurrent { get { return ResourceManager.GetString("NeutralCurrent", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Neutral voltage.</summary>
        internal static string NeutralVoltage { get { return ResourceManager.GetString("NeutralVoltage", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Next.</summary>
        internal static string Next { get { return ResourceManager.GetString("Next", resourceCulture); } }

        /// <summary>Looks up a localized string similar to No package available.</summary>
        internal static string NoPackageAvailable { get { return ResourceManager.GetString("NoPackageAvailable", resourceCulture); } }

        /// <summary>Looks up a localized string similar to No package to display event.</summary>
        internal static string NoPackageToDisplayEvent { get { return ResourceManager.GetString("NoPackageToDisplayEvent", resourceCulture); } }

        /// <summary>Looks up a localized string similar to No peak shift found.</summary>
        internal static string NoPeakShiftFound { get { return ResourceManager.GetString("NoPeakShiftFound", resourceCulture); } }

        /// <summary>Looks up a localized string similar to No test found.</summary>
        internal static string NoTestFound { get { return ResourceManager.GetString("NoTestFound", resourceCulture); } }

        /// <summary>Looks up a localized string similar to No zero shift found.</summary>
        internal static string NoZeroShiftFound { get { return ResourceManager.GetString("NoZeroShiftFound", resourceCulture); } }

        /// <summary>Looks up a localized string similar to No conflicts found.</summary>
        internal static string No_Conflicts_Found { get { return ResourceManager.GetString("No_Conflicts_Found", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Non conductive charge.</summary>
        internal static string NonConductiveCharge { get { return ResourceManager.GetString("NonConductiveCharge", resourceCulture); } }

        /// <summary>Looks up a localized string similar to None.</summary>
        internal static string None { get { return ResourceManager.GetString("None", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Not valid parameters.</summary>
        internal static string NotValidParameters { get { return ResourceManager.GetString("NotValidParameters", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Not a valid value: {0}.</summary>
        internal static string NotValidValue { get { return ResourceManager.GetString("NotValidValue", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Offline.</summary>
        internal static string Offline { get { return ResourceManager.GetString("Offline", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Ok.</summary>
        internal static string Cancel { get { return ResourceManager.GetString("Cancel", resourceCulture); } }
        internal static string Ok { get { return ResourceManager.GetString("Ok", resourceCulture); } }

        /// <summary>Looks up a localized string similar to One click button.</summary>
        internal static string OneClickButton { get { return ResourceManager.GetString("OneClickButton", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Open heat sheet file.</summary>
        internal static string OpenHeatSheetFile { get { return ResourceManager.GetString("OpenHeatSheetFile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Options.</summary>
        internal static string Options { get { return ResourceManager.GetString("Options", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Other.</summary>
        internal static string Other { get { return ResourceManager.GetString("Other", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Output.</summary>
        internal static string Output { get { return ResourceManager.GetString("Output", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Overcurrent.</summary>
        internal static string Overcurrent { get { return ResourceManager.GetString("Overcurrent", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Overcurrent filter.</summary>
        internal static string OvercurrentFilter { get { return ResourceManager.GetString("OvercurrentFilter", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Overcurrent phase 1.</summary>
        internal static string OvercurrentPhase1 { get { return ResourceManager.GetString("OvercurrentPhase1", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Overcurrent phase 2.</summary>
        internal static string OvercurrentPhase2 { get { return ResourceManager.GetString("OvercurrentPhase2", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Overcurrent phase 3.</summary>
        internal static string OvercurrentPhase3 { get { return ResourceManager.GetString("OvercurrentPhase3", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Overcurrent setup.</summary>
        internal static string OvercurrentSetup { get { return ResourceManager.GetString("OvercurrentSetup", resourceCulture); } }

        /// <summary>Looks up a localized string similar to PF.</summary>
        internal static string PFSymbol { get { return ResourceManager.GetString("PFSymbol", resourceCulture); } }

        /// <summary>Looks up a localized string similar to PLC.</summary>
        internal static string PLC { get { return ResourceManager.GetString("PLC", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Page number.</summary>
        internal static string PageNumber { get { return ResourceManager.GetString("PageNumber", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Path.</summary>
        internal static string Path { get { return ResourceManager.GetString("Path", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Performance heat sheet events.</summary>
        internal static string PerformanceHeatSheetEvents { get { return ResourceManager.GetString("PerformanceHeatSheetEvents", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Permanent storage type.</summary>
        internal static string PermanentStorageType { get { return ResourceManager.GetString("PermanentStorageType", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Ph1.</summary>
        internal static string Ph1 { get { return ResourceManager.GetString("Ph1", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Ph2.</summary>
        internal static string Ph2 { get { return ResourceManager.GetString("Ph2", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Ph3.</summary>
        internal static string Ph3 { get { return ResourceManager.GetString("Ph3", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Phase.</summary>
        internal static string Phase { get { return ResourceManager.GetString("Phase", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Phase 1.</summary>
        internal static string Phase1 { get { return ResourceManager.GetString("Phase1", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Phase 2.</summary>
        internal static string Phase2 { get { return ResourceManager.GetString("Phase2", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Phase 3.</summary>
        internal static string Phase3 { get { return ResourceManager.GetString("Phase3", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Phase name.</summary>
        internal static string PhaseName { get { return ResourceManager.GetString("PhaseName", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Phase near pulpit.</summary>
        internal static string PhaseNearPulpit { get { return ResourceManager.GetString("PhaseNearPulpit", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Phase near slag door.</summary>
        internal static string PhaseNearSlagDoor { get { return ResourceManager.GetString("PhaseNearSlagDoor", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Pitch circle.</summary>
        internal static string PitchCircle { get { return ResourceManager.GetString("PitchCircle", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Point list.</summary>
        internal static string PointList { get { return ResourceManager.GetString("PointList", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Power curves.</summary>
        internal static string PowerCurves { get { return ResourceManager.GetString("PowerCurves", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Power factor.</summary>
        internal static string PowerFactor { get { return ResourceManager.GetString("PowerFactor", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Power program.</summary>
        internal static string PowerProgram { get { return ResourceManager.GetString("PowerProgram", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Power program short.</summary>
        internal static string PowerProgramShort { get { return ResourceManager.GetString("PowerProgramShort", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Pressures.</summary>
        internal static string Pressures { get { return ResourceManager.GetString("Pressures", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Previous.</summary>
        internal static string Previous { get { return ResourceManager.GetString("Previous", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Processing data.</summary>
        internal static string ProcessingData { get { return ResourceManager.GetString("ProcessingData", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Processing {0} of {1}.</summary>
        internal static string ProcessingNofM { get { return ResourceManager.GetString("ProcessingNofM", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Profile number.</summary>
        internal static string ProfileNumber { get { return ResourceManager.GetString("ProfileNumber", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Proportional valve.</summary>
        internal static string ProportionalValve { get { return ResourceManager.GetString("ProportionalValve", resourceCulture); } }

        /// <summary>Looks up a localized string similar to RWI.</summary>
        internal static string RWISymbol { get { return ResourceManager.GetString("RWISymbol", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Raise.</summary>
        internal static string Raise { get { return ResourceManager.GetString("Raise", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Ramps profile.</summary>
        internal static string RampsProfile { get { return ResourceManager.GetString("RampsProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Raw pressures.</summary>
        internal static string RawPressures { get { return ResourceManager.GetString("RawPressures", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Raw regulator out.</summary>
        internal static string RawRegulatorOut { get { return ResourceManager.GetString("RawRegulatorOut", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Reactor switch.</summary>
        internal static string ReactorSwitch { get { return ResourceManager.GetString("ReactorSwitch", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Reactor tap.</summary>
        internal static string ReactorTap { get { return ResourceManager.GetString("ReactorTap", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Reactor tap SP.</summary>
        internal static string ReactorTapSP { get { return ResourceManager.GetString("ReactorTapSP", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Real.</summary>
        internal static string Real { get { return ResourceManager.GetString("Real", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Real power.</summary>
        internal static string RealPower { get { return ResourceManager.GetString("RealPower", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Refine.</summary>
        internal static string Refine { get { return ResourceManager.GetString("Refine", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Refining.</summary>
        internal static string Refining { get { return ResourceManager.GetString("Refining", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Refresh.</summary>
        internal static string Refresh { get { return ResourceManager.GetString("Refresh", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Regulation mode.</summary>
        internal static string RegulationMode { get { return ResourceManager.GetString("RegulationMode", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Regulator out.</summary>
        internal static string RegulatorOut { get { return ResourceManager.GetString("RegulatorOut", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Remove points.</summary>
        internal static string RemovePoints { get { return ResourceManager.GetString("RemovePoints", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Remove valve test analysis {0}?.</summary>
        internal static string RemoveValveTestAnalysis { get { return ResourceManager.GetString("RemoveValveTestAnalysis", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Requesting heat report.</summary>
        internal static string RequestingHeatReport { get { return ResourceManager.GetString("RequestingHeatReport", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Reset k.</summary>
        internal static string ResetK { get { return ResourceManager.GetString("ResetK", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Resistance.</summary>
        internal static string Resistance { get { return ResourceManager.GetString("Resistance", resourceCulture); } }

        /// <summary>Looks up a localized string similar to R.</summary>
        internal static string ResistanceSymbol { get { return ResourceManager.GetString("ResistanceSymbol", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Restore.</summary>
        internal static string Restore { get { return ResourceManager.GetString("Restore", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Retrieved heats.</summary>
        internal static string RetrievedHeats { get { return ResourceManager.GetString("RetrievedHeats", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Revision.</summary>
        internal static string Revision { get { return ResourceManager.GetString("Revision", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Running profile.</summary>
        internal static string RunningProfile { get { return ResourceManager.GetString("RunningProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Samples.</summary>
        internal static string Samples { get { return ResourceManager.GetString("Samples", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Save.</summary>
        internal static string Save { get { return ResourceManager.GetString("Save", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Save and start.</summary>
        internal static string SaveAndStart { get { return ResourceManager.GetString("SaveAndStart", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Save model to continue.</summary>
        internal static string SaveModelToContinue { get { return ResourceManager.GetString("SaveModelToContinue", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Save pencil set.</summary>
        internal static string SavePencilSet { get { return ResourceManager.GetString("SavePencilSet", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Saved.</summary>
        internal static string Saved { get { return ResourceManager.GetString("Saved", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Scaling.</summary>
        internal static string Scaling { get { return ResourceManager.GetString("Scaling", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Scatter.</summary>
        internal static string Scatter { get { return ResourceManager.GetString("Scatter", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Seconds.</summary>
        internal static string Seconds { get { return ResourceManager.GetString("Seconds", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Server message title.</summary>
        internal static string ServerMessageTitle { get { return ResourceManager.GetString("ServerMessageTitle", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Set as template.</summary>
        internal static string SetAsTemplate { get { return ResourceManager.GetString("SetAsTemplate", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Setpoint.</summary>
        internal static string Setpoint { get { return ResourceManager.GetString("Setpoint", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Settings.</summary>
        internal static string Settings { get { return ResourceManager.GetString("Settings", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Shaft cave in.</summary>
        internal static string ShaftCaveIn { get { return ResourceManager.GetString("ShaftCaveIn", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Shaper profile.</summary>
        internal static string ShaperProfile { get { return ResourceManager.GetString("ShaperProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Shell.</summary>
        internal static string Shell { get { return ResourceManager.GetString("Shell", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Shell diameter.</summary>
        internal static string ShellDiameter { get { return ResourceManager.GetString("ShellDiameter", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Shell top view.</summary>
        internal static string ShellTopView { get { return ResourceManager.GetString("ShellTopView", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Short.</summary>
        internal static string Short { get { return ResourceManager.GetString("Short", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Short electrode.</summary>
        internal static string ShortElectrode { get { return ResourceManager.GetString("ShortElectrode", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Slack cable.</summary>
        internal static string SlackCable { get { return ResourceManager.GetString("SlackCable", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Slack cable setup.</summary>
        internal static string SlackCableSetup { get { return ResourceManager.GetString("SlackCableSetup", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Smart arc number.</summary>
        internal static string SmartArcNumber { get { return ResourceManager.GetString("SmartArcNumber", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Spare outputs.</summary>
        internal static string SpareOutputs { get { return ResourceManager.GetString("SpareOutputs", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Spare valves.</summary>
        internal static string SpareValves { get { return ResourceManager.GetString("SpareValves", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Specific energy.</summary>
        internal static string SpecificEnergy { get { return ResourceManager.GetString("SpecificEnergy", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Speed.</summary>
        internal static string Speed { get { return ResourceManager.GetString("Speed", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Stability factor.</summary>
        internal static string StabilityFactor { get { return ResourceManager.GetString("StabilityFactor", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Start address.</summary>
        internal static string StartAddress { get { return ResourceManager.GetString("StartAddress", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Start command.</summary>
        internal static string StartCommand { get { return ResourceManager.GetString("StartCommand", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Start the test: {0}?.</summary>
        internal static string StartTestAnaunsment { get { return ResourceManager.GetString("StartTestAnaunsment", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Station address.</summary>
        internal static string StationAddress { get { return ResourceManager.GetString("StationAddress", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Statistics.</summary>
        internal static string Statistics { get { return ResourceManager.GetString("Statistics", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Step.</summary>
        internal static string Step { get { return ResourceManager.GetString("Step", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Stop.</summary>
        internal static string Stop { get { return ResourceManager.GetString("Stop", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Stopped.</summary>
        internal static string Stopped { get { return ResourceManager.GetString("Stopped", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Substation tap.</summary>
        internal static string SubstationTap { get { return ResourceManager.GetString("SubstationTap", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Substation tap SP.</summary>
        internal static string SubstationTapSP { get { return ResourceManager.GetString("SubstationTapSP", resourceCulture); } }

        /// <summary>Looks up a localized string similar to System.</summary>
        internal static string System { get { return ResourceManager.GetString("System", resourceCulture); } }

        /// <summary>Looks up a localized string similar to System dynamics.</summary>
        internal static string SystemDynamics { get { return ResourceManager.GetString("SystemDynamics", resourceCulture); } }

        /// <summary>Looks up a localized string similar to System defaults.</summary>
        internal static string System_Defaults { get { return ResourceManager.GetString("System_Defaults", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Cave-in signal.</summary>
        internal static string TVS_CaveInSignal { get { return ResourceManager.GetString("TVS_CaveInSignal", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Overcurrent signal.</summary>
        internal static string TVS_CaveInSignalLMF { get { return ResourceManager.GetString("TVS_CaveInSignalLMF", resourceCulture); } }

        /// <summary>Looks up a localized string similar to NCC signal.</summary>
        internal static string TVS_NCCSignal { get { return ResourceManager.GetString("TVS_NCCSignal", resourceCulture); } }

        /// <summary>Looks up a localized string similar to LCP signal.</summary>
        internal static string TVS_NCCSignalLMF { get { return ResourceManager.GetString("TVS_NCCSignalLMF", resourceCulture); } }

        /// <summary>Looks up a localized string similar to RWI heat.</summary>
        internal static string TVS_RWIHeat { get { return ResourceManager.GetString("TVS_RWIHeat", resourceCulture); } }

        /// <summary>Looks up a localized string similar to RWI heat.</summary>
        internal static string TVS_RWIHeatLMF { get { return ResourceManager.GetString("TVS_RWIHeatLMF", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Tap combination not present.</summary>
        internal static string TapCombinationNotPresent { get { return ResourceManager.GetString("TapCombinationNotPresent", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Temporal storage type.</summary>
        internal static string TemporalStorageType { get { return ResourceManager.GetString("TemporalStorageType", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Test aborted.</summary>
        internal static string TestAborted { get { return ResourceManager.GetString("TestAborted", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Test failed.</summary>
        internal static string TestFailed { get { return ResourceManager.GetString("TestFailed", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Test start.</summary>
        internal static string TestStart { get { return ResourceManager.GetString("TestStart", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Test succeeded.</summary>
        internal static string TestSucceeded { get { return ResourceManager.GetString("TestSucceeded", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Test timeout.</summary>
        internal static string TestTimeout { get { return ResourceManager.GetString("TestTimeout", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Testing.</summary>
        internal static string Testing { get { return ResourceManager.GetString("Testing", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Thick.</summary>
        internal static string Thick { get { return ResourceManager.GetString("Thick", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Time.</summary>
        internal static string Time { get { return ResourceManager.GetString("Time", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Time span.</summary>
        internal static string TimeSpan { get { return ResourceManager.GetString("TimeSpan", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Timeout try again.</summary>
        internal static string TimeoutTryAgain { get { return ResourceManager.GetString("TimeoutTryAgain", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Today.</summary>
        internal static string Today { get { return ResourceManager.GetString("Today", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Today heats.</summary>
        internal static string TodayHeats { get { return ResourceManager.GetString("TodayHeats", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Total.</summary>
        internal static string Total { get { return ResourceManager.GetString("Total", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Trend.</summary>
        internal static string Trend { get { return ResourceManager.GetString("Trend", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Trends variable selector preferences.</summary>
        internal static string TrendsVariableSelectorPreferences { get { return ResourceManager.GetString("TrendsVariableSelectorPreferences", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Trip.</summary>
        internal static string Trip { get { return ResourceManager.GetString("Trip", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Triple overcurrent time.</summary>
        internal static string TripleOvercurrentTime { get { return ResourceManager.GetString("TripleOvercurrentTime", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Unknown profile.</summary>
        internal static string UnknownProfile { get { return ResourceManager.GetString("UnknownProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Untitled.</summary>
        internal static string Untitled { get { return ResourceManager.GetString("Untitled", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Use fast raise overcurrent.</summary>
        internal static string UseFastRaiseOvercurrent { get { return ResourceManager.GetString("UseFastRaiseOvercurrent", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Use LCP furnace on setpoint.</summary>
        internal static string UseLCPFurnaceOnSetpoint { get { return ResourceManager.GetString("UseLCPFurnaceOnSetpoint", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Use shaft overcurrent protection.</summary>
        internal static string UseShaftOvercurrentProtection { get { return ResourceManager.GetString("UseShaftOvercurrentProtection", resourceCulture); } }

        /// <summary>Looks up a localized string similar to User defined.</summary>
        internal static string User_Defined { get { return ResourceManager.GetString("User_Defined", resourceCulture); } }

        /// <summary>Looks up a localized string similar to V setpoint.</summary>
        internal static string V_Setpoint { get { return ResourceManager.GetString("V_Setpoint", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Value.</summary>
        internal static string Value { get { return ResourceManager.GetString("Value", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Valve test.</summary>
        internal static string ValveTest { get { return ResourceManager.GetString("ValveTest", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Version.</summary>
        internal static string Version { get { return ResourceManager.GetString("Version", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Vibrating.</summary>
        internal static string Vibrating { get { return ResourceManager.GetString("Vibrating", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Voltage.</summary>
        internal static string Voltage { get { return ResourceManager.GetString("Voltage", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Voltage reference.</summary>
        internal static string VoltageReference { get { return ResourceManager.GetString("VoltageReference", resourceCulture); } }

        /// <summary>Looks up a localized string similar to V.</summary>
        internal static string VoltageSymbol { get { return ResourceManager.GetString("VoltageSymbol", resourceCulture); } }

        /// <summary>Looks up a localized string similar to WTD.</summary>
        internal static string WTD { get { return ResourceManager.GetString("WTD", resourceCulture); } }

        /// <summary>Looks up a localized string similar to WTD heats.</summary>
        internal static string WTDHeats { get { return ResourceManager.GetString("WTDHeats", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Wall distance.</summary>
        internal static string WallDistance { get { return ResourceManager.GetString("WallDistance", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Warning.</summary>
        internal static string Warning { get { return ResourceManager.GetString("Warning", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Web server connection error.</summary>
        internal static string WebServerConnectionError { get { return ResourceManager.GetString("WebServerConnectionError", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Weight.</summary>
        internal static string Weight { get { return ResourceManager.GetString("Weight", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Windows services: {0} Web server: {1}.</summary>
        internal static string WinWebStatus { get { return ResourceManager.GetString("WinWebStatus", resourceCulture); } }

        /// <summary>Looks up a localized string similar to OK.</summary>
        internal static string WinWebStatusOK { get { return ResourceManager.GetString("WinWebStatusOK", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Timeout.</summary>
        internal static string WinWebStatusTimeout { get { return ResourceManager.GetString("WinWebStatusTimeout", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Working as {0}.</summary>
        internal static string WorkingAs { get { return ResourceManager.GetString("WorkingAs", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Working custom modbus map.</summary>
        internal static string WorkingCustomModbusMap { get { return ResourceManager.GetString("WorkingCustomModbusMap", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Working modbus map.</summary>
        internal static string WorkingModbusMap { get { return ResourceManager.GetString("WorkingModbusMap", resourceCulture); } }

        /// <summary>Looks up a localized string similar to XY color.</summary>
        internal static string XYColor { get { return ResourceManager.GetString("XYColor", resourceCulture); } }

        /// <summary>Looks up a localized string similar to YTD.</summary>
        internal static string YTD { get { return ResourceManager.GetString("YTD", resourceCulture); } }

        /// <summary>Looks up a localized string similar to YTD heats.</summary>
        internal static string YTDHeats { get { return ResourceManager.GetString("YTDHeats", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Z balance.</summary>
        internal static string Z_Balance { get { return ResourceManager.GetString("Z_Balance", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Z integral.</summary>
        internal static string Z_Integral { get { return ResourceManager.GetString("Z_Integral", resourceCulture); } }

        /// <summary>Looks up a localized string similar to and.</summary>
        internal static string and { get { return ResourceManager.GetString("and", resourceCulture); } }

        /// <summary>Looks up a localized string similar to between.</summary>
        internal static string between { get { return ResourceManager.GetString("between", resourceCulture); } }

        /// <summary>Looks up a localized string similar to cm/s.</summary>
        internal static string cm_sec { get { return ResourceManager.GetString("cm_sec", resourceCulture); } }

        /// <summary>Looks up a localized string similar to dots.</summary>
        internal static string dots { get { return ResourceManager.GetString("dots", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Email.</summary>
        internal static string email { get { return ResourceManager.GetString("email", resourceCulture); } }

        /// <summary>Looks up a localized string similar to ft/min.</summary>
        internal static string feet_min { get { return ResourceManager.GetString("feet_min", resourceCulture); } }

        /// <summary>Looks up a localized string similar to in/s.</summary>
        internal static string in_sec { get { return ResourceManager.GetString("in_sec", resourceCulture); } }

        /// <summary>Looks up a localized string similar to kA.</summary>
        internal static string kA { get { return ResourceManager.GetString("kA", resourceCulture); } }

        /// <summary>Looks up a localized string similar to mm/s.</summary>
        internal static string mm_sec { get { return ResourceManager.GetString("mm_sec", resourceCulture); } }

        /// <summary>Looks up a localized string similar to of.</summary>
        internal static string of { get { return ResourceManager.GetString("of", resourceCulture); } }

        private static System.Drawing.Bitmap _EAF2;
        /// <summary>Image EAF2 (not in the tree: blank).</summary>
        internal static System.Drawing.Bitmap EAF2 { get { return _EAF2 ?? (_EAF2 = new System.Drawing.Bitmap(16, 16)); } }

        private static System.Drawing.Bitmap _ImgTestExclamation;
        /// <summary>Image ImgTestExclamation (not in the tree: blank).</summary>
        internal static System.Drawing.Bitmap ImgTestExclamation { get { return _ImgTestExclamation ?? (_ImgTestExclamation = new System.Drawing.Bitmap(16, 16)); } }

        private static System.Drawing.Bitmap _ImgTestFailured;
        /// <summary>Image ImgTestFailured (not in the tree: blank).</summary>
        internal static System.Drawing.Bitmap ImgTestFailured { get { return _ImgTestFailured ?? (_ImgTestFailured = new System.Drawing.Bitmap(16, 16)); } }

        private static System.Drawing.Bitmap _ImgTestNotReady;
        /// <summary>Image ImgTestNotReady (not in the tree: blank).</summary>
        internal static System.Drawing.Bitmap ImgTestNotReady { get { return _ImgTestNotReady ?? (_ImgTestNotReady = new System.Drawing.Bitmap(16, 16)); } }

        private static System.Drawing.Bitmap _ImgTestOK;
        /// <summary>Image ImgTestOK (not in the tree: blank).</summary>
        internal static System.Drawing.Bitmap ImgTestOK { get { return _ImgTestOK ?? (_ImgTestOK = new System.Drawing.Bitmap(16, 16)); } }

        private static System.Drawing.Bitmap _ImgTestReady;
        /// <summary>Image ImgTestReady (not in the tree: blank).</summary>
        internal static System.Drawing.Bitmap ImgTestReady { get { return _ImgTestReady ?? (_ImgTestReady = new System.Drawing.Bitmap(16, 16)); } }

        private static System.Drawing.Bitmap _ImgTestRunning;
        /// <summary>Image ImgTestRunning (not in the tree: blank).</summary>
        internal static System.Drawing.Bitmap ImgTestRunning { get { return _ImgTestRunning ?? (_ImgTestRunning = new System.Drawing.Bitmap(16, 16)); } }

        private static System.Drawing.Bitmap _JALBEVIO_HMI_Blue;
        /// <summary>Image JALBEVIO_HMI_Blue (not in the tree: blank).</summary>
        internal static System.Drawing.Bitmap JALBEVIO_HMI_Blue { get { return _JALBEVIO_HMI_Blue ?? (_JALBEVIO_HMI_Blue = new System.Drawing.Bitmap(16, 16)); } }

        /// <summary>Font file SYNOLIOSymbols____ (not in the tree: empty, so the symbols font falls back).</summary>
        internal static byte[] SYNOLIOSymbols____ { get { return new byte[0]; } }

        private static System.Drawing.Bitmap _close_all_16x16;
        /// <summary>Image close_all_16x16 (not in the tree: blank).</summary>
        internal static System.Drawing.Bitmap close_all_16x16 { get { return _close_all_16x16 ?? (_close_all_16x16 = new System.Drawing.Bitmap(16, 16)); } }

        private static System.Drawing.Bitmap _data_delete_16x16;
        /// <summary>Image data_delete_16x16 (not in the tree: blank).</summary>
        internal static System.Drawing.Bitmap data_delete_16x16 { get { return _data_delete_16x16 ?? (_data_delete_16x16 = new System.Drawing.Bitmap(16, 16)); } }

        private static System.Drawing.Bitmap _delete_16x16;
        /// <summary>Image delete_16x16 (not in the tree: blank).</summary>
        internal static System.Drawing.Bitmap delete_16x16 { get { return _delete_16x16 ?? (_delete_16x16 = new System.Drawing.Bitmap(16, 16)); } }

        private static System.Drawing.Bitmap _preview_16x16;
        /// <summary>Image preview_16x16 (not in the tree: blank).</summary>
        internal static System.Drawing.Bitmap preview_16x16 { get { return _preview_16x16 ?? (_preview_16x16 = new System.Drawing.Bitmap(16, 16)); } }

        private static System.Drawing.Bitmap _refresh_16x16;
        /// <summary>Image refresh_16x16 (not in the tree: blank).</summary>
        internal static System.Drawing.Bitmap refresh_16x16 { get { return _refresh_16x16 ?? (_refresh_16x16 = new System.Drawing.Bitmap(16, 16)); } }
        /// <summary>Looks up a localized string similar to Version description.</summary>
        internal static string VersionDescription { get { return ResourceManager.GetString("VersionDescription", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Invalid version code..</summary>
        internal static string InvalidVersionCode { get { return ResourceManager.GetString("InvalidVersionCode", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Start time.</summary>
        internal static string StartTime { get { return ResourceManager.GetString("StartTime", resourceCulture); } }

        /// <summary>Looks up a localized string similar to End time.</summary>
        internal static string EndTime { get { return ResourceManager.GetString("EndTime", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Browse.</summary>
        internal static string Browse { get { return ResourceManager.GetString("Browse", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Search.</summary>
        internal static string Search { get { return ResourceManager.GetString("Search", resourceCulture); } }

        /// <summary>Looks up a localized string similar to All day.</summary>
        internal static string AllDay { get { return ResourceManager.GetString("AllDay", resourceCulture); } }

        /// <summary>Looks up a localized string similar to All events.</summary>
        internal static string AllEvents { get { return ResourceManager.GetString("AllEvents", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Current heat.</summary>
        internal static string CurrentHeat { get { return ResourceManager.GetString("CurrentHeat", resourceCulture); } }

    }
}
