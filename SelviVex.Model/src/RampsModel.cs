/*
 * Builds the default data tree for ramp profiles and checks XML-loaded profiles against it. Each
 * profile composite carries version, number, status, description and timestamp properties. It also
 * holds three stages (BoreIn, MeltDown, Refine), each with three phases of four double entries.
 * Model assembles eleven such profiles. ParseProfile reads one profile from XML and matches it
 * against the profile-0 template. GenerateCode renames that template to "Ramps" before handing it
 * to the code generator.
 */
using System;
using System.Xml;

namespace SelviVex.Model
{
	[CodeGenClass]
	public sealed class RampsModel
	{
		static short ModelVersion = 1;
		
		private RampsModel()
		{
		}
		
		/// <summary>
		/// Returns the model for Ramps
		/// </summary>
		public static Kernel.Message.Composite Model
		{
			get
			{
				Kernel.Message.Composite model = new Kernel.Message.Composite("Ramps");
				// The inclusive bound gives eleven profiles, Profile0 through Profile10, each
				// stored under its own name.
				for(int i=0; i<=10; i++)
				{
					Kernel.Message.Composite profile =  GetProfileModel(i);
					model.Add(profile.Name, profile);
				}
				return model;
			}
		}
		
		public static Kernel.Message.Composite GetProfileModel(int number)
		{
			// The name is "Profile" plus the number, e.g. 7 gives "Profile7"; ParseProfile checks
			// loaded profiles against this pattern.
			Kernel.Message.Composite profile = new Kernel.Message.Composite("Profile" + number);
			profile.Properties.Add("ModelVersion", ModelVersion);
			profile.Properties.Add("Number", number);
			profile.Properties.Add("Status", 0);
			profile.Properties.Add("Description", "");
			profile.Properties.Add("TimeStamp", new DateTime());
			
			// BoreIn and Refine default to 1000 and MeltDown to 1200; the value is copied into all
			// four entries of each of that stage's three phases.
			profile.Add("BoreIn", GetStageSpeedLimiterModel("BoreIn", 1000));
			profile.Add("MeltDown", GetStageSpeedLimiterModel("MeltDown", 1200));
			profile.Add("Refine", GetStageSpeedLimiterModel("Refine", 1000));
			return profile;
		}
		
		private static Kernel.Message.Composite GetStageSpeedLimiterModel(string stage, double defaultValue)
		{
			Kernel.Message.Composite composite = new Kernel.Message.Composite(stage);
			composite.Add("Phase1", GetPhaseModel("Phase1", defaultValue));
			composite.Add("Phase2", GetPhaseModel("Phase2", defaultValue));
			composite.Add("Phase3", GetPhaseModel("Phase3", defaultValue));
			return composite;
		}
		
		private static Kernel.Message.Collection GetPhaseModel(string name, double defaultValue)
		{
			Kernel.Message.Collection collection = new Kernel.Message.Collection(name);

			collection.Add("UpAccelerating", typeof(double), defaultValue);
			collection.Add("UpDecelerating", typeof(double), defaultValue);
			collection.Add("DownAccelerating", typeof(double), defaultValue);
			collection.Add("DownDecelerating", typeof(double), defaultValue);
			return collection;
		}

		public static Kernel.Message.Composite ParseProfile(XmlTextReader xmlText)
		{
			Kernel.Message.Composite composite = new Kernel.Message.Composite();
			xmlText.WhitespaceHandling = WhitespaceHandling.None;
			// With no resolver, external resources referenced by the XML are not fetched.
			xmlText.XmlResolver = null;
			try{
				composite.UnserializeFromXml(xmlText);
			}catch(Exception e){
				// Any deserialization failure surfaces as InvalidModelException, with the original
				// exception passed to its constructor.
				throw new InvalidModelException(e);
			}

			// The name must contain "Profile" plus the Number property, e.g. Number 4 needs
			// "Profile4" somewhere in the name. The structure is then compared with the number-0
			// template, since the number changes only the name and the Number value.
			if(composite.Properties.ContainsKey("Number") && composite.Name.Contains("Profile"+composite.Properties["Number"]))
			{
				ModelUtil.Assert(composite, RampsModel.GetProfileModel(0));
			}
			else
			{
				// Reached when Number is missing or the name does not contain the expected text.
				throw new InvalidModelException();
			}
			return composite;
		}
		
		[CodeGenMethod("Ramps")]
		public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
		{
			// A single profile-0 template defines the shape; renaming it passes "Ramps" to the
			// generator as the model name.
			Kernel.Message.Composite model = RampsModel.GetProfileModel(0);
			model.Name = "Ramps";
			ModelCodeGenerator.GenerateCode(model, outputDir, genStruct, genHeader, genClass, genDateTime);
		}
	}		
}
