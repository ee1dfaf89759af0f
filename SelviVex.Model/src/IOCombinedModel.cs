/*
 * Defines the fixed layout of several named message collections, each exposed as a static
 * read-only property on a class that cannot be instantiated. Each getter creates a new
 * Kernel.Message.Collection, passing a name that matches the property's own name. It then adds a
 * fixed list of named entries, each with a declared or implied type and a starting value, and
 * returns the collection. The getters share no state, so every read builds an independent
 * collection from the literals written here, and no order of calls is required.
 */
using System;
using Kernel.Message;

namespace SelviVex.Model
{
	/// <summary>
	/// This class has properties for building collections, that define
	/// the messages that are exchanged.
	/// </summary>
	public sealed class IOCombinedModel
	{
		/// <summary>
		/// This private, parameterless constructor is the only one, so the class cannot be created
		/// from outside and is reached only through its static properties. Together with sealed, it
		/// also blocks subclassing.
		/// </summary>
		private IOCombinedModel()
		{}

		/// <summary>
		/// Create the IO frame collection.
		/// </summary>
		public static Kernel.Message.Collection IOFrame
		{
			// The collection is built from scratch on every read and is never cached, so two reads
			// give two distinct objects. Code that needs one shared instance must hold on to the
			// result itself, and reading this property in a loop repeats all 72 Add calls each
			// time.
			get
			{
				// The constructor name is the same text as the property name, as in every getter
				// in this class; keep the two matching when adding or renaming a collection.
				Kernel.Message.Collection collection = new Kernel.Message.Collection("IOFrame");
				
				#region Create IOFrame

				// Every IOFrame entry uses the two-argument Add with the value cast to float, so
				// each starts as a float zero rather than an integer zero. Per-phase quantities
				// come in groups of three, suffixed 1, 2 and 3.
				collection.Add("Current1", (float) 0);
				collection.Add("Current2", (float) 0);
				collection.Add("Current3", (float) 0);
				collection.Add("Voltage1", (float) 0);
				collection.Add("Voltage2", (float) 0);
				collection.Add("Voltage3", (float) 0);
				collection.Add("MVA1", (float) 0);
				collection.Add("MVA2", (float) 0);
				collection.Add("MVA3", (float) 0);
				collection.Add("MW1", (float) 0);
				collection.Add("MW2", (float) 0);
				collection.Add("MW3", (float) 0);
				collection.Add("MVAR1", (float) 0);
				collection.Add("MVAR2", (float) 0);
				collection.Add("MVAR3", (float) 0);
				collection.Add("PF1", (float) 0);
				collection.Add("PF2", (float) 0);
				collection.Add("PF3", (float) 0);
				// The totals and TotPF carry no phase suffix and sit between the per-phase groups.
				// Add any new per-phase quantity as a full triple so the layout stays uniform.
				collection.Add("MVATot", (float) 0);
				collection.Add("MWTot", (float) 0);
				collection.Add("MVARTot", (float) 0);
				collection.Add("TotPF", (float) 0);
				collection.Add("Z1", (float) 0);
				collection.Add("Z2", (float) 0);
				collection.Add("Z3", (float) 0);
				collection.Add("R1", (float) 0);
				collection.Add("R2", (float) 0);
				collection.Add("R3", (float) 0);
				collection.Add("X1", (float) 0);
				collection.Add("X2", (float) 0);
				collection.Add("X3", (float) 0);
				collection.Add("L1", (float) 0);
				collection.Add("L2", (float) 0);
				collection.Add("L3", (float) 0);
				collection.Add("RWI1", (float) 0);
				collection.Add("RWI2", (float) 0);
				collection.Add("RWI3", (float) 0);
				collection.Add("RWIHeat1", (float) 0);
				collection.Add("RWIHeat2", (float) 0);
				collection.Add("RWIHeat3", (float) 0);
				collection.Add("RWICharge1", (float) 0);
				collection.Add("RWICharge2", (float) 0);
				collection.Add("RWICharge3", (float) 0);
				// The neutral values appear once each, in plain and Norm forms, with no per-phase
				// suffix.
				collection.Add("INeutral", (float) 0);
				collection.Add("VNeutral", (float) 0);
				collection.Add("INeutralNorm", (float) 0);
				collection.Add("VNeutralNorm", (float) 0);
				collection.Add("PriVoltage", (float) 0);
				collection.Add("ArcResistance1", (float) 0);
				collection.Add("ArcResistance2", (float) 0);
				collection.Add("ArcResistance3", (float) 0);
				// The line-to-line voltages are keyed by phase pairs 12, 23 and 31 rather than by
				// single phase numbers.
				collection.Add("VoltageLineToLine12", (float) 0);
				collection.Add("VoltageLineToLine23", (float) 0);
				collection.Add("VoltageLineToLine31", (float) 0);
				collection.Add("ArcEfficiency1", (float) 0);
				collection.Add("ArcEfficiency2", (float) 0);
				collection.Add("ArcEfficiency3", (float) 0);
				// Every phasor angle is named relative to V1, so V1 itself has no angle entry;
				// these five entries are the only angles in the frame.
				collection.Add("PhasorAngleV1V2", (float) 0);
				collection.Add("PhasorAngleV1V3", (float) 0);
				collection.Add("PhasorAngleV1I1", (float) 0);
				collection.Add("PhasorAngleV1I2", (float) 0);
				collection.Add("PhasorAngleV1I3", (float) 0);
				collection.Add("ExtinctionVoltage1", (float) 0);
				collection.Add("ExtinctionVoltage2", (float) 0);
				collection.Add("ExtinctionVoltage3", (float) 0);
				collection.Add("ReignitionVoltage1", (float) 0);
				collection.Add("ReignitionVoltage2", (float) 0);
				collection.Add("ReignitionVoltage3", (float) 0);
				// CurrentLoadPercentAvg follows the load-percent triple as its single averaged
				// entry and closes the 72-entry list.
				collection.Add("CurrentLoadPercent1", (float) 0);
				collection.Add("CurrentLoadPercent2", (float) 0);
				collection.Add("CurrentLoadPercent3", (float) 0);
				collection.Add("CurrentLoadPercentAvg", (float) 0);
				#endregion
				
				return collection;

			}
		}

