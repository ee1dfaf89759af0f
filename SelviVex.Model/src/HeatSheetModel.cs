/*
 * Builds the schema of a heat sheet as a tree. The root is a Composite named HeatSheet with a
 * version property and a heat id property, plus seven named Collections, each filled with typed
 * fields and their default values. The public Model getter calls one private builder per section
 * and joins the results, so every read of Model builds a new tree. GenerateCode passes that tree
 * and the caller's flags to ModelCodeGenerator. Adding, removing or retyping a field in a builder
 * changes the model that the generator receives.
 */
using System;
using Kernel.Message;

namespace SelviVex.Model
{
	/// <summary>
	/// Summary description for Heat Sheet Model
	/// </summary>
	[CodeGenClass]
	public sealed class HeatSheetModel
	{		
		/// <summary>
		/// Constructs the Heat Sheet Model
		/// </summary>
		HeatSheetModel()
		{
		}		

		/// <summary>
		/// Gets the Heat Sheet Model
		/// </summary>
		static public Composite Model
		{
			// Builds a fresh tree on every read, and no builder keeps static state, so changing a
			// returned tree does not affect later reads; GenerateCode reads it once per call.
			get
			{	
				Composite model = new Composite("HeatSheet");
				// ModelVersion is a short field, so the stored property value is a short, 35 at
				// present; it sits on the root as a property, not as a field in any section.
				model.Properties.Add("ModelVersion", ModelVersion);
				// The L suffix makes this default a long zero, not an int zero.
				model.Properties.Add("HeatID", 0L);
				
				// Each section is added under the same key that its builder gives to the
				// Collection constructor, for example General here and new Collection("General")
				// in GetGeneralModel, so keep both spellings matched when renaming.
				model.Add("General", GetGeneralModel());
				model.Add("Electrical", GetElectricalModel());
				model.Add("Counters", GetCountersModel());
				model.Add("Physical", GetPhysicalModel());
				model.Add("Regulation", GetRegulationModel());
				model.Add("Profiles", GetProfilesModel());
				// Chemical is the last of the seven sections added, after Profiles.
				model.Add("Chemical", GetChemicalModle());
				return model;
			}
		}
		
		/// <summary>
		/// Builds the Profiles section: ten short fields, one per profile kind, all defaulting to
		/// 0.
		/// </summary>
		static Collection GetProfilesModel()
		{
			Collection profileCollection = new Collection("Profiles");

			// The profile fields have no index and no aggregate, unlike most fields in the other
			// sections.
			profileCollection.Add("MasterGainProfile", typeof(short), 0);
			profileCollection.Add("RampsProfile", typeof(short), 0);
			profileCollection.Add("IntegralProfile", typeof(short), 0);
			profileCollection.Add("ShaperProfile", typeof(short), 0);
			profileCollection.Add("CaveInProfile", typeof(short), 0);
			profileCollection.Add("ExtLoopProfile", typeof(short), 0);
			profileCollection.Add("NCCProfile", typeof(short), 0);
			profileCollection.Add("IOFiltersProfile", typeof(short), 0);
			profileCollection.Add("AutoLowerProfile", typeof(short), 0);
			profileCollection.Add("AdvancedControlProfile", typeof(short), 0);
			return profileCollection;
		}
		
		/// <summary>
		/// Builds the General section of sixteen fields: two DateTime timestamps, a short control
		/// mode, nine doubles, one bool and three more shorts.
		/// </summary>
		static Collection GetGeneralModel()
		{
			Collection generalModelCollection = new Collection("General");
			
			// Both timestamps default to DateTime.MinValue, the earliest value a DateTime can
			// hold, so the default does not depend on when the tree is built.
			generalModelCollection.Add("TimeStamp", typeof(DateTime), DateTime.MinValue);
			generalModelCollection.Add("EndTimeStamp", typeof(DateTime), DateTime.MinValue);
            // The explicit cast makes the boxed default a short, matching the declared type; at 1
            // it is the only non-zero default in this section.
            generalModelCollection.Add("ControlMode", typeof(short), (short)1);
			// The five doubles from TapToTap to Utilization start at 0.0, a double literal that
			// matches their declared type.
			generalModelCollection.Add("TapToTap", typeof(double), 0.0);
			generalModelCollection.Add("PowerOn", typeof(double), 0.0);
			generalModelCollection.Add("PowerOff", typeof(double), 0.0);
			generalModelCollection.Add("Turnaround", typeof(double), 0.0);
			generalModelCollection.Add("Utilization", typeof(double), 0.0);
			// IsPartial is the only bool in this section and defaults to false.
			generalModelCollection.Add("IsPartial", typeof(bool), false);
			generalModelCollection.Add("ControlProfileNumber", typeof(short), 0);
			generalModelCollection.Add("Charges", typeof(short), 0);
			generalModelCollection.Add("PredominantLoad", typeof(short), 0);
            // The four percentage fields are doubles that follow the three short fields, so they
            // come last in the section.
            generalModelCollection.Add("ShadowModePwrOnPercent", typeof(double), 0.0);
            generalModelCollection.Add("ControlSmartARCPercent", typeof(double), 0.0);
            generalModelCollection.Add("ControlPowerProgramPercent", typeof(double), 0.0);
            generalModelCollection.Add("ControlManualPercent", typeof(double), 0.0);
			
			return generalModelCollection;
		}
		
