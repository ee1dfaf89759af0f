/*
 * Holds the power-curve display preferences and converts them to and from XML: four cursor flags
 * with colours, power-factor and MVA step limits, a sample count, layout, an on-screen selection,
 * an XopOption and a list of per-chart preferences. Default builds a preset model. Load fills a
 * fresh model from the sections it finds under a root element, and ToXML writes those same
 * sections. Charts live in one private list searched linearly by Id; lookups and removals act on
 * the first chart with a matching Id, and the id-taking Add replaces such a chart. Clone copies
 * the settings and shares the chart objects.
 */
using System;
using System.Collections.Generic;
using CommonUtilities;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;
using System.Globalization;
using SelviVex.Hmi.Models;

namespace SelviVex.Hmi
{
    /// <summary>
    /// Model composé d'une collection (liste) des éléments suivants:
    ///     - Axis X
    ///     - Axis Y
    ///     - Prises PF
    ///     - Taps Power Curves
    ///     - Samples Power Curves (paires de Axis)
    /// Ne pas utiliser directement les membres de cette classe
    /// lui préférer les accesseurs ou méthodes : "ChartPreferences[]" ou "this[int]"
    /// </summary>
    public partial class PowerCurvePreferencesModel : ICloneable
    {
        /// <summary>
        /// Charts in insertion order. Add(ChartPreferencesModel) does not enforce unique ids, so
        /// lookups return the first match. The initial capacity of 1 only sizes the backing array;
        /// the list grows as charts are added.
        /// </summary>
        private List<ChartPreferencesModel> _charts = new List<ChartPreferencesModel>(1);

        public ChartPreferencesModel[] ChartPreferences
        {
            // ToArray builds a new array on each call, so replacing entries in it leaves _charts
            // unchanged. The chart objects inside are the same ones the model holds.
            get { return _charts.ToArray(); }
        }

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
        /// <summary>
        /// Serialized as an attribute of the cursors element and read back only from there.
        /// </summary>
        private int _samplesSize;
        /// <summary>
        /// Kept and serialized as raw text; Default sets it to "1" and nothing here parses it.
        /// </summary>
        private string _onScreen;
        private ViewLayout _layout;
        private XopOption _xop;

 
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

        public int SamplesSize
        {
            get { return _samplesSize; }
            set { _samplesSize = value; }
        }

        public string OnScreen
        {
            get { return _onScreen; }
            set { _onScreen = value; }
        }

        public ViewLayout Layout
        {
          get { return _layout; }
          set { _layout = value; }
        }

        public XopOption Xop
        {
          get { return _xop; }
          set { _xop = value; }
        }
        /// <summary>
        /// Charge les paramêtres par défaut
        /// </summary>
        /// <returns>Instance de PowerCurvePreferencesModel avec les paramêtres par défaut</returns>
        public static PowerCurvePreferencesModel Default
        {
            get
            {
                // Fields are set directly rather than through the properties. The result holds
                // four charts: the default chart first, then three copies of it with ids 2, 3 and
                // 4, each forced to enabled.
                PowerCurvePreferencesModel model = new PowerCurvePreferencesModel();
                model._iMaxCursor = model._iMaxOverloadCursor = model._userCursor = model._setPointCursor = true;
                model._iMaxCursorColor = Color.Blue;
                model._iMaxOverloadCursorColor = Color.Green;
                model._userCursorColor = Color.Red;
                model._setPointCursorColor = Color.Purple;
                model._pFStart = 0.7;
                model._pFStop = 1;
                model._pFStep = 0.05;
                model._mVAStep = 10;
                model._samplesSize = 50;
                model._onScreen = "1";
                model._layout = ViewLayout.One;
                // Added unchanged, with whatever Id ChartPreferencesModel.Default carries. If that
                // Id were 2, 3 or 4, the matching Add below would remove this entry before
                // appending its copy.
                model._charts.Add(ChartPreferencesModel.Default);
                model.Add(2, ChartPreferencesModel.Default, true);
                model.Add(3, ChartPreferencesModel.Default, true);
                model.Add(4, ChartPreferencesModel.Default, true);
                model._xop = XopOption.None;
                return model;
            }
        }

