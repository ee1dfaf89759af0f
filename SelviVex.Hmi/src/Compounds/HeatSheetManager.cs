using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi
{
    /// <summary>
    /// Chart model over the heat sheets of a time interval: one point per heat, its start time in
    /// TimeStampSerie, its heat number in HeatNumberSerie and one serie per heat sheet field asked for
    /// (RetrieveData / PreloadSeries), read from the web services' heat sheet query.
    /// </summary>
    public class HeatSheetManager : IChartModel
    {
        private const string TimeStampName = "Timestamps";
        private const string HeatNumberName = "HeatNumber";
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        private SerieCollection _series = new SerieCollection();
        private readonly List<DateTime[]> _intervals = new List<DateTime[]>();
        private readonly HashSet<string> _skip = new HashSet<string>();
        private readonly Dictionary<string, NCalc.Expression> _expressions = new Dictionary<string, NCalc.Expression>();
        private DateTime[] _selectedDates = new DateTime[0];
        private ChartModelType _parentType = ChartModelType.HeatSheet;

        public HeatSheetManager()
        {
            Subkey = "Main";
            ResetBaseSeries();
        }

        /// <summary>Heat sheet sub key the query is filtered by.</summary>
        public string Subkey { get; set; }

        /// <summary>True when the web server knows no heat sheet query.</summary>
        public bool OldWebServer { get; private set; }

        /// <summary>UTC start and end of the whole interval asked for.</summary>
        public DateTime[] SelectedDates
        {
            get { return _selectedDates; }
        }

        public Serie HeatNumberSerie
        {
            get { return _series[HeatNumberName]; }
        }

        public SerieCollection Series
        {
            get { return _series; }
        }

        public Serie TimeStampSerie
        {
            get { return _series[TimeStampName]; }
        }

        public string XmlDefinition
        {
            get { return string.Empty; }
        }

        public IVarsManager VarManager
        {
            get { return HeatSheetVarsManager.Instance; }
        }

        public ChartModelType ParentType
        {
            get { return _parentType; }
            set { _parentType = value; }
        }

        /// <summary>One point per heat.</summary>
        public int SamplingFreq
        {
            get { return 1; }
        }

        /// <summary>Adds a UTC interval whose heats the model holds; SelectedDates spans all intervals.</summary>
        public void AddHeatSheetsInterval(DateTime utcFrom, DateTime utcTo)
        {
            _intervals.Add(new DateTime[] { utcFrom, utcTo });
            DateTime from = utcFrom, to = utcTo;
            if (_selectedDates.Length == 2)
            {
                if (_selectedDates[0] < from) from = _selectedDates[0];
                if (_selectedDates[1] > to) to = _selectedDates[1];
            }
            _selectedDates = new DateTime[] { from, to };
            RetrieveData(new string[0]);
        }

        /// <summary>A heat left out of the model.</summary>
        public void AddHeatsToSkip(long heatId, DateTime utcStartTime)
        {
            _skip.Add(SkipKey(heatId, utcStartTime));
        }

        private static string SkipKey(long heatId, DateTime utcStartTime)
        {
            return heatId.ToString(Inv) + "|" + utcStartTime.ToString("yyyyMMddTHHmmss", Inv);
        }

        /// <summary>Reads the heats of the intervals again with the given fields as series (time and heat number always).</summary>
        public void RetrieveData(string[] variables)
        {
            List<string> fields = new List<string> { "StartTime", "Id" };
            foreach (string v in variables)
                if (!string.IsNullOrEmpty(v) && v != "None" && !fields.Contains(v))
                    fields.Add(v);
            foreach (string name in _series.SeriesName)
                if (name != TimeStampName && name != HeatNumberName && !fields.Contains(name))
                    fields.Add(name);

            ResetBaseSeries();
            OldWebServer = false;
            if (!WebClient.Instance.Connected)
                return;
            foreach (DateTime[] interval in _intervals)
            {
                string xml = WebClient.Instance.QueryHeatSheet(interval[0], interval[1], fields.ToArray(), Subkey);
                if (xml == "OldWebServer")
                {
                    OldWebServer = true;
                    continue;
                }
                if (string.IsNullOrEmpty(xml))
                    continue;
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xml);
                foreach (XmlElement heat in doc.SelectNodes("//HeatSheet"))
                {
                    DateTime start = DateTime.ParseExact(heat.GetAttribute("StartTime"), "yyyyMMddTHHmmssZ", Inv, DateTimeStyles.RoundtripKind);
                    long id = Convert.ToInt64(heat.GetAttribute("Id"), Inv);
                    if (_skip.Contains(SkipKey(id, start)))
                        continue;
                    TimeStampSerie.Add(SelviVex.Widgets.Data.CustomZedGraph.DateTimeToCustomFormat(TimeClient.Instance.ToLocalTime(start)));
                    HeatNumberSerie.Add(id);
                    for (int i = 2; i < fields.Count; i++)
                    {
                        if (!_series.Contains(fields[i]))
                            _series.Add(fields[i]);
                        string value = heat.GetAttribute(fields[i]);
                        double number;
                        _series[fields[i]].Add(double.TryParse(value, NumberStyles.Float, Inv, out number) ? number : 0d);
                    }
                }
            }
        }

        /// <summary>Makes sure the given fields are series of the model, reading them when missing.</summary>
        public void PreloadSeries(string[] variables)
        {
            foreach (string v in variables)
            {
                if (!string.IsNullOrEmpty(v) && !_series.Contains(v))
                {
                    RetrieveData(variables);
                    return;
                }
            }
        }

        /// <summary>A copy with the same intervals, skipped heats and sub key (the data is read again).</summary>
        public HeatSheetManager Clone()
        {
            HeatSheetManager copy = new HeatSheetManager();
            copy.Subkey = Subkey;
            copy._parentType = _parentType;
            foreach (string s in _skip)
                copy._skip.Add(s);
            foreach (DateTime[] interval in _intervals)
                copy._intervals.Add(interval);
            copy._selectedDates = _selectedDates;
            copy.RetrieveData(new List<string>(_series.SeriesName).ToArray());
            return copy;
        }

        private void ResetBaseSeries()
        {
            foreach (string name in new List<string>(_series.SeriesName))
                _series[name].Reset();
            if (!_series.Contains(TimeStampName)) _series.Add(TimeStampName);
            if (!_series.Contains(HeatNumberName)) _series.Add(HeatNumberName);
        }

        public void ClearSeries()
        {
            _series.Clear();
            _intervals.Clear();
            _skip.Clear();
            _selectedDates = new DateTime[0];
            ResetBaseSeries();
        }

        public Serie GetSerie(string serieName)
        {
            if (!_series.Contains(serieName))
                RetrieveData(new string[] { serieName });
            return _series.Contains(serieName) ? _series[serieName] : new Serie(serieName);
        }

        public double GetSeriePoint(string serieName, int position)
        {
            return GetSerie(serieName)[position];
        }

        public void AddExpressionVariable(string varname, NCalc.Expression expression)
        {
            if (!string.IsNullOrEmpty(varname))
                _expressions[varname] = expression;
        }

        public void AddExpressionVariable(string varname, float min, float max, float span, string format, NCalc.Expression expression)
        {
            if (!string.IsNullOrEmpty(varname))
            {
                VarManager.AddVarConfig(varname, min, max, span, format);
                _expressions[varname] = expression;
            }
        }

        public void RemoveExpressionVariable(string varname)
        {
            _expressions.Remove(varname);
            if (_series.Contains(varname))
                _series.RemoveSerie(varname);
        }
    }
}
