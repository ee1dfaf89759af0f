/*
 * Holds the settings for one power-curve chart (its x, y and optional second y axis, the tap
 * combinations to draw, the sample series to plot and its rulers) and moves them to and from XML
 * and a DataSet. A chart comes either from Default and the SystemDefault_* presets, which read
 * live limits from ModelManager and VarsManager, or from a saved chart element through
 * ParseDocument and Parse. ToXML writes it back using the element and attribute names that Parse
 * reads. The nested SamplesPreferences, TapsPreferences, AxisPreferences and RulerPreferences
 * types each carry a matching Parse/ToXML pair and a Clone. Cloning a chart gives the copy a name
 * with its trailing number raised by one.
 */
namespace SelviVex.Hmi.Models {
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using SelviVex.Hmi.Client;
	using System.Collections;
    using System.Globalization;

	/// <summary>
	/// The three lists are private and exposed only as array snapshots through TapsPrefs,
	/// SamplesPrefs and Rulers. Callers change them through Add, AddSample, AddRuler, Remove and
	/// the Clear methods.
	/// </summary>
	public class PowerCurveChartPreferences {
		#region [ Default Chart Types ]
		/// <summary>
		/// Names given to the preset charts. Varc, Parc and RWI also serve as variable names for
		/// axes and samples, which GetDeefaultAxisPreferences looks up.
		/// </summary>
		public const string DefaultChart_CirclePrim_Id = "Circle (Primary)";
		public const string DefaultChart_CircleSec_Id = "Circle (Secondary)";
		public const string DefaultChart_American_Id = "American";
		public const string DefaultChart_IZ_Id = "I-Z";
		public const string DefaultChart_IR_Id = "I-R";
		public const string DefaultChart_Varc_Id = "Varc";
		public const string DefaultChart_Parc_Id = "Parc";
		public const string DefaultChart_RWI_Id = "RWI";
		public const string DefaultChart_RWIvsQ_Id = "RWI vs Q";
		#endregion

		/// <summary>
		/// Stamped into charts built by Default. Parse keeps whatever version the XML holds without
		/// comparing it to this value.
		/// </summary>
		public static readonly short CurrentVersion = 1;
		/// <summary>
		/// This is a static field initializer, so each preset getter runs once, when the type is
		/// first used. The entries capture the model and variable limits of that moment and don't
		/// follow later changes. Each getter builds its own instance through Default.
		/// </summary>
		public static ICollection<PowerCurveChartPreferences> SystemDefaultCharts = new List<PowerCurveChartPreferences>() { 
			SystemDefault_CirclePrim, 
			SystemDefault_CircleSec, 
			SystemDefault_American, 
			SystemDefault_IZ, 
			SystemDefault_IR, 
			SystemDefault_Varc, 
			SystemDefault_Parc,
			SystemDefault_RWI,
			SystemDefault_RWIvsQ
		};

		/// <summary>
		/// _version stays 0 until set by Default, Parse, Clone or the Version setter.
		/// </summary>
		private short _version;
		private string _name;
		private bool _enable;
		/// <summary>
		/// The x and y axes have no default. ToXML and Clone dereference both, so they must be set
		/// before either is called. _y2AxisPref may stay null and is then skipped.
		/// </summary>
		private AxisPreferences _xAxisPref;
		private AxisPreferences _yAxisPref;
		private AxisPreferences _y2AxisPref;
		/// <summary>
		/// Duplicate tap strings are allowed. Lookups by string return the first match.
		/// </summary>
		private List<TapsPreferences> _tapsPref = new List<TapsPreferences>();
		private List<SamplesPreferences> _samplesPref = new List<SamplesPreferences>();
		private List<RulerPreferences> _rulers = new List<RulerPreferences>();

		public PowerCurveChartPreferences(string name) {
			_name = name;
		}

		public short Version {
			get { return _version; }
			set { _version = value; }
		}

		public string Name {
			get { return _name; }
			set { _name = value; }
		}

		public bool Enable {
			get { return _enable; }
			set { _enable = value; }
		}

		public AxisPreferences XAxis {
			get { return _xAxisPref; }
			set { _xAxisPref = value; }
		}

		public AxisPreferences YAxis {
			get { return _yAxisPref; }
			set { _yAxisPref = value; }
		}

		public AxisPreferences Y2Axis {
			get { return _y2AxisPref; }
			set { _y2AxisPref = value; }
		}

		/// <summary>
		/// Adds the given instance itself, with no duplicate check.
		/// </summary>
		public void Add(TapsPreferences tapsPref) {
			_tapsPref.Add(tapsPref);
		}

		/// <summary>
		/// The new entry gets fresh PencilConfig objects for both of its curves.
		/// </summary>
		public void Add(string taps, bool enable) {
			_tapsPref.Add(new TapsPreferences(taps, enable));
		}

		public void AddSample(SamplesPreferences samplePref) {
			_samplesPref.Add(samplePref);
		}

		public void AddRuler(RulerPreferences ruler) {
			_rulers.Add(ruler);
		}

		/// <summary>
		/// Removes the first entry that is this same instance, since TapsPreferences doesn't
		/// override Equals.
		/// </summary>
		public void Remove(TapsPreferences tapsPref) {
			_tapsPref.Remove(tapsPref);
		}

		/// <summary>
		/// Removes only the first entry whose taps string is exactly equal (ordinal,
		/// case-sensitive). It does nothing when none match.
		/// </summary>
		public void Remove(string taps) {
			for (int i = 0; i < _tapsPref.Count; i++) {
				if (_tapsPref[i].Taps == taps) {
					_tapsPref.RemoveAt(i);
					break;
				}
			}
		}