		/// <summary>
		/// Builds the Tap Status collection.
		/// </summary>
		public static Kernel.Message.Collection TapStatus
		{
			// Like every getter here, this makes a new three-entry collection on each read.
			get
			{
				Kernel.Message.Collection collection = new Kernel.Message.Collection("TapStatus");
				
				#region Create TapStatus
				
				// The three Actual tap entries are declared Int16 and start at zero. The setpoints
				// with the same prefixes live in RegStatus, where they start at one instead.
				collection.Add("FurnaceTapActual", typeof(Int16), 0);
				collection.Add("ReactorTapActual", typeof(Int16), 0);
				collection.Add("SubstationTapActual", typeof(Int16), 0);
				#endregion
				
				return collection;
			}
		}

		/// <summary>
		/// Builds the measured pressure collection.
		/// </summary>
		public static Kernel.Message.Collection MeasuredPressure
		{
			get
			{
				Kernel.Message.Collection collection = new Kernel.Message.Collection("MeasuredPressure");
				
				#region Create MeasuredPressure
				
				// Raw and processed pressures are kept side by side, three of each, all starting
				// at float zero. RegStatus separately carries InitialPressure1 to 3 as Single, the
				// same type as float.
				collection.Add("RawPressure1", (float) 0);
				collection.Add("RawPressure2", (float) 0);
				collection.Add("RawPressure3", (float) 0);
				collection.Add("Pressure1", (float) 0);
				collection.Add("Pressure2", (float) 0);
				collection.Add("Pressure3", (float) 0);
				#endregion
				
				return collection;
			}
		}
		
		/// <summary>
		/// Builds the StatSF collection.
		/// </summary>
		public static Kernel.Message.Collection StatSF
		{
			get
			{
				// StatSF holds nine entries, all added with the same two-argument float form that
				// IOFrame uses.
				Kernel.Message.Collection collection = new Kernel.Message.Collection("StatSF");
				
				#region Create StatSF
				
				// The Current, Voltage, INeutral and VNeutral names repeat names already used in
				// IOFrame. Entries with equal names are told apart only by the collection they
				// belong to, so read each value from the intended collection.
				collection.Add("Current1", (float) 0);
				collection.Add("Current2", (float) 0);
				collection.Add("Current3", (float) 0);
				collection.Add("Voltage1", (float) 0);
				collection.Add("Voltage2", (float) 0);
				collection.Add("Voltage3", (float) 0);
				collection.Add("INeutral", (float) 0);
				collection.Add("VNeutral", (float) 0);
				// VPri is spelled differently from PriVoltage in IOFrame, so code that copies
				// between the two collections cannot pair them by name alone.
				collection.Add("VPri", (float) 0);
				#endregion
				
				return collection;
			}
		}
	

