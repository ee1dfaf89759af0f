/*
 * Builds the in-memory parameter tree for the application out of `Composite`, `Collection` and
 * `Table` nodes. `DataModel.Model` assembles a fresh root named "DigitArcPX3" from the per-area
 * model getters. `HmiModel` wraps two such roots (one renamed "Edit"), adds HMI-only properties,
 * maps loaded by `ObjectsMap` and extra status frameworks. `Paths` holds the string keys and
 * property names used to find nodes in that tree. `DiagnosticAreasModel` supplies the
 * "DiagnosticAreas" subtree: two tables keyed by point index, padded to fixed sizes (400 and 20
 * rows) by `SetDefaults`.
 */
using System;
using System.Linq;
using Kernel.Message;
using System.Xml;

namespace SelviVex.Model
{
    /// <summary>
    /// Represents the data model that contains all the available
    /// frameworks, this object structure only will be store in the database,
    /// as in HMI parameters it will not have any use
    /// </summary>
    public sealed class DataModel
    {
        #region Constructor
        /// <summary>
        /// Private so the class cannot be instantiated; every member is static and is reached
        /// through the class name.
        /// </summary>
        private DataModel()
		{
		}
		#endregion

        #region Public's methods/properties

        /// <summary>
        /// Returns the data framework complete, containing all parameters
        /// of the application. The default value is applied for most of
        /// them
        /// </summary>
        public static Composite Model
        {
            // Each read builds a brand-new root, so callers can change the returned tree without
            // affecting later reads of `Model`.
            get 
            {
                #region Data Model
                // The root name matches `Paths.Root`, so lookups by that constant find this node.
                Composite model = new Composite("DigitArcPX3");

                // Each child is stored under its own `Name`, so the key of every subtree is
                // whatever name the contributing model getter assigns; the code here never chooses
                // keys itself.
                Composite child = PowerProgramModel.Model;
                model.Add(child.Name, child);

                child = AlarmsModel.LimitsModel;
                model.Add(child.Name, child);

                child = RegulatorProfilesModel.Model;
                model.Add(child.Name, child);

                child = BackPressureControlModel.Model;
                model.Add(child.Name, child);

                child = StagesParametersModel.Model;
                model.Add(child.Name, child);

                child = ShaperModel.Model;
                model.Add(child.Name, child);

                child = CaveInModel.Model;
                model.Add(child.Name, child);

                child = IntegralBlockModel.Model;
                model.Add(child.Name, child);

                child = IntegralPresetModel.Model;
                model.Add(child.Name, child);

                child = RampsModel.Model;
                model.Add(child.Name, child);

                child = IOFiltersModel.Model;
                model.Add(child.Name, child);

                child = ExternalLoopModel.Model;
                model.Add(child.Name, child);

                // `IntegralPresetModel` contributes two subtrees, the regular model above and this
                // balance model, which go in as separate keyed children.
                child = IntegralPresetModel.BalanceModel;
                model.Add(child.Name, child);

                // The four counter presets come from one class but are added as four independent
                // children, each under its own name.
                child = CounterTapsPresetModel.FurnaceTapsCounterPreset;
                model.Add(child.Name, child);

                child = CounterTapsPresetModel.ReactorTapsCounterPreset;
                model.Add(child.Name, child);

                child = CounterTapsPresetModel.SubstationTapsCounterPreset;
                model.Add(child.Name, child);

                child = CounterTapsPresetModel.FurnaceSwitchOnCounter;
                model.Add(child.Name, child);

                child = AutoLowerModel.Model;
                model.Add(child.Name, child);

                child = NccModel.Model;
                model.Add(child.Name, child);

                child = GeneralSettingsModel.Model;
                model.Add(child.Name, child);

                child = GeneralSettingsModel.DiagnosticsModel;
                model.Add(child.Name, child);

                child = ElectricalSystemModel.Model;
                model.Add(child.Name, child);

                child = FurnaceTypeModel.Model;
                model.Add(child.Name, child);

                child = IOConfigurationModel.Model;
                model.Add(child.Name, child);

                child = IOConfigurationModel.VmeIOConfigModel;
                model.Add(child.Name, child);

                child = ManualOperationModel.Model;
                model.Add(child.Name, child);

                child = CommunicationsModel.NetworkSettingsModel;
                model.Add(child.Name, child);

                child = CommunicationsModel.ProfibusConfigModel;
                model.Add(child.Name, child);

                child = CommunicationsModel.ProtocolsModel;
                model.Add(child.Name, child);

                child = CommunicationsModel.VmeCommConfigModel;
                model.Add(child.Name, child);

                child = CommunicationsModel.IOMappingModel;
                model.Add(child.Name, child);

                child = AdvancedControlModel.Model;
                model.Add(child.Name, child);

                child = ElectrodeSpeedTestModel.Model;
                model.Add(child.Name, child);

                child = ElectrodeSpeedTestModel.GainTestModel;
                model.Add(child.Name, child);

                child = ElectrodeSpeedTestModel.ValveTestModel;
                model.Add(child.Name, child);

                child = ElectrodeSpeedTestModel.FastRaiseTestModel;
                model.Add(child.Name, child);

                child = DiagnosticAreasModel.Model;
                model.Add(child.Name, child);

                child = AutoConfigurationBackupModel.Model;
                model.Add(child.Name, child);

                child = ShortCircuitTestModel.Model;
                model.Add(child.Name, child);

                child = UserDefinedVariablesModel.Model;
                model.Add(child.Name, child);

                #endregion
                // The root is returned with only children attached; unlike `HmiModel`, no
                // properties are set on it here.
                return model; 
            }
        }

