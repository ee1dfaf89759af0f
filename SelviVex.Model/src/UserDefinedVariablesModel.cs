/*
 * Builds the default user-defined-variables model. This is a Composite named UserDefinedVariables
 * with version, status and timestamp properties and a Variables table keyed by its Name column.
 * The getter fills the table with MaxUserDefinedVariables rows, whose names and display names are
 * generated from the row index. Parse accepts XML only when its name matches a freshly built
 * default and ModelUtil.Assert passes, and GenerateCode passes the default to ModelCodeGenerator.
 */
using System;
using System.Xml;
using Kernel.Message;

namespace SelviVex.Model
{
    [CodeGenClass]
    public sealed class UserDefinedVariablesModel
    {
        /// <summary>
        /// Sets the number of rows in the Variables table. With the naming below, indexes from 9
        /// upward take single characters counted from D, so index 31 maps to Z and higher indexes
        /// map to non-letter characters.
        /// </summary>
        public const int MaxUserDefinedVariables = 20;

        private static short ModelVersion = 1;

        private UserDefinedVariablesModel()
        {
        }

        public static Composite Model
        {
            get
            {
                Composite m = new Composite("UserDefinedVariables");

                m.Properties.Add("ModelVersion", ModelVersion);
                m.Properties.Add("Status", (short)0);
                m.Properties.Add("TimeStamp", new DateTime());

                Table varsTable = new Table("Variables");
                // Marks Name as the primary-key column, so every generated name has to be
                // distinct. The scheme below gives 20 distinct names.
                varsTable.Properties.Add("PK_COLUMN", "Name");
                ColumnSet cs = new ColumnSet();
                cs.Add("Name", typeof(string));
                cs.Add("DisplayName", typeof(string));
                cs.Add("Enable", typeof(bool));
                cs.Add("DataType", typeof(string));
                cs.Add("Div", typeof(int));
                varsTable.Columns = cs;

                for (short i = 0; i < MaxUserDefinedVariables; i++)
                {
                    DataLine varDataLine = varsTable.NewDataLine();
                    string varRow = "";
                    int varColumn = -1;
                    // Indexes 0 to 8 form three letters of three phases each: i = 0 to 2 give A1
                    // to A3, i = 3 to 5 give B1 to B3 (i - 2), and i = 6 to 8 give C1 to C3 (i -
                    // 5).
                    if (i < 3)
                    {
                        varRow = "A";
                        varColumn = i + 1;
                    }
                    else if (i < 6)
                    {
                        varRow = "B";
                        varColumn = i - 2;
                    }
                    else if (i < 9)
                    {
                        varRow = "C";
                        varColumn = i - 5;
                    }
                    else
                    {
                        // From index 9 on there is no phase number. i + 59 maps i = 9 to 'D' (68)
                        // and i = 19 to 'N', and varColumn stays -1.
                        varRow = Convert.ToString((char)(i + 59));
                    }

                    // A varColumn below zero means no phase suffix. For example, i = 4 gives
                    // UserDefinedVars.VariableB2 with display name "Variable B Ph2", while i = 9
                    // gives UserDefinedVars.VariableD with "Variable D".
                    string varPhase = (varColumn < 0 ? varRow : varRow + varColumn);
                    varDataLine["Name"] = string.Format("UserDefinedVars.Variable{0}", varPhase);
                    varPhase = (varColumn < 0 ? varRow : string.Format("{0} Ph{1}", varRow, varColumn));
                    varDataLine["DisplayName"] = string.Format("Variable {0}", varPhase);
                    // Every default row starts disabled, typed as float, with a divisor of 1.
                    varDataLine["Enable"] = false;
                    varDataLine["DataType"] = "float";
                    varDataLine["Div"] = 1;

                    varsTable.Add(varDataLine);
                }

                m.Add("Variables", varsTable);

                return m;
            }
        }

        public static Composite Parse(XmlTextReader xmlText)
        {
            Composite parsedModel = new Composite();

            xmlText.WhitespaceHandling = WhitespaceHandling.None;
            try
            {
                parsedModel.UnserializeFromXml(xmlText);
            }
            catch (Exception e)
            {
                throw new InvalidModelException(e);
            }

            if (parsedModel.Name != Model.Name)
                throw new InvalidModelException("Invalid model name");
            ModelUtil.Assert(parsedModel, Model);

            return parsedModel;
        }

        [CodeGenMethod("User Defined Variables")]
        public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            ModelCodeGenerator.GenerateCode(Model, outputDir, genStruct, genHeader, genClass, genDateTime);
        }
    }

}