		/// <summary>
		/// Builds the Electrical section, the largest one. Every field is a double, and most come
		/// in triples numbered 1 to 3, often followed or preceded by an Avg, tot, Tot or Max member
		/// of the same group.
		/// </summary>
		static Collection GetElectricalModel()
		{
			Collection electricalModelCollection = new Collection("Electrical");

			// The first six fields have no index and cover the heat as a whole.
			electricalModelCollection.Add("HeatAvgMW", typeof(double), 0.0);
			electricalModelCollection.Add("EnergyPerChargeTon", typeof(double), 0.0);
			electricalModelCollection.Add("EnergyPerHeat", typeof(double), 0.0);
			electricalModelCollection.Add("OffLoadPriV", typeof(double), 0.0);
			electricalModelCollection.Add("OnLoadPriV", typeof(double), 0.0);
			// 655.35 is the only default in this section that is not 0.0; it is written as a
			// literal and not derived from any other field here.
			electricalModelCollection.Add("MinOvercurrentTimeToTrip", typeof(double), 655.35);

			// Six indexed fields come first, then TotalAvgCurrent and TotalAvgVoltage, then the
			// unindexed INeutral and VNeutral.
			electricalModelCollection.Add("AvgCurrent1", typeof(double), 0.0);
			electricalModelCollection.Add("AvgCurrent2", typeof(double), 0.0);
			electricalModelCollection.Add("AvgCurrent3", typeof(double), 0.0);
			electricalModelCollection.Add("AvgVoltage1", typeof(double), 0.0);
			electricalModelCollection.Add("AvgVoltage2", typeof(double), 0.0);
			electricalModelCollection.Add("AvgVoltage3", typeof(double), 0.0);
			electricalModelCollection.Add("TotalAvgCurrent", typeof(double), 0.0);
			electricalModelCollection.Add("TotalAvgVoltage", typeof(double), 0.0);
			electricalModelCollection.Add("INeutral", typeof(double), 0.0);
			electricalModelCollection.Add("VNeutral", typeof(double), 0.0);
			electricalModelCollection.Add("PowerFactor1", typeof(double), 0.0);
			electricalModelCollection.Add("PowerFactor2", typeof(double), 0.0);
			electricalModelCollection.Add("PowerFactor3", typeof(double), 0.0);
			electricalModelCollection.Add("RealPower1", typeof(double), 0.0);
			electricalModelCollection.Add("RealPower2", typeof(double), 0.0);
			electricalModelCollection.Add("RealPower3", typeof(double), 0.0);
			electricalModelCollection.Add("ReactivePower1", typeof(double), 0.0);
			electricalModelCollection.Add("ReactivePower2", typeof(double), 0.0);
			electricalModelCollection.Add("ReactivePower3", typeof(double), 0.0);
			electricalModelCollection.Add("ApparentPower1", typeof(double), 0.0);
			electricalModelCollection.Add("ApparentPower2", typeof(double), 0.0);
			electricalModelCollection.Add("ApparentPower3", typeof(double), 0.0);
			// Flicker fields form four triples, Pst and Plt each for an LV and an HV group, twelve
			// fields in all.
			electricalModelCollection.Add("FlickerPstLV1", typeof(double), 0.0);
			electricalModelCollection.Add("FlickerPstLV2", typeof(double), 0.0);
			electricalModelCollection.Add("FlickerPstLV3", typeof(double), 0.0);
			electricalModelCollection.Add("FlickerPstHV1", typeof(double), 0.0);
			electricalModelCollection.Add("FlickerPstHV2", typeof(double), 0.0);
			electricalModelCollection.Add("FlickerPstHV3", typeof(double), 0.0);
			electricalModelCollection.Add("FlickerPltLV1", typeof(double), 0.0);
			electricalModelCollection.Add("FlickerPltLV2", typeof(double), 0.0);
			electricalModelCollection.Add("FlickerPltLV3", typeof(double), 0.0);
			electricalModelCollection.Add("FlickerPltHV1", typeof(double), 0.0);
			electricalModelCollection.Add("FlickerPltHV2", typeof(double), 0.0);
			electricalModelCollection.Add("FlickerPltHV3", typeof(double), 0.0);

			// From here the Pri groups repeat one pattern: three indexed fields followed by an
			// aggregate, as in PriCurrentSdev1 to PriCurrentSdev3 then PriCurrentSdevAvg.
			electricalModelCollection.Add("PriCurrentSdev1", typeof(double), 0.0);
			electricalModelCollection.Add("PriCurrentSdev2", typeof(double), 0.0);
			electricalModelCollection.Add("PriCurrentSdev3", typeof(double), 0.0);
			electricalModelCollection.Add("PriCurrentSdevAvg", typeof(double), 0.0);

			// PriCurrent and PriVoltagell use the same four-field shape as the Sdev group above.
			electricalModelCollection.Add("PriCurrent1", typeof(double), 0.0);
			electricalModelCollection.Add("PriCurrent2", typeof(double), 0.0);
			electricalModelCollection.Add("PriCurrent3", typeof(double), 0.0);
			electricalModelCollection.Add("PriCurrentAvg", typeof(double), 0.0);

			electricalModelCollection.Add("PriVoltagell1", typeof(double), 0.0);
			electricalModelCollection.Add("PriVoltagell2", typeof(double), 0.0);
			electricalModelCollection.Add("PriVoltagell3", typeof(double), 0.0);
			electricalModelCollection.Add("PriVoltagellAvg", typeof(double), 0.0);

			// Four quantities with three indices each come first, then their four tot fields
			// below, in the same quantity order: MVA, MW, MVAR, PF.
			electricalModelCollection.Add("PriMVA1", typeof(double), 0.0);
			electricalModelCollection.Add("PriMVA2", typeof(double), 0.0);
			electricalModelCollection.Add("PriMVA3", typeof(double), 0.0);
			electricalModelCollection.Add("PriMW1", typeof(double), 0.0);
			electricalModelCollection.Add("PriMW2", typeof(double), 0.0);
			electricalModelCollection.Add("PriMW3", typeof(double), 0.0);
			electricalModelCollection.Add("PriMVAR1", typeof(double), 0.0);
			electricalModelCollection.Add("PriMVAR2", typeof(double), 0.0);
			electricalModelCollection.Add("PriMVAR3", typeof(double), 0.0);
			electricalModelCollection.Add("PriPF1", typeof(double), 0.0);
			electricalModelCollection.Add("PriPF2", typeof(double), 0.0);
			electricalModelCollection.Add("PriPF3", typeof(double), 0.0);
			electricalModelCollection.Add("PriMVAtot", typeof(double), 0.0);
			electricalModelCollection.Add("PriMWtot", typeof(double), 0.0);
			electricalModelCollection.Add("PriMVARtot", typeof(double), 0.0);
			electricalModelCollection.Add("PriPFtot", typeof(double), 0.0);

			// Three Pri fields ending in h, with no index and no aggregate.
			electricalModelCollection.Add("PriMVAh", typeof(double), 0.0);
			electricalModelCollection.Add("PriMWh", typeof(double), 0.0);
			electricalModelCollection.Add("PriMVARh", typeof(double), 0.0);
			
			// PriFlicker_Status is a double like every other field here; the Pst and Plt triples
			// are each followed by a Max field.
			electricalModelCollection.Add("PriFlicker_Status", typeof(double), 0.0);
			electricalModelCollection.Add("PriFlicker_Pst1", typeof(double), 0.0);
			electricalModelCollection.Add("PriFlicker_Pst2", typeof(double), 0.0);
			electricalModelCollection.Add("PriFlicker_Pst3", typeof(double), 0.0);
			electricalModelCollection.Add("PriFlicker_PstMax", typeof(double), 0.0);
			electricalModelCollection.Add("PriFlicker_Plt1", typeof(double), 0.0);
			electricalModelCollection.Add("PriFlicker_Plt2", typeof(double), 0.0);
			electricalModelCollection.Add("PriFlicker_Plt3", typeof(double), 0.0);
			electricalModelCollection.Add("PriFlicker_PltMax", typeof(double), 0.0);

			// In the I2t and V2t groups the Avg field comes before the indexed ones, unlike the
			// Pri groups above.
			electricalModelCollection.Add("PriI2tAvg", typeof(double), 0.0);
			electricalModelCollection.Add("PriI2t1", typeof(double), 0.0);
			electricalModelCollection.Add("PriI2t2", typeof(double), 0.0);
			electricalModelCollection.Add("PriI2t3", typeof(double), 0.0);

			electricalModelCollection.Add("PriV2tAvg", typeof(double), 0.0);
			electricalModelCollection.Add("PriV2t1", typeof(double), 0.0);
			electricalModelCollection.Add("PriV2t2", typeof(double), 0.0);
            electricalModelCollection.Add("PriV2t3", typeof(double), 0.0);

            // The Sec fields put their three Tot fields first, then one MVAh, MWh and MVARh triple
            // per index 1 to 3, so they are grouped by index and not by quantity.
            electricalModelCollection.Add("SecMVAhTot", typeof(double), 0.0);
            electricalModelCollection.Add("SecMWhTot", typeof(double), 0.0);
            electricalModelCollection.Add("SecMVARhTot", typeof(double), 0.0);
            
            // Index 1 triple; the index 2 and 3 triples below use the same order of quantities.
            electricalModelCollection.Add("SecMVAh1", typeof(double), 0.0);
            electricalModelCollection.Add("SecMWh1", typeof(double), 0.0);
            electricalModelCollection.Add("SecMVARh1", typeof(double), 0.0);

            electricalModelCollection.Add("SecMVAh2", typeof(double), 0.0);
            electricalModelCollection.Add("SecMWh2", typeof(double), 0.0);
            electricalModelCollection.Add("SecMVARh2", typeof(double), 0.0);
            
            electricalModelCollection.Add("SecMVAh3", typeof(double), 0.0);
            electricalModelCollection.Add("SecMWh3", typeof(double), 0.0);
            electricalModelCollection.Add("SecMVARh3", typeof(double), 0.0);

			return electricalModelCollection;
		}
		
