// Strongly typed resource class of SelviVex.Hmi (the .resx beside it holds the texts; plain short texts written for the
// members the code calls).
namespace SelviVex.Hmi.Properties
{
    using System.Globalization;
    using System.Resources;

    internal class Messages
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("SelviVex.Hmi.Properties.Messages", typeof(Messages).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>Looks up a localized string similar to Add profile timeout..</summary>
        internal static string AddProfileTimeout { get { return ResourceManager.GetString("AddProfileTimeout", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Analysis name already taken..</summary>
        internal static string AnalysisNameAlreadyTaken { get { return ResourceManager.GetString("AnalysisNameAlreadyTaken", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Aplied next time HMI opens..</summary>
        internal static string ApliedNextTimeHMIOpens { get { return ResourceManager.GetString("ApliedNextTimeHMIOpens", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Ask close tab: {0}.</summary>
        internal static string AskCloseTab { get { return ResourceManager.GetString("AskCloseTab", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Copy tap {0} to tap {1}?.</summary>
        internal static string AskCopyTap { get { return ResourceManager.GetString("AskCopyTap", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Ask restore factory defaults..</summary>
        internal static string AskRestoreFactoryDefaults { get { return ResourceManager.GetString("AskRestoreFactoryDefaults", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Auto tune error..</summary>
        internal static string AutoTuneError { get { return ResourceManager.GetString("AutoTuneError", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Auto tune fail..</summary>
        internal static string AutoTuneFail { get { return ResourceManager.GetString("AutoTuneFail", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Backup all configuration versions: {0}.</summary>
        internal static string BackupAllConfigurationVersions { get { return ResourceManager.GetString("BackupAllConfigurationVersions", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Backup failed..</summary>
        internal static string BackupFailed { get { return ResourceManager.GetString("BackupFailed", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Backup version: {0}.</summary>
        internal static string BackupVersion { get { return ResourceManager.GetString("BackupVersion", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Cannot create file..</summary>
        internal static string CannotCreateFile { get { return ResourceManager.GetString("CannotCreateFile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Cannot get event data..</summary>
        internal static string CannotGetEventData { get { return ResourceManager.GetString("CannotGetEventData", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Cannot load heat sheet: {0}.</summary>
        internal static string CannotLoadHeatSheet { get { return ResourceManager.GetString("CannotLoadHeatSheet", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Cannot load heats data..</summary>
        internal static string CannotLoadHeatsData { get { return ResourceManager.GetString("CannotLoadHeatsData", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Cannot load next heat sheet..</summary>
        internal static string CannotLoadNextHeatSheet { get { return ResourceManager.GetString("CannotLoadNextHeatSheet", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Cannot load previous heat sheet..</summary>
        internal static string CannotLoadPreviousHeatSheet { get { return ResourceManager.GetString("CannotLoadPreviousHeatSheet", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Cannot retrieve modifications..</summary>
        internal static string CannotRetrieveModifications { get { return ResourceManager.GetString("CannotRetrieveModifications", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Cannot retrieve versions..</summary>
        internal static string CannotRetrieveVersions { get { return ResourceManager.GetString("CannotRetrieveVersions", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Cannot save invalid inputs..</summary>
        internal static string CannotSaveInvalidInputs { get { return ResourceManager.GetString("CannotSaveInvalidInputs", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Cant delete profile..</summary>
        internal static string CantDeleteProfile { get { return ResourceManager.GetString("CantDeleteProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Check revision..</summary>
        internal static string CheckRevision { get { return ResourceManager.GetString("CheckRevision", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Config manager import description: {0}.</summary>
        internal static string ConfigManager_Import_Description { get { return ResourceManager.GetString("ConfigManager_Import_Description", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Config manager save as error..</summary>
        internal static string ConfigManager_SaveAs_Error { get { return ResourceManager.GetString("ConfigManager_SaveAs_Error", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Config manager save as successfuly..</summary>
        internal static string ConfigManager_SaveAs_Successfuly { get { return ResourceManager.GetString("ConfigManager_SaveAs_Successfuly", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Connection name required..</summary>
        internal static string ConnectionNameRequired { get { return ResourceManager.GetString("ConnectionNameRequired", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Connection properties..</summary>
        internal static string ConnectionProperties { get { return ResourceManager.GetString("ConnectionProperties", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Continue storing version..</summary>
        internal static string ContinueStoringVersion { get { return ResourceManager.GetString("ContinueStoringVersion", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Copy {0} to {1}?.</summary>
        internal static string CopyData { get { return ResourceManager.GetString("CopyData", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Copy profile to all..</summary>
        internal static string CopyProfileToAll { get { return ResourceManager.GetString("CopyProfileToAll", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Copy {0} to {1}?.</summary>
        internal static string CopyStageData { get { return ResourceManager.GetString("CopyStageData", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Could not import version..</summary>
        internal static string CouldNotImportVersion { get { return ResourceManager.GetString("CouldNotImportVersion", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Could not load chart preferences..</summary>
        internal static string CouldNotLoadChartPreferences { get { return ResourceManager.GetString("CouldNotLoadChartPreferences", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Could not load heat report alarms limits..</summary>
        internal static string CouldNotLoadHeatReportAlarmsLimits { get { return ResourceManager.GetString("CouldNotLoadHeatReportAlarmsLimits", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Could not read file from disk..</summary>
        internal static string CouldNotReadFileFromDisk { get { return ResourceManager.GetString("CouldNotReadFileFromDisk", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Could not retrieve events..</summary>
        internal static string CouldNotRetrieveEvents { get { return ResourceManager.GetString("CouldNotRetrieveEvents", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Decrement charge number..</summary>
        internal static string DecrementChargeNumber { get { return ResourceManager.GetString("DecrementChargeNumber", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Delete charge {0} of profile {1}?.</summary>
        internal static string DeleteCharge { get { return ResourceManager.GetString("DeleteCharge", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Delete this connection setup?.</summary>
        internal static string DeleteConnectionSetup { get { return ResourceManager.GetString("DeleteConnectionSetup", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Delete regulator version: {0}.</summary>
        internal static string DeleteRegulatorVersion { get { return ResourceManager.GetString("DeleteRegulatorVersion", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Disclamer phase balance..</summary>
        internal static string DisclamerPhaseBalance { get { return ResourceManager.GetString("DisclamerPhaseBalance", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Edit connection..</summary>
        internal static string EditConnection { get { return ResourceManager.GetString("EditConnection", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Electrical system substation num of transformers not zero..</summary>
        internal static string ElectricalSystemSubstationNumOfTransformersNotZero { get { return ResourceManager.GetString("ElectricalSystemSubstationNumOfTransformersNotZero", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Enter profile comment: {0}.</summary>
        internal static string EnterProfileComment { get { return ResourceManager.GetString("EnterProfileComment", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error alarm list update..</summary>
        internal static string ErrorAlarmListUpdate { get { return ResourceManager.GetString("ErrorAlarmListUpdate", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error calculate date ranges..</summary>
        internal static string ErrorCalculateDateRanges { get { return ResourceManager.GetString("ErrorCalculateDateRanges", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error calculating data ranges..</summary>
        internal static string ErrorCalculatingDataRanges { get { return ResourceManager.GetString("ErrorCalculatingDataRanges", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error chart curve not displayed..</summary>
        internal static string ErrorChartCurveNotDisplayed { get { return ResourceManager.GetString("ErrorChartCurveNotDisplayed", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error getting alarms limits..</summary>
        internal static string ErrorGettingAlarmsLimits { get { return ResourceManager.GetString("ErrorGettingAlarmsLimits", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error getting error hist..</summary>
        internal static string ErrorGettingErrorHist { get { return ResourceManager.GetString("ErrorGettingErrorHist", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error getting valve test list..</summary>
        internal static string ErrorGettingValveTestList { get { return ResourceManager.GetString("ErrorGettingValveTestList", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error loading IO mapping: {0}.</summary>
        internal static string ErrorLoadingIOMapping { get { return ResourceManager.GetString("ErrorLoadingIOMapping", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error opening file: {0}.</summary>
        internal static string ErrorOpeningFile { get { return ResourceManager.GetString("ErrorOpeningFile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error Pdf report creation..</summary>
        internal static string ErrorPdfReportCreation { get { return ResourceManager.GetString("ErrorPdfReportCreation", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error pencil set not loaded..</summary>
        /// <summary>Looks up a localized string similar to Delete this pencil set?.</summary>
        internal static string DeletePencilSet { get { return ResourceManager.GetString("DeletePencilSet", resourceCulture); } }

        internal static string ErrorPencilSetNotLoaded { get { return ResourceManager.GetString("ErrorPencilSetNotLoaded", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error reading file..</summary>
        internal static string ErrorReadingFile { get { return ResourceManager.GetString("ErrorReadingFile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error receiving version file..</summary>
        internal static string ErrorReceivingVersionFile { get { return ResourceManager.GetString("ErrorReceivingVersionFile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error saving alarms limits..</summary>
        internal static string ErrorSavingAlarmsLimits { get { return ResourceManager.GetString("ErrorSavingAlarmsLimits", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error saving custom UD fto WS..</summary>
        internal static string ErrorSavingCustomUDFtoWS { get { return ResourceManager.GetString("ErrorSavingCustomUDFtoWS", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error saving test to WS..</summary>
        internal static string ErrorSavingTestToWS { get { return ResourceManager.GetString("ErrorSavingTestToWS", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error saving UDF..</summary>
        internal static string ErrorSavingUDF { get { return ResourceManager.GetString("ErrorSavingUDF", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error time line update..</summary>
        internal static string ErrorTimeLineUpdate { get { return ResourceManager.GetString("ErrorTimeLineUpdate", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error trying create file..</summary>
        internal static string ErrorTryingCreateFile { get { return ResourceManager.GetString("ErrorTryingCreateFile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error trying import file..</summary>
        internal static string ErrorTryingImportFile { get { return ResourceManager.GetString("ErrorTryingImportFile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Error user data restore..</summary>
        internal static string ErrorUserDataRestore { get { return ResourceManager.GetString("ErrorUserDataRestore", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Export done: {0}.</summary>
        internal static string ExportDone { get { return ResourceManager.GetString("ExportDone", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Export heat events..</summary>
        internal static string ExportHeatEvents { get { return ResourceManager.GetString("ExportHeatEvents", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Export in progress..</summary>
        internal static string ExportInProgress { get { return ResourceManager.GetString("ExportInProgress", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Export power curve..</summary>
        internal static string ExportPowerCurve { get { return ResourceManager.GetString("ExportPowerCurve", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Export profile..</summary>
        internal static string ExportProfile { get { return ResourceManager.GetString("ExportProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Export trends..</summary>
        internal static string ExportTrends { get { return ResourceManager.GetString("ExportTrends", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Exporting version: {0}.</summary>
        internal static string ExportingVersion { get { return ResourceManager.GetString("ExportingVersion", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Expression not well formed..</summary>
        internal static string ExpressionNotWellFormed { get { return ResourceManager.GetString("ExpressionNotWellFormed", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Expression return null..</summary>
        internal static string ExpressionReturnNull { get { return ResourceManager.GetString("ExpressionReturnNull", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Expression well formed..</summary>
        internal static string ExpressionWellFormed { get { return ResourceManager.GetString("ExpressionWellFormed", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Failed expression evaluation..</summary>
        internal static string FailedExpressionEvaluation { get { return ResourceManager.GetString("FailedExpressionEvaluation", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Feature not available..</summary>
        internal static string FeatureNotAvailable { get { return ResourceManager.GetString("FeatureNotAvailable", resourceCulture); } }

        /// <summary>Looks up a localized string similar to File access problem..</summary>
        internal static string FileAccessProblem { get { return ResourceManager.GetString("FileAccessProblem", resourceCulture); } }

        /// <summary>Looks up a localized string similar to File exceed max size..</summary>
        internal static string FileExceedMaxSize { get { return ResourceManager.GetString("FileExceedMaxSize", resourceCulture); } }

        /// <summary>Looks up a localized string similar to File loaded..</summary>
        internal static string FileLoaded { get { return ResourceManager.GetString("FileLoaded", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Filter time invalid selection: {0}, {1}, {2}.</summary>
        internal static string FilterTimeInvalidSelection { get { return ResourceManager.GetString("FilterTimeInvalidSelection", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Fourier transform left trimed chart title: {0}, {1}, {2}.</summary>
        internal static string FourierTransformLeftTrimedChartTitle { get { return ResourceManager.GetString("FourierTransformLeftTrimedChartTitle", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Fourier transform zero padding chart title: {0}, {1}, {2}.</summary>
        internal static string FourierTransformZeroPaddingChartTitle { get { return ResourceManager.GetString("FourierTransformZeroPaddingChartTitle", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Furnace rated MVA not zero..</summary>
        internal static string FurnaceRatedMVANotZero { get { return ResourceManager.GetString("FurnaceRatedMVANotZero", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Furnace ZMV aref not zero..</summary>
        internal static string FurnaceZMVArefNotZero { get { return ResourceManager.GetString("FurnaceZMVArefNotZero", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Getting configuration..</summary>
        internal static string GettingConfiguration { get { return ResourceManager.GetString("GettingConfiguration", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Getting running version..</summary>
        internal static string GettingRunningVersion { get { return ResourceManager.GetString("GettingRunningVersion", resourceCulture); } }

        /// <summary>Looks up a localized string similar to HMI upgrade disclaimer..</summary>
        internal static string HMIUpgradeDisclaimer { get { return ResourceManager.GetString("HMIUpgradeDisclaimer", resourceCulture); } }

        /// <summary>Looks up a localized string similar to HMI WS version..</summary>
        internal static string HMI_WS_Version { get { return ResourceManager.GetString("HMI_WS_Version", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Has invalid value..</summary>
        internal static string HasInvalidValue { get { return ResourceManager.GetString("HasInvalidValue", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat chart 2 s..</summary>
        internal static string HeatChart2s { get { return ResourceManager.GetString("HeatChart2s", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat report alarms..</summary>
        internal static string HeatReportAlarms { get { return ResourceManager.GetString("HeatReportAlarms", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat report alarms config..</summary>
        internal static string HeatReportAlarmsConfig { get { return ResourceManager.GetString("HeatReportAlarmsConfig", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat sheet not found..</summary>
        internal static string HeatSheetNotFound { get { return ResourceManager.GetString("HeatSheetNotFound", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat sheet print footer..</summary>
        internal static string HeatSheetPrintFooter { get { return ResourceManager.GetString("HeatSheetPrintFooter", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat sheet print header: {0}, {1}.</summary>
        internal static string HeatSheetPrintHeader { get { return ResourceManager.GetString("HeatSheetPrintHeader", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat sheet print header details: {0}, {1}.</summary>
        internal static string HeatSheetPrintHeaderDetails { get { return ResourceManager.GetString("HeatSheetPrintHeaderDetails", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat sheet print header statistics: {0}, {1}.</summary>
        internal static string HeatSheetPrintHeaderStatistics { get { return ResourceManager.GetString("HeatSheetPrintHeaderStatistics", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Heat sheet print header transients: {0}, {1}.</summary>
        internal static string HeatSheetPrintHeaderTransients { get { return ResourceManager.GetString("HeatSheetPrintHeaderTransients", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Import continue: {0}.</summary>
        internal static string ImportContinue { get { return ResourceManager.GetString("ImportContinue", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Import model: {0}.</summary>
        internal static string ImportModel { get { return ResourceManager.GetString("ImportModel", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Increment charge number..</summary>
        internal static string IncrementChargeNumber { get { return ResourceManager.GetString("IncrementChargeNumber", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Info chart groups: {0}, {1}, {2}, {3}.</summary>
        internal static string InfoChartGroups { get { return ResourceManager.GetString("InfoChartGroups", resourceCulture); } }

        /// <summary>Looks up a localized string similar to HMI started {0} days {1} h {2} min {3} s ago.</summary>
        internal static string InfoTimeHMIRestarted { get { return ResourceManager.GetString("InfoTimeHMIRestarted", resourceCulture); } }

        /// <summary>Looks up a localized string similar to User {0} logged as {1} {2} min {3} s ago.</summary>
        internal static string InfoUserRoleTime { get { return ResourceManager.GetString("InfoUserRoleTime", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Input data file not found..</summary>
        internal static string InputDataFileNotFound { get { return ResourceManager.GetString("InputDataFileNotFound", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Invalid advanced control profile..</summary>
        internal static string InvalidAdvancedControlProfile { get { return ResourceManager.GetString("InvalidAdvancedControlProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Invalid model file..</summary>
        internal static string InvalidModelFile { get { return ResourceManager.GetString("InvalidModelFile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Invalid model name..</summary>
        internal static string InvalidModelName { get { return ResourceManager.GetString("InvalidModelName", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Invalid ramps profile..</summary>
        internal static string InvalidRampsProfile { get { return ResourceManager.GetString("InvalidRampsProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Invalid shaper profile..</summary>
        internal static string InvalidShaperProfile { get { return ResourceManager.GetString("InvalidShaperProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Is out of range..</summary>
        internal static string IsOutOfRange { get { return ResourceManager.GetString("IsOutOfRange", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Items are too large..</summary>
        internal static string ItemsAreTooLarge { get { return ResourceManager.GetString("ItemsAreTooLarge", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Load and system restart..</summary>
        internal static string LoadAndSystemRestart { get { return ResourceManager.GetString("LoadAndSystemRestart", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Load configuration disclaimer..</summary>
        internal static string LoadConfigurationDisclaimer { get { return ResourceManager.GetString("LoadConfigurationDisclaimer", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Max controls in panel..</summary>
        internal static string MaxControlsInPanel { get { return ResourceManager.GetString("MaxControlsInPanel", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Max user curve reached: {0}.</summary>
        internal static string MaxUserCurveReached { get { return ResourceManager.GetString("MaxUserCurveReached", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Modbus connection.</summary>
        internal static string ModbusConnection { get { return ResourceManager.GetString("ModbusConnection", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Modbus not ready..</summary>
        internal static string ModbusNotReady { get { return ResourceManager.GetString("ModbusNotReady", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Must select pencil 1..</summary>
        internal static string MustSelectPencil1 { get { return ResourceManager.GetString("MustSelectPencil1", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Must select pencil 123..</summary>
        internal static string MustSelectPencil123 { get { return ResourceManager.GetString("MustSelectPencil123", resourceCulture); } }

        /// <summary>Looks up a localized string similar to ({0} times).</summary>
        internal static string NTimes { get { return ResourceManager.GetString("NTimes", resourceCulture); } }

        /// <summary>Looks up a localized string similar to New connection..</summary>
        internal static string NewConnection { get { return ResourceManager.GetString("NewConnection", resourceCulture); } }

        /// <summary>Looks up a localized string similar to New Cpu disclaimer..</summary>
        internal static string NewCpuDisclaimer { get { return ResourceManager.GetString("NewCpuDisclaimer", resourceCulture); } }

        /// <summary>Looks up a localized string similar to No available data..</summary>
        internal static string NoAvailableData { get { return ResourceManager.GetString("NoAvailableData", resourceCulture); } }

        /// <summary>Looks up a localized string similar to No custom modbus map..</summary>
        internal static string NoCustomModbusMap { get { return ResourceManager.GetString("NoCustomModbusMap", resourceCulture); } }

        /// <summary>Looks up a localized string similar to No data to export..</summary>
        internal static string NoDataToExport { get { return ResourceManager.GetString("NoDataToExport", resourceCulture); } }

        /// <summary>Looks up a localized string similar to No event type info..</summary>
        internal static string NoEventTypeInfo { get { return ResourceManager.GetString("NoEventTypeInfo", resourceCulture); } }

        /// <summary>Looks up a localized string similar to No modbus map using defult..</summary>
        internal static string NoModbusMapUsingDefult { get { return ResourceManager.GetString("NoModbusMapUsingDefult", resourceCulture); } }

        /// <summary>Looks up a localized string similar to No more events..</summary>
        internal static string NoMoreEvents { get { return ResourceManager.GetString("NoMoreEvents", resourceCulture); } }

        /// <summary>Looks up a localized string similar to No more heats found..</summary>
        internal static string NoMoreHeatsFound { get { return ResourceManager.GetString("NoMoreHeatsFound", resourceCulture); } }

        /// <summary>Looks up a localized string similar to No tap combination selected..</summary>
        internal static string NoTapCombinationSelected { get { return ResourceManager.GetString("NoTapCombinationSelected", resourceCulture); } }

        /// <summary>Looks up a localized string similar to No test result available..</summary>
        internal static string NoTestResultAvailable { get { return ResourceManager.GetString("NoTestResultAvailable", resourceCulture); } }

        /// <summary>Looks up a localized string similar to No time span defined..</summary>
        internal static string NoTimeSpanDefined { get { return ResourceManager.GetString("NoTimeSpanDefined", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Not available operation in web server..</summary>
        internal static string NotAvailableOperationInWebServer { get { return ResourceManager.GetString("NotAvailableOperationInWebServer", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Not valid name..</summary>
        internal static string NotValidName { get { return ResourceManager.GetString("NotValidName", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Not valid overcurrent TCC table..</summary>
        internal static string NotValidOvercurrentTCCTable { get { return ResourceManager.GetString("NotValidOvercurrentTCCTable", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Not valid user data restor file..</summary>
        internal static string NotValidUserDataRestorFile { get { return ResourceManager.GetString("NotValidUserDataRestorFile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Not a valid value: {0}.</summary>
        internal static string NotValidValue { get { return ResourceManager.GetString("NotValidValue", resourceCulture); } }

        /// <summary>Looks up a localized string similar to On threshold value below off..</summary>
        internal static string OnThresholdValueBelowOff { get { return ResourceManager.GetString("OnThresholdValueBelowOff", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Open heat chart..</summary>
        internal static string OpenHeatChart { get { return ResourceManager.GetString("OpenHeatChart", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Overcurrent point tool tip: {0}, {1}.</summary>
        internal static string OvercurrentPointToolTip { get { return ResourceManager.GetString("OvercurrentPointToolTip", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Pencil 1..</summary>
        internal static string Pencil1 { get { return ResourceManager.GetString("Pencil1", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Pencil 2..</summary>
        internal static string Pencil2 { get { return ResourceManager.GetString("Pencil2", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Pencil 3..</summary>
        internal static string Pencil3 { get { return ResourceManager.GetString("Pencil3", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Pencil 4..</summary>
        internal static string Pencil4 { get { return ResourceManager.GetString("Pencil4", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Pencil set save overwrite..</summary>
        internal static string PencilSetSaveOverwrite { get { return ResourceManager.GetString("PencilSetSaveOverwrite", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Point could not be added..</summary>
        internal static string PointCouldNotBeAdded { get { return ResourceManager.GetString("PointCouldNotBeAdded", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Power curve wrong base variable value: {0}.</summary>
        internal static string PowerCurveWrongBaseVariableValue { get { return ResourceManager.GetString("PowerCurveWrongBaseVariableValue", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Power curves invalid given tap combination..</summary>
        internal static string PowerCurvesInvalidGivenTapCombination { get { return ResourceManager.GetString("PowerCurvesInvalidGivenTapCombination", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Preferences not restored..</summary>
        internal static string PreferencesNotRestored { get { return ResourceManager.GetString("PreferencesNotRestored", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Preferences not saved..</summary>
        internal static string PreferencesNotSaved { get { return ResourceManager.GetString("PreferencesNotSaved", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Preferences saved..</summary>
        internal static string PreferencesSaved { get { return ResourceManager.GetString("PreferencesSaved", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Rated MVA zero error..</summary>
        internal static string RatedMVA_Zero_Error { get { return ResourceManager.GetString("RatedMVA_Zero_Error", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Regulator connection.</summary>
        internal static string RegulatorConnection { get { return ResourceManager.GetString("RegulatorConnection", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Reset custom histogram..</summary>
        internal static string ResetCustomHistogram { get { return ResourceManager.GetString("ResetCustomHistogram", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Reset profile..</summary>
        internal static string ResetProfile { get { return ResourceManager.GetString("ResetProfile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Revert {0} to revision {1}?.</summary>
        internal static string RevertToRevision { get { return ResourceManager.GetString("RevertToRevision", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Save user defined search error..</summary>
        internal static string SaveUserDefinedSearchError { get { return ResourceManager.GetString("SaveUserDefinedSearchError", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Secondary mechanical stress..</summary>
        internal static string SecondaryMechanicalStress { get { return ResourceManager.GetString("SecondaryMechanicalStress", resourceCulture); } }

        /// <summary>Looks up a localized string similar to See diagnostics..</summary>
        internal static string SeeDiagnostics { get { return ResourceManager.GetString("SeeDiagnostics", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Select revision..</summary>
        internal static string SelectRevision { get { return ResourceManager.GetString("SelectRevision", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Selected test f raise error..</summary>
        internal static string SelectedTest_FRaise_Error { get { return ResourceManager.GetString("SelectedTest_FRaise_Error", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Selected test gain error..</summary>
        internal static string SelectedTest_Gain_Error { get { return ResourceManager.GetString("SelectedTest_Gain_Error", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Selected test properties error..</summary>
        internal static string SelectedTest_Properties_Error { get { return ResourceManager.GetString("SelectedTest_Properties_Error", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Selected test speed test error..</summary>
        internal static string SelectedTest_SpeedTest_Error { get { return ResourceManager.GetString("SelectedTest_SpeedTest_Error", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Selected test step error..</summary>
        internal static string SelectedTest_Step_Error { get { return ResourceManager.GetString("SelectedTest_Step_Error", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Send eoh signal..</summary>
        internal static string SendEohSignal { get { return ResourceManager.GetString("SendEohSignal", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Send soh signal..</summary>
        internal static string SendSohSignal { get { return ResourceManager.GetString("SendSohSignal", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Sending QNX upgrade file..</summary>
        internal static string SendingQNXUpgradeFile { get { return ResourceManager.GetString("SendingQNXUpgradeFile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Sending win upgrade file..</summary>
        internal static string SendingWinUpgradeFile { get { return ResourceManager.GetString("SendingWinUpgradeFile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Set regulator version: {0}.</summary>
        internal static string SetRegulatorVersion { get { return ResourceManager.GetString("SetRegulatorVersion", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Shaper gains auto tune succeed..</summary>
        internal static string ShaperGainsAutoTuneSucceed { get { return ResourceManager.GetString("ShaperGainsAutoTuneSucceed", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Shaper gains auto tune warning..</summary>
        internal static string ShaperGainsAutoTuneWarning { get { return ResourceManager.GetString("ShaperGainsAutoTuneWarning", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Shell not ready..</summary>
        internal static string ShellNotReady { get { return ResourceManager.GetString("ShellNotReady", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Short circuit incoming MVA not zero..</summary>
        internal static string ShortCircuitIncomingMVANotZero { get { return ResourceManager.GetString("ShortCircuitIncomingMVANotZero", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Show tap combination data..</summary>
        internal static string ShowTapCombinationData { get { return ResourceManager.GetString("ShowTapCombinationData", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Starts saturation isec..</summary>
        internal static string StartsSaturationIsec { get { return ResourceManager.GetString("StartsSaturationIsec", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Status modified..</summary>
        internal static string StatusModified { get { return ResourceManager.GetString("StatusModified", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Status modified and set..</summary>
        internal static string StatusModifiedAndSet { get { return ResourceManager.GetString("StatusModifiedAndSet", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Status new..</summary>
        internal static string StatusNew { get { return ResourceManager.GetString("StatusNew", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Status reset..</summary>
        internal static string StatusReset { get { return ResourceManager.GetString("StatusReset", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Status saved..</summary>
        internal static string StatusSaved { get { return ResourceManager.GetString("StatusSaved", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Status saved and set..</summary>
        internal static string StatusSavedAndSet { get { return ResourceManager.GetString("StatusSavedAndSet", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Storing version {0}....</summary>
        internal static string StoringVersion { get { return ResourceManager.GetString("StoringVersion", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Substation ZMV aref not zero..</summary>
        internal static string SubstationZMVArefNotZero { get { return ResourceManager.GetString("SubstationZMVArefNotZero", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Sure to delete template..</summary>
        internal static string SureToDeleteTemplate { get { return ResourceManager.GetString("SureToDeleteTemplate", resourceCulture); } }

        /// <summary>Looks up a localized string similar to System busy load two seconds chart..</summary>
        internal static string SystemBusy_LoadTwoSecondsChart { get { return ResourceManager.GetString("SystemBusy_LoadTwoSecondsChart", resourceCulture); } }

        /// <summary>Looks up a localized string similar to System restart disclaimer..</summary>
        internal static string SystemRestartDisclaimer { get { return ResourceManager.GetString("SystemRestartDisclaimer", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Test in process..</summary>
        internal static string TestInProcess { get { return ResourceManager.GetString("TestInProcess", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Trim operation failure..</summary>
        internal static string TrimOperationFailure { get { return ResourceManager.GetString("TrimOperationFailure", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Two sec data not available..</summary>
        internal static string TwoSecDataNotAvailable { get { return ResourceManager.GetString("TwoSecDataNotAvailable", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Type filter text..</summary>
        internal static string TypeFilterText { get { return ResourceManager.GetString("TypeFilterText", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Unable detach..</summary>
        internal static string UnableDetach { get { return ResourceManager.GetString("UnableDetach", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Undo changes..</summary>
        internal static string UndoChanges { get { return ResourceManager.GetString("UndoChanges", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Unexpected error..</summary>
        internal static string UnexpectedError { get { return ResourceManager.GetString("UnexpectedError", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Upgrade disclaimer..</summary>
        internal static string UpgradeDisclaimer { get { return ResourceManager.GetString("UpgradeDisclaimer", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Upgrade system..</summary>
        internal static string UpgradeSystem { get { return ResourceManager.GetString("UpgradeSystem", resourceCulture); } }

        /// <summary>Looks up a localized string similar to User data restore disclaimer..</summary>
        internal static string UserDataRestoreDisclaimer { get { return ResourceManager.GetString("UserDataRestoreDisclaimer", resourceCulture); } }

        /// <summary>Looks up a localized string similar to User event triggered..</summary>
        internal static string UserEventTriggered { get { return ResourceManager.GetString("UserEventTriggered", resourceCulture); } }

        /// <summary>Looks up a localized string similar to User settings save..</summary>
        internal static string UserSettingsSave { get { return ResourceManager.GetString("UserSettingsSave", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Validate script execution error..</summary>
        internal static string ValidateScriptExecutionError { get { return ResourceManager.GetString("ValidateScriptExecutionError", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Not a valid value: {0}.</summary>
        internal static string ValueNotValid { get { return ResourceManager.GetString("ValueNotValid", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Value out of range..</summary>
        internal static string ValueOutOfRange { get { return ResourceManager.GetString("ValueOutOfRange", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Var phase aggregation: {0}, {1}, {2}.</summary>
        internal static string VarPhaseAggregation { get { return ResourceManager.GetString("VarPhaseAggregation", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Version diff..</summary>
        internal static string VersionDiff { get { return ResourceManager.GetString("VersionDiff", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Versions diff notice..</summary>
        internal static string VersionsDiffNotice { get { return ResourceManager.GetString("VersionsDiffNotice", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Wait configuration..</summary>
        internal static string WaitConfiguration { get { return ResourceManager.GetString("WaitConfiguration", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Wait version file..</summary>
        internal static string WaitVersionFile { get { return ResourceManager.GetString("WaitVersionFile", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Warn units configuration cause overflow..</summary>
        internal static string WarnUnitsConfigurationCauseOverflow { get { return ResourceManager.GetString("WarnUnitsConfigurationCauseOverflow", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Wave log event triggered..</summary>
        internal static string WaveLogEventTriggered { get { return ResourceManager.GetString("WaveLogEventTriggered", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Wave log not valid time..</summary>
        internal static string WaveLogNotValidTime { get { return ResourceManager.GetString("WaveLogNotValidTime", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Web server not available..</summary>
        internal static string WebServerNotAvailable { get { return ResourceManager.GetString("WebServerNotAvailable", resourceCulture); } }

        /// <summary>Looks up a localized string similar to {0} - {1} {2} @ {3}.</summary>
        internal static string WindowTitle { get { return ResourceManager.GetString("WindowTitle", resourceCulture); } }

        /// <summary>Looks up a localized string similar to X axis..</summary>
        internal static string XAxis { get { return ResourceManager.GetString("XAxis", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Y axis..</summary>
        internal static string YAxis { get { return ResourceManager.GetString("YAxis", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Z color axis..</summary>
        internal static string ZColorAxis { get { return ResourceManager.GetString("ZColorAxis", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Z source i equivalent: {0}, {1}.</summary>
        internal static string ZSource_IEquivalent { get { return ResourceManager.GetString("ZSource_IEquivalent", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Z source v nom: {0}, {1}, {2}, {3}.</summary>
        internal static string ZSource_VNom { get { return ResourceManager.GetString("ZSource_VNom", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Z source v rise: {0}, {1}.</summary>
        internal static string ZSource_VRise { get { return ResourceManager.GetString("ZSource_VRise", resourceCulture); } }

        /// <summary>Looks up a localized string similar to Z source z: {0}, {1}, {2}, {3}, {4}, {5}.</summary>
        internal static string ZSource_Z { get { return ResourceManager.GetString("ZSource_Z", resourceCulture); } }
        /// <summary>Looks up a localized string similar to Enter the version code.</summary>
        internal static string EnterVersionCode { get { return ResourceManager.GetString("EnterVersionCode", resourceCulture); } }

    }
}
