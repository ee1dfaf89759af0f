/*
 * Builds the default "ElectricalSystem" data model as a tree of Composite, Table and Collection
 * objects, checks a model read back from XML, and passes the default tree to the code generator.
 * The Model getter calls one private factory per section. Each tap table gets its columns and a
 * first row from a paired column factory and row factory, so the same column sets are used to
 * build tables, copy rows and check parsed input. Parse rebuilds those column sets and the
 * ShortCircuit defaults to validate a loaded model, so any column or key added here becomes
 * required in every file parsed afterwards. GenerateCode starts from a fresh Model tree, tags the
 * three tap tables, and hands the tree on.
 */
using System;
using System.Xml;
using Kernel.Message;

namespace SelviVex.Model {
    /// <summary>
    /// Model required by the "Electrical System" package.
    /// </summary>
    [CodeGenClass]
    public sealed class ElectricalSystemModel {
        /// <summary>
        /// Upper bounds on tap counts and table sizes. MaxTapsCombination is the exact number of
        /// rows placed in InvalidTapCombination, and MaxTCCPoints is the number of rows the TCC
        /// table is padded up to. The three tap maxima equal the literal 80 that GenerateCode sets
        /// as DYNAMIC on the tap tables.
        /// </summary>
        public const int MaxReactorTaps        = 80;
        public const int MaxFurnaceTaps        = 80;
        public const int MaxSubstationTaps     = 80;
        public const int MaxTapsCombination    = 400;
        public const int MaxTCCPoints          = 50;
        
        /// <summary>
        /// Written into the root's ModelVersion property as a short. It is static but not readonly,
        /// so a change made at run time shows up in every Model built afterwards.
        /// </summary>
        static short ModelVersion              = 28;

		//===================================================================================
		//  CONSTRUCTOR / DESTRUCTOR   
		//===================================================================================

        /// <summary>
        /// Instantiate and initialize the model.
        /// </summary>
        private ElectricalSystemModel() {
            
		}

		//===================================================================================
        //  MODEL METHODS
		//===================================================================================

        /// <summary>
        /// Provides the model in its Composite form.
        /// </summary>
        public static Composite Model { get {
			// Each read of Model builds a complete new tree, so callers may alter the result, as
			// GenerateCode does, without affecting later reads.
			Composite model = new Composite( "ElectricalSystem" );
            model.Properties["ModelVersion"] = ModelVersion;
            // Status is a short literal and TimeStamp is the default DateTime (DateTime.MinValue),
            // so these entries carry those exact types.
            model.Properties["Status"] = (short) 0;
            model.Properties["TimeStamp"] = new DateTime(); 
			// Sections are added under fixed keys. Parse looks up Furnace, Substation, Reactor and
			// ShortCircuit by these same names.
			model.Add("Furnace", GetFurnaceModel());
			model.Add("Substation", GetSubstationModel());
            model.Add("Reactor", GetReactorModel());
            model.Add("ShortCircuit", GetShortCircuitModel());
            model.Add("PrimaryKV", GetPrimaryKVModel());
            model.Add("Transient", GetTransientModel());
            model.Add("InvalidTapCombination", GetInvalidTapCombinationModel());
            model.Add("Overcurrent", GetOvercurrentModel());
			return model;
		} }

