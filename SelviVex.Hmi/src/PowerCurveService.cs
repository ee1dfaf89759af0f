/*
 * Computes furnace power-curve data and short-circuit values for one furnace, reactor and
 * substation tap combination. Electrical and furnace settings are read from the ModelManager
 * model, and GetTapsVariables turns them into a dictionary of base variables: voltages, ratios,
 * and impedances referred to the furnace secondary. Calculate, CalculateShortCircuitVariables and
 * the GetIsecFrom* inverses all read that dictionary by key name. GetPowerCurveDataSet chains
 * them: base variables, then the short-circuit current as the sweep limit, then one Calculate and
 * InsertPowerCurveRow per current step. The static Variables array defines table columns, per-row
 * keys, scaling and the lazily built series lookups. Problems are published to the logger and,
 * when a list is passed, also collected into it.
 */
using System;
using System.Collections.Generic;
using SelviVex.Data;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using System.Data;

namespace SelviVex.Hmi
{
	/// <summary>
	/// Every member is static, so the lazily filled dictionaries below are built once and shared by
	/// all callers.
	/// </summary>
	class PowerCurveService
	{
		public const string PowerCurveTableName = "PowerCurve";
		public const string TapsCombinationTableName = "TapsCombination";
		public const string SamplesTableName = "Samples";
		/// <summary>
		/// Used for line-to-phase conversions such as Z = V / (√3·I) and for the two-phase
		/// short-circuit current.
		/// </summary>
		private const double SQRT3 = 1.7320508075688772;
		private const double SQRT2 = 1.4142135623730951;
		/// <summary>
		/// The model stores powers in MVA; base variables are kept in VA, so values read from the
		/// model are multiplied by this, and MW/MVAR inputs such as regulator setpoints are
		/// converted the same way.
		/// </summary>
		private const double MVAtoVA = 1e6;
		private const double VAtoMVA = 1e-6; // to convert VAR to MVAR

		public static string EmptyTaps
		{
			// Gives "0,0,0", a combination that GetTapsVariables rejects because taps must be
			// positive.
			get { return TapsString(0, 0, 0); }
		}
		/// <summary>
		/// These enum names become variable-name suffixes ("MVAR_" + name). AddHarmonicsXopForStage
		/// builds its keys the same way, so the names here and in Variables must match exactly.
		/// </summary>
		public static string BoreIn_Xop { get { return Enum.GetName(typeof(Models.XopOption), Models.XopOption.BoreIn); } }
		public static string Melting_Xop { get { return Enum.GetName(typeof(Models.XopOption), Models.XopOption.Melting); } }
		public static string Refining_Xop { get { return Enum.GetName(typeof(Models.XopOption), Models.XopOption.Refining); } }

		/// <summary>
		/// Cache for VariablesDictionary; stays null until the property is first read.
		/// </summary>
		private static Dictionary<string, Models.PowerCurves.PowerCurveVariable> _variables = null;

		/// <summary>
		/// Each entry's Name is a column of the PowerCurve table and a key of every per-row
		/// dictionary, in this array order. Names must be unique, because the dictionaries built
		/// from them use Add, which throws on a duplicate. Calculate works in base units and then
		/// multiplies each value by the entry's ScalingMultiplier. The BoreIn, Melting and Refining
		/// variants are filled only by AddHarmonicsXop.
		/// </summary>
		public static readonly Models.PowerCurves.PowerCurveVariable[] Variables = new Models.PowerCurves.PowerCurveVariable[]
		{
			new Models.PowerCurves.PowerCurveVariable("Isec", "I", "IOFrame.Current", "ExpressionVariables.IOFrame.Current:GAvg", "NotUsed", true, 0.001, "", false),
			new Models.PowerCurves.PowerCurveVariable("Z_tot", "Z", "!CalculateZ_tot", "", "NotUsed", false, 1000, "", false),
			new Models.PowerCurves.PowerCurveVariable("R_tot", "R", "!CalculateR_tot", "", "NotUsed", false, 1000, "", false),
			new Models.PowerCurves.PowerCurveVariable("Rsec", "R", "IOFrame.R", "ExpressionVariables.IOFrame.R:GAvg", "NotUsed", true, 1000, "", false),
			new Models.PowerCurves.PowerCurveVariable("MVAR", "MVARTotal", "PrimaryFrame.MVAR", "", "NotUsed", false, 1e-6, "", true),
			new Models.PowerCurves.PowerCurveVariable("MVAR_" + BoreIn_Xop, "MVARTotal", "PrimaryFrame.MVAR", "", "NotUsed", false, 1e-6, "MVAR", false),
			new Models.PowerCurves.PowerCurveVariable("MVAR_" + Melting_Xop, "MVARTotal", "PrimaryFrame.MVAR", "", "NotUsed", false, 1e-6, "MVAR", false),
			new Models.PowerCurves.PowerCurveVariable("MVAR_" + Refining_Xop, "MVARTotal", "PrimaryFrame.MVAR", "", "NotUsed", false, 1e-6, "MVAR", false),
			new Models.PowerCurves.PowerCurveVariable("MW", "MWTotal", "PrimaryFrame.MW", "", "NotUsed", false, 1e-6, "", false),
			new Models.PowerCurves.PowerCurveVariable("MVA", "MVATotal", "PrimaryFrame.MVA", "", "NotUsed", false, 1e-6, "", true),
			new Models.PowerCurves.PowerCurveVariable("MVA_" + BoreIn_Xop, "MVATotal", "PrimaryFrame.MVA", "", "NotUsed", false, 1e-6, "MVA", false),
			new Models.PowerCurves.PowerCurveVariable("MVA_" + Melting_Xop, "MVATotal", "PrimaryFrame.MVA", "", "NotUsed", false, 1e-6, "MVA", false),
			new Models.PowerCurves.PowerCurveVariable("MVA_" + Refining_Xop, "MVATotal", "PrimaryFrame.MVA", "", "NotUsed", false, 1e-6, "MVA", false),
			new Models.PowerCurves.PowerCurveVariable("PF", "TotPF", "PrimaryFrame.PF", "", "NotUsed", false, 1, "", true),
			new Models.PowerCurves.PowerCurveVariable("PF_" + BoreIn_Xop, "TotPF", "PrimaryFrame.PF", "", "NotUsed", false, 1, "PF", false),
			new Models.PowerCurves.PowerCurveVariable("PF_" + Melting_Xop, "TotPF", "PrimaryFrame.PF", "", "NotUsed", false, 1, "PF", false),
			new Models.PowerCurves.PowerCurveVariable("PF_" + Refining_Xop, "TotPF", "PrimaryFrame.PF", "", "NotUsed", false, 1, "PF", false),
			new Models.PowerCurves.PowerCurveVariable("MVARsec", "MVARTotal", "IOFrame.MVARTot", "", "NotUsed", false, 1e-6, "", true),
			new Models.PowerCurves.PowerCurveVariable("MVARsec_" + BoreIn_Xop, "MVARTotal", "IOFrame.MVARTot", "", "NotUsed", false, 1e-6, "MVARsec", false),
			new Models.PowerCurves.PowerCurveVariable("MVARsec_" + Melting_Xop, "MVARTotal", "IOFrame.MVARTot", "", "NotUsed", false, 1e-6, "MVARsec", false),
			new Models.PowerCurves.PowerCurveVariable("MVARsec_" + Refining_Xop, "MVARTotal", "IOFrame.MVARTot", "", "NotUsed", false, 1e-6, "MVARsec", false),
			new Models.PowerCurves.PowerCurveVariable("MWsec", "MWTotal", "IOFrame.MWTot", "", "NotUsed", false, 1e-6, "", false),
			new Models.PowerCurves.PowerCurveVariable("MVAsec", "MVATotal", "IOFrame.MVATot", "", "NotUsed", false, 1e-6, "", false),
			new Models.PowerCurves.PowerCurveVariable("PFsec", "TotPF", "IOFrame.TotPF", "", "NotUsed", false, 1, "", false),
			new Models.PowerCurves.PowerCurveVariable("Zsec", "Z", "IOFrame.Z", "ExpressionVariables.IOFrame.Z:GAvg", "NotUsed", true, 1000, "", true),
			new Models.PowerCurves.PowerCurveVariable("Zsec_" + BoreIn_Xop, "Z", "IOFrame.Z", "ExpressionVariables.IOFrame.Z:GAvg", "NotUsed", true, 1000, "Zsec", false),
			new Models.PowerCurves.PowerCurveVariable("Zsec_" + Melting_Xop, "Z", "IOFrame.Z", "ExpressionVariables.IOFrame.Z:GAvg", "NotUsed", true, 1000, "Zsec", false),
			new Models.PowerCurves.PowerCurveVariable("Zsec_" + Refining_Xop, "Z", "IOFrame.Z", "ExpressionVariables.IOFrame.Z:GAvg", "NotUsed", true, 1000, "Zsec", false),
			new Models.PowerCurves.PowerCurveVariable("Ysec", "", "IOFrame.Y", "ExpressionVariables.IOFrame.Y:GAvg", "NotUsed", true, 1, "", false),
			new Models.PowerCurves.PowerCurveVariable("Vsec", "V", "IOFrame.Voltage", "ExpressionVariables.IOFrame.Voltage:Avg", "NotUsed", true, 1, "", false),
			new Models.PowerCurves.PowerCurveVariable("Parc", "MWTotal", "IOFrame.ArcMeanPower", "ExpressionVariables.IOFrame.ArcMeanPower:Sum", "NotUsed", true, 1e-6, "", false),
			new Models.PowerCurves.PowerCurveVariable("Varc", "V", "IOFrame.ArcVoltage", "ExpressionVariables.IOFrame.ArcVoltage:Avg", "NotUsed", true, 1, "", false),
			new Models.PowerCurves.PowerCurveVariable("Larc", "L", "IOFrame.L", "ExpressionVariables.IOFrame.L:Avg", "NotUsed", true, 1, "", false),
			new Models.PowerCurves.PowerCurveVariable("RWI", "", "IOFrame.RWI", "ExpressionVariables.IOFrame.RWI:Avg", "NotUsed", true, 0.001, "", false)
		};

		/// <summary>
		/// Builds the name-to-variable map on first access and returns the same instance
		/// afterwards; callers that change it change it for everyone.
		/// </summary>
		public static Dictionary<string, Models.PowerCurves.PowerCurveVariable> VariablesDictionary
		{
			get
			{
				if (_variables == null)
				{
					_variables = new Dictionary<string, Models.PowerCurves.PowerCurveVariable>();
					foreach (Models.PowerCurves.PowerCurveVariable v in Variables)
					{
						_variables.Add(v.Name, v);
					}
				}

				return _variables;
			}
		}

