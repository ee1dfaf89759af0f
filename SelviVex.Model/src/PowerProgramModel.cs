/*
 * Builds default template trees for power programs: profiles hold properties and charges, and each
 * charge holds a step table, two phase-balance collections and back-charge limits. The same
 * builders serve three paths: the Model property assembles a full set of profiles, ParseProfile
 * checks a profile read from XML against freshly built charge templates, and GenerateCode hands a
 * renamed profile template to the code generator. The only shared state is the static ModelVersion
 * stamped into every profile.
 */
using System;
using System.Globalization;
using System.Xml;

using Kernel.Message;

namespace SelviVex.Model
{
    [CodeGenClass]
    public sealed class PowerProgramModel
    {
        /// <summary>
        /// Upper bound for a step number in GetStepModel, and the step count handed to the code
        /// generator.
        /// </summary>
        public const Int32 MaxSteps = 10;

        /// <summary>
        /// All members are static, so no instances are made.
        /// </summary>
        private PowerProgramModel()
        {
        }

        /// <summary>
        /// Each read builds a new tree, so changes to one result do not show up in the next.
        /// </summary>
        public static Composite Model
        {
            get
            {
                Composite model = new Composite("PowerPrograms");
                
                // The bound is inclusive, giving 101 profiles, Profile0 through Profile100.
                for (Int32 number = 0; number <= 100; number++)
                {
                    Composite profile = GetProfileModel(number);
                    model.Add(profile.Name, profile);
                }

                return model;
            }
        }

        public static Composite GetProfileModel(Int32 number)
        {
            // Invariant culture keeps the digits plain, so number 7 always gives "Profile7", the
            // form ParseProfile later checks for.
            Composite profile = new Composite("Profile" + number.ToString(CultureInfo.InvariantCulture));
            profile.Properties.Add("ModelVersion", ModelVersion);
            profile.Properties.Add("IsValid", false);
            profile.Properties.Add("Number", number);
            profile.Properties.Add("Status", 0);
            // The default description is a single space, not an empty string.
            profile.Properties.Add("Description", " ");
            // Default DateTime value, set until a real timestamp is stored.
            profile.Properties.Add("TimeStamp", new DateTime());
            profile.Properties.Add("HeatKWHTon", false);
            profile.Properties.Add("DisconnectAtEndOfPowerProgram", false);
            profile.Properties.Add("RegulatorProfile", 1);
            profile.Properties.Add("ReactorSwitchRequired",false);
            // A profile template carries only Charge1. Charges 2 to 12 are accepted by
            // ParseProfile but are not added here.
            profile.Add("Charge1", GetChargeModel(1));
            return profile;
        }

        public static Composite GetChargeModel(Int32 number)
        {
            // Only numbers above 12 are rejected. Zero and negative numbers still build a charge.
            if (number > 12)
            {
                throw new System.ArgumentException("number > MAX_CHARGES", "number");
            }

            Composite charge = new Composite("Charge" + number.ToString(CultureInfo.InvariantCulture));
            charge.Properties.Add("Number", number);
            charge.Add("Steps", GetStepsModel());
            charge.Add("BalanceShell1", GetBalanceModel("BalanceShell1"));
            charge.Add("BalanceShell2", GetBalanceModel("BalanceShell2"));
            charge.Add("BackChargeLimits", GetChargeLimitsModel());
            return charge;
        }

        private static Table GetStepsModel()
        {
            Table stepsModel = new Table("Steps");
            stepsModel.Properties.Add("PK_COLUMN", "Number");
            // The table and each DataLine get their own ColumnSet from GetStepColumns, so both
            // must stay in step with the defaults set in GetStepModel.
            stepsModel.Columns = GetStepColumns();
            stepsModel.Add(GetStepModel(1));
            return stepsModel;
        }

        public static DataLine GetStepModel(Int32 number)
        {
            // Ten is allowed and eleven throws. Zero and negative numbers pass.
            if (number > MaxSteps)
            {
                throw new System.ArgumentException("number > MAX_STEPS", "number");
            }
            
            DataLine step = new DataLine();
            step.Columns = GetStepColumns();
            step["Number"] = number;
            step["MWH"] = 0.0;
            step["KWHTon"] = 0.0;
            step["SubstationTap"] = 1;
            step["ReactorTap"] = 1;
            step["FurnaceTap"] = 1;
            // The enum is stored as Int32 to match the Int32 type of the Mode column.
            step["Mode"] = (Int32) PowerProgramModes.Power;
            step["Setpoint"] = 25.0;
            step["RSwitchVSetpoint"] = 250.0;
            step["RSwitchISetpoint"] = 25.0;
            step["RSwitchShell1VBalance1"] = 100.0;
            step["RSwitchShell1VBalance2"] = 100.0;
            step["RSwitchShell1IBalance1"] = 100.0;
            step["RSwitchShell1IBalance2"] = 100.0;
            step["RSwitchShell2VBalance1"] = 100.0;
            step["RSwitchShell2VBalance2"] = 100.0;
            step["RSwitchShell2IBalance1"] = 100.0;
            step["RSwitchShell2IBalance2"] = 100.0;

            return step;
        }