		/// <summary>
		/// Builds the Counters section. Most event kinds get a uint count and a double time for
		/// each index 1 to 3, but several groups use short or ushort, so check the types of
		/// neighbouring entries before adding a field to a group.
		/// </summary>
		static Collection GetCountersModel()
		{
			Collection countersModelCollection = new Collection("Counters");
			
			// NonConductor follows the basic pattern: three uint counts, then three double times.
			countersModelCollection.Add("NonConductorCount1", typeof(uint), 0);
			countersModelCollection.Add("NonConductorCount2", typeof(uint), 0);
			countersModelCollection.Add("NonConductorCount3", typeof(uint), 0);
			countersModelCollection.Add("NonConductorTime1", typeof(double), 0.0);
			countersModelCollection.Add("NonConductorTime2", typeof(double), 0.0);
			countersModelCollection.Add("NonConductorTime3", typeof(double), 0.0);

			// SinglePhasing, CaveIn, AutoLower, ShortElectrode, ArcingOnTop and CrossArc below
			// each repeat that six-field pattern.
			countersModelCollection.Add("SinglePhasingCount1", typeof(uint), 0);
			countersModelCollection.Add("SinglePhasingCount2", typeof(uint), 0);
			countersModelCollection.Add("SinglePhasingCount3", typeof(uint), 0);
			countersModelCollection.Add("SinglePhasingTime1", typeof(double), 0.0);
			countersModelCollection.Add("SinglePhasingTime2", typeof(double), 0.0);
			countersModelCollection.Add("SinglePhasingTime3", typeof(double), 0.0);

			countersModelCollection.Add("CaveInCount1", typeof(uint), 0);
			countersModelCollection.Add("CaveInCount2", typeof(uint), 0);
			countersModelCollection.Add("CaveInCount3", typeof(uint), 0);
			countersModelCollection.Add("CaveInTime1", typeof(double), 0.0);
			countersModelCollection.Add("CaveInTime2", typeof(double), 0.0);
			countersModelCollection.Add("CaveInTime3", typeof(double), 0.0);

			countersModelCollection.Add("AutoLowerCount1", typeof(uint), 0);
			countersModelCollection.Add("AutoLowerCount2", typeof(uint), 0);
			countersModelCollection.Add("AutoLowerCount3", typeof(uint), 0);
			countersModelCollection.Add("AutoLowerTime1", typeof(double), 0);
			countersModelCollection.Add("AutoLowerTime2", typeof(double), 0);
			countersModelCollection.Add("AutoLowerTime3", typeof(double), 0);

			countersModelCollection.Add("ShortElectrodeCount1", typeof(uint), 0);
			countersModelCollection.Add("ShortElectrodeCount2", typeof(uint), 0);
			countersModelCollection.Add("ShortElectrodeCount3", typeof(uint), 0);
			countersModelCollection.Add("ShortElectrodeTime1", typeof(double), 0);
			countersModelCollection.Add("ShortElectrodeTime2", typeof(double), 0);
			countersModelCollection.Add("ShortElectrodeTime3", typeof(double), 0);

			countersModelCollection.Add("ArcingOnTopCount1", typeof(uint), 0);
			countersModelCollection.Add("ArcingOnTopCount2", typeof(uint), 0);
			countersModelCollection.Add("ArcingOnTopCount3", typeof(uint), 0);
			countersModelCollection.Add("ArcingOnTopTime1", typeof(double), 0);
			countersModelCollection.Add("ArcingOnTopTime2", typeof(double), 0);
			countersModelCollection.Add("ArcingOnTopTime3", typeof(double), 0);

			countersModelCollection.Add("CrossArcCount1", typeof(uint), 0);
			countersModelCollection.Add("CrossArcCount2", typeof(uint), 0);
			countersModelCollection.Add("CrossArcCount3", typeof(uint), 0);
			countersModelCollection.Add("CrossArcTime1", typeof(double), 0);
			countersModelCollection.Add("CrossArcTime2", typeof(double), 0);
			countersModelCollection.Add("CrossArcTime3", typeof(double), 0);

			countersModelCollection.Add("TransientICount1", typeof(uint), 0);
			countersModelCollection.Add("TransientICount2", typeof(uint), 0);
			countersModelCollection.Add("TransientICount3", typeof(uint), 0);
			countersModelCollection.Add("TransientVCount1", typeof(uint), 0);
			countersModelCollection.Add("TransientVCount2", typeof(uint), 0);
			countersModelCollection.Add("TransientVCount3", typeof(uint), 0);
			// This count is short and has no index, unlike the uint triples around it.
			countersModelCollection.Add("TransientPrimaryVoltageCount", typeof(short), 0);
			countersModelCollection.Add("TransientSinglePhasingCount1", typeof(uint), 0);
			countersModelCollection.Add("TransientSinglePhasingCount2", typeof(uint), 0);
			countersModelCollection.Add("TransientSinglePhasingCount3", typeof(uint), 0);

			// Three unindexed entries; TransformerZNotReady is a short, while the two counts
			// beside it are uint.
			countersModelCollection.Add("AbnormalInCount", typeof(uint), 0);
			countersModelCollection.Add("AbnormalVnCount", typeof(uint), 0);
			countersModelCollection.Add("TransformerZNotReady", typeof(short), 0);

			// Preemptive cave-in counts are short rather than uint, while their times are doubles
			// as in the other groups.
			countersModelCollection.Add("PreemptiveCaveInCount1", typeof(short), 0);
			countersModelCollection.Add("PreemptiveCaveInCount2", typeof(short), 0);
			countersModelCollection.Add("PreemptiveCaveInCount3", typeof(short), 0);
			countersModelCollection.Add("PreemptiveCaveInTime1", typeof(double), 0);
			countersModelCollection.Add("PreemptiveCaveInTime2", typeof(double), 0);
			countersModelCollection.Add("PreemptiveCaveInTime3", typeof(double), 0);

			// Transient times are ushort, not double, and follow the same order as the transient
			// counts above: I, V, primary voltage, then single phasing.
			countersModelCollection.Add("TransientITime1", typeof(ushort), 0);
			countersModelCollection.Add("TransientITime2", typeof(ushort), 0);
			countersModelCollection.Add("TransientITime3", typeof(ushort), 0);
			countersModelCollection.Add("TransientVTime1", typeof(ushort), 0);
			countersModelCollection.Add("TransientVTime2", typeof(ushort), 0);
			countersModelCollection.Add("TransientVTime3", typeof(ushort), 0);
			countersModelCollection.Add("TransientPrimaryVoltageTime", typeof(ushort), 0);
			countersModelCollection.Add("TransientSinglePhasingTime1", typeof(ushort), 0);
			countersModelCollection.Add("TransientSinglePhasingTime2", typeof(ushort), 0);
			countersModelCollection.Add("TransientSinglePhasingTime3", typeof(ushort), 0);

			// ShortCircuit and Overload go back to the uint count and double time pattern.
			countersModelCollection.Add("ShortCircuitCount1", typeof(uint), 0);
			countersModelCollection.Add("ShortCircuitCount2", typeof(uint), 0);
			countersModelCollection.Add("ShortCircuitCount3", typeof(uint), 0);
			countersModelCollection.Add("ShortCircuitTime1", typeof(double), 0);
			countersModelCollection.Add("ShortCircuitTime2", typeof(double), 0);
			countersModelCollection.Add("ShortCircuitTime3", typeof(double), 0);
			
			countersModelCollection.Add("OverloadCount1", typeof(uint), 0);
			countersModelCollection.Add("OverloadCount2", typeof(uint), 0);
			countersModelCollection.Add("OverloadCount3", typeof(uint), 0);
			countersModelCollection.Add("OverloadTime1", typeof(double), 0);
			countersModelCollection.Add("OverloadTime2", typeof(double), 0);
			countersModelCollection.Add("OverloadTime3", typeof(double), 0);

			// TransientSecVLL has only counts and no matching time fields.
			countersModelCollection.Add("TransientSecVLLCount1", typeof(uint), 0);
			countersModelCollection.Add("TransientSecVLLCount2", typeof(uint), 0);
			countersModelCollection.Add("TransientSecVLLCount3", typeof(uint), 0);
			
			// ConductiveSlag and Vibration below use the standard six-field pattern.
			countersModelCollection.Add("ConductiveSlagCount1", typeof(uint), 0);
			countersModelCollection.Add("ConductiveSlagCount2", typeof(uint), 0);
			countersModelCollection.Add("ConductiveSlagCount3", typeof(uint), 0);
			countersModelCollection.Add("ConductiveSlagTime1", typeof(double), 0);
			countersModelCollection.Add("ConductiveSlagTime2", typeof(double), 0);
			countersModelCollection.Add("ConductiveSlagTime3", typeof(double), 0);
			
			countersModelCollection.Add("VibrationCount1", typeof(uint), 0);
			countersModelCollection.Add("VibrationCount2", typeof(uint), 0);
			countersModelCollection.Add("VibrationCount3", typeof(uint), 0);
			countersModelCollection.Add("VibrationTime1", typeof(double), 0);
			countersModelCollection.Add("VibrationTime2", typeof(double), 0);
			countersModelCollection.Add("VibrationTime3", typeof(double), 0);
			
			// Bounce extends the usual count and time with two more double triples, BounceFreqAvg
			// and BouncePeakToPeak, for twelve fields in all.
			countersModelCollection.Add("BounceCount1", typeof(uint), 0);
			countersModelCollection.Add("BounceCount2", typeof(uint), 0);
			countersModelCollection.Add("BounceCount3", typeof(uint), 0);
			countersModelCollection.Add("BounceTime1", typeof(double), 0);
			countersModelCollection.Add("BounceTime2", typeof(double), 0);
			countersModelCollection.Add("BounceTime3", typeof(double), 0);
			countersModelCollection.Add("BounceFreqAvg1", typeof(double), 0);
			countersModelCollection.Add("BounceFreqAvg2", typeof(double), 0);
			countersModelCollection.Add("BounceFreqAvg3", typeof(double), 0);
			countersModelCollection.Add("BouncePeakToPeak1", typeof(double), 0);
			countersModelCollection.Add("BouncePeakToPeak2", typeof(double), 0);
			countersModelCollection.Add("BouncePeakToPeak3", typeof(double), 0);
			return countersModelCollection;
		}
		
