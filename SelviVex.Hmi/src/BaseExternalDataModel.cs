using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using SelviVex.Hmi.Client;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi
{
    /// <summary>
    /// Written from its callers (RPDModel, DataFileImport, EventLogViewer): a chart model over one or more
    /// recorded files read by a subclass's Parse into the main, buffer and statistics tables of a DataSet.
    /// The files are walked with NextFile/PreviousFile; loads run on a BackgroundWorker or in the caller.
    /// </summary>
    public abstract class BaseExternalDataModel : IExternalDataModel
    {
        public const string MainTableName = "Main";
        public const string BufferTableName = "Buffer";
        public const string StatisticsTableName = "Statistics";

        protected ExternalDataFileInfo _info = new ExternalDataFileInfo();
        protected DataSet _dataSet;
        protected SerieCollection _seriesCollection = new SerieCollection();
        protected Serie _timestampSerie = new Serie("Timestamps");
        protected IVarsManager _varsManager;
        protected BackgroundWorker parseWorker;

        private readonly string[] _fileNames;
        private int _fileIndex;
        private bool _isLoaded;
        private string _xml;
        private SelviVex.Model.ChartModelType _parentType;
        private readonly Dictionary<string, NCalc.Expression> _expressions = new Dictionary<string, NCalc.Expression>();

        public event ExternalDataEventHandler DataReady;
        public event ExternalDataEventHandler DataLoaded;
        public event ExternalDataEventHandler StatisticsLoaded;

        protected BaseExternalDataModel(string fileName) : this(new[] { fileName }) { }

        protected BaseExternalDataModel(string[] fileNames)
        {
            _fileNames = fileNames;
        }

        /// <summary>
        /// The model for the given files by their extension (.rpd: recorded trend files); null when no
        /// model reads them.
        /// </summary>
        public static IExternalDataModel LoadFile(string[] fileNames)
        {
            if (fileNames == null || fileNames.Length == 0)
                return null;
            if (string.Equals(Path.GetExtension(fileNames[0]), ".rpd", StringComparison.OrdinalIgnoreCase))
                return new RPDModel(fileNames);
            return null;
        }

        /// <summary>Reads CurrentFileName into _dataSet, _info and _timestampSerie.</summary>
        protected abstract void Parse(DoWorkEventArgs e);

        public virtual SelviVex.Model.ChartModelType ChartModelType
        {
            get { return SelviVex.Model.ChartModelType.External; }
        }

        public virtual IVarsManager VarManager
        {
            get
            {
                if (_varsManager == null)
                    _varsManager = new ExternalDataVarsManager(XmlDefinition);
                return _varsManager;
            }
        }

        public ExternalDataFileInfo Info { get { return _info; } }
        public DataSet Dataset { get { return _dataSet; } }
        public string CurrentFileName { get { return _fileNames[_fileIndex]; } }
        public bool IsBusy { get { return parseWorker != null && parseWorker.IsBusy; } }
        public bool IsLoaded { get { return _isLoaded; } }
        public SerieCollection Series { get { return _seriesCollection; } }
        public Serie TimeStampSerie { get { return _timestampSerie; } }

        public SelviVex.Model.ChartModelType ParentType
        {
            get { return _parentType; }
            set { _parentType = value; }
        }

        /// <summary>Samples per second from the file's scan (milliseconds); 1 when the scan is unknown.</summary>
        public int SamplingFreq
        {
            get { return _info.Scan > 0 && _info.Scan < 1000 ? (int)(1000 / _info.Scan) : 1; }
        }

        /// <summary>
        /// One var per column of the main table, its limits from the column's values.
        /// </summary>
        public string XmlDefinition
        {
            get
            {
                if (string.IsNullOrEmpty(_xml))
                {
                    StringBuilder xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\" ?><VarsConfig>");
                    if (_dataSet != null && _dataSet.Tables.Contains(MainTableName))
                    {
                        foreach (string name in _seriesCollection.SeriesName)
                        {
                            Serie s = _seriesCollection[name];
                            double min = s.Count > 0 ? Math.Floor(s.Min) : 0, max = s.Count > 0 ? Math.Ceiling(s.Max) : 100;
                            if (max <= min) max = min + 1;
                            string id = System.Security.SecurityElement.Escape(name);
                            xml.AppendFormat(CultureInfo.InvariantCulture,
                                "<var id=\"{0}\" minLimit=\"{1}\" maxLimit=\"{2}\" span=\"{3}\" format=\"0.00\"><path>{0}</path></var>",
                                id, min, max, (max - min) / 10);
                        }
                    }
                    xml.Append("</VarsConfig>");
                    _xml = xml.ToString();
                }
                return _xml;
            }
        }

        /// <summary>The basic trend variables that the loaded file lacks.</summary>
        public string[] MissingPx3TrendsVariables
        {
            get
            {
                List<string> missing = new List<string>();
                foreach (string var in SelviVex.Hmi.Dialogs.CustomTrendVariableSelector.BasicVariables)
                    if (!_seriesCollection.Contains(var) && !_seriesCollection.Contains(var + "1"))
                        missing.Add(var);
                return missing.ToArray();
            }
        }

        protected bool HasDataReadySubscribers { get { return DataReady != null; } }

        protected void CallDataReady()
        {
            ExternalDataEventHandler handler = DataReady;
            if (handler != null)
                handler(this, new ExternalDataEventArgs(false, null));
        }

        /// <summary>
        /// A name usable as a column of the table: trimmed, and made unique with a counter.
        /// </summary>
        protected string FilterSerieName(DataTable table, string serieName)
        {
            string name = serieName.Trim();
            string unique = name;
            for (int i = 2; table.Columns.Contains(unique); i++)
                unique = name + "_" + i;
            return unique;
        }

        /// <summary>
        /// Fills the statistics table with one row each of Total, Avg, StDev, Min and Max of every column.
        /// </summary>
        public bool LoadStatistics(DoWorkEventArgs e)
        {
            DataTable main = _dataSet.Tables[MainTableName];
            DataTable stats = _dataSet.Tables[StatisticsTableName];
            stats.Rows.Clear();
            DataRow[] rows = new DataRow[5];
            for (int r = 0; r < rows.Length; r++)
                rows[r] = stats.NewRow();
            foreach (DataColumn column in main.Columns)
            {
                if (parseWorker != null && e != null && parseWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return false;
                }
                double sum = 0, sum2 = 0, min = double.MaxValue, max = double.MinValue;
                int n = 0;
                foreach (DataRow row in main.Rows)
                {
                    if (row.IsNull(column)) continue;
                    double v = (double)row[column];
                    sum += v; sum2 += v * v; n++;
                    min = Math.Min(min, v); max = Math.Max(max, v);
                }
                if (n == 0) continue;
                double avg = sum / n;
                rows[0][column.ColumnName] = sum;
                rows[1][column.ColumnName] = avg;
                rows[2][column.ColumnName] = n > 1 ? Math.Sqrt(Math.Max(0, (sum2 - n * avg * avg) / (n - 1))) : 0;
                rows[3][column.ColumnName] = min;
                rows[4][column.ColumnName] = max;
            }
            foreach (DataRow row in rows)
                stats.Rows.Add(row);
            ExternalDataEventHandler handler = StatisticsLoaded;
            if (handler != null)
                handler(this, new ExternalDataEventArgs(false, null));
            return true;
        }

        public bool Load()
        {
            try
            {
                Parse(null);
                FillSeries();
                Raise(DataLoaded, new ExternalDataEventArgs(false, null));
                return true;
            }
            catch (Exception ex)
            {
                _isLoaded = false;
                Raise(DataLoaded, new ExternalDataEventArgs(false, ex));
                return false;
            }
        }

        public bool LoadAsync()
        {
            if (IsBusy)
                return false;
            parseWorker = new BackgroundWorker { WorkerSupportsCancellation = true };
            parseWorker.DoWork += (s, e) => { Parse(e); if (!e.Cancel) FillSeries(); };
            parseWorker.RunWorkerCompleted += (s, e) =>
            {
                if (e.Error != null || e.Cancelled) _isLoaded = false;
                Raise(DataLoaded, new ExternalDataEventArgs(e.Cancelled, e.Error));
            };
            parseWorker.RunWorkerAsync();
            return true;
        }

        public void CancelLoad()
        {
            if (IsBusy)
                parseWorker.CancelAsync();
        }

        public bool NextFile()
        {
            if (_fileIndex + 1 >= _fileNames.Length)
                return false;
            _fileIndex++;
            return true;
        }

        public bool PreviousFile()
        {
            if (_fileIndex == 0)
                return false;
            _fileIndex--;
            return true;
        }

        /// <summary>One serie per column of the main table.</summary>
        private void FillSeries()
        {
            _seriesCollection.Clear();
            DataTable main = _dataSet.Tables[MainTableName];
            foreach (DataColumn column in main.Columns)
            {
                _seriesCollection.Add(column.ColumnName, Math.Max(1, main.Rows.Count));
                Serie serie = _seriesCollection[column.ColumnName];
                double[] values = new double[main.Rows.Count];
                for (int i = 0; i < values.Length; i++)
                    values[i] = main.Rows[i].IsNull(column) ? double.NaN : (double)main.Rows[i][column];
                serie.Add(values);
            }
            _xml = null;
            _varsManager = null;
            _isLoaded = true;
        }

        private void Raise(ExternalDataEventHandler handler, ExternalDataEventArgs args)
        {
            if (handler != null)
                handler(this, args);
        }

        public void ClearSeries()
        {
            _seriesCollection.Clear();
            _xml = null;
        }

        public Serie GetSerie(string serieName)
        {
            return _seriesCollection.Contains(serieName) ? _seriesCollection[serieName] : new Serie(serieName);
        }

        public double GetSeriePoint(string serieName, int position)
        {
            return GetSerie(serieName)[position];
        }

        public void AddExpressionVariable(string varname, NCalc.Expression expression)
        {
            if (!string.IsNullOrEmpty(varname))
            {
                VarManager.AddVarConfig(varname);
                _expressions[varname] = expression;
            }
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
            if (VarManager.VarExists(varname))
                VarManager.RemoveVarConfig(varname);
            _expressions.Remove(varname);
            if (_seriesCollection.Contains(varname))
                _seriesCollection.RemoveSerie(varname);
        }
    }
}