		/// <summary>
		/// Public method to get the PowerCurve DataSet
		/// </summary>
		/// <param name="furnaceTap">the fuernace tap to calculate the power curves</param>
		/// <param name="reactorTap">the reactor tap to calculate the power curves</param>
		/// <param name="substationTap">the substation tap to calculate the power curves</param>
		/// <param name="messages">messages for the warning that occured</param>
		/// <returns>the dataset for valid power curves</returns>
		public static DataSet GetPowerCurveDataSet(int furnaceTap, int reactorTap, int substationTap, List<string> messages = null)
		{
			// The data set always holds exactly one PowerCurve table, even when no row could be
			// calculated.
			DataSet ds = new DataSet();
			DataTable table = GetPowerCurveTable();
			ds.Tables.Add(table);

			// get the precalculated base variables
			try
			{
				// With non-positive taps this dictionary is empty. The key lookups in
				// CalculateShortCircuitVariables then throw, and the catch below returns the data
				// set with an empty table.
				Dictionary<string, double> baseVariables = GetTapsVariables(furnaceTap, reactorTap, substationTap, messages);
				Dictionary<string, Models.PowerCurves.ShortCircuitVariable> shortCircuitVariables = CalculateShortCircuitVariables(furnaceTap, reactorTap, substationTap, baseVariables);

				// The sweep runs up to the three-phase short-circuit current on the furnace
				// secondary, including reactor, furnace and secondary-circuit impedance. If that
				// current is NaN, 200000 is used instead.
				double Isec3ph_LV = shortCircuitVariables["ReactorFceSec_FceLV_Isc3ph"].Value;
				if (Double.IsNaN(Isec3ph_LV))
					Isec3ph_LV = 200000;

				int iter = 1000; // calculations step size
				int Isec = 1;
				double Isecs;
				Dictionary<string, double> V;
				while (Isec < Isec3ph_LV)
				{
					Isecs = Isec;
					// A fresh NaN-filled dictionary per step, so any value Calculate does not set
					// this time (such as stage MVA when the Xop root is not larger) is stored as
					// NaN rather than left over from the previous row.
					V = BuildPowerCurveDataVars();
					// Calculate returns false once the current is too high for the total reactance
					// (Z_tot < X_tot) or the base variables are incomplete. The sweep stops there,
					// so rows are produced only for currents that can actually flow.
					if (!Calculate(baseVariables, Isecs, ref V))
						break;
					InsertPowerCurveRow(furnaceTap, reactorTap, substationTap, table, V);
					// After each row the step shrinks by 20 until it drops below 50. Steps run
					// 980, 960, …, 60, 40 and then stay at 40. Isec goes 1, 981, 1941, … and
					// reaches 24481 after 48 steps, after which points come every 40 A.
					if (iter > 50) iter -= 20;
					Isec += iter;
				}

				// Calculate now the Isec3ph_LV point
				Dictionary<string, double> variables;
				// One more point exactly at the short-circuit current, so the curve ends at that
				// limit. It is dropped if Calculate rejects it.
				variables = BuildPowerCurveDataVars();
				if (Calculate(baseVariables, Isec3ph_LV, ref variables))
				{
					InsertPowerCurveRow(furnaceTap, reactorTap, substationTap, table, variables);
				}

			}
			catch (Exception)
			{				
				// Any failure keeps the rows already inserted; the exception itself is neither
				// logged nor rethrown.
				return ds;
			}

			return ds;
		}

		/// <summary>
		/// Holds one entry per Variables name, all NaN, so the keys match the PowerCurve columns
		/// one to one.
		/// </summary>
		private static Dictionary<string, double> BuildPowerCurveDataVars()
		{
			Dictionary<string, double> dataVars = new Dictionary<string, double>();
			foreach (Models.PowerCurves.PowerCurveVariable variable in Variables)
			{
				dataVars.Add(variable.Name, Double.NaN);
			}
			return dataVars;
		}

		/// <summary>
		/// Method to insert one row in the power table
		/// </summary>
		private static void InsertPowerCurveRow(int furnaceTap, int reactorTap, int substationTap, DataTable table, Dictionary<string, double> dataVars)
		{
			DataRow row = table.NewRow();
			row["FurnaceTap"] = furnaceTap;
			row["ReactorTap"] = reactorTap;
			row["SubstationTap"] = substationTap;
			foreach (KeyValuePair<string, double> pair in dataVars)
			{
				row[pair.Key] = pair.Value;
			}
			table.Rows.Add(row);
		}