		/// <summary>
		/// Defines the Short Circuit Collection.
		/// </summary>
		private static Collection GetShortCircuitModel() {
			// Each entry is added as name, type and default value. The IncomingPoint and PCC
			// defaults agree (230 kV, 5000 MVA), and the three phases share the same resistance,
			// reactance, L and M defaults. Parse requires every key listed here to be present in a
			// loaded ShortCircuit collection.
			Collection collection = new Collection("ShortCircuit");
			collection.Add("IncomingLineSCCapacity", typeof(double), 0.0);
			collection.Add("IncomingPointKV", typeof(double), 230.0);
			collection.Add("IncomingPointMVA", typeof(double), 5000.0);
			collection.Add("IncomingPointXRRatio", typeof(double), 10.0);
			collection.Add("PCCKV",            typeof(double), 230.0);
			collection.Add("PCCMVA",           typeof(double), 5000.0);
			collection.Add("FurnaceSwitchICapacity", typeof(double), 0.0);
			collection.Add("CablesICapacity",   typeof(double), 0.0 );
			collection.Add("ResistancePhase1",  typeof(double), 0.2 );
			collection.Add("ResistancePhase2",  typeof(double), 0.2 );
			collection.Add("ResistancePhase3",  typeof(double), 0.2 );
			collection.Add("ReactancePhase1",   typeof(double), 0.0 );
			collection.Add("ReactancePhase2",   typeof(double), 0.0 );
			collection.Add("ReactancePhase3",   typeof(double), 0.0 );
			collection.Add("La",                typeof(double), 0.001 );
			collection.Add("Lb",                typeof(double), 0.001 );
			collection.Add("Lc",                typeof(double), 0.001 );
			collection.Add("Mab",               typeof(double), 2.0 );
			collection.Add("Mbc",               typeof(double), 2.0 );
			collection.Add("Mca",               typeof(double), 2.0 );
			return collection;
		}

		/// <summary>
		/// Defines the Furnace Table.
		/// </summary>
		private static Table GetFurnaceModel() {
			Table table = new Table("Furnace");
            // properties
        	table.Properties["EndOfLife"]           = 0;
            // Settings for the whole transformer rather than one tap are kept as table properties.
            // NumberOfTaps starts at 1 to match the single row added below, and PK_COLUMN names
            // Number, which the tap factories fill from their number argument.
            table.Properties["SecondaryConnection"] = false;
            table.Properties["RatedOverloadPct"]    = 0.0;
            table.Properties["RatedMVA"]            = 0.0;
            table.Properties["ImpedanceMVAref"]     = 0.0;
            table.Properties["NumberOfTaps"]        = 1;
            table.Properties["PK_COLUMN"]           = "Number";
            // columns
    		table.Columns = GetFurnaceTapColumns();
			// first line as a model
			table.Add(GetFurnaceTapModel(1));
			return table;
		}

		/// <summary>
		/// Gets a Furnace Tap Model as a DataLine.
		/// </summary>
		public static DataLine GetFurnaceTapModel(int number) {
            // Every call builds a fresh ColumnSet, so rows never share a column set object with
            // the table or with each other. The defaults agree per side: √3 × 34500 V × 1912 A ≈
            // 114.25 MVA and √3 × 850 V × 77600 A ≈ 114.24 MVA, both close to the stored 114.246.
            DataLine dataLine = new DataLine();
            dataLine.Columns = GetFurnaceTapColumns();
            dataLine["Number"] = number;
            dataLine["HV_VLL"] = 34500.0;
            dataLine["HV_AL"] = 1912.0;
            dataLine["LV_VLL"] = 850.0;
            dataLine["LV_AL"] = 77600.0;
            dataLine["MVA"] = 114.246;
            dataLine["Z"] = 9.8;
            dataLine["WyeDelta"] = false;
            dataLine["Vref_PctZ"] = 34500.0;
            dataLine["XR_ratio"] = 20.0;
            return dataLine;
        }

		/// <summary>
		/// Gets a Furnace Tap Model as a DataLine based on another DataLine.
		/// </summary>
		public static DataLine GetFurnaceTapModel(int number, DataLine copy) {
            // Copies every value except Number from copy; Number takes the given argument instead,
            // so a new tap can start from an existing one. The explicit casts require copy to have
            // all these columns, holding a double, or a bool for WyeDelta.
            DataLine dataLine = new DataLine();
            dataLine.Columns = GetFurnaceTapColumns();            
            dataLine["Number"] = number;
            dataLine["HV_VLL"] = (double) copy["HV_VLL"];
            dataLine["HV_AL"] = (double) copy["HV_AL"];
            dataLine["LV_VLL"] = (double) copy["LV_VLL"];
            dataLine["LV_AL"] = (double) copy["LV_AL"];
            dataLine["MVA"] = (double) copy["MVA"];
            dataLine["Z"] = (double) copy["Z"];
            dataLine["WyeDelta"] = (bool) copy["WyeDelta"];
            dataLine["Vref_PctZ"] = (double) copy["Vref_PctZ"];
            dataLine["XR_ratio"] = (double) copy["XR_ratio"];
            return dataLine;
        }