        public static PowerCurvePreferencesModel Load(string xml)
        {
            // Starts from an empty model, not Default. Any section missing from the XML leaves its
            // fields at the type defaults: false cursors, Color.Empty colours, zero limits and
            // sample count, null OnScreen, each enum's zero value, and no charts.
            PowerCurvePreferencesModel model = new PowerCurvePreferencesModel();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlNodeList root = doc.GetElementsByTagName("root");
            // Only the first root element is used. Each section is looked up with
            // GetElementsByTagName, which searches all descendants, so element order in the file
            // does not matter. For single-valued sections the first match wins.
            if (root != null && root[0].HasChildNodes)
            {
                XmlNodeList onscrees = (root[0] as XmlElement).GetElementsByTagName("onscreen");
                if (onscrees.Count > 0)
                {
                    XmlElement onScreenEl = (XmlElement)onscrees[0];
                    // Stored as the raw inner text, without any parsing.
                    model._onScreen = onScreenEl.InnerText;
                }

                XmlNodeList layouts = (root[0] as XmlElement).GetElementsByTagName("layout");
                if (layouts.Count > 0)
                {
                    XmlElement layoutEl = (XmlElement)layouts[0];
                    // Enum.Parse matches the member name that ToXML writes, for example "One". It
                    // throws ArgumentException for text that names no member.
                    model._layout = (ViewLayout)Enum.Parse(typeof(ViewLayout), layoutEl.InnerText);
                }

                XmlNodeList cursors = (root[0] as XmlElement).GetElementsByTagName("cursors");
                if (cursors.Count > 0)
                {
                    XmlElement cursorsEl = (XmlElement)cursors[0];
                    // A colour is read only when its flag attribute exists, and then the colour
                    // attribute must exist too. Colours are ARGB integers, so Color.Red is stored
                    // and read back as -65536.
                    if (cursorsEl.HasAttribute("IMax"))
                    {
                        model._iMaxCursor = Convert.ToBoolean(cursorsEl.Attributes["IMax"].InnerText);
                        model._iMaxCursorColor = Color.FromArgb(Convert.ToInt32(cursorsEl.Attributes["IMaxColor"].InnerText));
                    }
                    if (cursorsEl.HasAttribute("IMaxOverload"))
                    {
                        model._iMaxOverloadCursor = Convert.ToBoolean(cursorsEl.Attributes["IMaxOverload"].InnerText);
                        model._iMaxOverloadCursorColor = Color.FromArgb(Convert.ToInt32(cursorsEl.Attributes["IMaxOverloadColor"].InnerText));
                    }
                    if (cursorsEl.HasAttribute("UserCursor"))
                    {
                        model._userCursor = Convert.ToBoolean(cursorsEl.Attributes["UserCursor"].InnerText);
                        model._userCursorColor = Color.FromArgb(Convert.ToInt32(cursorsEl.Attributes["UserCursorColor"].InnerText));
                    }
                    if (cursorsEl.HasAttribute("SetPointCursor"))
                    {
                        model._setPointCursor = Convert.ToBoolean(cursorsEl.Attributes["SetPointCursor"].InnerText);
                        model._setPointCursorColor = Color.FromArgb(Convert.ToInt32(cursorsEl.Attributes["SetPointCursorColor"].InnerText));
                    }
                    if (cursorsEl.HasAttribute("SamplesSize"))
                    {
                        // SamplesSize sits on the cursors element, matching where ToXML writes it.
                        model._samplesSize = Convert.ToInt32(cursorsEl.Attributes["SamplesSize"].InnerText);
                    }
                }

                XmlNodeList limits = (root[0] as XmlElement).GetElementsByTagName("limits");
                if (limits.Count > 0)
                {
                    XmlElement el = (XmlElement)limits[0];
                    // All four attributes are required once a limits element is present, and each
                    // goes through ParseLimit.
                    model._pFStart = ParseLimit(el.Attributes["PFStart"].InnerText);
                    model._pFStop = ParseLimit(el.Attributes["PFStop"].InnerText);
                    model._pFStep = ParseLimit(el.Attributes["PFStep"].InnerText);
                    model._mVAStep = ParseLimit(el.Attributes["MVAStep"].InnerText);
                }

                XmlNodeList charts = (root[0] as XmlElement).GetElementsByTagName("chart");
                // Every chart element under root is parsed and appended in document order. No
                // duplicate-id check is made here, so the indexer will return the first one.
                foreach (XmlElement chart in charts)
                {
                    ChartPreferencesModel mdl = ChartPreferencesModel.Parse(chart);
                    model._charts.Add(mdl);
                }

                XmlNodeList xops = (root[0] as XmlElement).GetElementsByTagName("xop");
                if (xops.Count > 0)
                {
                    XmlElement xopEl = (XmlElement)xops[0];
                    // Parsed by member name like layout; ToXML writes it with Enum.GetName.
                    model._xop = (XopOption)Enum.Parse(typeof(XopOption), xopEl.InnerText);                
                }
            }

            return model;
        }