		/// <summary>
		/// Reads the configuration for the tap combination and returns 43 named base values in
		/// volts, amps, VA and ohms; impedances are referred to the furnace secondary. The result
		/// is either empty (invalid taps or an exception before the adds) or complete. Calculate
		/// treats fewer than 25 entries as unusable. Bad values are not removed; they are reported
		/// through LogMessage at the end.
		/// </summary>
		public static Dictionary<string, double> GetTapsVariables(int furnaceTap, int reactorTap, int substationTap, List<string> messages = null)
		{
			Dictionary<string, double> values = new Dictionary<string, double>();
			string electricalSystem = "ElectricalSystem";
			// Tap numbers start at 1; zero or negative values are reported and yield an empty
			// dictionary.
			if (furnaceTap <= 0 || reactorTap <= 0 || substationTap <= 0)
			{
				LogMessage(Diagnostics.Priority.Error, Hmi.Properties.Messages.PowerCurvesInvalidGivenTapCombination, messages);
				return values;
			}

			try
			{
				// GetDoubleValue turns any read failure into 0. A missing setting therefore
				// surfaces later as a zero, NaN or infinite result reported by the final scan, not
				// as an exception.
				double substation_Vll_lv = GetDoubleValue(electricalSystem + ".Substation.[Number=" + substationTap + "].LV_VLL");
				double substation_Vll_hv = GetDoubleValue(electricalSystem + ".Substation.[Number=" + substationTap + "].HV_VLL");
				double furnace_Vll_lv = GetDoubleValue(electricalSystem + ".Furnace.[Number=" + furnaceTap + "].LV_VLL");
				double furnace_Vll_hv = GetDoubleValue(electricalSystem + ".Furnace.[Number=" + furnaceTap + "].HV_VLL");
				double furnace_I_lv = GetDoubleValue(electricalSystem + ".Furnace.[Number=" + furnaceTap + "].LV_AL");
				double furnace_I_hv = GetDoubleValue(electricalSystem + ".Furnace.[Number=" + furnaceTap + "].HV_AL");
				double reactor_I = GetDoubleValue(electricalSystem + ".Reactor.[Number=" + reactorTap + "].I");
				double substation_I_lv = GetDoubleValue(electricalSystem + ".Substation.[Number=" + substationTap + "].LV_AL");
				double substation_I_hv = GetDoubleValue(electricalSystem + ".Substation.[Number=" + substationTap + "].HV_AL");
				double incoming_MVA = GetDoubleValue(electricalSystem + ".ShortCircuit.IncomingPointMVA");
				incoming_MVA = incoming_MVA * MVAtoVA;
				// Logging does not stop the calculation. With zero short-circuit power the Z_line
				// division below yields Infinity or NaN, which the final scan reports again under
				// its key.
				if (incoming_MVA == 0)
					LogMessage(Diagnostics.Priority.Error, SelviVex.Hmi.Properties.Messages.ShortCircuitIncomingMVANotZero, messages);
				// The model holds kV; volts are used from here on.
				double incoming_kV = GetDoubleValue(electricalSystem + ".ShortCircuit.IncomingPointKV") * 1000;
				double substation_MVA = GetDoubleValue(electricalSystem + ".Substation.RatedMVA");
				substation_MVA = substation_MVA * MVAtoVA;
				double substation_numOfTransformers = GetDoubleValue(electricalSystem + ".Substation.NumberOfTransformers");
				if (substation_numOfTransformers == 0)
					LogMessage(Diagnostics.Priority.Error, SelviVex.Hmi.Properties.Messages.ElectricalSystemSubstationNumOfTransformersNotZero, messages);
				double furnace_OverloadPct = GetDoubleValue(electricalSystem + ".Furnace.RatedOverloadPct");
				double reactor_OverloadPct = GetDoubleValue(electricalSystem + ".Reactor.RatedOverloadPct");
				double substation_OverloadPct = GetDoubleValue(electricalSystem + ".Substation.RatedOverloadPct");
				// Total substation capacity with overload and parallel transformers. For example,
				// 50 MVA rated, 10 % overload and 2 transformers give 50e6 · 1.1 · 2 = 110e6 VA.
				double substation_MVA_overload = substation_MVA * (1 + substation_OverloadPct / 100) * substation_numOfTransformers;
				double furnace_MVA = GetDoubleValue(electricalSystem + ".Furnace.RatedMVA");
				if (furnace_MVA == 0)
					LogMessage(Diagnostics.Priority.Error, SelviVex.Hmi.Properties.Messages.FurnaceRatedMVANotZero, messages);
				furnace_MVA = furnace_MVA * MVAtoVA;
				double substation_Z = GetDoubleValue(electricalSystem + ".Substation.[Number=" + substationTap + "].Z");
				// Percent impedance becomes per unit here, so 8 % is stored as 0.08.
				substation_Z = substation_Z / 100;
				double furnace_Z = GetDoubleValue(electricalSystem + ".Furnace.[Number=" + furnaceTap + "].Z");
				furnace_Z = furnace_Z / 100;
				double reactor_Z;
				bool isFurnTertiary;
				double terSecRatio;
				// A reactor tap of -1 stands for no reactor: zero reactor impedance, no tertiary
				// connection and a ratio of 1.
				if (reactorTap == -1)
				{
					reactor_Z = 0;
					isFurnTertiary = false;
					terSecRatio = 1;
				}
				else
				{
					reactor_Z = GetDoubleValue(electricalSystem + ".Reactor.[Number=" + reactorTap + "].Z");
					// Decides below whether the reactor impedance is referred by TerSecRatio or by
					// the squared furnace ratio.
					isFurnTertiary = ModelManager.Instance.GetBoolValue(electricalSystem + ".Reactor.FurnaceTertiary");
					terSecRatio = GetDoubleValue(electricalSystem + ".Reactor.TerSecRatio");
				}
				double Xsc_phase1 = GetDoubleValue(electricalSystem + ".ShortCircuit.ReactancePhase1");
				double Xsc_phase2 = GetDoubleValue(electricalSystem + ".ShortCircuit.ReactancePhase2");
				double Xsc_phase3 = GetDoubleValue(electricalSystem + ".ShortCircuit.ReactancePhase3");
				// Mean of the three phase readings divided by 1000. For 3.0, 3.3 and 3.6 this
				// gives 0.0033. R_sc_sec below is built the same way.
				double X_sc_sec = (Xsc_phase1 + Xsc_phase2 + Xsc_phase3) / 3000;
				double Rsc_phase1 = GetDoubleValue(electricalSystem + ".ShortCircuit.ResistancePhase1");
				double Rsc_phase2 = GetDoubleValue(electricalSystem + ".ShortCircuit.ResistancePhase2");
				double Rsc_phase3 = GetDoubleValue(electricalSystem + ".ShortCircuit.ResistancePhase3");
				double R_sc_sec = (Rsc_phase1 + Rsc_phase2 + Rsc_phase3) / 3000;
				double ShellDiameter = GetDoubleValue("FurnaceType.ShellDiameter");
				double PitchCircleDiameter = GetDoubleValue("FurnaceType.PitchCircleDiameter");
				double ElectrodeDiameter = GetDoubleValue("FurnaceType.ElectrodeDiameter");
				double BrickThickness = GetDoubleValue("FurnaceType.BrickThickness");
				bool ms = ModelManager.Instance.GetBoolValue("FurnaceType.MetricUnits");
				// In imperial units the shell diameter is multiplied by 12 and 2.54, the other
				// dimensions only by 2.54, so everything ends up in the same metric unit.
				if (!ms)
				{
					// if imperial, convert to cm
					ShellDiameter = ShellDiameter * 12 * 2.54;
					PitchCircleDiameter = PitchCircleDiameter * 2.54;
					ElectrodeDiameter = ElectrodeDiameter * 2.54;
					BrickThickness = BrickThickness * 2.54;
				}
				// Half the shell diameter, minus the pitch-circle radius, minus 0.35 electrode
				// diameters, minus the brick thickness. Shell 600, pitch 140, electrode 60 and
				// brick 45 give 300 − 70 − 21 − 45 = 164. Calculate divides by its square for RWI.
				double ArmDistance = (ShellDiameter / 2 - PitchCircleDiameter / 2) - 0.7 * ElectrodeDiameter / 2 - BrickThickness;
				double Vref;
				try
				{
					// Optional setting. Only a missing path falls back to the substation HV
					// voltage; any other exception reaches the outer catch and returns the
					// still-empty dictionary.
					Vref = ModelManager.Instance.GetDoubleValue(electricalSystem + ".Substation.[Number=" + substationTap + "].Vref_PctZ");
				}
				catch (Kernel.Message.PathNotFoundException)
				{
					Vref = substation_Vll_hv;
				}
				double substation_Z_MVA_ref;
				try
				{
					// The zero check runs before the VA conversion. A missing path or a
					// ModelManagerException falls back to the rated substation power, which is
					// already in VA.
					substation_Z_MVA_ref = ModelManager.Instance.GetDoubleValue(electricalSystem + ".Substation.ImpedanceMVAref");
					if (substation_Z_MVA_ref == 0)
						LogMessage(Diagnostics.Priority.Error, SelviVex.Hmi.Properties.Messages.SubstationZMVArefNotZero, messages);
					substation_Z_MVA_ref = substation_Z_MVA_ref * MVAtoVA;
				}
				catch (Kernel.Message.PathNotFoundException)
				{
					substation_Z_MVA_ref = substation_MVA;
				}
				catch (SelviVex.Hmi.Client.ModelManagerException)
				{
					substation_Z_MVA_ref = substation_MVA;
				}
				double Vref_fce;
				try
				{
					Vref_fce = ModelManager.Instance.GetDoubleValue(electricalSystem + ".Furnace.[Number=" + furnaceTap + "].Vref_PctZ");
				}
				catch (Kernel.Message.PathNotFoundException)
				{
					Vref_fce = furnace_Vll_hv;
				}
				double furnace_Z_MVA_ref;
				try
				{
					// Same pattern as the substation reference power, falling back to the rated
					// furnace power in VA.
					furnace_Z_MVA_ref = ModelManager.Instance.GetDoubleValue(electricalSystem + ".Furnace.ImpedanceMVAref");
					if (furnace_Z_MVA_ref == 0)
						LogMessage(Diagnostics.Priority.Error, SelviVex.Hmi.Properties.Messages.FurnaceZMVArefNotZero, messages);
					furnace_Z_MVA_ref = furnace_Z_MVA_ref * MVAtoVA;
				}
				catch (Kernel.Message.PathNotFoundException)
				{
					furnace_Z_MVA_ref = furnace_MVA;
				}
				catch (SelviVex.Hmi.Client.ModelManagerException)
				{
					furnace_Z_MVA_ref = furnace_MVA;
				}

				double XR_ratio;
				try
				{
					// The three X/R ratios are optional: 10 for the incoming line and 20 for the
					// substation and furnace transformers when the path does not exist.
					XR_ratio = ModelManager.Instance.GetDoubleValue(electricalSystem + ".ShortCircuit.IncomingPointXRRatio");
				}
				catch (Kernel.Message.PathNotFoundException)
				{
					XR_ratio = 10;
				}
				double substation_XR_ratio;
				try
				{
					substation_XR_ratio = ModelManager.Instance.GetDoubleValue(electricalSystem + ".Substation.[Number=" + substationTap + "].XR_ratio");
				}
				catch (Kernel.Message.PathNotFoundException)
				{
					substation_XR_ratio = 20;
				}
				double furnace_XR_ratio;
				try
				{
					furnace_XR_ratio = ModelManager.Instance.GetDoubleValue(electricalSystem + ".Furnace.[Number=" + furnaceTap + "].XR_ratio");
				}
				catch (Kernel.Message.PathNotFoundException)
				{
					furnace_XR_ratio = 20;
				}

				// HV/LV voltage ratios. Their squares refer impedances from the HV side to the
				// furnace secondary.
				double substation_ratio = substation_Vll_hv / substation_Vll_lv;
				double furnace_ratio = furnace_Vll_hv / furnace_Vll_lv;
				double substation_ratio_pow2 = substation_ratio * substation_ratio;
				double furnace_ratio_pow2 = furnace_ratio * furnace_ratio;
				// Line impedance from short-circuit power, V²/S, referred through both
				// transformers. For 33 kV and 500 MVA this is 33000²/5e8 = 2.178 Ω; with a
				// substation ratio of 1 and a furnace ratio of 33000/900 it becomes 2.178/1344.4 ≈
				// 0.00162 Ω.
				double Z_line = (incoming_kV * incoming_kV) / incoming_MVA;
				Z_line = Z_line / (substation_ratio_pow2 * furnace_ratio_pow2);
				// Per-unit impedance times Vref²/Sref gives ohms at the reference voltage.
				// Dividing by the number of parallel transformers comes before referring the value
				// through both ratios.
				double Z_sub = (substation_Z * Vref * Vref) / substation_Z_MVA_ref / substation_numOfTransformers;
				Z_sub = Z_sub / (substation_ratio_pow2 * furnace_ratio_pow2);
				// The furnace transformer impedance is referred through the furnace ratio only,
				// since it already sits on the furnace HV side.
				double Z_fce = (furnace_Z * Vref_fce * Vref_fce) / furnace_Z_MVA_ref;
				Z_fce = Z_fce / furnace_ratio_pow2;
				// Splits each impedance into reactance and resistance with X = Z·k/√(1+k²) and R =
				// X/k. With k = 10, X ≈ 0.995·Z and R ≈ 0.0995·Z.
				double X_line = Z_line * XR_ratio / Math.Sqrt(1 + XR_ratio * XR_ratio);
				double X_sub = Z_sub * substation_XR_ratio / Math.Sqrt(1 + substation_XR_ratio * substation_XR_ratio);
				double X_fce = Z_fce * furnace_XR_ratio / Math.Sqrt(1 + furnace_XR_ratio * furnace_XR_ratio);
				double R_line = X_line / XR_ratio;
				double R_sub = X_sub / substation_XR_ratio;
				double R_fce = X_fce / furnace_XR_ratio;
				double ratio_fce = furnace_ratio;
				// Tertiary-connected reactors are referred by TerSecRatio as given; otherwise the
				// squared furnace ratio is used, as for Z_fce.
				double ratio_reactor = isFurnTertiary ? terSecRatio : furnace_ratio_pow2;
				double ratio_sub = substation_ratio;
				// The reactor contributes reactance only; no reactor resistance enters any total.
				double X_reactor = reactor_Z / ratio_reactor;
				// No-load secondary line voltage: the incoming voltage divided by both ratios.
				double V_fce_sec = incoming_kV / substation_ratio / furnace_ratio;
				// Sum of every reactance seen from the secondary. Calculate compares Z_tot against
				// it to find the highest possible current.
				double X_tot = X_line + X_sub + X_fce + X_reactor + X_sc_sec;

				// Calculate, CalculateShortCircuitVariables and the GetIsecFrom* methods read
				// these exact key names, so renaming one breaks them with KeyNotFoundException.
				values.Add("Vnominal_sub_hv", substation_Vll_hv);
				values.Add("Vnominal_sub_lv", substation_Vll_lv);
				values.Add("Vnominal_fce_hv", furnace_Vll_hv);
				values.Add("Vnominal_fce_lv", furnace_Vll_lv);
				values.Add("Inominal_fce_lv", furnace_I_lv);
				values.Add("Inominal_fce_hv", furnace_I_hv);
				values.Add("Inominal_reactor", reactor_I);
				values.Add("Inominal_sub_lv", substation_I_lv);
				values.Add("Inominal_sub_hv", substation_I_hv);
				values.Add("MVAsc_incoming", incoming_MVA);
				values.Add("MVA_sub", substation_MVA);
				values.Add("MVA_sub_overload", substation_MVA_overload);
				values.Add("MVA_fce", furnace_MVA);
				values.Add("XR_line", XR_ratio);
				values.Add("XR_sub", substation_XR_ratio);
				values.Add("XR_fce", furnace_XR_ratio);
				values.Add("Z_pct_sub", substation_Z);
				values.Add("Z_pct_fce", furnace_Z);
				values.Add("Z_reactor_nom", reactor_Z);
				values.Add("TerSec_ratio", terSecRatio);
				values.Add("X_sc_sec", X_sc_sec);
				values.Add("R_sc_sec", R_sc_sec);
				values.Add("ArmDistance", ArmDistance);
				values.Add("Parallel_sub", substation_numOfTransformers);
				values.Add("Z_line", Z_line);
				values.Add("Z_sub", Z_sub);
				values.Add("Z_fce", Z_fce);
				values.Add("X_line", X_line);
				values.Add("X_sub", X_sub);
				values.Add("X_fce", X_fce);
				values.Add("R_line", R_line);
				values.Add("R_sub", R_sub);
				values.Add("R_fce", R_fce);
				values.Add("Ratio_fce", ratio_fce);
				values.Add("Ratio_reactor", ratio_reactor);
				values.Add("Ratio_sub", ratio_sub);
				values.Add("X_reactor", X_reactor);
				values.Add("Vincoming", incoming_kV);
				values.Add("X_tot", X_tot);
				values.Add("V_fce_sec", V_fce_sec);
				values.Add("RatedOverloadPct_fce", furnace_OverloadPct);
				values.Add("RatedOverloadPct_reactor", reactor_OverloadPct);
				values.Add("RatedOverloadPct_sub", substation_OverloadPct);

				// Reports each NaN or infinite base value by key but still returns it, so callers
				// receive a complete dictionary that may hold unusable numbers.
				foreach (KeyValuePair<string, double> value in values)
				{
					if (Double.IsNaN(value.Value) || Double.IsInfinity(value.Value))
					{
						LogMessage(Diagnostics.Priority.Error, String.Format(Hmi.Properties.Messages.PowerCurveWrongBaseVariableValue, value.Key), messages);
					}
				}
			}
			catch (Exception)
			{
				// Returns whatever has been added, which is empty unless the exception happened
				// after the adds.
				return values;
			}
			return values;
		}

