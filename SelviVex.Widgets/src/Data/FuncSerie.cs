using System;
using System.Collections.Generic;

namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// An abstract class that represents an arbitrary function of a number of series.
    /// </summary>
    public abstract class FuncSerie : ISerie, IDisposable
    {
        #region variables.
        protected Serie[] _baseSeries;
        protected Int32 _length;
        protected List<Double> _items;
        protected String _name = String.Empty;
        #endregion
        #region constructor.
        /// <summary>
        /// Constructor of the function serie.
        /// </summary>
        /// <param name="name">Name of the serie.</param>
        /// <param name="baseSeries">Set of series from which to get the data.</param>
        public FuncSerie(String name, params Serie[] baseSeries)
        {
            // Subscribes to every base serie, so this object keeps them referenced until Dispose.
            _name = name;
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
                return _items[index];
            }
        }
        /// <summary>
        /// Amount of items added.
        /// </summary>
        public Int32 Count
        {
            get
            {
                return _items.Count;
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
                    copy[i] = Func(i);
                }
                return copy;
            }
        }
        /// <summary>
        /// Name of the serie.
        /// </summary>
        public String Name
        {
            get
            {
                return _name;
            }
        }
        #endregion
        #region events handle.
        private void _baseSerie_ItemAdded(Object sender, EventArgs e)
        {
            lock (_items)
            {
                Serie addSerie = sender as Serie;
                Int32 index = addSerie.Count - 1;
                // The index comes from the serie that raised the event. The item is appended only
                // when that serie is ahead of this one; otherwise the existing value is
                // recomputed, for example when a second base serie catches up.
                if (addSerie.Count > this.Count)
                {
                    _items.Add(Func(index));
                }
                else
                {
                    _items[index] = Func(index);
                }
            }
        }
        private void _baseSerie_ItemsListChanged(Object sender, EventArgs e)
        {
            // A trim or bulk change shifts every index, so the whole serie is recomputed.
            Load();
        }
        #endregion
        #region local methods.
        /// <summary>
        /// The function.
        /// </summary>
        /// <param name="index">Index where to evaluate the function.</param>		
        protected virtual Double Func(Int32 index)
        {
            // Any failure, such as a base serie shorter than index, makes the value 0 instead of
            // throwing.
            try
            {
                Double val = 0;
                for (Int32 i = 0; i < _length; i++)
                {
                    val += _baseSeries[i][index];
                }
                // The default function is the mean of the base series at index.
                return val / _length;
            }
            catch
            {
                return 0;
            }
        }
        private void Load()
        {
            // Length is taken from the last base serie only; this throws when no base series are
            // given.
            Int32 baseCount = _baseSeries[_length-1].Count;
            // Initialize the items' storage.
            if (_items == null)
            {
                this._items = new List<Double>(baseCount);
            }
            else
            {
                lock (_items)
                {
                    _items.Clear();
                    // The capacity is reset after Clear so the list tracks the base serie's
                    // current size.
                    _items.Capacity = baseCount;
                }
            }

            // Calculate the function from the base serie(s).
            lock (_items)
            {
                for (Int32 i = 0; i < baseCount; i++)
                {
                    _items.Add(Func(i));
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
            _baseSeries = null;
            // Forces a full collection on every Dispose.
            GC.Collect();
        }
        #endregion
    }
}