        /// <summary>
        /// Returns the data framework complete to be used by the HMI
        /// application, containing all parameters
        /// of the application. The default values is applied for most of
        /// them. Also the HMI specific parameters are set
        /// An instance of this object will be sent via TCP when the HMI
        /// connects to its server, in this way the HMI will receive all
        /// params and the corresponding default values
        /// </summary>
        public static Composite HmiModel
        {
            get 
            {
                // `Model` is read twice to get two separately built roots: the first becomes the
                // HMI root and the second is nested inside it.
                Composite hmiModel = Model;
                Composite c = Model;
                // Renaming before the `Add` matters because the child is keyed by `c.Name`; the
                // nested copy is later fetched again with the literal key "Edit".
                c.Name = "Edit";
                hmiModel.Add(c.Name, c);
                // These root properties carry placeholder values ("Default" strings,
                // `default(DateTime)`, `false`) that callers can overwrite.
                hmiModel.Properties.Add("Version", "Default");
                hmiModel.Properties.Add("Description", "Default");
                hmiModel.Properties.Add("Modified", new DateTime());
                hmiModel.Properties.Add("CpuChanged", false);
                // Passed by `ref` so the loader can work directly on the HMI root; it runs before
                // the RegStatus/RegMonitor checks, which therefore see whatever those loaders
                // added.
                ObjectsMap.LoadExceptionalModels(ref hmiModel);
                // The map file path is the application's base directory plus a backslash plus
                // `ObjectsMap.MapFile`, so the file is expected next to the executable.
                string objectsMapFile = AppDomain.CurrentDomain.BaseDirectory + "\\" + ObjectsMap.MapFile;
                ObjectsMap.LoadModbusMapModels(objectsMapFile, ref hmiModel);
                // copy RegStatus and RegMonitor frameworks to be used by
                // RegStatus and RegMonitor forms in the HMI.
                if (hmiModel.ContainsKey("RegStatus"))
                {
                    // The cast assumes the "RegStatus" entry, when present, is a `Collection`; any
                    // other node type would make it throw `InvalidCastException`.
                    Collection oldRegStatus = (Collection)hmiModel["RegStatus"];
                    // Both shells keep the internal name "RegStatus" but are stored under the
                    // distinct keys "RegStatusShell1" and "RegStatusShell2", so lookups must use
                    // the key, not the name.
                    Collection regStatus1 = new Collection("RegStatus");
                    // Each column of the source is added to the shell by name with the source's
                    // value for that column, giving a shell with the same columns as the original.
                    foreach (Column colRegStatus1 in oldRegStatus.Columns)
                        regStatus1.Add(colRegStatus1.Name, oldRegStatus[colRegStatus1.Name]);
                    hmiModel.Add("RegStatusShell1", regStatus1);
                    Collection regStatus2 = new Collection("RegStatus");
                    foreach (Column colRegStatus2 in oldRegStatus.Columns)
                        regStatus2.Add(colRegStatus2.Name, oldRegStatus[colRegStatus2.Name]);
                    hmiModel.Add("RegStatusShell2", regStatus2);
                }
                // Same pattern as RegStatus: two shells named "RegMonitor" stored under
                // "RegMonitorShell1" and "RegMonitorShell2", built only if the loaders produced a
                // "RegMonitor" entry.
                if (hmiModel.ContainsKey("RegMonitor"))
                {
                    Collection oldRegMonitor = (Collection)hmiModel["RegMonitor"];
                    Collection regMonitor1 = new Collection("RegMonitor");
                    foreach (Column colRegMonitor1 in oldRegMonitor.Columns)
                        regMonitor1.Add(colRegMonitor1.Name, oldRegMonitor[colRegMonitor1.Name]);
                    hmiModel.Add("RegMonitorShell1", regMonitor1);
                    Collection regMonitor2 = new Collection("RegMonitor");
                    foreach (Column colRegMonitor2 in oldRegMonitor.Columns)
                        regMonitor2.Add(colRegMonitor2.Name, oldRegMonitor[colRegMonitor2.Name]);
                    hmiModel.Add("RegMonitorShell2", regMonitor2);
                }
                // Gets the nested "Edit" copy added above; `HeatSheet` and user preferences go
                // under it rather than the root.
                Composite parentElement = hmiModel["Edit"] as Composite;
                // `HeatSheetModel` is added only on the HMI side, inside "Edit", and is not part
                // of `Model`.
                Composite child = HeatSheetModel.Model;
                parentElement.Add(child.Name, child);
                // `StatSF` is a `Collection`, not a `Composite`, so it uses a separate variable
                // but is added to the root in the same key-by-name way.
                Collection childCollection = IOCombinedModel.StatSF;
                hmiModel.Add(childCollection.Name, childCollection);                           
                
                // From here on the VME and Profibus status, validation, frequency-response and
                // other HMI-only frameworks go to the root, each keyed by its own name.
                child = CommunicationsModel.VmeStatusModel;
                hmiModel.Add(child.Name, child);

                child = CommunicationsModel.ProfibusStatusModel;
                hmiModel.Add(child.Name, child);

                child = Misc.PwrProgValidationModel;
                hmiModel.Add(child.Name, child);

                child = IOFiltersFrequencyResponse.Model;
                hmiModel.Add(child.Name, child);

                // Model for accumulated error histogram plot data
                child = Misc.AccumErrorHistogramModel;
                hmiModel.Add(child.Name, child);

                // Model for accumulated last heat charges
                childCollection = Misc.LastHeatChargesMWH;
                hmiModel.Add(childCollection.Name, childCollection);                 
                
                // this keeps user preferences in a new framework
                child = Misc.UserPreferences;
                // Like `HeatSheet`, user preferences are placed under the "Edit" copy, not the HMI
                // root.
                parentElement.Add(child.Name, child);
                
                child = VarsConfigModel.Model;
                hmiModel.Add(child.Name, child);
                
                // this keeps system mantenance frame work
                child = Misc.SystemMantenance;
                hmiModel.Add(child.Name, child);

                // keep my AVC Speed Model
                child = ShaperModel.SpeedModel;
                hmiModel.Add(child.Name, child);               

                // keeps the temperature samples data set
                child = Misc.TemperatureSamples;
                hmiModel.Add(child.Name, child);

                // keeps DRI Weight
                child = Misc.DRIWeight;
                hmiModel.Add(child.Name, child);

                // the parameter referred below helps in autodiagnstics screen to track heavy refresh
                hmiModel.Properties.Add("TrackingShell", 0);

                // The returned tree holds the full model twice, at the root and under "Edit", plus
                // all HMI extras; each read rebuilds it and reloads the map file.
                return hmiModel;
            }
        }
        #endregion