		/// <summary>
		/// Required settings are read through this method, so a missing or unreadable one becomes
		/// 0.0. Optional settings call ModelManager directly so that PathNotFoundException can
		/// select a default instead.
		/// </summary>
		public static double GetDoubleValue(string path)
		{
			try
			{
				return ModelManager.Instance.GetDoubleValue(path);
			}
			catch
			{
				return 0.0;
			}
		}
		#region Xop calculation methods

		/// <summary>
		/// Returns the next iteration of the Newton's method to find a polynomial root
		/// </summary>
		/// <param name="x">previous iteration x value</param>
		/// <param name="order">order of the polynomial where the root is to be found</param>
		/// <param name="func">function of the polynomial where the root is to be found (indexed from higher to lower power function coefficients)</param>
		/// <param name="deriv">function of the polynomial derivative wrt 'x' (indexed from higher to lower power function coefficients)</param>
		private static double NewtonNextIteration(double x, int order, double[] func, double[] deriv)
		{
			// Evaluates the polynomial (order+1 coefficients) and its derivative (order
			// coefficients) together by Horner's scheme, then takes one Newton step. For x² − 2
			// with func {1,0,−2}, deriv {2,0} and x = 1, f = −1 and df = 2, giving 1.5. A zero
			// derivative produces an infinite or NaN result.
			double f = 0, df = 0;
			for (int o = 0; o < order; o++)
			{
				f *= x;
				f += func[o];
				df *= x;
				df += deriv[o];
			}
			f *= x;
			f += func[order];

			return x - f / df;
		}
		/// <summary>
		/// Returns the polynomial root by the Newton's method
		/// </summary>
		/// <param name="guess">initial guess value to start the Newton's method iterations</param>
		/// <param name="epsilon">indicates the error in the root (result) - if zero is entered, then the diff between x(n) and x(n+1) is used</param>
		/// <param name="maxIterations">maximum number of iterations allowed to run the Newton's algorithm</param>
		/// <param name="order">order of the polynomial where the root is to be found</param>
		/// <param name="func">function of the polynomial where the root is to be found (indexed from higher to lower power function coefficients)</param>
		/// <param name="deriv">function of the polynomial derivative wrt 'x' (indexed from higher to lower power function coefficients)</param>
		/// <returns>value of the root indicating the polynomial crosses y = 0</returns>
		private static double NewtonRoot(double guess, double epsilon, int maxIterations, int order, double[] func, double[] deriv)
		{
			// With epsilon 0 the loop runs until two iterates are exactly equal or iterations
			// exceeds maxIterations, which is 201 steps for 200. A NaN iterate ends the loop at
			// once, because the comparison is false, and NaN is returned.
			double new_x = guess, old_x;
			int iterations = 0;
			do
			{
				old_x = new_x;
				new_x = NewtonNextIteration(old_x, order, func, deriv);
				iterations++;

			} while (Math.Abs(new_x - old_x) > epsilon && iterations <= maxIterations); // sometimes doesn't converge

			return new_x;
		}

		private static double[] Get_VAR_Xop_coefficients(double A, double B, double Isec, double P, double Xsc)
		{
			double Isec_2 = Isec * Isec;
			double var_BXsc_Isec2 = A * Xsc;
			double p_BXsc_Isec2 = var_BXsc_Isec2 * Isec_2;

			double p2 = P * P;
			double p4 = p2 * p2;
			double p6 = p4 * p2;

			double[] coeffs = new double[]{ 1,
											-3 * p_BXsc_Isec2,
											3 * p2,
											-9 * p_BXsc_Isec2 * p2,
											3 * p4,
											-9 * p_BXsc_Isec2 * p4,
											p6,
											-3 * (A + B) * Xsc * Isec_2 * p6 };

			return coeffs;
		}

		/// <summary>
		/// Method that gets the derivate polynomial coefficients from a ploynomial. Only the polynomial coefficients are needed as they are maintained in an array indexed
		/// from the highest order.
		/// </summary>
		private static double[] Get_derivative_coefficients(int order, double[] func)
		{
			// Power rule on the highest-first array: entry k becomes (order − k)·func[k], and the
			// constant term is dropped. Order 2 with {1,0,−2} gives {2,0}.
			double[] deriv = new double[order];
			for (int i = order; i > 0; i--)
			{
				deriv[order - i] = i * func[order - i];
			}

			return deriv;
		}

		#endregion

		/// <summary>
		/// Fills one power-curve point for a secondary current in amps. Steps run in a fixed order:
		/// totals first, then the stage variants (which read MWsec, MVARsec and PF), then the
		/// secondary and arc values, and finally scaling. Values are in base units until the last
		/// loop. The dictionary is only modified, never replaced.
		/// </summary>
		public static bool Calculate(Dictionary<string, double> baseVars, double Isec, ref Dictionary<string, double> dataVars)
		{
			if (baseVars == null || baseVars.Count < 25)
				return false;

			#region Secondary side calculations

			dataVars["Isec"] = Isec;
			// Per-phase total impedance from the no-load secondary line voltage. 900 V at 30000 A
			// gives 900/(1.732·30000) ≈ 0.01732 Ω.
			dataVars["Z_tot"] = baseVars["V_fce_sec"]  / (Isec * SQRT3);
			// Below X_tot the resistance would be imaginary, so the current cannot be reached.
			// With X_tot = 0.003 Ω and 900 V the limit is about 173200 A.
			if (dataVars["Z_tot"] < baseVars["X_tot"])
				return false;
			dataVars["R_tot"] = Math.Sqrt(dataVars["Z_tot"] * dataVars["Z_tot"] - (baseVars["X_tot"] * baseVars["X_tot"]));
			// The resistance left for the secondary after the line, substation and furnace
			// transformer resistances are taken out.
			dataVars["Rsec"] = dataVars["R_tot"] - baseVars["R_line"] - baseVars["R_sub"] - baseVars["R_fce"];
			// Three-phase active power counts Rsec plus the furnace transformer resistance; line
			// and substation losses are left out.
			dataVars["MW"] = 3 * Isec * Isec * (dataVars["Rsec"] + baseVars["R_fce"]);
			// Reactive power counts the furnace, reactor and secondary reactances but not the line
			// and substation reactances.
			dataVars["MVAR"] = 3 * Isec * Isec * (baseVars["X_fce"] + baseVars["X_reactor"] + baseVars["X_sc_sec"]);
			dataVars["MVA"] = Math.Sqrt(dataVars["MW"] * dataVars["MW"] + dataVars["MVAR"] * dataVars["MVAR"]);
			// NaN when MW and MVAR are both zero; AddHarmonicsXop skips its PF factor in that
			// case.
			dataVars["PF"] = dataVars["MW"] / dataVars["MVA"];
			dataVars["MWsec"] = 3 * Isec * Isec * dataVars["Rsec"];
			dataVars["MVARsec"] = 3 * Isec * Isec * (baseVars["X_sc_sec"]);

			// Stage numbers 1–3 choose the A and B factors. These calls must follow MWsec and
			// MVARsec and precede the scaling loop, since they read unscaled values.
			AddHarmonicsXopForStage(1, "_" + BoreIn_Xop, baseVars, Isec, dataVars);
			AddHarmonicsXopForStage(2, "_" + Melting_Xop, baseVars, Isec, dataVars);
			AddHarmonicsXopForStage(3, "_" + Refining_Xop, baseVars, Isec, dataVars);

			dataVars["MVAsec"] = Math.Sqrt(dataVars["MWsec"] * dataVars["MWsec"] + dataVars["MVARsec"] * dataVars["MVARsec"]);
			dataVars["PFsec"] = dataVars["MWsec"] / dataVars["MVAsec"];
			// Secondary impedance from Rsec and the secondary-circuit reactance; Ysec is its
			// reciprocal and Vsec the matching voltage at this current.
			dataVars["Zsec"] = Math.Sqrt(dataVars["Rsec"] * dataVars["Rsec"] + baseVars["X_sc_sec"] * baseVars["X_sc_sec"]);
			dataVars["Ysec"] = 1 / dataVars["Zsec"];
			dataVars["Vsec"] = Isec * dataVars["Zsec"];

			#endregion
			#region Primary side calculations
			// Arc power is three phases of I² times the resistance beyond the secondary circuit's
			// own resistance. With I = 30000 and Rsec − R_sc_sec = 0.01 this gives 27e6 W, Varc =
			// 300, Larc = (300 − 40)/11.5 ≈ 22.6, and RWI = 9e6·22.6/ArmDistance².
			dataVars["Parc"] = 3 * Isec * Isec * (dataVars["Rsec"] - baseVars["R_sc_sec"]);
			dataVars["Varc"] = dataVars["Parc"] / 3 / Isec;
			dataVars["Larc"] = (dataVars["Varc"] - 40) / 11.5;
			dataVars["RWI"] = (dataVars["Parc"] / 3) * dataVars["Larc"] / (baseVars["ArmDistance"] * baseVars["ArmDistance"]);
			// NaN, infinite or negative arc power is stored as 0.
			if (Double.IsNaN(dataVars["Parc"]) || Double.IsInfinity(dataVars["Parc"]) || dataVars["Parc"] < 0)
				dataVars["Parc"] = 0;
			
			// Runs once per call over every Variables entry; NaN entries stay NaN. Applying it
			// again to the same dictionary would scale the values twice.
			foreach (Models.PowerCurves.PowerCurveVariable v in Variables)
			{
				dataVars[v.Name] = dataVars[v.Name] * v.ScalingMultiplier; //apply the defined multiplier
			}

			#endregion

			return true;
		}


