/*
 * Describes the default manual electrode operation settings as a tree of properties, composites
 * and typed collections, and reloads that tree from XML. The Model getter assembles a fresh tree
 * on every read from small helper builders. Parse checks a loaded tree's name and then hands it,
 * with a fresh default tree, to ModelUtil.Assert; GenerateCode passes the same default tree to the
 * code generator.
 */
using System;
using System.Xml;
using Kernel.Message;

namespace SelviVex.Model
{
	[CodeGenClass]
	public sealed class ManualOperationModel
	{
		private ManualOperationModel() {}

		/// <summary>
		/// Stored in the ModelVersion property of every tree the Model getter builds.
		/// </summary>
		private static short ModelVersion = 4;
		public static Composite Model
		{
			get
			{
				Composite m = new Composite("ManualOperation");

				m.Properties.Add("ModelVersion",ModelVersion);

				m.Properties.Add("Status",(short)0);

				m.Properties.Add("TimeStamp",new DateTime());

				m.Properties.Add("BlockingValveDelay",1.0);

				m.Properties.Add("FastRaiseInMaster",true);

				m.Properties.Add("NominalIShort",100.0); 
				m.Properties.Add("NominalIMedium",97.5);  
				m.Properties.Add("NominalILong",95.0);  

				m.Properties.Add("TopElectrodeRamp",true);
				m.Properties.Add("BottomElectrodeRamp",true);

				// Master and Manual get identical Raise/Lower subtrees, so a change to
				// GetMasterManualModel affects both.
				m.Add("Master",GetMasterManualModel("Master"));
				m.Add("Manual",GetMasterManualModel("Manual"));

				m.Add("SlowDownFactor",GetVarModel("SlowDownFactor", 0.5));
				m.Add("BalanceShell1",GetVarModel("BalanceShell1", 100.0));
				m.Add("BalanceShell2",GetVarModel("BalanceShell2", 100.0));
				m.Add("ReducedSpeedFactors",GetReducedSpeedModel("ReducedSpeedFactors", 0.5));

				// Three operating points with the same four setpoint entries and defaults, told
				// apart only by name.
				m.Add("RSwitchShortArc",GetRSwitchOperatingPoint("RSwitchShortArc"));
				m.Add("RSwitchMediumArc",GetRSwitchOperatingPoint("RSwitchMediumArc"));			
				m.Add("RSwitchLongArc",GetRSwitchOperatingPoint("RSwitchLongArc"));			

				return m;
			}
		}
		private static Collection GetRSwitchOperatingPoint(string name)
		{
			Collection c = new Collection(name);

			c.Add("RSwitchFurnaceTapSetpoint",typeof(Int32),1);
			c.Add("RSwitchSubstationTapSetpoint",typeof(Int32),1);
			c.Add("RSwitchVSetpoint",typeof(Double),250.0);
			c.Add("RSwitchISetpoint",typeof(Double),25.0);

			return c;
		}
		/// <summary>
		/// Raise speeds default to +5000.0 and Lower speeds to -5000.0, so the sign carries the
		/// direction; both share the same ramp defaults.
		/// </summary>
		private static Composite GetMasterManualModel(string var)
		{
			const double d1 = 5000.0;
			const double d2 = -5000.0;

			Composite m = new Composite(var);

			m.Add("Raise",GetRaiseLowerModel("Raise",d1));
			m.Add("Lower",GetRaiseLowerModel("Lower",d2));
			

			return m;
		}
		/// <summary>
		/// Each of the three phases gets its own speed, all set from defaultValue, while the three
		/// ramp entries stay fixed at 1000.0.
		/// </summary>
		private static Collection GetRaiseLowerModel(string var, double defaultValue)
		{
			Collection c = new Collection(var);
			
			c.Add("SpeedPhase1",typeof(Double), defaultValue);
			c.Add("SpeedPhase2",typeof(Double), defaultValue);
			c.Add("SpeedPhase3",typeof(Double), defaultValue);
			c.Add("RampPhase1",typeof(Double),1000.0);
			c.Add("RampPhase2",typeof(Double),1000.0);
			c.Add("RampPhase3",typeof(Double),1000.0);

			return c;
		}
		/// <summary>
		/// Six entries, raise and lower for each of three phases, all starting at defaultValue (0.5
		/// when called from the Model getter).
		/// </summary>
		private static Collection GetReducedSpeedModel(string var, double defaultValue)
		{
			Collection c = new Collection(var);
			
			c.Add("RaisePhase1",typeof(Double), defaultValue);
			c.Add("RaisePhase2",typeof(Double), defaultValue);
			c.Add("RaisePhase3",typeof(Double), defaultValue);
			c.Add("LowerPhase1",typeof(Double), defaultValue);
			c.Add("LowerPhase2",typeof(Double), defaultValue);
			c.Add("LowerPhase3",typeof(Double), defaultValue);

			return c;
		}
		private static Collection GetVarModel(string name, double defaultValue)
		{
			Collection c = new Collection(name);
			
			c.Add("Phase1",typeof(Double), defaultValue);
			c.Add("Phase2",typeof(Double), defaultValue);
			c.Add("Phase3",typeof(Double), defaultValue);

			return c;
		}
		public static Composite Parse(XmlTextReader xmlText)
		{
			Composite model = new Composite();

			xmlText.WhitespaceHandling = WhitespaceHandling.None;
			
			try
			{
				model.UnserializeFromXml(xmlText);
			}
			catch (Exception e)
			{
                throw new InvalidModelException(e);
			}

			// The root name must equal "ManualOperation" exactly, case included; otherwise
			// InvalidModelException is thrown even though the XML parsed.
			if(model.Name == "ManualOperation")
			{
				ModelUtil.Assert(model,Model);
				return model;
			}
			
			throw new InvalidModelException("Invalid model name");

		}

		[CodeGenMethod("Manual Operation")]
		public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
		{
			ModelCodeGenerator.GenerateCode(Model, outputDir, genStruct, genHeader, genClass, genDateTime);
		}
	}
}