		/// <summary>
		/// Builds the Physical Frame collection.
		/// </summary>
		public static Kernel.Message.Collection PhysicalFrame
		{
			get
			{
				// PhysicalFrame is built from 37 Boolean entries, then one Int16 entry, then 12
				// Double entries, each added with the three-argument Add so the type is stated
				// explicitly.
				Kernel.Message.Collection collection = new Kernel.Message.Collection("PhysicalFrame");
				
				#region Create PhysicalFrame
				
		        // Every Boolean starts false, so a freshly built frame reports none of these flags
		        // as set.
		        collection.Add("JSRaiseMaster", typeof(System.Boolean), false);
		        collection.Add("JSRaisePhase1", typeof(System.Boolean), false);
		        collection.Add("JSRaisePhase2", typeof(System.Boolean), false);
		        collection.Add("JSRaisePhase3", typeof(System.Boolean), false);
		        collection.Add("AutoMaster", typeof(System.Boolean), false);
		        collection.Add("AutoPhase1", typeof(System.Boolean), false);
		        collection.Add("AutoPhase2", typeof(System.Boolean), false);
		        collection.Add("AutoPhase3", typeof(System.Boolean), false);
		        collection.Add("TopLSPhase1", typeof(System.Boolean), false);
		        collection.Add("TopLSPhase2", typeof(System.Boolean), false);
		        collection.Add("TopLSPhase3", typeof(System.Boolean), false);
		        collection.Add("SlowDownPhase1", typeof(System.Boolean), false);
		        collection.Add("SlowDownPhase2", typeof(System.Boolean), false);
		        collection.Add("SlowDownPhase3", typeof(System.Boolean), false);
		        collection.Add("EndOfHeat", typeof(System.Boolean), false);
		        collection.Add("VacuumSW", typeof(System.Boolean), false);
		        // The JSLower group comes after several other groups rather than next to JSRaise;
		        // only the names link the two groups, not their positions.
		        collection.Add("JSLowerMaster", typeof(System.Boolean), false);
		        collection.Add("JSLowerPhase1", typeof(System.Boolean), false);
		        collection.Add("JSLowerPhase2", typeof(System.Boolean), false);
		        collection.Add("JSLowerPhase3", typeof(System.Boolean), false);
		        // NCCPhase1 to 3 also appear as Boolean entries in RegStatus, but those are
		        // separate entries in a separate collection.
		        collection.Add("NCCPhase1", typeof(System.Boolean), false);
		        collection.Add("NCCPhase2", typeof(System.Boolean), false);
		        collection.Add("NCCPhase3", typeof(System.Boolean), false);
		        collection.Add("BottomLSPhase1", typeof(System.Boolean), false);
		        collection.Add("BottomLSPhase2", typeof(System.Boolean), false);
		        collection.Add("BottomLSPhase3", typeof(System.Boolean), false);
		        collection.Add("LastCharge", typeof(System.Boolean), false);
		        collection.Add("HydraulicOk", typeof(System.Boolean), false);
		        collection.Add("StartOfHeat", typeof(System.Boolean), false);
		        collection.Add("SlowDown2Phase1", typeof(System.Boolean), false);
		        collection.Add("SlowDown2Phase2", typeof(System.Boolean), false);
		        collection.Add("SlowDown2Phase3", typeof(System.Boolean), false);
		        collection.Add("DisableLogs", typeof(System.Boolean), false);
		        collection.Add("DownTime", typeof(System.Boolean), false);
		        collection.Add("DriveFault1", typeof(System.Boolean), false);
		        collection.Add("DriveFault2", typeof(System.Boolean), false);
		        collection.Add("DriveFault3", typeof(System.Boolean), false);
		        // ShellNumber is the only integer entry in this frame and sits between the Boolean
		        // block and the Double block.
		        collection.Add("ShellNumber", typeof(Int16), 0);
		        // Each Double start value is cast to Double, so it matches the declared type. The
		        // 12 entries form four per-phase triples, with raw electrode positions kept apart
		        // from the processed ones.
		        collection.Add("ElectrodePosition1", typeof(Double), (Double) 0);
		        collection.Add("ElectrodePosition2", typeof(Double), (Double) 0);
		        collection.Add("ElectrodePosition3", typeof(Double), (Double) 0);
		        collection.Add("SpoolPosition1", typeof(Double), (Double) 0);
		        collection.Add("SpoolPosition2", typeof(Double), (Double) 0);
		        collection.Add("SpoolPosition3", typeof(Double), (Double) 0);
		        collection.Add("ElectrodeSpeed1", typeof(Double), (Double) 0);
		        collection.Add("ElectrodeSpeed2", typeof(Double), (Double) 0);
		        collection.Add("ElectrodeSpeed3", typeof(Double), (Double) 0);
		        collection.Add("RawElectrodePosition1", typeof(Double), (Double) 0);
		        collection.Add("RawElectrodePosition2", typeof(Double), (Double) 0);
		        collection.Add("RawElectrodePosition3", typeof(Double), (Double) 0);
				#endregion
				
				return collection;
			}
		}
		