		/// <summary>
		/// Method to get the harmonics Xop power curves for different stages
		/// </summary>
		/// <param name="stage">the furnace stage</param>
		/// <param name="suffix">the name suffix for the harmonics values and variables</param>
		/// <param name="baseVars">the base variables for the current tap</param>
		/// <param name="Isec">the secondary current</param>
		/// <param name="dataVars">the variables where added the Xop enhanced curves</param>
		private static void AddHarmonicsXopForStage(int stage, string suffix, Dictionary<string, double> baseVars, double Isec, Dictionary<string, double> dataVars)
		{
			// Any stage outside 1–3 keeps A = 1 and B = 0.
			double A=1, B=0;
			switch (stage)
			{
				case 1:
					A = 1.1;
					B = 1;
					break;
				case 2:
					A = 1.05;
					B = 0.75;
					break;
				case 3:
					A = 1.03;
					B = 0.5;
					break;
			}

			AddHarmonicsXop(suffix, A, B, baseVars, Isec, dataVars);
		}

		private static void AddHarmonicsXop(string suffix, double A, double B, Dictionary<string, double> baseVars, double Isec, Dictionary<string, double> dataVars)
		{
			// Starting guess in MVAR: the secondary reactive power times A + B·((PF+1)/2)⁶. For
			// stage 1 with PF 0.8 this is 1.1 + 0.9⁶ ≈ 1.631 times MVARsec.
			double Q = dataVars["MVARsec"] * VAtoMVA;
			if (!Double.IsNaN(dataVars["PF"]))
				Q = Q * (A + B * Math.Pow((dataVars["PF"] + 1) / 2, 6));

			double P = dataVars["MWsec"] * VAtoMVA;
			// Current goes in as kA and P as MW, so the polynomial works in MVAR, MW and kA; the
			// root is converted back to VAR.
			double[] func = Get_VAR_Xop_coefficients(A, B, (Isec / 1000), P, baseVars["X_sc_sec"]);
			double[] deriv = Get_derivative_coefficients(7, func);
			double Qnew = MVAtoVA * NewtonRoot(Q, 0, 200, 7, func, deriv);
			// Stage values are set only when the root exceeds the plain secondary reactive power.
			// Otherwise just MVARsec for the stage is copied, and its MVAR, MVA, PF and Zsec stay
			// NaN.
			if (Qnew > dataVars["MVARsec"])
			{
				// Equivalent secondary reactance that would produce Qnew at this current: Q/(3I²).
				double Xtot = Qnew / (3 * Isec * Isec);
				dataVars["MVARsec" + suffix] = Qnew;
				// Same formula as the base MVAR, with the equivalent reactance in place of
				// X_sc_sec.
				dataVars["MVAR"+suffix] = 3 * Isec * Isec * (baseVars["X_fce"] + baseVars["X_reactor"] + Xtot);

				dataVars["MVA"+suffix] = Math.Sqrt(dataVars["MW"] * dataVars["MW"] + dataVars["MVAR"+suffix] * dataVars["MVAR"+suffix]);
				dataVars["PF"+suffix] = dataVars["MW"] / dataVars["MVA"+suffix];

				dataVars["Zsec" + suffix] = Math.Sqrt(dataVars["Rsec"] * dataVars["Rsec"] + Xtot * Xtot);
			}
			else
			{
				dataVars["MVARsec" + suffix] = dataVars["MVARsec"];
			}

		}

		/// <summary>
		/// Resistance from measured values: 1000 times PrimaryFrame.MW over the sum of the three
		/// squared phase currents. For MW = 30 and currents of 30 in each phase, 30000/2700 ≈ 11.1.
		/// Missing keys throw, and zero currents give an infinite or NaN result.
		/// </summary>
		public static double CalculateR_tot(
			Dictionary<string, double> baseVars,
			Dictionary<string, double> values)
		{
			double sumI2 = CalculateSumI2(values);
			double R_tot = (1000 * values["PrimaryFrame.MW"] / sumI2);
			return R_tot;
		}

		/// <summary>
		/// Same as CalculateR_tot with PrimaryFrame.MVA in place of MW.
		/// </summary>
		public static double CalculateZ_tot(
			Dictionary<string, double> baseVars,
			Dictionary<string, double> values)
		{
			double sumI2 = CalculateSumI2(values);
			double Z_tot = (1000 * values["PrimaryFrame.MVA"] / sumI2);
			return Z_tot;
		}


		/// <summary>
		/// Reads the keys IOFrame.Current1 to IOFrame.Current3; a missing key throws
		/// KeyNotFoundException.
		/// </summary>
		private static double CalculateSumI2(Dictionary<string, double> values)
		{
			double sumI2 = 0;
			for (int i = 1; i <= 3; i++)
			{
				double I = values["IOFrame.Current" + i];
				sumI2 += I * I;
			}
			return sumI2;
		}

		/// <summary>
		/// Turns a regulator setpoint into the secondary current it corresponds to. The mode's
		/// hundreds digit selects the outer loop; the remainder selects the inner loop only when
		/// the outer loop is None. Current setpoints are multiplied by 1000, and impedance and
		/// resistance setpoints divided by 1000. Unmatched modes return 0, and the inverse helpers
		/// return NaN for inputs they cannot solve.
		/// </summary>
		public static double GetIsecForRegulationSetpoint(double regulatorSetpoint, int encodedRegMode, Dictionary<string, double> baseVars)
		{
			double Isec = 0;
			double V_sec;
			double PF;
			double Z_sec;
			double R_tot;
			double MW_total;

			int extLoopRegulationMode = encodedRegMode / 100;	//the DigitArc3 Graph algorithm uses this codification 
																//= ExtLoopRegulationMode + IntLoopRegulationMode

			switch ((ExtLoopRegulationMode)extLoopRegulationMode)
			{
				case ExtLoopRegulationMode.Current: 
					// set by electrodes current
					Isec = regulatorSetpoint * 1000; // convert to A
					break;
				case ExtLoopRegulationMode.Voltage: 
					// set by the secondary votlage degree
					V_sec = regulatorSetpoint;
					Isec = GetIsecFromV_sec(baseVars, V_sec);
					break;
				case ExtLoopRegulationMode.PF: 
					PF = regulatorSetpoint;
					Isec = GetIsecFromPF(baseVars, PF);
					break;
				case ExtLoopRegulationMode.MW:
					MW_total = regulatorSetpoint;
					Isec = GetIsecFromMW(baseVars, MW_total);
					break;
				case ExtLoopRegulationMode.None:
					// For example, a code of 2 has 0 as the outer digit and 2 as the inner value.
					int internalRegMode = encodedRegMode % 100;
					switch ((IntLoopRegulationMode)internalRegMode)
					{
						case IntLoopRegulationMode.Impedance:
							Z_sec = regulatorSetpoint / 1000; //it is here in Ohm, not mOhm
							Isec = GetIsecFromZ_sec(baseVars, Z_sec);
							break;
						case IntLoopRegulationMode.Current:
							Isec = regulatorSetpoint * 1000; // convert to A
							break;
						case IntLoopRegulationMode.Resistance:
							R_tot = regulatorSetpoint / 1000; //it is here in Ohm, not mOhm
							// The value named R_tot is passed as Rsec, so the upstream resistances
							// are added to it inside GetIsecFromRsec.
							Isec = GetIsecFromRsec(baseVars, R_tot);
							break;
					}
					break;
			}
			return Isec;
		}

		/// <summary>
		/// Inverts Calculate's MVAR formula: I = √(Q / (3·(X_fce + X_reactor + X_sc_sec))). 30 MVAR
		/// with a reactance sum of 0.01 Ω gives √(1e9) ≈ 31623 A.
		/// </summary>
		public static double GetIsecFromMVAR(Dictionary<string, double> baseVars, double MVAR)
		{
			double Isec = double.NaN;
			if (!double.IsNaN(MVAR) && !double.IsInfinity(MVAR))
			{
				Isec = Math.Sqrt((MVAR*MVAtoVA) / (3 * (baseVars["X_fce"] + baseVars["X_reactor"] + baseVars["X_sc_sec"])));
			}
			return Isec;
		}

		/// <summary>
		/// Removes the secondary reactance to get Rsec. A setpoint below X_sc_sec gives NaN, which
		/// GetIsecFromRsec passes on as NaN.
		/// </summary>
		public static double GetIsecFromZ_sec(Dictionary<string, double> baseVars, double Z_sec)
		{
			double Isec = double.NaN;
			if (!double.IsNaN(Z_sec) && !double.IsInfinity(Z_sec))
			{
				double Rsec = Math.Sqrt(Z_sec * Z_sec - baseVars["X_sc_sec"] * baseVars["X_sc_sec"]);
				Isec = GetIsecFromRsec(baseVars, Rsec);
			}
			return Isec;
		}

		/// <summary>
		/// Inverse of Calculate's first step: Z_tot = √(X_tot² + R_tot²), then I = V_fce_sec /
		/// (√3·Z_tot).
		/// </summary>
		public static double GetIsecFromR_tot(Dictionary<string, double> baseVars, double R_tot)
		{
			double Isec = double.NaN;
			if (!double.IsNaN(R_tot) && !double.IsInfinity(R_tot))
			{
				double Z_tot = Math.Sqrt((baseVars["X_tot"] * baseVars["X_tot"]) + (R_tot * R_tot));
				Isec = baseVars["V_fce_sec"] / (Z_tot * SQRT3);
			}
			return Isec;
		}

		/// <summary>
		/// Adds back the line, substation and furnace transformer resistances that Calculate
		/// subtracts.
		/// </summary>
		public static double GetIsecFromRsec(Dictionary<string, double> baseVars, double Rsec)
		{
			double Isec = double.NaN;
			if (!double.IsNaN(Rsec) && !double.IsInfinity(Rsec))
			{
				double R_tot = Rsec + baseVars["R_line"] + baseVars["R_sub"] + baseVars["R_fce"];
				Isec = GetIsecFromR_tot(baseVars, R_tot);
			}
			return Isec;
		}

