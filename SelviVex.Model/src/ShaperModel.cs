/*
 * Builds default object trees for shaper gain profiles out of Kernel.Message Composite, Collection
 * and Table nodes, reads one profile back from XML, and prepares a default profile for code
 * generation. GetProfileModel assembles a named profile from shared builders: two shaper branches,
 * each holding three stages of scalar attributes, per-phase value collections and a FastRaise
 * block, plus a decoupling collection and a gain test with three valve-response tables.
 * SetDefaults then overwrites stage values by dotted path, so it can only run after the builders
 * have created every node those paths name. Each builder and property call makes new nodes, so
 * separate calls never hand back the same tree. ParseProfile and GenerateCode both start from a
 * freshly built profile 0.
 */
namespace SelviVex.Model
{
    using System;
    using System.Globalization;
    using System.Xml;
    using Kernel.Message;

    /// <summary>
    /// Class that encapsulates model related configurations for Shaper module
    /// </summary>
    [CodeGenClass]
    public sealed class ShaperModel
    {
        /// <summary>
        /// Stamped as the ModelVersion property of every profile built by GetProfileModel; speed
        /// profiles do not carry it. Being static and not readonly, one value is shared by every
        /// profile built in the process.
        /// </summary>
        private static short ModelVersion = 7;
        /// <summary>
        /// These limits are read only in GenerateCode, where each becomes the DYNAMIC size attached
        /// to the matching GainTest phase table; tables built by GetGainTestModel get no such
        /// property here.
        /// </summary>
        public const int MaxValveResponsePointsPhase1 = 50; // number of response points for phase 1
        public const int MaxValveResponsePointsPhase2 = 50; // number of response points for phase 2
        public const int MaxValveResponsePointsPhase3 = 50; // number of response points for phase 3

        /// <summary>
        /// Prevents a default instance of the <see cref="ShaperModel"/> class from being created.
        /// </summary>
        private ShaperModel()
        {
        }

        /////////////////////////////////////////////
        // Collection that holds all profiles
        /////////////////////////////////////////////
        public static Composite Model
        {
            // Builds eleven profiles, numbers 0 through 10 inclusive, under one group named
            // ShaperGains. The whole tree is rebuilt on every read, so changes made to a returned
            // group never show up in a later read.
            get
            {
                Composite allProfileGroup = new Composite("ShaperGains");
                for (int profileNum = 0; profileNum <= 10; profileNum++)
                {
                    // Each profile has already been through SetDefaults, so every entry carries
                    // the full RZShaper and IShaper defaults rather than the plain stage template
                    // values.
                    Composite profileModel = GetProfileModel(profileNum);
                    // Keyed by the profile's own name, so the keys run Profile0 through Profile10.
                    allProfileGroup.Add(profileModel.Name, profileModel);
                }

                // Group name ShaperGains is the same name GenerateCode gives its single template
                // profile.
                return allProfileGroup;
            }
        }

        /// <summary>
        /// This function returns a profile of given number.
        /// Status = 0 for not used profile. Status = 1 for user profile. Status = 2 for factory profile.  
        /// Description = non empty string for user saved profile. ie status = 1
        /// Description = non empty string for factory profile (fix strings will be initialized as factory profile in csv file.). empty string for not used profile.
        /// </summary>
        /// <param name="number">Profile number (factory shape 0)</param>
        /// <returns>Profile model</returns>
        public static Composite GetProfileModel(int number)
        {
            // The name embeds the number, and ParseProfile rejects a parsed profile whose name
            // does not contain Profile followed by its Number property, so the name and Number
            // must stay in step.
            Composite profile = new Composite("Profile" + number);

            // set profile attributes
            profile.Properties.Add("ModelVersion", ModelVersion);
            // Number repeats the argument as a property; ParseProfile reads it back to check the
            // name.
            profile.Properties.Add("Number", number);
            // Status starts at 0 and Description at a single space rather than an empty string.
            profile.Properties.Add("Status", 0);
            profile.Properties.Add("Description", " ");
            // new DateTime() gives the default DateTime value, so a freshly built profile holds no
            // real save time.
            profile.Properties.Add("TimeStamp", new DateTime());

            // add children if attributes needs to be set
            profile.Add("RZShaper", GetShaperParametersModel("RZShaper"));
            profile.Add("IShaper", GetShaperParametersModel("IShaper"));
            // IDecouplingModel is a property that builds a new collection on each read, so this
            // profile gets its own copy.
            profile.Add("IDecoupling", IDecouplingModel);
            // Only full profiles get a GainTest; GetSpeedProfileModel leaves it out.
            profile.Add("GainTest", GetGainTestModel());

            // SetDefaults changes the tree in place and returns the same instance, so the result
            // is this profile with per-shaper defaults written over the stage template values.
            return ShaperModel.SetDefaults(profile);
        }

        /////////////////////////////////////////////
        // Collection that holds all profiles for ShaperSpeed module
        /////////////////////////////////////////////
        public static Composite SpeedModel
        {
            // Same eleven-profile layout as Model, under ShaperGainsSpeed, but built with
            // GetSpeedProfileModel, so the entries have no properties, no GainTest and no
            // per-shaper defaults.
            get
            {
                Composite allProfileGroup = new Composite("ShaperGainsSpeed");
                for (int profileNum = 0; profileNum <= 10; profileNum++)
                {
                    // Names again run Profile0 to Profile10, so speed and full profiles can only
                    // be told apart by the group that holds them.
                    Composite profileModel = GetSpeedProfileModel(profileNum);
                    allProfileGroup.Add(profileModel.Name, profileModel);
                }

                return allProfileGroup;
            }
        }