		/// <summary>
		/// Builds the Physical section: indexed double triples with an aggregate, weights, clamp
		/// counters and times, and the per-charge weight fields made by the loop below.
		/// </summary>
		static Collection GetPhysicalModel()
		{	
			Collection physicalModelCollection = new Collection("Physical");			
			
			// I2t is the aggregate and I2t1 to I2t3 the indexed values; these are separate from
			// the PriI2t fields of the Electrical section.
			physicalModelCollection.Add("I2t", typeof(double), 0.0);
			physicalModelCollection.Add("I2t1", typeof(double), 0.0);
			physicalModelCollection.Add("I2t2", typeof(double), 0.0);
			physicalModelCollection.Add("I2t3", typeof(double), 0.0);
			physicalModelCollection.Add("FoamySlagIndex", typeof(double), 0.0);
			// RWI and RWIeu each repeat the aggregate-then-three-indices shape used by I2t.
			physicalModelCollection.Add("RWI", typeof(double), 0.0);
			physicalModelCollection.Add("RWI1", typeof(double), 0.0);
			physicalModelCollection.Add("RWI2", typeof(double), 0.0);
			physicalModelCollection.Add("RWI3", typeof(double), 0.0);
            physicalModelCollection.Add("RWIeu", typeof(double), 0.0);
            physicalModelCollection.Add("RWIeu1", typeof(double), 0.0);
            physicalModelCollection.Add("RWIeu2", typeof(double), 0.0);
            physicalModelCollection.Add("RWIeu3", typeof(double), 0.0);
			// Four unindexed doubles; the weights and CasterTonH are given the int literal 0 as
			// their default.
			physicalModelCollection.Add("SteelTemperature", typeof(double), 0.0);
			physicalModelCollection.Add("PigIronWeight", typeof(double), 0);
			physicalModelCollection.Add("DRIWeight", typeof(double), 0);
			physicalModelCollection.Add("CasterTonH", typeof(double), 0);

			// Clamp open counts are ushort, with double times beside them; the
			// PowerOffInnerLongestClamp group puts an Any aggregate before its three indexed
			// fields.
			physicalModelCollection.Add("ClampOpenCount1", typeof(ushort), 0);
			physicalModelCollection.Add("ClampOpenCount2", typeof(ushort), 0);
			physicalModelCollection.Add("ClampOpenCount3", typeof(ushort), 0);
			physicalModelCollection.Add("ClampOpenTime1", typeof(double), 0.0);
			physicalModelCollection.Add("ClampOpenTime2", typeof(double), 0.0);
			physicalModelCollection.Add("ClampOpenTime3", typeof(double), 0.0);
			physicalModelCollection.Add("PowerOffInnerLongestClampAny", typeof(double), 0.0);
			physicalModelCollection.Add("PowerOffInnerLongestClamp1", typeof(double), 0.0);
			physicalModelCollection.Add("PowerOffInnerLongestClamp2", typeof(double), 0.0);
			physicalModelCollection.Add("PowerOffInnerLongestClamp3", typeof(double), 0.0);
			
			// Runs twelve times, for i from 1 to 12 inclusive, and adds two fields each time, 24
			// in total, interleaved as Charge1Weight, BitCharge1Weight, Charge2Weight and so on.
			for(int i = 1; i <= 12; i++)
			{
				// Names are built by concatenation, so i = 7 gives Charge7Weight and
				// BitCharge7Weight; changing the bound changes how many pairs exist and which
				// names can be found.
				physicalModelCollection.Add("Charge" + i.ToString() + "Weight", typeof(double), 0.0);
				physicalModelCollection.Add("BitCharge" + i.ToString() + "Weight", typeof(bool), false);
			}

            // These two fields come after all 24 loop fields, so they are always last in the
            // section.
            physicalModelCollection.Add("ChargesTotalWeight", typeof(double), 0.0);
            physicalModelCollection.Add("WrongChargeWeight", typeof(bool), false);
			
			return physicalModelCollection;
		}
		