		/// <summary>
		/// Solves for R_tot from V_sec = I·Zsec, with I = V/(√3·Z_tot) and Zsec² = (R_tot − Rup)² +
		/// X_sc_sec². Squaring gives (V² − 3Vs²)R² − 2·Rup·V²·R + V²(Rup² + X_sc_sec²) −
		/// 3Vs²·X_tot² = 0, which is the a, b, c below.
		/// </summary>
		public static double GetIsecFromV_sec(Dictionary<string, double> baseVars, double V_sec)
		{
			double Isec = double.NaN;
			if (!double.IsNaN(V_sec) && !double.IsInfinity(V_sec))
			{
				double RcuatroLines = baseVars["R_line"] + baseVars["R_sub"] + baseVars["R_fce"];
				double volt = baseVars["V_fce_sec"] * baseVars["V_fce_sec"];
				double a = volt - 3 * V_sec * V_sec;
				double b = (-2)* RcuatroLines * volt;
				double c = volt * (RcuatroLines * RcuatroLines + baseVars["X_sc_sec"] * baseVars["X_sc_sec"]) - (3 * V_sec * V_sec * baseVars["X_tot"] * baseVars["X_tot"]);
				double aux = Math.Sqrt(b*b - 4*a*c);
				// r2 equals (−b + aux)/(2a), written as −2c/(b + aux). It is preferred when
				// positive, otherwise r1 is used. A negative discriminant makes both NaN, and so
				// Isec is NaN.
				double r1 = (-b - aux) / (2 * a);
				double r2 = (-2*c) / (b + aux);
				double R_tot_a = (r2 > 0) ? r2 : r1;

				Isec = GetIsecFromR_tot(baseVars, R_tot_a);
			}
			return Isec;
		}

		/// <summary>
		/// The unknown of this quadratic is the squared current u = I², held in the values named
		/// Rsec. From P = 3u·Rload and (a + Rload)² + X_tot² = V²/(3u) with a = R_line + R_sub, it
		/// follows that (a² + X_tot²)u² + ((2aP − V²)/3)u + P²/9 = 0. The smaller non-negative root
		/// (lower current) is preferred. A power beyond the reachable maximum gives NaN roots and a
		/// NaN result.
		/// </summary>
		public static double GetIsecFromMW(Dictionary<string, double> baseVars, double MWtotal)
		{
			double Isec = double.NaN;
			if (!double.IsNaN(MWtotal) && !double.IsInfinity(MWtotal))
			{
				double A = MWtotal*MVAtoVA;
				double a = baseVars["R_line"] + baseVars["R_sub"];
				double V_fce = baseVars["V_fce_sec"] * baseVars["V_fce_sec"];
				double b = baseVars["X_tot"] * baseVars["X_tot"] + a * a;
				double c = (2 * A * a - V_fce) / 3;
				double d = A * A / 9;
				double aux = Math.Sqrt(c * c - 4 * b * d);
				double r1 = (-c - aux) / (2 * b);
				double r2 = (-2 * d) / (c + aux);
				double Rsec, Rsec1 = r1, Rsec2 = r2;
				Rsec = Math.Min(Rsec1, Rsec2);
				if (Rsec < 0)
					Rsec = Math.Max(Rsec1, Rsec2);
				if(Rsec >= 0)
					Isec = Math.Sqrt(Rsec);
			}
			return Isec;
		}

		/// <summary>
		/// Inverts PFsec = Rsec/√(Rsec² + X_sc_sec²) to Rsec = PF·X_sc_sec/√(1 − PF²). PF 0.8 with
		/// 0.003 Ω gives 0.004 Ω. A PF of 1 or more, or below 0, returns NaN.
		/// </summary>
		public static double GetIsecFromPF(Dictionary<string, double> baseVars, double PFsec)
		{
			double Isec = double.NaN;
			if (!double.IsNaN(PFsec) && !double.IsInfinity(PFsec) && PFsec >= 0 && PFsec < 1)
			{
				double Rsec = PFsec * baseVars["X_sc_sec"] / Math.Sqrt(1 - PFsec * PFsec);
				Isec = GetIsecFromRsec(baseVars, Rsec);
			}
			return Isec;
		}

		#region Data Tables

		/// <summary>
		/// Method to create an empyt TapsCombination DataTable
		/// </summary>
		public static DataTable GetTapsCombinationTable()
		{
			DataTable tapsCombinationTable = new DataTable(TapsCombinationTableName)
			{
				Columns = 
				{
					{ "Enable", typeof(bool) },
					{ "FurnaceTap", typeof(int) },
					{ "ReactorTap", typeof(int) },
					{ "SubstationTap", typeof(int) },
					{ "Data", typeof(string) },
					{ "InnerData", typeof(object) }
				}
			};

			return tapsCombinationTable;
		}

		/// <param name="table">the table where will be added the Taps Combination row</param>
		/// <param name="furnaceTap">Taps Combination furnace tap</param>
		/// <param name="reactorTap">Taps Combination reactor tap</param>
		/// <param name="substationTap">Taps Combination substation tap</param>
		public static DataRow GetTapCombinationRow(DataTable table, int furnaceTap, int reactorTap, int substationTap)
		{
			DataRow row = table.NewRow();
			row["Enable"] = false;
			row["FurnaceTap"] = furnaceTap;
			row["ReactorTap"] = reactorTap;
			row["SubstationTap"] = substationTap;
			row["Data"] = string.Empty;
			row["InnerData"] = null;

			return row;
		}

		/// <summary>
		/// Method to create an empyt PowerCurve DataTable
		/// </summary>
		public static DataTable GetPowerCurveTable()
		{
			DataTable powerCurveTable = new DataTable(PowerCurveTableName);
			powerCurveTable.Columns.Add("FurnaceTap", typeof(int));
			powerCurveTable.Columns.Add("ReactorTap", typeof(int));
			powerCurveTable.Columns.Add("SubstationTap", typeof(int));

			foreach (Models.PowerCurves.PowerCurveVariable variable in Variables)
			{
				powerCurveTable.Columns.Add(variable.Name, typeof(double));
			}

			return powerCurveTable;
		}

		public static DataTable GetSamplesDataTable()
		{
			DataTable table = new DataTable(SamplesTableName)
			{
				Columns = 
				{
					{ "enable", typeof(bool) },
					{ "x", typeof(string) },
					{ "y", typeof(string) },
					{ "color", typeof(System.Drawing.Color) },
					{ "isy2", typeof(bool) }
				}
			};

			return table;
		}

		#endregion

		#region Static methods and variables

		/// <summary>
		/// Maps each variable name to its series name; built once on first read.
		/// </summary>
		public static Dictionary<string, string> SeriesName
		{
			get
			{
				if (_seriesName == null)
				{
					_seriesName = new Dictionary<string, string>();
					foreach (Models.PowerCurves.PowerCurveVariable variable in Variables)
					{
						_seriesName.Add(variable.Name, variable.SeriesName);
					}
				}

				return _seriesName;
			}
		}

		/// <summary>
		/// Keyed by series name, not variable name. When several variables share a series, the
		/// first one in Variables order decides the flag and later ones are skipped.
		/// </summary>
		public static Dictionary<string, bool> TreePhaseSeries
		{
			get
			{
				if (_treePhaseSeries == null)
				{
					_treePhaseSeries = new Dictionary<string, bool>();
					foreach (Models.PowerCurves.PowerCurveVariable variable in Variables)
					{
						if (!_treePhaseSeries.ContainsKey(variable.SeriesName))
						{
							_treePhaseSeries.Add(variable.SeriesName, variable.IsThreePhase);
						}
					}
				}

				return _treePhaseSeries;
			}
		}

		/// <summary>
		/// Same first-wins rule as TreePhaseSeries, storing the aggregation name per series.
		/// </summary>
		public static Dictionary<string, string> SeriesAggrFunc
		{
			get
			{
				if (_seriesAggrFunc == null)
				{
					_seriesAggrFunc = new Dictionary<string, string>();
					foreach (Models.PowerCurves.PowerCurveVariable variable in Variables)
					{
						if (!_seriesAggrFunc.ContainsKey(variable.SeriesName))
						{
							_seriesAggrFunc.Add(variable.SeriesName, variable.AggregationName);
						}
					}
				}

				return _seriesAggrFunc;
			}
		}

		private static Dictionary<string, string> _seriesName = null;

		private static Dictionary<string, bool> _treePhaseSeries = null;

		private static Dictionary<string, string> _seriesAggrFunc = null;

		/// <summary>
		/// The charts (numbers 1 to 4, comma separated) a view layout shows: One shows one chart, TwoV and TwoH
		/// two, Square four. The charts already on screen are kept first, in their order; the rest are the
		/// lowest numbers not yet shown ("3" for TwoV gives "3,1").
		/// </summary>
		public static string OnScreen(string onScreen, PowerCurvePreferencesModel.ViewLayout layout)
		{
			// One gives 1 chart, Square gives 4, and every other layout gives 2.
			int count = layout == PowerCurvePreferencesModel.ViewLayout.One ? 1
				: layout == PowerCurvePreferencesModel.ViewLayout.Square ? 4 : 2;
			List<string> charts = new List<string>();
			// A null string counts as empty. Values that do not parse, lie outside 1–4 or repeat
			// are dropped, and entries beyond the count are ignored. "2,2,5" with Square keeps "2"
			// and fills in to "2,1,3,4".
			foreach (string chart in (onScreen ?? string.Empty).Split(','))
			{
				int number;
				if (charts.Count < count && int.TryParse(chart, out number) && number >= 1 && number <= 4 && !charts.Contains(chart.Trim()))
					charts.Add(chart.Trim());
			}
			// Always ends, since at most four numbers are needed and 1–4 are all candidates.
			for (int number = 1; charts.Count < count; number++)
			{
				if (!charts.Contains(number.ToString()))
					charts.Add(number.ToString());
			}
			return string.Join(",", charts.ToArray());
		}