        /// <summary>
        /// This function returns a profile of given number.
        /// Status = 0 for not used profile. Status = 1 for user profile. Status = 2 for factory profile.  
        /// Description = non empty string for user saved profile. ie status = 1
        /// Description = non empty string for factory profile (fix strings will be initialized as factory profile in csv file.). empty string for not used profile.
        /// </summary>
        /// <param name="number">Profile number (factory shape 0)</param>
        /// <returns>Profile model</returns>
        public static Composite GetSpeedProfileModel(int number)
        {
            // Unlike GetProfileModel, no ModelVersion, Number, Status, Description or TimeStamp
            // properties are added, so ParseProfile would reject a profile shaped like this
            // because its Number check fails.
            Composite profile = new Composite("Profile" + number);

            // add children
            profile.Add("RZShaper", GetShaperParametersModel("RZShaper"));
            profile.Add("IShaper", GetShaperParametersModel("IShaper"));
            profile.Add("IDecoupling", IDecouplingModel);

            return profile;
        }

        /// <summary>
        /// This function returns model for shaper parameters
        /// </summary>
        /// <param name="mode">shaper type</param>
        /// <returns>shaper model</returns>
        private static Composite GetShaperParametersModel(string mode)
        {
            // The three stage names form the second segment of the paths SetDefaults writes, such
            // as RZShaper.MeltDown.K_P.Phase2, so renaming a stage here means changing those paths
            // too.
            Composite model = new Composite(mode);
            model.Add("BoreIn", GetStageModel("BoreIn"));
            model.Add("MeltDown", GetStageModel("MeltDown"));
            model.Add("Refine", GetStageModel("Refine"));

            // Both RZShaper and IShaper branches get this same three-stage layout.
            return model;
        }

        /// <summary>
        /// This function returns model corresponding to stage collection
        /// </summary>
        /// <param name="stage">stage name</param>
        /// <returns>model</returns>
        private static Composite GetStageModel(string stage)
        {
            // Every stage, in either shaper branch, starts from these same values; SetDefaults
            // later overwrites each of them per shaper and stage.
            Composite model = new Composite(stage);

            // set attributes
            model.Properties.Add("BP2_N", -4.4);
            model.Properties.Add("BP1_N", -3.3);
            model.Properties.Add("DB_N", -0.5);
            model.Properties.Add("DB_P", 0.5);
            model.Properties.Add("BP1_P", 3.5);
            model.Properties.Add("BP2_P", 4.5);
            model.Properties.Add("FR1_P", 5.0);
            model.Properties.Add("FR2_P", 6.0);

            // create children
            model.Add("FastRaise", GetFastRaiseModel());
            // Each call passes one value for all three phases; GetParamModel stores them as
            // Phase1, Phase2 and Phase3.
            model.Add("FR2out_P", GetParamModel("FR2out_P", 10000.0, 10000.0, 10000.0));
            model.Add("BP2out_P", GetParamModel("BP2out_P", 10000.0, 10000.0, 10000.0));
            model.Add("BP1out_P", GetParamModel("BP1out_P", 5650.0, 5650.0, 5650.0));
            model.Add("DBout_P", GetParamModel("DBout_P", 0.0, 0.0, 0.0));
            model.Add("DBout_N", GetParamModel("DBout_N", 0.0, 0.0, 0.0));
            model.Add("BP1out_N", GetParamModel("BP1out_N", -4860.0, -4860.0, -4860.0));
            model.Add("BP2out_N", GetParamModel("BP2out_N", -10000.0, -10000.0, -10000.0));
            model.Add("K_P", GetParamModel("K_P", 1.0, 1.0, 1.0));
            model.Add("K_N", GetParamModel("K_N", 1.0, 1.0, 1.0));

            // Each stage ends up with eight scalar properties, one FastRaise composite and nine
            // per-phase collections.
            return model;
        }

        /// <summary>
        /// This function returns model corresponding to FastRaise collection
        /// </summary>
        /// <returns>model</returns>
        private static Composite GetFastRaiseModel()
        {
            // Three child collections, Phase1 to Phase3, start with identical settings; Enabled is
            // false and UseFastRaise true.
            Composite model = new Composite("FastRaise");
            // The loop counter is a short, and string concatenation turns it into the digits 1 to
            // 3 in each child name.
            for (short phase = 1; phase <= 3; phase++)
            {
                Collection collection = new Collection("Phase" + phase);
                // Values here are added without a declared type, unlike GetParamModel and
                // IDecouplingModel, which pass typeof(Double) with each value.
                collection.Add("Enabled", false);
                collection.Add("SetError", 0.0);
                collection.Add("SetTime", 0.0);
                collection.Add("ResetError", 0.0);
                collection.Add("ResetTime", 0.0);
                collection.Add("Speed", 10000.0);
                collection.Add("Ramp", 1000.0);
                // SetDefaults writes every field here except UseFastRaise, so it stays true in
                // every profile.
                collection.Add("UseFastRaise", true);
                // Keyed by the collection's own name, so child paths read FastRaise.Phase1 through
                // FastRaise.Phase3.
                model.Add(collection.Name, collection);
            }

            return model;
        }