        /// <summary>
        /// Locations in structure framework
        /// </summary>
        public static class Paths
        {            
            /// <summary>
            /// Property names that tables set to declare their primary key columns
            /// (comma-separated) and the value that marks a key as empty; `DiagnosticAreasModel`
            /// uses both.
            /// </summary>
            public const string DefaultPKColumnProperyName =
                "PK_COLUMN";
            public const string DefaultPKNullValueProperyName =
                "PK_NULL_VALUE";

            /// <summary>
            /// Must equal the root name used in `DataModel.Model`; the remaining constants are
            /// child keys, so the string value is what lookups depend on, not the constant's name.
            /// </summary>
            public const string Root =
                "DigitArcPX3";
            public const string GeneralSettings = 
                "GeneralSettings";
            public const string DiagnosticsConfig =
                "DiagnosticsConfig";
            public const string ControlDiagram =
                "ControlDiagram";
            public const string FurnaceType =
                "FurnaceType";
            public const string ElectricalSystem =
                "ElectricalSystem";
            public const string IOConfiguration = 
                "IOConfiguration";
            public const string VmeIOConfiguration = 
                "VmeIOConfiguration"; 
            public const string ManualOperation =
                "ManualOperation";
            public const string AlarmsLimits =
                "AlarmsLimits";
            public const string RegulatorProfiles =
                "RegulatorProfiles";
            public const string BackPressureControl =
                 "BackPressureControl";
            public const string IntegralPreset =
                "IntegralPreset";
            public const string BalanceIntegralPreset = 
                "BalanceIntegralPreset";
            public const string StagesParameters =
                "StagesParameters";
            public const string FurnaceTapsCounterPreset = 
                "FurnaceTapsCounterPreset";
            public const string ReactorTapsCounterPreset =
                "ReactorTapsCounterPreset";
            public const string SubstationTapsCounterPreset =
                "SubstationTapsCounterPreset";
            public const string FurnaceSwitchOnCounter =
                "FurnaceSwitchOnCounter";
            public const string PowerPrograms =
                "PowerPrograms";
            /// <summary>
            /// The constant name and its string differ ("ShaperProfiles" vs "ShaperGains"); the
            /// string is the key that is actually used.
            /// </summary>
            public const string ShaperProfiles = 
                "ShaperGains";
            public const string CaveInProfiles =
                "CaveIn";            
            public const string AutoLowerProfiles =
                "AutoLower";            
            public const string ExternalLoopProfiles =
                "ExternalLoop";            
            public const string IntegralProfiles =
                "Integral";
            public const string IOFiltersProfiles =
                "IOFilters";
            public const string NccProfiles =
                "NCC";
            public const string RampsProfiles =
                "Ramps";
            public const string AdvCtrlProfiles =
                "AdvancedControl";
            public const string PlantIdentification = 
               "PlantIdentification";
            public const string VarsConfig = "VarsConfig";     
            public const string HeatSheet =
                "HeatSheet";
            public const string ElectrodeSpeedTest = 
                "ElectrodeSpeedTest";
            public const string GainTest = 
                "GainTest";
            public const string ValveTest =
                "ValveTest";
            public const string FastRaiseTest = 
                "FastRaiseTest";
            public const string ShortCircuitTest =
                "ShortCircuitTest";
            public const string ValveTestCommand =
                "ValveTestCommand";
            public const string TestAnalysis =
                "TestAnalysis";
            public const string DiagnosticAreas =
                "DiagnosticAreas";
            public const string AutoConfigurationBackup =
                "AutoConfigurationBackup";
            public const string UserDefinedVariables = "UserDefinedVariables";

