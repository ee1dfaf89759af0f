/*
 * Builds default I/O filter profile trees and checks XML-loaded profiles against that shape.
 * GetProfileModel makes one profile with header properties and four filter collections from
 * GetFilterModel. Model gathers eleven such profiles, ParseProfile validates a loaded one against
 * profile 0, and GenerateCode feeds profile 0 to the code generator.
 */
using System;
using System.Xml;

using Kernel.Message;

namespace SelviVex.Model
{
	[CodeGenClass]
	public sealed class IOFiltersModel
	{
		private IOFiltersModel()
		{
		}

		private static short ModelVersion = 1;

		public static Composite Model
		{
			get
			{
				Composite composite = new Composite("IOFilters");

				// The bound is inclusive, so profiles 0 through 10 are created, eleven in all,
				// each keyed by its own name such as "Profile7".
				for(int i=0;i<=10;i++)
				{
					Composite profile = GetProfileModel(i);
					composite.Add(profile.Name,profile);
				}

				return composite;
			}
		}

		public static Composite GetProfileModel(int number)
		{
			Composite model = new Composite("Profile"+number);

			model.Properties.Add("ModelVersion",ModelVersion);
			model.Properties.Add("Number",number);
			model.Properties.Add("Status",0);
			model.Properties.Add("Description","");
			model.Properties.Add("TimeStamp",new DateTime());

			model.Add("InputFilter1",GetFilterModel("InputFilter1"));
			model.Add("InputFilter2",GetFilterModel("InputFilter2"));
			model.Add("OutputFilter1",GetFilterModel("OutputFilter1"));
			model.Add("OutputFilter2",GetFilterModel("OutputFilter2"));

			return model;
		}

		private static Collection GetFilterModel(string name)
		{
			Collection model = new Collection(name);

			model.Add("Type",typeof(Int32),0);
			model.Add("Enabled",typeof(Boolean),false);
			model.Add("Order",typeof(Int32),1);
			model.Add("Cutoff",typeof(Double),0.1);
			model.Add("Bandwidth",typeof(Double),2.0);

			return model;
		}

		public static Composite ParseProfile(XmlTextReader xmlText)
		{
			Composite model = new Composite();

			// Whitespace nodes are dropped before UnserializeFromXml reads the stream, and a null
			// resolver stops the reader from resolving external resources.
			xmlText.WhitespaceHandling = WhitespaceHandling.None;
			xmlText.XmlResolver = null;
			
			try
			{
				model.UnserializeFromXml(xmlText);
			}
			catch (Exception e)
			{
				throw new InvalidModelException(e);
			}

			// A profile is accepted only with a Number property and a name containing "Profile"
			// plus that number (Number 3 needs "Profile3"); its structure is then checked against
			// profile 0, whatever number was loaded.
			if(model.Properties.ContainsKey("Number") &&
				model.Name.Contains("Profile"+model.Properties["Number"]))
			{
				ModelUtil.Assert(model,GetProfileModel(0));
				return model;
			}
			
			throw new InvalidModelException();
		}

		[CodeGenMethod("I/O Filters")]
		public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
		{
			Composite model = GetProfileModel(0);
			model.Name = "IOFilters";

			ModelCodeGenerator.GenerateCode(model, outputDir, genStruct, genHeader, genClass, genDateTime);
		}
	}
}
