/*
 * Wraps an ISerie and exposes a read-only, first-order low-pass filtered copy of it, where each
 * output moves the previous output toward the new input by the fraction alpha. Filtered values are
 * kept in an inner Serie. Adding a base item appends one filtered value, while a base list change
 * or a new alpha recomputes every value. Alpha is either given directly or derived from a cutoff
 * and a sampling frequency, and values outside the open range (0,1) are ignored. Disposing the
 * filter also disposes the wrapped series.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace CommonUtilities.Misc
{
    public class SignalFilterSerie : ISerie, IDisposable
    {
        private const double FEpsilon = 1e-5;
        private const double Epsilon = 1e-6;
        private readonly ISerie _baseSerie;
        private readonly ISerie _innerSerie;

        private double _freq = 1.0;
        private double _sampling = 1.0;
        /// <summary>
        /// Starts at 1, at which each output equals its input, until a valid alpha is set.
        /// </summary>
        private double _alpha = 1.0;

        public SignalFilterSerie(string name, ISerie serie)
        {
            _baseSerie = serie;
            _innerSerie = new Serie(name, _baseSerie);
            // These handlers keep the inner copy in step with later changes to the base series.
            _baseSerie.ItemAdded += _baseSerie_ItemAdded;
            _baseSerie.ItemsListChanged += _baseSerie_ItemsListChanged;
        }

        public SignalFilterSerie(ISerie serie) : this(serie.Name, serie) { }

        public SignalFilterSerie(string name, ISerie serie, double alpha) : this(name, serie)
        {
            FilterAlpha = alpha;
        }

        public SignalFilterSerie(ISerie serie, double alpha) : this(serie.Name, serie, alpha) { }

        public SignalFilterSerie(string name, ISerie serie, double freqFilter, double samplingFreq)
            : this(name, serie, CalculateAlpha(freqFilter, samplingFreq))
        {
            FreqFilter = freqFilter;
            SamplingFreq = samplingFreq;
        }

        public SignalFilterSerie(ISerie serie, double freqFilter, double samplingFreq)
            : this(serie.Name, serie, freqFilter, samplingFreq) { }

        public ISerie BaseSerie
        {
            get { return _baseSerie; }
        }

        public double FilterAlpha
        {
            get { return _alpha; }
            private set
            {
                // Rejects values outside (0,1), including the infinity CalculateAlpha returns for
                // near-zero frequencies, and skips recomputing when the value is unchanged.
                if (value <= 0 || value >= 1 || _alpha == value) { return; }

                _alpha = value;
                Load();
            }
        }

        public double SamplingFreq
        {
            get { return _sampling; }
            set
            {
                _sampling = value;
                // Only a resulting alpha inside (0,1) changes the filter.
                FilterAlpha = CalculateAlpha(FreqFilter, _sampling);
            }
        }

        public double FreqFilter
        {
            get { return _freq; }
            set
            {
                _freq = value;
                FilterAlpha = CalculateAlpha(_freq, SamplingFreq);
            }
        }

        private void Load()
        {
            // Rebuilds from scratch in index order, because Filter(i) reads the stored output at i
            // - 1.
            _innerSerie.Clear();
            for (int i = 0; i < _baseSerie.Count; i++)
            {
                _innerSerie.Add(Filter(i));
            }
        }

        private double Filter(int index)
        {
            if (index >= _baseSerie.Count)
            {
                throw new IndexOutOfRangeException("At index " + index);
            }

            if (index > 0)
            {
                try
                {
                    // y[i] = y[i-1] + alpha * (x[i] - y[i-1]); with alpha 0.5, a previous output
                    // of 0 and an input of 10, the output is 5. A failed lookup yields 0.
                    return this[index - 1] + _alpha * (_baseSerie[index] - this[index - 1]);
                }
                catch { return 0; }
            }

            // The first output copies the first input and seeds the recursion.
            return _baseSerie[0];
        }

        public static double CalculateAlpha(double freqFilter, double samplingFreq)
        {
            if (Math.Abs(freqFilter) < Epsilon || samplingFreq < Epsilon)
            {
                return double.PositiveInfinity;
            }

            // alpha = 1 - exp(-2*pi*fc/fs); fc = 1 and fs = 2*pi give 1 - e^-1, about 0.632, and a
            // higher cutoff relative to sampling pushes alpha toward 1.
            return (1 - Math.Exp(-2 * Math.PI * freqFilter / samplingFreq));
        }

        private void _baseSerie_ItemsListChanged(object sender, SerieEventArgs e)
        {
            Load();
            ItemsListChanged?.Invoke(this, e);
        }

        private void _baseSerie_ItemAdded(object sender, SerieEventArgs e)
        {
            // Appends, so e.Index must be the next position after the outputs already stored for
            // the value to land at that index.
            _innerSerie.Add(Filter(e.Index));
            ItemAdded?.Invoke(this, e);
        }

        #region ISerie Members

        public event EventHandler<SerieEventArgs> ItemAdded;
        
        public event EventHandler<SerieEventArgs> ItemsListChanged;

        public string Name
        {
            get { return _innerSerie.Name; }
        }

        public object SyncObj
        {
            get { return _innerSerie.SyncObj; }
        }

        public double this[int index] { get { return _innerSerie[index]; } }

        public int Count { get { return _innerSerie.Count; } }

        /// <summary>
        /// Data enters only through the base series; Add and Clear here always throw.
        /// </summary>
        public bool IsReadOnly { get { return true; } }

        public void Add(double item)
        {
            throw new InvalidOperationException(Name + " is a read only serie.");
        }

        public void Clear()
        {
            throw new InvalidOperationException(Name + " is a read only serie.");
        }

        public double[] ToArray()
        {
            return _innerSerie.ToArray();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the wrapped series as well, so the filter owns it.
                if (_baseSerie != null)
                {
                    _baseSerie.Dispose();
                }
                if (_innerSerie != null)
                {
                    _innerSerie.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