        /// <summary>
        /// This function returns model corresponding to given parameter collection.
        /// Sets default values
        /// </summary>
        /// <param name="parameter">parameter collection name</param>
        /// <param name="ph1">default value for phase 1</param>
        /// <param name="ph2">default value for phase 2</param>
        /// <param name="ph3">default value for phase 3</param>
        /// <returns>model</returns>
        private static Collection GetParamModel(string parameter, double ph1, double ph2, double ph3)
        {
            // The three arguments map in order to Phase1, Phase2 and Phase3, each declared as a
            // double; SetDefaults reaches them as Param.PhaseN.
            Collection model = new Collection(parameter);
            model.Add("Phase1", typeof(Double), ph1);
            model.Add("Phase2", typeof(Double), ph2);
            model.Add("Phase3", typeof(Double), ph3);

            return model;
        }

        /// <summary>
        /// The IDecouplingModel
        /// </summary>
        private static Collection IDecouplingModel
        {
            get
            {
                // Rebuilt on every read; all twelve values are doubles: 0.4 for KDecoup12,
                // KDecoup23, KDecoup31 and the three KDecoupPrev entries, -0.1 for KDecoup13,
                // KDecoup32 and KDecoup21, and 0.1 for the three KDecoupNext entries. SetDefaults
                // never touches them, so full and speed profiles hold the same decoupling values.
                Collection collection = new Collection("IDecoupling");
                collection.Add("KDecoup12", typeof(Double), .4);
                collection.Add("KDecoup23", typeof(Double), .4);
                collection.Add("KDecoup31", typeof(Double), .4);
                collection.Add("KDecoup13", typeof(Double), -0.1);
                collection.Add("KDecoup32", typeof(Double), -0.1);
                collection.Add("KDecoup21", typeof(Double), -0.1);
                collection.Add("KDecoupNext1", typeof(Double), .1);
                collection.Add("KDecoupNext2", typeof(Double), .1);
                collection.Add("KDecoupNext3", typeof(Double), .1);
                collection.Add("KDecoupPrev1", typeof(Double), .4);
                collection.Add("KDecoupPrev2", typeof(Double), .4);
                collection.Add("KDecoupPrev3", typeof(Double), .4);
                return collection;
            }
        }

        /// <summary>
        /// This function returns the gain test model.
        /// </summary>
        /// <returns>the gain test model</returns>
        public static Composite GetGainTestModel()
        {
            // Holds a TestName property, set to an empty string, and three valve-response tables.
            Composite gainTestModel = new Composite("GainTest");

            // scope related attributes
            gainTestModel.Properties.Add("TestName", string.Empty);

            // add children
            for (short phase = 1; phase <= 3; phase++)
            {
                // Tables are named Phase1 to Phase3 and start with columns but no rows;
                // GenerateCode looks them up by these names to attach size limits.
                Table valveResponse = GetValveResponse(phase);
                gainTestModel.Add(valveResponse.Name, valveResponse);
            }

            // SetDefaults writes nothing under GainTest, so it reaches callers exactly as built
            // here.
            return gainTestModel;
        }

        /// <summary>
        /// Gets the valve response.
        /// </summary>
        /// <param name="phase">The phase.</param>
        /// <returns>Valve response</returns>
        private static Table GetValveResponse(int phase)
        {
            // The short phase from the caller widens to this int parameter; the name is Phase
            // followed by the number.
            Table table = new Table("Phase" + phase);
            // Each table gets its own ColumnSet, since GetValveResponseColumns builds a new one
            // per call.
            table.Columns = ShaperModel.GetValveResponseColumns();

            return table;
        }

        /// <summary>
        /// The GetValveResponsePoint
        /// </summary>
        /// <returns>DataLine</returns>
        public static DataLine GetValveResponsePoint()
        {
            // Builds one row with both VOut and Speed set to 0.0.
            DataLine point = new DataLine();
            // The columns come from the same builder the tables use, so a point and a table agree
            // on column names and types.
            point.Columns = ShaperModel.GetValveResponseColumns();
            point["VOut"] = 0.0;
            point["Speed"] = 0.0;

            return point;
        }

        /// <summary>
        /// The GetValveResponseColumns
        /// </summary>
        /// <returns>set </returns>
        public static ColumnSet GetValveResponseColumns()
        {
            // Both columns are doubles, VOut first and Speed second; adding or renaming one here
            // changes every gain test table, every point from GetValveResponsePoint and the model
            // handed to the code generator.
            ColumnSet columns = new ColumnSet();
            columns.Add("VOut", typeof(Double));
            columns.Add("Speed", typeof(Double));

            return columns;
        }

