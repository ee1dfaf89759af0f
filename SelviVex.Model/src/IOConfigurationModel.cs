/*
 * Builds the default templates for two configuration trees, an electrical I/O configuration and a
 * VME I/O configuration, out of Composite, Collection and Table nodes, and offers parsing and code
 * generation for each. Model and VmeIOConfigModel build a new tree on every read by calling the
 * private builders in a fixed order, so callers never share or mutate one stored instance.
 * ParseIOConfig and ParseVmeIO read XML into a blank Composite and check it against a freshly
 * built template. GenerateCode and GenerateVmeIOConfigurationCode hand the same templates to
 * ModelCodeGenerator. The class keeps no state between calls and holds only constants.
 */
using System;
using System.Text;
using Kernel.Message;


namespace SelviVex.Model
{
    [CodeGenClass]
    public sealed class IOConfigurationModel
    {
        /// <summary>
        /// Stamped into the ModelVersion property of the electrical I/O template. The VME template
        /// carries its own version constant below, so the two trees are versioned independently.
        /// </summary>
        const short IOModelVersion = 13;
        const short VmeIOModelVersion = 21;
        /// <summary>
        /// Sizes the VME counter Channels table, whose rows are numbered 1 through 10, and fixes
        /// the default phase channels at 10, 9 and 8. The constant is public, so code outside this
        /// class sees the same count.
        /// </summary>
        public const int MaxVmeCountersChannels = 10;
        /// <summary>
        /// Sizes the resolver channel table, whose rows are numbered 1 through 4 by the loop in
        /// GetVmeResolversModel.
        /// </summary>
        public const int MaxVmeResolversChannels = 4;

        #region ctors
        /// <summary>
        /// A private constructor plus only static members means the class is used purely through
        /// its static builders and is never instantiated.
        /// </summary>
        private IOConfigurationModel()
        {
        }
		#endregion

        /// <summary>
        /// Gets inputs/outputs configuration
        /// </summary>
        public static Composite Model
        {
            // Each read constructs a whole new tree, so changes made to a returned model never
            // leak into the next caller's template. The cost is a full rebuild on every access,
            // including the one inside ParseIOConfig.
            get
            {
                Composite _model = new Composite("IOConfiguration");
                _model.Properties.Add("ModelVersion", IOModelVersion);
                // The casts box these values as short, so Status and ModelVersion are both stored
                // as 16-bit values rather than int.
                _model.Properties.Add("Status", (short)0);
                // new DateTime() is DateTime.MinValue, so the template holds a placeholder
                // timestamp, not the time it was built.
                _model.Properties.Add("TimeStamp", new DateTime());

                _model.Add("Inputs", GetInputsModel());
                _model.Add("Outputs", GetOutputsModel());

                return _model;
            }
        }

        /// <summary>
        /// Assembles the Inputs branch from ten collections built by the helpers below, then adds
        /// two board-level properties.
        /// </summary>
        private static Composite GetInputsModel()
        {
            Composite _inputsModel = new Composite("Inputs");
            _inputsModel.Add("PTs", GetPTsModel());
            _inputsModel.Add("CTs", GetCTsModel());
            _inputsModel.Add("PrimaryPTs", GetPrimaryPTsModel());
            _inputsModel.Add("RogowskyCoilsSensitivity", GetRogowskyCoilsSensitivityModel());
            _inputsModel.Add("Calibration", GetCalibrationModel());
            _inputsModel.Add("Flags", GetFlagsModel());
            _inputsModel.Add("InputChannel", GetInputChannelModel());
            _inputsModel.Add("AdjustFactor", GetAdjustFactorModel());
            _inputsModel.Add("InputInvertPolarity", GetInvertPolarityModel());
            _inputsModel.Add("Rogowski", GetRogowskiModel());
            // The ushort casts fix the stored type of these two properties. Without them the
            // literals would be boxed as int.
            _inputsModel.Properties.Add("IsolationBoardModel", (ushort)2);
            _inputsModel.Properties.Add("PriVoltChannelPhase", (ushort)0);
            return _inputsModel;
        }

