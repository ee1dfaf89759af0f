using System;
using System.Xml.XPath;
using System.IO;
using System.Xml;
using System.Globalization;

namespace SelviVex.Hmi
{
    /// <summary>
    /// Represens basic variable configuraation.
    /// </summary>
    public class VarConfig
    {
        private string _id;
        private float _minLimit;
        private float _maxLimit;
        private float _spanValue;
        private string _format;
        private bool _isSharingConfig;
        private bool _LMFOnly;
        private bool _EAFOnly;

        public bool LMFOnly
        {
            get { return _LMFOnly; }
            set { _LMFOnly = value; }
        }

        public bool EAFOnly
        {
            get { return _EAFOnly; }
            set { _EAFOnly = value; }
        }

        /// <summary>
        /// Gets unique id of variable.
        /// </summary>
        public string Id
        {
            get { return _id; }
        }
        /// <summary>
        /// Gets or sets the minimum limit displayed by default.
        /// </summary>
        public float MinLimit
        {
            get { return _minLimit; }
            set 
            {
                // The manager is updated before the field, so if SetValues throws, this object
                // keeps its old limit; it is given the untouched max, span and format.
                VarsManager.Instance.SetValues(_id, value, _maxLimit, _spanValue, _format);
                _minLimit = value; 
            }
        }
        /// <summary>
        /// Gets or sets the maximum limit displayed by default.
        /// </summary>
        public float MaxLimit
        {
            get { return _maxLimit; }
            set 
            {
                // Same order as MinLimit: the manager receives the new maximum with the current
                // min, span and format before the field changes.
                VarsManager.Instance.SetValues(_id, _minLimit, value, _spanValue, _format);
                _maxLimit = value; 
            }
        }
        /// <summary>
        /// Gets or sets the initial span for this variable.
        /// </summary>
        public float SpanValue
        {
            get { return _spanValue; }
            set 
            {
                // The manager is told first; on failure the old span stays in this object.
                VarsManager.Instance.SetValues(_id, _minLimit, _maxLimit, value, _format);
                _spanValue = value; 
            }
        }
        /// <summary>
        /// Gets or sets the format used for this variable in ui.
        /// </summary>
        public string Format
        {
            get { return _format; }
            set
            {
                // The new format goes to the manager before it is stored here.
                VarsManager.Instance.SetValues(_id, _minLimit, _maxLimit, _spanValue, value);
                _format = value; 
            }
        }

        /// <summary>
        /// Gets if this variable is sharing its config with other variable.
        /// </summary>
        public bool IsSharingConfig
        {
            get { return _isSharingConfig; }
        }