		/// <summary>
		/// Builds the Regulation section: doubles for averages, accumulators, effects and levels,
		/// plus int tap and switch-on counters.
		/// </summary>
		static Collection GetRegulationModel()
		{
			Collection regulationModelCollection = new Collection("Regulation");
			
			// AvgOverload and ExtLoopAvgError have no index; IntLoopAvgError is a triple between
			// them.
			regulationModelCollection.Add("AvgOverload", typeof(double), 0.0);
			regulationModelCollection.Add("IntLoopAvgError1", typeof(double), 0.0);
			regulationModelCollection.Add("IntLoopAvgError2", typeof(double), 0.0);
			regulationModelCollection.Add("IntLoopAvgError3", typeof(double), 0.0);
			regulationModelCollection.Add("ExtLoopAvgError", typeof(double), 0.0);

			// AvgRegOut and AvgPressure are plain triples with no aggregate.
			regulationModelCollection.Add("AvgRegOut1", typeof(double), 0.0);
			regulationModelCollection.Add("AvgRegOut2", typeof(double), 0.0);
			regulationModelCollection.Add("AvgRegOut3", typeof(double), 0.0);
			regulationModelCollection.Add("AvgPressure1", typeof(double), 0.0);
			regulationModelCollection.Add("AvgPressure2", typeof(double), 0.0);
			regulationModelCollection.Add("AvgPressure3", typeof(double), 0.0);
			// FinalIntegAcc and ClampTimeIntegAcc alternate by index instead of being grouped by
			// name.
			regulationModelCollection.Add("FinalIntegAcc1", typeof(double), 0.0);
			regulationModelCollection.Add("ClampTimeIntegAcc1", typeof(double), 0.0);
			regulationModelCollection.Add("FinalIntegAcc2", typeof(double), 0.0);
			regulationModelCollection.Add("ClampTimeIntegAcc2", typeof(double), 0.0);
			regulationModelCollection.Add("FinalIntegAcc3", typeof(double), 0.0);
			regulationModelCollection.Add("ClampTimeIntegAcc3", typeof(double), 0.0);

			// Counters come in Heat and Historical pairs for Fce, Reactor and Substation tap
			// changes and furnace switch-on, eight int fields in all.
			regulationModelCollection.Add("HeatFceTapChanges", typeof(int), 0);
			regulationModelCollection.Add("HistoricalFceTapChanges", typeof(int), 0);
			regulationModelCollection.Add("HeatReactorTapChanges", typeof(int), 0);
			regulationModelCollection.Add("HistoricalReactorTapChanges", typeof(int), 0);
			regulationModelCollection.Add("HeatSubstationTapChanges", typeof(int), 0);
			regulationModelCollection.Add("HistoricalSubstationTapChanges", typeof(int), 0);
			regulationModelCollection.Add("HeatFurnaceSwitchOnCtr", typeof(int), 0);
			regulationModelCollection.Add("HistoricalFurnaceSwitchOnCtr", typeof(int), 0);
			regulationModelCollection.Add("MoldSize", typeof(double), 0);
			// Output filter and ramp effects each have three indexed fields followed by a Total
			// field.
			regulationModelCollection.Add("OutputFilterEffect1", typeof(double), 0);
			regulationModelCollection.Add("OutputFilterEffect2", typeof(double), 0);
			regulationModelCollection.Add("OutputFilterEffect3", typeof(double), 0);
			regulationModelCollection.Add("OutputFilterEffectTotal", typeof(double), 0);
			regulationModelCollection.Add("OutputRampEffect1", typeof(double), 0);
			regulationModelCollection.Add("OutputRampEffect2", typeof(double), 0);
			regulationModelCollection.Add("OutputRampEffect3", typeof(double), 0);
			regulationModelCollection.Add("OutputRampEffectTotal", typeof(double), 0);
			regulationModelCollection.Add("PctIpuMaxTotal", typeof(double), 0);
			// OverloadLevel and MaxCapOverloadLevel are plain triples with no aggregate.
			regulationModelCollection.Add("OverloadLevel1", typeof(double), 0);
			regulationModelCollection.Add("OverloadLevel2", typeof(double), 0);
			regulationModelCollection.Add("OverloadLevel3", typeof(double), 0);
			regulationModelCollection.Add("MaxCapOverloadLevel1", typeof(double), 0);
			regulationModelCollection.Add("MaxCapOverloadLevel2", typeof(double), 0);
			regulationModelCollection.Add("MaxCapOverloadLevel3", typeof(double), 0);

			return regulationModelCollection;
		}

