/*
 * Builds the default stages-parameters model. This is a Composite named StagesParameters with
 * version, status and timestamp properties and two collections of doubles, MWhBoreIn and
 * MWhRefine, each holding one value per charge from Charge1 to Charge12. Parse unserializes XML
 * and accepts it only if its name matches the default and ModelUtil.Assert passes against it.
 * GenerateCode hands the default to ModelCodeGenerator.
 */
using System;
using System.Xml;
using Kernel.Message;

namespace SelviVex.Model
{
    [CodeGenClass]
    public sealed class StagesParametersModel
    {
        /// <summary>
        /// Read each time Model is built, so the version a new model records is this field's value
        /// at that moment.
        /// </summary>
        private static short ModelVersion = 1;

        private StagesParametersModel() { }

        public static Composite Model
        {
            get
            {
                Composite m_Model = new Composite("StagesParameters");

                m_Model.Properties.Add("ModelVersion", ModelVersion);
                m_Model.Properties.Add("Status", (short)0);
                m_Model.Properties.Add("TimeStamp", new DateTime());

                // The variable name differs from the collection name. The collection is added to
                // the model under its Name, MWhBoreIn, so that string is what the model and any
                // parsed XML carry.
                Collection m_MWhBoriIn = new Collection("MWhBoreIn");
                Collection m_MWhRefine = new Collection("MWhRefine");

                // Defaults drop from 2.0 for the first two charges to 1.5, then 1.0, then 0.75
                // from Charge6 on. The type is passed explicitly so that each entry is typed
                // double.
                m_MWhBoriIn.Add("Charge1", typeof(double), 2.0);
                m_MWhBoriIn.Add("Charge2", typeof(double), 2.0);
                m_MWhBoriIn.Add("Charge3", typeof(double), 1.5);
                m_MWhBoriIn.Add("Charge4", typeof(double), 1.5);
                m_MWhBoriIn.Add("Charge5", typeof(double), 1.0);
                m_MWhBoriIn.Add("Charge6", typeof(double), 0.75);
                m_MWhBoriIn.Add("Charge7", typeof(double), 0.75);
                m_MWhBoriIn.Add("Charge8", typeof(double), 0.75);
                m_MWhBoriIn.Add("Charge9", typeof(double), 0.75);
                m_MWhBoriIn.Add("Charge10", typeof(double), 0.75);
                m_MWhBoriIn.Add("Charge11", typeof(double), 0.75);
                m_MWhBoriIn.Add("Charge12", typeof(double), 0.75);

                // Refine defaults are 25.0 for charges 1, 3 and 4, 20.0 for Charge2, 10.0 for
                // Charge5, and 7.5 from Charge6 to Charge12.
                m_MWhRefine.Add("Charge1", typeof(double), 25.0);
                m_MWhRefine.Add("Charge2", typeof(double), 20.0);
                m_MWhRefine.Add("Charge3", typeof(double), 25.0);
                m_MWhRefine.Add("Charge4", typeof(double), 25.0);
                m_MWhRefine.Add("Charge5", typeof(double), 10.0);
                m_MWhRefine.Add("Charge6", typeof(double), 7.5);
                m_MWhRefine.Add("Charge7", typeof(double), 7.5);
                m_MWhRefine.Add("Charge8", typeof(double), 7.5);
                m_MWhRefine.Add("Charge9", typeof(double), 7.5);
                m_MWhRefine.Add("Charge10", typeof(double), 7.5);
                m_MWhRefine.Add("Charge11", typeof(double), 7.5);
                m_MWhRefine.Add("Charge12", typeof(double), 7.5);

                m_Model.Add(m_MWhBoriIn.Name, m_MWhBoriIn);
                m_Model.Add(m_MWhRefine.Name, m_MWhRefine);

                return m_Model;
            }
        }

        public static Composite Parse(XmlTextReader xmlText)
        {
            Composite parsedModelStages = new Composite();

            xmlText.WhitespaceHandling = WhitespaceHandling.None;
            try
            {
                parsedModelStages.UnserializeFromXml(xmlText);
            }
            catch (Exception e)
            {
                throw new InvalidModelException(e);
            }

            // Each Model access here builds a new default Composite, so the default is built
            // twice; only its name and structure are used.
            if (parsedModelStages.Name != Model.Name)
                throw new InvalidModelException("Invalid model name");
            ModelUtil.Assert(parsedModelStages, Model);

            return parsedModelStages;
        }

        [CodeGenMethod("Stages Parameters")]
        public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            ModelCodeGenerator.GenerateCode(Model, outputDir, genStruct, genHeader, genClass, genDateTime);
        }
    }
}
