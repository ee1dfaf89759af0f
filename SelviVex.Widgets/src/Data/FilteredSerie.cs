using System;
using System.Collections.Generic;

namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// A serie (<c>ISerie</c>) that is build from the application of a gaussian filter to a base serie (<c>Serie</c> or AveragedSerie).
    /// </summary>
    public sealed class FilteredSerie : ISerie, IDisposable
    {
        #region variables.
        private const Double FEpsilon = 1E-05;
        private const Double Epsilon = 1E-06;
        private ISerie _baseSerie = null;
        private List<Double> _itemsFiltered;
        private Double _freq = 1.0;
        private Double _sampling = 1.0;
        private Double _alpha = 1.0;
        #endregion
        #region constructor.
        /// <summary>
        /// Constructor of the filtered serie.
        /// </summary>
        /// <param name="baseSerie">Base serie from which to get the data.</param>
        public FilteredSerie(ISerie baseSerie)
        {
            // Only a Serie or an AveragedSerie base gets live updates. Any other ISerie is read
            // once by Load and never refreshed.
            _baseSerie = baseSerie;
            Load();
            Serie tmpSerie = _baseSerie as Serie;
            if (tmpSerie != null)
            {
                tmpSerie.ItemAdded += _baseSerie_ItemAdded;
                tmpSerie.ItemsListChanged += _baseSerie_ItemsListChanged;
                return;
            }
            AveragedSerie tmpAveragedSerie = _baseSerie as AveragedSerie;
            if (tmpAveragedSerie != null)
            {
                foreach (Serie subSerie in tmpAveragedSerie.BaseSeries)
                {
                    subSerie.ItemAdded += _baseSerie_ItemAdded;
                    subSerie.ItemsListChanged += _baseSerie_ItemsListChanged;
                }
            }
        }
        /// <summary>
        /// Constructor of the filtered serie.
        /// </summary>
        /// <param name="baseSerie">Base serie from which to get the data.</param>
        /// <param name="alpha">Coefficient of the gaussian filter (exponential moving average).</param>
        public FilteredSerie(ISerie baseSerie, Double alpha)
            : this(baseSerie)
        {
            FilterAlpha = alpha;
        }
        /// <summary>
        /// Constructor of the filtered serie.
        /// </summary>
        /// <param name="baseSerie">Base serie from which to get the data.</param>
        /// <param name="freqFilter">Drop frequency (in Hz) of the low pass filter (exponential moving average).</param>
        /// <param name="samplingFreq">Sampling frequency (in Hz) of the input serie.</param>
        public FilteredSerie(ISerie baseSerie, Double freqFilter, Double samplingFreq)
            : this(baseSerie)
        {
            this.FreqFilter = freqFilter;
            this.SamplingFreq = samplingFreq;
            // Load runs again here because neither setter may have triggered it, for example when
            // the computed alpha is out of range.
            Load();
        }
        #endregion
        #region properties.
        /// <summary>
        /// The serie whose data served for calculating the filtered serie.
        /// </summary>
        public ISerie BaseSerie
        {
            get
            {
                return _baseSerie;
            }
        }
        /// <summary>
        /// Alpha coefficient of the exponential moving average.
        /// </summary>
        public Double FilterAlpha
        {
            get
            {
                return _alpha;
            }
            private set
            {
                // Alpha must stay strictly between 0 and 1. With 1 the output equals the input;
                // out-of-range values, including the infinity returned by CalculateAlpha, are
                // dropped silently.
                if (value <= 0 || value >= 1 || _alpha == value) return;
                _alpha = value;
                Load();
            }
        }
        /// <summary>
        /// Sampling frequency of the input serie.
        /// </summary>
        public Double SamplingFreq
        {
            get
            {
                return _sampling;
            }
            set
            {
                _sampling = value;
                // Setting FreqFilter before SamplingFreq computes alpha with the old sampling
                // value first; the constructor sets both in that order.
                FilterAlpha = CalculateAlpha(this.FreqFilter, _sampling);
            }
        }
        /// <summary>
        /// Drop frequency of the moving average filter.
        /// </summary>
        public Double FreqFilter
        {
            get
            {
                return _freq;
            }
            set
            {
                _freq = value;
                FilterAlpha = CalculateAlpha(_freq, this.SamplingFreq);
            }
        }
        /// <summary>
        /// Item of the filtered serie at a certain index.
        /// </summary>
        /// <param name="index">Index at which to retrieve the item.</param>
        public Double this[Int32 index]
        {
            get
            {
                return _itemsFiltered[index];
            }
        }
        /// <summary>
        /// Amount of items in the series.
        /// </summary>
        public Int32 Count
        {
            get
            {
                return _itemsFiltered.Count;
            }
        }
        #endregion
        #region events handle.
        private void _baseSerie_ItemAdded(Object sender, EventArgs e)
        {
            lock (_itemsFiltered)
            {
                Serie addSerie = sender as Serie;
                // The index comes from the base serie, but appending is decided by the sender's
                // count; with an AveragedSerie base these refer to different series.
                Int32 index = _baseSerie.Count - 1;
                if (addSerie.Count > this.Count)
                {
                    this._itemsFiltered.Add(Filter(index));
                }
                else
                {
                    this._itemsFiltered[index] = Filter(index);
                }
            }
        }
        private void _baseSerie_ItemsListChanged(Object sender, EventArgs e)
        {
            Load();
        }
        #endregion
        #region local methods.
        /// <summary>
        /// Each item depends on the previous filtered item, so items must be added strictly in
        /// index order.
        /// </summary>
        private void Load()
        {
            Int32 baseCount = _baseSerie.Count;
            // Initialize the items' storage.
            if (_itemsFiltered == null)
            {
                this._itemsFiltered = new List<Double>(baseCount);
            }
            else
            {
                lock (_itemsFiltered)
                {
                    _itemsFiltered.Clear();
                    _itemsFiltered.Capacity = baseCount;
                }
            }

            // Filter the base serie(s).
            lock (_itemsFiltered)
            {
                for (Int32 i = 0; i < baseCount; i++)
                {
                    _itemsFiltered.Add(Filter(i));
                }
            }
        }
        /// <summary>
        /// Calculates the alpha value from a  given drop frequency and sampling frequency; alpha is used for getting the exponential moving average.
        /// </summary>
        /// <param name="freqFilter">Drop frequency of the filter (in Hertz).</param>
        /// <param name="samplingFreq">Samplingfrequency of the input signal (in Hertz).</param>
        /// <returns>Alpha value used for calculating the exponential moving average.</returns>
        public static Double CalculateAlpha(Double freqFilter, Double samplingFreq)
        {
            // A zero frequency or a non-positive sampling rate gives infinity, which FilterAlpha
            // rejects, so the alpha in use stays unchanged.
            if (Math.Abs(freqFilter) < Epsilon || samplingFreq < Epsilon)
            {
                return Double.PositiveInfinity;
            }
            // alpha = 1 - exp(-2*pi*fc/fs). For 1 Hz at 100 Hz sampling this is about 0.0609.
            return 1.0 - Math.Exp(-2.0 * Math.PI * freqFilter / samplingFreq);
        }
        private Double Filter(Int32 index)
        {
            Double filteredValue;
            if (index > 0)
            {
                try
                {
                    // Exponential moving average: y[i] = y[i-1] + alpha*(x[i] - y[i-1]). It needs
                    // y[i-1] to exist already.
                    filteredValue = _itemsFiltered[index - 1] + _alpha * (_baseSerie[index] - _itemsFiltered[index - 1]);
                }
                catch
                {
                    filteredValue = 0;
                }
            }
            else
            {
                // The first item passes through unfiltered and seeds the average.
                return _baseSerie[0];
            }
            return filteredValue;
        }
        #endregion

        #region disposable-pattern.
        public void Dispose()
        {
            Serie tmpSerie = _baseSerie as Serie;
            if (tmpSerie != null)
            {
                tmpSerie.ItemAdded -= _baseSerie_ItemAdded;
                tmpSerie.ItemsListChanged -= _baseSerie_ItemsListChanged;
            }
            else
            {
                AveragedSerie tmpAveragedSerie = _baseSerie as AveragedSerie;
                if (tmpAveragedSerie != null)
                {
                    foreach (Serie serie in tmpAveragedSerie.BaseSeries)
                    {
                        serie.ItemAdded -= _baseSerie_ItemAdded;
                        serie.ItemsListChanged -= _baseSerie_ItemsListChanged;
                    }
                }
            }
            _baseSerie = null;
        }
        #endregion
    }
}
