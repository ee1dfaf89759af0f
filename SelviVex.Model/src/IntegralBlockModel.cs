/*
 * Builds the schema and default values for integral-block profiles, reads a profile back from XML,
 * and passes a single profile to the code generator. Model assembles numbered profiles from
 * GetProfileModel. Each profile nests three stages, and GetStageModel builds each stage from mode
 * and clamp collections. SetDefaults then overwrites the generic collection values with
 * stage-specific ones. ParseProfile checks a deserialized profile against a freshly built profile
 * 0, so these builders also define the layout a parsed profile is checked against.
 */
using System;
using System.Xml;

using Kernel.Message;

namespace SelviVex.Model
{
	[CodeGenClass]
	public sealed class IntegralBlockModel
	{
		private IntegralBlockModel () { }

		/// <summary>
		/// Builds a new tree on every read. The loop bound is inclusive, so the result holds 11
		/// children, Profile0 through Profile10, each keyed by the profile's own name.
		/// </summary>
		public static Composite Model
		{
			get
			{
				Composite m = new Composite("Integral");
				for (int i = 0; i <= 10; ++i)
				{
					Composite profile = GetProfileModel(i);
					m.Add(profile.Name, profile);
				}
				
				return m;
			}
		}

		/// <summary>
		/// The number appears both in the name and in the Number property, and ParseProfile relies
		/// on the two agreeing: number 4 gives the name Profile4 and Number 4. Status starts at 0,
		/// Description at a single space and TimeStamp at DateTime's default.
		/// </summary>
		public static Composite GetProfileModel(int number)
		{
			Composite m = new Composite("Profile" + number);
			m.Properties.Add("ModelVersion", ModelVersion);
			m.Properties.Add("Number", number);
			m.Properties.Add("Status", 0);
			m.Properties.Add("Description", " ");
			m.Properties.Add("TimeStamp", default(DateTime));

			m.Add("BoreIn", GetStageModel("BoreIn"));
			m.Add("MeltDown", GetStageModel("MeltDown"));
			m.Add("Refine", GetStageModel("Refine"));

			// Must run after all three stages are added, because SetDefaults addresses values by
			// dotted path, such as BoreIn.ModeI.INT_N.
			return SetDefaults(m);
		}

		/// <summary>
		/// Every stage gets the same four children, so the paths used by SetDefaults exist under
		/// BoreIn, MeltDown and Refine alike.
		/// </summary>
		private static Composite GetStageModel(string stage)
		{
			Composite m = new Composite(stage);

			m.Add("ModeRZ", GetModeModel("ModeRZ"));
			m.Add("ModeI", GetModeModel("ModeI"));
			m.Add("Clamp_N", GetParamModel("Clamp_N", -1000d));
			m.Add("Clamp_P", GetParamModel("Clamp_P", 1000d));

			return m;
		}

		/// <summary>
		/// These are generic starting values. For profiles built by GetProfileModel, SetDefaults
		/// sets every one of these keys again, so M_Phase1 in BoreIn.ModeI goes from 0.1 to 0.
		/// </summary>
		private static Collection GetModeModel(string name)
		{
			Collection m = new Collection(name);

			m.Add("INT_N", typeof(double), -2d);
			m.Add("DB_N", typeof(double), -0.5);
			m.Add("DB_P", typeof(double), 0.5);
			m.Add("INT_P", typeof(double), 2d);
			m.Add("M_Phase1", typeof(double), 0.1);
			m.Add("M_Phase2", typeof(double), 0.1);
			m.Add("M_Phase3", typeof(double), 0.1);

			return m;
		}

		/// <summary>
		/// All three phases share one default, which GetStageModel passes as -1000 for Clamp_N and
		/// 1000 for Clamp_P.
		/// </summary>
		private static Collection GetParamModel(string name, double defaultValue)
		{
			Collection m = new Collection(name);

			m.Add("Phase1", typeof(double), defaultValue);
			m.Add("Phase2", typeof(double), defaultValue);
			m.Add("Phase3", typeof(double), defaultValue);

			return m;
		}

