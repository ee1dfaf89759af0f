/*
 * Builds the default cave-in configuration: a CaveIn Composite holding eleven numbered profiles.
 * Each profile is made of a Settings collection and three overcurrent collections with identical
 * layouts. GetProfileModel is the one builder behind Model, ParseProfile and GenerateCode. Profile
 * 0 serves as the structural reference when parsing and, renamed CaveIn, as the template for code
 * generation.
 */
using System;
using System.Xml;
using Kernel.Message;

namespace SelviVex.Model
{
	/// <summary>
	/// Declare methods for the cave-in model.
	/// </summary>
	[CodeGenClass]
	public sealed class CaveInModel
	{				
		private static short ModelVersion = 2;
		
		private CaveInModel() {
		}
		
		/// <summary>
		/// Get the master cave-in model.
		/// </summary>
		public static Composite Model {
			get {
				Composite model = new Composite("CaveIn");
				// The index runs from 0 to 10 inclusive, giving eleven profiles keyed Profile0
				// through Profile10; each key is the profile's own Name.
				for (int index = 0; index <= 10; index++) {
					Composite profile = GetProfileModel(index);
					model.Add(profile.Name, profile);
				}				
				return model;
			}
		}
		
		/// <summary>
		/// Get one profile model based on number
		/// </summary>
		/// <param name="number">Profile number</param>
		public static Composite GetProfileModel(int number) {
			// The name comes from string concatenation, so number 7 yields Profile7. Number is
			// stored as an int, and Status is an int 0 here rather than a short.
			Composite model = new Composite("Profile" + number);
			model.Properties.Add("ModelVersion", ModelVersion);
			model.Properties.Add("Number",       number);
			model.Properties.Add("Status",       0);
			model.Properties.Add("Description",  "");
			model.Properties.Add("TimeStamp",    new DateTime());
			model.Add("Settings",  GetSettingsModel());
			// Furnace, Reactor and Substation come from the same builder, so they differ only by
			// collection name.
			model.Add("Furnace",   GetOvercurrentModel("Furnace"));
			model.Add("Reactor",   GetOvercurrentModel("Reactor"));
			model.Add("Substation",GetOvercurrentModel("Substation"));
			return model;
		}
						
		//***********************************************************************************

		// 1. Settings
		private static Collection GetSettingsModel() {
			Collection model = new Collection("Settings");
			model.Add("UseFastRaise",              typeof(bool),   false);
			model.Add("UseDoubleCaveInDetection",  typeof(bool),   false);
			model.Add("DependentPhase",            typeof(int),    0);
			model.Add("OffDelay",                  typeof(double), 1);
			model.Add("TripleCaveInTime",          typeof(double), 3000);
			model.Add("SpeedPhase1",               typeof(double), 10000);
			model.Add("RampPhase1",                typeof(double), 1000);
			model.Add("SpeedPhase2",               typeof(double), 10000);
			model.Add("RampPhase2",                typeof(double), 1000);
			model.Add("SpeedPhase3",               typeof(double), 10000);
			model.Add("RampPhase3",                typeof(double), 1000);
			model.Add("CurrentFilter",             typeof(double), 2d);
			return model;
		}
		
		// 2. HV Overcurrent
		private static Collection GetOvercurrentModel(string name) {
			// Four overload stages pair a current with a time: currents 10, 15, 20 and 30 go with
			// times 4, 3, 2 and 1, so the time falls as the current rises. OperativeCurrent starts
			// at 0.
			Collection model = new Collection(name);
			model.Add("OperativeCurrent", typeof(double), 0d);
			model.Add("OverloadI1",       typeof(double), 10d);
			model.Add("OverloadTimeI1" ,  typeof(double), 4d);
			model.Add("OverloadI2",       typeof(double), 15d);
			model.Add("OverloadTimeI2" ,  typeof(double), 3d);
			model.Add("OverloadI3",       typeof(double), 20d);
			model.Add("OverloadTimeI3" ,  typeof(double), 2d);
			model.Add("OverloadI4",       typeof(double), 30d);
			model.Add("OverloadTimeI4" ,  typeof(double), 1d);
			return model;
		}
		
		// MISC
		
		/// <summary>
		/// Parses a profile model using an XML
		/// </summary>
		/// <param name="xmlText">Xml text</param>
		public static Composite ParseProfile(XmlTextReader xmlText) {
			Composite childModel = new Composite();
			xmlText.WhitespaceHandling = WhitespaceHandling.None;
			// With XmlResolver set to null, the reader does not resolve external resources such as
			// DTDs or external entities while the profile is read.
			xmlText.XmlResolver = null;
			try {
				childModel.UnserializeFromXml(xmlText);
			} catch (Exception ex) {
				throw new InvalidModelException(ex);
			}
			// Only a tree with a Number property whose Name contains Profile followed by that
			// number is accepted; for example, Number 4 needs Profile4 in the name. Any other
			// input raises InvalidModelException with no message.
			if (childModel.Properties.ContainsKey("Number") && childModel.Name.Contains("Profile" + childModel.Properties["Number"])) {
				// Every profile is checked against profile 0, whatever its number, because
				// GetProfileModel gives all profiles the same structure.
				ModelUtil.Assert(childModel, GetProfileModel(0));
				return childModel;
			} 
			throw new InvalidModelException();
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
		[CodeGenMethod("Cave In")]
		public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime) {
			// Code generation uses a single profile renamed CaveIn, so the generated code
			// describes one profile's layout rather than the eleven-profile container that Model
			// builds.
			Composite model = GetProfileModel(0);
			model.Name = "CaveIn";
			ModelCodeGenerator.GenerateCode(model, outputDir, genStruct, genHeader, genClass, genDateTime);
		}
	}
}
