/*
 * Holds four strings describing a heat sheet column, set once by the constructor and exposed
 * through read-only accessors. XmlNode turns them into a single HeatSheetUDF element whose four
 * attributes carry those values. A small immutable struct pairs a dialog's result with the
 * condition it produced, so a caller gets both from one return value.
 */
using System;

namespace SelviVex.Hmi.Dialogs
{
    public class HeatSheetUDF
    {
        #region Private Variables

        private string _varPath;
        private string _varName;
        private string _phase;
        private string _aggregateFunction;

        #endregion

        #region Constructor

        /// <summary>
        /// Parameter order (path, aggregate function, name, phase) differs from the field order, so
        /// callers must pass the arguments in this order or the values end up in the wrong fields.
        /// </summary>
        public HeatSheetUDF(string varPath, string aggregateFunction, string varName, string phase)
        {
            _varPath = varPath;
            _aggregateFunction = aggregateFunction;
            _varName = varName;
            _phase = phase;
        }

        #endregion

        /// <summary>
        /// Accessor method to get the XML element describing this column.
        /// </summary>
        public string XmlNode
        {
            get
            {
                // A new writer is built on every read, so the string is rebuilt each time. No
                // document start is written, so the result has no XML declaration. For example,
                // path A, function Avg, name T and phase P give <HeatSheetUDF VarPath="A"
                // AggregateFunction="Avg" VarName="T" Phase="P" />.
                System.IO.StringWriter tmpXmlStringWriter = new System.IO.StringWriter();
                System.Xml.XmlTextWriter tmpXmlWriter = new System.Xml.XmlTextWriter(tmpXmlStringWriter);
                tmpXmlWriter.WriteStartElement("HeatSheetUDF");
                tmpXmlWriter.WriteAttributeString("VarPath", _varPath);
                tmpXmlWriter.WriteAttributeString("AggregateFunction", _aggregateFunction);
                tmpXmlWriter.WriteAttributeString("VarName", _varName);
                tmpXmlWriter.WriteAttributeString("Phase", _phase);
                tmpXmlWriter.WriteEndElement();

                return tmpXmlStringWriter.ToString();
            }
        }

        /// <summary>
        /// Accesssor method to retrieve variable name
        /// </summary>
        public string Variable
        {
            get { return this._varName; }
        }

        /// <summary>
        /// Accesssor method to retrieve variable path
        /// </summary>
        public string VariablePath
        {
            get { return this._varPath; }
        }

        /// <summary>
        /// Accesssor method to retrieve phase
        /// </summary>
        public string Phase
        {
            get { return this._phase; }
        }

        /// <summary>
        /// Accesssor method to retrieve aggregate function
        /// </summary>
        public string Type
        {
            // Despite its name, Type returns the aggregate function string passed to the
            // constructor.
            get { return this._aggregateFunction; }
        }
    }

    /// <summary>
    /// Fields are set only by the constructor. A default instance has DialogResult.None and the
    /// default ConditionDesc.
    /// </summary>
    public struct AddScatterConditionFilterResult
    {
        private System.Windows.Forms.DialogResult _dialogResult;
        private SelviVex.Widgets.Data.ConditionDesc _condition;

        public System.Windows.Forms.DialogResult DialogResult
        {
            get { return _dialogResult; }
        }

        public SelviVex.Widgets.Data.ConditionDesc Condition
        {
            get { return _condition; }
        }

        public AddScatterConditionFilterResult(System.Windows.Forms.DialogResult res, SelviVex.Widgets.Data.ConditionDesc con)
        {
            _dialogResult = res;
            _condition = con;
        }
    }
}