            /// <summary>
            /// Keys for the communications subtrees, grouped in a nested class; callers reach them
            /// as `DataModel.Paths.Communications.NetworkSettings` and so on.
            /// </summary>
            public static class Communications
            {
                public const string NetworkSettings =
                    "NetworkSettings";
                public const string ProfibusConfig =
                    "ProfibusConfiguration";
                public const string Protocols =
                    "CommProtocols";
                public const string VmeConfig =
                    "VmeCommConfiguration";
                public const string IOMapping =
                    "IOMapping";
                public const string CommStatus =
                    "CommStatus";
            }
        }
    }

    /// <summary>
    /// Specific data framework for Diagnostic Areas
    /// Contains parameters like Individual VNeutral and INeutral data
    /// </summary>
    [CodeGenClass]
    public sealed class DiagnosticAreasModel
    {
        // Max VNeutral array size
        public const int MaxVNeutralPoints = 400;
        // Max INeutral array size
        public const int MaxINeutralPoints = 20;

        /// <summary>
        /// Written into the "ModelVersion" property of every `Model` built by this class.
        /// </summary>
        private static short ModelVersion = 9;        

        #region Public methods
        /// <summary>
        /// To deny instantiation of this class
        /// </summary>
        private DiagnosticAreasModel()
        {
        }

