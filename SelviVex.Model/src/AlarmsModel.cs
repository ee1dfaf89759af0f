/*
 * Builds the default alarm-limits configuration as a tree of Kernel.Message containers and checks
 * XML input against it. LimitsModel assembles a root Composite with version, status and timestamp
 * properties and three sections. The sections are a General table of per-alarm rows, a
 * ChargesWeight table of per-charge rows, and a Special composite of named setting collections.
 * Each read of LimitsModel rebuilds the whole tree from the private builder methods.
 * ParseAlarmsLimits and GenerateCode therefore each get their own fresh default tree to work with.
 */
using System;
using System.Xml;
using Kernel.Message;

namespace SelviVex.Model
{
	/// <summary>
	/// Declare methods for all alarms models used in the system.
	/// </summary>
	[CodeGenClass]
	public sealed class AlarmsModel
	{		
		/// <summary>
		/// Read on every get of LimitsModel and stored under the ModelVersion property of the root,
		/// so every tree built from that point carries the value it holds at that moment.
		/// </summary>
		private static short ModelVersion = 41;
		
		/// <summary>
		/// Private and empty, so the class cannot be instantiated; every member is static and
		/// reached through the class name.
		/// </summary>
		private AlarmsModel() {
		}

		/// <summary>
		/// Get the limits model
		/// </summary>
		public static Composite LimitsModel {
			// A new tree is built on every access, so changes a caller makes to the returned
			// Composite never reach later calls. The sections are built and added under the root
			// in the order General, ChargesWeight, Special.
			get {
				Composite model = new Composite("AlarmsLimits");
				
				// Includes the basic attibutes datafile
				model.Properties.Add("ModelVersion", ModelVersion);
				// The cast fixes Status as a short-valued property, and TimeStamp starts at the
				// default DateTime value, DateTime.MinValue.
				model.Properties.Add("Status", (short)0);
				model.Properties.Add("TimeStamp", new DateTime());
				
				// Alarms specific
				model.Properties.Add("TripMaxDuration", (double)20000); // Takes in account the Arcing Delay that can be used in PU i.e. passes the maximum of 10s of most cases.
                // The double casts make both limits double-valued properties rather than int;
                // ElectrodeTripRaiseOffDelay defaults to 1000 and TripMaxDuration to 20000.
                model.Properties.Add("ElectrodeTripRaiseOffDelay", (double)1000);	
					
				// Add sections
				model.Add("General", GetAlarmsLimitsGeneralModel());				
				// ChargesWeight is a Table keyed by ChargeNumber with twelve rows, built by
				// GetAlarmLimitsChargesWeightModel.
				model.Add("ChargesWeight", GetAlarmLimitsChargesWeightModel());
                // Special differs from the two tables: it is a Composite of five named
                // Collections, each holding the settings of one special alarm instead of rows.
                model.Add("Special", GetAlarmLimitsSpecialModel());
		
				// Return the alarms limits master model
				return model;
			}	
		}

		//*****************************************************************************************