		/// <summary>
		/// Gets the ColumnSet for the Furnace Table.
		/// </summary>
		private static ColumnSet GetFurnaceTapColumns() {
            // These names and types are the furnace tap layout. Parse checks a loaded Furnace
            // table for each of these names, but not for their types.
            ColumnSet columns = new ColumnSet();
            columns.Add("Number",    typeof(int));
            columns.Add("HV_VLL",    typeof(double));
            columns.Add("HV_AL",     typeof(double));
            columns.Add("LV_VLL",    typeof(double));
            columns.Add("LV_AL",     typeof(double));
            columns.Add("MVA",       typeof(double));
            columns.Add("Z",         typeof(double));
            columns.Add("WyeDelta",  typeof(bool));
            columns.Add("Vref_PctZ", typeof(double));
            columns.Add("XR_ratio",  typeof(double));
            return columns;
        }

		/// <summary>
		/// Defines the Substation Table.
		/// </summary>
		private static Table GetSubstationModel() {
			Table table = new Table("Substation");
            // non-repeated fields are placed as properties
            table.Properties["EndOfLife"]           = 0;
            // NumberOfTransformers is stored as a short, while EndOfLife and NumberOfTaps are
            // ints, so readers must unbox each to its matching type.
            table.Properties["NumberOfTransformers"]= (short) 1;
            table.Properties["RatedOverloadPct"]    = 0.0;
            table.Properties["RatedMVA"]            = 0.0;
            table.Properties["ImpedanceMVAref"]     = 0.0;
            table.Properties["NumberOfTaps"]        = 1;
            table.Properties["PK_COLUMN"]           = "Number";
   			// columns
    		table.Columns = GetSubstationTapColumns();
			// first line as a model
			table.Add(GetSubstationTapModel(1));
			return table;
		}

		/// <summary>
		/// Gets a Substation Tap Model as a DataLine.
		/// </summary>
		public static DataLine GetSubstationTapModel(int number) {
            // Same layout as a furnace tap, but with Ksc in place of WyeDelta, and there is no
            // copying overload. The default MVA matches the low-voltage side: √3 × 36000 V × 3012
            // A ≈ 187.81 MVA.
            DataLine dataLine = new DataLine();
            dataLine.Columns = GetSubstationTapColumns();
            dataLine["Number"] = number;
            dataLine["HV_VLL"] = 230000.0;
            dataLine["HV_AL"] = 451.8;
            dataLine["LV_VLL"] = 36000.0;
            dataLine["LV_AL"] = 3012.0;
            dataLine["MVA"] = 187.81;
            dataLine["Z"] = 9.8;
            dataLine["Ksc"] = 1.0;
            dataLine["Vref_PctZ"] = 230000.0;
            dataLine["XR_ratio"] = 20.0;
            return dataLine;
        }

		/// <summary>
		/// Gets the ColumnSet for the Substation Table.
		/// </summary>
		private static ColumnSet GetSubstationTapColumns() {
            // Parse requires each of these names in a loaded Substation table.
            ColumnSet columns = new ColumnSet();
            columns.Add("Number",    typeof(int));
            columns.Add("HV_VLL",    typeof(double));
            columns.Add("HV_AL",     typeof(double));
            columns.Add("LV_VLL",    typeof(double));
            columns.Add("LV_AL",     typeof(double));
            columns.Add("MVA",       typeof(double));
            columns.Add("Z",         typeof(double));
            columns.Add("Ksc",       typeof(double));
            columns.Add("Vref_PctZ", typeof(double));
            columns.Add("XR_ratio",  typeof(double));
            return columns;
        }