        /// <summary>
        /// This function parses the Profile model.
        /// </summary>
        /// <param name="xmlText">xmlText</param>
        /// <returns>profile model</returns>
        public static Composite ParseProfile(XmlTextReader xmlText)
        {
            // Starts empty; name, properties and children all come from the XML.
            Composite profile = new Composite();

            // Need to stop whitespace to prevent parsing of formatted text data in nested composites or tables
            // If formatting text data, ie. data with new lines and carriage returns will get parsed as actual data containing only white space. 
            xmlText.WhitespaceHandling = WhitespaceHandling.None;
            // With no resolver, the reader does not fetch external resources such as a referenced
            // DTD or external entity, so parsing works only from the supplied text.
            xmlText.XmlResolver = null;

            // Any failure while unserializing, whatever its type, is rethrown as an
            // InvalidModelException built from the original exception, so callers handle one
            // exception type.
            try
            {
                profile.UnserializeFromXml(xmlText);
            }
            catch (Exception e)
            {
                throw new InvalidModelException(e);
            }

            // The Number test runs first and short-circuits, so a profile with no Number never
            // reaches the indexer. The name must then contain Profile followed by the number's
            // text; for Number 3 it must contain Profile3.
            if (!profile.Properties.ContainsKey("Number") || !profile.Name.Contains("Profile" + profile.Properties["Number"]))
            {
                // Built without passing an inner exception, unlike the one above, which separates
                // a name and Number mismatch from an XML failure.
                throw new InvalidModelException();
            }
            else
            {
                // Whatever its own number, the parsed profile is checked against a freshly built
                // profile 0 with defaults applied, through ModelUtil.Assert; every profile from
                // GetProfileModel shares one layout and differs only in name and Number.
                ModelUtil.Assert(profile, ShaperModel.GetProfileModel(0));
            }

            // Returned as read; SetDefaults is not applied to it.
            return profile;
        }

        /// <summary>
        /// This function is used to generate code at runtime
        /// </summary>
        /// <param name="outputDir">destination directory</param>
        /// <param name="genStruct">generate struct</param>
        /// <param name="genHeader">generate header</param>
        /// <param name="genClass">generate class</param>
        /// <param name="genDateTime">generate datetime</param>
        [CodeGenMethod("Shaper Gains")]
        public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            // Profile 0 serves as the template; its name is replaced next, so the number affects
            // only the Number property.
            Composite model = GetProfileModel(0);
            model.Name = "ShaperGains"; // differentiate from PredictedGains
            // GetProfileModel always adds GainTest, so this lookup finds the composite whose
            // Phase1 to Phase3 tables come from GetGainTestModel.
            Composite gainTestModel = model["GainTest"] as Composite;

            // code generation for GainTest has to be done explicitly because DataLine columns doesnt allow
            // specifying dynamic size during initialization and Code generator doesnt allow specifying dynamic
            // size fr Table children
            Table table = gainTestModel["Phase1"] as Table;
            // DYNAMIC gives the generator each table's size, 50 per phase from the constants
            // above. It is added only to this local copy, so tables built by the other methods
            // never carry it.
            table.Properties.Add("DYNAMIC", ShaperModel.MaxValveResponsePointsPhase1);

            table = gainTestModel["Phase2"] as Table;
            // Same step for Phase2, using its own limit so each phase can be sized separately.
            table.Properties.Add("DYNAMIC", ShaperModel.MaxValveResponsePointsPhase2);

            table = gainTestModel["Phase3"] as Table;
            table.Properties.Add("DYNAMIC", ShaperModel.MaxValveResponsePointsPhase3);

            // All five flags pass through unchanged; this method only prepares the model before
            // handing it over.
            ModelCodeGenerator.GenerateCode(model, outputDir, genStruct, genHeader, genClass, genDateTime);
        }
        /// <summary>
        /// Sets the RZ and I shaper defaults.
        /// </summary>
        /// <param name="model">The model.</param>
        public static Composite SetDefaults(Composite model)
        {
            // RZShaper runs before IShaper, but the two write separate path prefixes, so their
            // order does not change the result. Both need a tree that already holds RZShaper and
            // IShaper branches with BoreIn, MeltDown and Refine stages, as GetProfileModel builds.
            ShaperModel.SetRZShaperDefaults(model);
            ShaperModel.SetIShaperDefaults(model);

            // Returns the instance it was given, after changing it in place.
            return model;
        }

