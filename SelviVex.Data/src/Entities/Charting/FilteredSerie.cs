using System;
using System.Collections.Generic;
using System.Linq;

namespace SelviVex.Data.Entities.Charting
{
    /// <summary>
    /// A view of a base series that holds only the samples its tracker keeps (FilteredIndex).
    /// Without a tracker it shows every sample. Appends go to the base series.
    /// </summary>
    public class FilteredSerie : IFilteredSerie
    {
        private readonly ISerie _baseSerie;
        private FilteredSerieTracker _tracker;

        public event EventHandler ItemAdded;
        public event EventHandler ItemsListChanged;

        public FilteredSerie(ISerie baseSerie)
        {
            _baseSerie = baseSerie;
            _baseSerie.ItemAdded += (s, e) => { if (ItemAdded != null) ItemAdded(this, e); };
            _baseSerie.ItemsListChanged += (s, e) => { if (ItemsListChanged != null) ItemsListChanged(this, e); };
        }

        public void SetTracker(FilteredSerieTracker controller, bool susbcribe)
        {
            _tracker = controller;
            if (susbcribe)
                controller.Subscribe(this);
        }

        public void UnsetTracker()
        {
            _tracker = null;
        }

        public ISerie BaseSerie { get { return _baseSerie; } }
        public string Name { get { return _baseSerie.Name; } }

        public double[] Items
        {
            get
            {
                if (_tracker == null)
                    return _baseSerie.Items;

                List<double> values = new List<double>();
                foreach (int idx in _tracker.FilteredIndex.ToArray())
                    values.Add(_baseSerie[idx]);
                return values.ToArray();
            }
        }

        public double this[int index] { get { return Items[index]; } }
        public int Count { get { return _tracker == null ? _baseSerie.Count : _tracker.FilteredIndex.Count; } }

        public void Reset() { _baseSerie.Reset(); }
        public void Add(double item) { _baseSerie.Add(item); }
        public void Add(double[] items) { _baseSerie.Add(items); }

        public double Min { get { return Items.DefaultIfEmpty(double.NaN).Min(); } }
        public double Max { get { return Items.DefaultIfEmpty(double.NaN).Max(); } }
        public double Sum { get { return Items.Sum(); } }
        public double Avg { get { return Items.DefaultIfEmpty(double.NaN).Average(); } }
        public double Last { get { return Items.DefaultIfEmpty(double.NaN).Last(); } }
    }
}