		/// <summary>
		/// Defines the Primary KV Collection.
		/// </summary>
		private static Collection GetPrimaryKVModel() {
			// The defaults set the allowed band at 75 to 125 percent, with all three flags off.
			// Parse does not check this collection, so a loaded model may lack it.
			Collection collection = new Collection("PrimaryKV");
            collection.Add("Offline", typeof( bool), false);
            collection.Add("Compensation", typeof(bool), false);
            collection.Add("FilterFrequency", typeof(double), 5.0);
            collection.Add("LimitPercentMin", typeof(double), 75.0);
            collection.Add("LimitPercentMax", typeof(double), 125.0);
            collection.Add("CompensationAlarms", typeof(bool), false);
			return collection;
		}

		/// <summary>
		/// Defines the Reactor Table.
		/// </summary>
		private static Table GetReactorModel() {
			Table table = new Table("Reactor");
            // properties
            table.Properties["FurnaceTertiary"]     = false;
            table.Properties["TerSecRatio"]         = 0.0;
            table.Properties["EndOfLife"]           = 0;
            table.Properties["PrimaryPTSourceSide"] = false;
            table.Properties["RatedOverloadPct"]    = 0.0;
            table.Properties["NumberOfTaps"]        = 1;
            table.Properties["PK_COLUMN"]           = "Number";
            // columns
    		table.Columns = GetReactorTapColumns();
			// first line as a model
			table.Add(GetReactorTapModel(1));
			return table;
		}

		/// <summary>
		/// Gets a Reactor Tap Model as a DataLine.
		/// </summary>
		public static DataLine GetReactorTapModel(int number) {
            DataLine dataLine = new DataLine();
            dataLine.Columns = GetReactorTapColumns();
            dataLine["Number"] = number;
            dataLine["I"] = 1900;
            dataLine["MVA"] = 0.0;
            dataLine["Z"] = 0.0;
            return dataLine;
        }

		/// <summary>
		/// Gets the ColumnSet for the Reactor Table.
		/// </summary>
		private static ColumnSet GetReactorTapColumns() {
            // Reactor taps carry far fewer columns than furnace or substation taps. Parse checks a
            // loaded Reactor table for all four names.
            ColumnSet columns = new ColumnSet();
            columns.Add("Number", typeof(int));
            columns.Add("I",    typeof(int));
            columns.Add("MVA",  typeof(double));
            columns.Add("Z",  typeof(double));
            return columns;
        }

