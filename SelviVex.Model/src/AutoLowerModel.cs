using System;
using System.Xml;
using Kernel.Message;

namespace SelviVex.Model
{
	/// <summary>
	/// Declare methods for the auto lower model.
	/// </summary>
	[CodeGenClass]
	public sealed class AutoLowerModel
	{				
		/// <summary>
		/// Carried in every profile's properties, not at the top-level AutoLower node.
		/// </summary>
		private static short ModelVersion = 3;
		
		private AutoLowerModel() {
		}
		
		/// <summary>
		/// Get the master auto lower model.
		/// </summary>
		public static Composite Model {
			get {
				Composite model = new Composite("AutoLower");

				// ModelVersion 3 - Charge quick drop
                // 0 - Profile 0 - Charge Unknown (reserved)
				for (int index = 0; index <= 10; index++) { // Default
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
			// The name joins the prefix and the number, e.g. 3 gives "Profile3"; ParseProfile
			// depends on that pairing.
			Composite model = new Composite("Profile" + number);
			model.Properties.Add("ModelVersion",       ModelVersion);
			model.Properties.Add("Number",             number);
			model.Properties.Add("Status",             0);
			// Description defaults to a single space, whereas CaveIn uses an empty string.
			model.Properties.Add("Description",        " ");
			model.Properties.Add("TimeStamp",          new DateTime());
			model.Properties.Add("AutoLowerEventTime", (double)30 );            

			// ModelVersion 2 - AutoLower false start
			model.Add("ThresholdLevels", GetThresholdLevelsModel());
			// Ramps and FirstArc share one builder, so both start with the same speeds and ramps
			// and the same field layout.
			model.Add("Ramps", GetRampsModel("Ramps"));
		    model.Add("FirstArc", GetRampsModel("FirstArc"));
			model.Add("Dance", GetDanceModel());
			
			return model;
		}
						
		//***********************************************************************************

		// 1.Thresold Levels
		private static Collection GetThresholdLevelsModel() {
			Collection model = new Collection("ThresholdLevels");			
			model.Add("VoltagePhase1", typeof(double), 70d);
			model.Add("VoltagePhase2", typeof(double), 70d);
			model.Add("VoltagePhase3", typeof(double), 70d);
			model.Add("CurrentPhase1", typeof(double), 5d);
			model.Add("CurrentPhase2", typeof(double), 5d);
			model.Add("CurrentPhase3", typeof(double), 5d);			
			return model;
		}
		
		// 2.Ramps and 3.First arc
		private static Collection GetRampsModel(string name) {
			Collection model = new Collection(name);			
			// Negative speed is lowering; all three phases share -7500 with a 1500 ramp.
			model.Add("SpeedPhase1", typeof(double), -7500d);
			model.Add("SpeedPhase2", typeof(double), -7500d);
			model.Add("SpeedPhase3", typeof(double), -7500d);
			model.Add("RampPhase1", typeof(double), 1500d);
			model.Add("RampPhase2", typeof(double), 1500d);
			model.Add("RampPhase3", typeof(double), 1500d);
			return model;
		}
		
		// 4.Dance
		private static Collection GetDanceModel() {
			Collection model = new Collection("Dance");
			model.Add("SpeedPhase1", typeof(double), 0.0d);
			model.Add("SpeedPhase2", typeof(double), 0.0d);
			model.Add("SpeedPhase3", typeof(double), 0.0d);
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
			xmlText.XmlResolver = null;
			try {
				childModel.UnserializeFromXml(xmlText);
			} catch (Exception ex) {
				throw new InvalidModelException(ex);
			}
			// Accepted only if Number exists and the name contains "Profile"+Number; this is a
			// substring match, so Number 1 also passes for "Profile10".
			if (childModel.Properties.ContainsKey("Number") && childModel.Name.Contains("Profile" + childModel.Properties["Number"])) {
				// Every profile, whatever its number, is checked against Profile0's layout, since
				// all profiles share one shape.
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
		[CodeGenMethod("Auto Lower")]
		public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime) {
			// Only one profile's layout is generated; it is renamed so the output is named after
			// the model rather than a single profile.
			Composite autoLower = GetProfileModel(0);
			autoLower.Name = "AutoLower";
			ModelCodeGenerator.GenerateCode(autoLower, outputDir, genStruct, genHeader, genClass, genDateTime);
		}
	}
}