        /// <summary>
        /// Default Rogowski coil parameters for three phases. The divisor defaults 30000 and 1500
        /// repeat the VDividerR1 and VDividerR2 defaults of PTs and PrimaryPTs, but they are
        /// separate literals, so changing one set leaves the others unchanged.
        /// </summary>
        private static Collection GetRogowskiModel()
        {
            Collection _rogowskiModel = new Collection("Rogowski");

            _rogowskiModel.Add("Connected", typeof(Boolean), true);
            _rogowskiModel.Add("RatedmVolts1", typeof(Double), 80d);
            _rogowskiModel.Add("RatedmVolts2", typeof(Double), 80d);
            _rogowskiModel.Add("RatedmVolts3", typeof(Double), 80d);
            _rogowskiModel.Add("RatedKAmps1", typeof(Double), 1d);
            _rogowskiModel.Add("RatedKAmps2", typeof(Double), 1d);
            _rogowskiModel.Add("RatedKAmps3", typeof(Double), 1d);
            _rogowskiModel.Add("VDivisorR1", typeof(Double), 30000d);
            _rogowskiModel.Add("VDivisorR2", typeof(Double), 1500d);
            _rogowskiModel.Add("IsolatorGain", typeof(Double), 1d);

            return _rogowskiModel;
        }

        private static Collection GetFlagsModel()
        {
            Collection _flagsModel = new Collection("Flags");

            _flagsModel.Add("ITapCompensation", typeof(Boolean), false);
            _flagsModel.Add("DiffInputs", typeof(Boolean), true);
            _flagsModel.Add("RemoveDC", typeof(Boolean), true);
            _flagsModel.Add("HarmonicsGeneration", typeof(Boolean), false);
            _flagsModel.Add("RuntimeRogowski", typeof(Boolean), true);
            _flagsModel.Add("RogowskiTapCompensation", typeof(Boolean), false);

            return _flagsModel;
        }

        /// <summary>
        /// Calibration defaults mix int and Double entries. ACFrequency starts at 60, and both
        /// frequency adjustments start at zero.
        /// </summary>
        private static Collection GetCalibrationModel()
        {
            Collection _calibrationModel = new Collection("Calibration");

            _calibrationModel.Add("ACFrequency", typeof(int), 60);
            _calibrationModel.Add("Adj50Hz", typeof(int), 0);
            _calibrationModel.Add("Adj60Hz", typeof(int), 0);
            _calibrationModel.Add("DynQueue", typeof(int), 1);
            _calibrationModel.Add("I0", typeof(Double), 5d);
            _calibrationModel.Add("V0", typeof(Double), 70d);

            return _calibrationModel;
        }

        /// <summary>
        /// The per-phase keys here are named Phase1 to Phase3, unlike the RogowskiPhase1 to
        /// RogowskiPhase3 keys of the channel collections. Sensitivities start at 0.020 and the
        /// voltage and current factors at 1.0.
        /// </summary>
        private static Collection GetRogowskyCoilsSensitivityModel()
        {
            Collection _rogowskyCoilsSensitivityModel = new Collection("RogowskyCoilsSensitivity");

            _rogowskyCoilsSensitivityModel.Add("Active", typeof(Boolean), false);
            _rogowskyCoilsSensitivityModel.Add("Phase1", typeof(Double), 0.020d);
            _rogowskyCoilsSensitivityModel.Add("Phase2", typeof(Double), 0.020d);
            _rogowskyCoilsSensitivityModel.Add("Phase3", typeof(Double), 0.020d);
            _rogowskyCoilsSensitivityModel.Add("VoltagePh1", typeof(Double), 1.0d);
            _rogowskyCoilsSensitivityModel.Add("VoltagePh2", typeof(Double), 1.0d);
            _rogowskyCoilsSensitivityModel.Add("VoltagePh3", typeof(Double), 1.0d);
            _rogowskyCoilsSensitivityModel.Add("CurrentPh1", typeof(Double), 1.0d);
            _rogowskyCoilsSensitivityModel.Add("CurrentPh2", typeof(Double), 1.0d);
            _rogowskyCoilsSensitivityModel.Add("CurrentPh3", typeof(Double), 1.0d);

            return _rogowskyCoilsSensitivityModel;
        }

        /// <summary>
        /// Default channel indices: currents on 0 to 2, phase voltages on 4 to 6 and the primary
        /// voltage on 7, leaving index 3 unassigned. The Rogowski entries reuse indices 0 to 2, the
        /// same numbers as the current phases. AdjustFactor and InputInvertPolarity below list the
        /// same ten names, so adding or renaming a channel means changing all three collections.
        /// </summary>
        private static Collection GetInputChannelModel()
        {
            Collection _inputChannelModel = new Collection("InputChannel");

            _inputChannelModel.Add("IPhase1", typeof(int), 0);
            _inputChannelModel.Add("IPhase2", typeof(int), 1);
            _inputChannelModel.Add("IPhase3", typeof(int), 2);
            _inputChannelModel.Add("VPhase1", typeof(int), 4);
            _inputChannelModel.Add("VPhase2", typeof(int), 5);
            _inputChannelModel.Add("VPhase3", typeof(int), 6);
            _inputChannelModel.Add("VPrimary", typeof(int), 7);
            _inputChannelModel.Add("RogowskiPhase1", typeof(int), 0);
            _inputChannelModel.Add("RogowskiPhase2", typeof(int), 1);
            _inputChannelModel.Add("RogowskiPhase3", typeof(int), 2);

            return _inputChannelModel;
        }

