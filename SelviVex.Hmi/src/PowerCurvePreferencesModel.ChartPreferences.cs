/*
 * Keeps the settings for one power-curve chart: its axes, the tap combinations drawn as curves,
 * and the sample series. ChartPreferencesModel owns lists of TapsPreferencesModel and
 * SamplesPreferencesModel objects and up to three AxisPreferencesModel objects. Each of these
 * classes can write itself to XML with ToXML and be rebuilt with Parse, and
 * ChartPreferencesModel.ToXML and Parse call them in turn. Samples can also pass through a DataSet
 * for editing: GetSamplesDataSet exports them and FlushSamplesDataSet replaces them. Default
 * builds a starting chart from live model values. X and Y axes must be assigned before ToXML or
 * Clone is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using CommonUtilities;
using System.Xml;
using System.Data;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi
{
    public partial class PowerCurvePreferencesModel : ICloneable
    {
        /// <summary>
        /// Stored in the XML by member name, so renaming a member breaks saved files that use the
        /// old name.
        /// </summary>
        public enum ViewLayout 
        { 
            One,
            TwoV,
            TwoH,
            Square
        };

        /// <summary>
        /// One chart: X, Y and optional Y2 axes, the tap combinations drawn as power curves, and
        /// the sample series.
        /// </summary>
        public class ChartPreferencesModel : ICloneable
        {
            #region fields
            /// <summary>
            /// Set only by the constructor and exposed read-only; Default uses 1 and Parse takes it
            /// from the "id" attribute.
            /// </summary>
            private int _id;
            private bool _enable;
            /// <summary>
            /// All three axis fields start null; X and Y must be assigned before ToXML or Clone,
            /// while Y2 may stay null and is then left out of the XML.
            /// </summary>
            private AxisPreferencesModel _xAxisPref;
            private AxisPreferencesModel _yAxisPref;
            private AxisPreferencesModel _y2AxisPref;
            /// <summary>
            /// Insertion order is kept; it is the order written under powercurves and the order the
            /// taps lookups search, so with duplicates the earliest entry wins.
            /// </summary>
            private List<TapsPreferencesModel> _tapsPref = new List<TapsPreferencesModel>();
            /// <summary>
            /// Replaced as a whole by FlushSamplesDataSet and looked up by its (XAxis, YAxis) pair
            /// in GetSamplePref.
            /// </summary>
            private List<SamplesPreferencesModel> _samplesPref = new List<SamplesPreferencesModel>();
            #endregion

            #region ctor
            /// <summary>
            /// Leaves Enable false, all axes null and both lists empty, so a caller must set XAxis
            /// and YAxis before saving or cloning.
            /// </summary>
            public ChartPreferencesModel(int id)
            {
                _id = id;
            }
            #endregion

            #region properties
            public int Id { get { return _id; } }
            public bool Enable { get { return _enable; } set { _enable = value; } }
            public AxisPreferencesModel XAxis { get { return _xAxisPref; } set { _xAxisPref = value; } }
            public AxisPreferencesModel YAxis { get { return _yAxisPref; } set { _yAxisPref = value; } }
            public AxisPreferencesModel Y2Axis { get { return _y2AxisPref; } set { _y2AxisPref = value; } }
            #endregion

            #region model
            /// <summary>
            /// Stores the reference as given with no null check; a null entry would later make
            /// ToXML and the taps lookups throw NullReferenceException.
            /// </summary>
            public void Add(TapsPreferencesModel tapsPref)
            {
                _tapsPref.Add(tapsPref);
            }
            /// <summary>
            /// Stores the reference as given; Clone relies on this to share sample objects with the
            /// copy.
            /// </summary>
            public void AddSample(SamplesPreferencesModel samplePref)
            {
                _samplesPref.Add(samplePref);
            }
            /// <summary>
            /// Does not check whether this tap combination is already present; lookups by taps
            /// return the first match.
            /// </summary>
            public void Add(string taps, bool enable)
            {
                _tapsPref.Add(new TapsPreferencesModel(taps,enable));
            }
            /// <summary>
            /// TapsPreferencesModel does not override Equals, so this matches by reference: a copy
            /// made with Copy or Clone is not removed. Only the first occurrence goes, and an
            /// absent item is a no-op.
            /// </summary>
            public void Remove(TapsPreferencesModel tapsPref)
            {
                _tapsPref.Remove(tapsPref);
            }
            /// <summary>
            /// Removes only the first entry whose key matches exactly (ordinal, case-sensitive), so
            /// a duplicate added twice needs two calls. No match leaves the list unchanged.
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
            /// <summary>
            /// Clears only the tap curves; samples are left in place.
            /// </summary>
            public void Clear()
            {
                _tapsPref.Clear();
            }
            /// <summary>
            /// Uses the same exact comparison as the string indexer, so it returns true exactly
            /// when this[taps] is not null; callers can check it before Add to avoid duplicates.
            /// </summary>
            public bool TapsPreferencesExist(string taps)
            {
                foreach (TapsPreferencesModel tp in _tapsPref)
                {
                    if (tp.Taps == taps)
                        return true;
                }
                return false;
            }
            #endregion

            #region data members
            /// <summary>
            /// Each call returns a new array, so adding to or removing from it does not change the
            /// chart, but the elements are the stored objects and edits to them do.
            /// </summary>
            public TapsPreferencesModel[] TapsPrefs { get { return _tapsPref.ToArray(); } }
            public SamplesPreferencesModel[] SamplesPrefs { get { return _samplesPref.ToArray(); } }

            /// <summary>
            /// Read-only lookup that returns the first curve whose key equals taps, or null when
            /// none does.
            /// </summary>
            public TapsPreferencesModel this[string taps]
            {
                get
                {
                    foreach (TapsPreferencesModel tp in _tapsPref)
                    {
                        if (tp.Taps == taps)
                            return tp;
                    }
                    return null;
                }
            }
            /// <summary>
            /// Both axis names must match exactly; the first sample with that X and Y pair is
            /// returned, or null.
            /// </summary>
            public SamplesPreferencesModel GetSamplePref(string xAxis, string yAxis)
            {
                foreach (SamplesPreferencesModel sample in _samplesPref)
                {
                    if (sample.XAxis == xAxis && sample.YAxis == yAxis)
                        return sample;
                }
                return null;
            }
#endregion

            #region ICloneable Members
            /// <summary>
            /// Typed wrapper over Clone, so it shares the tap and sample objects in the same way.
            /// </summary>
            public ChartPreferencesModel Copy()
            {
                return (ChartPreferencesModel)this.Clone();
            }
            /// <summary>
            /// Writes a chart element with id and enable attributes, then the axis elements, then
            /// samples, then powercurves. Enable is written as "True" or "False", which
            /// Convert.ToBoolean in Parse reads back.
            /// </summary>
            public XmlElement ToXML(XmlDocument xmlDoc)
            {
                XmlElement chart = xmlDoc.CreateElement("chart");
                chart.SetAttribute("id", Convert.ToString(Id));
                chart.SetAttribute("enable", Convert.ToString(Enable));

                // Throws NullReferenceException when XAxis or YAxis is null, which happens after
                // Parse reads a chart with no axis element.
                XmlElement xAxis = XAxis.ToXML(xmlDoc, "x");
                XmlElement yAxis = YAxis.ToXML(xmlDoc, "y");
                XmlElement y2Axis = null;
                if (Y2Axis != null)
                {
                    y2Axis = Y2Axis.ToXML(xmlDoc, "y2");
                }
                if (y2Axis != null)
                {
                    // The prepends run in reverse order, so the final order of the axis elements
                    // is xaxis, yaxis, y2axis.
                    chart.PrependChild(y2Axis);
                }
                chart.PrependChild(yAxis);
                chart.PrependChild(xAxis);

                
                // The samples element is written even when the list is empty; Parse skips a
                // samples element with no children, so an empty list reloads as empty.
                XmlElement samples = xmlDoc.CreateElement("samples");
                chart.AppendChild(samples);
                foreach (SamplesPreferencesModel sample in SamplesPrefs)
                {
                    XmlElement el = sample.ToXML(xmlDoc);
                    samples.AppendChild(el);
                }

                
                // Written after samples and always present; an empty powercurves element reloads
                // as no curves.
                XmlElement powercurves = xmlDoc.CreateElement("powercurves");
                chart.AppendChild(powercurves);
                foreach (TapsPreferencesModel tap in TapsPrefs)
                {
                    XmlElement el = tap.ToXML(xmlDoc);
                    powercurves.AppendChild(el);
                }
                return chart;
            }

            /// <summary>
            /// Builds a new DataSet holding one table. FlushSamplesDataSet looks the table up by
            /// the name "Samples", so a round trip works only if the table from GetSamplesDataTable
            /// carries that name.
            /// </summary>
            public DataSet GetSamplesDataSet()
            {
                DataSet xy = new DataSet();
                // The table must contain the columns enable, x, y, color and isy2, since the rows
                // below fill them by name.
                DataTable samples = PowerCurveService.GetSamplesDataTable();
                // Rows follow the order of _samplesPref, which is the order FlushSamplesDataSet
                // rebuilds.
                foreach (SamplesPreferencesModel sample in _samplesPref)             
                {
                    DataRow row = samples.NewRow();
                    row["enable"] = sample.Enable;
                    row["x"] = sample.XAxis;
                    row["y"] = sample.YAxis;
                    // The color cell holds the Color itself rather than an ARGB integer, which is
                    // what the cast in FlushSamplesDataSet expects.
                    row["color"] = sample.Color;
                    row["isy2"] = sample.IsY2;
                    samples.Rows.Add(row);
                }
                xy.Tables.Add(samples);
                return xy;
            }

            /// <summary>
            /// The existing samples are cleared first, so a DataSet without a "Samples" table
            /// throws NullReferenceException on the row loop and leaves the chart with no samples.
            /// The color cell must hold a Color, or the cast fails partway through.
            /// </summary>
            public void FlushSamplesDataSet(DataSet samples)
            {
                // The table is fetched before the list is cleared, but nothing checks it for null
                // before the row loop.
                DataTable table = samples.Tables["Samples"];
                _samplesPref.Clear();
                foreach (DataRow row in table.Rows)
                {
                    // A DBNull in enable or isy2 throws InvalidCastException, while a DBNull in x
                    // or y becomes an empty string through Convert.ToString. Any throw leaves only
                    // the rows read before it in the list.
                    bool enable = Convert.ToBoolean(row["enable"]);
                    string x = Convert.ToString(row["x"]);
                    string y = Convert.ToString(row["y"]);
                    bool isy2 = Convert.ToBoolean(row["isy2"]);
                    Color color = (Color)row["color"];
                    SamplesPreferencesModel sample = new SamplesPreferencesModel(enable, x, y, color, isy2);
                    _samplesPref.Add(sample);
                }
            }

            /// <summary>
            /// A property that builds a fresh chart on every get, so callers can change the result
            /// without affecting later defaults.
            /// </summary>
            public static ChartPreferencesModel Default
            {
                get
                {
                    ChartPreferencesModel chart = new ChartPreferencesModel(1);
                    #region Enable
                    chart._enable = true;
                    #endregion

                    #region Axis limits
                    // Starts at 100 MVA when the ratings are absent or cannot be read. With
                    // ratings of, say, 60 MVA and a 20 percent overload, this gives 60 * 1.2 = 72.
                    double ratedMva = 100;
                    try
                    {
                        // Both keys must exist; if either is missing the 100 MVA start is kept
                        // without multiplying by any overload.
                        if (ModelManager.Instance.Contains("ElectricalSystem.Furnace.RatedMVA") && ModelManager.Instance.Contains("ElectricalSystem.Furnace.RatedOverloadPct"))
                        {
                            ratedMva = ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.RatedMVA");
                            ratedMva *= 1 + ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.RatedOverloadPct") / 100;
                        }
                    }
                    catch
                    {
                    }

                    // The axes run to twice the overloaded rating, or to the variable's MaxLimit
                    // when that is larger. With 72 MVA and a MaxLimit of 120, the range is
                    // max(144, 120) = 144.
                    double mvar = 2 * ratedMva;
                    double mw = 2 * ratedMva;
                    // Lookup failures are swallowed, leaving both axes at twice the rating.
                    try
                    {
                        // Both variables are looked up before either limit is assigned, so a
                        // failed lookup leaves both axes at twice the rating. A failure on the MW
                        // line after the MVAR line leaves the MVAR limit already raised.
                        VarConfig mvarVar = VarsManager.Instance["MVARTotal"];
                        VarConfig mwVar = VarsManager.Instance["MWTotal"];
                        mvar = Math.Max(2 * ratedMva, (double)mvarVar.MaxLimit);
                        mw = Math.Max(2 * ratedMva, (double)mwVar.MaxLimit);
                    }
                    catch 
                    {
                    }

                    // X carries MVAR and Y carries MW, both as fixed ranges from 0. No Y2 axis is
                    // created, so Y2Axis stays null and is not written to XML.
                    chart.XAxis = new AxisPreferencesModel("MVAR",0,mvar);
                    chart.XAxis.IsAuto = false; 
                    chart.YAxis = new AxisPreferencesModel("MW",0,mw);
                    chart.YAxis.IsAuto = false;
                    #endregion

                    #region Taps Items                        
                    // A tap read that fails keeps 0 for the positions not yet read, so the curve
                    // may be labelled "0,0,0".
                    int furnace = 0;
                    int reactor = 0;
                    int substation = 0;
                    try
                    {
                        furnace = ModelManager.Instance.GetIntValue("TapStatus.FurnaceTapActual");
                        reactor = ModelManager.Instance.GetIntValue("TapStatus.ReactorTapActual");
                        substation = ModelManager.Instance.GetIntValue("TapStatus.SubstationTapActual");
                    }
                    catch 
                    {
                    }

                    // The curve built from the live taps has the form "furnace,reactor,substation"
                    // and is created disabled.
                    chart._tapsPref.Add(new TapsPreferencesModel(furnace, reactor, substation));
                    #endregion


                    #region Samples items
                    // ajouter un sample par défaut
                    chart._samplesPref.Add(new SamplesPreferencesModel(false, "MVAR", "MW", Color.MediumBlue, false));
                    #endregion
                    // The default chart is enabled and has one tap curve from the live taps and
                    // one disabled sample pairing MVAR with MW on the primary axis.
                    return chart;
                }
            }

            /// <summary>
            /// Reverses ToXML. GetElementsByTagName searches all descendants and returns an empty
            /// list rather than null when nothing matches, so a missing axis element leaves that
            /// axis null and the first match is used when there are several.
            /// </summary>
            public static ChartPreferencesModel Parse(XmlElement chart)
            {
                // The "id" and "enable" attributes are required; either one missing throws
                // NullReferenceException.
                int id = Convert.ToInt32(chart.Attributes["id"].InnerText);
                ChartPreferencesModel model = new ChartPreferencesModel(id);
                // Convert.ToBoolean accepts "True" or "False" in any letter case and throws
                // FormatException for any other text.
                model._enable = Convert.ToBoolean(chart.Attributes["enable"].InnerText);
                
                XmlNodeList xAxis = chart.GetElementsByTagName("xaxis");
                if (xAxis != null && xAxis.Count > 0)
                {
                    model._xAxisPref = AxisPreferencesModel.Parse((XmlElement)xAxis[0]);
                }
                XmlNodeList yAxis = chart.GetElementsByTagName("yaxis");
                if (yAxis != null && yAxis.Count > 0)
                {
                    model._yAxisPref = AxisPreferencesModel.Parse((XmlElement)yAxis[0]);
                }
                XmlNodeList y2Axis = chart.GetElementsByTagName("y2axis");
                if (y2Axis != null && y2Axis.Count > 0)
                {
                    model._y2AxisPref = AxisPreferencesModel.Parse((XmlElement)y2Axis[0]);
                }

                XmlNodeList samples = chart.GetElementsByTagName("samples");
                // A samples element with no children is skipped, and a chart with no samples
                // element gets no samples.
                if (samples != null && samples.Count > 0 && samples[0].HasChildNodes)
                {
                    // The search covers the whole chart and not just the first samples element, so
                    // every sample element in this chart is read.
                    XmlNodeList lstSamples = chart.GetElementsByTagName("sample");
                    foreach (XmlElement sample in lstSamples)
                    {
                        model._samplesPref.Add(SamplesPreferencesModel.Parse(sample));
                    }
                }

                XmlNodeList powercurves = chart.GetElementsByTagName("powercurves");
                if (powercurves != null && powercurves.Count > 0 && powercurves[0].HasChildNodes)
                {
                    // Every powercurve element in the chart is read in document order, and
                    // duplicate taps keys are kept as separate curves.
                    XmlNodeList lstPowerCurves = chart.GetElementsByTagName("powercurve");
                    foreach (XmlElement powercurve in lstPowerCurves)
                    {
                        model._tapsPref.Add(TapsPreferencesModel.Parse(powercurve));
                    }
                }
                return model;
            }
            /// <summary>
            /// Axes are copied, but the tap and sample objects are shared with the original.
            /// </summary>
            public object Clone()
            {
                ChartPreferencesModel pref = new ChartPreferencesModel(this.Id);
                pref.Enable = this.Enable;
                // Like ToXML, this throws NullReferenceException if XAxis or YAxis is null; Y2 is
                // copied only when present.
                pref.XAxis = this.XAxis.Copy();
                pref.YAxis = this.YAxis.Copy();
                if (_y2AxisPref != null)
                {
                    pref.Y2Axis = this.Y2Axis.Copy();
                }
                // Because the same tap objects go into the copy, changing Enable or a PencilConfig
                // on a curve in one chart shows in the other. Adding to or removing from one list
                // does not change the other.
                foreach (TapsPreferencesModel tap in _tapsPref)
                {
                    pref.Add(tap);
                }

                foreach (SamplesPreferencesModel sample in _samplesPref)
                {
                    pref.AddSample(sample);
                }
                return pref;
            }
            #endregion
        }

        /// <summary>
        /// One sample series: the variable names on X and Y, its color, and whether it is plotted
        /// against the Y2 axis. Charts find a sample by its (XAxis, YAxis) pair.
        /// </summary>
        public class SamplesPreferencesModel : ICloneable
        {
            private string _xAxis = string.Empty;
            private string _yAxis = string.Empty;
            private bool _enable;
            private Color _color;
            private bool _isY2;

            /// <summary>
            /// Used by Parse and Clone, which fill every field after construction.
            /// </summary>
            private SamplesPreferencesModel() 
            { 
            }

            public SamplesPreferencesModel(bool enable, string xAxis, string yAxis, Color color, bool isY2)
            {
                _enable = enable;
                _xAxis = xAxis;
                _yAxis = yAxis;
                _color = color;
                _isY2 = isY2;
            }
            public bool Enable { get { return _enable; } set { _enable = value; } }
            public string XAxis { get { return _xAxis; } set { _xAxis = value; } }
            public string YAxis { get { return _yAxis; } set { _yAxis = value; } }
            public Color Color { get { return _color; } set { _color = value; } }
            public bool IsY2 { get { return _isY2; } set { _isY2 = value; } }

            public SamplesPreferencesModel Copy()
            {
                return (SamplesPreferencesModel)this.Clone();
            }
            /// <summary>
            /// All five attributes are required; a missing one throws NullReferenceException.
            /// </summary>
            public static SamplesPreferencesModel Parse(XmlElement node)
            {
                SamplesPreferencesModel model = new SamplesPreferencesModel();
                model._enable = Convert.ToBoolean(node.Attributes["enable"].InnerText);
                model._xAxis = Convert.ToString(node.Attributes["x"].InnerText);
                model._yAxis = Convert.ToString(node.Attributes["y"].InnerText);
                // The color is stored as its ARGB integer, so opaque colors give negative numbers,
                // which Convert.ToInt32 parses with the sign. A named color such as MediumBlue
                // comes back as an unnamed ARGB Color, which has the same ARGB value but does not
                // compare equal to the named one.
                model._color = Color.FromArgb(Convert.ToInt32(node.Attributes["color"].InnerText));
                model._isY2 = Convert.ToBoolean(node.Attributes["isy2"].InnerText);
                return model;
            }
            public XmlElement ToXML(XmlDocument xmlDoc)
            {
                XmlElement node = xmlDoc.CreateElement("sample");
                node.SetAttribute("enable", Convert.ToString(Enable));
                node.SetAttribute("x", XAxis);
                node.SetAttribute("y", YAxis);
                // Written as a plain int so Color.FromArgb in Parse can rebuild the same ARGB
                // value.
                node.SetAttribute("color", Color.ToArgb().ToString());
                node.SetAttribute("isy2", Convert.ToString(IsY2));
                return node;
            }

            /// <summary>
            /// All fields are value types or strings, so the copy is fully independent of the
            /// original.
            /// </summary>
            public object Clone()
            {
                SamplesPreferencesModel pref = new SamplesPreferencesModel();
                pref.Enable = Enable;
                pref.Color = Color;
                pref.IsY2 = IsY2;
                pref.XAxis = XAxis;
                pref.YAxis = YAxis;
                return pref;
            }
        }
        /// <summary>
        /// One power curve, keyed by its Taps string and holding two PencilConfig objects, YPref
        /// and Y2Pref, for the Y and Y2 sides.
        /// </summary>
        public class TapsPreferencesModel : ICloneable
        {
            /// <summary>
            /// This key is compared exactly by the chart lookups, so "5,3,2" and "5, 3, 2" count as
            /// different curves.
            /// </summary>
            private string _taps = string.Empty;
            private PencilConfig yPref;
            private PencilConfig y2Pref;
            private bool _enable;

            /// <summary>
            /// Leaves both PencilConfig fields null until Parse sets them; Y2Pref may stay null.
            /// </summary>
            private TapsPreferencesModel() { }

            /// <summary>
            /// Every public constructor creates both PencilConfig objects, so Y2Pref is non-null
            /// after construction, unlike after Parse without y2.
            /// </summary>
            public TapsPreferencesModel(string taps)
            {
                _taps = taps;
                yPref = new PencilConfig();

                // The values are discarded, so these reads exist only for whatever the
                // AdditionalData getter does.
                var yAdditionalData = yPref.AdditionalData;
                y2Pref = new PencilConfig();
                var y2AdditionalData = y2Pref.AdditionalData;
            }
            /// <summary>
            /// Builds the key "furnace,reactor,substation", for example 5,3,2 gives "5,3,2"; this
            /// is the same form that Taps lookups compare against.
            /// </summary>
            public TapsPreferencesModel(int furnaceTap, int reactorTap, int substationTap)
            {
                _taps = furnaceTap + "," + reactorTap + "," + substationTap;
                yPref = new PencilConfig();
                var yAdditionalData = yPref.AdditionalData;
                y2Pref = new PencilConfig();
                var y2AdditionalData = y2Pref.AdditionalData;
            }
            public TapsPreferencesModel(string taps, bool enable)
            {
                _taps = taps;
                _enable = enable;
                yPref = new PencilConfig();
                var yAdditionalData = yPref.AdditionalData;
                y2Pref = new PencilConfig();
                var y2AdditionalData = y2Pref.AdditionalData;
            }
            /// <summary>
            /// Combines the comma-joined key of the int overload with an explicit Enable; the other
            /// overloads leave Enable false.
            /// </summary>
            public TapsPreferencesModel(int furnaceTap, int reactorTap, int substationTap, bool enable)
            {
                _taps = furnaceTap + "," + reactorTap + "," + substationTap;
                _enable = enable;
                yPref = new PencilConfig();
                var yAdditionalData = yPref.AdditionalData;
                y2Pref = new PencilConfig();
                var y2AdditionalData = y2Pref.AdditionalData;
            }
            public string Taps { get { return _taps; } set { _taps = value; } }
            public PencilConfig YPref { get { return yPref; } set { yPref = value; } }
            public PencilConfig Y2Pref { get { return y2Pref; } set { y2Pref = value; } }
            public bool Enable { get { return _enable; } set { _enable = value; } }

            public TapsPreferencesModel Copy()
            {
                return (TapsPreferencesModel)this.Clone();
            }
            /// <summary>
            /// The y attribute is required. Y2Pref stays null when "y2" is absent or empty, so
            /// callers that clone Y2Pref must allow for that.
            /// </summary>
            public static TapsPreferencesModel Parse(XmlElement node)
            {
                TapsPreferencesModel model = new TapsPreferencesModel();
                // The taps and enable attributes are required as well; either one missing throws
                // NullReferenceException.
                model._taps = Convert.ToString(node.Attributes["taps"].InnerText);
                model._enable = Convert.ToBoolean(node.Attributes["enable"].InnerText);
                string y = Convert.ToString(node.Attributes["y"].InnerText);
                string y2 = null;
                if (node.HasAttribute("y2"))
                {
                    y2 = Convert.ToString(node.Attributes["y2"].InnerText);
                }
                model.yPref = PencilConfig.Parse(y);
                if (!string.IsNullOrEmpty(y2))
                {
                    model.y2Pref = PencilConfig.Parse(y2);
                }
                return model;
            }
            public XmlElement ToXML(XmlDocument xmlDoc)
            {
                XmlElement node = xmlDoc.CreateElement("powercurve");
                node.SetAttribute("taps", Taps);
                node.SetAttribute("enable", Convert.ToString(Enable));
                // YPref.ToString is the text that PencilConfig.Parse reads back in Parse; a null
                // YPref throws here.
                node.SetAttribute("y", YPref.ToString());
                // Leaving out y2 when it is null lets Parse restore it as null.
                if (Y2Pref != null)
                {
                    node.SetAttribute("y2", Y2Pref.ToString());
                }
                return node;
            }


            public object Clone()
            {
                // The (Taps, Enable) constructor creates fresh configs, which are then replaced by
                // clones of this curve's configs. A null YPref throws, while a null Y2Pref is
                // carried over as null.
                TapsPreferencesModel pref = new TapsPreferencesModel(Taps, Enable);
                pref.YPref = this.YPref.Clone();
                pref.Y2Pref = this.Y2Pref == null ? null : this.Y2Pref.Clone();
                return pref;
            }
        }
        /// <summary>
        /// Id, IsAuto, Min and Max are all stored in the wrapped PencilConfig; only Enable and
        /// IsXAxis live on this object.
        /// </summary>
        public class AxisPreferencesModel : ICloneable
        {
            /// <summary>
            /// Defaults to false; no constructor or Parse sets it.
            /// </summary>
            public bool IsXAxis;
            private PencilConfig _config;
            private bool _enable;

            /// <summary>
            /// Used only by Parse, which assigns _config right after construction.
            /// </summary>
            private AxisPreferencesModel() { }

            /// <summary>
            /// This overload makes the axis automatic with a 0 to 0 range; the (id, min, max)
            /// overload below makes it manual.
            /// </summary>
            public AxisPreferencesModel(string id) : this(id, true, 0.0, 0.0) { }
            public AxisPreferencesModel(string id, double min, double max) : this(id,false,min,max) { }
            /// <summary>
            /// Every axis built through these overloads starts enabled; the PencilConfig overload
            /// takes Enable as given.
            /// </summary>
            public AxisPreferencesModel(string id, bool auto, double min, double max)
            {
                _config = new PencilConfig(id);
                _config.Auto = auto;
                _config.MinValue = min;
                _config.MaxValue = max;
                _enable = true;
            }

            /// <summary>
            /// Keeps the given config without copying it, so the caller must pass a copy if it
            /// should not be shared.
            /// </summary>
            public AxisPreferencesModel(PencilConfig config, bool enable)
            {
                _config = config;
                _enable = enable;
            }

            #region properties
            /// <summary>
            /// These properties forward to _config, so they throw if Config is set to null. Two
            /// axes built on the same config see each other's changes.
            /// </summary>
            public string Id { get { return _config.Variable; } set { _config.Variable = value; } }
            
            public bool IsAuto { get { return _config.Auto; } set { _config.Auto = value; } }
            
            public double Min { get { return _config.MinValue; } set { _config.MinValue = value; } }
            public double Max { get { return _config.MaxValue; } set { _config.MaxValue = value; } }
            public bool Enable { get { return _enable; } set { _enable = value; } }
            public PencilConfig Config { get { return _config; } set { _config = value; } }
#endregion
            
            public AxisPreferencesModel Copy()
            {
                return (AxisPreferencesModel)this.Clone();
            }
            /// <summary>
            /// Attributes id, enable, isAuto, min and max are required; a missing one throws
            /// NullReferenceException, and bad text throws FormatException.
            /// </summary>
            public static AxisPreferencesModel Parse(XmlElement axis)
            {
                AxisPreferencesModel model = new AxisPreferencesModel();
                model._config = new PencilConfig(axis.Attributes["id"].InnerText);
                // Invariant culture keeps the axis limits readable across regional settings,
                // unlike the limits element written by the outer model.
                model._enable = Convert.ToBoolean(axis.Attributes["enable"].InnerText,System.Globalization.CultureInfo.InvariantCulture);
                model._config.Auto = Convert.ToBoolean(axis.Attributes["isAuto"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                model._config.MinValue = Convert.ToDouble(axis.Attributes["min"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                model._config.MaxValue = Convert.ToDouble(axis.Attributes["max"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                return model;
            }
            /// <summary>
            /// The element name is axis + "axis", so "x", "y" and "y2" give xaxis, yaxis and
            /// y2axis, the names ChartPreferencesModel.Parse looks up.
            /// </summary>
            public XmlElement ToXML(XmlDocument xmlDoc, string axis)
            {
                XmlElement node = xmlDoc.CreateElement(axis + "axis");
                node.SetAttribute("id", Id);
                node.SetAttribute("enable", Convert.ToString(Enable,System.Globalization.CultureInfo.InvariantCulture));
                node.SetAttribute("isAuto", Convert.ToString(IsAuto, System.Globalization.CultureInfo.InvariantCulture));
                // With the invariant culture a limit of 72.5 is written as "72.5" even when the
                // regional settings use a comma, and Parse reads it back the same way.
                node.SetAttribute("min", Convert.ToString(Min, System.Globalization.CultureInfo.InvariantCulture));
                node.SetAttribute("max", Convert.ToString(Max, System.Globalization.CultureInfo.InvariantCulture));
                return node;
            }

            public object Clone()
            {
                // The config is cloned, so editing the copy's Id or limits does not touch the
                // original; a null Config throws here.
                AxisPreferencesModel pref = new AxisPreferencesModel(this.Config.Clone(), this.Enable);
                // IsXAxis is set only here and never serialized, so it does not survive a save and
                // reload.
                pref.IsXAxis = this.IsXAxis;
                return pref;
            }
        }

        /// <summary>
        /// Holds a Taps string together with numeric readings as public fields. Being a struct, it
        /// is copied on assignment, and its default has a null Taps and every number at zero.
        /// </summary>
        public struct UserCursorData
        {
            public string Taps;
            public double Isec;
            public double Z_tot;
            public double R_tot;
            public double Rsec;

            public double MVAR;
            public double MW;
            public double MVA;
            public double PF;
 
            public double Zsec;
            public double Ysec;
            public double Parc;
            public double Varc;
            public double Larc;
            public double RWI;
        }
    }
}
