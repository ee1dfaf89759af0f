/*
 * Holds the display preferences of the power-curve screen: cursor flags and colours, power-factor
 * limits and steps, the on-screen and selected chart names, tap selection, an XOP option, and a
 * dictionary of per-chart preferences keyed by chart name. Default builds a filled-in instance,
 * while Load parses an XML string into a freshly constructed one, so elements missing from the XML
 * keep plain field defaults rather than Default's values. ToXML writes the same element and
 * attribute names that Load reads, with each chart serialising itself. In the chart dictionary the
 * first chart added under a name wins, and later ones with that name are ignored by both Add and
 * Load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using System.Globalization;

namespace SelviVex.Hmi.Models
{
    public class PowerCurvesScreenPreferences: ICloneable
    {
        #region Properties & Globals
        /// <summary>
        /// Default stamps this onto new instances; Load takes whatever version attribute the XML
        /// holds without comparing it to this value.
        /// </summary>
        public static readonly short CurrentVersion = 1;
        private short _version;
        private bool _userCursor;
        private bool _iMaxCursor;
        private bool _iMaxOverloadCursor;
        private bool _setPointCursor;
        private Color _userCursorColor;
        private Color _iMaxCursorColor;
        private Color _iMaxOverloadCursorColor;
        private Color _setPointCursorColor;
        private double _pFStart;
        private double _pFStop;
        private double _pFStep;
        private double _mVAStep;
        private string _onScreen;
        private string _selectedChart;
        private string _selectedTaps;
        private TapsFromOption _tapsFrom;
        private XopOption _xop;
        /// <summary>
        /// Initialised here so it is never null for instances built through the constructor; Clone
        /// swaps in its own copy.
        /// </summary>
        private Dictionary<string, PowerCurveChartPreferences> _charts = new Dictionary<string, PowerCurveChartPreferences>();
        
        public short Version
        {
            get { return _version; }
            set { _version = value; }
        }
        public bool UserCursor
        {
            get { return _userCursor; }
            set { _userCursor = value; }
        }
        public bool IMaxCursor
        {
            get { return _iMaxCursor; }
            set { _iMaxCursor = value; }
        }
        public bool IMaxOverloadCursor
        {
            get { return _iMaxOverloadCursor; }
            set { _iMaxOverloadCursor = value; }
        }
        public bool SetPointCursor
        {
            get { return _setPointCursor; }
            set { _setPointCursor = value; }
        }
        public Color UserCursorColor
        {
            get { return _userCursorColor; }
            set { _userCursorColor = value; }
        }
        public Color IMaxCursorColor
        {
            get { return _iMaxCursorColor; }
            set { _iMaxCursorColor = value; }
        }
        public Color IMaxOverloadCursorColor
        {
            get { return _iMaxOverloadCursorColor; }
            set { _iMaxOverloadCursorColor = value; }
        }
        public Color SetPointCursorColor
        {
            get { return _setPointCursorColor; }
            set { _setPointCursorColor = value; }
        }
        public double PFStart
        {
            get { return _pFStart; }
            set { _pFStart = value; }
        }
        public double PFStop
        {
            get { return _pFStop; }
            set { _pFStop = value; }
        }
        public double PFStep
        {
            get { return _pFStep; }
            set { _pFStep = value; }
        }
        public double MVAStep
        {
            get { return _mVAStep; }
            set { _mVAStep = value; }
        }
        public string OnScreen
        {
            get { return _onScreen; }
            set { _onScreen = value; }
        }
        public string SelectedChart
        {
            get { return _selectedChart; }
            set { _selectedChart = value; }
        }
        public string SelectedTaps
        {
            get { return _selectedTaps; }
            set { _selectedTaps = value; }
        }
        public TapsFromOption TapsFrom
        {
            get { return _tapsFrom; }
            set { _tapsFrom = value; }
        }
        public XopOption Xop
        {
            get { return _xop; }
            set { _xop = value; }
        }
        /// <summary>
        /// Returns the dictionary's live Values view, so later Add or Remove calls show through it,
        /// and it reflects no particular order of insertion.
        /// </summary>
        public ICollection<PowerCurveChartPreferences> ChartPreferences
        {
            get { return _charts.Values; }
        }
        #endregion

        /// <summary>
        /// Each read builds a new instance, so callers may change the result without touching any
        /// shared copy. Adding the three system charts throws ArgumentException if two of them
        /// report the same Name.
        /// </summary>
        public static PowerCurvesScreenPreferences Default
        {
            get
            {
                PowerCurvesScreenPreferences preferences = new PowerCurvesScreenPreferences();
                preferences._version = PowerCurvesScreenPreferences.CurrentVersion;
                preferences._iMaxCursor = preferences._iMaxOverloadCursor = preferences._userCursor = preferences._setPointCursor = true;
                preferences._iMaxCursorColor = Color.Blue;
                preferences._iMaxOverloadCursorColor = Color.Green;
                preferences._userCursorColor = Color.Red;
                preferences._setPointCursorColor = Color.Purple;
                preferences._pFStart  = 0.7;
                // The float literals 1F and 10F convert to double exactly, giving 1.0 and 10.0.
                preferences._pFStop = 1F;
                preferences._pFStep = 0.05;
                preferences._mVAStep = 10F;
                // OnScreen is a '|'-separated list; this yields "American|Circle
                // (Secondary)|Circle (Primary)", which GetTapNames splits into three entries.
                preferences._onScreen = String.Format(CultureInfo.InvariantCulture, "{0}|{1}|{2}", "American", "Circle (Secondary)", "Circle (Primary)");
                preferences._selectedChart = String.Format(CultureInfo.InvariantCulture, "{0}", "Circle (Primary)");
                preferences._tapsFrom = TapsFromOption.Heat;
                preferences.SelectedTaps = "1,1,1";
                preferences._xop = XopOption.None;
                PowerCurveChartPreferences chart = PowerCurveChartPreferences.SystemDefault_American;
                preferences._charts.Add(chart.Name, chart);
                chart = PowerCurveChartPreferences.SystemDefault_CircleSec;
                preferences._charts.Add(chart.Name, chart);
                chart = PowerCurveChartPreferences.SystemDefault_CirclePrim;
                preferences._charts.Add(chart.Name, chart);

                return preferences;
            }
        }

        #region Constructor, XML, etc.
        /// <summary>
        /// Leaves every field at its type default: false flags, Color.Empty colours, zero numbers
        /// and version, null strings, the zero value of each enum, and an empty chart dictionary.
        /// </summary>
        public PowerCurvesScreenPreferences()
        {
        }
        public static PowerCurvesScreenPreferences Load(string xml)
        {
            PowerCurvesScreenPreferences preferences = new PowerCurvesScreenPreferences();

            XmlDocument xDoc = new XmlDocument();
            // With no resolver, loading does not fetch external resources such as DTDs or external
            // entities.
            xDoc.XmlResolver = null;
            xDoc.LoadXml(xml);
            // GetElementsByTagName searches the whole document and returns an empty list, not
            // null, when nothing matches. A root element with no children returns the bare
            // constructed instance.
            XmlNodeList xNodes = xDoc.GetElementsByTagName("root");

            if (xNodes != null && xNodes[0].HasChildNodes)
            {
                if (((XmlElement)xNodes[0]).HasAttribute("version"))
                {
                    // Convert.ToInt16 throws FormatException for non-numeric text and
                    // OverflowException outside -32768..32767.
                    preferences._version = Convert.ToInt16(((XmlElement)xNodes[0]).Attributes["version"].InnerText, CultureInfo.InvariantCulture);
                }
                // Each section below takes only the first element of its name found anywhere under
                // root, and skips the section when none exists.
                XmlNodeList nodes = ((XmlElement)xNodes[0]).GetElementsByTagName("onscreen");
                if (nodes.Count > 0)
                {
                    XmlElement node = (XmlElement)nodes[0];
                    preferences._onScreen = node.InnerText.ToString();
                }
                nodes = ((XmlElement)xNodes[0]).GetElementsByTagName("taps");
                if (nodes.Count > 0)
                {
                    XmlElement node = (XmlElement)nodes[0];
                    preferences._selectedTaps = node.InnerText.ToString();
                    // Once a taps element exists, its From attribute is required; Enum.Parse is
                    // case-sensitive here, accepts numeric strings too, and throws
                    // ArgumentException for an unknown name.
                    preferences._tapsFrom = (TapsFromOption)Enum.Parse(typeof(TapsFromOption), node.Attributes["From"].InnerText);
                }
                nodes = ((XmlElement)xNodes[0]).GetElementsByTagName("cursors");
                if (nodes.Count > 0)
                {
                    XmlElement node = (XmlElement)nodes[0];
                    // Each cursor flag is optional, but when it is present its matching colour
                    // attribute must also be present. The flag text "True" or "False" is what
                    // Convert.ToString(bool) writes in ToXML, and Convert.ToBoolean accepts it
                    // case-insensitively.
                    if (node.HasAttribute("IMax"))
                    {
                        preferences._iMaxCursor = Convert.ToBoolean(node.Attributes["IMax"].InnerText);
                        // Colours round-trip as signed ARGB integers; for example Color.Red is
                        // 0xFFFF0000, stored as -65536.
                        preferences._iMaxCursorColor = Color.FromArgb(Convert.ToInt32(node.Attributes["IMaxColor"].InnerText));
                    }
                    if (node.HasAttribute("IMaxOverload"))
                    {
                        preferences._iMaxOverloadCursor = Convert.ToBoolean(node.Attributes["IMaxOverload"].InnerText);
                        preferences._iMaxOverloadCursorColor = Color.FromArgb(Convert.ToInt32(node.Attributes["IMaxOverloadColor"].InnerText));
                    }
                    if (node.HasAttribute("UserCursor"))
                    {
                        preferences._userCursor = Convert.ToBoolean(node.Attributes["UserCursor"].InnerText);
                        preferences._userCursorColor = Color.FromArgb(Convert.ToInt32(node.Attributes["UserCursorColor"].InnerText));
                    }
                    if (node.HasAttribute("SetPointCursor"))
                    {
                        preferences._setPointCursor = Convert.ToBoolean(node.Attributes["SetPointCursor"].InnerText);
                        preferences._setPointCursorColor = Color.FromArgb(Convert.ToInt32(node.Attributes["SetPointCursorColor"].InnerText));
                    }
                }
                nodes = ((XmlElement)xNodes[0]).GetElementsByTagName("limits");
                if (nodes.Count > 0)
                {
                    XmlElement node = (XmlElement)nodes[0];
                    // ToXML writes the current culture, so a decimal comma ("0,7") is read as a
                    // point, and the values read back whatever the culture they were saved under.
                    preferences._pFStart = Convert.ToDouble(node.Attributes["PFStart"].InnerText.Replace(',', '.'), CultureInfo.InvariantCulture);
                    // Once a limits element exists, all four attributes are required, and a
                    // missing one fails on the null attribute.
                    preferences._pFStop = Convert.ToDouble(node.Attributes["PFStop"].InnerText.Replace(',', '.'), CultureInfo.InvariantCulture);
                    preferences._pFStep = Convert.ToDouble(node.Attributes["PFStep"].InnerText.Replace(',', '.'), CultureInfo.InvariantCulture);
                    preferences._mVAStep = Convert.ToDouble(node.Attributes["MVAStep"].InnerText.Replace(',', '.'), CultureInfo.InvariantCulture);
                }
                nodes = ((XmlElement)xNodes[0]).GetElementsByTagName("xop");
                if (nodes.Count > 0)
                {
                    XmlElement node = (XmlElement)nodes[0];
                    // Parsed the same way as the taps From attribute, so the name must match a
                    // XopOption member exactly.
                    preferences._xop = (XopOption)Enum.Parse(typeof(XopOption), node.InnerText);
                }
                nodes = ((XmlElement)xNodes[0]).GetElementsByTagName("selectedChart");
                if (nodes.Count > 0)
                {
                    XmlElement node = (XmlElement)nodes[0];
                    preferences._selectedChart = node.InnerText;
                }
                nodes = ((XmlElement)xNodes[0]).GetElementsByTagName("charts");
                // Requires the charts element to have child nodes; an empty charts element leaves
                // the dictionary empty.
                if (nodes != null && nodes.Count > 0 && nodes[0].HasChildNodes)
                {
                    // Matches chart elements at any depth under charts, not only direct children.
                    XmlNodeList chartNodes = ((XmlElement)nodes[0]).GetElementsByTagName("chart");
                    foreach (XmlElement chartNode in chartNodes)
                    {
                        PowerCurveChartPreferences chart = PowerCurveChartPreferences.Parse(chartNode);
                        // When two chart elements parse to the same Name, the first one kept in
                        // document order wins.
                        if (!preferences._charts.ContainsKey(chart.Name))
                        {
                            preferences._charts.Add(chart.Name, chart);
                        }
                        
                    }
                }
            }
            return preferences;
        }

        /// <summary>
        /// Because each section is prepended, the root's children end up ordered taps,
        /// selectedChart, xop, onscreen, cursors, limits, with charts appended last. Load finds
        /// sections by name, so this order does not matter to it.
        /// </summary>
        public XmlDocument ToXML()
        {
            try
            {
                XmlDocument xDoc = new XmlDocument();
                XmlDeclaration xmldecl = xDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                XmlElement xRoot = xDoc.CreateElement("root");
                // Writes the instance's Version rather than CurrentVersion, so a loaded document
                // keeps its own version and a constructor-built instance writes 0.
                xRoot.SetAttribute("version", Version.ToString(CultureInfo.InvariantCulture));
                // The document is still empty here, so DocumentElement is null and the declaration
                // is simply added first; the root then follows it.
                xDoc.InsertBefore(xmldecl, xDoc.DocumentElement);
                xDoc.AppendChild(xRoot);
                
                XmlElement limitsElement = xDoc.CreateElement("limits");
                // These four values are written in the current culture; the comma-to-point
                // handling in Load depends on this.
                limitsElement.SetAttribute("PFStart", Convert.ToString(_pFStart));
                limitsElement.SetAttribute("PFStop", Convert.ToString(_pFStop));
                limitsElement.SetAttribute("PFStep", Convert.ToString(_pFStep));
                limitsElement.SetAttribute("MVAStep", Convert.ToString(_mVAStep));
                xDoc.DocumentElement.PrependChild(limitsElement);

                XmlElement cursorsElement = xDoc.CreateElement("cursors");
                cursorsElement.SetAttribute("IMax", Convert.ToString(_iMaxCursor));
                cursorsElement.SetAttribute("IMaxColor", Convert.ToString(_iMaxCursorColor.ToArgb()));
                cursorsElement.SetAttribute("IMaxOverload", Convert.ToString(_iMaxOverloadCursor));
                cursorsElement.SetAttribute("IMaxOverloadColor", Convert.ToString(_iMaxOverloadCursorColor.ToArgb()));
                cursorsElement.SetAttribute("UserCursor", Convert.ToString(_userCursor));
                cursorsElement.SetAttribute("UserCursorColor", Convert.ToString(_userCursorColor.ToArgb()));
                cursorsElement.SetAttribute("SetPointCursor", Convert.ToString(_setPointCursor));
                cursorsElement.SetAttribute("SetPointCursorColor", Convert.ToString(_setPointCursorColor.ToArgb()));
                xDoc.DocumentElement.PrependChild(cursorsElement);

                XmlNode onScreen = xDoc.CreateNode(XmlNodeType.Element, "onscreen", null);
                onScreen.InnerText = OnScreen;
                xDoc.DocumentElement.PrependChild(onScreen);
                
                XmlNode xXop = xDoc.CreateNode(XmlNodeType.Element, "xop", null);
                xXop.InnerText = Enum.GetName(typeof(XopOption), Xop);
                xDoc.DocumentElement.PrependChild(xXop);

                XmlNode selectedChart = xDoc.CreateNode(XmlNodeType.Element, "selectedChart", null);
                selectedChart.InnerText = SelectedChart;
                xDoc.DocumentElement.PrependChild(selectedChart);

                XmlNode selected = xDoc.CreateNode(XmlNodeType.Element, "taps", null);
                XmlAttribute tapsFromAttr = xDoc.CreateAttribute("From");
                tapsFromAttr.Value = Enum.GetName(typeof(TapsFromOption), TapsFrom);
                selected.Attributes.Append(tapsFromAttr);
                selected.InnerText = SelectedTaps;
                xDoc.DocumentElement.PrependChild(selected);

                XmlElement charts = xDoc.CreateElement("charts");
                xDoc.DocumentElement.AppendChild(charts);
                // Each chart builds its element through this xDoc, so the element belongs to the
                // same document and can be appended.
                foreach (PowerCurveChartPreferences chart in _charts.Values)
                {
                    XmlElement chartElement = chart.ToXML(xDoc);
                    charts.AppendChild(chartElement);
                }
                return xDoc;
            }
            catch { throw; }
        }
        #endregion

        #region Misc.
        public string[] GetTapNames()
        {
            // A constructor-built instance loaded without an onscreen element has a null OnScreen,
            // and Split then throws. An empty string yields one empty entry.
            return OnScreen.Split('|');
        }
        #endregion

        #region Charts
        public PowerCurveChartPreferences this[string name]
        {
            // Returns null for an unknown name instead of throwing KeyNotFoundException; a null
            // name still throws ArgumentNullException from the dictionary.
            get { if (_charts.ContainsKey(name)) return _charts[name]; else return null; }
        }
        public bool ChartPreferencesExist(string name)
        {
            return _charts.ContainsKey(name);
        }
        public bool ChartPreferencesExistAndEnable(string name)
        {
            // False when no chart of that name exists; otherwise the result is that chart's own
            // Enable flag.
            return _charts.ContainsKey(name) && _charts[name].Enable;
        }
        public void Add(PowerCurveChartPreferences chart)
        {
            // An existing entry with the same Name is kept and the new chart is dropped, so
            // replacing a chart needs Remove first.
            if (!_charts.ContainsKey(chart.Name))
            {
                _charts.Add(chart.Name, chart);
            }
        }
        public void Remove(string name)
        {
            // Returns quietly when the name is absent.
            _charts.Remove(name);
        }
        public void Remove(PowerCurveChartPreferences chart)
        {
            // Removes by name, so it drops whichever chart is stored under that name, even if that
            // is a different object.
            _charts.Remove(chart.Name);
        }
        #endregion

        #region Clone
        /// <summary>
        /// The copy gets its own chart dictionary holding the same chart objects, along with
        /// SelectedTaps and Version.
        /// </summary>
        public Object Clone()
        {
            // The object initializer goes through the property setters, and the new dictionary
            // replaces the field's default one. Because the chart objects are shared, editing a
            // chart through either instance changes both, while Add and Remove affect only the
            // instance they are called on.
            return new PowerCurvesScreenPreferences
            {
                OnScreen = this.OnScreen,
                UserCursor = this.UserCursor,
                IMaxCursor = this.IMaxCursor,
                IMaxOverloadCursor = this.IMaxOverloadCursor,
                SetPointCursor = this.SetPointCursor,
                UserCursorColor = this.UserCursorColor,
                IMaxCursorColor = this.IMaxCursorColor,
                IMaxOverloadCursorColor = this.IMaxOverloadCursorColor,
                SetPointCursorColor = this.SetPointCursorColor,
                PFStart = this.PFStart,
                PFStop = this.PFStop,
                PFStep = this.PFStep,
                MVAStep = this.MVAStep,
                Xop = this.Xop,
                SelectedChart = this.SelectedChart,
                TapsFrom = this.TapsFrom,
                SelectedTaps = this.SelectedTaps,
                Version = this.Version,
                _charts = new Dictionary<string, PowerCurveChartPreferences>(this._charts)
            };
        }
        #endregion
    }
}