		/// <summary>
		/// Builds the regulator outputs collection.
		/// </summary>
		public static Kernel.Message.Collection RegOutputs
		{
			get
			{
				// RegOutputs has 15 entries: nine Double outputs in three per-phase triples,
				// followed by six Boolean flags in two triples.
				Kernel.Message.Collection collection = new Kernel.Message.Collection("RegOutputs");
				
				#region Create RegOutputs
				
				// Each phase has three forms of the regulator output (plain, Raw and Ramped), and
				// each triple is listed in phase order 1, 2, 3.
				collection.Add("RegulatorOutPhase1", typeof(Double), (Double) 0);
				collection.Add("RegulatorOutPhase2", typeof(Double), (Double) 0);
				collection.Add("RegulatorOutPhase3", typeof(Double), (Double) 0);
				collection.Add("RawRegOutPhase1", typeof(Double), 0);
				collection.Add("RawRegOutPhase2", typeof(Double), 0);
				collection.Add("RawRegOutPhase3", typeof(Double), 0);
				collection.Add("RampedRegOutPhase1", typeof(Double), 0);
				collection.Add("RampedRegOutPhase2", typeof(Double), 0);
				collection.Add("RampedRegOutPhase3", typeof(Double), 0);
				// The FastRaise and BlockValve flags start false, so a fresh collection reports
				// none of them active.
				collection.Add("FastRaisePhase1", typeof(System.Boolean), false);
				collection.Add("FastRaisePhase2", typeof(System.Boolean), false);
				collection.Add("FastRaisePhase3", typeof(System.Boolean), false);
				collection.Add("BlockValvePhase1", typeof(System.Boolean), false);
				collection.Add("BlockValvePhase2", typeof(System.Boolean), false);
				collection.Add("BlockValvePhase3", typeof(System.Boolean), false);
				#endregion
				
				return collection;
			}
		}
	
