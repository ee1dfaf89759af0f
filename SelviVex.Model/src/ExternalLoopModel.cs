/*
 * Builds an ExternalLoop template holding eleven profiles, Profile0 to Profile10. Each profile
 * carries the same scalar settings plus a Gains table, a Balance collection and a Spillover
 * collection. ParseProfile reads a single profile from XML, checks that its name agrees with its
 * Number property, and hands it to ModelUtil.Assert with the Profile0 template. GenerateCode
 * builds its code from Profile0 renamed to ExternalLoop.
 */
namespace SelviVex.Model
{
#region Using directives

using System;
using System.Xml;

using Kernel.Message;
#endregion

    [CodeGenClass]
    public sealed class ExternalLoopModel
    {
        /// <summary>
        /// Copied into the ModelVersion property of every profile.
        /// </summary>
        private static short ModelVersion = 6;

        /// <summary>
        /// Private constructor, no instances are allowed
        /// </summary>
        private ExternalLoopModel()
        {

        }

        public static Composite Model
        {
            get
            {

                Composite model = new Composite("ExternalLoop");

                // The bound is inclusive, so this creates 11 profiles.
                for (int i = 0 ; i<= 10 ; i++)
                {
                    Composite profile = GetProfileModel(i);

                    model.Add(profile.Name, profile);
                }

                return model;
            }
        }

        public static Composite GetProfileModel(int number)
        {
            // The name is derived from the number, so 3 gives "Profile3". ParseProfile's integrity
            // check depends on this pattern.
            Composite profileModel = new Composite("Profile" + number.ToString());
            profileModel.Properties.Add("ModelVersion", ModelVersion);
            profileModel.Properties.Add("Number", number);
            // 0000 is just the int literal 0.
            profileModel.Properties.Add("Status", 0000);
            profileModel.Properties.Add("Description", "");
            profileModel.Properties.Add("TimeStamp", new DateTime());
            profileModel.Properties.Add("CycleTime", 2500);
            profileModel.Properties.Add("XPrimaryThreshold", 35.0);
            profileModel.Properties.Add("XPrimaryArcEfficiencyThreshold", 55.0);
            profileModel.Properties.Add("XPrimaryFilterHz", 0.0);
            profileModel.Properties.Add("XSecondaryFilterHz", 0.0);
            profileModel.Properties.Add("ExtVoltage_RFF_MAX", 50.0);
            profileModel.Properties.Add("MaxPercentDisconnected", 20.0);

            profileModel.Add("Gains", GetGainsModel());
            profileModel.Add("Balance", GetBalanceModel());
            profileModel.Add("Spillover", GetSpilloverModel());

            return profileModel;    
        }

        /// <summary>
        /// Holds nine rows keyed by Mode, each filled with the same default gains.
        /// </summary>
        private static Table GetGainsModel()
        {
            Table model = new Table("Gains");
            model.Properties.Add("PK_COLUMN", "Mode");
            model.Columns = GetGainsColumns();

            model.Add(GetModeModel("I_ZR"));
            model.Add(GetModeModel("V_I"));
            model.Add(GetModeModel("V_ZR"));
            model.Add(GetModeModel("PF_I"));
            model.Add(GetModeModel("PF_ZR"));
            model.Add(GetModeModel("MW_I"));
            model.Add(GetModeModel("MW_ZR"));
            model.Add(GetModeModel("RWI_I"));
            model.Add(GetModeModel("RWI_ZR"));

            return model;
        }

        /// <summary>
        /// Builds a standalone DataLine with its own column set instead of calling
        /// Table.NewDataLine. The defaults are 0.01 for Ki and Kp, 30 for LimFF and 25 for Error.
        /// </summary>
        public static DataLine GetModeModel(string mode)
        {
            DataLine model = new DataLine();

            model.Columns = GetGainsColumns();

            model["Mode"] = mode;
            model["Ki"] = 0.01;
            model["Kp"] = 0.01;
            model["LimFF"] = 30.0;
            model["Error"] = 25.0;

            return model;
        }

        /// <summary>
        /// Returns a new ColumnSet on every call, so the table and each of its lines hold separate
        /// instances.
        /// </summary>
        private static ColumnSet GetGainsColumns()
        {
            ColumnSet columns = new ColumnSet();

            columns.Add("Mode", typeof(string));
            columns.Add("Ki", typeof(double));
            columns.Add("Kp", typeof(double));
            columns.Add("LimFF", typeof(double));
            columns.Add("Error", typeof(double));

            return columns;
        }

        private static Collection GetBalanceModel()
        {
            Collection model = new Collection("Balance");
            model.Add("Ki", typeof(double), 0.15);
            model.Add("Kp", typeof(double), 0.0);
            model.Add("Learning", typeof(bool), false);
            model.Add("Decoupling", typeof(bool), false);

            return model;
        }

        private static Collection GetSpilloverModel()
        {
            Collection model = new Collection("Spillover");
            model.Add("Ki", typeof(double), 0.01);
            model.Add("Kp", typeof(double), 0.0);
            model.Add("Setpoint", typeof(double), 0.0);
            model.Add("ResetCurrent", typeof(double), 0.0);

            return model;
        }

        public static Composite ParseProfile(XmlTextReader xmlText)
        {
            Composite data = new Composite();

            xmlText.WhitespaceHandling = WhitespaceHandling.None;
            // With a null XmlResolver, external resources referenced by the XML are not resolved.
            xmlText.XmlResolver = null;
            try
            {
                data.UnserializeFromXml(xmlText);
            }
            catch (Exception e)
            {
                throw new InvalidModelException(e);
            }
            //Verify the integrity of the struct
            if (data.Properties.ContainsKey("Number") &&
                        data.Name.Contains("Profile" + data.Properties["Number"].ToString()))
            {

                // Always compares against Profile0, whatever the parsed number.
                ModelUtil.Assert(data, GetProfileModel(0));
                return data;
            }
            else
            {
                // Unlike the other parse failures, this one is thrown without a message.
                throw new InvalidModelException();
            }
        }

        [CodeGenMethod("External Loop")]
        public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            Composite model = GetProfileModel(0);
            model.Name = "ExternalLoop";
            ModelCodeGenerator.GenerateCode(model, outputDir, genStruct, genHeader, genClass, genDateTime);
        }
    }
}