        /// <summary>
        /// One Double factor per input channel, keyed exactly like InputChannel, with every factor
        /// starting at 1.0.
        /// </summary>
        private static Collection GetAdjustFactorModel()
        {
            Collection _adjustFactorModel = new Collection("AdjustFactor");

            _adjustFactorModel.Add("IPhase1", typeof(Double), 1.0d);
            _adjustFactorModel.Add("IPhase2", typeof(Double), 1.0d);
            _adjustFactorModel.Add("IPhase3", typeof(Double), 1.0d);
            _adjustFactorModel.Add("VPhase1", typeof(Double), 1.0d);
            _adjustFactorModel.Add("VPhase2", typeof(Double), 1.0d);
            _adjustFactorModel.Add("VPhase3", typeof(Double), 1.0d);
            _adjustFactorModel.Add("VPrimary", typeof(Double), 1.0d);
            _adjustFactorModel.Add("RogowskiPhase1", typeof(Double), 1.0d);
            _adjustFactorModel.Add("RogowskiPhase2", typeof(Double), 1.0d);
            _adjustFactorModel.Add("RogowskiPhase3", typeof(Double), 1.0d);

            return _adjustFactorModel;
        }

        /// <summary>
        /// One polarity flag per input channel, keyed like InputChannel. The collection name
        /// InputInvertPolarity matches the key GetInputsModel adds it under.
        /// </summary>
        private static Collection GetInvertPolarityModel()
        {
            Collection _invertPolarityModel = new Collection("InputInvertPolarity");

            _invertPolarityModel.Add("IPhase1", typeof(Boolean), false);
            _invertPolarityModel.Add("IPhase2", typeof(Boolean), false);
            _invertPolarityModel.Add("IPhase3", typeof(Boolean), false);
            _invertPolarityModel.Add("VPhase1", typeof(Boolean), false);
            _invertPolarityModel.Add("VPhase2", typeof(Boolean), false);
            _invertPolarityModel.Add("VPhase3", typeof(Boolean), false);
            _invertPolarityModel.Add("VPrimary", typeof(Boolean), false);
            _invertPolarityModel.Add("RogowskiPhase1", typeof(Boolean), false);
            _invertPolarityModel.Add("RogowskiPhase2", typeof(Boolean), false);
            _invertPolarityModel.Add("RogowskiPhase3", typeof(Boolean), false);

            return _invertPolarityModel;
        }

        /// <summary>
        /// PrimaryPTs below has the same five keys and differs only in its PTRateHi default, 34500
        /// instead of 1200.
        /// </summary>
        private static Collection GetPTsModel()
        {
            Collection _PTsModel = new Collection("PTs");
            _PTsModel.Add("PTRateHi", typeof(Double), 1200.0d);
            _PTsModel.Add("PTRateLo", typeof(Double), 120.0d);
            _PTsModel.Add("VDividerR1", typeof(Double), 30000.0d);
            _PTsModel.Add("VDividerR2", typeof(Double), 1500.0d);
            _PTsModel.Add("VIsolatorGain", typeof(Double), 1.0d);

            return _PTsModel;
        }

        /// <summary>
        /// Unlike PTs, this collection also holds a Connected flag. It starts false, while the
        /// Rogowski Connected flag starts true.
        /// </summary>
        private static Collection GetCTsModel()
        {
            Collection _CTsModel = new Collection("CTs");

            _CTsModel.Add("CTRateHi", typeof(Double), 50000.0d);
            _CTsModel.Add("CTRateLo", typeof(Double), 5.0d);
            _CTsModel.Add("IShuntRateA", typeof(Double), 10.0d);
            _CTsModel.Add("IShuntRateV", typeof(Double), 0.05d);
            _CTsModel.Add("IIsolatorGain", typeof(Double), 100.0d);
            _CTsModel.Add("Connected", typeof(Boolean), false);

            return _CTsModel;
        }

