/*
 * Wraps another series and exposes Min, Max, Sum, Avg and Last over its values, kept up to date
 * from the base series' events. While only single items are appended, ItemAdded updates each
 * aggregate incrementally. Once ItemsListChanged fires, the flags switch every aggregate to
 * recomputing from the full Items array on each read, and nothing switches them back. Indexing,
 * Count, Items, Add and Reset go straight to the base series, so values added through the wrapper
 * reach the aggregates only through those events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SerieDataType = System.Double;
using SYNOLIO.Utilities;
using System.Collections;

namespace SelviVex.Data.Entities.Charting
{
    public class AggregatedSerie : ISerie
    {
        #region contructors

        private AggregatedSerie() { }

        public AggregatedSerie(string name, ISerie serie)
        {
            _name = name;
            _baseSerie = serie;

            _baseSerie.ItemAdded += new EventHandler(_baseSerie_ItemAdded);
            _baseSerie.ItemsListChanged += new EventHandler(_baseSerie_ItemsListChanged);
            // A wrapper made over items already in the base series starts from them, not from zero.
            if (_baseSerie.Count > 0)
                _baseSerie_ItemsListChanged(_baseSerie, EventArgs.Empty);
        }

        public AggregatedSerie(ISerie serie) : this(serie.Name, serie){ }
#endregion

        #region Events

        #region ItemAdded
        public event EventHandler ItemAdded;


        /// <summary>
        /// Takes the newest item as the appended one. With a single item, Max and Min become that
        /// item; otherwise the item is compared with the current value. Items 3 then 5 give Max 3,
        /// Min 3, Sum 3, Avg 3, then Max 5, Min 3, Sum 8, Avg 4. Last is updated whatever the flags
        /// say.
        /// </summary>
        void _baseSerie_ItemAdded(object sender, EventArgs e)
        {
            SerieDataType added;
            added = _baseSerie[_baseSerie.Count - 1];

            if(!_flagMax) _max = _baseSerie.Count == 1 ? added : Math.Max(Max, added);
            if(!_flagMin) _min = _baseSerie.Count == 1 ? added : Math.Min(Min, added);
            if(!_flagSum) _sum = Sum + added ;
            if (!_flagAvg) _avg = Sum / _baseSerie.Count;
            _last = added;

            if (ItemAdded != null)
                ItemAdded(this, e);
        }
        #endregion

        #region ItemsListChanged
        public event EventHandler ItemsListChanged;

        /// <summary>
        /// Marks every aggregate for full recomputation and reloads Last from the final item, or
        /// NaN for an empty series. Before any event has fired, Last reads 0.
        /// </summary>
        void _baseSerie_ItemsListChanged(object sender, EventArgs e)
        {
            _flagMax = _flagMin = _flagSum = _flagAvg = true;
            if (_baseSerie.Count > 0)
                _last = _baseSerie[_baseSerie.Count - 1];
            else
                _last = double.NaN;

            if (ItemsListChanged != null)
                ItemsListChanged(this, e);
        }
        #endregion

        #endregion
        
        #region Private fiedls
        private ISerie _baseSerie;

        private string _name;

        private bool _flagMax;
        private bool _flagMin;
        private bool _flagSum;
        private bool _flagAvg;

        SerieDataType _max;
        SerieDataType _min;
        SerieDataType _sum;
        SerieDataType _avg;
        SerieDataType _last;
        #endregion

        #region ISerie Members
        /// <summary>
        /// Calculates the min and return the Serie min
        /// </summary>
        public SerieDataType Min
        {
            get
            {
                if (_flagMin)
                    _min = AggregateMathFunctions.Min(_baseSerie.Items);

                return _min;
            }
        }

        public SerieDataType Max
        {
            get
            {
                if (_flagMax)
                    _max = AggregateMathFunctions.Max(_baseSerie.Items);

                return _max;
            }
        }

        public SerieDataType Sum
        {
            get
            {
                if (_flagSum)
                    _sum = AggregateMathFunctions.Sum(_baseSerie.Items);

                return _sum;
            }
        }

        public SerieDataType Avg
        {
            get
            {
                if (_flagAvg)
                    _avg = AggregateMathFunctions.Average(_baseSerie.Items);

                return _avg;
            }
        }

        /// <summary>
        /// Last has no flag; it changes only in the two event handlers.
        /// </summary>
        public SerieDataType Last
        {
            get
            {
                return _last;
            }
        }


        public ISerie BaseSerie
        {
            get
            {
                return _baseSerie;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
        }

        #region IList<SerieDataType> Members

        public SerieDataType this[int index]
        {
            get
            {
                return _baseSerie[index];
            }
        }


        public int Count
        {
            get
            {
                return _baseSerie.Count;
            }
        }
#endregion

        #region ICollection<SerieDataType> Members

        public SerieDataType[] Items
        {
            get
            {
                return _baseSerie.Items;
            }
        }



        /// <summary>
        /// Delegates to the base series; the aggregates change only if the base raises
        /// ItemsListChanged for the reset.
        /// </summary>
        public void Reset()
        {
            _baseSerie.Reset();
        }

        public void Add(SerieDataType item)
        {
            _baseSerie.Add(item);
        }

        public void Add(SerieDataType[] items)
        {
            _baseSerie.Add(items);
        }


        #endregion

        #endregion

    }
}