		/// <summary>
		/// A null row gives an empty string; otherwise the three tap columns are formatted like the
		/// integer overload.
		/// </summary>
		public static string TapsString(DataRow taps)
		{
			if (taps != null)
			{
				return TapsString(Convert.ToInt32(taps["FurnaceTap"]), Convert.ToInt32(taps["ReactorTap"]), Convert.ToInt32(taps["SubstationTap"]));
			}
			else
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Comma-separated furnace, reactor and substation taps: 3, 1, 2 give "3,1,2".
		/// </summary>
		public static string TapsString(int furnaceTap, int reactorTap, int substationTap)
		{
			string ret = String.Format("{0},{1},{2}", furnaceTap, reactorTap, substationTap);
			return ret;
		}

		/// <summary>
		/// A three-phase series expands to the name with 1, 2 and 3 appended; any other gives the
		/// name alone. A name that is not a series name throws KeyNotFoundException.
		/// </summary>
		public static string[] GetSeriesName(string baseName)
		{
			
		    List<string> names = new List<string>();
		    if (TreePhaseSeries[baseName])
		    {
		        for (int z = 1; z <= 3; z++)
		        {
		            names.Add(baseName + z);
		        }
		    }
		    else
		    {
		        names.Add(baseName);
		    }

		    return names.ToArray();
        }

		#endregion

		/// <summary>
		/// Calculates the short circuit parameters selected as output variables.
		/// </summary>
		/// <param name="furnaceTap">The furnace tap for short circuit calculation</param>
		/// <param name="reactorTap">The reactor tap for short circuit calculation</param>
		/// <param name="substationTap">The substation tap for short circuit calculation</param>
		/// <returns>A dictionary with the short circuit parameters and its values.</returns>
		public static Dictionary<string, Models.PowerCurves.ShortCircuitVariable> CalculateShortCircuitVariables(
			int furnaceTap,
			int reactorTap,
			int substationTap)
		{
			// No message list is passed, so problems with the base variables only reach the
			// logger.
			Dictionary<string, double> baseVariables = GetTapsVariables(furnaceTap, reactorTap, substationTap);
			return CalculateShortCircuitVariables(furnaceTap, reactorTap, substationTap, baseVariables);
		}

		/// <summary>
		/// Calculates the short circuit parameters selected as output variables.
		/// </summary>
		/// <param name="furnaceTap">The furnace tap for short circuit calculation</param>
		/// <param name="reactorTap">The reactor tap for short circuit calculation</param>
		/// <param name="substationTap">The substation tap for short circuit calculation</param>
		/// <param name="baseVars">The precalculated base variables for the taps</param>
		public static Dictionary<string, Models.PowerCurves.ShortCircuitVariable> CalculateShortCircuitVariables(
			int furnaceTap,
			int reactorTap,
			int substationTap,
			Dictionary<string, double> baseVars)
		{
			// Builds the fixed set of short-circuit outputs and computes each value from the base
			// variables. Key lookups throw when baseVars is empty or incomplete. The AC frequency
			// is read straight from the model, so a failure there propagates to the caller.
			Dictionary<string, Models.PowerCurves.ShortCircuitVariable> variables = new Dictionary<string, Models.PowerCurves.ShortCircuitVariable>();

			Models.PowerCurves.ShortCircuitVariable[] shortCircuitVariables = new Models.PowerCurves.ShortCircuitVariable[]
			{
				#region short circuit variables

				// Capacity
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.Capacity, "ReactorFceSec_FceLV_Isc3phPct", "%", "N2"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.Capacity, "ReactorFceSec_FceHV_Isc3phPct", "%", "N2"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.Capacity, "ReactorFceSec_Reactor_Isc3phPct", "%", "N2"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.Capacity, "ReactorFceSec_SubLV_Isc3phPct", "%", "N2"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.Capacity, "ReactorFceSec_SubHV_Isc3phPct", "%", "N2"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.Capacity, "ReactorFceSec_FceLV_Isc3phAsymPct", "%", "N2"),

				// Source
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.Source, "Src_Vref", "V", "N0"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.Source, "Src_Freq", "Hz", "N0"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.Source, "Src_Xpu", "pu", "N6"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.Source, "Src_Rpu", "pu", "N6"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.Source, "Src_Zpu", "pu", "N6"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.Source, "Src_XR", "", "N3"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.Source, "Src_XRIncoming", "", "N3"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.Source, "Src_Zthev", "Ohm", "N3"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.Source, "Src_Ssc", "MVA", "N2"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.Source, "Src_Isc3ph", "A", "N1"),

				// Step-Down Transformer
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.StepDownTx, "Sub_Zpercent", "%", "N3"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.StepDownTx, "Sub_MVAnominal", "MVA", "N2"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.StepDownTx, "Sub_MVAoverload", "MVA", "N2"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.StepDownTx, "Sub_HV_Vll", "V", "N1"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.StepDownTx, "Sub_LV_Vll", "V", "N1"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.StepDownTx, "Sub_XR", "", "N3"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.StepDownTx, "Sub_HV_Z", "Ohm", "N3"),

				// Step-Down Equivalent Source
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.EquivSource, "SrcSub_Vref", "V", "N1"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.EquivSource, "SrcSub_XRIncoming", "", "N3"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.EquivSource, "SrcSub_Zthev", "Ohm", "N3"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.EquivSource, "SrcSub_Ssc", "MVA", "N2"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.EquivSource, "SrcSub_LV_Isc3ph", "A", "N1"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.EquivSource, "SrcSub_HV_Isc3ph", "A", "N1"),