        /// <summary>
        /// Sets the defaults for the RZ shaper model
        /// </summary>
        /// <param name="model">The model.</param>
        private static void SetRZShaperDefaults(Composite model)
        {
            // BoreIn
            KernelMessageUtils.SetValue(model, "RZShaper.BoreIn.BP1_N", -0.75);
            // With the line above, these replace all eight template scalars for RZShaper.BoreIn;
            // for example BP2_N moves from -4.4 to -3.0 and DB_P from 0.5 to 0.2.
            KernelMessageUtils.SetValue(model, "RZShaper.BoreIn.BP2_N", -3.0);
            KernelMessageUtils.SetValue(model, "RZShaper.BoreIn.DB_P", 0.2);
            KernelMessageUtils.SetValue(model, "RZShaper.BoreIn.BP1_P", 0.5);
            KernelMessageUtils.SetValue(model, "RZShaper.BoreIn.BP2_P", 1.0);
            KernelMessageUtils.SetValue(model, "RZShaper.BoreIn.FR2_P", 5.0);
            KernelMessageUtils.SetValue(model, "RZShaper.BoreIn.FR1_P", 4.0);
            KernelMessageUtils.SetValue(model, "RZShaper.BoreIn.DB_N", -0.1);

            // Writes the same value to Phase1, Phase2 and Phase3 of each per-phase collection; the
            // path is Shaper.Stage.Param.PhaseN, built from the short loop counter.
            for (short phase = 1; phase <= 3; phase++)
            {
                string property = string.Empty;
                property = "RZShaper.BoreIn.FR2out_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 6000.0);

                property = "RZShaper.BoreIn.BP2out_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 3000.0);

                property = "RZShaper.BoreIn.BP1out_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 1000.0);

                property = "RZShaper.BoreIn.DBout_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.0);

                property = "RZShaper.BoreIn.DBout_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.0); 

                property = "RZShaper.BoreIn.BP1out_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, -850.0);

                property = "RZShaper.BoreIn.BP2out_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, -3000.0);

                property = "RZShaper.BoreIn.K_P.Phase" + phase;
                // K_P becomes 0.8 here, and the FastRaise loop below reads it back.
                KernelMessageUtils.SetValue(model, property, 0.8);

                property = "RZShaper.BoreIn.K_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 1.0);
            }

            // Must run after the per-phase loop above because Speed is derived from the FR2out_P
            // and K_P values that loop just wrote.
            for (short phase = 1; phase <= 3; phase++)
            {
                string property = "RZShaper.BoreIn.FastRaise.Phase" + phase + ".Enabled";
                // Convert.ToBoolean with the text false and the invariant culture yields false.
                KernelMessageUtils.SetValue(model, property, Convert.ToBoolean("false", CultureInfo.InvariantCulture));

                property = "RZShaper.BoreIn.FastRaise.Phase" + phase + ".SetError";
                // SetError 7.0, SetTime 400.0, ResetError 5.0 and ResetTime 24.0 are the same for
                // every RZShaper stage and phase.
                KernelMessageUtils.SetValue(model, property, 7.0);

                property = "RZShaper.BoreIn.FastRaise.Phase" + phase + ".SetTime";
                KernelMessageUtils.SetValue(model, property, 400.0);

                property = "RZShaper.BoreIn.FastRaise.Phase" + phase + ".ResetError";
                KernelMessageUtils.SetValue(model, property, 5.0);

                property = "RZShaper.BoreIn.FastRaise.Phase" + phase + ".ResetTime";
                KernelMessageUtils.SetValue(model, property, 24.0);

                property = "RZShaper.BoreIn.FastRaise.Phase" + phase + ".Speed";
                // Speed is computed, not fixed: FR2out_P times K_P for the same phase, so for
                // BoreIn it is 6000.0 times 0.8, giving 4800.0. If either default changes, Speed
                // follows only when this method runs again.
                double fr2 = (double)KernelMessageUtils.GetValue(model, "RZShaper.BoreIn.FR2out_P.Phase" + phase);
                double kp = (double)KernelMessageUtils.GetValue(model, "RZShaper.BoreIn.K_P.Phase" + phase);
                KernelMessageUtils.SetValue(model, property, fr2 * kp);

                property = "RZShaper.BoreIn.FastRaise.Phase" + phase + ".Ramp";
                // Ramp is set to 1000.0, the same as the template; UseFastRaise is left as built.
                KernelMessageUtils.SetValue(model, property, 1000.0);
            }

            // MeltDown
            KernelMessageUtils.SetValue(model, "RZShaper.MeltDown.BP1_N", -0.75);
            // MeltDown differs from BoreIn only in BP2_N, -2.5 instead of -3.0, and BP1_P, 1.0
            // instead of 0.5; the other scalars match.
            KernelMessageUtils.SetValue(model, "RZShaper.MeltDown.BP2_N", -2.5);
            KernelMessageUtils.SetValue(model, "RZShaper.MeltDown.DB_P", 0.2);
            KernelMessageUtils.SetValue(model, "RZShaper.MeltDown.BP1_P", 1.0);
            KernelMessageUtils.SetValue(model, "RZShaper.MeltDown.BP2_P", 1.0);
            KernelMessageUtils.SetValue(model, "RZShaper.MeltDown.FR2_P", 5.0);
            KernelMessageUtils.SetValue(model, "RZShaper.MeltDown.FR1_P", 4.0);
            KernelMessageUtils.SetValue(model, "RZShaper.MeltDown.DB_N", -0.1);

            // Compared with BoreIn, MeltDown raises FR2out_P to 8000.0, BP1out_P to 1500.0 and K_P
            // to 1.0, and lowers BP1out_N to -1000.0 and BP2out_N to -3500.0.
            for (short phase = 1; phase <= 3; phase++)
            {
                string property = string.Empty;
                property = "RZShaper.MeltDown.FR2out_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 8000.0);

                property = "RZShaper.MeltDown.BP2out_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 3000.0);

                property = "RZShaper.MeltDown.BP1out_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 1500.0);

                property = "RZShaper.MeltDown.DBout_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.0);

                property = "RZShaper.MeltDown.DBout_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.0); 

                property = "RZShaper.MeltDown.BP1out_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, -1000.0);

                property = "RZShaper.MeltDown.BP2out_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, -3500.0);

                property = "RZShaper.MeltDown.K_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 1.0);

                property = "RZShaper.MeltDown.K_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 1.0);
            }

            for (short phase = 1; phase <= 3; phase++)
            {
                string property = "RZShaper.MeltDown.FastRaise.Phase" + phase + ".Enabled";
                KernelMessageUtils.SetValue(model, property, Convert.ToBoolean("false", CultureInfo.InvariantCulture));

                property = "RZShaper.MeltDown.FastRaise.Phase" + phase + ".SetError";
                // FastRaise timing and error values repeat BoreIn's; only the derived Speed
                // differs.
                KernelMessageUtils.SetValue(model, property, 7.0);

                property = "RZShaper.MeltDown.FastRaise.Phase" + phase + ".SetTime";
                KernelMessageUtils.SetValue(model, property, 400.0);

                property = "RZShaper.MeltDown.FastRaise.Phase" + phase + ".ResetError";
                KernelMessageUtils.SetValue(model, property, 5.0);

                property = "RZShaper.MeltDown.FastRaise.Phase" + phase + ".ResetTime";
                KernelMessageUtils.SetValue(model, property, 24.0);

                property = "RZShaper.MeltDown.FastRaise.Phase" + phase + ".Speed";
                // With FR2out_P 8000.0 and K_P 1.0, MeltDown Speed is 8000.0 for each phase.
                double fr2 = (double)KernelMessageUtils.GetValue(model, "RZShaper.MeltDown.FR2out_P.Phase" + phase);
                double kp = (double)KernelMessageUtils.GetValue(model, "RZShaper.MeltDown.K_P.Phase" + phase);
                KernelMessageUtils.SetValue(model, property, fr2 * kp);

                property = "RZShaper.MeltDown.FastRaise.Phase" + phase + ".Ramp";
                KernelMessageUtils.SetValue(model, property, 1000.0);
            }

            // Refine
            KernelMessageUtils.SetValue(model, "RZShaper.Refine.BP1_N", -0.75);
            // Refine differs from BoreIn only in DB_P 0.1, FR2_P 4.0 and FR1_P 3.0.
            KernelMessageUtils.SetValue(model, "RZShaper.Refine.BP2_N", -3.0);
            KernelMessageUtils.SetValue(model, "RZShaper.Refine.DB_P", 0.1);
            KernelMessageUtils.SetValue(model, "RZShaper.Refine.BP1_P", 0.5);
            KernelMessageUtils.SetValue(model, "RZShaper.Refine.BP2_P", 1.0);
            KernelMessageUtils.SetValue(model, "RZShaper.Refine.FR2_P", 4.0);
            KernelMessageUtils.SetValue(model, "RZShaper.Refine.FR1_P", 3.0);
            KernelMessageUtils.SetValue(model, "RZShaper.Refine.DB_N", -0.1);

            // Refine is the only RZShaper stage with K_N below 1.0, here 0.4, alongside K_P 0.5
            // and smaller out values such as BP1out_P 600.0.
            for (short phase = 1; phase <= 3; phase++)
            {
                string property = string.Empty;
                property = "RZShaper.Refine.FR2out_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 6000.0);

                property = "RZShaper.Refine.BP2out_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 2000.0);

                property = "RZShaper.Refine.BP1out_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 600.0);

                property = "RZShaper.Refine.DBout_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.0);

                property = "RZShaper.Refine.DBout_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.0);

                property = "RZShaper.Refine.BP1out_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, -400.0);

                property = "RZShaper.Refine.BP2out_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, -3000.0);

                property = "RZShaper.Refine.K_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.5);

                property = "RZShaper.Refine.K_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.4);
            }

            for (short phase = 1; phase <= 3; phase++)
            {
                string property = "RZShaper.Refine.FastRaise.Phase" + phase + ".Enabled";
                KernelMessageUtils.SetValue(model, property, Convert.ToBoolean("false", CultureInfo.InvariantCulture));

                property = "RZShaper.Refine.FastRaise.Phase" + phase + ".SetError";
                KernelMessageUtils.SetValue(model, property, 7.0);

                property = "RZShaper.Refine.FastRaise.Phase" + phase + ".SetTime";
                KernelMessageUtils.SetValue(model, property, 400.0);

                property = "RZShaper.Refine.FastRaise.Phase" + phase + ".ResetError";
                KernelMessageUtils.SetValue(model, property, 5.0);

                property = "RZShaper.Refine.FastRaise.Phase" + phase + ".ResetTime";
                KernelMessageUtils.SetValue(model, property, 24.0);

                property = "RZShaper.Refine.FastRaise.Phase" + phase + ".Speed";
                // Here Speed is 6000.0 times 0.5, giving 3000.0 per phase.
                double fr2 = (double)KernelMessageUtils.GetValue(model, "RZShaper.Refine.FR2out_P.Phase" + phase);
                double kp = (double)KernelMessageUtils.GetValue(model, "RZShaper.Refine.K_P.Phase" + phase);
                KernelMessageUtils.SetValue(model, property, fr2 * kp);

                property = "RZShaper.Refine.FastRaise.Phase" + phase + ".Ramp";
                KernelMessageUtils.SetValue(model, property, 1000.0);
            }
        }