        /// <summary>
        /// Creates a new instance of the <see cref="VarConfig"/> class.
        /// </summary>
        public VarConfig(string id) : this(id, 0.0f, 100.0f, 0.0f, "0.00", false, false)
        {
        }
        public VarConfig(string id, float minLimit, float maxLimit, float spanValue, string format, bool EAFOnly, bool LMFOnly)
        {
            _id = id;
            _minLimit = minLimit;
            _maxLimit = maxLimit;
            _spanValue = spanValue;
            _format = format;
            _LMFOnly = LMFOnly;
            _EAFOnly = EAFOnly;
        }
        public VarConfig(string id, VarConfig copyConfig)
            : this(id, copyConfig._minLimit, copyConfig._maxLimit, copyConfig._spanValue, copyConfig._format, copyConfig._EAFOnly, copyConfig._LMFOnly)
        {
            // Only this constructor marks the config as shared; values are copied once, so later
            // edits to copyConfig do not reach this instance.
            _isSharingConfig = true;
        }
    }
    /// <summary>
    /// Represents an extended variable configurarion with expression support for virtual variables.
    /// </summary>
    public class ExpressionVarConfig : VarConfig
    {
        private string _exp;
        /// <summary>
        /// Gets or sets expression representing value of this virtual variable.
        /// </summary>
        public string ExpressionValue
        {
            get { return _exp; }
            set { _exp = value; }
        }
        /// <summary>
        /// Creates a new instance of the <see cref="ExpressionVarConfig"/> class.
        /// </summary>
        public ExpressionVarConfig(string serieName, float maxLimit, float minLimit, float span, string format, string exp)
            : base(serieName, minLimit, maxLimit, span, format, false, false)
        {
            _exp = exp;
        }
        /// <summary>
        /// Helper method for xml processing.
        /// </summary>
        /// <param name="xml">Xml resource.</param>
        /// <returns>Return a new instance of the <see cref="ExpressionVarConfig"/> parsed from xml.</returns>
        public static ExpressionVarConfig Parse(string xml)
        {
            string name = string.Empty;
            string exp = string.Empty;
            float min = 0.0f;
            float max = 0.0f;
            float span = 0.0f;

            StringReader sReader = new StringReader(xml);
            XmlReaderSettings settings = new XmlReaderSettings();
            // DTDs are refused and no external resolver is used, so the stored XML cannot pull in
            // outside entities.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            XPathDocument doc = new XPathDocument(XmlReader.Create(sReader, settings));
            XPathNavigator nav = doc.CreateNavigator();
            // A document without a root Expression element leaves nav null and the next Select
            // throws.
            nav = nav.SelectSingleNode("/Expression");
            XPathNodeIterator it = nav.Select("ExpressionConfig");
            // Zero or several ExpressionConfig elements give null rather than a config, so callers
            // must check the result.
            if (it.Count == 1)
            {
                it.MoveNext();
                string val = it.Current.GetAttribute("SerieName", string.Empty);
                name = val;
                val = it.Current.GetAttribute("MaxLimit", string.Empty);
                // A missing or empty attribute keeps the 0 default; a present but non-numeric
                // value makes float.Parse throw FormatException.
                if (!string.IsNullOrEmpty(val))
                {
                    // float.Parse uses the invariant culture, the one ToXmlString writes with, so
                    // the XML reads back the same on any machine.
                    max = float.Parse(val, CultureInfo.InvariantCulture);
                }
                val = it.Current.GetAttribute("MinLimit", string.Empty);
                if (!string.IsNullOrEmpty(val))
                {
                    min = float.Parse(val, CultureInfo.InvariantCulture);
                }
                val = it.Current.GetAttribute("Span", string.Empty);
                if (!string.IsNullOrEmpty(val))
                {
                    span = float.Parse(val, CultureInfo.InvariantCulture);
                }
                val = it.Current.GetAttribute("ExpressionString", string.Empty);
                if (!string.IsNullOrEmpty(val))
                {
                    exp = val;
                }
                // Format is not stored in the XML, so every parsed config gets "0.00" whatever
                // format it was saved with.
                return new ExpressionVarConfig(name, max, min, span, "0.00", exp);
            }
            return null;
        }
        /// <summary>
        /// Write variable configuration as xml string.
        /// </summary>
        public string ToXmlString
        {
            // Builds a new document on each read: an Expression root with one ExpressionConfig
            // child, the shape Parse expects.
            get
            {
                StringWriter writer = new StringWriter();
                XmlTextWriter xmlWriter = new XmlTextWriter(writer);
                xmlWriter.WriteStartDocument();
                xmlWriter.WriteStartElement("Expression");
                xmlWriter.WriteStartElement("ExpressionConfig");
                xmlWriter.WriteAttributeString("SerieName", Id);
                xmlWriter.WriteAttributeString("MaxLimit", MaxLimit.ToString(CultureInfo.InvariantCulture));
                xmlWriter.WriteAttributeString("MinLimit", MinLimit.ToString(CultureInfo.InvariantCulture));
                xmlWriter.WriteAttributeString("Span", SpanValue.ToString(CultureInfo.InvariantCulture));
                // Only Id, limits, span and expression are written; Format, EAFOnly and LMFOnly
                // are lost on a round trip.
                xmlWriter.WriteAttributeString("ExpressionString", ExpressionValue);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
                return writer.ToString();
            }
        }
        /// <summary>
        /// Writes this variable to XmlTextWriter as xml node.
        /// </summary>
        /// <param name="xtw">Current Xml Writer.</param>
        public void ToXMLNode(XmlTextWriter xtw)
        {
            // Writes only the ExpressionConfig element, leaving the caller to open and close an
            // enclosing Expression element.
            xtw.WriteStartElement("ExpressionConfig");
            xtw.WriteAttributeString("SerieName", Id);
            xtw.WriteAttributeString("MaxLimit", MaxLimit.ToString(CultureInfo.InvariantCulture));
            xtw.WriteAttributeString("MinLimit", MinLimit.ToString(CultureInfo.InvariantCulture));
            xtw.WriteAttributeString("Span", SpanValue.ToString(CultureInfo.InvariantCulture));
            xtw.WriteAttributeString("ExpressionString", ExpressionValue);
            xtw.WriteEndElement();
        }
    }
}