        /// <summary>
        /// Returns the Diagnostic Areas framework with the default values
        /// </summary>
        public static Composite Model
        {
            get
            {
                // The name matches `Paths.DiagnosticAreas`, and `Parse` requires a parsed model to
                // carry this same name.
                Composite model = new Composite("DiagnosticAreas");

                // Status is added as a `short` zero and TimeStamp as `default(DateTime)`, giving
                // typed placeholder properties.
                model.Properties.Add("ModelVersion", ModelVersion);                
                model.Properties.Add("Status", (short)0);
                model.Properties.Add("TimeStamp", new DateTime());
                // The tables are added empty and are filled only by `SetDefaults` on the return
                // line, so `Model` always comes back fully populated.
                model.Add("VNeutral", GetVNeutralModel());

                model.Add("INeutral", GetINeutralModel());
                
                // `SetDefaults` fills the tables in place and returns the same composite, so its
                // result can be returned directly.
                return SetDefaults(model);
            }
        }

        /// <summary>
        /// Returns the framework for one individual VNeutral model
        /// </summary>
        public static Table GetVNeutralModel()
        {
            // VNeutral rows are identified by tap and point together, so the same point index can
            // repeat across different furnace taps.
            Table table = new Table("VNeutral");
            // The key value is a comma-separated column list, "FurnaceTap,PointIdx", naming both
            // key columns.
            table.Properties.Add(
                DataModel.Paths.DefaultPKColumnProperyName,
                "FurnaceTap,PointIdx");
            // -1 is declared as the empty-key value; the padding rows from `SetDefaults` and
            // `GetVNeutralPointModel` use -1 in both key columns.
            table.Properties.Add(
                DataModel.Paths.DefaultPKNullValueProperyName,
                -1);
            // The table and the stand-alone rows below share one column-building method, so their
            // column sets stay identical.
            table.Columns = GetVNeutralColumns();
            return table;
        }

        /// <summary>
        /// Returns a DataLine for VNeutral with default
        /// values
        /// </summary>
        public static DataLine GetVNeutralPointModel()
        {
            // Builds a detached row not owned by any table, with a fresh column set and empty
            // keys.
            DataLine dataLine = new DataLine();
            dataLine.Columns = GetVNeutralColumns();
            // Both key columns get -1, the value the table declares as an empty key, and the
            // measurements start at zero.
            dataLine["FurnaceTap"] = -1;
            dataLine["PointIdx"] = -1;
            dataLine["StabilityFactor"] = 0.0;
            dataLine["VNeutral"] = 0.0;

            return dataLine;
        }

