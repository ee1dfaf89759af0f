using System;
using System.Xml.XPath;
using System.Xml;
using NCalc;
using System.Resources;
using System.Globalization;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Provee todos los metodos para operar con una variable a graficar dentro de la expresion test
    /// </summary>
    public class ExpressionVarConfig
    {
        #region Local members
        private string _serieName = string.Empty;
        /// <summary>
        /// These defaults survive whenever the XML leaves out the matching attribute.
        /// </summary>
        private float _maxLimit = 100;
        private float _minLimit;
        private float _span;
        private string _format ="0";
        private Expression _exp;
        private string _expString = string.Empty;

        private bool _savedInWebServer;

        private bool _addedToMemory;
        #endregion Local members

        #region public properties
        /// <summary>
        /// Nombre del comando a graficar
        /// </summary>
        /// <remarks>Formato de Nombre
        ///  [PR01]  or  [EE02]
        ///  where PR = PressureUnit or EE = Escalated Entry type commands
        /// </remarks>
        public string SerieName
        {
            get
            {
                return _serieName;
            }

            set
            {
                _serieName = value;
            }
        }              

        public float MaxLimit
        {
            get
            {
                return _maxLimit;
            }

            set
            {
                _maxLimit = value;
            }
        }

        public float MinLimit
        {
            get
            {
                return _minLimit;
            }

            set
            {
                _minLimit = value;
            }
        }

        public float Span
        {
            get
            {
                return _span;
            }

            set
            {
                _span = value;
            }
        }

        public string Format
        {
            get
            {
                return _format;
            }

            set
            {
                _format = value;
            }
        }      

        public Expression ExpressionValue
        {
            get
            {
                return _exp;
            }

            set
            {
                _exp = value;
            }
        }

        public string ExpressionString
        {
            get
            {
                return _expString;
            }

            set
            {
                _expString = value;
            }
        }

        public bool AddedToMemory
        {
            get
            {                
                return _addedToMemory;
            }

            set
            {
                _addedToMemory = value;
            }
        }
       
        #endregion public properties

        #region Constructor
        /// <summary>
        /// Configura una serie para graficar, asociada a un comando
        /// </summary>
        /// <param name="serieName">nombre de la serie, comando asociado ej: [PR01]</param>        
        /// <param name="maxLimit">valor maximo para el limite del eje</param>
        /// <param name="exp">expresion a graficar</param>
        public ExpressionVarConfig(string serieName, float maxLimit, float minLimit, float span, string format, Expression exp)
        {
            // This overload leaves ExpressionString empty. Its XML therefore carries an empty
            // ExpressionString, and reloading that XML gives a null ExpressionValue even though
            // exp was set here.
            _serieName = serieName;                                    
            _maxLimit = maxLimit;
            _minLimit = minLimit;
            _span = span;
            _format = format;
            _exp = exp;
        }

        /// <summary>
        /// Configura una serie para graficar, asociada a un comando
        /// </summary>
        /// <param name="serieName">nombre de la serie, comando asociado ej: [PR01]</param>        
        /// <param name="maxLimit">valor maximo para el limite del eje</param>
        /// <param name="exp">expresion a graficar</param>
        public ExpressionVarConfig(string serieName, float maxLimit, float minLimit, float span, string format, Expression exp, string expressionString)
        {
            _serieName = serieName;
            _maxLimit = maxLimit;
            _minLimit = minLimit;
            _span = span;
            _format = format;
            _exp = exp;
            _expString = expressionString;
        }

        /// <summary>
        /// Configura la variable con una definicion de XML
        /// </summary>
        /// <param name="xmlDefinition"></param>
        public ExpressionVarConfig(string xmlDefinition, bool fromWebServer)
        {
            System.IO.StringReader strXml = new System.IO.StringReader(xmlDefinition);
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            // DTDs are ignored and no resolver is set, so the XML cannot pull in external entities
            // or files while it is parsed.
            XPathDocument ch = new XPathDocument(XmlReader.Create(strXml, settings));
            XPathNavigator nav = ch.CreateNavigator();

            nav = nav.SelectSingleNode("/Expression");
            XPathNodeIterator it;
            it = nav.Select("ExpressionConfig");
            // Only a single ExpressionConfig element is read. With none, or with more than one,
            // every field keeps its default (MaxLimit 100, MinLimit 0, Span 0, empty names and a
            // null expression).
            if (it.Count == 1)
            {
                it.MoveNext();
                string val = it.Current.GetAttribute("SerieName", String.Empty);
                _serieName = val;

                // An empty or missing limit attribute keeps the default rather than failing. A
                // non-numeric value makes float.Parse throw a FormatException.
                val = it.Current.GetAttribute("MaxLimit", string.Empty);
                if (!string.IsNullOrEmpty(val))
                {
                    // float.Parse uses the invariant culture, just as ToString does when writing,
                    // so the XML reads back the same under any culture.
                    _maxLimit = float.Parse(val, CultureInfo.InvariantCulture);
                }

                val = it.Current.GetAttribute("MinLimit", string.Empty);
                if (!string.IsNullOrEmpty(val))
                {
                    _minLimit = float.Parse(val, CultureInfo.InvariantCulture);
                }

                val = it.Current.GetAttribute("Span", string.Empty);
                if (!string.IsNullOrEmpty(val))
                {
                    _span = float.Parse(val, CultureInfo.InvariantCulture);
                }
                
                // The Expression is only built when ExpressionString is present and not empty.
                // Otherwise ExpressionValue stays null.
                val = it.Current.GetAttribute("ExpressionString", string.Empty);
                if (!string.IsNullOrEmpty(val))
                {
                    _expString = val;
                    // Format is never read from the XML, so a config loaded this way always has
                    // the default format "0".
                    _exp = new Expression(_expString,EvaluateOptions.None);
                }
            }
        }
        #endregion Constructor

        #region Public methods
        /// <summary>
        /// This writes the same attributes the XML constructor reads, wrapped in the Expression
        /// root it expects. Format is not written.
        /// </summary>
        public string ToXmlString
        {
            get
            {
                System.IO.StringWriter strWriter = new System.IO.StringWriter();
                XmlTextWriter xmlTextWriter = new XmlTextWriter(strWriter);

                xmlTextWriter.WriteStartDocument();
                xmlTextWriter.WriteStartElement("Expression");

                xmlTextWriter.WriteStartElement("ExpressionConfig");
                xmlTextWriter.WriteAttributeString("SerieName", _serieName);
                // The limits are written with the invariant culture, the one the XML
                // constructor reads them with.
                xmlTextWriter.WriteAttributeString("MaxLimit", _maxLimit.ToString(CultureInfo.InvariantCulture));
                xmlTextWriter.WriteAttributeString("MinLimit", _minLimit.ToString(CultureInfo.InvariantCulture));
                xmlTextWriter.WriteAttributeString("Span", _span.ToString(CultureInfo.InvariantCulture));                                
                xmlTextWriter.WriteAttributeString("ExpressionString", _expString);
                xmlTextWriter.WriteEndElement();
                xmlTextWriter.WriteEndElement();
                xmlTextWriter.WriteEndDocument();
                // A StringWriter reports UTF-16, so the XML declaration states that encoding. This
                // matters if the string is later saved as bytes.
                return strWriter.ToString();
            }
        }

        /// <summary>
        /// Only the ExpressionConfig element is written. The caller owns the writer and must supply
        /// any enclosing elements. To be readable by the XML constructor, the element has to sit
        /// directly under an Expression root.
        /// </summary>
        public void ToXMLNode(XmlTextWriter xtw)
        {
            xtw.WriteStartElement("ExpressionConfig");
            xtw.WriteAttributeString("SerieName", _serieName);
            xtw.WriteAttributeString("MaxLimit", _maxLimit.ToString(CultureInfo.InvariantCulture));
            xtw.WriteAttributeString("MinLimit", _minLimit.ToString(CultureInfo.InvariantCulture));
            xtw.WriteAttributeString("Span", _span.ToString(CultureInfo.InvariantCulture));
            // An empty ExpressionString is written as an empty attribute, and the reader treats
            // that the same as a missing one.
            xtw.WriteAttributeString("ExpressionString", _expString);
            xtw.WriteEndElement();
        }
        #endregion
    }
}