		/// <summary>
		/// Defines the Transient Collection.
		/// </summary>
		private static Collection GetTransientModel() {
			// Every flag starts off except EnableLogSwitchClose, EnableLogSwitchOpen and
			// EnableAnalysis. Thresholds come in On/Off pairs where each On value is at least its
			// Off value. For example, voltage switches on at 10 and off at 7, while the switch
			// close and open pairs use 50 for both.
			Collection collection = new Collection("Transient");
            collection.Add("EnabledV1", typeof(bool), false);
            collection.Add("EnabledV2", typeof(bool), false);
            collection.Add("EnabledV3", typeof(bool), false);
            collection.Add("EnabledI1", typeof(bool), false);
            collection.Add("EnabledI2", typeof(bool), false);
            collection.Add("EnabledI3", typeof(bool), false);
            collection.Add("EnabledPriV", typeof(bool), false);
            collection.Add("EnableLogSwitchClose", typeof(bool), true);
            collection.Add("EnableLogSwitchOpen", typeof(bool), true);
            collection.Add("EnableLogRogowskiNeutral", typeof(bool), false);
            collection.Add("EnableAnalysis", typeof(bool), true);
            collection.Add("EnableLogSecVll1", typeof(bool), false);
            collection.Add("EnableLogSecVll2", typeof(bool), false);
            collection.Add("EnableLogSecVll3", typeof(bool), false);
            collection.Add("EnableLogSinglePhasing1", typeof(bool), false);
            collection.Add("EnableLogSinglePhasing2", typeof(bool), false);
            collection.Add("EnableLogSinglePhasing3", typeof(bool), false);
            collection.Add("ThresholdV_On", typeof(double), 10.0d);
            collection.Add("ThresholdV_Off", typeof(double), 7.0d);
            collection.Add("ThresholdI_On", typeof(double), 100.0d);
            collection.Add("ThresholdI_Off", typeof(double), 60.0d);
            collection.Add("ThresholdPriV_On", typeof(double), 10.0d);
            collection.Add("ThresholdPriV_Off", typeof(double), 7.0d);
            collection.Add("ThresholdSecVll_On", typeof(double), 10.0d);
            collection.Add("ThresholdSecVll_Off", typeof(double), 7.0d);
            collection.Add("ThresholdSinglePhasing_On", typeof(double), 40.0d);
            collection.Add("ThresholdSinglePhasing_Off", typeof(double), 30.0d);
            collection.Add("ThresholdSwClose_On", typeof(double), 50.0d);
            collection.Add("ThresholdSwClose_Off", typeof(double), 50.0d);
            collection.Add("ThresholdSwOpen_On", typeof(double), 50.0d);
            collection.Add("ThresholdSwOpen_Off", typeof(double), 50.0d);
            collection.Add("ThresholdRogowskiNeutral_On", typeof(double), 10000.0d);
            collection.Add("ThresholdRogowskiNeutral_Off", typeof(double), 2000.0d);
            return collection;
		}

        /// <summary>
		/// Defines the InvalidTapCombination Table
		/// </summary>
        private static Table GetInvalidTapCombinationModel() {
            // Fills the table with placeholder rows: the loop runs i from 1 to 400 inclusive,
            // giving exactly 400 rows, each with FurnaceTap 0 and ReactorTap 0. Unlike the tap
            // tables, this table has no NumberOfTaps or PK_COLUMN property.
            Table table = new Table("InvalidTapCombination");
            table.Columns = GetInvalidTapCombinationColumns();
            for (int i = 1; i <= MaxTapsCombination; i++) {
                table.Add(GetInvalidTapCombinationModel(0, 0));
            }
            return table;
        }

        /// <summary>
        /// Shared by the table and by every row built in GetInvalidTapCombinationModel, so both
        /// carry the same two int columns.
        /// </summary>
        private static ColumnSet GetInvalidTapCombinationColumns() {
            ColumnSet columns = new ColumnSet();
            columns.Add("FurnaceTap", typeof(int));
            columns.Add("ReactorTap", typeof(int));
            return columns;
        }

		/// <summary>
		/// Gets an InvalidTapCombination Model as a DataLine.
		/// </summary>
		public static DataLine GetInvalidTapCombinationModel(int furnaceTap, int reactorTap) {
            DataLine dataLine = new DataLine();
            dataLine.Columns = GetInvalidTapCombinationColumns();
            dataLine["FurnaceTap"] = furnaceTap;
            dataLine["ReactorTap"] = reactorTap;
            return dataLine;
        }

		/// <summary>
		/// Defines the Overcurrent Composite.
		/// </summary>
		private static Composite GetOvercurrentModel() {
			// Mixes plain properties (Enabled, CurrentFilter, Standard, Shape, Formula) with two
			// child sections, RelayParameters and TCC, so this node is both a property holder and
			// a container. Parse does not examine any of it.
			Composite model = new Composite("Overcurrent");
            model.Properties["Enabled"]       = false;
            // Overcurrent.Settings
            model.Properties["CurrentFilter"] = 2.0;
            // Overcurrent.ShapeParameters
            model.Properties["Standard"]      = "Default";
            model.Properties["Shape"]         = "ExtremelyInverse";
            model.Properties["Formula"]       = "";
            // Overcurrent.RelayParameters
            model.Add("RelayParameters", GetRelayParameters());
            // Overcurrent.TCC
            model.Add("TCC", GetTCCModel());
			return model;
		}