		public static Composite ParseProfile(XmlTextReader xmlText)
		{
			Composite m = new Composite();
			// Whitespace-only nodes are skipped, and the null resolver stops the reader from
			// fetching external resources while it deserializes.
			xmlText.WhitespaceHandling = WhitespaceHandling.None;
			xmlText.XmlResolver = null;
			try
			{
				m.UnserializeFromXml(xmlText);
			}
			catch (Exception e)
			{
				// Any deserialization failure surfaces as InvalidModelException wrapping the
				// original exception, so callers catch one exception type.
				throw new InvalidModelException(e);
			}

			// The expected name comes from the Number property: Number 7 requires the name to
			// contain Profile7. A missing Number or a mismatch falls through to the throw below.
			if (m.Properties.ContainsKey("Number") && m.Name.Contains("Profile" + m.Properties["Number"]))
			{
				// Passes the parsed tree and a template built for number 0 to ModelUtil.Assert,
				// then returns the parsed instance.
				ModelUtil.Assert(m, GetProfileModel(0));
				return m;
			}

			throw new InvalidModelException();
		}

		/// <summary>
		/// Generate C code stub.
		/// </summary>
		/// <param name="outputDir">output directory path</param>
		/// <param name="genStruct">whether to generate struct file</param>
		/// <param name="genHeader">whether to generate header file</param>
		/// <param name="genClass">whether to generate class file</param>
		/// <param name="genDateTime">whether to generate datetime field</param>
		[CodeGenMethod("Integral Block")]
		public static void GenerateCode(String outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
		{
			Composite m = GetProfileModel(0);
			// Reset model name so model structure can be reused later.
			m.Name = "Integral";
			ModelCodeGenerator.GenerateCode(m, outputDir, genStruct, genHeader, genClass, genDateTime);
		}

		/// <summary>
		/// Written into each profile's ModelVersion property when the profile is built.
		/// </summary>
		private static short ModelVersion = 2;

		/// <summary>
		/// Sets twenty values under each of the three stages and returns the same instance it
		/// received. ModeI limits are -2, -0.5, 0.5 and 2; ModeRZ limits are -1, 0, 0 and 1; clamps
		/// are -1000 and 1000. The M_Phase values are 0 in BoreIn and MeltDown, 0.01 in Refine's
		/// ModeI and 0.001 in Refine's ModeRZ.
		/// </summary>
		public static Composite SetDefaults (Composite model)
		{
			KernelMessageUtils.SetValue(model, "BoreIn.ModeI.INT_N", -2d);
			KernelMessageUtils.SetValue(model, "BoreIn.ModeI.DB_N", -0.5);
			KernelMessageUtils.SetValue(model, "BoreIn.ModeI.DB_P", 0.5);
			KernelMessageUtils.SetValue(model, "BoreIn.ModeI.INT_P", 2d);
			KernelMessageUtils.SetValue(model, "BoreIn.ModeI.M_Phase1", 0d);
			KernelMessageUtils.SetValue(model, "BoreIn.ModeI.M_Phase2", 0d);
			KernelMessageUtils.SetValue(model, "BoreIn.ModeI.M_Phase3", 0d);
			
			KernelMessageUtils.SetValue(model, "BoreIn.Clamp_N.Phase1", -1000d);
			KernelMessageUtils.SetValue(model, "BoreIn.Clamp_N.Phase2", -1000d);
			KernelMessageUtils.SetValue(model, "BoreIn.Clamp_N.Phase3", -1000d);
			KernelMessageUtils.SetValue(model, "BoreIn.Clamp_P.Phase1", 1000d);
			KernelMessageUtils.SetValue(model, "BoreIn.Clamp_P.Phase2", 1000d);
			KernelMessageUtils.SetValue(model, "BoreIn.Clamp_P.Phase3", 1000d);
			
			KernelMessageUtils.SetValue(model, "BoreIn.ModeRZ.INT_N", -1d);
			KernelMessageUtils.SetValue(model, "BoreIn.ModeRZ.DB_N", 0d);
			KernelMessageUtils.SetValue(model, "BoreIn.ModeRZ.DB_P", 0d);
			KernelMessageUtils.SetValue(model, "BoreIn.ModeRZ.INT_P", 1d);
			KernelMessageUtils.SetValue(model, "BoreIn.ModeRZ.M_Phase1", 0d);
			KernelMessageUtils.SetValue(model, "BoreIn.ModeRZ.M_Phase2", 0d);
			KernelMessageUtils.SetValue(model, "BoreIn.ModeRZ.M_Phase3", 0d);

			KernelMessageUtils.SetValue(model, "MeltDown.ModeI.INT_N", -2d);
			KernelMessageUtils.SetValue(model, "MeltDown.ModeI.DB_N", -0.5);
			KernelMessageUtils.SetValue(model, "MeltDown.ModeI.DB_P", 0.5);
			KernelMessageUtils.SetValue(model, "MeltDown.ModeI.INT_P", 2d);
			KernelMessageUtils.SetValue(model, "MeltDown.ModeI.M_Phase1", 0d);
			KernelMessageUtils.SetValue(model, "MeltDown.ModeI.M_Phase2", 0d);
			KernelMessageUtils.SetValue(model, "MeltDown.ModeI.M_Phase3", 0d);
			
			KernelMessageUtils.SetValue(model, "MeltDown.Clamp_N.Phase1", -1000d);
			KernelMessageUtils.SetValue(model, "MeltDown.Clamp_N.Phase2", -1000d);
			KernelMessageUtils.SetValue(model, "MeltDown.Clamp_N.Phase3", -1000d);
			KernelMessageUtils.SetValue(model, "MeltDown.Clamp_P.Phase1", 1000d);
			KernelMessageUtils.SetValue(model, "MeltDown.Clamp_P.Phase2", 1000d);
			KernelMessageUtils.SetValue(model, "MeltDown.Clamp_P.Phase3", 1000d);
			
			KernelMessageUtils.SetValue(model, "MeltDown.ModeRZ.INT_N", -1d);
			KernelMessageUtils.SetValue(model, "MeltDown.ModeRZ.DB_N", 0d);
			KernelMessageUtils.SetValue(model, "MeltDown.ModeRZ.DB_P", 0d);
			KernelMessageUtils.SetValue(model, "MeltDown.ModeRZ.INT_P", 1d);
			KernelMessageUtils.SetValue(model, "MeltDown.ModeRZ.M_Phase1", 0d);
			KernelMessageUtils.SetValue(model, "MeltDown.ModeRZ.M_Phase2", 0d);
			KernelMessageUtils.SetValue(model, "MeltDown.ModeRZ.M_Phase3", 0d);

			KernelMessageUtils.SetValue(model, "Refine.ModeI.INT_N", -2d);
			KernelMessageUtils.SetValue(model, "Refine.ModeI.DB_N", -0.5);
			KernelMessageUtils.SetValue(model, "Refine.ModeI.DB_P", 0.5);
			KernelMessageUtils.SetValue(model, "Refine.ModeI.INT_P", 2d);
			KernelMessageUtils.SetValue(model, "Refine.ModeI.M_Phase1", 0.01);
			KernelMessageUtils.SetValue(model, "Refine.ModeI.M_Phase2", 0.01);
			KernelMessageUtils.SetValue(model, "Refine.ModeI.M_Phase3", 0.01);
			
			KernelMessageUtils.SetValue(model, "Refine.Clamp_N.Phase1", -1000d);
			KernelMessageUtils.SetValue(model, "Refine.Clamp_N.Phase2", -1000d);
			KernelMessageUtils.SetValue(model, "Refine.Clamp_N.Phase3", -1000d);
			KernelMessageUtils.SetValue(model, "Refine.Clamp_P.Phase1", 1000d);
			KernelMessageUtils.SetValue(model, "Refine.Clamp_P.Phase2", 1000d);
			KernelMessageUtils.SetValue(model, "Refine.Clamp_P.Phase3", 1000d);
			
			KernelMessageUtils.SetValue(model, "Refine.ModeRZ.INT_N", -1d);
			KernelMessageUtils.SetValue(model, "Refine.ModeRZ.DB_N", 0d);
			KernelMessageUtils.SetValue(model, "Refine.ModeRZ.DB_P", 0d);
			KernelMessageUtils.SetValue(model, "Refine.ModeRZ.INT_P", 1d);
			KernelMessageUtils.SetValue(model, "Refine.ModeRZ.M_Phase1", 0.001);
			KernelMessageUtils.SetValue(model, "Refine.ModeRZ.M_Phase2", 0.001);
			KernelMessageUtils.SetValue(model, "Refine.ModeRZ.M_Phase3", 0.001);

			return model;
		}
	}
}