        private static double ParseLimit(string text)
        {
            // ToXML writes limits with Convert.ToString in the current culture, which may use a
            // comma as the decimal mark. Swapping commas for dots and parsing with the invariant
            // culture accepts both forms, so "0,05" and "0.05" both give 0.05.
            return double.Parse(text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Sauvegarde les Preferences du PowerCurvePreferencesModel dans un XmlDocument
        /// </summary>
        /// <returns>Retourne un XmlDocument contenant les preferences</returns>
        public XmlDocument ToXML()
        {
            try
            {
                // Most sections are added with PrependChild, so the final child order of root is
                // xop, onscreen, layout, cursors, limits, then the chart elements in list order.
                // Load does not depend on this order.
                XmlDocument xmlDoc = new XmlDocument();
                XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                XmlElement root = xmlDoc.CreateElement("root");
                // The document is still empty here, so the declaration becomes its first node and
                // root follows it.
                xmlDoc.InsertBefore(xmldecl, xmlDoc.DocumentElement);
                xmlDoc.AppendChild(root);

                XmlElement limits = xmlDoc.CreateElement("limits");
                limits.SetAttribute("PFStart", Convert.ToString(_pFStart));
                limits.SetAttribute("PFStop", Convert.ToString(_pFStop));
                limits.SetAttribute("PFStep", Convert.ToString(_pFStep));
                limits.SetAttribute("MVAStep", Convert.ToString(_mVAStep));
                xmlDoc.DocumentElement.PrependChild(limits);

                XmlElement cursors = xmlDoc.CreateElement("cursors");
                cursors.SetAttribute("IMax", Convert.ToString(_iMaxCursor));
                // Colours are stored as ToArgb integers so Load can rebuild them with
                // Color.FromArgb. Only the ARGB value is kept, not the named-colour identity.
                cursors.SetAttribute("IMaxColor", Convert.ToString(_iMaxCursorColor.ToArgb()));
                cursors.SetAttribute("IMaxOverload", Convert.ToString(_iMaxOverloadCursor));
                cursors.SetAttribute("IMaxOverloadColor", Convert.ToString(_iMaxOverloadCursorColor.ToArgb()));
                cursors.SetAttribute("UserCursor", Convert.ToString(_userCursor));
                cursors.SetAttribute("UserCursorColor", Convert.ToString(_userCursorColor.ToArgb()));
                cursors.SetAttribute("SetPointCursor", Convert.ToString(_setPointCursor));
                cursors.SetAttribute("SetPointCursorColor", Convert.ToString(_setPointCursorColor.ToArgb()));
                cursors.SetAttribute("SamplesSize", Convert.ToString(_samplesSize));
                xmlDoc.DocumentElement.PrependChild(cursors);

                XmlNode layout = xmlDoc.CreateNode(XmlNodeType.Element, "layout", null);
                layout.InnerText = Layout.ToString();
                xmlDoc.DocumentElement.PrependChild(layout);

                XmlNode onScreen = xmlDoc.CreateNode(XmlNodeType.Element, "onscreen", null);
                onScreen.InnerText = OnScreen;
                xmlDoc.DocumentElement.PrependChild(onScreen);

                foreach (ChartPreferencesModel pref in _charts)
                {
                    // Each chart creates its element from this same document so that it can be
                    // appended to root.
                    XmlElement chart = pref.ToXML(xmlDoc);
                    root.AppendChild(chart);
                }

                XmlNode xop = xmlDoc.CreateNode(XmlNodeType.Element, "xop", null);
                xop.InnerText = Enum.GetName(typeof(XopOption), Xop);
                xmlDoc.DocumentElement.PrependChild(xop);

                return xmlDoc;
            }
            catch 
            {
                throw;
            }
        }


        #region Data members
        /// <summary>
        /// Returns the first chart whose Id equals id, or null when none matches, so callers must
        /// handle null.
        /// </summary>
        public ChartPreferencesModel this[int id]
        {
            get
            {
                foreach (ChartPreferencesModel pref in _charts)
                {
                    if (pref.Id == id)
                        return pref;
                }
                return null;
            }
        }
        #endregion

        #region required by PowerCurveModule
        /// <summary>
        /// True when any chart has this Id, whether or not that chart is enabled.
        /// </summary>
        public bool ChartPreferencesExist(int id)
        {
            foreach(ChartPreferencesModel pref in _charts)
            {
                if (pref.Id == id)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the Enable flag of the first chart with this Id. It returns false both when that
        /// chart is disabled and when no chart has the Id.
        /// </summary>
        public bool ChartPreferencesExistAndEnable(int id)
        {
            foreach (ChartPreferencesModel pref in _charts)
            {
                if (pref.Id == id)
                    return pref.Enable;
            }
            return false;
        }
        #endregion

        #region model
        /// <summary>
        /// Appends the given instance itself, without copying it and without replacing a chart that
        /// has the same Id.
        /// </summary>
        public void Add(ChartPreferencesModel chart)
        {
            _charts.Add(chart);
        }
        public void Add(int id, ChartPreferencesModel baseChart)
        {
            // The copy keeps the template's own Enable flag.
            Add(id, baseChart, baseChart.Enable);
        }
        public ChartPreferencesModel Add(int id, ChartPreferencesModel baseChart, bool enable)
        {
            // Builds a new chart with the requested id instead of storing baseChart, so one
            // template can seed several charts, as Default does for ids 2 to 4. Axis configs and
            // tap Y preferences are cloned for the new chart.
            ChartPreferencesModel chart = new ChartPreferencesModel(id);
            chart.Enable = enable;
            chart.XAxis = new AxisPreferencesModel(baseChart.XAxis.Config.Clone(),baseChart.XAxis.Enable);
            chart.XAxis.Min = baseChart.XAxis.Min;
            chart.XAxis.Max = baseChart.XAxis.Max;
            chart.XAxis.IsAuto = baseChart.XAxis.IsAuto;

            chart.YAxis = new AxisPreferencesModel(baseChart.YAxis.Config.Clone(), baseChart.YAxis.Enable);
            chart.YAxis.Min = baseChart.YAxis.Min;
            chart.YAxis.Max = baseChart.YAxis.Max;
            chart.YAxis.IsAuto = baseChart.YAxis.IsAuto;

            if (baseChart.Y2Axis != null)
            {
                // Y2 is copied only when the template has one, and only its config and Enable flag
                // carry over. Its Min, Max and IsAuto stay as the AxisPreferencesModel constructor
                // leaves them.
                chart.Y2Axis = new AxisPreferencesModel(baseChart.Y2Axis.Config.Clone(), baseChart.Y2Axis.Enable);
            }

            for (int i = 0; i < baseChart.TapsPrefs.Length; i++)
            {
                TapsPreferencesModel tap = new TapsPreferencesModel(
                  baseChart.TapsPrefs[i].Taps,
                  baseChart.TapsPrefs[i].Enable
                  );
                tap.YPref = baseChart.TapsPrefs[i].YPref.Clone();

                // Y2Pref stays null when a tap was parsed without a "y2" attribute, so it is
                // cloned only when present.
                if (baseChart.TapsPrefs[i].Y2Pref != null)
                    tap.Y2Pref = baseChart.TapsPrefs[i].Y2Pref.Clone();
                chart.Add(tap);
            }

            for (int i = 0; i < baseChart.SamplesPrefs.Length; i++)
            {
                // Each sample is rebuilt from the template's Enable, axis, colour and IsY2 values.
                SamplesPreferencesModel sample = new SamplesPreferencesModel(
                  baseChart.SamplesPrefs[i].Enable,
                  baseChart.SamplesPrefs[i].XAxis,
                  baseChart.SamplesPrefs[i].YAxis,
                  baseChart.SamplesPrefs[i].Color,
                  baseChart.SamplesPrefs[i].IsY2
                  );
                chart.AddSample(sample);
            }

            // Replaces an existing chart with the same id, removing only the first match. The
            // break right after Remove leaves the foreach before the changed list is enumerated
            // again, which would throw InvalidOperationException. The new chart then goes to the
            // end, so a replacement changes chart order.
            foreach (ChartPreferencesModel pref in _charts)
            {
                if (pref.Id == id)
                {
                    _charts.Remove(pref);
                    break;
                }
            }
            _charts.Add(chart);
            return chart;
        }
        public void Remove(int id)
        {
            // Removes only the first chart with this Id and does nothing when none matches.
            // Returning right after RemoveAt ends the loop before the shifted indices matter.
            for(int i = 0; i < _charts.Count; i++)
            {
                if (_charts[i].Id == id)
                {
                    _charts.RemoveAt(i);
                    return;
                }
            }
        }
        #endregion

        #region ICloneable Members
        public PowerCurvePreferencesModel Copy()
        {
            // Typed shortcut, so callers get a PowerCurvePreferencesModel without casting.
            return (PowerCurvePreferencesModel)this.Clone();
        }
        public object Clone()
        {
            // Scalar settings and colours are copied by value, and the enums and the OnScreen
            // string reference are carried across.
            PowerCurvePreferencesModel pref = new PowerCurvePreferencesModel();
            pref.Layout = this.Layout;
            pref.OnScreen = OnScreen;
            pref.SamplesSize = this.SamplesSize;
            pref.UserCursor = this._userCursor;
            pref.IMaxCursor = this._iMaxCursor;
            pref.IMaxOverloadCursor = this._iMaxOverloadCursor;
            pref.SetPointCursor = this._setPointCursor;
            pref.UserCursorColor = this._userCursorColor;
            pref.IMaxCursorColor = this._iMaxCursorColor;
            pref.IMaxOverloadCursorColor = this._iMaxOverloadCursorColor;
            pref.SetPointCursorColor = this._setPointCursorColor;
            pref.PFStart = this._pFStart;
            pref.PFStop = this._pFStop;
            pref.PFStep = this._pFStep;
            pref.MVAStep = this._mVAStep;
            pref.Xop = this._xop;

            // Uses the single-argument Add, so the clone holds the same ChartPreferencesModel
            // instances as this model. Editing a chart through either model changes both, while
            // adding or removing charts affects only one list.
            foreach (ChartPreferencesModel c in this._charts)
            {
                pref.Add(c);
            }

            return pref;
        }
        #endregion
    } 
}