		/// <summary>
		/// Defines the RelayParameters Collection.
		/// </summary>
		private static Collection GetRelayParameters() {
			// All five parameters are doubles added with their defaults. Nothing here links them
			// to the TCC rows, which are built separately.
			Collection model = new Collection("RelayParameters");
            model.Add("DialTimeMultiplier", typeof(double), 1.0);
            model.Add("LTPUTapPickUp",      typeof(double), 3.0);
            model.Add("Instantaneous",      typeof(double), 6.95);
            model.Add("InstantaneousDelay", typeof(double), 0.01);
            model.Add("BreakerResponse",    typeof(double), 0.033);
			return model;
		}

        /// <summary>
        /// Defines the TCC table.
        /// </summary>
        public static Table GetTCCModel() {
            // model TCC
            Table table = new Table("TCC");
            // count tracks the rows added so far, so the padding loop below can top the table up
            // to MaxTCCPoints.
            table.Columns = GetTCCColumns();
            int count = 0;

            // Data of the default shape

            table.Add(GetTCCLine(table, 0.010,  9.500));   count++;
            table.Add(GetTCCLine(table, 0.100,  9.500));   count++;

            // all the possible lines of a TCC table
            table.Add(GetTCCLine(table, 1.5,    3.000));   count++;
            table.Add(GetTCCLine(table, 2.0,    2.818));   count++;
            table.Add(GetTCCLine(table, 3.0,    2.427));   count++;
            table.Add(GetTCCLine(table, 4.0,    2.145));   count++;
            table.Add(GetTCCLine(table, 5.0,    1.955));   count++;
            table.Add(GetTCCLine(table, 6.0,    1.836));   count++;
            table.Add(GetTCCLine(table, 8.0,    1.645));   count++;
            table.Add(GetTCCLine(table, 10.0,   1.527));   count++;
            table.Add(GetTCCLine(table, 20.0,   1.300));   count++;
            table.Add(GetTCCLine(table, 30.0,   1.209));   count++;
            table.Add(GetTCCLine(table, 40.0,   1.164));   count++;
            table.Add(GetTCCLine(table, 50.0,   1.127));   count++;
            table.Add(GetTCCLine(table, 80.0,   1.091));   count++;
            table.Add(GetTCCLine(table, 100.0,  1.073));   count++;
            table.Add(GetTCCLine(table, 200.0,  1.045));   count++;
            table.Add(GetTCCLine(table, 1000.0, 1.018));   count++;
            // empty lines
            while (count < MaxTCCPoints) {
                DataLine line = table.NewDataLine();
                line["Iipu"] = 0.0;
                line["Time"] = 0.0;
                table.Add(line);
                count ++;
            } 

            return table;
        }

        /// <summary>
        /// Gets a TCC Model as a DataLine.
        /// </summary>
        private static DataLine GetTCCLine(Table model, double Time, double Ipu) {
            // Rows come from model.NewDataLine rather than a fresh ColumnSet, so they take the
            // table's columns. GetTCCModel therefore assigns Columns before calling this.
            DataLine dataLine = model.NewDataLine();
            dataLine["Iipu"] = Ipu;
            dataLine["Time"] = Time;
            return dataLine;
        }


        /// <summary>
        /// Defines the TCC table's columns.
        /// </summary>
        public static ColumnSet GetTCCColumns() {
            // Public, unlike the tap column factories. Both columns are doubles, in the order Iipu
            // then Time.
            ColumnSet columns = new ColumnSet();
            // table columns
            columns.Add("Iipu", typeof(double));
            columns.Add("Time", typeof(double));
			return columns;
        }

        #region Parser

