/*
 * Keeps a set of named Serie objects in a dictionary keyed by name, raises events after additions,
 * removals and clears, and filters rows across the series. Add, AddRange, RemoveByName and Clear
 * change the dictionary inside a lock on _syncObj and raise their event only after the lock is
 * released. Filter lines the series up by item index, up to the shortest one, and keeps the rows
 * where every condition holds. It copies those rows from all series into a new collection.
 * Enumeration goes through SeriesCollectionEnumerator, which takes a snapshot of the names and
 * looks each series up by name as it advances.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace CommonUtilities.Misc
{
    public class SeriesCollection : IEnumerable<Serie>
    {
        /// <summary>
        /// Raised after AddRange, after Clear, and after a RemoveByName that removed something; the
        /// args carry the removed name, or null for bulk changes.
        /// </summary>
        public event EventHandler<SeriesCollectionEventArgs> SeriesCollectionChaged;
        /// <summary>
        /// Raised only by Add, with the added series' name.
        /// </summary>
        public event EventHandler<SeriesCollectionEventArgs> SerieAdded;
        protected Dictionary<string, Serie> _series = new Dictionary<string, Serie>();
        protected readonly object _syncObj = new object();

        public SeriesCollection() { }

        /// <summary>
        /// Keys each series by its own Name, so two series with the same name make Dictionary.Add
        /// throw.
        /// </summary>
        public SeriesCollection(SeriesCollection col)
        {
            foreach (Serie ser in col)
            {
                _series.Add(ser.Name, ser);
            }
        }

        /// <summary>
        /// Keys by the dictionary key, which need not match the series' Name.
        /// </summary>
        public SeriesCollection(Dictionary<string, Serie> series)
        {
            foreach (KeyValuePair<string, Serie> ser in series)
            {
                _series.Add(ser.Key, ser.Value);
            }
        }

        /// <summary>
        /// Wraps each array in a new Serie named after its key.
        /// </summary>
        public SeriesCollection(Dictionary<string, double[]> series)
        {
            foreach (KeyValuePair<string, double[]> ser in series)
            {
                _series.Add(ser.Key, new Serie(ser.Key, ser.Value));
            }
        }

        /// <summary>
        /// Creates one series per name; a repeated name throws.
        /// </summary>
        public SeriesCollection(string[] serieNames, int serieCapacity)
        {
            foreach (string s in serieNames)
            {
                _series.Add(s, new Serie(s, serieCapacity));
            }
        }

        public SeriesCollection(string[] serieNames)
        {
            foreach (string s in serieNames)
            {
                _series.Add(s, new Serie(s));
            }
        }

        /// <summary>
        /// Builds a fresh array on each call, in the dictionary's key order.
        /// </summary>
        public string[] SerieNames
        {
            get
            {
                List<string> retv = new List<string>();
                foreach (string s in _series.Keys)
                {
                    retv.Add(s);
                }
                return retv.ToArray();
            }
        }

        public Serie this[string name]
        {
            get
            {
                // An unknown name throws KeyNotFoundException from the dictionary.
                return _series[name];
            }
        }

        public int Count
        {
            get { return _series.Count; }
        }

        public bool IsEmpty
        {
            get { return Count <= 0; }
        }

        public int MinLength
        {
            get
            {
                // Starting at int.MaxValue lets the first series set the minimum, while an empty
                // collection reports 0 instead of int.MaxValue; lengths 3 and 5 give 3.
                int min = IsEmpty ? 0 : int.MaxValue;
                foreach (Serie ser in _series.Values)
                {
                    min = (ser.Count < min) ? ser.Count : min;
                }
                return min;
            }
        }

        public int MaxLength
        {
            get
            {
                // An empty collection gives 0.
                int max = 0;
                foreach (Serie ser in _series.Values)
                {
                    max = (ser.Count > max) ? ser.Count : max;
                }
                return max;
            }
        }

        public void Add(Serie serie)
        {
            lock (_syncObj)
            {
                _series.Add(serie.Name, serie);
            }
            // A duplicate name throws inside the lock, so no event is raised for it; handlers run
            // after the lock is released.
            if (SerieAdded != null)
                SerieAdded(this, new SeriesCollectionEventArgs(serie.Name));
        }

        public void AddRange(ICollection<Serie> series)
        {
            // A duplicate name throws partway through, leaving the earlier series added and
            // raising no event.
            lock (_syncObj)
            {
                foreach (Serie ser in series)
                {
                    _series.Add(ser.Name, ser);
                }
            }
            if (SeriesCollectionChaged != null) { SeriesCollectionChaged(this, new SeriesCollectionEventArgs(null)); }
        }

        public void RemoveByName(string name)
        {
            bool removed = false;
            lock (_syncObj)
            {
                if (_series.ContainsKey(name))
                {
                    _series.Remove(name);
                    removed = true;
                }
            }
            // Only an actual removal raises the event; an unknown name is ignored.
            if (removed)
            {
                if (SeriesCollectionChaged != null)
                {
                    SeriesCollectionChaged(this, new SeriesCollectionEventArgs(name));
                }
            }
        }

        public bool Contains(string name)
        {
            return _series.ContainsKey(name);
        }

        public void Clear()
        {
            lock (_syncObj)
            {
                _series.Clear();
            }
            if (SeriesCollectionChaged != null) { SeriesCollectionChaged(this, new SeriesCollectionEventArgs(null)); }
        }

        public Dictionary<string, double[]> GetAllSeriesItems()
        {
            Dictionary<string, double[]> retv = new Dictionary<string, double[]>();
            foreach (Serie serv in _series.Values)
            {
                // Entries are keyed by each series' Name, not by its dictionary key, so two series
                // sharing a Name make Add throw.
                retv.Add(serv.Name, serv.ToArray());
            }
            return retv;
        }

        public SeriesCollection Filter(params FilterCondition[] conditions)
        {
            // The result holds one series per existing name, built with the names-only
            // constructor.
            SeriesCollection retv = new SeriesCollection(SerieNames);
            Dictionary<FilterCondition, List<Serie>> locals = new Dictionary<FilterCondition, List<Serie>>();

            // Gathers, per condition, the series named in its Variables, in that order; a name not
            // in the collection stops the gathering for that condition.
            foreach (FilterCondition cond in conditions)
            {
                foreach (string v in cond.Variables)
                {
                    if (!Contains(v))
                    {
                        break;
                    }

                    if (!locals.ContainsKey(cond)) { locals.Add(cond, new List<Serie>()); }
                    locals[cond].Add(_series[v]);
                }
            }
            List<int> indexes = new List<int>();
            // Rows beyond the shortest series are never tested, so the lookup at i is in range for
            // every series.
            for (int i = 0; i < MinLength; i++)
            {
                // Starts false, so when no condition has any series, no row is kept.
                bool evaluated = false;
                foreach (KeyValuePair<FilterCondition, List<Serie>> kvp in locals)
                {
                    FilterCondition condition = kvp.Key;
                    List<Serie> levelSeries = kvp.Value;
                    double[] values = new double[levelSeries.Count];
                    for (int j = 0; j < levelSeries.Count; j++)
                    {
                        values[j] = levelSeries[j][i];
                    }
                    // Values reach Evaluate in the order of the condition's Variables; the first
                    // false condition ends the check for this row.
                    evaluated = condition.Evaluate(values);
                    if (!evaluated)
                    {
                        break;
                    }
                }
                if (evaluated)
                {
                    indexes.Add(i);
                }
            }
            // Copies each kept row from every series, not just those named in conditions; if rows
            // 0 and 2 pass, each result series receives its items 0 and 2.
            foreach (int i in indexes)
            {
                foreach (Serie sourceSerie in _series.Values)
                {
                    retv[sourceSerie.Name].Add(sourceSerie[i]);
                }
            }
            return retv;
        }

        #region IEnumerable<Serie> Members

        public IEnumerator<Serie> GetEnumerator()
        {
            return new SeriesCollectionEnumerator(this);
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion
    }

    /// <summary>
    /// Walks the names captured at construction; Current fetches each series from the live
    /// collection, so a name removed since then makes Current throw.
    /// </summary>
    public class SeriesCollectionEnumerator : IEnumerator<Serie>
    {
        private SeriesCollection _series;
        private ArrayList _array = new ArrayList();
        /// <summary>
        /// -1 means before the first name, so MoveNext must be called before Current.
        /// </summary>
        private int idx = -1;

        #region IEnumerator<Serie> Members
        public SeriesCollectionEnumerator(SeriesCollection series)
        {
            _series = series;
            _array.AddRange(_series.SerieNames);
        }

        public Serie Current
        {
            get { return _series[_array[idx].ToString()]; }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Nulling the fields leaves the enumerator unusable after Dispose.
                if (_array != null)
                {
                    _array.Clear();
                    _array = null;
                }
                if (_series != null)
                {
                    _series = null;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region IEnumerator Members

        object IEnumerator.Current
        {
            get { return Current; }
        }

        public bool MoveNext()
        {
            return ++idx < _array.Count;
        }

        public void Reset()
        {
            idx = -1;
        }

        #endregion
    }
}
