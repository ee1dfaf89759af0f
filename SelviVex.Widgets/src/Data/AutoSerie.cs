using System;

namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// Auto-generated serie of values, containing evenly-distributed values over a given a rage (minValue, maxValue).
    /// </summary>
    public sealed class AutoSerie : ISerie
    {
        #region constants.
        /// <summary>
        /// Default amount of items distributed in the range of values.
        /// </summary>
        private const Int32 DefaultNumberOfItems = 40;
        #endregion
        #region variables.
        private Double _minValue;
        private Double _maxValue;
        private Int32 _numberOfItems;
        private Double[] _items;
        #endregion
        #region constructors.
        /// <summary>
        /// Constructor of the auto serie. By default it contains twice more items than the number of values represented in the serie.
        /// </summary>
        /// <param name="minValue">Lowest value represented in the serie.</param>
        /// <param name="maxValue">Highest value represented in the serie.</param>
        public AutoSerie(Double minValue, Double maxValue)
            : this(minValue, maxValue, DefaultNumberOfItems)
        {
        }
        /// <summary>
        /// Constructor of the auto serie. By default it contains twice more items than the number of values represented in the serie.
        /// </summary>
        /// <param name="minValue">Lowest value represented in the serie.</param>
        /// <param name="maxValue">Highest value represented in the serie.</param>
        /// <param name="numberOfItems">Amount of items in the series.</param>
        public AutoSerie(Double minValue, Double maxValue, Int32 numberOfItems)
        {
            // Equal bounds would give a zero step; reversed bounds are swapped below.
            if (minValue == maxValue)
            {
                throw new ArgumentException("Parameters minValue and maxValue must be different");
            }
            if (numberOfItems <= 0)
            {
                throw new ArgumentOutOfRangeException("numberOfItems", "Number of items must be more than zero");
            }
            if (minValue > maxValue)
            {
                _minValue = maxValue;
                _maxValue = minValue;
            }
            else
            {
                _minValue = minValue;
                _maxValue = maxValue;
            }
            _numberOfItems = numberOfItems;
            Load();
        }
        #endregion
        #region properties.
        /// <summary>
        /// Minimum value of the represented in the serie.
        /// </summary>
        public Double MinValue
        {
            get
            {
                return _minValue;
            }
            // The setters skip the constructor's checks and swapping; a zero NumberOfItems makes
            // Load throw.
            set
            {
                _minValue = value;
                Load();
            }
        }
        /// <summary>
        /// Maximum value of the represented in the serie.
        /// </summary>
        public Double Maxvalue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                _maxValue = value;
                Load();
            }
        }
        /// <summary>
        /// Amount of items in the serie.
        /// </summary>
        public Int32 NumberOfItems
        {
            get
            {
                return _numberOfItems;
            }
            set
            {
                _numberOfItems = value;
                Load();
            }
        }
        /// <summary>
        /// Value in the given index in the serie.
        /// </summary>
        /// <param name="index">Index at which to retrieve the value.</param>
        public Double this[Int32 index]
        {
            get
            {
                return _items[index];
            }
        }
        /// <summary>
        /// Amount of items in the serie.
        /// </summary>
        public Int32 Count
        {
            get
            {
                return _numberOfItems;
            }
        }
        #endregion
        #region local methods.
        private void Load()
        {
            _items = new Double[_numberOfItems];
            _items[0] = _minValue;
            // The step divides by the item count, not count minus one, so max is never reached.
            // For 0..40 with 40 items the values are 0, 1, ..., 39.
            Double incr = (_maxValue - _minValue) / (_numberOfItems);
            for (Int32 i = 1; i < _numberOfItems; i++)
            {
                _items[i] = _items[i - 1] + incr;
            }
        } 
        #endregion
    }
}