        /// <summary>
        /// Returns a Columnset for VNeutral with default values
        /// </summary>
        private static ColumnSet GetVNeutralColumns()
        {
            // Column order and types (two `Int32` keys, two `Double` values) define the VNeutral
            // row layout for both the table and the detached rows.
            ColumnSet columns = new ColumnSet();
            columns.Add("FurnaceTap", typeof(Int32));
            columns.Add("PointIdx", typeof(Int32));
            columns.Add("StabilityFactor", typeof(Double));
            columns.Add("VNeutral", typeof(Double));

            return columns;
        }

        /// <summary>
        /// Returns the framework for one individual INeutral model
        /// </summary>
        public static Table GetINeutralModel()
        {
            // INeutral rows are keyed by point index alone, unlike VNeutral, which also keys on
            // furnace tap.
            Table table = new Table("INeutral");
            table.Properties.Add(
                DataModel.Paths.DefaultPKColumnProperyName,
                "PointIdx");
            table.Properties.Add(
                DataModel.Paths.DefaultPKNullValueProperyName,
                -1);
            table.Columns = GetINeutralColumns();
            return table;
        }

        /// <summary>
        /// Returns a DataLine for INeutral with default
        /// values
        /// </summary>
        public static DataLine GetINeutralPointModel()
        {
            // Detached INeutral row with an empty key (-1) and zeroed measurements, matching the
            // padding rows in `SetDefaults`.
            DataLine dataLine = new DataLine();
            dataLine.Columns = GetINeutralColumns();
            dataLine["PointIdx"] = -1;
            dataLine["StabilityFactor"] = 0.0;
            dataLine["INeutral"] = 0.0;

            return dataLine;
        }

        /// <summary>
        /// Returns a Columnset for INeutral with default values
        /// </summary>
        private static ColumnSet GetINeutralColumns()
        {
            // INeutral layout: one `Int32` key and two `Double` values, with no furnace tap
            // column.
            ColumnSet columns = new ColumnSet();
            columns.Add("PointIdx", typeof(Int32));
            columns.Add("StabilityFactor", typeof(Double));
            columns.Add("INeutral", typeof(Double));

            return columns;
        }

        /// <summary>
        /// Compose the data framework from a XML file. This XML file will be
        /// deserialized to a Composite object with the information provided
        /// </summary>
        private static Composite Parse(
            XmlTextReader xmlText,
            Composite modelBase)
        {
            // Reads an XML-serialized composite and checks it against a reference model before
            // returning it.
            Composite parsedModel = 
                new Composite();
            // Whitespace-only nodes are skipped before parsing begins.
            xmlText.WhitespaceHandling = WhitespaceHandling.None;
            try
            {
                // Any failure while reading the XML is rethrown as `InvalidModelException`
                // wrapping the original exception.
                parsedModel.UnserializeFromXml(xmlText);
            }
            catch (Exception x)
            {
                throw new InvalidModelException(x);
            }

            // Only a parsed root whose name equals the reference model's name goes on to
            // `ModelUtil.Assert`; a different name is rejected outright.
            if (parsedModel.Name == modelBase.Name)
            {
                ModelUtil.Assert(parsedModel, modelBase);
            }
            else
            {
                throw new InvalidModelException("Invalid model name");
            }

            return parsedModel;
        }

        /// <summary>
        /// Class Generator Function
        /// </summary>
        [CodeGenMethod("Diagnostic Areas")]
        public static void GenerateCode(
            string outputDir,
            bool genStruct,
            bool genHeader,
            bool genClass,
            bool genDateTime)
        {
            // Code is generated from a freshly built `Model`, so the output reflects the defaults
            // that `SetDefaults` fills in.
            ModelCodeGenerator.GenerateCode(
                Model,
                outputDir,
                genStruct,
                genHeader,
                genClass,
                genDateTime);
        }