        private static Collection GetPrimaryPTsModel()
        {
            Collection _CollModel = new Collection("PrimaryPTs");
            _CollModel.Add("PTRateHi", typeof(Double), 34500.0d);
            _CollModel.Add("PTRateLo", typeof(Double), 120.0d);
            _CollModel.Add("VDividerR1", typeof(Double), 30000.0d);
            _CollModel.Add("VDividerR2", typeof(Double), 1500.0d);
            _CollModel.Add("VIsolatorGain", typeof(Double), 1.0d);

            return _CollModel;
        }

        /// <summary>
        /// Builds the Outputs branch: scalar properties for spare valves and voltage scaling, then
        /// three collections. Each collection is added under its own Name, so every child key
        /// always matches its collection's name.
        /// </summary>
        private static Composite GetOutputsModel()
        {
            Composite model = new Composite("Outputs");
            model.Properties.Add("GroupedSpareValves", true);
            // These literals box as int, unlike the short and ushort casts used for other
            // properties.
            model.Properties.Add("PhaseInSpare", 0);
            model.Properties.Add("PhaseInSpareProportional", 0);
            model.Properties.Add("PhaseInSpareBlocking", 0);
            model.Properties.Add("PhaseInSpareFastRaise", 0);
            // The default output scaling runs from +10 to -10, stored as Double.
            model.Properties.Add("VoltsScalingUp", 10d);
            model.Properties.Add("VoltsScalingDn", -10d);

            Collection _outputsInvertolarity = new Collection("OutputsInvertPolarity");
            _outputsInvertolarity.Add("Phase1", typeof(Boolean), false);
            _outputsInvertolarity.Add("Phase2", typeof(Boolean), false);
            _outputsInvertolarity.Add("Phase3", typeof(Boolean), false);
            model.Add(_outputsInvertolarity.Name, _outputsInvertolarity);

            Collection _optoOffset = new Collection("RegulatorOutOffset");
            _optoOffset.Add("Phase1", typeof(Double), 0d);
            _optoOffset.Add("Phase2", typeof(Double), 0d);
            _optoOffset.Add("Phase3", typeof(Double), 0d);
            model.Add(_optoOffset.Name, _optoOffset);

            Collection _counterbalance = new Collection("Counterbalance");
            // The five step defaults fall from 500 to 20 and all lie within Int16 range.
            _counterbalance.Add("Step1", typeof(Int16), 500);
            _counterbalance.Add("Step2", typeof(Int16), 200);
            _counterbalance.Add("Step3", typeof(Int16), 100);
            _counterbalance.Add("Step4", typeof(Int16), 50);
            _counterbalance.Add("Step5", typeof(Int16), 20);
            model.Add(_counterbalance.Name, _counterbalance);




            return model;
        }


        /// <summary>
        /// Parses a stored electrical I/O configuration. The fresh template from Model supplies the
        /// expected name, IOConfiguration, and the structure to check the result against.
        /// </summary>
        public static Composite ParseIOConfig(System.Xml.XmlTextReader xmlText)
        {
            return Parse(xmlText, Model);
        }

        
		
        [CodeGenMethod("Electric I/O Configuration")]
        public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            // Passes a freshly built template and the caller's flags straight through, adding no
            // logic of its own.
            ModelCodeGenerator.GenerateCode(Model, outputDir, genStruct, genHeader, genClass, genDateTime);
        }

        #region VME IO Configuration

        /// <summary>
        /// Builds the VME configuration tree anew on each read. ShortIOAddress is stored as uint
        /// because of the U suffix. Each of the five children is keyed by the same string its
        /// builder uses as the child's own name.
        /// </summary>
        public static Composite VmeIOConfigModel
        {
            get
            {
                Composite model = new Composite("VmeIOConfiguration");
                model.Properties.Add("ModelVersion", VmeIOModelVersion);
                model.Properties.Add("Status", (short)0);
                model.Properties.Add("TimeStamp", new DateTime());
                model.Properties.Add("ShortIOAddress", 0x00001000U);

                model.Add("AnalogInputsIP330", GetVmeAIModel());
                model.Add("DigitalInputsIP440", GetVmeDIModel());
                model.Add("DigitalOutputsIP445", GetVmeDOModel());
                model.Add("VmeCounters", GetVmeCountersModel());
                model.Add("VmeResolvers", GetVmeResolversModel());

                return model;
            }
        }
        