		/// <summary>
		/// Builds the regulator status collection.
		/// </summary>
		public static Kernel.Message.Collection RegStatus
		{
			get
			{
				// RegStatus is the largest collection, with 116 entries that mix Int16, Double,
				// Boolean and Single. Every read of this property runs all 116 Add calls.
				Kernel.Message.Collection collection = new Kernel.Message.Collection("RegStatus");
				
				#region Create RegStatus
				
				// The heat number is held in four separate Int16 entries suffixed 0 to 3, listed
				// with suffix 0 first.
				collection.Add("HeatNumber0", typeof(Int16), (Int16) 0);
				collection.Add("HeatNumber1", typeof(Int16), (Int16) 0);
				collection.Add("HeatNumber2", typeof(Int16), (Int16) 0);
				collection.Add("HeatNumber3", typeof(Int16), (Int16) 0);
				collection.Add("ChargeMWH", typeof(Double), 0);
				collection.Add("HeatMWH", typeof(Double), 0);
				collection.Add("HeatKWHTon", typeof(Double), 0);
				collection.Add("ChargeKWHTon", typeof(Double), 0);
				collection.Add("TapToTap", typeof(Double), 0);
				collection.Add("PowerOn", typeof(Double), 0);
				collection.Add("PowerOff", typeof(Double), 0);
				collection.Add("HeatAvgMW", typeof(Double), 0);
				collection.Add("ChargeAvgMW", typeof(Double), 0);
				// ControlMode starts at 2, while HeatStage and RegulationMode start at 0. A
				// freshly built collection therefore reports 2 here, and changing this literal
				// changes what every new RegStatus starts with.
				collection.Add("ControlMode", typeof(Int16), (Int16) 2);
				collection.Add("HeatStage", typeof(Int16), (Int16) 0);
				collection.Add("RegulationMode", typeof(Int16), (Int16) 0);
				collection.Add("ExtMultiplier", typeof(Int16), 0);
				collection.Add("IntMultiplier", typeof(Int16), 0);
				collection.Add("SetpointRequested", typeof(Double), 0);
				collection.Add("SetpointActual", typeof(Double), 0);
				collection.Add("ArcLengthSP", typeof(Double), 0);
				// The three tap setpoints start at 1, while the Actual taps in TapStatus and the
				// PwrProg taps below start at 0. A fresh TapStatus and a fresh RegStatus therefore
				// hold different tap values.
				collection.Add("FurnaceTapSP", typeof(Int16), 1);
				collection.Add("ReactorTapSP", typeof(Int16), 1);
				collection.Add("SubstationTapSP", typeof(Int16), 1);
				// The PwrProg block holds the program number, charge, step, energy values, mode,
				// setpoint and three taps, all starting at zero.
				collection.Add("PwrProgNumber", typeof(Int16), (Int16) 0);
				collection.Add("PwrProgCharge", typeof(Int16), (Int16) 0);
				collection.Add("PwrProgStep", typeof(Int16), (Int16) 0);
				collection.Add("PwrProgMWH", typeof(Double), (Double) 0);
				collection.Add("PwrProgKWHTon", typeof(Double), (Double) 0);
				collection.Add("PwrProgMode", typeof(Int16), (Int16) 0);
				collection.Add("PwrProgSetpoint", typeof(Double), (Double) 0);
				collection.Add("PwrProgFurnaceTap", typeof(Int16), (Int16) 0);
				collection.Add("PwrProgReactorTap", typeof(Int16), (Int16) 0);
				collection.Add("PwrProgSubstationTap", typeof(Int16), (Int16) 0);
				collection.Add("ElectrodePhase1", typeof(Int16), (Int16) 0);
				collection.Add("ElectrodePhase2", typeof(Int16), (Int16) 0);
				collection.Add("ElectrodePhase3", typeof(Int16), (Int16) 0);
				// The reference values come as four per-phase Double triples: setpoint, feedback,
				// raw feedback and ExtLoop feedback.
				collection.Add("RefSetpointPhase1", typeof(Double), 0);
				collection.Add("RefSetpointPhase2", typeof(Double), 0);
				collection.Add("RefSetpointPhase3", typeof(Double), 0);
				collection.Add("RefFeedbackPhase1", typeof(Double), 0);
				collection.Add("RefFeedbackPhase2", typeof(Double), 0);
				collection.Add("RefFeedbackPhase3", typeof(Double), 0);
				collection.Add("RefRawFeedbackPhase1", typeof(Double), 0);
				collection.Add("RefRawFeedbackPhase2", typeof(Double), 0);
				collection.Add("RefRawFeedbackPhase3", typeof(Double), 0);
				collection.Add("RefExtLoopFeedbackPhase1",  typeof(Double), 0);
				collection.Add("RefExtLoopFeedbackPhase2",  typeof(Double), 0);
				collection.Add("RefExtLoopFeedbackPhase3",  typeof(Double), 0);
				// From here through InvalidSubstationTap, every entry is a Boolean that starts
				// false.
				collection.Add("CaveInPhase1", typeof(System.Boolean), false);
				collection.Add("CaveInPhase2", typeof(System.Boolean), false);
				collection.Add("CaveInPhase3", typeof(System.Boolean), false);
				collection.Add("NCCPhase1", typeof(System.Boolean), false);
				collection.Add("NCCPhase2", typeof(System.Boolean), false);
				collection.Add("NCCPhase3", typeof(System.Boolean), false);
				// The spare channel is split across two Boolean entries, a low bit and a high bit.
				collection.Add("SpareOutChLowBit",  typeof(System.Boolean), false);
				collection.Add("SpareOutChHighBit",  typeof(System.Boolean), false);
				collection.Add("PowerProgramAuto",  typeof(System.Boolean), false);
				collection.Add("SmartArcAuto",  typeof(System.Boolean), false);
				collection.Add("AutoLowerPhase1",  typeof(System.Boolean), false);
				collection.Add("AutoLowerPhase2",  typeof(System.Boolean), false);
				collection.Add("AutoLowerPhase3",  typeof(System.Boolean), false);
				collection.Add("EndOfPowerProg",  typeof(System.Boolean), false);
				collection.Add("EndOfCharge",  typeof(System.Boolean), false);
				collection.Add("FurnaceZeroCurrent",  typeof(System.Boolean), false);
				collection.Add("ZeroCurrentPhase1",  typeof(System.Boolean), false);
				collection.Add("ZeroCurrentPhase2",  typeof(System.Boolean), false);
				collection.Add("ZeroCurrentPhase3",  typeof(System.Boolean), false);
				collection.Add("CaveInRampActive",  typeof(System.Boolean), false);
				collection.Add("NccRampActive",  typeof(System.Boolean), false);
				collection.Add("AutoLowerRampActive",  typeof(System.Boolean), false);
				collection.Add("ManualRampActive",  typeof(System.Boolean), false);
				collection.Add("ExtLoopDisabled",  typeof(System.Boolean), false);
				collection.Add("InvalidFurnaceTap",  typeof(System.Boolean), false);
				collection.Add("InvalidReactorTap",  typeof(System.Boolean), false);
				collection.Add("InvalidSecondaryReactance",  typeof(System.Boolean), false);
				collection.Add("InvalidFeedForward",  typeof(System.Boolean), false);
				// Each Clamping, WouldCause and limit flag is its own Boolean entry rather than
				// part of one combined code, so any number of them can be true in the same
				// collection.
				collection.Add("ClampingZsp",  typeof(System.Boolean), false);
				collection.Add("ClampingRsp",  typeof(System.Boolean), false);
				collection.Add("ClampingIsp",  typeof(System.Boolean), false);
				collection.Add("XPriThreshold",  typeof(System.Boolean), false);
				collection.Add("IspWouldCauseZlessThanX",  typeof(System.Boolean), false);
				collection.Add("SpilloverspWouldCauseZlessThanX",  typeof(System.Boolean), false);
				collection.Add("MWspWouldCauseInvalidR",  typeof(System.Boolean), false);
				collection.Add("RffMax",  typeof(System.Boolean), false);
				collection.Add("IspWouldCauseInvalidR",  typeof(System.Boolean), false);
				collection.Add("IspGreaterThanSpilloverSP",  typeof(System.Boolean), false);
				collection.Add("SpilloverSPBeyondMaxPwr",  typeof(System.Boolean), false);
				collection.Add("PhaseOutOfErrorRange",  typeof(System.Boolean), false);
				collection.Add("SpilloverMin",  typeof(System.Boolean), false);
				collection.Add("IntegralClampMax",  typeof(System.Boolean), false);
				collection.Add("IntegralClampMin",  typeof(System.Boolean), false);
				collection.Add("IXPriNegative",  typeof(System.Boolean), false);
				collection.Add("InvalidXPri",  typeof(System.Boolean), false);
				collection.Add("InvalidSubstationTap",  typeof(System.Boolean), false);
				// The InitialPressure entries interrupt the Boolean run with Single values, and
				// the run then resumes with the Id flags.
				collection.Add("InitialPressure1",  typeof(Single), (Single) 0);
				collection.Add("InitialPressure2",  typeof(Single), (Single) 0);
				collection.Add("InitialPressure3",  typeof(Single), (Single) 0);
				// The Id flags are grouped phase by phase, five per phase (Started, Executed,
				// Succeeded, Failed, Aborted), giving 15 entries. The rest of the class instead
				// groups by quantity first and phase second.
				collection.Add("IdStartedPhase1",  typeof(System.Boolean), false);
				collection.Add("IdExecutedPhase1",  typeof(System.Boolean), false);
				collection.Add("IdSucceededPhase1",  typeof(System.Boolean), false);
				collection.Add("IdFailedPhase1",  typeof(System.Boolean), false);
				collection.Add("IdAbortedPhase1",  typeof(System.Boolean), false);
				collection.Add("IdStartedPhase2",  typeof(System.Boolean), false);
				collection.Add("IdExecutedPhase2",  typeof(System.Boolean), false);
				collection.Add("IdSucceededPhase2",  typeof(System.Boolean), false);
				collection.Add("IdFailedPhase2",  typeof(System.Boolean), false);
				collection.Add("IdAbortedPhase2",  typeof(System.Boolean), false);
				collection.Add("IdStartedPhase3",  typeof(System.Boolean), false);
				collection.Add("IdExecutedPhase3",  typeof(System.Boolean), false);
				collection.Add("IdSucceededPhase3",  typeof(System.Boolean), false);
				collection.Add("IdFailedPhase3",  typeof(System.Boolean), false);
				collection.Add("IdAbortedPhase3",  typeof(System.Boolean), false);
				// NCC_Setpoint1 to 3 are the only names here with an underscore, and they close
				// the collection as Single values.
				collection.Add("NCC_Setpoint1",  typeof(Single), (Single) 0);
				collection.Add("NCC_Setpoint2",  typeof(Single), (Single) 0);
				collection.Add("NCC_Setpoint3",  typeof(Single), (Single) 0);
				#endregion
				
				return collection;
			}
		}
			
