/*
 * Builds the default settings tree for NCC: eleven profiles, each a Composite of scalar properties
 * plus four named Collections of typed values. ParseProfile reads one profile back from XML. It
 * accepts the profile only when its Number matches its name and it passes ModelUtil.Assert against
 * a fresh Profile0 template. GenerateCode starts from the same template, so changing
 * GetProfileModel changes both the check and the generated code.
 */
using System;

using Kernel.Message;

namespace SelviVex.Model
{
	[CodeGenClass]
	public sealed class NccModel
	{
		private NccModel()
		{
		}

		public static Composite Model
		{
			get
			{
				Composite rootModel = new Composite("NCC");

                // The bound is inclusive, so this makes 11 children, Profile0 through Profile10,
                // each keyed by its own Name.
                for (int i = 0; i <= 10; i++)
                {
					Composite model = GetProfileModel(i);
					rootModel.Add(model.Name, model);
				}
				return rootModel;
			}
		}

		public static Composite GetProfileModel(int number)
		{
			Composite model = new Composite("Profile" + number);

			// ModelVersion is a short field, so the version is added as a boxed short, not an int.
			model.Properties.Add("ModelVersion", ModelVersion);
			model.Properties.Add("Number", number);
			model.Properties.Add("Status", 0);
			model.Properties.Add("Description", string.Empty);
			model.Properties.Add("TimeStamp", new DateTime());
			model.Properties.Add("FeedbackType", 1);
			model.Properties.Add("ActionMode", 1);
			model.Properties.Add("RaiseSpeed", 5000);
			model.Properties.Add("PressureFilter", 1.0);
			model.Properties.Add("RaiseTimeout", 3000);
			model.Properties.Add("InitialPressureFilter", 0.1);
            model.Properties.Add("DelayIntegratorsTime", 120.0f);

            // Both furnace collections have the same layout and differ only in defaults: setpoint
            // 750 and band 200 when on, 500 and 100 when off.
            model.Add("FurnaceON", GetFurnaceModel("FurnaceON", 750.0, 200.0));
			model.Add("FurnaceOFF", GetFurnaceModel("FurnaceOFF", 500.0, 100.0));
			model.Add("AdvancedMode", GetAdvancedModeModel());
			model.Add("DynamicNCC", GetDynamicNCCModel());
			model.Properties.Add("DisableNCCInManual", false);
			return model;
		}


		private static Collection GetFurnaceModel(string name, double sp, double band)
		{
			Collection model = new Collection(name);
			// All three phases start with the same sp, and all three band entries with the same
			// band.
			model.Add("SPPhase1", typeof(double), sp);
			model.Add("SPPhase2", typeof(double), sp);
			model.Add("SPPhase3", typeof(double), sp);
			model.Add("BandPhase1", typeof(double), band);
			model.Add("BandPhase2", typeof(double), band);
			model.Add("BandPhase3", typeof(double), band);
			return model;
		}

		private static Collection GetAdvancedModeModel()
		{
			Collection model = new Collection("AdvancedMode");
			model.Add("Active", typeof(bool), false);
			model.Add("TimeDelay", typeof(double), 1.0);
			model.Add("TimeHold", typeof(double), 60.0);
			model.Add("Speed", typeof(double), 25.0);
			model.Add("Ramp", typeof(double), 25.0);
			return model;
		}

		private static Collection GetDynamicNCCModel()
		{
			Collection model = new Collection("DynamicNCC");
			model.Add("Enabled", typeof(bool), false);
			model.Add("OffsetPh1", typeof(double), 300.0);
			model.Add("OffsetPh2", typeof(double), 300.0);
			model.Add("OffsetPh3", typeof(double), 300.0);
			model.Add("FurnaceOnFilterRatio", typeof(double), 0.01);
			model.Add("FurnaceOnMinOutput", typeof(double), -3000);
			model.Add("FurnaceOnMaxOutput", typeof(double), 3000);
			model.Add("MinPressure", typeof(double), 0);
			model.Add("MaxPressure", typeof(double), 99999);
            model.Add("EnabledOffline", typeof(bool), true);
			return model;
		}

		public static Composite ParseProfile(System.Xml.XmlTextReader xmlText)
		{
			Composite model = new Composite();
			// Whitespace nodes are skipped, and XmlResolver is cleared so the reader does not
			// fetch external resources while it parses.
			xmlText.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
			xmlText.XmlResolver = null;
			try
			{
				// Any parse failure is rethrown as InvalidModelException, with the original
				// exception kept as the inner exception.
				model.UnserializeFromXml(xmlText);
			}
			catch (Exception ex)
			{
				throw new InvalidModelException(ex);
			}
			// The name must contain Profile followed by the Number value: Profile3 with Number 3
			// passes, while Profile3 with Number 4 falls through to the throw below.
			if ((model.Properties.ContainsKey("Number") && model.Name.Contains("Profile" + model.Properties["Number"])))
			{
                ModelUtil.Assert(model, GetProfileModel(0));
				return model;
			}
			throw new InvalidModelException();
		}

        [CodeGenMethod("Non Conductive Charge")]
        public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
		{
			// The Profile0 template is renamed NCC so the generator sees the root name rather than
			// a profile name.
			Composite model = GetProfileModel(0);
			model.Name = "NCC";
            ModelCodeGenerator.GenerateCode(model, outputDir, genStruct, genHeader, genClass, genDateTime);
		}
		/// <summary>
		/// The field is initialized when the type is first used, before GetProfileModel reads it,
		/// even though it is declared last.
		/// </summary>
		private static short ModelVersion = 5;
	}
}