        /// <summary>
        /// Every key written in GetStepModel must be declared here with a matching type. A new step
        /// field needs an entry in both places.
        /// </summary>
        private static ColumnSet GetStepColumns()
        {
            ColumnSet columns = new ColumnSet();
            columns.Add("Number", typeof(Int32));
            columns.Add("MWH", typeof(Double));
            columns.Add("KWHTon", typeof(Double));
            columns.Add("SubstationTap", typeof(Int32));
            columns.Add("ReactorTap", typeof(Int32));
            columns.Add("FurnaceTap", typeof(Int32));
            columns.Add("Mode", typeof(Int32));
            columns.Add("Setpoint", typeof(Double));
            columns.Add("RSwitchVSetpoint", typeof(Double));
            columns.Add("RSwitchISetpoint", typeof(Double));
            columns.Add("RSwitchShell1VBalance1", typeof(Double));
            columns.Add("RSwitchShell1VBalance2", typeof(Double));
            columns.Add("RSwitchShell1IBalance1", typeof(Double));
            columns.Add("RSwitchShell1IBalance2", typeof(Double));
            columns.Add("RSwitchShell2VBalance1", typeof(Double));
            columns.Add("RSwitchShell2VBalance2", typeof(Double));
            columns.Add("RSwitchShell2IBalance1", typeof(Double));
            columns.Add("RSwitchShell2IBalance2", typeof(Double));
            return columns;
        }

        /// <summary>
        /// The name is passed in, so both shells share one builder with three phases at 100.0.
        /// </summary>
        private static Collection GetBalanceModel(String name)
        {
            Collection balanceModel = new Collection(name);
            balanceModel.Add("Phase1", typeof(Double), 100.0);
            balanceModel.Add("Phase2", typeof(Double), 100.0);
            balanceModel.Add("Phase3", typeof(Double), 100.0);
            return balanceModel;
        }

        private static Collection GetChargeLimitsModel()
        {
            Collection limitsModel = new Collection("BackChargeLimits");
            limitsModel.Add("ChargeKWHTon", typeof(Double), 0.0);
            limitsModel.Add("HeatKWHTon", typeof(Double), 0.0);
            limitsModel.Add("ChargeMWH", typeof(Double), 0.0);
            limitsModel.Add("HeatMWH", typeof(Double), 0.0);
            return limitsModel;
        }

        public static Composite ParseProfile(XmlTextReader xmlText)
        {
            // Created without a name. The name and content come from the XML.
            Composite powerProgram = new Composite();
            xmlText.WhitespaceHandling = WhitespaceHandling.None;
            // With no resolver, external resources named in the document are not resolved while
            // reading.
            xmlText.XmlResolver = null;

            // Any failure while reading is rethrown as InvalidModelException, with the original
            // exception kept as the inner one.
            try
            {
                powerProgram.UnserializeFromXml(xmlText);
            }
            catch (Exception ex)
            {
                throw new InvalidModelException("Invalid File Format", ex);
            }

            // Number is joined to "Profile" through its string form, so Number 7 needs a name
            // containing "Profile7". ModelVersion, IsValid, DisconnectAtEndOfPowerProgram and
            // ReactorSwitchRequired are not required by this check.
            if (powerProgram.Properties.ContainsKey("Number")
                && powerProgram.Name.Contains("Profile" + powerProgram.Properties["Number"])
                && powerProgram.Properties.ContainsKey("Status")
                && powerProgram.Properties.ContainsKey("Description")
                && powerProgram.Properties.ContainsKey("TimeStamp")
                && powerProgram.Properties.ContainsKey("HeatKWHTon")
                && powerProgram.Properties.ContainsKey("RegulatorProfile")
                && powerProgram.ContainsKey("Charge1"))
            {
                // Charge1 is required above. Charge2 through Charge12 are optional, but each one
                // present is checked.
                for (Int32 i = 1; i <= 12; i++)
                {
                    String chargeName = "Charge" + i;
                    if (powerProgram.ContainsKey(chargeName))
                    {
                        // The charge's Name property must equal its key, so the entry under
                        // "Charge3" must carry the Name "Charge3".
                        if (powerProgram[chargeName].Properties["Name"].Equals(chargeName))
                        {
                            // Compares the loaded charge with a fresh template for the same
                            // number, so every charge is checked against one default layout.
                            ModelUtil.Assert(powerProgram[chargeName] as Composite, GetChargeModel(i));
                        }
                        else
                        {
                            throw new InvalidModelException("Charge name and charge number do not match");
                        }
                    }
                }

                return powerProgram;
            }
            else
            {
                // Thrown without a message when any required property or Charge1 is missing, or
                // when the name does not contain "Profile" plus the number.
                throw new InvalidModelException();
            }
        }

        /// <summary>
        /// Takes the Profile0 template, renames it and its charge to generic names, and sets the
        /// counts, before calling the generator with the caller's flags.
        /// </summary>
        [CodeGenMethod("Power Program")]
        public static void GenerateCode(String outputDir, Boolean genStruct, Boolean genHeader, Boolean genClass, Boolean genDateTime)
        {
            Composite composite = GetProfileModel(0);
            composite.Name = "PowerProgram";

            Composite charge = composite["Charge1"] as Composite;
            charge.Name = "Charge";
            // A value of 12 matches the charge cap in GetChargeModel and the loop in ParseProfile.
            charge.Properties.Add("REPEATABLE", 12);

            Table stepModel = charge["Steps"] as Table;
            stepModel.Properties.Add("DYNAMIC", MaxSteps);

            ModelCodeGenerator.GenerateCode(composite, outputDir, genStruct, genHeader, genClass, genDateTime);
        }

        /// <summary>
        /// Read by GetProfileModel and stored as the ModelVersion property of every profile it
        /// builds.
        /// </summary>
        private static Int16 ModelVersion = 5;
    }
}