		/// <summary>
		/// Builds the regulator monitoring collection.
		/// </summary>
		public static Kernel.Message.Collection RegMonitor
		{
			get
			{
				// RegMonitor has 63 entries, mostly Single, with Int16 used for the counters; like
				// the other getters, it returns a new instance on each read.
				Kernel.Message.Collection collection = new Kernel.Message.Collection("RegMonitor");

				#region Create RegMonitor
				
				// The internal loop values come as per-phase triples: proportional, integral
				// accumulator and internal error.
				collection.Add("ProportionalPhase1", typeof(Single), 0);
				collection.Add("ProportionalPhase2", typeof(Single), 0);
				collection.Add("ProportionalPhase3", typeof(Single), 0);
				collection.Add("IntegralAccPhase1", typeof(Single), (Single) 0);
				collection.Add("IntegralAccPhase2", typeof(Single), (Single) 0);
				collection.Add("IntegralAccPhase3", typeof(Single), (Single) 0);
				collection.Add("InternalErrorPhase1", typeof(Single), (Single) 0);
				collection.Add("InternalErrorPhase2", typeof(Single), (Single) 0);
				collection.Add("InternalErrorPhase3", typeof(Single), (Single) 0);
				// The ExtLoop entries are single values with no phase suffix. They cover the
				// average feedback, the error, the loop terms, the correction, and the total
				// setpoint with its maximum and minimum.
				collection.Add("ExtLoopAverageFeedback", typeof(Single), (Single) 0);
				collection.Add("ExtLoopError", typeof(Single), (Single) 0);
				collection.Add("ExtLoopProportional", typeof(Single), (Single) 0);
				collection.Add("ExtLoopIntegralDelta", typeof(Single), (Single) 0);
				collection.Add("ExtLoopIntegral", typeof(Single), (Single) 0);
				collection.Add("ExtLoopCorrection", typeof(Single), (Single) 0);
				collection.Add("AveragePrimaryReactance", typeof(Single), (Single) 0);
				collection.Add("FeedForward", typeof(Single), (Single) 0);
				collection.Add("ExtLoopTotalSp", typeof(Single), (Single) 0);
				collection.Add("ExtLoopSpMax", typeof(Single), (Single) 0);
				collection.Add("ExtLoopSpMin", typeof(Single), (Single) 0);
				// The Balance values are per-phase triples for setpoint, average, error and
				// output. The matching BalanceIntegral triple is added further down, after the tap
				// counters, rather than here.
				collection.Add("BalanceSetpointPhase1", typeof(Single), (Single) 0);
				collection.Add("BalanceSetpointPhase2", typeof(Single), (Single) 0);
				collection.Add("BalanceSetpointPhase3", typeof(Single), (Single) 0);
				collection.Add("BalanceAveragePhase1", typeof(Single), (Single) 0);
				collection.Add("BalanceAveragePhase2", typeof(Single), (Single) 0);
				collection.Add("BalanceAveragePhase3", typeof(Single), (Single) 0);
				collection.Add("BalanceErrorPhase1", typeof(Single), (Single) 0);
				collection.Add("BalanceErrorPhase2", typeof(Single), (Single) 0);
				collection.Add("BalanceErrorPhase3", typeof(Single), (Single) 0);
				collection.Add("BalanceOutputPhase1", typeof(Single), (Single) 0);
				collection.Add("BalanceOutputPhase2", typeof(Single), (Single) 0);
				collection.Add("BalanceOutputPhase3", typeof(Single), (Single) 0);
				// The Spillover values are single entries with no phase suffix.
				collection.Add("SpilloverSetpoint", typeof(Single), (Single) 0);
				collection.Add("SpilloverAverage", typeof(Single), (Single) 0);
				collection.Add("SpilloverError", typeof(Single), (Single) 0);
				collection.Add("SpilloverOutput", typeof(Single), (Single) 0);
				// The NCC and CaveIn counters are Int16 triples starting at zero.
				collection.Add("NCCCounterPhase1", typeof(Int16), (Int16) 0);
				collection.Add("NCCCounterPhase2", typeof(Int16), (Int16) 0);
				collection.Add("NCCCounterPhase3", typeof(Int16), (Int16) 0);
				collection.Add("CaveInCounterPhase1", typeof(Int16), (Int16) 0);
				collection.Add("CaveInCounterPhase2", typeof(Int16), (Int16) 0);
				collection.Add("CaveInCounterPhase3", typeof(Int16), (Int16) 0);
				// AutoLowerPhase1 to 3 are Int16 here but Boolean in RegStatus, so code that reads
				// both collections must use each collection's own type for these names.
				collection.Add("AutoLowerPhase1", typeof(Int16), (Int16) 0);
				collection.Add("AutoLowerPhase2", typeof(Int16), (Int16) 0);
				collection.Add("AutoLowerPhase3", typeof(Int16), (Int16) 0);
				collection.Add("SecondaryReactance", typeof(Single), (Single) 0);
				collection.Add("InternalAverageErrorPhase1", typeof(Single), (Single) 0);
				collection.Add("InternalAverageErrorPhase2", typeof(Single), (Single) 0);
				collection.Add("InternalAverageErrorPhase3", typeof(Single), (Single) 0);
				// The tap-change counters and the switch-on counters come in pairs suffixed 1 and
				// 2, not in phase triples.
				collection.Add("FceTapChangeCtr1", typeof(Int16), 0);
				collection.Add("FceTapChangeCtr2", typeof(Int16), 0);
				collection.Add("ReactorTapChangeCtr1", typeof(Int16), (Int16) 0);
				collection.Add("ReactorTapChangeCtr2", typeof(Int16), (Int16) 0);
				collection.Add("SubstationTapChangeCtr1", typeof(Int16), (Int16) 0);
				collection.Add("SubstationTapChangeCtr2", typeof(Int16), (Int16) 0);
				collection.Add("BalanceIntegralPhase1", typeof(Single), (Single) 0);
				collection.Add("BalanceIntegralPhase2", typeof(Single), (Single) 0);
				collection.Add("BalanceIntegralPhase3", typeof(Single), (Single) 0);
				collection.Add("FurnaceSwitchOnCtr1", typeof(Int16), (Int16) 0);
				collection.Add("FurnaceSwitchOnCtr2", typeof(Int16), (Int16) 0);
				// SmartFactor1 to 3 close the collection as a per-phase Single triple.
				collection.Add("SmartFactor1", typeof(Single), (Single) 0);
				collection.Add("SmartFactor2", typeof(Single), (Single) 0);
				collection.Add("SmartFactor3", typeof(Single), (Single) 0);

				#endregion
				
				// The finished collection goes to the caller, and this class keeps no reference to
				// it.
				return collection;
			}
		}
			
	}
}