        /// <summary>
        /// Checks the parsed tree against the default layout: root name ElectricalSystem, the four
        /// sections present and of the expected kinds, every default furnace, substation and
        /// reactor column, the two reactor properties, and every default ShortCircuit key. Any
        /// failure, including a deserialization exception, surfaces as InvalidModelException. Other
        /// sections are not checked.
        /// </summary>
        public static Composite Parse(XmlTextReader xmlText) {
            Composite model = new Composite();
            // Changes the caller's reader so that whitespace nodes are skipped before
            // deserializing.
            xmlText.WhitespaceHandling = WhitespaceHandling.None;
            try {
                model.UnserializeFromXml(xmlText);
            }
            catch (Exception exception) {
                // Wraps the caught exception, so callers handle a single exception type for
                // unreadable input.
                throw new InvalidModelException(exception);
            }               
            if ((model.Name == "ElectricalSystem") && model.ContainsKey("Furnace") && model.ContainsKey("Substation") && 
                     model.ContainsKey("Reactor") && model.ContainsKey("ShortCircuit")) {
                // The as casts yield null for a section of the wrong kind. The check below turns
                // that into InvalidModelException rather than a later NullReferenceException.
                Table FurnaceTable = model["Furnace"] as Table;
                Table SubstationTable = model["Substation"] as Table;
                Table ReactorTable = model["Reactor"] as Table;
                Collection ShortCircuit = model["ShortCircuit"] as Collection;

                if ((FurnaceTable != null) && (SubstationTable != null) && (ReactorTable != null) && (ShortCircuit != null)) {
                    // test presence of columns
                    foreach (Column column in GetFurnaceTapColumns()) {
                        if (!FurnaceTable.Columns.Contains(column.Name)) {
                            throw new InvalidModelException();
                        }
                    }
                    foreach (Column column in GetSubstationTapColumns()) {
                        if (!SubstationTable.Columns.Contains(column.Name)) {
                            throw new InvalidModelException();
                        }
                    }
                    if (!ReactorTable.Properties.ContainsKey("FurnaceTertiary") || !ReactorTable.Properties.ContainsKey("TerSecRatio")) {
                        throw new InvalidModelException();
                    }
                    foreach (Column column in GetReactorTapColumns()) {
                        if (!ReactorTable.Columns.Contains(column.Name)) {
                            throw new InvalidModelException();
                        }
                    }        
                    // A fresh default collection supplies the required keys, so adding a key to
                    // GetShortCircuitModel makes older files that lack it fail here.
                    foreach (string key in GetShortCircuitModel().Keys) {
                        if (!ShortCircuit.ContainsKey(key)) {
                            throw new InvalidModelException();
                        }
                    }
                }
                else {
                    throw new InvalidModelException();
                }
                // The loaded tree is returned as read, with no defaults filled in for absent
                // sections.
                return model;
            }
            else {
                throw new InvalidModelException();
            }
        }    

        #endregion

        #region Code Generation

        [CodeGenMethod("Electrical System")]
        public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime) {
            // Model builds a new tree, so the DYNAMIC properties added here never reach other
            // users of Model, and no earlier call can have set them already.
            Composite model = Model;
            Table furnaceTable = model["Furnace"] as Table;
            // DYNAMIC is set to 80 on the three tap tables only. InvalidTapCombination and TCC go
            // to the generator with their fixed row counts.
            furnaceTable.Properties.Add("DYNAMIC", 80);
            Table substationTable = model["Substation"] as Table;
            substationTable.Properties.Add("DYNAMIC", 80);
            Table reactorTable = model["Reactor"] as Table;
            reactorTable.Properties.Add("DYNAMIC", 80);
            // outputDir and all four flags are forwarded unchanged to ModelCodeGenerator together
            // with the tagged tree.
            ModelCodeGenerator.GenerateCode(model, outputDir, genStruct, genHeader, genClass, genDateTime);
        }
        
        #endregion
    }

}