        /// <summary>
        /// Builds the analog input branch: range and scaling properties, then the 16-row AIChannels
        /// table and the 16-row AIPubInfo table.
        /// </summary>
        private static Composite GetVmeAIModel()
        {
            Composite model = new Composite("AnalogInputsIP330");
            
            model.Properties.Add("ScanTime", 1);
            model.Properties.Add("PressureRange", "4-20 mA");
            model.Properties.Add("PressureMin", 0d);
            model.Properties.Add("PressureMax", 3000d);
            model.Properties.Add("PositionRange", "±10 V");
            model.Properties.Add("PositionMin", 0d);
            model.Properties.Add("PositionMax", 240d);
            model.Properties.Add("VmeAIRange", 3);
            model.Properties.Add("SpeedRange", "±10 V");
            model.Properties.Add("SpeedMin", 0d);
            model.Properties.Add("SpeedMax", 3000d);
            model.Properties.Add("SpoolPositionRange", "±10 V");
            model.Properties.Add("SpoolPositionMin", -100d);
            model.Properties.Add("SpoolPositionMax", 100d);

            // Every per-phase default below equals the matching shared value above; for example,
            // PressureMaxPhase1 to PressureMaxPhase3 are all 3000. Changing a shared default
            // without its per-phase copies makes the two sets disagree.
            model.Properties.Add("GroupedScale", true);
            model.Properties.Add("PressureMinPhase1", 0d);
            model.Properties.Add("PressureMaxPhase1", 3000d);
            model.Properties.Add("PressureMinPhase2", 0d);
            model.Properties.Add("PressureMaxPhase2", 3000d);
            model.Properties.Add("PressureMinPhase3", 0d);
            model.Properties.Add("PressureMaxPhase3", 3000d);
            model.Properties.Add("PositionMinPhase1", 0d);
            model.Properties.Add("PositionMaxPhase1", 240d);
            model.Properties.Add("PositionMinPhase2", 0d);
            model.Properties.Add("PositionMaxPhase2", 240d);
            model.Properties.Add("PositionMinPhase3", 0d);
            model.Properties.Add("PositionMaxPhase3", 240d);
            model.Properties.Add("SpeedMinPhase1", 0d);
            model.Properties.Add("SpeedMaxPhase1", 3000d);
            model.Properties.Add("SpeedMinPhase2", 0d);
            model.Properties.Add("SpeedMaxPhase2", 3000d);
            model.Properties.Add("SpeedMinPhase3", 0d);
            model.Properties.Add("SpeedMaxPhase3", 3000d);
            model.Properties.Add("SpoolPositionMinPhase1", -100d);
            model.Properties.Add("SpoolPositionMaxPhase1", 100d);
            model.Properties.Add("SpoolPositionMinPhase2", -100d);
            model.Properties.Add("SpoolPositionMaxPhase2", 100d);
            model.Properties.Add("SpoolPositionMinPhase3", -100d);
            model.Properties.Add("SpoolPositionMaxPhase3", 100d);
            
            Table tab = new Table("AIChannels");
            // ChannelName is declared as the key column, so the sixteen names the loop produces
            // must stay distinct. They are distinct because each group numbers its own three
            // phases and the reserved rows are numbered 1 to 4.
            tab.Properties.Add("PK_COLUMN", "ChannelName");
            ColumnSet cs = new ColumnSet();
            cs.Add("ChannelNumber", typeof(Int16));
            cs.Add("LPFilterEnabled", typeof(Boolean));
            cs.Add("LPFilterCutOff", typeof(Double));
            cs.Add("Multiplier", typeof(Double));
            cs.Add("Offset", typeof(Double));
            cs.Add("ChannelName", typeof(string));
            tab.Columns = cs;
            // Sixteen channels in four groups of three, separated by the reserved slots 3, 7, 11
            // and 15. Each phase number is the index minus one less than the group start: i = 5
            // gives 5 - 3 = 2, so the name is PositionPh2, and i = 13 gives 13 - 11 = 2, so the
            // name is SpoolPositionPh2.
            for (Int16 i = 0; i < 16; i++)
            {
                DataLine line = tab.NewDataLine();
                switch (i)
                {
                    case 0:
                    case 1:
                    case 2:
                        // The parentheses are needed. Without them, i and 1 would be appended to
                        // the string separately, so i = 0 would give PressurePh01 instead of
                        // PressurePh1.
                        line["ChannelName"] = "PressurePh" + (i + 1);
                        line["Multiplier"] = 600.0d;
                        line["Offset"] = 0d;
                        break;
                    case 4:
                    case 5:
                    case 6:
                        line["ChannelName"] = "PositionPh" + (i - 3);
                        line["Multiplier"] = 48.0d;
                        line["Offset"] = 0d;
                        break;
                    case 8:
                    case 9:
                    case 10:
                        line["ChannelName"] = "SpeedPh" + (i - 7);
                        line["Multiplier"] = 600.0d;
                        line["Offset"] = 0d;
                        break;
                    case 12:
                    case 13:
                    case 14:
                        line["ChannelName"] = "SpoolPositionPh" + (i - 11);
                        line["Multiplier"] = 40.0d;
                        // Spool position rows are the only ones with a nonzero offset. The -100
                        // matches the SpoolPositionMin default.
                        line["Offset"] = -100.0d;
                        break;
                    default:
                        // Only slots 3, 7, 11 and 15 reach this branch. The chained conditional
                        // maps 3, 7 and 11 to 1, 2 and 3, and 15 falls through to 4, giving
                        // Reserved1 to Reserved4.
                        line["ChannelName"] = "Reserved" + (i == 3 ? 1 : i == 7 ? 2 : i == 11 ? 3 : 4);
                        line["Multiplier"] = 1.0d;
                        line["Offset"] = 0d;
                        break;
                }
                // These fields are set after the switch so that every row, reserved ones included,
                // gets its index as ChannelNumber and a disabled filter with zero cutoff.
                line["ChannelNumber"] = i;
                line["LPFilterEnabled"] = false;
                line["LPFilterCutOff"] = 0d;
                tab.Add(line);
            }
            model.Add(tab.Name, tab);

            // Only rows 0 and 1 of this table get content. Their Channels strings list the
            // AIChannels numbers of the pressure (0,1,2) and position (4,5,6) groups, so
            // renumbering the channels above means editing these strings too. No key column
            // property is set on this table.
            Table pubTab = new Table("AIPubInfo");
            cs = new ColumnSet();
            cs.Add("ObjectNumber", typeof(Int16));
            cs.Add("ObjectName", typeof(string));
            cs.Add("Channels", typeof(string));
            pubTab.Columns = cs;
            for (Int16 i = 0; i < 16; i++)
            {
                DataLine line = pubTab.NewDataLine();
                line["ObjectNumber"] = i;
                // Both strings start empty, so every index the switch does not handle (2 to 15)
                // gets blank cells rather than unset ones.
                String objName = string.Empty, channels  = string.Empty;
                switch (i)
                {
                    case 0:
                        objName = "PressureFrame";
                        channels = "0,1,2";
                        break;
                    case 1:
                        objName = "PositionFrame";
                        channels = "4,5,6";
                        break;
                }
                line["ObjectName"] = objName;
                line["Channels"] = channels;
                pubTab.Add(line);
            }
            model.Add(pubTab.Name, pubTab);

            return model;
        }