		private static Table GetAlarmsLimitsGeneralModel() {
			// The table Name General matches the key under which LimitsModel adds it to the root.
			Table model = new Table("General");
			
			// Alarms Configuration specific identifier key
			model.Properties.Add("PK_COLUMN", "AlarmName");
			
            // Add columns
			model.Columns = GetAlarmLimitColumns();

			// Add alarms		
			model.Add(CreateAlarmLimit("ShortElectrode"			        , true, 0.00,    0.00,    3000));	// DSP
			// One row per alarm, added in this order; all fifty names are distinct, which keeps
			// the AlarmName key column unique. Arguments go name, active, min, max, time, so this
			// row reads Active true, Min 0, Max 9999, Time 0.
			model.Add(CreateAlarmLimit("PressureSPOutOfRange"	        , true, 0.00, 9999.00,       0));	// ColumnControl
            model.Add(CreateAlarmLimit("PressureFeedbackOutOfRange"	    , true, 0.00, 9999.00, 5000));	// ColumnControl
			model.Add(CreateAlarmLimit("SmartARCIsNotActive"	        , true, 0.00,    0.00,30000));	// Supervisory
			model.Add(CreateAlarmLimit("CurrentChannelFault"	        , true, 0.00,    5.00, 3000));	// SVR
			model.Add(CreateAlarmLimit("VoltageChannelFault"	        , true, 0.00,    5.00, 3000));	// SVR
            model.Add(CreateAlarmLimit("PrimaryVoltageChannelFault"	    , true, 0.00,    5.00, 3000));	// SVR
			model.Add(CreateAlarmLimit("LocalIOFault"			        , true, 0.00,    0.00,  200));	// SVR
			model.Add(CreateAlarmLimit("PlcIsNotActive"			        , true, 0.00,    0.00, 5000));	// SVR
			model.Add(CreateAlarmLimit("RegulatorStopped"		        , true, 0.00,    0.00,  200));	// SVR
			model.Add(CreateAlarmLimit("HydraulicNotOK"			        , true, 0.00,    0.00,    0));	// SVR
			model.Add(CreateAlarmLimit("BreakerTrip"			        , true, 0.00,    0.00, 1000));	// SVR
			model.Add(CreateAlarmLimit("SinglePhasing"			        , true, 0.00,    0.00,   60));	// DSP
            model.Add(CreateAlarmLimit("ArcingOnTop"			        , true, 0.00,    0.00,   10));	// DSP
			model.Add(CreateAlarmLimit("ThreePhaseCurrentFault"	        , true, 0.00,    0.00,  100));	// SVR
			model.Add(CreateAlarmLimit("TransformerRatio"		        , true, 0.00,    0.00,   10));	// SVR
			model.Add(CreateAlarmLimit("AnalogInputsFault"		        , true, 0.00,    0.00,  200));	// SVR
			// The min parameter is double, so integer literals such as 80 here are converted
			// implicitly and the row stores Min 80.0.
			model.Add(CreateAlarmLimit("CpuTemperatureIncreasing"       , true, 80,      0.00,    0 ));	// SVR
			model.Add(CreateAlarmLimit("CpuTemperatureCritical"	        , true, 90,      0.00,    0 ));	// SVR
			model.Add(CreateAlarmLimit("BreakerFault"			        , true, 0.00,    0.00, 1000));	// SVR
			model.Add(CreateAlarmLimit("PrimaryVoltageOutOfRange"       , true, 70.00, 130.00, 5000));	// SVR
			model.Add(CreateAlarmLimit("FrequencyChanged"		        , true, 0.00,    0.00,  500));	// SVR - Enabled active by default
            model.Add(CreateAlarmLimit("PositionStuck"	                , true, 1.00,    0.00, 3000));	// ColumnControl
            // The only row created with Active false; every other row in this table starts active.
            model.Add(CreateAlarmLimit("TransformerZNotReady"           , false,1000.00, 0.00,10000));	// ColumnControl
            model.Add(CreateAlarmLimit("PowerDemand"                    , true, 0.00,    0.00,    0));	// AlarmsByThreshold
            // Min may be negative: this row stores Min -1 and Max 1.
            model.Add(CreateAlarmLimit("SpareChannelFault"              , true, -1.00,   1.00, 1000));  // SVR
            model.Add(CreateAlarmLimit("WrongPhaseSequence"             , true, 0.00,    0.00, 1000));  // SVR - Enabled active by default
            model.Add(CreateAlarmLimit("TapCombination"                 , true, 0.00,    0.00, 5000));  // SVR - Enabled active by default
			model.Add(CreateAlarmLimit("LongArcLengthSlagAllowance"     , true, 100.00,  0.00, 5000));  // ColumnControl
			model.Add(CreateAlarmLimit("LongArcLengthElectrode"         , true, 80.00,   0.00, 5000));  // ColumnControl
			model.Add(CreateAlarmLimit("LongArcLengthDelta"             , true, 80.00,   0.00, 5000));  // ColumnControl
			model.Add(CreateAlarmLimit("LongArcLengthWall"              , true, 80.00,   0.00, 5000));  // ColumnControl
			model.Add(CreateAlarmLimit("DriveFault"                     , true, 0.00,    0.00,    0));  // ColumnControl
			model.Add(CreateAlarmLimit("ManualOperation"                , true, 0.00,    0.00,30000));  // ColumnControl
            model.Add(CreateAlarmLimit("InstantaneousOvercurrent"       , true, 0.00,    0.00,    0));  // SVR
            model.Add(CreateAlarmLimit("InverseTimeOvercurrent"         , true, 0.00,    0.00,    0));  // SVR
			model.Add(CreateAlarmLimit("FurnaceTapNotFollowingSP"       , true, 0.00,    0.00,15000));  // ColumnControl
            model.Add(CreateAlarmLimit("ReactorTapNotFollowingSP"       , true, 0.00,    0.00,15000));  // ColumnControl
            model.Add(CreateAlarmLimit("SubstationTapNotFollowingSP"    , true, 0.00,    0.00,15000));  // ColumnControl
            model.Add(CreateAlarmLimit("RuntimeRogowskiMismatch"        , true, 0.00,    0.00,    0));  // ColumnControl
            model.Add(CreateAlarmLimit("ExternalLoopDisabled"           , true, 0.00,    0.00,60000));  // ColumnControl
			model.Add(CreateAlarmLimit("PriVChannelPhaseMismatch"       , true, 0.00,    0.00,  100));	// SVR
			model.Add(CreateAlarmLimit("AirInHydraulic"                 , true, 1.00,   10.00, 1000));  // SVR
			model.Add(CreateAlarmLimit("ExcessiveOLTCUsage"             , true, 0.00,   20.00, 1000));  // SVR
			model.Add(CreateAlarmLimit("QuickTapReversal"               , true, 5.00,    6.00, 1000));  // SVR
			model.Add(CreateAlarmLimit("RollersFailure"                 , true, 2.00,    4.00, 1000));  // ColumnControl
			model.Add(CreateAlarmLimit("CPUTemperatureLow"              , true, 0.00,    0.00,    0));	// SVR
			model.Add(CreateAlarmLimit("ReactorSwitchMismatch"          , true, 0.00,    0.00,  500));  // SVR
			model.Add(CreateAlarmLimit("Counterbalance"                 , true, 0.00,    0.00,  500));  // SVR
			// Min and Max are both 10.565 here, so this row's range has zero width.
			model.Add(CreateAlarmLimit("AbnormalVoltageFault" 		 	, true, 10.565, 10.565, 3000));	// SVR
            return model;
		}

