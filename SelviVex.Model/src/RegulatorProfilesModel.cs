/*
 * Defines default regulator profile settings as a table. Model builds a composite with version and
 * active-profile properties and a "Profile" table keyed on Number, holding one default row for
 * profile 1. Rows and the table take their thirteen typed columns from the same private builder,
 * so names written in GetProfileModel must match that list. GenerateCode tags the table with the
 * profile maximum before passing the model to the generator.
 */
using Kernel.Message;

namespace SelviVex.Model
{
	[CodeGenClass]
	
	public sealed class RegulatorProfilesModel
	{
		static short ModelVersion = 3;
		public const int MaxRegulatorProfiles = 100;
		
		private RegulatorProfilesModel()
		{
		}

		/// <summary>
		/// Returns the model for RegulatorProfiles
		/// </summary>
		public static Composite Model
		{
			get
			{
				Composite model = new Composite("RegulatorProfiles");
				model.Properties.Add("ModelVersion", ModelVersion);
				// Points at profile 1, the only row Model adds below.
				model.Properties.Add("ActiveProfile", 1);
				Table table = new Table("Profile");
				// Marks Number as the table's key column.
				table.Properties.Add("PK_COLUMN", "Number");
				table.Columns = GetProfileColums();
				table.Add(GetProfileModel(1));
				model.Add(table.Name, table);
				return model;
			}
		}

		public static DataLine GetProfileModel(int number)
		{
			DataLine profile = new DataLine();
			// The columns are attached before the writes below: ints for the switches, strings for
			// Name and Description, bool for Valid.
			profile.Columns = RegulatorProfilesModel.GetProfileColums();
			profile["Number"] = number;
			// For example, number 5 gives "Regulator Profile 5".
			profile["Name"] = "Regulator Profile " + number;
			profile["Description"] = string.Empty;
			profile["Shaper"] = 1;
			profile["ExtLoop"] = 1;
			profile["Integral"] = 1;
			profile["CaveIn"] = 1;
			profile["NCC"] = 1;
			profile["IOFilters"] = 1;
			profile["Ramps"] = 1;
			profile["AutoLower"] = 1;
			profile["Valid"] = true;
			profile["AdvancedControl"] = 1;
			return profile;
		}
		
		/// <summary>
		/// Each call builds a new set, so the table and every row get separate instances.
		/// </summary>
		private static ColumnSet GetProfileColums()
		{
			ColumnSet defaultColumn = new ColumnSet();
			defaultColumn.Add("Number", typeof(int));
			defaultColumn.Add("Name", typeof(string));
			defaultColumn.Add("Description", typeof(string));
			defaultColumn.Add("Shaper", typeof(int));
			defaultColumn.Add("ExtLoop", typeof(int));
			defaultColumn.Add("Integral", typeof(int));
			defaultColumn.Add("CaveIn", typeof(int));
			defaultColumn.Add("NCC", typeof(int));
			defaultColumn.Add("IOFilters", typeof(int));
			defaultColumn.Add("Ramps", typeof(int));
			defaultColumn.Add("AutoLower", typeof(int));
			defaultColumn.Add("Valid", typeof(bool));
			defaultColumn.Add("AdvancedControl", typeof(int));
			return defaultColumn;
		}
		
		[CodeGenMethod("Regulator Profiles")]
		public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
		{
			Composite m = Model;
			// Model builds a new tree on every read, so the DYNAMIC property added here does not
			// appear in later Model results.
			Table t = m["Profile"] as Table;
			// Attaches MaxRegulatorProfiles (100) under the DYNAMIC key for the generator.
			t.Properties.Add("DYNAMIC", MaxRegulatorProfiles);
			ModelCodeGenerator.GenerateCode(m, outputDir, genStruct, genHeader, genClass, genDateTime);
		}
	}
}
