/*
 * Keeps named Serie buffers created through ModelManager in a dictionary guarded by locking on
 * that dictionary. A separate map of NCalc expressions is guarded by ExpressionSyncObj. There are
 * two static instances: Instance, which HiSpeedModbusListener fills, and RTInstance. Adding with
 * an expression string registers its bracketed names as parameters starting at 0.0, then creates a
 * serie of the same name. Names and averages are copied out under the lock, while the indexer,
 * Contains and Expresions read live objects without locking.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using NCalc;
using System.Linq;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Client
{
    public sealed class SerieCollection
    {
        private static SerieCollection _instance = new SerieCollection();
        private static SerieCollection _rtInstance = new SerieCollection();
        public static int MaxSerieSize = 18000;

        private Dictionary<string, Serie> _subjects = new Dictionary<string, Serie>();

        #region .ctor

        public SerieCollection() { }

        /// <summary>
        /// Copies every serie through the Serie copy constructor while holding the source's lock.
        /// Expressions are not copied, and a null source gives an empty collection.
        /// </summary>
        public SerieCollection(SerieCollection sc) 
        {
            if (sc != null)
            {
                lock (sc._subjects)
                {
                    // Starts with the source's references, then the loop replaces each one with a
                    // copy.
                    _subjects = new Dictionary<string, Serie>(sc._subjects);
                    foreach (string v in sc._subjects.Keys)
                    {
                        _subjects[v] = new Serie(sc._subjects[v]);
                    }
                }
            }
        }

        #endregion

        #region .Properties

        //Sigleton Modifier
        public static SerieCollection Instance { get { return _instance; } }
        public static SerieCollection RTInstance { get { return _rtInstance; } }
        #endregion

        #region Public Propertyes
        private Dictionary<string, Expression> _expressions = new Dictionary<string, Expression>();        
        public Dictionary<string, Expression> Expresions
        { get { return _expressions; } }

        private object _expressionSyncObj = new object();
        public object ExpressionSyncObj
        {
            get { return _expressionSyncObj; }
        }

        /// <summary>
        /// Counts series only; expressions are not included.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                lock (_subjects)
                {
                    return _subjects.Count <= 0;
                }
            }
        }

        #endregion .Properties

        #region Public Methods

        /// <summary>
        /// If TryCreateSerie fails, nothing is added and no error is raised. A duplicate name makes
        /// Dictionary.Add throw ArgumentException.
        /// </summary>
        public void Add(string name, int serieSize = 18000)
        {
            Serie serie;
            if (ModelManager.Instance.TryCreateSerie(out serie, name, serieSize))
            {
                lock (_subjects)
                {
                    _subjects.Add(name, serie);
                }
            }
        }

        /// <summary>
        /// Does nothing if the name already has an expression. The expression is stored before the
        /// serie is created, so a failed serie creation leaves the expression without a serie.
        /// </summary>
        public void Add(string name, string strExpresion, int serieSize = 18000)
        {
            if (!_expressions.ContainsKey(name))
            {
                Expression expr = new Expression(strExpresion, EvaluateOptions.None);

                //regex se usar para parsear las variables
                Regex regex = new Regex(@"(?<=\[)(\S.*?)(?=\])");
                // Captures the text between '[' and ']' that starts with a non-space character.
                // "[a]+[b c]" yields "a" and "b c", and "[ x]" yields nothing.
                MatchCollection matches = regex.Matches(strExpresion);

                //add parameters
                foreach (Match match in matches)
                {
                    // A name used twice, as in "[a]*[a]", gets one parameter.
                    if (!expr.Parameters.ContainsKey(match.Value))
                    {
                        expr.Parameters.Add(match.Value, 0.0);
                    }
                }

                lock (_expressionSyncObj)
                {
                    _expressions.Add(name, expr);
                }

                Add(name, serieSize);
            }
        }

        #region Indexers

        // Indexador por nombre
        public Serie this[string serieName]
        { get { return _subjects[serieName]; } }

        #endregion

        #endregion

        #region Public Methods

        /// <summary>
        /// Reads without taking the lock.
        /// </summary>
        public bool Contains(string serieName)
        {
            return _subjects.ContainsKey(serieName);
        }


        /// <summary>
        /// Returns a copy of the names, so callers can enumerate it while series change.
        /// </summary>
        public List<string> SeriesName
        {
            get
            {
                lock (_subjects)
                {
                    return new List<string>(_subjects.Keys);
                }
            }
        }
        #endregion Public Methods

        public void ResetSeries()
        {
            lock (_subjects)
            {
                foreach (Serie serie in _subjects.Values)
                {
                    serie.Reset();
                }
            }

        }
        /// <summary>
        /// Empties series and expressions, each under its own lock, one after the other.
        /// </summary>
        public void Clear()
        {
            lock (_subjects)
            {
                _subjects.Clear();
            }

            lock (_expressionSyncObj)
            {
                _expressions.Clear();
            }
        }

        #region .Others

        /// <summary>
        /// Unknown names are skipped, and a name given twice adds its serie twice. With no matches
        /// the result is an empty array.
        /// </summary>
        public double[] GetAvgItems(params string[] seriesName)
        {
            List<Serie> avgSeries = new List<Serie>();
            lock (_subjects)
            {
                foreach (string serieName in seriesName)
                {
                    if (Contains(serieName))
                        avgSeries.Add(_subjects[serieName]);
                }
            }
            if (avgSeries.Count == 0)
                return new double[0];

            // The averaging and copying run after the lock is released; the AveragedSerie is
            // disposed once its values are copied.
            using (AveragedSerie dataSerie = new AveragedSerie(avgSeries.ToArray()))
            {
                double[] data = new double[dataSerie.Count];
                for (int i = 0; i < data.Length; ++i)
                    data[i] = dataSerie[i];

                return data;
            }
        }

        /// <summary>
        /// Keys are each Serie's Name property, not the dictionary key.
        /// </summary>
        public IDictionary<string, double[]> GetAllSeriesItems()
        {
            Dictionary<string, double[]> dict = new Dictionary<string, double[]>();
            lock (_subjects)
            {
                foreach (Serie serie in _subjects.Values)
                {
                    dict.Add(serie.Name, serie.Items);
                }
            }
            return dict;
        }

        /// <summary>
        /// Missing names are ignored. The serie and any expression of that name are both removed.
        /// </summary>
        public void RemoveSerie(string serieName)
        {
            lock (_subjects)
            {
                if (_subjects.ContainsKey(serieName))
                    _subjects.Remove(serieName);
            }
            lock (_expressionSyncObj)
            {
                if (_expressions.ContainsKey(serieName))
                    _expressions.Remove(serieName);
            }
        }
        #endregion
    }
}