        /// <summary>
        /// Sets the default values for the DiagnosticAreas Model. The values
        /// are used as example for initial test.
        /// </summary>
        public static Composite SetDefaults(Composite model)
        {
            // VNeutral
            double [] arr1VNeutral = { 15d, 25d, 80d, 125d, 1001d, 1001d, 50d, 15d };
            // Index i of the first array goes into StabilityFactor and index i of the second into
            // VNeutral. For example, i = 2 gives StabilityFactor 80 and VNeutral 850. The second
            // array must be at least as long as the first, or indexing fails.
            double [] arr2VNeutral = { 200d, 500d, 850d, 1045d, 1045d, 180d, 180d, 200d };

            // All sample VNeutral rows share tap 28, so with the (FurnaceTap, PointIdx) key they
            // are told apart by point index 0 to 7.
            int furnaceTap = 28;

            // The `as` cast yields null if "VNeutral" is missing or not a `Table`, and the first
            // `NewDataLine` call would then throw; the model passed in must already hold both
            // tables.
            Table vNeutral = model["VNeutral"] as Table;
            // Rows are appended to any existing rows, so calling this twice on the same model
            // doubles the entries.
            for (int i = 0; i < arr1VNeutral.Length; ++i)
            {
                DataLine dataLine = vNeutral.NewDataLine();
                dataLine["FurnaceTap"] = furnaceTap;
                dataLine["PointIdx"] = i;
                dataLine["StabilityFactor"] = arr1VNeutral[i];
                dataLine["VNeutral"] = arr2VNeutral[i];                
                vNeutral.Add(dataLine);               
            }

            // Pads from the sample count up to `MaxVNeutralPoints`: with 8 samples, 392 empty rows
            // are added for 400 in total. If the samples reached the maximum, no padding would be
            // added.
            for (int i = arr1VNeutral.Length; i < DiagnosticAreasModel.MaxVNeutralPoints; ++i)
            {
                DataLine dataLine = vNeutral.NewDataLine();
                dataLine["FurnaceTap"] = -1;
                dataLine["PointIdx"] = -1;
                dataLine["StabilityFactor"] = 0;
                dataLine["VNeutral"] = 0;                    
                vNeutral.Add(dataLine);                
            }

            // INeutral samples map like VNeutral: point i gets StabilityFactor from the first
            // array and INeutral from the second. For example, i = 3 gives 1000 and 1.
            double[] arr1INeutral = { 1000d, 0d, 0d, 1000d, 1000d };
            double[] arr2INeutral = { 0d, 0d, 1d, 1d, 0d };

            // Same precondition as VNeutral: "INeutral" must exist and be a `Table`, or the
            // following `NewDataLine` call throws.
            Table iNeutral = model["INeutral"] as Table;
            for (int i = 0; i < arr1INeutral.Length; ++i)
            {
                DataLine dataLine = iNeutral.NewDataLine();
                dataLine["PointIdx"] = i;
                dataLine["StabilityFactor"] = arr1INeutral[i];                
                dataLine["INeutral"] = arr2INeutral[i];
                iNeutral.Add(dataLine);
            }

            // Pads INeutral to `MaxINeutralPoints`: 5 samples plus 15 empty rows with PointIdx -1
            // give 20 rows.
            for (int i = arr1INeutral.Length; i < DiagnosticAreasModel.MaxINeutralPoints; ++i)
            {
                DataLine dataLine = iNeutral.NewDataLine();
                dataLine["PointIdx"] = -1;
                dataLine["StabilityFactor"] = 0;
                dataLine["INeutral"] = 0;
                iNeutral.Add(dataLine);
            }

            // Returns the same composite that was passed in, now with both tables filled to their
            // fixed sizes.
            return model;
        }
        #endregion
    }
}