        /// <summary>
        /// Builds the digital input branch: a ScanTime property and a 32-row DIPubInfo table with
        /// the same three columns as AIPubInfo. Every row is blank except for its ObjectNumber.
        /// </summary>
        private static Composite GetVmeDIModel()
        {
            Composite model = new Composite("DigitalInputsIP440");

            model.Properties.Add("ScanTime", 100);

            Table pubTab = new Table("DIPubInfo");
            ColumnSet cs = new ColumnSet();
            cs.Add("ObjectNumber", typeof(Int16));
            cs.Add("ObjectName", typeof(string));
            cs.Add("Channels", typeof(string));
            pubTab.Columns = cs;
            for (Int16 i = 0; i < 32; i++)
            {
                DataLine line = pubTab.NewDataLine();
                line["ObjectNumber"] = i;
                line["ObjectName"] = string.Empty;
                line["Channels"] = string.Empty;
                pubTab.Add(line);
            }
            model.Add(pubTab.Name, pubTab);

            return model;
        }

        /// <summary>
        /// Builds the digital output branch. Only OctetName1 has a default name, and the 32-row
        /// DOChannels table starts with each ChannelNumber set and every ChannelName empty. Unlike
        /// AIChannels, this table has no key column property.
        /// </summary>
        private static Composite GetVmeDOModel()
        {
            Composite model = new Composite("DigitalOutputsIP445");

            model.Properties.Add("OutputName", string.Empty);
            model.Properties.Add("OctetName1", "DigitalValves");
            model.Properties.Add("OctetName2", string.Empty);
            model.Properties.Add("OctetName3", string.Empty);
            model.Properties.Add("OctetName4", string.Empty);

            Table outTab = new Table("DOChannels");
            ColumnSet cs = new ColumnSet();
            cs.Add("ChannelNumber", typeof(Int16));
            cs.Add("ChannelName", typeof(string));
            outTab.Columns = cs;
            for (Int16 i = 0; i < 32; i++)
            {
                DataLine line = outTab.NewDataLine();
                line["ChannelNumber"] = i;
                line["ChannelName"] = string.Empty;
                outTab.Add(line);
            }
            model.Add(outTab.Name, outTab);

            return model;
        }