        /// <summary>
        /// Sets the defaults for the I shaper model
        /// </summary>
        /// <param name="model">The model.</param>
        private static void SetIShaperDefaults(Composite model)
        {
            // BoreIn
            KernelMessageUtils.SetValue(model, "IShaper.BoreIn.BP1_N", -3.3);
            // All three IShaper stages get the same scalars, and they equal the GetStageModel
            // template, so these writes keep the current values; if the template changes, these
            // lines still restore these numbers for IShaper.
            KernelMessageUtils.SetValue(model, "IShaper.BoreIn.BP2_N", -4.4);
            KernelMessageUtils.SetValue(model, "IShaper.BoreIn.DB_P", 0.5);
            KernelMessageUtils.SetValue(model, "IShaper.BoreIn.BP1_P", 3.5);
            KernelMessageUtils.SetValue(model, "IShaper.BoreIn.BP2_P", 4.5);
            KernelMessageUtils.SetValue(model, "IShaper.BoreIn.FR2_P", 6.0);
            KernelMessageUtils.SetValue(model, "IShaper.BoreIn.FR1_P", 5.0);
            KernelMessageUtils.SetValue(model, "IShaper.BoreIn.DB_N", -0.5);

            // Per-phase out values also equal the template, while K_P and K_N become 0.125 instead
            // of 1.0.
            for (short phase = 1; phase <= 3; phase++)
            {
                string property = string.Empty;
                property = "IShaper.BoreIn.FR2out_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 10000.0);

                property = "IShaper.BoreIn.BP2out_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 10000.0);

                property = "IShaper.BoreIn.BP1out_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 5650.0);

                property = "IShaper.BoreIn.DBout_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.0);

                property = "IShaper.BoreIn.DBout_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.0); 

                property = "IShaper.BoreIn.BP1out_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, -4860.0);

                property = "IShaper.BoreIn.BP2out_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, -10000.0);

                property = "IShaper.BoreIn.K_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.125);

                property = "IShaper.BoreIn.K_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.125);
            }

            // IShaper FastRaise differs from RZShaper only in SetError, 10.0 rather than 7.0, and
            // in the derived Speed.
            for (short phase = 1; phase <= 3; phase++)
            {
                string property = "IShaper.BoreIn.FastRaise.Phase" + phase + ".Enabled";
                KernelMessageUtils.SetValue(model, property, Convert.ToBoolean("false", CultureInfo.InvariantCulture));

                property = "IShaper.BoreIn.FastRaise.Phase" + phase + ".SetError";
                KernelMessageUtils.SetValue(model, property, 10.0);

                property = "IShaper.BoreIn.FastRaise.Phase" + phase + ".SetTime";
                KernelMessageUtils.SetValue(model, property, 400.0);

                property = "IShaper.BoreIn.FastRaise.Phase" + phase + ".ResetError";
                KernelMessageUtils.SetValue(model, property, 5.0);

                property = "IShaper.BoreIn.FastRaise.Phase" + phase + ".ResetTime";
                KernelMessageUtils.SetValue(model, property, 24.0);

                property = "IShaper.BoreIn.FastRaise.Phase" + phase + ".Speed";
                // Speed is 10000.0 times 0.125, giving 1250.0 for each phase.
                double fr2 = (double)KernelMessageUtils.GetValue(model, "IShaper.BoreIn.FR2out_P.Phase" + phase);
                double kp = (double)KernelMessageUtils.GetValue(model, "IShaper.BoreIn.K_P.Phase" + phase);
                KernelMessageUtils.SetValue(model, property, fr2 * kp);

                property = "IShaper.BoreIn.FastRaise.Phase" + phase + ".Ramp";
                KernelMessageUtils.SetValue(model, property, 1000.0);
            }

            // MeltDown
            KernelMessageUtils.SetValue(model, "IShaper.MeltDown.BP1_N", -3.3);
            // MeltDown repeats the BoreIn values exactly; each stage is written separately, so
            // changing one stage leaves the others as they are.
            KernelMessageUtils.SetValue(model, "IShaper.MeltDown.BP2_N", -4.4);
            KernelMessageUtils.SetValue(model, "IShaper.MeltDown.DB_P", 0.5);
            KernelMessageUtils.SetValue(model, "IShaper.MeltDown.BP1_P", 3.5);
            KernelMessageUtils.SetValue(model, "IShaper.MeltDown.BP2_P", 4.5);
            KernelMessageUtils.SetValue(model, "IShaper.MeltDown.FR2_P", 6.0);
            KernelMessageUtils.SetValue(model, "IShaper.MeltDown.FR1_P", 5.0);
            KernelMessageUtils.SetValue(model, "IShaper.MeltDown.DB_N", -0.5);

            for (short phase = 1; phase <= 3; phase++)
            {
                string property = string.Empty;
                property = "IShaper.MeltDown.FR2out_P.Phase" + phase;
                // Same per-phase values as BoreIn, including K_P and K_N of 0.125.
                KernelMessageUtils.SetValue(model, property, 10000.0);

                property = "IShaper.MeltDown.BP2out_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 10000.0);

                property = "IShaper.MeltDown.BP1out_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 5650.0);

                property = "IShaper.MeltDown.DBout_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.0);

                property = "IShaper.MeltDown.DBout_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.0); 

                property = "IShaper.MeltDown.BP1out_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, -4860.0);

                property = "IShaper.MeltDown.BP2out_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, -10000.0);

                property = "IShaper.MeltDown.K_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.125);

                property = "IShaper.MeltDown.K_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.125);
            }

            for (short phase = 1; phase <= 3; phase++)
            {
                string property = "IShaper.MeltDown.FastRaise.Phase" + phase + ".Enabled";
                KernelMessageUtils.SetValue(model, property, Convert.ToBoolean("false", CultureInfo.InvariantCulture));

                property = "IShaper.MeltDown.FastRaise.Phase" + phase + ".SetError";
                KernelMessageUtils.SetValue(model, property, 10.0);

                property = "IShaper.MeltDown.FastRaise.Phase" + phase + ".SetTime";
                KernelMessageUtils.SetValue(model, property, 400.0);

                property = "IShaper.MeltDown.FastRaise.Phase" + phase + ".ResetError";
                KernelMessageUtils.SetValue(model, property, 5.0);

                property = "IShaper.MeltDown.FastRaise.Phase" + phase + ".ResetTime";
                KernelMessageUtils.SetValue(model, property, 24.0);

                property = "IShaper.MeltDown.FastRaise.Phase" + phase + ".Speed";
                // Same derivation as BoreIn, 1250.0 per phase.
                double fr2 = (double)KernelMessageUtils.GetValue(model, "IShaper.MeltDown.FR2out_P.Phase" + phase);
                double kp = (double)KernelMessageUtils.GetValue(model, "IShaper.MeltDown.K_P.Phase" + phase);
                KernelMessageUtils.SetValue(model, property, fr2 * kp);

                property = "IShaper.MeltDown.FastRaise.Phase" + phase + ".Ramp";
                KernelMessageUtils.SetValue(model, property, 1000.0);
            }

            // Refine
            KernelMessageUtils.SetValue(model, "IShaper.Refine.BP1_N", -3.3);
            // Refine again repeats the BoreIn scalars.
            KernelMessageUtils.SetValue(model, "IShaper.Refine.BP2_N", -4.4);
            KernelMessageUtils.SetValue(model, "IShaper.Refine.DB_P", 0.5);
            KernelMessageUtils.SetValue(model, "IShaper.Refine.BP1_P", 3.5);
            KernelMessageUtils.SetValue(model, "IShaper.Refine.BP2_P", 4.5);
            KernelMessageUtils.SetValue(model, "IShaper.Refine.FR2_P", 6.0);
            KernelMessageUtils.SetValue(model, "IShaper.Refine.FR1_P", 5.0);
            KernelMessageUtils.SetValue(model, "IShaper.Refine.DB_N", -0.5);

            for (short phase = 1; phase <= 3; phase++)
            {
                string property = string.Empty;
                property = "IShaper.Refine.FR2out_P.Phase" + phase;
                // Same per-phase values as the other IShaper stages.
                KernelMessageUtils.SetValue(model, property, 10000.0);

                property = "IShaper.Refine.BP2out_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 10000.0);

                property = "IShaper.Refine.BP1out_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 5650.0);

                property = "IShaper.Refine.DBout_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.0);

                property = "IShaper.Refine.DBout_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.0);

                property = "IShaper.Refine.BP1out_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, -4860.0);

                property = "IShaper.Refine.BP2out_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, -10000.0);

                property = "IShaper.Refine.K_P.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.125);

                property = "IShaper.Refine.K_N.Phase" + phase;
                KernelMessageUtils.SetValue(model, property, 0.125);
            }

            for (short phase = 1; phase <= 3; phase++)
            {
                string property = "IShaper.Refine.FastRaise.Phase" + phase + ".Enabled";
                KernelMessageUtils.SetValue(model, property, Convert.ToBoolean("false", CultureInfo.InvariantCulture));

                property = "IShaper.Refine.FastRaise.Phase" + phase + ".SetError";
                KernelMessageUtils.SetValue(model, property, 10.0);

                property = "IShaper.Refine.FastRaise.Phase" + phase + ".SetTime";
                KernelMessageUtils.SetValue(model, property, 400.0);

                property = "IShaper.Refine.FastRaise.Phase" + phase + ".ResetError";
                KernelMessageUtils.SetValue(model, property, 5.0);

                property = "IShaper.Refine.FastRaise.Phase" + phase + ".ResetTime";
                KernelMessageUtils.SetValue(model, property, 24.0);

                property = "IShaper.Refine.FastRaise.Phase" + phase + ".Speed";
                // The product is read back from the values the loop above wrote, giving 1250.0;
                // run before that loop, it would multiply the template's 10000.0 by 1.0 and give
                // 10000.0 instead.
                double fr2 = (double)KernelMessageUtils.GetValue(model, "IShaper.Refine.FR2out_P.Phase" + phase);
                double kp = (double)KernelMessageUtils.GetValue(model, "IShaper.Refine.K_P.Phase" + phase);
                KernelMessageUtils.SetValue(model, property, fr2 * kp);

                property = "IShaper.Refine.FastRaise.Phase" + phase + ".Ramp";
                // Ramp ends at 1000.0 for every stage of both shapers.
                KernelMessageUtils.SetValue(model, property, 1000.0);
            }
        }
    }
}