		/// <summary>
		/// Clears only the tap list. Samples and rulers are kept.
		/// </summary>
		public void Clear() {
			_tapsPref.Clear();
		}

		public void ClearRulers() {
			_rulers.Clear();
		}

		/// <summary>
		/// Uses the same exact, case-sensitive taps string comparison as the indexer.
		/// </summary>
		public bool TapsPreferencesExist(string taps) {
			foreach (TapsPreferences pref in _tapsPref) {
				if (pref.Taps == taps)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Each call returns a new array, so changing the array leaves the list untouched. Its
		/// elements are the same objects the chart holds.
		/// </summary>
		public TapsPreferences[] TapsPrefs {
			get { return _tapsPref.ToArray(); }
		}

		public SamplesPreferences[] SamplesPrefs {
			get { return _samplesPref.ToArray(); }
		}

		public RulerPreferences[] Rulers {
			get { return _rulers.ToArray(); }
		}

		/// <summary>
		/// Returns the first entry whose taps string is exactly equal, e.g. this["3,2,1"], or null
		/// when none matches.
		/// </summary>
		public TapsPreferences this[string taps] {
			get {
				foreach (TapsPreferences pref in _tapsPref) {
					if (pref.Taps == taps)
						return pref;
				}
				return null;
			}
		}

		/// <summary>
		/// Both axis strings must match exactly, suffixes included, so "Isec:GAvg" doesn't match
		/// "Isec".
		/// </summary>
		public SamplesPreferences GetSamplePref(string xAxis, string yAxis) {
			foreach (SamplesPreferences pref in _samplesPref) {
				if (pref.XAxis == xAxis && pref.YAxis == yAxis)
					return pref;
			}
			return null;
		}

		/// <summary>
		/// Same as Clone with the cast done; the copy gets a renamed name as described there.
		/// </summary>
		public PowerCurveChartPreferences Copy() {
			return (PowerCurveChartPreferences) this.Clone();
		}

		public XmlElement ToXML(XmlDocument xmlDoc) {
			XmlElement chartEl = xmlDoc.CreateElement("chart");

			// Version is written with invariant culture. Enable goes through
			// Convert.ToString(bool), giving "True" or "False", which Convert.ToBoolean reads back
			// in Parse.
			chartEl.SetAttribute("version", Convert.ToString(this.Version, CultureInfo.InvariantCulture));
			chartEl.SetAttribute("name", this.Name);
			chartEl.SetAttribute("enable", Convert.ToString(this.Enable));

			XmlElement xAxisEl = this.XAxis.ToXML(xmlDoc, "x");
			XmlElement yAxisEl = this.YAxis.ToXML(xmlDoc, "y");
			XmlElement y2AxisEl = null;
			if (this.Y2Axis != null) { y2AxisEl = this.Y2Axis.ToXML(xmlDoc, "y2"); }

			// Prepending y2, then y, then x leaves the children in the order xaxis, yaxis, y2axis.
			// They come ahead of the samples, powercurves and rulers elements appended below.
			if (y2AxisEl != null) {
				chartEl.PrependChild(y2AxisEl);
			}
			chartEl.PrependChild(yAxisEl);
			chartEl.PrependChild(xAxisEl);

			// The container elements are written even when empty. Parse checks HasChildNodes
			// before reading entries, so an empty container gives an empty list.
			XmlElement samplesEl = xmlDoc.CreateElement("samples");
			chartEl.AppendChild(samplesEl);
			foreach (SamplesPreferences sample in this.SamplesPrefs) {
				XmlElement sampleEl = sample.ToXML(xmlDoc);
				samplesEl.AppendChild(sampleEl);
			}

			XmlElement tapsEl = xmlDoc.CreateElement("powercurves");
			chartEl.AppendChild(tapsEl);
			foreach (TapsPreferences tapsPref in this.TapsPrefs) {
				XmlElement pcEl = tapsPref.ToXML(xmlDoc);
				tapsEl.AppendChild(pcEl);
			}

			XmlElement rulersEl = xmlDoc.CreateElement("rulers");
			chartEl.AppendChild(rulersEl);
			foreach (RulerPreferences ruler in this.Rulers) {
				XmlElement rulerEl = ruler.ToXML(xmlDoc);
				rulersEl.AppendChild(rulerEl);
			}
			return chartEl;
		}

		/// <summary>
		/// Builds a new DataSet around the table schema from PowerCurveService.GetSamplesDataTable,
		/// one row per sample in list order. The column names here must match that schema and the
		/// ones FlushSamplesDataSet reads.
		/// </summary>
		public DataSet GetSamplesDataSet() {
			DataSet dset = new DataSet();
			DataTable table = PowerCurveService.GetSamplesDataTable();
			foreach (SamplesPreferences pref in this._samplesPref) {
				DataRow row = table.NewRow();
				row["enable"] = pref.Enable;
				row["x"] = pref.XAxis;
				row["y"] = pref.YAxis;
				row["color"] = pref.Color;
				row["isy2"] = pref.IsY2;
				table.Rows.Add(row);
			}
			dset.Tables.Add(table);
			return dset;
		}

		/// <summary>
		/// Replaces every sample with the rows of the table named "Samples". The list is cleared
		/// first, so if a row fails to convert, the chart keeps only the rows read before it. The
		/// color cell must hold a boxed Color, because it is cast rather than converted.
		/// </summary>
		public void FlushSamplesDataSet(DataSet samples) {
			DataTable table = samples.Tables["Samples"];
			this._samplesPref.Clear();
			foreach (DataRow row in table.Rows) {
				bool enable = Convert.ToBoolean(row["enable"]);
				string ax = Convert.ToString(row["x"]);
				string ay = Convert.ToString(row["y"]);
				bool isy2 = Convert.ToBoolean(row["isy2"]);
				Color color = (Color) row["color"];

				SamplesPreferences pref = new SamplesPreferences(enable, ax, ay, color, isy2);
				this._samplesPref.Add(pref);
			}
		}

		/// <summary>
		/// Builds an axis for a variable name. A name listed in
		/// PowerCurveService.VariablesDictionary is looked up only through its VarsConfigName; any
		/// other name is looked up as is in VarsManager. A found configuration gives its MinLimit
		/// and MaxLimit with auto scaling off and returns true. Otherwise the axis spans 0 to 100
		/// with auto scaling on and false is returned. The out value is always a new axis, never
		/// null.
		/// </summary>
		public static bool GetDeefaultAxisPreferences(string name, out PowerCurveChartPreferences.AxisPreferences axis) {
			VarConfig conf = null;
			if (PowerCurveService.VariablesDictionary.ContainsKey(name)) {
				if (VarsManager.Instance.VarExists(PowerCurveService.VariablesDictionary[name].VarsConfigName)) {
					conf = VarsManager.Instance[PowerCurveService.VariablesDictionary[name].VarsConfigName];
				}
			} else if (VarsManager.Instance.VarExists(name)) {
				conf = VarsManager.Instance[name];
			}

			if (conf != null) {
				axis = new AxisPreferences(name, conf.MinLimit, conf.MaxLimit);
				return true;
			}
			axis = new AxisPreferences(name, 0, 100);
			axis.IsAuto = true;
			return false;
        }

		/// <summary>
		/// Each read builds a new chart: MVAR on x, MW on y, one tap entry for the present taps and
		/// one MVAR-vs-MW sample. Every ModelManager and VarsManager read is inside a try block. A
		/// failing read therefore leaves the value set before it instead of propagating.
		/// </summary>
		public static PowerCurveChartPreferences Default {
			get {
				PowerCurveChartPreferences pref = new PowerCurveChartPreferences("Power Curves");
				pref._version = CurrentVersion;
				pref._enable = true;

				// ratedMva starts at 100 and is replaced only when both model keys exist. Example:
				// RatedMVA 60 and RatedOverloadPct 20 give 60 × (1 + 20/100) = 72. If the overload
				// read throws after the first read succeeded, ratedMva keeps the unscaled 60.
				double ratedMva = 100;
				try {
					if (ModelManager.Instance.Contains("ElectricalSystem.Furnace.RatedMVA") &&
						ModelManager.Instance.Contains("ElectricalSystem.Furnace.RatedOverloadPct")) {
						ratedMva = ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.RatedMVA");
						ratedMva *= (1 + ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.RatedOverloadPct") / 100d);
					}
				}
				catch { }
				// Both axis maxima start at twice ratedMva (144 in the example above) and are
				// raised to the variable's MaxLimit when that is larger. Both variables are
				// fetched before either Max is applied, so if fetching either throws, both maxima
				// stay at 2 × ratedMva.
				double maxMvar = 2 * ratedMva;
				double maxMw = 2 * ratedMva;
				try {
					VarConfig mVar = VarsManager.Instance["MVARTotal"];
					VarConfig MWtotal = VarsManager.Instance["MWTotal"];
					maxMvar = Math.Max(2 * ratedMva, mVar.MaxLimit);
					maxMw = Math.Max(2 * ratedMva, MWtotal.MaxLimit);
				}
				catch { }

				// These axes use the fixed 0-to-maximum ranges computed above, not auto scaling.
				pref.XAxis = new AxisPreferences("MVAR", 0, maxMvar);
				pref.XAxis.IsAuto = false;
				pref.YAxis = new AxisPreferences("MW", 0, maxMw);
				pref.YAxis.IsAuto = false;

				// Each tap defaults to 1. The reads run in order, so if a later read throws, the
				// earlier values are kept: furnace 3 with a failing reactor read gives "3,1,1".
				// The entry comes from the three-int constructor, so its Enable is false.
				int furnaceTap = 1;
				int reactorTap = 1;
				int substationTap = 1;
				try {
					furnaceTap = ModelManager.Instance.GetIntValue("TapStatus.FurnaceTapActual");
					reactorTap = ModelManager.Instance.GetIntValue("TapStatus.ReactorTapActual");
					substationTap = ModelManager.Instance.GetIntValue("TapStatus.SubstationTapActual");
				}
				catch { }
				pref._tapsPref.Add(new TapsPreferences(furnaceTap, reactorTap, substationTap));

				// The default series plots MVAR on x against MW on the primary y axis, in
				// MediumBlue.
				pref._samplesPref.Add(new SamplesPreferences(true, "MVAR", "MW", Color.MediumBlue, false));

				return pref;
			}
		}

		/// <summary>
		/// Identical to Default apart from the name.
		/// </summary>
		public static PowerCurveChartPreferences SystemDefault_CirclePrim {
			get {
				PowerCurveChartPreferences pref = PowerCurveChartPreferences.Default;
				pref.Name = DefaultChart_CirclePrim_Id;
				return pref;
			}
		}

		/// <summary>
		/// Starts from Default and replaces both axes and the single sample; the tap entry from
		/// Default is kept. The return values of GetDeefaultAxisPreferences are ignored, so an
		/// unknown variable simply gives a 0-to-100 auto axis. Y2Axis stays null.
		/// </summary>
		public static PowerCurveChartPreferences SystemDefault_CircleSec {
			get {
				PowerCurveChartPreferences pref = PowerCurveChartPreferences.Default;
				pref.Name = DefaultChart_CircleSec_Id;

				string xVar = "MVARsec";
				string yVar = "MWsec";
				PowerCurveChartPreferences.AxisPreferences axis = null;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(xVar, out axis);
				pref.XAxis = axis;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(yVar, out axis);
				pref.YAxis = axis;
				pref._samplesPref.Clear();
				pref._samplesPref.Add(new SamplesPreferences(true, xVar, yVar, Color.MediumBlue, false));
				return pref;
			}
		}

		/// <summary>
		/// Axis ranges come from the bare variable names. The ":GAvg" suffix appears only in the
		/// sample's x string.
		/// </summary>
		public static PowerCurveChartPreferences SystemDefault_American {
			get {
				PowerCurveChartPreferences pref = PowerCurveChartPreferences.Default;
				pref.Name =PowerCurveChartPreferences. DefaultChart_American_Id;

				string xVar = "Isec";
				string yVar = "MW";
				PowerCurveChartPreferences.AxisPreferences axis = null;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(xVar, out axis);
				pref.XAxis = axis;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(yVar, out axis);
				pref.YAxis = axis;
				pref._samplesPref.Clear();
				pref._samplesPref.Add(new SamplesPreferences(true, xVar + ":GAvg", yVar, Color.MediumBlue, false));
				return pref;
			}
		}

		/// <summary>
		/// The y2 axis and its sample use the Parc chart id as the variable name. The second sample
		/// has IsY2 true, so it is drawn against Y2Axis in IndianRed.
		/// </summary>
		public static PowerCurveChartPreferences SystemDefault_IZ {
			get {
				PowerCurveChartPreferences pref = PowerCurveChartPreferences.Default;
				pref.Name = DefaultChart_IZ_Id;

				string xVar = "Isec";
				string yVar = "Zsec";
				string y2Var = DefaultChart_Parc_Id;

				PowerCurveChartPreferences.AxisPreferences axis = null;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(xVar, out axis);
				pref.XAxis = axis;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(yVar, out axis);
				pref.YAxis = axis;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(y2Var, out axis);
				pref.Y2Axis = axis;

				pref._samplesPref.Clear();
				pref._samplesPref.Add(new SamplesPreferences(true, xVar + ":GAvg", yVar + ":GAvg", Color.MediumBlue, false));
				pref._samplesPref.Add(new SamplesPreferences(true, xVar + ":GAvg", y2Var + ":Sum", Color.IndianRed, true));
				return pref;
			}
		}

		/// <summary>
		/// Same layout as SystemDefault_IZ, with Rsec on the primary y axis.
		/// </summary>
		public static PowerCurveChartPreferences SystemDefault_IR {
			get {
				PowerCurveChartPreferences pref = PowerCurveChartPreferences.Default;
				pref.Name = DefaultChart_IR_Id;

				string xVar = "Isec";
				string yVar = "Rsec";
				string y2Var = DefaultChart_Parc_Id;

				PowerCurveChartPreferences.AxisPreferences axis = null;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(xVar, out axis);
				pref.XAxis = axis;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(yVar, out axis);
				pref.YAxis = axis;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(y2Var, out axis);
				pref.Y2Axis = axis;

				pref._samplesPref.Clear();
				pref._samplesPref.Add(new SamplesPreferences(true, xVar + ":GAvg", yVar + ":GAvg", Color.MediumBlue, false));
				pref._samplesPref.Add(new SamplesPreferences(true, xVar + ":GAvg", y2Var + ":Sum", Color.IndianRed, true));
				return pref;
			}
		}

		/// <summary>
		/// Varc goes on y and RWI on y2, both sampled with ":Avg" against Isec with ":GAvg".
		/// </summary>
		public static PowerCurveChartPreferences SystemDefault_Varc {
			get {
				PowerCurveChartPreferences pref = PowerCurveChartPreferences.Default;
				pref.Name = DefaultChart_Varc_Id;

				string xVar = "Isec";
				string yVar = DefaultChart_Varc_Id;
				string y2Var = DefaultChart_RWI_Id;

				PowerCurveChartPreferences.AxisPreferences axis = null;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(xVar, out axis);
				pref.XAxis = axis;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(yVar, out axis);
				pref.YAxis = axis;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(y2Var, out axis);
				pref.Y2Axis = axis;

				pref._samplesPref.Clear();
				pref._samplesPref.Add(new SamplesPreferences(true, xVar + ":GAvg", yVar + ":Avg", Color.MediumBlue, false));
				pref._samplesPref.Add(new SamplesPreferences(true, xVar + ":GAvg", y2Var + ":Avg", Color.IndianRed, true));
				return pref;
			}
		}

		/// <summary>
		/// The PF sample on y2 uses the bare variable name, with no suffix.
		/// </summary>
		public static PowerCurveChartPreferences SystemDefault_Parc {
			get {
				PowerCurveChartPreferences pref = PowerCurveChartPreferences.Default;
				pref.Name = DefaultChart_Parc_Id;

				string xVar = "Isec";
				string yVar = DefaultChart_Parc_Id;
				string y2Var = "PF";

				PowerCurveChartPreferences.AxisPreferences axis = null;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(xVar, out axis);
				pref.XAxis = axis;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(yVar, out axis);
				pref.YAxis = axis;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(y2Var, out axis);
				pref.Y2Axis = axis;

				pref._samplesPref.Clear();
				pref._samplesPref.Add(new SamplesPreferences(true, xVar + ":GAvg", yVar + ":Sum", Color.MediumBlue, false));
				pref._samplesPref.Add(new SamplesPreferences(true, xVar + ":GAvg", y2Var, Color.IndianRed, true));
				return pref;
			}
		}

		/// <summary>
		/// RWI goes on y and Larc on y2, both against Isec.
		/// </summary>
		public static PowerCurveChartPreferences SystemDefault_RWI {
			get {
				PowerCurveChartPreferences pref = PowerCurveChartPreferences.Default;
				pref.Name = DefaultChart_RWI_Id;

				string xVar = "Isec";
				string yVar = DefaultChart_RWI_Id;
				string y2Var = "Larc";

				PowerCurveChartPreferences.AxisPreferences axis = null;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(xVar, out axis);
				pref.XAxis = axis;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(yVar, out axis);
				pref.YAxis = axis;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(y2Var, out axis);
				pref.Y2Axis = axis;

				pref._samplesPref.Clear();
				pref._samplesPref.Add(new SamplesPreferences(true, xVar + ":GAvg", yVar + ":Avg", Color.MediumBlue, false));
				pref._samplesPref.Add(new SamplesPreferences(true, xVar + ":GAvg", y2Var + ":Avg", Color.IndianRed, true));
				return pref;
			}
		}

		/// <summary>
		/// Here RWI is on x, so both samples share the x string "RWI:Avg". PF goes on the primary y
		/// and MVAR on y2, both without a suffix.
		/// </summary>
		public static PowerCurveChartPreferences SystemDefault_RWIvsQ {
			get {
				PowerCurveChartPreferences pref = PowerCurveChartPreferences.Default;
				pref.Name = DefaultChart_RWIvsQ_Id;

				string xVar = DefaultChart_RWI_Id;
				string yVar = "PF";
				string y2Var = "MVAR";

				PowerCurveChartPreferences.AxisPreferences axis = null;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(xVar, out axis);
				pref.XAxis = axis;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(yVar, out axis);
				pref.YAxis = axis;
				PowerCurveChartPreferences.GetDeefaultAxisPreferences(y2Var, out axis);
				pref.Y2Axis = axis;

				pref._samplesPref.Clear();
				pref._samplesPref.Add(new SamplesPreferences(true, xVar + ":Avg", yVar, Color.MediumBlue, false));

				pref._samplesPref.Add(new SamplesPreferences(true, xVar + ":Avg", y2Var, Color.IndianRed, true));
				return pref;
			}
		}

		/// <summary>
		/// Returns the chart from the first chart element found anywhere in the text, or null when
		/// there is none. LoadXml throws XmlException on malformed text.
		/// </summary>
		public static PowerCurveChartPreferences ParseDocument(string xml) {
			PowerCurveChartPreferences powerChart = null;
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.LoadXml(xml);

			XmlNodeList nodeList = xmlDoc.GetElementsByTagName("chart");
			if (nodeList != null && nodeList.Count > 0) {
				powerChart = Parse((XmlElement) nodeList[0]);
			}
			return powerChart;
		}

		/// <summary>
		/// The name, version and enable attributes must all be present. A missing one makes the
		/// indexer return null and the InnerText access throw.
		/// </summary>
		public static PowerCurveChartPreferences Parse(XmlElement chart) {
			PowerCurveChartPreferences pref = null;

			string name = chart.Attributes["name"].InnerText;
			pref = new PowerCurveChartPreferences(name);
			pref._version = Convert.ToInt16(chart.Attributes["version"].InnerText, CultureInfo.InvariantCulture);
			pref._enable = Convert.ToBoolean(chart.Attributes["enable"].InnerText);

			// GetElementsByTagName searches all descendants, and only the first match for each
			// axis name is used. A missing axis element leaves that axis null.
			XmlNodeList xAxisList = chart.GetElementsByTagName("xaxis");
			if (xAxisList != null && xAxisList.Count > 0) {
				pref._xAxisPref = PowerCurveChartPreferences.AxisPreferences.Parse((XmlElement) xAxisList[0]);
			}

			XmlNodeList yAxisList = chart.GetElementsByTagName("yaxis");
			if (yAxisList != null && yAxisList.Count > 0) {
				pref._yAxisPref = PowerCurveChartPreferences.AxisPreferences.Parse((XmlElement) yAxisList[0]);
			}

			XmlNodeList y2AxisList = chart.GetElementsByTagName("y2axis");
			if (y2AxisList != null && y2AxisList.Count > 0) {
				pref._y2AxisPref = PowerCurveChartPreferences.AxisPreferences.Parse((XmlElement) y2AxisList[0]);
			}

			// HasChildNodes is tested on the first samples element, but the sample elements are
			// then collected from the whole chart. Every sample descendant is read, in document
			// order; the tap and ruler blocks below work the same way.
			XmlNodeList samplesList = chart.GetElementsByTagName("samples");
			if (samplesList != null && samplesList.Count > 0) {
				if (samplesList[0].HasChildNodes) {
					XmlNodeList sampleList = chart.GetElementsByTagName("sample");
					foreach (XmlElement sampleEl in sampleList) {
						SamplesPreferences samplesPref = SamplesPreferences.Parse(sampleEl);
						pref._samplesPref.Add(samplesPref);
					}
				}
			}

			XmlNodeList tapPrefList = chart.GetElementsByTagName("powercurves");
			if (tapPrefList != null && tapPrefList.Count > 0) {
				if (tapPrefList[0].HasChildNodes) {
					XmlNodeList tapList = chart.GetElementsByTagName("powercurve");
					foreach (XmlElement tapEl in tapList) {
						TapsPreferences tapPref = TapsPreferences.Parse(tapEl);
						pref._tapsPref.Add(tapPref);
					}
				}
			}

			XmlNodeList rulerList = chart.GetElementsByTagName("rulers");
			if (rulerList != null && rulerList.Count > 0) {
				if (rulerList[0].HasChildNodes) {
					XmlNodeList rulers = chart.GetElementsByTagName("ruler");
					foreach (XmlElement ruler in rulers) {
						RulerPreferences pref1 = RulerPreferences.Parse(ruler);
						pref._rulers.Add(pref1);
					}
				}
			}

			return pref;
		}

		/// <summary>
		/// Reads the run of numeric characters at the end of input. Scanning from the end pushes
		/// the digits in reverse, and Stack.ToArray returns them in pop order, which restores the
		/// original order. "Chart12" pushes '2' then '1' and yields "12", so number is 12. With no
		/// trailing digit, number is 0 and the result is false. A run too large for Int32 makes
		/// Convert.ToInt32 throw.
		/// </summary>
		public static bool GetNumberSufix(string input, out int number) {
			Stack<char> stack = new Stack<char>();

			for (int i = input.Length - 1; i >= 0; i--) {
				if (Char.IsNumber(input[i])) {
					stack.Push(input[i]);
				}else {
					break;
				}
			}
			if (stack.Count > 0) {
				string s = new string(stack.ToArray());
				number = Convert.ToInt32(s);
				return true;
			}
			number = 0;
			return false;
		}

		/// <summary>
		/// Builds a copy whose name has its trailing number raised by one. "Chart2" gives num 2,
		/// the name becomes "Chart" and then "Chart3"; "Power Curves" has no suffix, so num is 0
		/// and the result is "Power Curves1". Axes and rulers are cloned. Tap and sample entries
		/// are added by reference, so the copy and the original hold the same TapsPreferences and
		/// SamplesPreferences objects.
		/// </summary>
		public object Clone() {
			int num;
			PowerCurveChartPreferences.GetNumberSufix(this.Name, out num);
			string name = this.Name.Replace(num.ToString(CultureInfo.InvariantCulture), "");

			name = string.Format(CultureInfo.InvariantCulture,"{0}{1}",name, (num + 1)) ;
			PowerCurveChartPreferences pref = new PowerCurveChartPreferences(name);
			pref.Version = this._version;
			pref.Enable = this.Enable;
			pref.XAxis = this.XAxis.Copy();
			pref.YAxis = this.YAxis.Copy();
			if (this._y2AxisPref != null) { pref.Y2Axis = this.Y2Axis.Copy(); }
			foreach (TapsPreferences tap in this._tapsPref) {
				pref.Add(tap);
			}
			foreach (SamplesPreferences sample in this._samplesPref) {
				pref.AddSample(sample);
			}
			foreach (RulerPreferences ruler in this._rulers) {
				pref.AddRuler((RulerPreferences) ruler.Clone());
			}
			return pref;
		}

		/// <summary>
		/// One plotted series: the x and y variable strings, its color, whether it is drawn against
		/// the y2 axis and whether it is shown.
		/// </summary>
		public class SamplesPreferences : ICloneable {
			private bool _enable;
			private string _xAxis = string.Empty;
			private string _yAxis = string.Empty;
			private Color _color;
			private bool _isY2;

			/// <summary>
			/// Used by Parse and Clone, which set every field through an object initializer.
			/// </summary>
			private SamplesPreferences() {
			}

			public SamplesPreferences(bool enable, string xAxis, string yAxis, Color color, bool isY2) {
				this._enable = enable;
				this._xAxis = xAxis;
				this._yAxis = yAxis;
				this._color = color;
				this._isY2 = isY2;
			}

			public bool Enable {
				get { return _enable; }
				set { _enable = value; }
			}

			public string XAxis {
				get { return _xAxis; }
				set { _xAxis = value; }
			}
			public string YAxis {
				get { return _yAxis; }
				set { _yAxis = value; }
			}

			public Color Color {
				get { return _color; }
				set { _color = value; }
			}

			public bool IsY2 {
				get { return _isY2; }
				set { _isY2 = value; }
			}

			public SamplesPreferences Copy() {
				return (SamplesPreferences) this.Clone();
			}

			/// <summary>
			/// Reads the five attributes ToXML writes; all must be present. The color is an ARGB
			/// integer passed to Color.FromArgb, so a named color such as MediumBlue comes back as
			/// an unnamed color with the same ARGB value.
			/// </summary>
			public static SamplesPreferences Parse(XmlElement node) {
				return new SamplesPreferences() {
					_enable = Convert.ToBoolean(node.Attributes["enable"].InnerText),
					_xAxis = Convert.ToString(node.Attributes["x"].InnerText),
					_yAxis = Convert.ToString(node.Attributes["y"].InnerText),
					_color = Color.FromArgb(Convert.ToInt32(node.Attributes["color"].InnerText)) ,
					_isY2 = Convert.ToBoolean(node.Attributes["isy2"].InnerText)
				};
			}

			/// <summary>
			/// Writes the attribute names Parse reads. Booleans become "True" or "False", and the
			/// color becomes its ARGB integer.
			/// </summary>
			public XmlElement ToXML(XmlDocument xmlDoc) {
				XmlElement sampleEl = xmlDoc.CreateElement("sample");
				sampleEl.SetAttribute("enable", Convert.ToString(this.Enable));
				sampleEl.SetAttribute("x", this.XAxis);
				sampleEl.SetAttribute("y", this.YAxis);
				sampleEl.SetAttribute("color", this.Color.ToArgb().ToString());
				sampleEl.SetAttribute("isy2", Convert.ToString(this.IsY2));
				return sampleEl;
			}

			#region ICloneable Members

			/// <summary>
			/// Strings are immutable and Color is a struct, so copying the five values gives an
			/// independent sample.
			/// </summary>
			public object Clone() {
				return new SamplesPreferences() { Enable = this.Enable, Color = this.Color, IsY2 = this.IsY2, XAxis = this.XAxis, YAxis = this.YAxis };
			}

			#endregion
		}

		/// <summary>
		/// One tap combination, stored as a string such as "3,2,1" from the int constructors. It
		/// carries one PencilConfig for its primary-axis curve and one for its y2-axis curve.
		/// </summary>
		public class TapsPreferences : ICloneable {
			private bool _enable;
			private PencilConfig yPref;
			private PencilConfig y2Pref;
			private string _taps = string.Empty;

			/// <summary>
			/// Used only by Parse, which leaves y2Pref null when the XML has no y2 attribute.
			/// </summary>
			private TapsPreferences() {
			}
			public TapsPreferences(string taps) {
				_taps = taps;
				// The AdditionalData getter is invoked and its value discarded, so that getter
				// runs on each new PencilConfig.
				yPref = new PencilConfig();
				_ = yPref.AdditionalData;

				y2Pref = new PencilConfig();
				_ = y2Pref.AdditionalData;
			}
			/// <summary>
			/// Joins the furnace, reactor and substation taps with commas, so 3, 2, 1 gives
			/// "3,2,1". Enable keeps its default false.
			/// </summary>
			public TapsPreferences(int furnaceTap, int reactorTap, int substationTap) {
				string tap = furnaceTap + "," + reactorTap + "," + substationTap;
				_taps =tap;
				yPref = new PencilConfig();
				_ = yPref.AdditionalData;

				y2Pref = new PencilConfig();
				_ = y2Pref.AdditionalData;
			}
			public TapsPreferences(string taps, bool enable) {
				this._taps = taps;
				this._enable = enable;

				yPref = new PencilConfig();
				_ = yPref.AdditionalData;

				y2Pref = new PencilConfig();
				_ = y2Pref.AdditionalData;
			}
			public TapsPreferences(int furnaceTap, int reactorTap, int substationTap, bool enable) {
				string tap = furnaceTap + "," + reactorTap + "," + substationTap;
				this._taps = tap;
				this._enable = enable;

				yPref = new PencilConfig();
				_ = yPref.AdditionalData;

				y2Pref = new PencilConfig();
				_ = y2Pref.AdditionalData;
			}
			public string Taps {
				get { return this._taps; }
				set { this._taps = value; }
			}

			public PencilConfig YPref {
				get { return this.yPref; }
				set { this.yPref = value; }
			}
			public PencilConfig Y2Pref {
				get { return this.y2Pref; }
				set { this.y2Pref = value; }
			}

			public bool Enable {
				get { return _enable; }
				set { _enable = value; }
			}

			public TapsPreferences Copy() {
				return (TapsPreferences) this.Clone();
			}

			/// <summary>
			/// The taps, enable and y attributes are required. y2 is optional; when it is absent or
			/// empty, y2Pref stays null. Pencil settings are stored in the text form that
			/// PencilConfig.Parse reads.
			/// </summary>
			public static TapsPreferences Parse(XmlElement node) {

				TapsPreferences taps = new TapsPreferences();
				taps._taps = Convert.ToString(node.Attributes["taps"].InnerText);
				taps._enable = Convert.ToBoolean(node.Attributes["enable"].InnerText);
				string yAttr = Convert.ToString(node.Attributes["y"].InnerText);
				string y2Attr = null;
				if (node.HasAttribute("y2")) {
					y2Attr = Convert.ToString(node.Attributes["y2"].InnerText);
				}
				taps.yPref = PencilConfig.Parse(yAttr);
				if (!String.IsNullOrEmpty(y2Attr)) {
					taps.y2Pref = PencilConfig.Parse(y2Attr);
				}
				return taps;
			}

			/// <summary>
			/// YPref must be non-null because it is written unconditionally. y2 is written only
			/// when Y2Pref exists, matching the optional handling in Parse.
			/// </summary>
			public XmlElement ToXML(XmlDocument xmlDoc) {
				XmlElement tapsEl = xmlDoc.CreateElement("powercurve");
				tapsEl.SetAttribute("taps", this.Taps);
				tapsEl.SetAttribute("enable", Convert.ToString(this.Enable));
				tapsEl.SetAttribute("y", YPref.ToString());
				if (Y2Pref != null) {
					tapsEl.SetAttribute("y2", Y2Pref.ToString());
				}
				return tapsEl;
			}

			#region ICloneable Members

			/// <summary>
			/// The two-argument constructor's fresh PencilConfig objects are replaced by clones of
			/// this instance's, and a null Y2Pref stays null.
			/// </summary>
			public object Clone() {
				return new TapsPreferences(this.Taps, this.Enable) { YPref = YPref.Clone(), Y2Pref = Y2Pref != null ? Y2Pref.Clone() : null };
			}

			#endregion
		}

		/// <summary>
		/// One chart axis: a PencilConfig carrying the variable id, auto-scale flag and min/max,
		/// plus an enable flag. IsXAxis is kept by Clone but is neither written to nor read from
		/// XML.
		/// </summary>
		public class AxisPreferences : ICloneable {
			private PencilConfig _config;
			private bool _enable;
			public bool IsXAxis = false;

			private AxisPreferences() {
			}
			/// <summary>
			/// An id-only axis is auto-scaled, with min and max both 0.
			/// </summary>
			public AxisPreferences(string id)
				: this(id, true, 0, 0) {
			}
			/// <summary>
			/// Explicit limits turn auto scaling off. Both constructors that create their own
			/// PencilConfig set Enable true.
			/// </summary>
			public AxisPreferences(string id, double min, double max)
				: this(id, false, min, max) {
			}
			public AxisPreferences(string id, bool auto, double min, double max) {
				this._config = new PencilConfig(id);
				this._config.Auto = auto;
				this._config.MinValue = min;
				this._config.MaxValue = max;
				this._enable = true;
			}
			/// <summary>
			/// Keeps the given PencilConfig as it is; Clone passes in a cloned one.
			/// </summary>
			public AxisPreferences(PencilConfig config, bool enable) {
				this._config = config;
				this._enable = enable;
			}

			/// <summary>
			/// Id, IsAuto, Min and Max all read and write _config, so they act on whatever
			/// PencilConfig was last assigned through Config.
			/// </summary>
			public string Id {
				get { return this._config.Variable; }
				set { this._config.Variable = value; }
			}

			public bool IsAuto {
				get { return this._config.Auto; }
				set { this._config.Auto = value; }
			}

			public double Min {
				get { return this._config.MinValue; }
				set { this._config.MinValue = value; }
			}

			public double Max {
				get { return this._config.MaxValue; }
				set { this._config.MaxValue = value; }
			}

			public bool Enable {
				get { return _enable; }
				set { _enable = value; }
			}

			public PencilConfig Config {
				get { return this._config; }
				set { this._config = value; }
			}

			public AxisPreferences Copy() {
				return (AxisPreferences) this.Clone();
			}

			/// <summary>
			/// Reads id, enable, isAuto, min and max, all required. It uses invariant culture,
			/// matching ToXML, so numbers round-trip with '.' as the decimal separator whatever the
			/// machine's settings.
			/// </summary>
			public static AxisPreferences Parse(XmlElement axis) {
				AxisPreferences ax = new AxisPreferences();
				ax._config = new PencilConfig(axis.Attributes["id"].InnerText);
				ax._enable = Convert.ToBoolean(axis.Attributes["enable"].InnerText, CultureInfo.InvariantCulture);
				ax._config.Auto = Convert.ToBoolean(axis.Attributes["isAuto"].InnerText, CultureInfo.InvariantCulture);
				ax._config.MinValue = Convert.ToDouble(axis.Attributes["min"].InnerText,CultureInfo.InvariantCulture);
				ax._config.MaxValue = Convert.ToDouble(axis.Attributes["max"].InnerText, CultureInfo.InvariantCulture);
				return ax;
			}

			/// <summary>
			/// The element name is the prefix plus "axis", so "y2" gives "y2axis", which is the
			/// name Parse looks for.
			/// </summary>
			public XmlElement ToXML(XmlDocument xmlDoc, string axis) {
				XmlElement axisEl = xmlDoc.CreateElement(axis + "axis");
				axisEl.SetAttribute("id", this.Id);
				axisEl.SetAttribute("enable", Convert.ToString(this.Enable, CultureInfo.InvariantCulture));
				axisEl.SetAttribute("isAuto", Convert.ToString(this.IsAuto, CultureInfo.InvariantCulture));
				axisEl.SetAttribute("min", Convert.ToString(this.Min,CultureInfo.InvariantCulture));
				axisEl.SetAttribute("max", Convert.ToString(this.Max, CultureInfo.InvariantCulture));
				return axisEl;
			}

			#region ICloneable Members

			public object Clone() {
				return new AxisPreferences(this.Config.Clone(), this.Enable) { IsXAxis = this.IsXAxis };
			}

			#endregion
		}

		/// <summary>
		/// A ruler line at a value on a named axis, drawn with a color, dash style and width.
		/// </summary>
		public class RulerPreferences : ICloneable {
			public double Value {
				get;
				set;
			}
			public string Axis {
				get;
				set;
			}
			public Color Color {
				get;
				set;
			}
			public DashStyle Style {
				get;
				set;
			}
			public float Width {
				get;
				set;
			}

			private RulerPreferences() {
			}

			public RulerPreferences(double value, string axis, Color color, DashStyle style, float width) {
				Value = value;
				Axis = axis;
				Color = color;
				Style = style;
				Width = width;
			}

			public RulerPreferences Copy() {
				return (RulerPreferences) this.Clone();
			}

			/// <summary>
			/// style is parsed from the enum name ToXML writes. This Enum.Parse overload is
			/// case-sensitive, so the name must match exactly, e.g. "Dash".
			/// </summary>
			public static RulerPreferences Parse(XmlElement node) {
				return new RulerPreferences() {
					Value = Convert.ToDouble(node.Attributes["value"].InnerText, CultureInfo.InvariantCulture),
					Axis = node.Attributes["axis"].InnerText,
					Color = Color.FromArgb(Convert.ToInt32(node.Attributes["color"].InnerText)),
					Style = (DashStyle) Enum.Parse(typeof(DashStyle), node.Attributes["style"].InnerText),
					Width = Convert.ToSingle(node.Attributes["width"].InnerText, CultureInfo.InvariantCulture)
				};
			}

			/// <summary>
			/// Value and width are written with invariant culture, color as its ARGB integer and
			/// style as its enum name, mirroring Parse.
			/// </summary>
			public XmlElement ToXML(XmlDocument xmlDoc) {
				XmlElement sampleEl = xmlDoc.CreateElement("ruler");
				sampleEl.SetAttribute("value", Convert.ToString(this.Value,CultureInfo.InvariantCulture));
				sampleEl.SetAttribute("axis", this.Axis);
				sampleEl.SetAttribute("color", this.Color.ToArgb().ToString(CultureInfo.InvariantCulture));
				sampleEl.SetAttribute("style", Enum.GetName(typeof(DashStyle), this.Style));
				sampleEl.SetAttribute("width", this.Width.ToString(CultureInfo.InvariantCulture));
				return sampleEl;
			}

			#region ICloneable Members

			/// <summary>
			/// All five properties are value types or an immutable string, so copying them gives an
			/// independent ruler.
			/// </summary>
			public object Clone() {
				return new RulerPreferences() { Value = this.Value, Axis = this.Axis, Color = this.Color, Style = this.Style, Width = this.Width };
			}

			#endregion
		}
	}
}
