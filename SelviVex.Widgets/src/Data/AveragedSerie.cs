/*
 * Keeps a cached list holding, for each index, the mean of that index across several Serie
 * objects, and keeps it current through their events. The constructor subscribes to every base
 * serie and then builds the list with Load. ItemAdded recomputes only the sender's newest index,
 * while ItemsListChanged rebuilds the whole list. The indexer and Count read the cache, Items
 * recomputes every mean, and Dispose removes the subscriptions.
 */
using System;
using System.Collections.Generic;

namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// A serie (<c>ISerie</c>) that is build from an average of a number of series.
    /// </summary>
    public sealed class AveragedSerie : ISerie, IDisposable
    {
        #region variables.
        /// <summary>
        /// This is the array passed to the constructor, not a copy, and BaseSeries hands it out as
        /// is.
        /// </summary>
        private Serie[] _baseSeries;
        /// <summary>
        /// This is set once at construction and is the divisor in Average.
        /// </summary>
        private Int32 _length;
        /// <summary>
        /// The indexer and Count read this list, and it is also the lock object for every rebuild
        /// and update.
        /// </summary>
        private List<Double> _itemsAveraged;
        #endregion
        #region constructor.
        /// <summary>
        /// Constructor of the averaged serie.
        /// </summary>
        /// <param name="baseSeries">Set of series from which to get the data.</param>
        public AveragedSerie(params Serie[] baseSeries)
        {
            _baseSeries = baseSeries;
            _length = _baseSeries.Length;
            foreach (Serie serie in _baseSeries)
            {
                serie.ItemAdded += _baseSerie_ItemAdded;
                serie.ItemsListChanged += _baseSerie_ItemsListChanged;
            }
            Load();
        }
        #endregion
        #region properties.
        /// <summary>
        /// Item in the given index.
        /// </summary>
        /// <param name="index">Index of the item to retrieve.</param>
        public Double this[Int32 index]
        {
            get
            {
                return _itemsAveraged[index];
            }
        }
        /// <summary>
        /// Amount of items added.
        /// </summary>
        public Int32 Count
        {
            get
            {
                return _itemsAveraged.Count;
            }
        }
        /// <summary>
        /// Array of the Base Series.
        /// </summary>
        public Serie[] BaseSeries
        {
            get
            {
                return _baseSeries;
            }
        }
        /// <summary>
        /// Items in the serie.
        /// </summary>
        public Double[] Items
        {
            get
            {
                Double[] copy = null;
                copy = new Double[this.Count];
                for (Int32 i = 0; i < copy.Length; i++)
                {
                    // Each mean is recomputed from the base series, not copied from the cache, so
                    // values changed through the Serie indexer setter without an event show up
                    // here.
                    copy[i] = Average(i);
                }
                return copy;
            }
        }
        #endregion
        #region events handle.
        private void _baseSerie_ItemAdded(Object sender, EventArgs e)
        {
            lock (_itemsAveraged)
            {
                Serie addSerie = sender as Serie;
                // Example: two series each hold 3 items and this list has 3. When A adds a fourth,
                // 4 > 3, so Average(3) is appended using B's unfilled slot 3, which reads 0. When
                // B then adds its fourth, 4 is not > 4, so index 3 is overwritten with the full
                // mean.
                Int32 index = addSerie.Count - 1;
                if (addSerie.Count > this.Count)
                {
                    _itemsAveraged.Add(Average(index));
                }
                else
                {
                    _itemsAveraged[index] = Average(index);
                }
            }
        }
        private void _baseSerie_ItemsListChanged(Object sender, EventArgs e)
        {
            Load();
        }
        #endregion
        #region local methods.
        private Double Average(Int32 index)
        {
            try
            {
                // If any exception is thrown while summing, the whole mean becomes 0, not a
                // partial sum.
                Double sum = 0;
                for (Int32 i = 0; i < _length; i++)
                {
                    sum += _baseSeries[i][index];
                }
                return sum / _length;
            }
            catch
            {
                return 0;
            }
        }
        private void Load()
        {
            // The length follows the last base serie only. An empty baseSeries array makes this
            // index -1, which throws.
            Int32 baseCount = _baseSeries[_length-1].Count;
            // Initialize the items' storage.
            if (_itemsAveraged == null)
            {
                this._itemsAveraged = new List<Double>(baseCount);
            }
            else
            {
                lock (_itemsAveraged)
                {
                    _itemsAveraged.Clear();
                    _itemsAveraged.Capacity = baseCount;
                }
            }

            // Calculate the average from the averaged serie(s).
            lock (_itemsAveraged)
            {
                for (Int32 i = 0; i < baseCount; i++)
                {
                    _itemsAveraged.Add(Average(i));
                }
            }
        }
        #endregion
        #region disposable-pattern.
        public void Dispose()
        {
            if (_baseSeries == null)
            {
                return;
            }
            foreach (Serie serie in _baseSeries)
            {
                serie.ItemAdded -= _baseSerie_ItemAdded;
                serie.ItemsListChanged -= _baseSerie_ItemsListChanged;
            }
            // Once the array is null, a second Dispose call returns at the check above.
            _baseSeries = null;
            GC.Collect();
        }
        #endregion
    }
}