		/// <summary>
		/// Builds one row for the General table. Each row gets its own ColumnSet from
		/// GetAlarmLimitColumns, and the five keys written below must match those column names. The
		/// int time lands in the int Time column, and min and max land in the double columns, so
		/// the values line up with the declared column types.
		/// </summary>
		private static DataLine CreateAlarmLimit(string alarmName, bool active, double min, double max, int time) {
			DataLine line = new DataLine();
			// Set before the five values are written; the table itself gets an identical but
			// separately built ColumnSet in GetAlarmsLimitsGeneralModel.
			line.Columns = GetAlarmLimitColumns();
			line["AlarmName"] = alarmName;
			line["Active"]    = active;
			line["Min"]       = min;
			line["Max"]       = max;
			line["Time"]      = time;
			return line;
		}		
		
		/// <summary>
		/// Returns a new ColumnSet on every call, so the table and each row hold separate instances
		/// with the same five columns in the order AlarmName, Active, Min, Max, Time.
		/// </summary>
		private static ColumnSet GetAlarmLimitColumns() {
			ColumnSet columns = new ColumnSet();
			columns.Add("AlarmName", typeof(String));
			columns.Add("Active", typeof(bool));
			columns.Add("Min", typeof(double));
			columns.Add("Max", typeof(double));
			columns.Add("Time", typeof(int));
			return columns;
		}
		
		//*********************************************************************************
		
		private static Table GetAlarmLimitsChargesWeightModel() {
			// A table of per-charge weight limits keyed by ChargeNumber; its two boolean
			// properties OutOfRangeActive and AllowZeroOnDRIAndPigIron are table-wide flags and
			// both start false.
			Table model = new Table("ChargesWeight");

            model.Properties.Add("OutOfRangeActive", false);
            model.Properties.Add("AllowZeroOnDRIAndPigIron", false);

			// Specific attributes
			model.Properties.Add("PK_COLUMN", "ChargeNumber");
			
			// Columns
			model.Columns = GetChargeColumns();	

			// Add charges
			model.Add(GetChargeModel(1,   1.00, 1000.00, 400.00));       // Charge 1 is DRI (if it is not active it will be the last charge)
			// Charges 1 to 3 share Min 1 and Max 1000 but each has its own Standard value: 400,
			// 350 and 300.
			model.Add(GetChargeModel(2,   1.00, 1000.00, 350.00));
			model.Add(GetChargeModel(3,   1.00, 1000.00, 300.00));
			// The loop adds charges 4 through 12 inclusive, nine rows all with Standard 200, for
			// twelve rows in total. The counter is short to match the chargeNumber parameter and
			// the short ChargeNumber column.
			for (short i = 4; i <= 12; i++) {
				model.Add(GetChargeModel(i, 1.00, 1000.00, 200.00));
			}
			
			return model;
		}

        /// <summary>
        /// Builds one ChargesWeight row. The literal charge numbers 1 to 3 passed to it are int
        /// constants that C# converts to short implicitly, so those calls need no casts.
        /// </summary>
        private static DataLine GetChargeModel(short chargeNumber, double min, double max, double std) {
			DataLine line = new DataLine();
			line.Columns = GetChargeColumns();
			line["ChargeNumber"] = chargeNumber;
			line["Min"] = min;
			line["Max"] = max;
			line["Standard"] = std;
			return line;
		}
		
