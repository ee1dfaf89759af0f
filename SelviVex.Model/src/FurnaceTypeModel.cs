/*
 * Builds the FurnaceType template, which holds furnace dimensions, phase display names, electrode
 * position and speed settings, offset and span calibration limits, and a nested
 * LimitSwitchEmulation collection. Parse reads XML, accepts only a model named FurnaceType, and
 * hands it to ModelUtil.Assert with a freshly built template. GenerateCode passes the same
 * template to ModelCodeGenerator.
 */
namespace SelviVex.Model
{
#region Using directives

using System;
using System.Xml;

using Kernel.Message;
#endregion

    [CodeGenClass]
    public sealed class FurnaceTypeModel
    {
        /// <summary>
        /// A static field rather than a const, copied into the template's ModelVersion property.
        /// </summary>
        private static short ModelVersion = 14;

        /// <summary>
        /// Private constructor, no instances are allowed
        /// </summary>
        private FurnaceTypeModel()
        {

        }

        /// <summary>
        /// Each read returns a new Composite. The dimension properties all default to 0.0, and
        /// MetricUnits defaults to true.
        /// </summary>
        public static Composite Model
        {
            get
            {

                Composite model = new Composite("FurnaceType");
                model.Properties.Add("ModelVersion", ModelVersion);

                model.Properties.Add("Status", (short)0);
                model.Properties.Add("TimeStamp", new DateTime());
                model.Properties.Add("Type", "EBT");

                model.Properties.Add("MetricUnits", true);

                model.Properties.Add("ElectrodeDiameter", 0.0);
                model.Properties.Add("ShellDiameter", 0.0);
                model.Properties.Add("TappingWeight", 0.0);
                model.Properties.Add("PitchCircleDiameter", 0.0);
                model.Properties.Add("SlagAllowance", 0.0);
                model.Properties.Add("BrickThickness", 0.0);
                model.Properties.Add("DeltaDiameter", 0.0);
                model.Properties.Add("TwinShell", false);

                // Full names and short names are kept as separate properties for each of the three
                // phases.
                model.Properties.Add("FullNamePhase1", "Phase 1");
                model.Properties.Add("FullNamePhase2", "Phase 2");
                model.Properties.Add("FullNamePhase3", "Phase 3");

                model.Properties.Add("ShortNamePhase1", "Ph 1");
                model.Properties.Add("ShortNamePhase2", "Ph 2");
                model.Properties.Add("ShortNamePhase3", "Ph 3");

                model.Properties.Add("ElectrodePositionUnits", (short)0);
                model.Properties.Add("ElectrodePositionDecimals", (short)2);
                model.Properties.Add("ElectrodePositionIsDigital", false);
                // ElectrodePositionBottom and ElectrodePositionTop are uncast int zeros, unlike
                // the double dimensions.
                model.Properties.Add("ElectrodePositionBottom", 0);
                model.Properties.Add("ElectrodePositionTop", 0);
                model.Properties.Add("ElectrodePositionPresent", false);
                model.Properties.Add("ElectrodePositionZeroIsBottom", false);

                model.Properties.Add("ElectrodeSpeedUnits", (short)0);
                model.Properties.Add("ElectrodeSpeedDecimals", (short)2);
                model.Properties.Add("ElectrodeSpeedFilterHz", 1.0);
                model.Properties.Add("ElectrodeSpeedPresent", false);
                model.Properties.Add("ElectrodeSpeedOffsetAlpha", 0.5);
                model.Properties.Add("ElectrodeSpeedSpanAlpha", 0.9);

                model.Properties.Add("ResetOnTopLimitSwitch", false);
                model.Properties.Add("ResetOnBottomLimitSwitch", false);
                
                // PhaseSequence is stored as an int.
                model.Properties.Add("PhaseSequence", 0);
                
                model.Properties.Add("ElectrodesInTriangle", true);
                model.Properties.Add("PhaseAOnSlagDoorSide", true);

                model.Properties.Add("MinDisplacement", 72.0);
                // Each reset default sits inside its clamp range: ResetOffset and ResetKSpan are
                // both 1.0, between 0.8 and 1.2.
                model.Properties.Add("OffsetClampMin", 0.8);
                model.Properties.Add("OffsetClampMax", 1.2);
                model.Properties.Add("ResetOffset", 1.0);
                model.Properties.Add("SpanClampMin", 0.8);
                model.Properties.Add("SpanClampMax", 1.2);
                model.Properties.Add("ResetKSpan", 1.0);

                model.Add("LimitSwitchEmulation", GetLimitSwitchEmulationModel());

                return model;
            }
        }

        /// <summary>
        /// Emulation is disabled by default. Top and bottom positions default to 99999.9 and
        /// -99999.9, both slow-down positions to 99999.9, and every Emulate flag is false.
        /// </summary>
        private static Collection GetLimitSwitchEmulationModel()
        {
            Collection model = new Collection("LimitSwitchEmulation");
            model.Add("Enabled", typeof(bool), false);
            model.Add("TopPosition", typeof(double), 99999.9);
            model.Add("BottomPosition", typeof(double), -99999.9);
            model.Add("SlowDownPosition1", typeof(double), 99999.9);
            model.Add("SlowDownPosition2", typeof(double), 99999.9);
            model.Add("EmulateTopPosition", typeof(bool), false);
            model.Add("EmulateBottomPosition", typeof(bool), false);
            model.Add("EmulateSlowDownPosition1", typeof(bool), false);
            model.Add("EmulateSlowDownPosition2", typeof(bool), false);

            return (model);
        }

        /// <summary>
        /// Clears whitespace handling on the caller's reader, wraps any deserialization error in
        /// InvalidModelException, and checks the name before the structural comparison.
        /// </summary>
        public static Composite Parse(XmlTextReader xmlText)
        {
            Composite data = new Composite();

            xmlText.WhitespaceHandling = WhitespaceHandling.None;
            try
            {
                data.UnserializeFromXml(xmlText);
            }
            catch (Exception e)
            {
                throw new InvalidModelException(e);
            }
            // This literal must match the name set in the Model getter.
            if (data.Name == "FurnaceType")
            {

                ModelUtil.Assert(data, Model);
                return data;
            }
            else
            {
                throw new InvalidModelException("Invalid model name");
            }
        }

        [CodeGenMethod("Furnace Type")]
        public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            ModelCodeGenerator.GenerateCode(Model, outputDir, genStruct, genHeader, genClass, genDateTime);
        }
    }
}
