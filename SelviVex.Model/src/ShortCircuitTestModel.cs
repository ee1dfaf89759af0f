/*
 * Defines the default short-circuit test model. This is a Composite named ShortCircuitTest with
 * version, status and timestamp properties, followed by position limits, timing limits, a lowering
 * speed, acceleration values, tap set points and current limits. The Model getter builds a new
 * Composite on every read, so a caller can change what it gets without touching any other copy.
 * GenerateCode passes that default to ModelCodeGenerator. Parse reads XML into a Composite and
 * checks it against a base model, first by name and then through ModelUtil.Assert.
 */
using System;
using System.Xml;
using Kernel.Message;

namespace SelviVex.Model
{
    [CodeGenClass]
    public sealed class ShortCircuitTestModel
    {
        private const short ModelVersion = 1;

        private ShortCircuitTestModel() { }

        public static Composite Model
        {
            get
            {
                Composite model = new Composite("ShortCircuitTest");

                model.Properties.Add("ModelVersion", ModelVersion);
                // The short casts here and below fix the stored property type as short; without
                // them these literals would be added as int.
                model.Properties.Add("Status", (short)0);
                // new DateTime() is DateTime.MinValue.
                model.Properties.Add("TimeStamp", new DateTime());

                model.Properties.Add("MinPosition", -9999.0);
                model.Properties.Add("MaxPosition", 9999.0);

                model.Properties.Add("OverAllMaxTime", (short)300);
                model.Properties.Add("SubmergingElectrodeTime", (short)10);
                model.Properties.Add("LoweringElectrodeMaxTime", (short)10);
                model.Properties.Add("GoDownSpeed", 500.0);

                model.Properties.Add("ShortCircuitTime", (short)10);

                model.Properties.Add("MaxOverCurrent", 100.0);
                model.Properties.Add("OverCurrentLimitEnabled", false);

                model.Properties.Add("UpAccelerating", 2000.0);
                model.Properties.Add("DownAccelerating", 2000.0);
                model.Properties.Add("UpDecelerating", 2000.0);
                model.Properties.Add("DownDecelerating", 2000.0);

                model.Properties.Add("FurnaceTapSP", (short)1);
                model.Properties.Add("ReactorTapSP", (short)1);
                model.Properties.Add("SubstationTapSP", (short)1);
                model.Properties.Add("TapChangeMaxTime", (short)60);

                model.Properties.Add("IpctLimit", (short)100);
                model.Properties.Add("Fce_LV_maxIpct", (short)100);
                model.Properties.Add("Fce_HV_maxIpct", (short)100);
                model.Properties.Add("Reactor_maxIpct", (short)100);
                model.Properties.Add("Sub_LV_maxIpct", (short)100);
                model.Properties.Add("Sub_HV_maxIpct", (short)100);

                return model;
            }
        }

        [CodeGenMethod("Short Circuit Test")]
        public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            ModelCodeGenerator.GenerateCode(Model, outputDir, genStruct, genHeader, genClass, genDateTime);
        }

        private static Composite Parse(XmlTextReader xmlText, Composite modelBase)
        {
            Composite parsedModel = new Composite();

            // Whitespace nodes are skipped so the unserializer sees only content nodes. This
            // setting changes the caller's reader object itself, not a copy.
            xmlText.WhitespaceHandling = WhitespaceHandling.None;
            try
            {
                parsedModel.UnserializeFromXml(xmlText);
            }
            catch (Exception e)
            {
                // Any parse failure, whatever its type, is rethrown as InvalidModelException
                // wrapping the original, so callers handle one exception type.
                throw new InvalidModelException(e);
            }

            // Well-formed XML for a different model is rejected by name before the structural
            // check below.
            if (parsedModel.Name != modelBase.Name)
                throw new InvalidModelException("Invalid model name");
            ModelUtil.Assert(parsedModel, modelBase);

            return parsedModel;
        }
    }
}