		/// <summary>
		/// Four columns: ChargeNumber as short, then Min, Max and Standard as double. A new
		/// instance is built on every call, as with GetAlarmLimitColumns.
		/// </summary>
		private static ColumnSet GetChargeColumns() {
			ColumnSet columns = new ColumnSet();
			columns.Add("ChargeNumber", typeof(short));
			columns.Add("Min", typeof(double));
			columns.Add("Max", typeof(double));
			columns.Add("Standard", typeof(double));
			return columns;			
		}

        //********************************************************************************	

        private static Composite GetAlarmLimitsSpecialModel() {
            // Each key here is also the Name given to the Collection built for it, so key and
            // child name match for all five entries.
            Composite model = new Composite("Special");
            model.Add("CrossArc"                  , GetCrossArcModel());                   // AlarmsBySpecialCrossArc
            model.Add("ReactanceOutOfRange"       , GetReactanceOutOfRangeModel());        // AlarmsBySpecialReactanceOutOfRange
            model.Add("ConductiveSlag"            , GetConductiveSlagModel());             // AlarmsBySpecialConductiveSlag
            model.Add("Vibration"                 , GetVibrationModel());                  // AlarmsBySpecialVibration
            model.Add("ArcingRiskHighVoltage"     , GetArcingRiskHighVoltageModel());      // AlarmsBySpecialArcingRiskHighVoltage
            return model;
        }

        // AlarmsBySpecialCrossArc

        private static Collection GetCrossArcModel() {
            // Entries are added as name, declared type, default value. This collection holds an
            // Active flag that defaults true, an OnTimeout of 10000 and an OffTimeout of 30000,
            // and the two unbalance percentages X 30 and V 10.
            Collection model = new Collection("CrossArc");
            model.Add("Active"            , typeof(bool)        , true);
            model.Add("OnTimeout"         , typeof(int)         , 10000);
            model.Add("OffTimeout"        , typeof(int)         , 30000);
            model.Add("XUnbalancePercent" , typeof(double)      , 30d); 
            model.Add("VUnbalancePercent" , typeof(double)      , 10d);
            return model;
		}   

        // AlarmsBySpecialReactanceOutOfRange

        private static Collection GetReactanceOutOfRangeModel() {
            // Same shape as CrossArc but without the voltage unbalance entry: OnTimeout 15000,
            // OffTimeout 30000, UnbalancePercent 30.
            Collection model = new Collection("ReactanceOutOfRange");
            model.Add("Active", typeof(bool), true);
            model.Add("OnTimeout", typeof(int), 15000);   
            model.Add("OffTimeout", typeof(int), 30000);  
            model.Add("UnbalancePercent", typeof(double), 30d);  
            return model;
		}

        // AlarmsBySpecialConductiveSlag

        private static Collection GetGroundFaultModel(string name) {
            // Builds a collection under the given name with Active true and the same OnTimeout
            // 15000 and OffTimeout 30000 as ReactanceOutOfRange, but no percentage entry.
            Collection model = new Collection(name);
            model.Add("Active", typeof(bool), true);
            model.Add("OnTimeout", typeof(int), 15000);
            model.Add("OffTimeout", typeof(int), 30000);  
            return model;
		}

        private static Collection GetConductiveSlagModel() {
            // Detection is window-based: WindowTime 20000 and DetectionLevel 1.05. Two on/off
            // sample-percentage pairs follow, the plain pair at 50/5 and the HighI pair at 60/20,
            // with HighILoadPercent 110. In each pair the on percentage is higher than the off
            // percentage.
            Collection model = new Collection("ConductiveSlag");
            model.Add("Active", typeof(bool), true);
            model.Add("WindowTime", typeof(int), 20000);
            model.Add("DetectionLevel", typeof(double), 1.05d);      
            model.Add("WindowSamplesPctOn", typeof(double), 50);    
            model.Add("WindowSamplesPctOff", typeof(double), 5);  
            model.Add("WindowSamplesPctHighIOn", typeof(double), 60);  
            model.Add("WindowSamplesPctHighIOff", typeof(double), 20);  
            model.Add("HighILoadPercent", typeof(double), 110);
            return model;
		}

        // AlarmsBySpecialVibration