        /// <summary>
        /// Builds the counter branch: three phase composites and a Channels table with rows 1 to
        /// MaxVmeCountersChannels. The phases default to channels 10, 9 and 8 (the maximum minus 0,
        /// 1 and 2), each of which exists as a ChannelNumber row in the table.
        /// </summary>
        private static Composite GetVmeCountersModel()
        {
            Composite model = new Composite("VmeCounters");
            model.Properties.Add("WheelDiameterUnits", (Int16)0);
            model.Properties.Add("Enabled", false);

            model.Add("Phase1", GetVmeCountersPhaseModel("Phase1", MaxVmeCountersChannels));
            model.Add("Phase2", GetVmeCountersPhaseModel("Phase2", MaxVmeCountersChannels - 1));
            model.Add("Phase3", GetVmeCountersPhaseModel("Phase3", MaxVmeCountersChannels - 2));

            Table chnTable = new Table("Channels");
            chnTable.Properties.Add("PK_COLUMN", "ChannelNumber");
            chnTable.Columns = GetVmeCountersChannelColumns();
            // Rows are numbered from 1, not 0, and the loop includes the maximum. With a maximum
            // of 10, the table therefore has exactly ten rows, numbered 1 to 10 in the
            // ChannelNumber key column.
            for (int i = 1; i <= IOConfigurationModel.MaxVmeCountersChannels; i++)
                chnTable.Add(IOConfigurationModel.GetVmeCountersChannelModel(i));
            model.Add(chnTable.Name, chnTable);

            return model;
        }

        /// <summary>
        /// The single source of the counter channel column layout. It is shared by the table here
        /// and by every standalone row from GetVmeCountersChannelModel, so both stay consistent
        /// when a column is added.
        /// </summary>
        private static ColumnSet GetVmeCountersChannelColumns()
        {
            ColumnSet columns = new ColumnSet();
            columns.Add("ChannelNumber", typeof(Int32));
            columns.Add("Encoding", typeof(Int32));
            columns.Add("Multiplier", typeof(Double));
            columns.Add("Offset", typeof(Double));
            columns.Add("Invert", typeof(Boolean));

            return columns;
        }

        /// <summary>
        /// Public, so a phase composite can be built for any name and channel outside this builder.
        /// The encoding is stored as the X1 enum value cast to Int32.
        /// </summary>
        public static Composite GetVmeCountersPhaseModel(string phase, int channel)
        {
            Composite phaseModel = new Composite(phase);

            phaseModel.Properties.Add("ChannelNumber", channel);
            phaseModel.Properties.Add("Encoding", (Int32)EncondingType.X1);
            phaseModel.Properties.Add("WheelDiameter", 8d);
            phaseModel.Properties.Add("PulsesPerRevolution", 1024);
            phaseModel.Properties.Add("Invert", false);

            return phaseModel;
        }

        /// <summary>
        /// Builds one counter channel row that is not attached to any table, with a fresh column
        /// set from GetVmeCountersChannelColumns. GetVmeCountersModel adds these rows directly to
        /// its table. Because the method is public, callers can also build rows for other channel
        /// numbers.
        /// </summary>
        public static DataLine GetVmeCountersChannelModel(int channel)
        {
            DataLine chnLine = new DataLine();
            chnLine.Columns = GetVmeCountersChannelColumns();
            chnLine["ChannelNumber"] = channel;
            chnLine["Encoding"] = EncondingType.X1;
            chnLine["Multiplier"] = 1;
            chnLine["Offset"] = 0;
            chnLine["Invert"] = false;
            return chnLine;
        }