				// Reactor Source
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRct, "Reactor_X", "Ohm", "N3"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRct, "Reactor_XRIncoming", "", "N3"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRct, "Reactor_Zthev", "Ohm", "N3"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRct, "Reactor_Ssc", "MVA", "N2"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRct, "Reactor_Isc3ph", "A", "N1"),
				
				// Furnace Source
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceFce, "Fce_MVAnominal", "MVA", "N2"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceFce, "Fce_Zpercent", "%", "N3"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceFce, "Fce_HV_Z", "Ohm", "N3"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceFce, "Fce_XR", "", "N3"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceFce, "Fce_HV_Vll", "V", "N1"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceFce, "Fce_LV_Vll", "V", "N1"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceFce, "Fce_LV_VllRef", "V", "N1"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceFce, "Fce_LV_VlnRef", "V", "N1"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceFce, "Fce_XRIncoming", "", "N3"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceFce, "Fce_Zthev", "Ohm", "N3"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceFce, "Fce_Ssc", "MVA", "N2"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceFce, "Fce_LV_Isc3ph", "A", "N1"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceFce, "Fce_HV_Isc3ph", "A", "N1"),

				// Reactor and Furnece together sources
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRctFce, "ReactorFce_XRIncoming", "", "N3"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRctFce, "ReactorFce_Zthev", "Ohm", "N3"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRctFce, "ReactorFce_Ssc", "MVA", "N2"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRctFce, "ReactorFce_LV_Isc3ph", "A", "N1"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRctFce, "ReactorFce_HV_Isc3ph", "A", "N1"),

				// Reactor and Furnace from the Secondary point of view
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRctFceTxSec, "ReactorFceSec_XRIncoming", "", "N3"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRctFceTxSec, "ReactorFceSec_Zthev", "Ohm", "N3"), 
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRctFceTxSec, "ReactorFceSec_Ssc", "MVA", "N2"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRctFceTxSec, "ReactorFceSec_FceLV_Isc3ph", "A", "N1"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRctFceTxSec, "ReactorFceSec_FceLV_Isc3phAsym", "A", "N1"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRctFceTxSec, "ReactorFceSec_FceHV_Isc3ph", "A", "N1"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRctFceTxSec, "ReactorFceSec_FceLV_Isc3phPeak", "A", "N1"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRctFceTxSec, "ReactorFceSec_FceLV_Isc2ph", "A", "N1"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRctFceTxSec, "ReactorFceSec_FceLV_Isc2phPeak", "A", "N1"),
				new Models.PowerCurves.ShortCircuitVariable(Models.PowerCurves.ShortCircuitMeditionGroup.SourceRctFceTxSec, "ReactorFceSec_Time_DC_1Pct", "ms", "N0")
				#endregion
			};

			// The Add throws if two entries share a name; each variable gets the same resource
			// manager.
			foreach (Models.PowerCurves.ShortCircuitVariable variable in shortCircuitVariables)
			{
				variable.Resources = Data.Properties.ShortCircuitVariables.ResourceManager;
				variables.Add(variable.Name, variable);
			}

			#region variables calculations

			variables["Src_Vref"].Value = baseVars["Vincoming"];
			double frequency = ModelManager.Instance.GetDoubleValue("IOConfiguration.Inputs.Calibration.ACFrequency");
			variables["Src_Freq"].Value = frequency;
			// 1e8 divided by the short-circuit power in VA. For 5e8 VA this is 0.2, then split
			// into X and R with the line X/R as in GetTapsVariables.
			double Z = 1e8 / baseVars["MVAsc_incoming"];
			double X = (Z * baseVars["XR_line"]) / Math.Sqrt(1 + baseVars["XR_line"] * baseVars["XR_line"]);
			double R = X / baseVars["XR_line"];
			variables["Src_Xpu"].Value = X;
			variables["Src_Rpu"].Value = R;
			variables["Src_Zpu"].Value = Z;
			variables["Src_XR"].Value = baseVars["XR_line"];
			variables["Src_XRIncoming"].Value = baseVars["XR_line"];
			// Source impedance at the incoming voltage, not referred. For 33 kV and 500 MVA, Z =
			// 2.178 Ω and Isc ≈ 19053/2.178 ≈ 8748 A.
			double Zthev = baseVars["Vincoming"] * baseVars["Vincoming"] / baseVars["MVAsc_incoming"];
			variables["Src_Zthev"].Value = Zthev;
			variables["Src_Ssc"].Value = baseVars["MVAsc_incoming"] * VAtoMVA;
			variables["Src_Isc3ph"].Value = (baseVars["Vincoming"] / SQRT3) / Zthev;

			// Substation (step-down; tx)
			variables["Sub_Zpercent"].Value = baseVars["Z_pct_sub"] / baseVars["Parallel_sub"] * 100;
			variables["Sub_MVAnominal"].Value = baseVars["MVA_sub"] * VAtoMVA;
			variables["Sub_MVAoverload"].Value = baseVars["MVA_sub_overload"] * VAtoMVA;
			variables["Sub_HV_Vll"].Value = baseVars["Vnominal_sub_hv"];
			variables["Sub_LV_Vll"].Value = baseVars["Vnominal_sub_lv"];
			variables["Sub_XR"].Value = baseVars["XR_sub"];
			variables["Sub_HV_Z"].Value =
				(baseVars["Vnominal_sub_hv"] * baseVars["Vnominal_sub_hv"] / (baseVars["MVA_sub"] * baseVars["Parallel_sub"])) * baseVars["Z_pct_sub"];


			// Source secondary from step-down (equiv source)
			double VsubSec = baseVars["Vincoming"] / baseVars["Ratio_sub"];
			variables["SrcSub_Vref"].Value = VsubSec;
			double ratio_fce_pow2 = baseVars["Ratio_fce"] * baseVars["Ratio_fce"];
			double ratio_sub_pow2 = baseVars["Ratio_sub"] * baseVars["Ratio_sub"];
			double Xsub = baseVars["X_line"] + baseVars["X_sub"];
			double Rsub = baseVars["R_line"] + baseVars["R_sub"];
			double Zsub = Math.Sqrt(Xsub * Xsub + Rsub * Rsub);
			variables["SrcSub_XRIncoming"].Value = Xsub / Rsub;
			variables["SrcSub_Zthev"].Value = Zsub * ratio_fce_pow2 * ratio_sub_pow2;
			variables["SrcSub_Ssc"].Value = VsubSec * VsubSec / (Zsub * ratio_fce_pow2) * VAtoMVA;
			double ikSrcSub = VsubSec / SQRT3 / (Zsub * ratio_fce_pow2);
			variables["SrcSub_LV_Isc3ph"].Value = ikSrcSub;
			// The HV current is the LV current divided by the substation ratio; the same rule is
			// used for the furnace HV currents below.
			variables["SrcSub_HV_Isc3ph"].Value = ikSrcSub / baseVars["Ratio_sub"];

			// Reactor: X_reactor, Z_reactor, Isc_reactor
			variables["Reactor_X"].Value = baseVars["X_reactor"] * ratio_fce_pow2;
			double Xreactor = Xsub + baseVars["X_reactor"];
			// The reactor adds no resistance, so the chain resistance is unchanged.
			double Rreactor = Rsub + 0;
			double Zreactor = Math.Sqrt(Xreactor * Xreactor + Rreactor * Rreactor);
			variables["Reactor_XRIncoming"].Value = Xreactor / Rreactor;
			variables["Reactor_Zthev"].Value = Zreactor * ratio_fce_pow2 * ratio_sub_pow2;
			variables["Reactor_Ssc"].Value = VsubSec * VsubSec / (Zreactor * ratio_fce_pow2) * VAtoMVA;
			variables["Reactor_Isc3ph"].Value = VsubSec / SQRT3 / (Zreactor * ratio_fce_pow2);

			// Furnace
			variables["Fce_MVAnominal"].Value = baseVars["MVA_fce"] * VAtoMVA;
			variables["Fce_Zpercent"].Value = baseVars["Z_pct_fce"] * 100;
			variables["Fce_HV_Z"].Value =
				(baseVars["Vnominal_fce_hv"] * baseVars["Vnominal_fce_hv"] / baseVars["MVA_fce"]) * baseVars["Z_pct_fce"];
			variables["Fce_XR"].Value = baseVars["XR_fce"];
			variables["Fce_HV_Vll"].Value = baseVars["Vnominal_fce_hv"];
			// No-load furnace LV line voltage; its line-to-neutral value drives the furnace-level
			// short-circuit currents, which use the secondary-referred impedances directly.
			double VfceLVref = VsubSec / baseVars["Ratio_fce"];
			double VfceLVrefStar = VfceLVref / SQRT3;
			variables["Fce_LV_Vll"].Value = baseVars["Vnominal_fce_lv"];
			variables["Fce_LV_VllRef"].Value = VfceLVref;
			variables["Fce_LV_VlnRef"].Value = VfceLVrefStar;
			double Xfce = Xsub + baseVars["X_fce"];
			double Rfce = Rsub + baseVars["R_fce"];
			double Zfce = Math.Sqrt(Xfce * Xfce + Rfce * Rfce);
			variables["Fce_XRIncoming"].Value = Xfce / Rfce;
			variables["Fce_Zthev"].Value = Zfce * ratio_fce_pow2 * ratio_sub_pow2;
			variables["Fce_Ssc"].Value = VfceLVref * VfceLVref / Zfce * VAtoMVA;
			double ikFce = VfceLVrefStar / Zfce;
			variables["Fce_LV_Isc3ph"].Value = ikFce;
			variables["Fce_HV_Isc3ph"].Value = ikFce / baseVars["Ratio_fce"];

			// Reactor + Furnace
			double Xreactor_fce = Xreactor + baseVars["X_fce"],
				   Rreactor_fce = Rreactor + baseVars["R_fce"];
			double Zreactor_fce = Math.Sqrt(Xreactor_fce * Xreactor_fce + Rreactor_fce * Rreactor_fce);
			variables["ReactorFce_XRIncoming"].Value = Xreactor_fce / Rreactor_fce;
			variables["ReactorFce_Zthev"].Value = Zreactor_fce * ratio_fce_pow2 * ratio_sub_pow2;
			variables["ReactorFce_Ssc"].Value = VfceLVref * VfceLVref / Zreactor_fce * VAtoMVA;
			double ikReactorFce = VfceLVrefStar / Zreactor_fce;
			variables["ReactorFce_LV_Isc3ph"].Value = ikReactorFce;
			variables["ReactorFce_HV_Isc3ph"].Value = ikReactorFce / baseVars["Ratio_fce"];

			/* Secondary calculations for ReactorFce */
			double Xreactor_fce_sec = Xreactor_fce + baseVars["X_sc_sec"],
				   Rreactor_fce_sec = Rreactor_fce + baseVars["R_sc_sec"];
			double Zreactor_fce_sec = Math.Sqrt(Xreactor_fce_sec * Xreactor_fce_sec + Rreactor_fce_sec * Rreactor_fce_sec);
			variables["ReactorFceSec_XRIncoming"].Value = Xreactor_fce_sec / Rreactor_fce_sec;
			variables["ReactorFceSec_Zthev"].Value = Zreactor_fce_sec * ratio_fce_pow2 * ratio_sub_pow2;
			variables["ReactorFceSec_Ssc"].Value = VfceLVref * VfceLVref / Zreactor_fce_sec * VAtoMVA;
			double ik_sc_lv = VfceLVrefStar / Zreactor_fce_sec;
			variables["ReactorFceSec_FceLV_Isc3ph"].Value = ik_sc_lv;
			// Asymmetrical current is Ik·√(1 + 2e^(−πR/X)). With X/R = 10 the factor is √(1 +
			// 2·0.730) ≈ 1.569.
			double ik_sc_asym = ik_sc_lv * Math.Sqrt(1 + 2 * Math.Exp(-Math.PI * Rreactor_fce_sec / Xreactor_fce_sec));
			variables["ReactorFceSec_FceLV_Isc3phAsym"].Value = ik_sc_asym;
			// Percent of rated current including overload. 60000 A against 50000 A rated with 10 %
			// overload gives 100·60000/55000 ≈ 109.1.
			variables["ReactorFceSec_FceLV_Isc3phAsymPct"].Value = (100 * ik_sc_asym / (baseVars["Inominal_fce_lv"] * (1 + baseVars["RatedOverloadPct_fce"] / 100)));
			variables["ReactorFceSec_FceLV_Isc3phPct"].Value = (100 * ik_sc_lv / (baseVars["Inominal_fce_lv"] * (1 + baseVars["RatedOverloadPct_fce"] / 100)));
			double ik_sc_hv = ik_sc_lv / baseVars["Ratio_fce"];
			variables["ReactorFceSec_FceHV_Isc3ph"].Value = ik_sc_hv;
			variables["ReactorFceSec_FceHV_Isc3phPct"].Value = (100 * ik_sc_hv / (baseVars["Inominal_fce_hv"] * (1 + baseVars["RatedOverloadPct_fce"] / 100)));
			// The reactor and substation percentages are all based on the furnace HV current. The
			// substation ratings are multiplied by the parallel count, and the substation HV case
			// also divides the current by the substation ratio.
			variables["ReactorFceSec_Reactor_Isc3phPct"].Value = (100 * ik_sc_hv / (baseVars["Inominal_reactor"] * (1 + baseVars["RatedOverloadPct_reactor"] / 100)));
			variables["ReactorFceSec_SubLV_Isc3phPct"].Value = (100 * ik_sc_hv / (baseVars["Inominal_sub_lv"] * baseVars["Parallel_sub"] * (1 + baseVars["RatedOverloadPct_sub"] / 100)));
			variables["ReactorFceSec_SubHV_Isc3phPct"].Value = (100 * ik_sc_hv / baseVars["Ratio_sub"] / (baseVars["Inominal_sub_hv"] * baseVars["Parallel_sub"] * (1 + baseVars["RatedOverloadPct_sub"] / 100)));
			// Peak factor 1.02 + 0.98·e^(−3R/X). With X/R = 10 this is about 1.746, so the peak is
			// about 2.469 times the symmetrical current.
			double kay = 1.02 + 0.98 * Math.Exp(-3 * Rreactor_fce_sec / Xreactor_fce_sec);
			double ik_sc_lv_peak = kay * SQRT2 * ik_sc_lv;
			variables["ReactorFceSec_FceLV_Isc3phPeak"].Value = ik_sc_lv_peak;
			// Two-phase fault currents are √3/2 of the three-phase values.
			variables["ReactorFceSec_FceLV_Isc2ph"].Value = ik_sc_lv * SQRT3 / 2;
			variables["ReactorFceSec_FceLV_Isc2phPeak"].Value = ik_sc_lv_peak * SQRT3 / 2;
			// Time for the DC component to fall to 1 %: (X/R)·ln(0.01)/(−2πf). With X/R = 10 at 50
			// Hz this is 10·4.605/314.16 ≈ 0.1466 s, stored as 146.6 ms. A zero frequency gives an
			// infinite value.
			double coef = Xreactor_fce_sec / Rreactor_fce_sec * Math.Log(0.01) / (-2 * Math.PI * frequency);
			variables["ReactorFceSec_Time_DC_1Pct"].Value = 1000 * coef;
			#endregion

			return variables;
		}

		/// <summary>
		/// Always publishes to the logger. Each distinct message text is added to the caller's list
		/// only once, and a null list just skips collecting.
		/// </summary>
		protected static void LogMessage(Diagnostics.Priority priority, string message, List<string> messages)
		{
			Diagnostics.Logger.Instance.Publish(priority, TimeClient.Instance.DateTimeUtcNow, "HMI.PowerCurves", message, false, true);
			if (messages != null && !messages.Contains(message))
				messages.Add(message);
		}
	}
}
