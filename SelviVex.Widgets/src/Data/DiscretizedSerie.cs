using System;

namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// Discretized view of a serie of values; each item in the serie is assigned to a "bin" depending of its value.
    /// A bin covers the range of values approximately as much as other bins; it basically counts the amount of items
    /// fallen in a range of values.
    /// </summary>
    public sealed class DiscretizedSerie : ISerie
    {
        #region constants.
        /// <summary>
        /// Default amount of bins.
        /// </summary>
        public const Int32 DefaultNumberOfBins = 40;
        #endregion
        #region variables.
        private Double _minValue;
        private Double _maxValue;
        private Int32 _numberOfBins = DefaultNumberOfBins;
        private Double _binsPerValueUnit;
        private Double[] _itemsDiscretized = new Double[DefaultNumberOfBins];
        #endregion
        #region constructors.
        /// <summary>
        /// Constructor of the discretized serie.
        /// </summary>
        /// <param name="minValue">Minimun value of all the items to discretize.</param>
        /// <param name="maxValue">Maximum value of all the items to discretize.</param>
        public DiscretizedSerie(Double minValue, Double maxValue)
            : this(null, minValue, maxValue)
        {
        }
        /// <summary>
        /// Constructor of the discretized serie.
        /// </summary>
        /// <param name="addSerie">Serie of which to take the values.</param>
        /// <param name="minValue">Minimun value of all the items to discretize.</param>
        /// <param name="maxValue">Maximum value of all the items to discretize.</param>
        public DiscretizedSerie(Serie addSerie, Double minValue, Double maxValue)
        {
            _minValue = minValue;
            _maxValue = maxValue;
            // There are 40 bins fixed across [min, max]; equal min and max give an infinite
            // factor.
            _binsPerValueUnit = _numberOfBins / (_maxValue - _minValue);
            if (addSerie != null)
            {
                this.Add(addSerie);
            }
        }
        #endregion
        #region properties.
        /// <summary>
        /// Minimum value of all the items to discretize.
        /// </summary>
        public Double MinValue
        {
            get
            {
                return _minValue;
            }
        }
        /// <summary>
        /// Maximum value of all the items to discretize.
        /// </summary>
        public Double Maxvalue
        {
            get
            {
                return _maxValue;
            }
        }
        /// <summary>
        /// Amount of bins used to discretize values.
        /// </summary>
        public Int32 NumberOfBins
        {
            get
            {
                return this._numberOfBins;
            }
        }
        /// <summary>
        /// Value at a certain index, it represents the amount of values that were assigned to a certain bin.
        /// </summary>
        /// <param name="index">Index at which to retrieve the value.</param>
        public Double this[Int32 index]
        {
            get
            {
                return _itemsDiscretized[index];
            }
        }
        /// <summary>
        /// Amount of items in the serie.
        /// </summary>
        public Int32 Count
        {
            get
            {
                return _numberOfBins;
            }
        }
        #endregion
        #region methods.
        /// <summary>
        /// Adds an item to the discretized serie.
        /// </summary>
        /// <param name="item">Value to discretize.</param>
        public void Add(Double item)
        {
            lock (_itemsDiscretized.SyncRoot)
            {
                Discretize(item);
            }
        }
        /// <summary>
        /// Adds a value to a given bin within the serie. A user-driven version of Add(Double)
        /// </summary>
        /// <param name="binIndex">Bin's index</param>
        /// <param name="item">Value to place in the bin</param>
        public void AddDiscretizedItem(Int32 binIndex, Int32 item)
        {
            lock (_itemsDiscretized.SyncRoot)
            {
                // This overwrites the bin count instead of adding to it.
                this._itemsDiscretized[binIndex] = item;
            }
        }
        /// <summary>
        /// Adds all the items to discretize from a serie.
        /// </summary>
        /// <param name="parent">The serie of which to take the items to discretize.</param>
        public void Add(Serie parent)
        {
            lock (_itemsDiscretized.SyncRoot)
            {
                // This uses a snapshot of the parent, so counts are added to what is already
                // there; call Reset first to rebuild from scratch.
                Double[] items = parent.Items;
                for (Int32 i = 0; i < items.Length; i++)
                {
                    Discretize(items[i]);
                }
            }
        }
        /// <summary>
        /// Clears all the items in the serie.
        /// </summary>
        public void Reset()
        {
            lock (_itemsDiscretized.SyncRoot)
            {
                Array.Clear(_itemsDiscretized, 0, _itemsDiscretized.Length);
            }
        } 
        #endregion
        #region local methods.
        private void Discretize(Double value)
        {
            // Casting truncates toward zero, so a bin covers [min + k*w, min + (k+1)*w). For range
            // 0..40 each bin is 1 unit wide and 3.7 goes to bin 3. Out-of-range values are clamped
            // into the first or last bin, and value == max lands in the last bin.
            Int32 index = (Int32)(_binsPerValueUnit * (value - _minValue));
            if (index < 0)
            {
                index = 0;
            }
            else if (index >= _numberOfBins)
            {
                index = _numberOfBins - 1;
            }
            _itemsDiscretized[index]++;
        }
        #endregion
    }
}
