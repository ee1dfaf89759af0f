/*
 * Parses an XML field description into a map from variable name to position and a map from
 * position to divisor, used to locate and scale values in raw package data. Load selects field
 * elements with an XPath query. It numbers each single field by its 1-based position × 100 and
 * each matrix child by that base plus 1, 2, and so on. Lookups by name see no variables until Load
 * runs; the copy constructor runs it itself. GetVariable reads the descriptive metadata for one
 * name straight from the XML and caches the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace SelviVex.LogPackage
{
    /// <summary>
    /// Base class to extract information into package raw data.
    /// </summary>
    public class PackageDefinition : IEnumerable, IDisposable
    {
        #region Constructors

        /// <summary>
        /// Avoid default constructor without parameters.
        /// </summary>
        private PackageDefinition()
        { }

        /// <summary>
        /// Creates a new definition from an xml document.
        /// </summary>
        /// <param name="xml">Xml document describing the package fields.</param>
        public PackageDefinition(String xml)
            : this(xml, "//object[string-length(@startAddress)>0]/field")
        { }

        /// <summary>
        /// Only stores the XML and the query; nothing is parsed until Load is called.
        /// </summary>
        public PackageDefinition(String xml, String fieldsQuery)
        {
            Xml = xml;
            _fieldsQuery = fieldsQuery;
        }

        /// <summary>
        /// Copies the XML text and the query into fresh dictionaries and parses them at once, so
        /// the copy can be used, and disposed, independently of the source.
        /// </summary>
        public PackageDefinition(PackageDefinition obj)
        {
            Xml = obj.Xml;
            _fieldsQuery = obj.FieldsQuery;
            _namePosition = new Dictionary<string, int>();
            _positionDiv = new Dictionary<int, double>();
            Load();
        }

        #endregion

        #region Properties

        public String XmlDefinition
        {
            get { return Xml; }
        }

        /// <summary>
        /// Includes names made unique by a numeric suffix, such as "Temp1", because these are the
        /// map's keys.
        /// </summary>
        public String[] VariablesName
        {
            get
            {
                List<String> names = new List<string>(_namePosition.Count);
                names.AddRange(_namePosition.Keys);

                return names.ToArray();
            }
        }

        /// <summary>
        /// Calls GetVariable for each known name, which also fills the variable cache.
        /// </summary>
        public VariableInfo[] VariablesInfo
        {
            get
            {
                List<VariableInfo> info = new List<VariableInfo>(_namePosition.Count);

                IEnumerator keys = _namePosition.Keys.GetEnumerator();

                while (keys.MoveNext())
                {
                    info.Add(GetVariable((String)keys.Current));
                }

                return info.ToArray();
            }
        }

        /// <summary>
        /// Counts named entries, including matrix children. FieldsCount instead counts the selected
        /// field nodes, including types that Load skips. For example, two "s" fields plus one "m"
        /// field with four children give Count 6 and FieldsCount 3.
        /// </summary>
        public Int32 Count
        {
            get { return _namePosition.Count; }
        }

        /// <summary>
        /// Queue builders compare this with a row's byte length / 2, because each field takes two
        /// bytes per sample.
        /// </summary>
        public Int32 FieldsCount
        {
            get { return _fieldsCount; }
        }

        public String FieldsQuery
        {
            get { return _fieldsQuery; }
        }
        #endregion

        private String Xml = null;

        /// <summary>
        /// Variable name position.
        /// </summary>
        [NonSerialized]
        private Dictionary<String, Int32> _namePosition = new Dictionary<string, int>();

        /// <summary>
        /// Only "s" fields get an entry here; matrix children have none, so GetDivisor returns 1
        /// for them.
        /// </summary>
        [NonSerialized]
        private Dictionary<Int32, Double> _positionDiv = new Dictionary<int, double>();

        /// <summary>
        /// Also holds entries for names not found in the XML, with Position -1, so repeated misses
        /// do not parse the document again.
        /// </summary>
        [NonSerialized]
        private Dictionary<String, VariableInfo> _cachedVariables = new Dictionary<string, VariableInfo>();


        private Int32 _fieldsCount = 0;
        private String _fieldsQuery;

        #region IEnumerable Members

        /// <summary>
        /// Returns a enumerator
        /// </summary>
        /// <returns>Returns a <seealso cref="IEnumerator"/> instance.</returns>
        public IEnumerator GetEnumerator()
        {
            // Enumerates a fresh array built from VariablesInfo, so later changes to the
            // definition do not affect a running enumeration.
            return VariablesInfo.GetEnumerator();
        }
        #endregion

        /// <summary>
        /// Returns <seealso cref="VariableInfo"/> structure filled with variable information.
        /// </summary>
        /// <param name="name"></param>
        /// <returns><seealso cref="VariableInfo"/> structure filled with variable information.</returns>
        public VariableInfo GetVariable(String name)
        {
            if (_cachedVariables.ContainsKey(name))
            {
                return _cachedVariables[name];
            }

            StringReader sr = new StringReader(XmlDefinition);
            // DTDs are rejected and no resolver is set, so the reader does not fetch external
            // entities while it parses the definition.
            XPathDocument doc = new XPathDocument(XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
            XPathNavigator nav = doc.CreateNavigator();

            // Looks for a field whose text equals the name exactly. Load trims field text, but
            // this query does not.
            String xpath = String.Format("//object/field[text()='{0}']", name);
            XPathNavigator field = nav.SelectSingleNode(xpath);

            VariableInfo info = new VariableInfo(name);

            if (field != null)
            {
                info.DataType = field.GetAttribute("datatype", String.Empty);
                info.Units = field.GetAttribute("units", String.Empty);
                // The flag attributes count as true only for "y" in any case; a missing attribute
                // reads as an empty string and gives false.
                info.EventLog = ("y" == field.GetAttribute("eventlog", String.Empty).ToLower());
                info.Log = ("y" == field.GetAttribute("log", String.Empty).ToLower());
                info.Div = field.GetAttribute("div", String.Empty);
                info.Display = ("y" == field.GetAttribute("display", String.Empty).ToLower());
                // Comes from the position map, so it is -1 when Load has not run or the name is
                // unknown.
                info.Position = GetPosition(name);

                _cachedVariables.Add(info.Name, info);

                return info;
            }
            else
            {
                // When no field matches, a bit element inside a field is tried; bits carry no
                // eventlog or div attributes.
                xpath = String.Format("//object/field/bit[text()='{0}']", name);
                field = nav.SelectSingleNode(xpath);

                if (field != null)
                {
                    info.DataType = field.GetAttribute("datatype", String.Empty);
                    info.Units = field.GetAttribute("units", String.Empty);
                    info.Log = ("y" == field.GetAttribute("log", String.Empty).ToLower());
                    info.Display = ("y" == field.GetAttribute("display", String.Empty).ToLower());
                    info.Position = GetPosition(name);

                    _cachedVariables.Add(info.Name, info);

                    return info;
                }
                else
                {
                    // Unknown names are cached with the default VariableInfo, whose Position is
                    // -1.
                    _cachedVariables.Add(info.Name, info);
                    return info;
                }
            }
        }

        /// <summary>
        /// Returns -1 for a name that is not in the map.
        /// </summary>
        public Int32 GetPosition(string name)
        {
            if (_namePosition.ContainsKey(name))
            {
                return _namePosition[name];
            }

            return -1;
        }

        /// <summary>
        /// Returns 1 when the name is unknown or has no divisor entry; the negative values
        /// EDivisor, IDivisor and IEDivisor are returned as they are, for the caller to resolve.
        /// </summary>
        public Double GetDivisor(String name)
        {
            Int32 pos = GetPosition(name);

            if ((pos >= 0) && (_positionDiv.ContainsKey(pos)))
            {
                return _positionDiv[pos];
            }

            return 1;
        }

        public bool Contains(String name)
        {
            return _namePosition.ContainsKey(name);
        }

        public bool Contains(VariableInfo var)
        {
            return Contains(var.Name);
        }

        public VariableInfo this[String name]
        {
            get { return GetVariable(name); }
        }

        /// <summary>
        /// Loads variable positions and divisors from the xml definition.
        /// </summary>
        public void Load()
        {
            Load(Xml, FieldsQuery);
        }

        /// <summary>
        /// Rebuilds both maps from scratch, so calling Load again replaces the previous contents
        /// rather than adding to them.
        /// </summary>
        protected virtual void Load(string xmlDefinition, string fieldsQuery)
        {
            StringReader sr = new StringReader(xmlDefinition);
            XPathDocument doc = new XPathDocument(XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
            XPathNavigator nav = doc.CreateNavigator();

            XPathNodeIterator fieldIterator;

            try
            {
                // An XPath error or an empty result both end up in the catch, which falls back to
                // every object field.
                fieldIterator = nav.Select(fieldsQuery);

                if ((fieldIterator == null) || (fieldIterator.Count <= 0))
                {
                    throw new Exception("Old version.");
                }
            }
            catch //Old version format
            {
                fieldIterator = nav.Select("//object/field");
            }

            // Taken from the iterator before it moves, so it counts every selected field,
            // including types the switch skips.
            _fieldsCount = fieldIterator.Count;

            _namePosition.Clear();
            _positionDiv.Clear();

            while (fieldIterator.MoveNext())
            {
                String type = fieldIterator.Current.GetAttribute("type", String.Empty);

                switch (type)
                {
                    case "s":
                        {
                            String name = fieldIterator.Current.Value.Trim();
                            // CurrentPosition starts at 1, so the first selected field gets
                            // position 100 and the third gets 300.
                            Int32 pos = fieldIterator.CurrentPosition * 100;
                            String divStr = fieldIterator.Current.GetAttribute("div", String.Empty);
                            Double div;

                            // The div text becomes a sentinel or a positive number. For example,
                            // "0.1" gives 0.1, while "0" and unparsable text give 1. Because
                            // AllowDecimalPoint allows no sign, "-2" fails to parse and also gives
                            // 1, so parsed divisors never collide with the negative sentinels.
                            if (divStr.Equals("I|E"))
                            {
                                div = IEDivisor;
                            }
                            else if (divStr.Equals("I"))
                            {
                                div = IDivisor;
                            }
                            else if (divStr.Equals("E"))
                            {
                                div = EDivisor;
                            }
                            else if (Double.TryParse(divStr, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out div))
                            {
                                if (div == 0)
                                {
                                    div = 1;
                                }
                            }
                            else
                            {
                                div = 1;
                            }

                            Int32 incIdx = 0;

                            String uniqueName = name;

                            // Repeated names get numeric suffixes: three fields named "Temp"
                            // become "Temp", "Temp1" and "Temp2".
                            while (_namePosition.ContainsKey(uniqueName))
                            {
                                uniqueName = name + (++incIdx);
                            }

                            _namePosition.Add(uniqueName, pos);
                            _positionDiv.Add(pos, div);
                        }
                        break;
                    // A matrix field numbers its child elements after its own base: children of
                    // the fourth field get 401, 402 and so on.
                    case "m":
                        {
                            XPathNodeIterator matrixIterator = fieldIterator.Current.SelectChildren(XPathNodeType.Element);

                            Int32 matrixPos = 1;
                            while (matrixIterator.MoveNext())
                            {
                                String name = matrixIterator.Current.Value.Trim();
                                Int32 pos = fieldIterator.CurrentPosition * 100 + matrixPos;

                                Int32 incIdx = 0;

                                String uniqueName = name;

                                while (_namePosition.ContainsKey(uniqueName))
                                {
                                    uniqueName = name + (++incIdx);
                                }

                                _namePosition.Add(uniqueName, pos);

                                matrixPos++;
                            }
                        }
                        break;
                    default:
                        {
                            // Fields of any other type are skipped but still counted in
                            // _fieldsCount.
                            continue;
                        }
                }
            }
        }


        /// <summary>
        /// Verifies if the object is equals Xml definition
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Two definitions are equal when their XML text is equal; the fields query is not
            // compared.
            return ((obj is PackageDefinition) && (Xml == ((PackageDefinition)obj).Xml));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns the definition of data struct.
        /// </summary>
        /// <returns></returns>
        public override String ToString()
        {
            return Xml;
        }

        /// <summary>
        /// Negative sentinels stored as divisors for the div values "E", "I" and "I|E", which
        /// LogPackage resolves per sample.
        /// </summary>
        public const Double EDivisor = -1;
        public const Double IDivisor = -2;
        public const Double IEDivisor = -3;

        /// <summary>
        /// FullPackageFieldsQuery is the query the single-argument constructor uses.
        /// LogPackageFieldsQuery selects only the fields of objects marked logged='y'.
        /// </summary>
        public const String FullPackageFieldsQuery = "//object[string-length(@startAddress)>0]/field";
        public const String LogPackageFieldsQuery = "//object[@logged='y']/field";

        #region Dispose Members

        private bool disposed = false;

        /// <summary>
        /// Sets the XML and both maps to null, so any lookup by name after Dispose throws.
        /// </summary>
        private void Dispose(Boolean disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    Xml = null;
                    _namePosition = null;
                    _positionDiv = null;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
