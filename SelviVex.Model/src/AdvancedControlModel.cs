using System;
using System.Xml;

using Kernel.Message;

namespace SelviVex.Model
{
	/// <summary>
	/// Wrapper to hold the Advanced Control model.
	/// </summary>
	[CodeGenClass]
	public sealed class AdvancedControlModel
	{
		/// <summary>
		/// One version number shared by every profile. All eleven profiles carry the same value.
		/// </summary>
		private static short ModelVersion = 4;

		/// <summary>
		/// Creates the Advanced Control model.
		/// </summary>
		public static Composite Model
		{
			get
			{
				Composite msg;

				msg = new Composite("AdvancedControl");

				// The bound is inclusive, so this builds eleven profiles, Profile0 through
				// Profile10.
				for (int number = 0; number <= 10; number++ )
				{
					Composite model = GetProfileModel(number);
					msg.Add(model.Name,model);
				}
				return msg;
			}
		}

		/// <summary>
		/// Creates a profile model.
		/// </summary>
		public static Composite GetProfileModel(int number)
		{
			Composite msg;

			// The name embeds the number, for example 3 gives "Profile3". ParseProfile relies on
			// this when it matches Name against Number.
			msg = new Composite("Profile" + number);
			msg.Properties.Add("ModelVersion",ModelVersion);
			msg.Properties.Add("Number",number);
			// Status here is boxed as int, not short as in GeneralSettingsModel.
			msg.Properties.Add("Status",0);
			msg.Properties.Add("Description","");
			msg.Properties.Add("TimeStamp",new DateTime());
			msg.Properties.Add("GpcSetpointFilterHz",0.0);

			// Each profile has 3 modes, each with 3 phases, and each phase has 5 sections, giving
			// 45 sections per profile.
			msg.Add("ModeZ",GetModeModel("ModeZ"));
			msg.Add("ModeR",GetModeModel("ModeR"));
			msg.Add("ModeI",GetModeModel("ModeI"));

			return msg;
		}

		/// <summary>
		/// Gets the mode model.
		/// </summary>
		private static Composite GetModeModel(string mode)
		{
			Composite msg = new Composite(mode);

			msg.Add("Phase1",GetPhaseModel("Phase1"));
			msg.Add("Phase2",GetPhaseModel("Phase2"));
			msg.Add("Phase3",GetPhaseModel("Phase3"));

			return msg;
		}

		/// <summary>
		/// Get the phase model.
		/// </summary>
		private static Composite GetPhaseModel(string phase)
		{
			Composite msg = new Composite(phase);

			msg.Add("Plant",GetPlantModel());
			msg.Add("Controller",GetControllerModel());
			msg.Add("BoreGains",GetStageGainsModel("BoreGains"));
			msg.Add("MeltGains",GetStageGainsModel("MeltGains"));
			msg.Add("RefineGains",GetStageGainsModel("RefineGains"));

			return msg;
		}

		/// <summary>
		/// Gets the plant model.
		/// </summary>
		private static Collection GetPlantModel()
		{
			Collection msg;

			msg = new Collection("Plant");
			msg.Add("Integrator",		typeof(bool),	true);
			// Coefficients are space-separated numbers in one string. "1 -2 1" holds three
			// coefficients.
			msg.Add("CoeffsPolynomialA",typeof(string),	"1 -2 1");
			msg.Add("CoeffsPolynomialB",typeof(string),	"0 -1");
			msg.Add("DegreePolynomialA",typeof(int),	1);
			msg.Add("DegreePolynomialB",typeof(int),	1);
			msg.Add("Delay",			typeof(int),	0);
			msg.Add("HorizonMin",		typeof(int),	1);
			msg.Add("HorizonMax",		typeof(int),	25);
			msg.Add("HorizonCtrl",		typeof(int),	1);
			msg.Add("Lambda",			typeof(double),	0.0);
			return msg;
		}

		/// <summary>
		/// Gets the controller model.
		/// </summary>
		private static Collection GetControllerModel()
		{
			Collection msg;

			msg = new Collection("Controller");
			msg.Add("Integrator",		typeof(bool),	true);
			msg.Add("Generated",		typeof(bool),	false);
			msg.Add("CoeffsPolynomialA",typeof(string),	"121089.161772557 -230832.888414309 110277.629471436");
			msg.Add("CoeffsPolynomialB",typeof(string),	"-1.10277629471436");
			msg.Add("DegreePolynomialA",typeof(int),	0);
			msg.Add("DegreePolynomialB",typeof(int),	0);
			return msg;
		}

		/// <summary>
		/// Gets the Stage gains model.
		/// </summary>
		private static Collection GetStageGainsModel(string stage)
		{
			Collection msg;

			msg = new Collection(stage);
			msg.Add("Enabled",			typeof(bool),	false);
			msg.Add("KgUp",				typeof(double),	1.0);
			msg.Add("KgDown",			typeof(double),	1.0);
			msg.Add("KuUp",				typeof(double),	1.0);
			msg.Add("KuDown",			typeof(double),	1.0);
			msg.Add("MaxOutputUp",		typeof(double),	10000.0);
			msg.Add("MaxOutputDown",	typeof(double),	-10000.0);
			return msg;
		}

		/// <summary>
		/// Parses the Advanced Control profile.
		/// </summary>
		public static Composite ParseProfile(XmlTextReader xmlText)
		{
			Composite msg = new Composite();

			// Preserve text parsing
			xmlText.WhitespaceHandling = WhitespaceHandling.None;
			xmlText.XmlResolver = null;

			// Wrap basic parsing exception calls into model-specific exception
			try
			{
				msg.UnserializeFromXml(xmlText);
			}
			catch (Exception inner)
			{
				throw new InvalidModelException(inner);
			}

			// Compare the composite names
			if (msg.Properties.ContainsKey("Number") && msg.Name.Contains("Profile"+msg.Properties["Number"]))
			{
				// Assert the received parameter tree
				ModelUtil.Assert(msg, GetProfileModel(0));
				return msg;
			}
			else
				throw new InvalidModelException();
		}

		/// <summary>
		/// Generates the message model code.
		/// </summary>
		/// <param name="outputDir">The directory where the model is place.</param>
		[CodeGenMethod("Advanced Control")]
		public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
		{
			// Code is generated from a single profile renamed to the root name, not from the full
			// eleven-profile tree.
			Composite model = GetProfileModel(0);
			model.Name = "AdvancedControl";
			ModelCodeGenerator.GenerateCode(model,outputDir, genStruct, genHeader, genClass, genDateTime);
		}
	}
}
