using System;
using System.Collections.Generic;
using Kernel.Message;
using NCalc;
using SelviVex.Hmi.Client;
using SelviVex.LogPackage;
using SelviVex.Model;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi
{
    /// <summary>
    /// Shared chart model of one heat's two-second log: LoadHeatLog takes the heat-log packages
    /// WebClient.GetHeatLogPackages returns, ProcessHeatLogs joins and decodes them into series.
    /// </summary>
    public sealed class TwoSecondHeatSheetModel : IChartModel
    {
        private const string TimeStampSerieName = "Timestamps";
        private static readonly TwoSecondHeatSheetModel _instance = new TwoSecondHeatSheetModel();

        private SerieCollection _series = new SerieCollection();
        private List<Composite> _heatLogs = new List<Composite>();
        private Dictionary<string, int> _packVarNameToIndex = new Dictionary<string, int>();
        private readonly Dictionary<string, Expression> _expressionVariables = new Dictionary<string, Expression>();
        private string _xml = String.Empty;
        private IVarsManager _varsManager;
        private int _samplingFreq = 1;

        public static TwoSecondHeatSheetModel Instance { get { return _instance; } }

        public DateTime HeatStartTime { get; set; }
        public DateTime HeatEndTime { get; set; }
        public long HeatNumber { get; set; }
        public float HeatTime { get; set; }

        public Dictionary<string, int> PackVarNameToIndex { get { return _packVarNameToIndex; } }

        public SerieCollection Series { get { return _series; } }

        public Serie TimeStampSerie
        {
            get { return _series.Contains(TimeStampSerieName) ? _series[TimeStampSerieName] : new Serie(TimeStampSerieName); }
        }

        public string XmlDefinition { get { return _xml; } }

        public IVarsManager VarManager
        {
            get
            {
                if (_varsManager == null)
                    _varsManager = new Models.MemorySeriesVarsManager(_series.SeriesName.ToArray(), VarsManager.Instance);
                return _varsManager;
            }
        }

        public ChartModelType ParentType { get; set; }

        public int SamplingFreq { get { return _samplingFreq; } }

        public void LoadHeatLog(List<Composite> heatLogs)
        {
            _heatLogs = heatLogs ?? new List<Composite>();
        }

        /// <summary>
        /// Joins the loaded packages and fills
        /// one serie per variable plus the timestamps, kept within HeatStartTime..HeatEndTime when
        /// an end is set.
        /// </summary>
        public void ProcessHeatLogs()
        {
            ClearSeries();
            if (_heatLogs.Count == 0)
                return;

            // Joined in time order from the earliest package, whatever order they were served in.
            var packages = _heatLogs.ConvertAll(c => new LogPackage.LogPackage(c, LogPackage.LogPackage.DefaultRegModeAlias, LogPackage.LogPackage.DefaultExtMultAlias, LogPackage.LogPackage.DefaultIntMultAlias));
            packages.Sort((x, y) => x.StartTime.CompareTo(y.StartTime));
            var builder = new LogPackageBuilder(packages[0]);
            for (int p = 1; p < packages.Count; p++)
                builder.Attach(packages[p].RawData);
            var package = (LogPackage.LogPackage)builder.ToPackage();

            DateTime[] stamps = package.Timestamps ?? new DateTime[0];
            var kept = new List<int>();
            for (int i = 0; i < stamps.Length; i++)
                if (HeatEndTime <= HeatStartTime || (stamps[i] >= HeatStartTime && stamps[i] <= HeatEndTime))
                    kept.Add(i);

            int size = Math.Max(kept.Count, 1);
            _series.Add(TimeStampSerieName, size);
            foreach (int i in kept)
                _series[TimeStampSerieName].Add(CustomZedGraph.DateTimeToCustomFormat(stamps[i]));

            string[] names = package.Definition.VariablesName;
            for (int v = 0; v < names.Length; v++)
            {
                _packVarNameToIndex[names[v]] = v;
                double[] values = package.GetValues(names[v]);
                _series.Add(names[v], size);
                foreach (int i in kept)
                    _series[names[v]].Add(values[i]);
            }

            _xml = package.Definition.XmlDefinition;
            _samplingFreq = package.Increment > 0 ? Math.Max(1, (int)Math.Round(1000.0 / package.Increment)) : 1;
        }

        public void ClearSeries()
        {
            _series.Clear();
            _packVarNameToIndex.Clear();
            _xml = String.Empty;
            _varsManager = null;
        }

        public Serie GetSerie(string serieName)
        {
            return _series.Contains(serieName) ? _series[serieName] : new Serie(serieName);
        }

        public double GetSeriePoint(string serieName, int position)
        {
            return GetSerie(serieName)[position];
        }

        public void AddExpressionVariable(string varname, Expression expression)
        {
            if (!String.IsNullOrEmpty(varname))
            {
                VarManager.AddVarConfig(varname);
                _expressionVariables[varname] = expression;
            }
        }

        public void AddExpressionVariable(string varname, float min, float max, float span, string format, Expression expression)
        {
            if (!String.IsNullOrEmpty(varname))
            {
                VarManager.AddVarConfig(varname, min, max, span, format);
                _expressionVariables[varname] = expression;
            }
        }

        public void RemoveExpressionVariable(string varname)
        {
            if (VarManager.VarExists(varname))
                VarManager.RemoveVarConfig(varname);
            _expressionVariables.Remove(varname);
            if (_series.Contains(varname))
                _series.RemoveSerie(varname);
        }
    }
}