        /// <summary>
        /// Works like the counter branch, but the three phases default to channels 1, 2 and 3, and
        /// the table holds rows 1 to 4. Channel 4 therefore has a row but no phase assigned by
        /// default. The Enabled flag sits on each phase here rather than on the branch.
        /// </summary>
        private static Composite GetVmeResolversModel()
        {
            Composite model = new Composite("VmeResolvers");
            model.Properties.Add("WheelDiameterUnits", (Int16)0);

            model.Add("Phase1", GetVmeResolversPhaseModel("Phase1", 1));
            model.Add("Phase2", GetVmeResolversPhaseModel("Phase2", 2));
            model.Add("Phase3", GetVmeResolversPhaseModel("Phase3", 3));

            Table chnTable = new Table("ResolversChannels");
            chnTable.Properties.Add("PK_COLUMN", "ChannelNumber");
            chnTable.Columns = GetVmeResolversChannelColumns();
            for (int i = 1; i <= IOConfigurationModel.MaxVmeResolversChannels; i++)
                chnTable.Add(IOConfigurationModel.GetVmeResolversChannelModel(i));
            model.Add(chnTable.Name, chnTable);

            return model;
        }

        /// <summary>
        /// Same layout as the counter columns, except that Resolution replaces Encoding. Rows from
        /// GetVmeResolversChannelModel use this set too.
        /// </summary>
        private static ColumnSet GetVmeResolversChannelColumns()
        {
            ColumnSet columns = new ColumnSet();
            columns.Add("ChannelNumber", typeof(Int32));
            columns.Add("Resolution", typeof(Int32));
            columns.Add("Multiplier", typeof(Double));
            columns.Add("Offset", typeof(Double));
            columns.Add("Invert", typeof(Boolean));

            return columns;
        }

        /// <summary>
        /// Resolution is stored as the RES_16BITS enum value cast to Int32. Every phase starts with
        /// Enabled false.
        /// </summary>
        public static Composite GetVmeResolversPhaseModel(string phase, int channel)
        {
            Composite phaseModel = new Composite(phase);

            phaseModel.Properties.Add("ChannelNumber", channel);
            phaseModel.Properties.Add("Resolution", (Int32)ResolversResolution.RES_16BITS);
            phaseModel.Properties.Add("ResolverSpeed", 1.0d);
            phaseModel.Properties.Add("WheelDiameter", 8.0d);
            phaseModel.Properties.Add("Invert", false);
            phaseModel.Properties.Add("Enabled", false);

            return phaseModel;
        }

        /// <summary>
        /// Builds one resolver row with a fresh column set, not attached to any table. It is used
        /// for each of the four table rows and is public for callers building further rows.
        /// </summary>
        public static DataLine GetVmeResolversChannelModel(int channel)
        {
            DataLine chnLine = new DataLine();
            chnLine.Columns = GetVmeResolversChannelColumns();
            chnLine["ChannelNumber"] = channel;
            chnLine["Resolution"] = ResolversResolution.RES_16BITS;
            chnLine["Multiplier"] = 1;
            chnLine["Offset"] = 0;
            chnLine["Invert"] = false;
            return chnLine;
        }

        #endregion

        #region Parse Framework

        /// <summary>
        /// Takes the same parse path as ParseIOConfig but uses the VME template, so the parsed
        /// model must be named VmeIOConfiguration.
        /// </summary>
        public static Composite ParseVmeIO(System.Xml.XmlTextReader xmlText)
        {
            return Parse(xmlText, VmeIOConfigModel);
        }
        
        [CodeGenMethod("VME I/O Configuration")]
        public static void GenerateVmeIOConfigurationCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            ModelCodeGenerator.GenerateCode(VmeIOConfigModel, outputDir, genStruct, genHeader, genClass, genDateTime);
        }

        /// <summary>
        /// Reads the XML into an empty Composite and wraps any read failure in an
        /// InvalidModelException built from the original exception. The result is accepted only if
        /// its name equals the template's. For example, a VME document passed to ParseIOConfig
        /// parses without error but fails the name test, because VmeIOConfiguration differs from
        /// IOConfiguration. ModelUtil.Assert receives the parsed tree and the template only after
        /// the names match.
        /// </summary>
        private static Composite Parse(System.Xml.XmlTextReader xmlText, Composite modelBase)
        {
            Composite _targetModel = new Composite();

            // These settings change the caller's reader and stay in effect after the call.
            // Whitespace-only nodes are skipped, and with no XmlResolver the reader does not fetch
            // external resources that the document references.
            xmlText.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
            xmlText.XmlResolver = null;

            try
            {
                _targetModel.UnserializeFromXml(xmlText);
            }
            catch (Exception e)
            {
                throw new InvalidModelException(e);
            }
            if (_targetModel.Name == modelBase.Name)
            {
                ModelUtil.Assert(_targetModel, modelBase);
                return _targetModel;
            }
            else
            {
                throw new InvalidModelException("Invalid model name");
            }

        }
        #endregion
    }
}