		/// <summary>
		/// Builds the Chemical section: ten double quantities and two int fields, SteelGrade and
		/// ScrapMix.
		/// </summary>
		static Collection GetChemicalModle()
		{
			Collection ChemicalModelCollection = new Collection("Chemical");	
				
			ChemicalModelCollection.Add("BurnerO2", typeof(double), 0);
			ChemicalModelCollection.Add("BurnerGas", typeof(double), 0);
			ChemicalModelCollection.Add("LanceO2", typeof(double), 0);
			ChemicalModelCollection.Add("ChargeCarbon", typeof(double), 0);
			ChemicalModelCollection.Add("InjectionCarbon", typeof(double), 0);
			ChemicalModelCollection.Add("Lime", typeof(double), 0);
			ChemicalModelCollection.Add("DolomiticLime", typeof(double), 0);
			// SteelGrade and ScrapMix are int, the only non-double fields in this section.
			ChemicalModelCollection.Add("SteelGrade", typeof(int), 0);
			ChemicalModelCollection.Add("ScrapMix", typeof(int), 0);

			// TotalGas and TotalO2 are stored fields like the others; nothing here computes them
			// from the burner and lance fields.
			ChemicalModelCollection.Add("LanceGas", typeof(double), 0);
			ChemicalModelCollection.Add("TotalGas", typeof(double), 0);
			ChemicalModelCollection.Add("TotalO2", typeof(double), 0);

			return ChemicalModelCollection;
		}

		/// <summary>
		/// This static initializer runs before the Model getter first reads the field; its value is
		/// placed on the root as the ModelVersion property.
		/// </summary>
		private static short ModelVersion = 35;

		/// <summary>
		/// Generate Source Code for modelType = Heat Sheet
		/// </summary>		
		[CodeGenMethod("Heat Sheet")]
		public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
		{
			// Reads Model, which builds the whole tree, and passes it on with the output directory
			// and all four flags unchanged; the attribute labels this entry Heat Sheet.
			ModelCodeGenerator.GenerateCode(Model, outputDir, genStruct, genHeader, genClass, genDateTime);
		}

    }
}
