/*
 * Stores the power-curve display preferences and moves them to and from XML. These cover the
 * cursor flags and colors, the power-factor and MVA step limits, a sample size and an on-screen
 * string, plus a list of per-chart entries. Each chart entry holds its axes, its tap-based curve
 * entries and its sample series. Save builds the document from the nested classes' ToXML methods
 * and stores it through the WebClient shared-preference calls under
 * "PowerCurves"/"PowerCurves.xml". The parameterless Load reads that same document back, and
 * Load(string) parses it through the matching Parse methods. Each Parse and ToXML pair must use
 * the same element and attribute names for a round trip to work.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using System.Data;
using SelviVex.Hmi.Client;
using SelviVex.Diagnostics;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Charts are kept in one list and found by a linear scan on Id, which returns the first match.
    /// Only Add(id, baseChart, enable) replaces a chart that has the same id; the other Add
    /// overload does not check for one.
    /// </summary>
    public class PowerCurvePreferencesModel
    {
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
        /// The sample count is written as the "SamplesSize" attribute of the cursors element.
        /// Default sets it to 50.
        /// </summary>
        private int _samplesSize;
        /// <summary>
        /// Kept as free text in the "onscreen" element. Load takes the element's inner text as it
        /// is, and Default sets it to "1".
        /// </summary>
        private string _onScreen;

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

        /// <summary>
        /// Builds a new instance on every get, so callers can change the result without touching
        /// any shared state. The result holds four enabled charts with ids 1 to 4, each built from
        /// ChartPreferencesModel.Default.
        /// </summary>
        public static PowerCurvePreferencesModel Default
        {
            get
            {
                PowerCurvePreferencesModel defaultPref = new PowerCurvePreferencesModel();

                // A chained assignment that turns on all four cursors at once.
                defaultPref._iMaxCursor = defaultPref._iMaxOverloadCursor = defaultPref._userCursor = defaultPref._setPointCursor = true;
                defaultPref._iMaxCursorColor = Color.Blue;
                defaultPref._iMaxOverloadCursorColor = Color.Green;
                defaultPref._userCursorColor = Color.Red;
                defaultPref._setPointCursorColor = Color.Purple;
                defaultPref._pFStart = 0.1;
                defaultPref._pFStop = 0.90;
                defaultPref._pFStep = 0.10;
                defaultPref._mVAStep = 10;
                defaultPref._samplesSize = 50;
                defaultPref._onScreen = "1";

                // ChartPreferencesModel.Default always has id 1, so it goes straight into the list
                // as chart 1.
                defaultPref._charts.Add(ChartPreferencesModel.Default);

                // Each call reads ChartPreferencesModel.Default again, so it uses the current
                // ModelManager values. Add then copies that chart under the new id, with its own
                // cloned axis configs.
                defaultPref.Add(2, ChartPreferencesModel.Default, true);
                defaultPref.Add(3, ChartPreferencesModel.Default, true);
                defaultPref.Add(4, ChartPreferencesModel.Default, true);
                return defaultPref;
            }
        }

        /// <summary>
        /// Starts from a bare instance, not from Default. Anything the XML leaves out keeps its C#
        /// default value: false, an empty Color, 0, null, and no charts at all.
        /// </summary>
        public static PowerCurvePreferencesModel Load(string xml)
        {
            PowerCurvePreferencesModel pref = new PowerCurvePreferencesModel();

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, the parser does not fetch external DTDs or entities that the text
            // refers to.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xml);

            XmlNodeList elemList = xmlDoc.GetElementsByTagName("root");
            // Only the first "root" element is read. A root with no child nodes gives back the
            // bare instance.
            if (elemList != null && elemList[0].HasChildNodes)
            {
                // GetElementsByTagName searches all descendants, not just direct children, and
                // only the first "onscreen" match is used.
                XmlNodeList onscreenElemList = ((XmlElement)elemList[0]).GetElementsByTagName("onscreen");
                if (onscreenElemList.Count > 0)
                {
                    XmlElement onscreenElem = (XmlElement)onscreenElemList[0];
                    pref._onScreen = onscreenElem.InnerText;
                }

                XmlNodeList cursorsElemList = ((XmlElement)elemList[0]).GetElementsByTagName("cursors");
                if (cursorsElemList.Count > 0)
                {
                    XmlElement cursorsElem = (XmlElement)cursorsElemList[0];
                    // A cursor flag is read only if its attribute is present. Once it is present,
                    // the matching "...Color" attribute must also exist, or the indexer returns
                    // null and InnerText throws.
                    if (cursorsElem.HasAttribute("IMax"))
                    {
                        pref._iMaxCursor = Convert.ToBoolean(cursorsElem.Attributes["IMax"].InnerText);
                        // Colors are stored as signed ARGB integers. For example, Color.Blue is
                        // written as -16776961. FromArgb gives back the same ARGB value, but the
                        // result is not a named color, so it does not compare equal to Color.Blue.
                        pref._iMaxCursorColor = Color.FromArgb(Convert.ToInt32(cursorsElem.Attributes["IMaxColor"].InnerText));
                    }
                    if (cursorsElem.HasAttribute("IMaxOverload"))
                    {
                        pref._iMaxOverloadCursor = Convert.ToBoolean(cursorsElem.Attributes["IMaxOverload"].InnerText);
                        pref._iMaxOverloadCursorColor = Color.FromArgb(Convert.ToInt32(cursorsElem.Attributes["IMaxOverloadColor"].InnerText));
                    }
                    if (cursorsElem.HasAttribute("UserCursor"))
                    {
                        pref._userCursor = Convert.ToBoolean(cursorsElem.Attributes["UserCursor"].InnerText);
                        pref._userCursorColor = Color.FromArgb(Convert.ToInt32(cursorsElem.Attributes["UserCursorColor"].InnerText));
                    }
                    if (cursorsElem.HasAttribute("SetPointCursor"))
                    {
                        pref._setPointCursor = Convert.ToBoolean(cursorsElem.Attributes["SetPointCursor"].InnerText);
                        pref._setPointCursorColor = Color.FromArgb(Convert.ToInt32(cursorsElem.Attributes["SetPointCursorColor"].InnerText));
                    }
                    if (cursorsElem.HasAttribute("SamplesSize"))
                    {
                        pref._samplesSize = Convert.ToInt32(cursorsElem.Attributes["SamplesSize"].InnerText);
                    }
                }

                XmlNodeList limitsElemList = ((XmlElement)elemList[0]).GetElementsByTagName("limits");
                // If a "limits" element exists, all four attributes are required.
                if (limitsElemList.Count > 0)
                {
                    XmlElement limitsElem = (XmlElement)limitsElemList[0];
                    pref._pFStart = Convert.ToDouble(limitsElem.Attributes["PFStart"].InnerText);
                    pref._pFStop = Convert.ToDouble(limitsElem.Attributes["PFStop"].InnerText);
                    pref._pFStep = Convert.ToDouble(limitsElem.Attributes["PFStep"].InnerText);
                    pref._mVAStep = Convert.ToDouble(limitsElem.Attributes["MVAStep"].InnerText);
                }

                // Every "chart" element anywhere under root is parsed and added in document order.
                // Two elements with the same id both end up in the list.
                XmlNodeList chartElemList = ((XmlElement)elemList[0]).GetElementsByTagName("chart");
                foreach (XmlElement chartElem in chartElemList)
                {
                    ChartPreferencesModel chart = ChartPreferencesModel.Parse(chartElem);
                    pref._charts.Add(chart);
                }
            }

            return pref;
        }

        /// <summary>
        /// Returns null when the client is not connected, the file does not exist, the text is
        /// empty, or any step throws. A thrown exception is logged first, so a null result just
        /// means no stored preferences could be read.
        /// </summary>
        public static PowerCurvePreferencesModel Load()
        {
            try
            {
                // The existence check and the read below both go through the shared-preference
                // calls, where Save stores the file, with the same folder and file names.
                if (WebClient.Instance.Connected && WebClient.Instance.SharedPreferenceExists("PowerCurves", "PowerCurves.xml"))
                {
                    string xml = WebClient.Instance.RetrieveSharedPreferenceAsString("PowerCurves", "PowerCurves.xml");
                    if (!string.IsNullOrEmpty(xml))
                    {
                        return Load(xml);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the exception at Alert priority under the "HMI.PowerCurves.Load" source
                // tag, stamped with the current UTC time from TimeClient.
                Logger.Instance.Publish(Priority.Alert, TimeClient.Instance.DateTimeUtcNow, "HMI.PowerCurves.Load", ex, true, true);
            }

            return null;
        }

        /// <summary>
        /// Returns true only when the client is connected and SaveSharedPreference reports success.
        /// Any exception while building or sending the document is logged and gives false.
        /// </summary>
        public static bool Save(PowerCurvePreferencesModel pref)
        {
            bool ret;
            try
            {
                XmlDocument xmlDoc = new XmlDocument();

                XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                XmlElement root = xmlDoc.CreateElement("root");
                // DocumentElement is still null at this point, so InsertBefore appends the
                // declaration. It becomes the first child, and the root is appended after it.
                xmlDoc.InsertBefore(xmldecl, xmlDoc.DocumentElement);
                xmlDoc.AppendChild(root);

                XmlElement limits = xmlDoc.CreateElement("limits");
                limits.SetAttribute("PFStart", Convert.ToString(pref._pFStart));
                limits.SetAttribute("PFStop", Convert.ToString(pref._pFStop));
                limits.SetAttribute("PFStep", Convert.ToString(pref._pFStep));
                limits.SetAttribute("MVAStep", Convert.ToString(pref._mVAStep));
                // Each PrependChild puts its element in front of the ones added before it. The
                // final order under root is onscreen, cursors, limits, and then the charts. Load
                // looks elements up by tag name, so this order does not matter when reading.
                xmlDoc.DocumentElement.PrependChild(limits);

                XmlElement cursors = xmlDoc.CreateElement("cursors");
                cursors.SetAttribute("IMax", Convert.ToString(pref._iMaxCursor));
                // ToArgb turns the color into the signed integer that Load reads back with
                // FromArgb.
                cursors.SetAttribute("IMaxColor", Convert.ToString(pref._iMaxCursorColor.ToArgb()));
                cursors.SetAttribute("IMaxOverload", Convert.ToString(pref._iMaxOverloadCursor));
                cursors.SetAttribute("IMaxOverloadColor", Convert.ToString(pref._iMaxOverloadCursorColor.ToArgb()));
                cursors.SetAttribute("UserCursor", Convert.ToString(pref._userCursor));
                cursors.SetAttribute("UserCursorColor", Convert.ToString(pref._userCursorColor.ToArgb()));
                cursors.SetAttribute("SetPointCursor", Convert.ToString(pref._setPointCursor));
                cursors.SetAttribute("SetPointCursorColor", Convert.ToString(pref._setPointCursorColor.ToArgb()));
                cursors.SetAttribute("SamplesSize", Convert.ToString(pref._samplesSize));
                xmlDoc.DocumentElement.PrependChild(cursors);

                XmlNode onScreen = xmlDoc.CreateNode(XmlNodeType.Element, "onscreen", null);
                onScreen.InnerText = pref.OnScreen;
                xmlDoc.DocumentElement.PrependChild(onScreen);

                // Charts are written in list order. After an Add(id, ...) replacement, that order
                // can differ from the id order.
                foreach (ChartPreferencesModel chart in pref._charts)
                {
                    XmlElement chartElem = chart.ToXML(xmlDoc);
                    root.AppendChild(chartElem);
                }

                // InnerXml includes the XML declaration. When the client is not connected, nothing
                // is sent and the method returns false.
                ret = WebClient.Instance.Connected
                    ? WebClient.Instance.SaveSharedPreference("PowerCurves",
                        "PowerCurves.xml", xmlDoc.InnerXml)
                    : false;
            }
            catch (Exception ex)
            {
                // Logs under the "HMI.PowerCurves.Save" source tag, and the method then returns
                // false.
                Logger.Instance.Publish(Priority.Alert, TimeClient.Instance.DateTimeUtcNow, "HMI.PowerCurves.Save", ex, true, true);
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Returns the first chart whose Id matches, or null when none does.
        /// </summary>
        public ChartPreferencesModel this[int id]
        {
            get
            {
                foreach (ChartPreferencesModel chart in _charts)
                {
                    if (chart.Id == id)
                    {
                        return chart;
                    }
                }
                return null;
            }
        }

        public bool ChartPreferencesExist(int id)
        {
            foreach (ChartPreferencesModel chart in _charts)
            {
                if (chart.Id == id)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gives the Enable flag of the first chart with that id. A result of false can mean the
        /// chart is missing or that it is disabled.
        /// </summary>
        public bool ChartPreferencesExistAndEnable(int id)
        {
            foreach (ChartPreferencesModel chart in _charts)
            {
                if (chart.Id == id)
                {
                    return chart.Enable;
                }
            }
            return false;
        }

        /// <summary>
        /// Appends the chart without checking for a duplicate id. The indexer then keeps returning
        /// the earlier chart with that id.
        /// </summary>
        public void Add(ChartPreferencesModel chart)
        {
            _charts.Add(chart);
        }

        /// <summary>
        /// Uses the base chart's own Enable flag for the copy.
        /// </summary>
        public void Add(int id, ChartPreferencesModel baseChart)
        {
            Add(id, baseChart, baseChart.Enable);
        }

        /// <summary>
        /// Builds a new chart with the given id from the base chart's settings, puts it in place of
        /// any chart already using that id, and returns it. The caller can keep editing the result,
        /// because the axis and pencil configs are clones and not shared with the base.
        /// </summary>
        public ChartPreferencesModel Add(int id, ChartPreferencesModel baseChart, bool enable)
        {
            ChartPreferencesModel chart = new ChartPreferencesModel(id);
            chart.Enable = enable;
            // The config is cloned so that changes to the new axis do not reach the base chart.
            // Min, Max and IsAuto pass through to that cloned config, so the next lines set those
            // values on the clone whatever Clone itself copied.
            chart.XAxis = new AxisPreferencesModel(baseChart.XAxis.Config.Clone(), baseChart.XAxis.Enable);
            chart.XAxis.Min = baseChart.XAxis.Min;
            chart.XAxis.Max = baseChart.XAxis.Max;
            chart.XAxis.IsAuto = baseChart.XAxis.IsAuto;
            chart.YAxis = new AxisPreferencesModel(baseChart.YAxis.Config.Clone(), baseChart.YAxis.Enable);
            chart.YAxis.Min = baseChart.YAxis.Min;
            chart.YAxis.Max = baseChart.YAxis.Max;
            chart.YAxis.IsAuto = baseChart.YAxis.IsAuto;

            // For Y2, only the cloned config and the Enable flag are taken; its range comes from
            // the clone alone. A base chart without Y2 gives a copy without Y2.
            if (baseChart.Y2Axis != null)
                chart.Y2Axis = new AxisPreferencesModel(baseChart.Y2Axis.Config.Clone(), baseChart.Y2Axis.Enable);

            // TapsPrefs returns a new array. Each tap entry is rebuilt with cloned pencil configs,
            // so the two charts do not share them.
            for (int i = 0; i < baseChart.TapsPrefs.Length; i++)
            {
                TapsPreferencesModel tpref = new TapsPreferencesModel(baseChart.TapsPrefs[i].Taps, baseChart.TapsPrefs[i].Enable);
                tpref.YPref = baseChart.TapsPrefs[i].YPref.Clone();
                tpref.Y2Pref = baseChart.TapsPrefs[i].Y2Pref.Clone();
                chart.Add(tpref);
            }

            // A sample holds only strings, a Color and bools, all immutable, so copying the field
            // values gives an independent entry.
            for (int i = 0; i < baseChart.SamplesPrefs.Length; i++)
            {
                SamplesPreferencesModel spref = new SamplesPreferencesModel(baseChart.SamplesPrefs[i].Enable, baseChart.SamplesPrefs[i].XAxis,
                    baseChart.SamplesPrefs[i].YAxis, baseChart.SamplesPrefs[i].Color, baseChart.SamplesPrefs[i].IsY2);
                chart.AddSample(spref);
            }

            // Only the first chart with the same id is removed. The break is needed because
            // removing from a List during foreach makes the next step of the loop throw
            // InvalidOperationException.
            foreach (ChartPreferencesModel prefItem in _charts)
            {
                if (prefItem.Id == id)
                {
                    _charts.Remove(prefItem);
                    break;
                }
            }
            // The replacement goes at the end of the list. For example, replacing id 2 in
            // [1,2,3,4] gives [1,3,4,2], and Save writes the charts in that order.
            _charts.Add(chart);
            return chart;
        }

        /// <summary>
        /// Removes only the first chart with that id, and does nothing if there is none.
        /// </summary>
        public void Remove(int id)
        {
            for (int i = 0; i < _charts.Count; i++)
            {
                if (_charts[i].Id == id)
                {
                    _charts.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Field initializers run before any constructor body, so the list already exists when
        /// Default and Load start adding to it.
        /// </summary>
        private List<ChartPreferencesModel> _charts = new List<ChartPreferencesModel>(1);

        /// <summary>
        /// One chart's settings: its id, Enable flag, X, Y and optional Y2 axes, the tap-based
        /// curve entries and the sample series. The id is fixed by the constructor. A chart made
        /// with the constructor alone has null axes until they are set, and ToXML needs XAxis and
        /// YAxis.
        /// </summary>
        public class ChartPreferencesModel
        {
            private int _id;
            private bool _enable;
            private AxisPreferencesModel _xAxisPref;
            private AxisPreferencesModel _yAxisPref;
            private AxisPreferencesModel _y2AxisPref;
            private List<TapsPreferencesModel> _tapsPref = new List<TapsPreferencesModel>();
            private List<SamplesPreferencesModel> _samplesPref = new List<SamplesPreferencesModel>();

            public ChartPreferencesModel(int id)
            {
                _id = id;
            }

            public int Id { get { return _id; } }

            public bool Enable
            {
                get { return _enable; }
                set { _enable = value; }
            }

            public AxisPreferencesModel XAxis
            {
                get { return _xAxisPref; }
                set { _xAxisPref = value; }
            }

            public AxisPreferencesModel YAxis
            {
                get { return _yAxisPref; }
                set { _yAxisPref = value; }
            }

            public AxisPreferencesModel Y2Axis
            {
                get { return _y2AxisPref; }
                set { _y2AxisPref = value; }
            }

            public void Add(TapsPreferencesModel tapsPref)
            {
                _tapsPref.Add(tapsPref);
            }

            public void AddSample(SamplesPreferencesModel samplePref)
            {
                _samplesPref.Add(samplePref);
            }

            /// <summary>
            /// Adds a tap entry with fresh pencil configs and does not check whether the tap string
            /// is already present.
            /// </summary>
            public void Add(string taps, bool enable)
            {
                _tapsPref.Add(new TapsPreferencesModel(taps, enable));
            }

            public void Remove(TapsPreferencesModel tapsPref)
            {
                _tapsPref.Remove(tapsPref);
            }

            /// <summary>
            /// Removes only the first entry whose tap string matches exactly (ordinal comparison),
            /// and does nothing if there is none.
            /// </summary>
            public void Remove(string taps)
            {
                for (int i = 0; i < _tapsPref.Count; i++)
                {
                    if (_tapsPref[i].Taps == taps)
                    {
                        _tapsPref.RemoveAt(i);
                        return;
                    }
                }
            }

            public bool TapsPreferencesExist(string taps)
            {
                foreach (TapsPreferencesModel tapPref in _tapsPref)
                {
                    if (tapPref.Taps == taps)
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Returns a new array on each get. Adding to or removing from the array does not
            /// change the chart, but the entries in it are the same objects the chart holds.
            /// </summary>
            public TapsPreferencesModel[] TapsPrefs
            {
                get { return _tapsPref.ToArray(); }
            }

            public SamplesPreferencesModel[] SamplesPrefs
            {
                get { return _samplesPref.ToArray(); }
            }

            /// <summary>
            /// Returns the first tap entry whose string matches exactly, or null when none does.
            /// </summary>
            public TapsPreferencesModel this[string taps]
            {
                get
                {
                    foreach (TapsPreferencesModel tapPref in _tapsPref)
                    {
                        if (tapPref.Taps == taps)
                        {
                            return tapPref;
                        }
                    }
                    return null;
                }
            }

            /// <summary>
            /// Both axis names must match exactly. The first matching sample is returned, or null.
            /// </summary>
            public SamplesPreferencesModel GetSamplePref(string xAxis, string yAxis)
            {
                foreach (SamplesPreferencesModel sample in _samplesPref)
                {
                    if (sample.XAxis == xAxis && sample.YAxis == yAxis)
                    {
                        return sample;
                    }
                }
                return null;
            }

            /// <summary>
            /// Builds chart 1, enabled, with MVAR on X and MW on Y. Both axes use a fixed range
            /// from 0 to the rated MVA. It also holds one tap entry for the current taps and one
            /// disabled MVAR/MW sample series.
            /// </summary>
            public static ChartPreferencesModel Default
            {
                get
                {
                    // default definitions for charts
                    ChartPreferencesModel chart = new ChartPreferencesModel(1);
                    chart._enable = true;

                    // If either model key is missing, the range stays at 50. Otherwise the
                    // overload percentage is added on top of the rating. For example, RatedMVA 60
                    // and RatedOverloadPct 20 give 60 × 1.2 = 72.
                    double ratedMVA = 50;
                    if (ModelManager.Instance.Contains("ElectricalSystem.Furnace.RatedMVA") &&
                        ModelManager.Instance.Contains("ElectricalSystem.Furnace.RatedOverloadPct"))
                    {
                        ratedMVA = ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.RatedMVA");
                        ratedMVA *= 1 + (ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.RatedOverloadPct") / 100);
                    }

                    // This three-argument constructor already sets Auto to false. The IsAuto lines
                    // below only make that explicit.
                    chart._xAxisPref = new AxisPreferencesModel("MVAR", 0, ratedMVA);
                    chart._xAxisPref.IsAuto = false;
                    chart._yAxisPref = new AxisPreferencesModel("MW", 0, ratedMVA);
                    chart._yAxisPref.IsAuto = false;

                    // These three tap reads are not guarded by Contains checks the way the rating
                    // is.
                    int furnaceTap = ModelManager.Instance.GetIntValue("TapStatus.FurnaceTapActual");
                    int reactorTap = ModelManager.Instance.GetIntValue("TapStatus.ReactorTapActual");
                    int substationTap = ModelManager.Instance.GetIntValue("TapStatus.SubstationTapActual");
                    // The taps become a "furnace,reactor,substation" string. For example, taps 3,
                    // 2 and 1 give "3,2,1". This constructor leaves the entry's Enable at false.
                    chart._tapsPref.Add(new TapsPreferencesModel(furnaceTap, reactorTap, substationTap));
                    chart._samplesPref.Add(new SamplesPreferencesModel(false, "MVAR", "MW", Color.MediumBlue, false));
                    return chart;
                }
            }

            /// <summary>
            /// The "id" and "enable" attributes are required. Each axis is optional: a missing
            /// element leaves that axis null. The search covers all descendants and uses the first
            /// match.
            /// </summary>
            public static ChartPreferencesModel Parse(XmlElement chart)
            {
                int id = Convert.ToInt32(chart.Attributes["id"].InnerText);
                ChartPreferencesModel chartPref = new ChartPreferencesModel(id);
                chartPref._enable = Convert.ToBoolean(chart.Attributes["enable"].InnerText);

                XmlNodeList xAxisElemList = chart.GetElementsByTagName("xaxis");
                if (xAxisElemList != null && xAxisElemList.Count > 0)
                {
                    chartPref._xAxisPref = AxisPreferencesModel.Parse((XmlElement)xAxisElemList[0]);
                }

                XmlNodeList yAxisElemList = chart.GetElementsByTagName("yaxis");
                if (yAxisElemList != null && yAxisElemList.Count > 0)
                {
                    chartPref._yAxisPref = AxisPreferencesModel.Parse((XmlElement)yAxisElemList[0]);
                }

                XmlNodeList y2AxisElemList = chart.GetElementsByTagName("y2axis");
                if (y2AxisElemList != null && y2AxisElemList.Count > 0)
                {
                    chartPref._y2AxisPref = AxisPreferencesModel.Parse((XmlElement)y2AxisElemList[0]);
                }

                XmlNodeList samplesElemList = chart.GetElementsByTagName("samples");
                // Samples are read only when the first "samples" element has children. The search
                // then collects every "sample" element anywhere inside the chart, not only the
                // ones inside that element.
                if (samplesElemList != null && samplesElemList.Count > 0 && samplesElemList[0].HasChildNodes)
                {
                    XmlNodeList sampleElemList = chart.GetElementsByTagName("sample");
                    foreach (XmlElement sampleElem in sampleElemList)
                    {
                        chartPref._samplesPref.Add(SamplesPreferencesModel.Parse(sampleElem));
                    }
                }

                XmlNodeList powercurvesElemList = chart.GetElementsByTagName("powercurves");
                // Uses the same rule as the samples: the first "powercurves" element must have
                // children, and then every "powercurve" descendant of the chart becomes a tap
                // entry.
                if (powercurvesElemList != null && powercurvesElemList.Count > 0 && powercurvesElemList[0].HasChildNodes)
                {
                    XmlNodeList powercurveElemList = chart.GetElementsByTagName("powercurve");
                    foreach (XmlElement powercurveElem in powercurveElemList)
                    {
                        chartPref._tapsPref.Add(TapsPreferencesModel.Parse(powercurveElem));
                    }
                }
                return chartPref;
            }

            /// <summary>
            /// XAxis and YAxis must not be null here. The element names come from the prefix plus
            /// "axis", giving "xaxis", "yaxis" and "y2axis", which are the names Parse looks for.
            /// </summary>
            public XmlElement ToXML(XmlDocument xmlDoc)
            {
                XmlElement chartElem = xmlDoc.CreateElement("chart");
                chartElem.SetAttribute("id", Convert.ToString(this.Id));
                chartElem.SetAttribute("enable", Convert.ToString(this.Enable));

                XmlElement xAxis = this.XAxis.ToXML(xmlDoc, "x");
                XmlElement yAxis = this.YAxis.ToXML(xmlDoc, "y");

                XmlElement y2Axis = null;
                if (this.Y2Axis != null)
                {
                    y2Axis = this.Y2Axis.ToXML(xmlDoc, "y2");
                }

                // Prepending y2, then y, then x leaves the final order as x, y, y2, followed by
                // the samples and powercurves that are appended below.
                if (y2Axis != null)
                {
                    chartElem.PrependChild(y2Axis);
                }
                chartElem.PrependChild(yAxis);
                chartElem.PrependChild(xAxis);

                // Empty "samples" and "powercurves" elements are still written. Parse skips them
                // because they have no child nodes.
                XmlElement samples = xmlDoc.CreateElement("samples");
                chartElem.AppendChild(samples);
                foreach (SamplesPreferencesModel sampleDef in this.SamplesPrefs)
                {
                    XmlElement sampleElem = sampleDef.ToXML(xmlDoc);
                    samples.AppendChild(sampleElem);
                }

                XmlElement powercurves = xmlDoc.CreateElement("powercurves");
                chartElem.AppendChild(powercurves);
                foreach (TapsPreferencesModel tapDef in this.TapsPrefs)
                {
                    XmlElement tapsRefElem = tapDef.ToXML(xmlDoc);
                    powercurves.AppendChild(tapsRefElem);
                }

                return chartElem;
            }

            /// <summary>
            /// Makes the empty table that FlushSamplesDataSet later reads by the name "Samples" and
            /// by these column names. A change here must be matched there.
            /// </summary>
            public static DataTable GetSamplesDataTable()
            {
                DataTable dt = new DataTable("Samples");
                dt.Columns.Add("enable", typeof(bool));
                dt.Columns.Add("x", typeof(string));
                dt.Columns.Add("y", typeof(string));
                dt.Columns.Add("color", typeof(System.Drawing.Color));
                dt.Columns.Add("isy2", typeof(bool));
                return dt;
            }

            /// <summary>
            /// Copies each sample into a row of a new DataSet. Edits to that DataSet do not reach
            /// the chart until FlushSamplesDataSet is called.
            /// </summary>
            public DataSet GetSamplesDataSet()
            {
                DataSet samples = new DataSet();
                DataTable table = GetSamplesDataTable();
                foreach (SamplesPreferencesModel p in _samplesPref)
                {
                    DataRow row = table.NewRow();
                    row["enable"] = p.Enable;
                    row["x"] = p.XAxis;
                    row["y"] = p.YAxis;
                    row["color"] = p.Color;
                    row["isy2"] = p.IsY2;
                    table.Rows.Add(row);
                }
                samples.Tables.Add(table);
                return samples;
            }

            /// <summary>
            /// Replaces all samples with the rows of the "Samples" table, in row order. The color
            /// cell must hold a System.Drawing.Color, because it is cast directly.
            /// </summary>
            public void FlushSamplesDataSet(DataSet samples)
            {
                DataTable dataTable = samples.Tables["Samples"];
                _samplesPref.Clear();
                foreach (DataRow row in dataTable.Rows)
                {
                    bool enable = Convert.ToBoolean(row["enable"]);
                    string xAxis = Convert.ToString(row["x"]);
                    string yAxis = Convert.ToString(row["y"]);
                    bool isy2 = Convert.ToBoolean(row["isy2"]);
                    Color color = (Color)row["color"];

                    SamplesPreferencesModel spref = new SamplesPreferencesModel(enable, xAxis, yAxis, color, isy2);
                    _samplesPref.Add(spref);
                 }
            } 
        }

        /// <summary>
        /// A single sample series: its enable flag, the X and Y variable names, a plot color, and
        /// whether it uses the Y2 axis.
        /// </summary>
        public class SamplesPreferencesModel
        {
            private bool _enable;
            private Color _color;
            private bool _isY2;
            private string _xAxis = string.Empty;
            private string _yAxis = string.Empty;


            /// <summary>
            /// Used only by Parse, which fills in every field itself.
            /// </summary>
            private SamplesPreferencesModel() { }

            public SamplesPreferencesModel(bool enable, string xAxis, string yAxis, Color color, bool isY2)
            {
                _enable = enable;
                _xAxis = xAxis;
                _yAxis = yAxis;
                _color = color;
                _isY2 = isY2;
            }

            public bool Enable
            {
                get { return _enable; }
                set { _enable = value; }
            }

            public string XAxis
            {
                get { return _xAxis; }
                set { _xAxis = value; }
            }

            public string YAxis
            {
                get { return _yAxis; }
                set { _yAxis = value; }
            }

            public Color Color
            {
                get { return _color; }
                set { _color = value; }
            }

            public bool IsY2
            {
                get { return _isY2; }
                set { _isY2 = value; }
            }

            /// <summary>
            /// All five attributes are required. The color is read as a signed ARGB integer, the
            /// same form ToXML writes.
            /// </summary>
            public static SamplesPreferencesModel Parse(XmlElement node)
            {
                SamplesPreferencesModel samplesPref = new SamplesPreferencesModel();
                samplesPref._enable = Convert.ToBoolean(node.Attributes["enable"].InnerText);
                samplesPref._xAxis = Convert.ToString(node.Attributes["x"].InnerText);
                samplesPref._yAxis = Convert.ToString(node.Attributes["y"].InnerText);
                samplesPref._color = Color.FromArgb(Convert.ToInt32(node.Attributes["color"].InnerText));
                samplesPref._isY2 = Convert.ToBoolean(node.Attributes["isy2"].InnerText);
                return samplesPref;
            }

            /// <summary>
            /// Writes the attributes that Parse reads. The x and y names are stored as they are.
            /// </summary>
            public XmlElement ToXML(XmlDocument xmlDoc)
            {
                XmlElement sampleElem = xmlDoc.CreateElement("sample");
                sampleElem.SetAttribute("enable", Convert.ToString(Enable));
                sampleElem.SetAttribute("x", XAxis);
                sampleElem.SetAttribute("y", YAxis);
                sampleElem.SetAttribute("color", Color.ToArgb().ToString());
                sampleElem.SetAttribute("isy2", Convert.ToString(IsY2));
                return sampleElem;
            }
        }
        

        /// <summary>
        /// A power-curve entry tied to a tap combination, stored as text, with an enable flag and
        /// pencil configs for the Y and Y2 plots. The constructors that take integers join the taps
        /// with commas in the order furnace, reactor, substation.
        /// </summary>
        public class TapsPreferencesModel
        {
            private bool _enable;
            private PencilConfig yPref;
            private PencilConfig y2Pref;
            private string _taps = string.Empty;

            /// <summary>
            /// Used only by Parse. It leaves both pencil configs null until Parse sets them.
            /// </summary>
            private TapsPreferencesModel() { }

            public TapsPreferencesModel(string taps)
            {
                _taps = taps;
                yPref = new PencilConfig();
                var ad = yPref.AdditionalData;
                y2Pref = new PencilConfig();
                ad = y2Pref.AdditionalData;
            }

            public TapsPreferencesModel(int furnaceTap, int reactorTap, int substationTap)
            {
                _taps = furnaceTap + "," + reactorTap + "," + substationTap;
                yPref = new PencilConfig();
                var ad = yPref.AdditionalData;
                y2Pref = new PencilConfig();
                ad = y2Pref.AdditionalData;
            }

            public TapsPreferencesModel(string taps, bool enable)
            {
                _taps = taps;
                _enable = enable;
                yPref = new PencilConfig();
                var ad = yPref.AdditionalData;
                y2Pref = new PencilConfig();
                ad = y2Pref.AdditionalData;
            }

            /// <summary>
            /// Joins the taps in the same way as the three-integer constructor, but also sets the
            /// enable flag.
            /// </summary>
            public TapsPreferencesModel(int furnaceTap, int reactorTap, int substationTap, bool enable)
            {
                _taps = furnaceTap + "," + reactorTap + "," + substationTap;
                _enable = enable;
                yPref = new PencilConfig();
                var ad = yPref.AdditionalData;
                y2Pref = new PencilConfig();
                ad = y2Pref.AdditionalData;
            }

            public string Taps
            {
                get { return _taps; }
                set { _taps = value; }
            }

            public PencilConfig YPref
            {
                get { return yPref; }
                set { yPref = value; }
            }

            public PencilConfig Y2Pref
            {
                get { return y2Pref; }
                set { y2Pref = value; }
            }

            public bool Enable
            {
                get { return _enable; }
                set { _enable = value; }
            }

            /// <summary>
            /// The "taps", "enable" and "y" attributes are required. Y2 is set only when its
            /// attribute is present and not empty, so otherwise Y2Pref stays null.
            /// </summary>
            public static TapsPreferencesModel Parse(XmlElement node)
            {
                TapsPreferencesModel tapsPref = new TapsPreferencesModel();
                tapsPref._taps = Convert.ToString(node.Attributes["taps"].InnerText);
                tapsPref._enable = Convert.ToBoolean(node.Attributes["enable"].InnerText);
                string ySpec = Convert.ToString(node.Attributes["y"].InnerText);
                string y2Spec = null;
                if (node.HasAttribute("y2"))
                {
                    y2Spec = Convert.ToString(node.Attributes["y2"].InnerText);
                }

                tapsPref.yPref = PencilConfig.Parse(ySpec);
                if (!string.IsNullOrEmpty(y2Spec))
                {
                    tapsPref.y2Pref = PencilConfig.Parse(y2Spec);
                }
                
                return tapsPref;
            }

            /// <summary>
            /// Both pencil configs are written with ToString and read back with PencilConfig.Parse.
            /// "y2" is left out when Y2Pref is null, which matches Parse leaving it null.
            /// </summary>
            public XmlElement ToXML(XmlDocument xmlDoc)
            {
                XmlElement tapsRefElem = xmlDoc.CreateElement("powercurve");
                tapsRefElem.SetAttribute("taps", this.Taps);
                tapsRefElem.SetAttribute("enable", Convert.ToString(this.Enable));
                tapsRefElem.SetAttribute("y", this.YPref.ToString());
                if (this.Y2Pref != null)
                {
                    tapsRefElem.SetAttribute("y2", this.Y2Pref.ToString());
                }
                return tapsRefElem;
            }
        }

        /// <summary>
        /// One chart axis. Id, IsAuto, Min and Max are stored on the wrapped PencilConfig, not on
        /// this object. Any other holder of the same config sees the same values, which is why Add
        /// clones the config.
        /// </summary>
        public class AxisPreferencesModel
        {
            private PencilConfig _config;
            private bool _enable;
            public bool IsXAxis;

            private AxisPreferencesModel() { }

            /// <summary>
            /// An auto-ranged axis with its range at 0 to 0.
            /// </summary>
            public AxisPreferencesModel(string id)
                : this(id, true, 0, 0)
            {
            }

            /// <summary>
            /// A fixed-range axis with the given limits.
            /// </summary>
            public AxisPreferencesModel(string id, double min, double max)
                : this(id, false, min, max)
            {
            }

            /// <summary>
            /// All constructors that take a string id start with the axis enabled.
            /// </summary>
            public AxisPreferencesModel(string id, bool auto, double min, double max)
            {
                _config = new PencilConfig(id);
                _config.Auto = auto;
                _config.MinValue = min;
                _config.MaxValue = max;
                _enable = true;
            }

            public AxisPreferencesModel(PencilConfig config, bool enable)
            {
                _config = config;
                _enable = enable;
            }

            public string Id { get { return _config.Variable; } set { _config.Variable = value; } }
            public bool IsAuto { get { return _config.Auto; } set { _config.Auto = value; } }
            public double Min { get { return _config.MinValue; } set { _config.MinValue = value; } }
            public double Max { get { return _config.MaxValue; } set { _config.MaxValue = value; } }
            public bool Enable { get { return _enable; } set { _enable = value; } }

            public PencilConfig Config { get { return _config; } set { _config = value; } }

            /// <summary>
            /// All five attributes are required. A new config is built from the id, and the flags
            /// and range are then set on it.
            /// </summary>
            public static AxisPreferencesModel Parse(XmlElement axis)
            {
                AxisPreferencesModel axisPref = new AxisPreferencesModel();
                axisPref._config = new PencilConfig(axis.Attributes["id"].InnerText);
                axisPref._enable = Convert.ToBoolean(axis.Attributes["enable"].InnerText);
                axisPref._config.Auto = Convert.ToBoolean(axis.Attributes["isAuto"].InnerText);
                axisPref._config.MinValue = Convert.ToDouble(axis.Attributes["min"].InnerText);
                axisPref._config.MaxValue = Convert.ToDouble(axis.Attributes["max"].InnerText);
                return axisPref;
            }

            /// <summary>
            /// The element name is the prefix plus "axis". For example, "y2" becomes "y2axis". Min
            /// and Max are written with the current culture, like the other doubles in this file.
            /// </summary>
            public XmlElement ToXML(XmlDocument xmlDoc, string axis)
            {
                XmlElement axisElem = xmlDoc.CreateElement(axis + "axis");
                axisElem.SetAttribute("id", this.Id);
                axisElem.SetAttribute("enable", Convert.ToString(this.Enable));
                axisElem.SetAttribute("isAuto", Convert.ToString(this.IsAuto));
                axisElem.SetAttribute("min", Convert.ToString(this.Min));
                axisElem.SetAttribute("max", Convert.ToString(this.Max));
                return axisElem;
            }
        }
    }
}
