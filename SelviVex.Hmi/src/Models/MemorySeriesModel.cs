/*
 * Holds named numeric series in memory and presents them as a chart model. The constructor copies
 * each input array into a SerieCollection. XmlDefinition builds a VarsConfig document from the
 * series names on first read and caches it; ClearSeries empties that cache so the next read
 * rebuilds it. VarManager creates a MemorySeriesVarsManager over the series names present at its
 * first access and reuses it afterwards. Expression variables are registered through that manager
 * and also kept in a local dictionary.
 */
using SelviVex.Domain;
using SelviVex.Model;
using SelviVex.Hmi.Client;
using NCalc;
using System;
using SelviVex.Widgets;
using System.Xml.Linq;
using SelviVex.Diagnostics;
using SelviVex.Widgets.Data;
using System.Collections.Generic;
using System.Text;

namespace SelviVex.Hmi.Models {
	internal class MemorySeriesModel : IChartModel, IDisposable {
		private IVarsManager _varsManager;
		private SerieCollection _series = new SerieCollection();
		private string _xml;
		/// <summary>
		/// Keyed by variable name; Dictionary.Add throws on a repeated name.
		/// </summary>
		private readonly Dictionary<string, Expression> _expressionVariables = new Dictionary<string, Expression>();

		private IVarsManager _parentVarsManager;
		private ChartModelType _parentType;

		public MemorySeriesModel(IDictionary<string, Double[]> series) : this(series, null) { }

		public MemorySeriesModel(IDictionary<string, Double[]> series, bool useApplicationVarsManager) : this(series, useApplicationVarsManager ? VarsManager.Instance : null) { }

		/// <summary>
		/// parentVarsManager may be null. Each serie is created with the array's length as its size
		/// and then filled with the array's values.
		/// </summary>
		public MemorySeriesModel(IDictionary<string, Double[]> series, IVarsManager parentVarsManager) {
			this._parentVarsManager = parentVarsManager;

			foreach (KeyValuePair<string, Double[]> serie in series) {
				this._series.Add(serie.Key, serie.Value.Length);
				this._series[serie.Key].Add(serie.Value);
			}
		}

		private string BuildXML() {
			StringBuilder xmlConfig = new StringBuilder();

			xmlConfig.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
			xmlConfig.Append("<VarsConfig>");

			foreach (String serieCode in _series.SeriesName) {
				String path = serieCode;
				String varId = serieCode;
				float min = 0;
				float max = 100;
				float span = 10;
				String format = "0.00";

				// Names the application-wide VarsManager knows take their limits and format from
				// it, not from the parent manager. Other names keep the defaults: 0 to 100, span
				// 10, format "0.00".
				if (VarsManager.Instance.VarExists(serieCode)) {
					VarConfig varConfig = VarsManager.Instance[serieCode];

					path    = VarsManager.GetUserPathName(varConfig.Id);
					varId   = varConfig.Id;
					min     = varConfig.MinLimit;
					max     = varConfig.MaxLimit;
					span    = varConfig.SpanValue;
					format  = varConfig.Format;
				}

				// Each serie adds a var element followed by a path element.
				String xmlVarConfig = String.Format("<var id=\"{0}\" minLimit=\"{1}\" maxLimit=\"{2}\" span=\"{3}\" format=\"{4}\" />\r\n<path>{5}</path>",
					varId, min, max, span, format, path);

				xmlConfig.Append(xmlVarConfig);
			}

			xmlConfig.Append("</VarsConfig>");

			return xmlConfig.ToString();
		}

		public SerieCollection Series {
			get { return _series; }
		}

		public Serie TimeStampSerie {
			get {
				if (_series.Contains("Timestamps")) {
					return _series["Timestamps"];
				} else {
					return null;
				}
			}
		}

		public String XmlDefinition {
			get {
				// Both null and the empty string set by ClearSeries trigger a rebuild.
				if (String.IsNullOrEmpty(_xml)) {
					_xml = BuildXML();
				}

				return _xml;
			}
		}

		public IVarsManager VarManager {
			get {
				if (_varsManager == null) {
					// The series names are copied here once, so series added after this point are
					// not in the manager's path list.
					_varsManager = new MemorySeriesVarsManager(_series.SeriesName.ToArray(), _parentVarsManager);
				}

				return _varsManager;
			}
		}

		public ChartModelType ParentType {
			get { return _parentType; }
			set { _parentType = value; }
		}

		public int SamplingFreq {
			get {
				int result = 1;

				Serie timestamps = TimeStampSerie;

				// Without a Timestamps serie holding at least two points, the result stays 1.
				if (timestamps != null && timestamps.Count > 1) {
					DateTime firstTimestamp = CustomZedGraph.CustomFormatToDateTime(timestamps[0]);
					DateTime lastTimestamp = CustomZedGraph.CustomFormatToDateTime(timestamps[timestamps.Count - 1]);

					TimeSpan span = lastTimestamp - firstTimestamp;
					// Samples per second from the mean interval. For example, 11 timestamps over
					// 2000 ms give 200 ms per step, so 1000 / 200 = 5. Fractions are truncated.
					result = (int)Math.Truncate(1000 / (span.TotalMilliseconds / (timestamps.Count - 1)));
				}

				return result;
			}
		}

		public void ClearSeries() {
			_series.Clear();
			_xml = String.Empty;
		}

		public Serie GetSerie(String serieName) {
			// A missing name gets a new Serie that is not added to the collection.
			return (_series.Contains(serieName)) ? _series[serieName] : new Serie(serieName);
		}

		public Double GetSeriePoint(String serieName, Int32 position) {
			return (_series.Contains(serieName)) ? _series[serieName][position] : GetSerie(serieName)[position];
		}

		public void AddExpressionVariable(String varname, Expression expression) {
			if (!String.IsNullOrEmpty(varname)) {
				// Goes through VarManager, which creates the manager on first use.
				VarManager.AddVarConfig(varname);
				// A repeated name throws here, after AddVarConfig has already run.
				_expressionVariables.Add(varname, expression);
			}
		}

		public void AddExpressionVariable(String varname, float min, float max, float span, String format, Expression expression) {
			if (!String.IsNullOrEmpty(varname)) {
				VarManager.AddVarConfig(varname, min, max, span, format);
				_expressionVariables.Add(varname, expression);
			}
		}

		public void RemoveExpressionVariable(String varname) {
			// Each store is checked separately, so a name missing from any one of them is skipped
			// there.
			if (_varsManager.VarExists(varname)) {
				_varsManager.RemoveVarConfig(varname);
			}
			if (_expressionVariables.ContainsKey(varname)) {
				_expressionVariables.Remove(varname);
			}
			if (_series.Contains(varname)) {
				_series.RemoveSerie(varname);
			}
		}

		#region IDisposable Members

		public void Dispose() {
			// After this, Series returns null.
			_series.Clear();
			_series = null;
			GC.ReRegisterForFinalize(this);
		}

		#endregion
	}
}