        private static Collection GetVibrationModel() {
            // Three numbered sets of per-phase settings share identical defaults in each set:
            // ActionMode None, SpeedPhase 3000, RampPhase 1000, SmartArcEnableVib false and
            // ElectrodeHeats 2.
            Collection model = new Collection("Vibration");
            model.Add("Active", typeof(bool), true);
            // FreqMin 3 and FreqMax 5 bound a frequency band; WindowPctOn 50 over WindowPctOff 5
            // follows the same on-above-off pattern as ConductiveSlag.
            model.Add("FreqMin", typeof(double), 3d);
            model.Add("FreqMax", typeof(double), 5d);
            model.Add("DetectionLevel", typeof(double), 50.8968832); // 0.465kA/2000rpm
            model.Add("WindowTime", typeof(int), 500);
            model.Add("WindowPctOn", typeof(double), 50);
            model.Add("WindowPctOff", typeof(double), 5);
            // VibrationActionMode.None is passed with a declared type of int, so each mode entry
            // is described to the model as an int.
            model.Add("ActionMode1", typeof(int), VibrationActionMode.None);
            model.Add("ActionMode2", typeof(int), VibrationActionMode.None);
            model.Add("ActionMode3", typeof(int), VibrationActionMode.None);
            model.Add("SpeedPhase1", typeof(double), 3000);
            model.Add("RampPhase1", typeof(double), 1000);
            model.Add("SpeedPhase2", typeof(double), 3000);
            model.Add("RampPhase2", typeof(double), 1000);
            model.Add("SpeedPhase3", typeof(double), 3000);
            model.Add("RampPhase3", typeof(double), 1000);
            model.Add("SmartArcEnableVib1", typeof(bool), false);
            model.Add("SmartArcEnableVib2", typeof(bool), false);
            model.Add("SmartArcEnableVib3", typeof(bool), false);
            model.Add("ElectrodeHeats1", typeof(int), 2);
            model.Add("ElectrodeHeats2", typeof(int), 2);
            model.Add("ElectrodeHeats3", typeof(int), 2);
            model.Add("MinRMSImpedance", typeof(double), 0d);
            return model;
		}

        // AlarmsBySpecialArcingRiskHighVoltage

        private static Collection GetArcingRiskHighVoltageModel() {
            // The only Special collection whose Active flag defaults to false; the other four
            // start true.
            Collection model = new Collection("ArcingRiskHighVoltage");
            model.Add("Active", typeof(bool), false);
            model.Add("WindowTime", typeof(int), 10000);
            model.Add("SamplesPercentON", typeof(double), 20);
            model.Add("SamplesPercentOFF", typeof(double), 10);
            model.Add("RiskVoltage", typeof(double), 900);
            return model;
		}

		//*********************************************************************************
		
		/// <summary>
		/// Parses an alarms limits model
		/// </summary>
		/// <param name="xmlText">Xml text</param>
		public static Composite ParseAlarmsLimits(XmlTextReader xmlText) {
			// Starts from an empty Composite, which UnserializeFromXml then fills from the reader.
			Composite childModel = new Composite();
			// Makes the reader drop whitespace-only nodes; it has to be set before
			// UnserializeFromXml starts reading.
			xmlText.WhitespaceHandling = WhitespaceHandling.None;
			try {
				childModel.UnserializeFromXml(xmlText);
			} catch (Exception ex) {
				// Any exception raised while reading is wrapped in InvalidModelException with the
				// original passed in. Together with the name check below, callers see one
				// exception type for bad input.
				throw new InvalidModelException(ex);
			}
			// The root name must equal AlarmsLimits exactly, since string equality is ordinal and
			// case-sensitive. A well-formed document for another model, or a name such as
			// alarmsLimits, falls through to the throw.
			if (childModel.Name == "AlarmsLimits") {
				// A freshly built LimitsModel is passed to ModelUtil.Assert as the reference
				// beside the parsed tree; the caller receives the parsed tree, not the reference.
				ModelUtil.Assert(childModel, LimitsModel);
				return childModel;
			} 
			throw new InvalidModelException("Invalid model name");
		}				

		//***********************************************************************************
		
		/// <summary>
		/// Generate code for the model. The generation code depends of this method name.
		/// </summary>
		/// <param name="outputDir">Output directory for generated files</param>
		/// <param name="genStruct">Generate structures</param>
		/// <param name="genHeader">Generate headers</param>
		/// <param name="genClass">Generate classes</param>
		/// <param name="genDateTime">Generate date time methods</param>
		[CodeGenMethod("Alarms Limits")]
		public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime) {
			// Passes a fresh default tree, so the generator works from the defaults defined above;
			// the five arguments are forwarded unchanged.
			ModelCodeGenerator.GenerateCode(LimitsModel, outputDir, genStruct, genHeader, genClass, genDateTime);
		}
	}
}
