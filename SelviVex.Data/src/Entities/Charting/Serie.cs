/*
 * Fixed-capacity series of doubles for charting, held in a preallocated buffer where `_pointer`
 * marks the last filled slot and `Count` is derived from it. The `Add` overloads, `Reset` and
 * `Items` share the buffer's `SyncRoot` lock. When a single value arrives at full capacity, the
 * oldest `TrimSize` values are shifted out. Bulk appends drop just enough old values, and
 * prepending another `Serie` keeps as many existing values as still fit. `ItemAdded` fires only
 * for a plain single append, and every other mutation raises `ItemsListChanged`. `Min`, `Max`,
 * `Sum`, `Avg` and `Last` are forwarded to a lazily built `AggregatedSerie`.
 */
using System;

namespace SelviVex.Data.Entities.Charting
{
    public class Serie : ISerie
    {
        /// <summary>
        /// Default capacity. With it the field initializer below gives `TrimSize` = 18000 × 0.02 =
        /// 360.
        /// </summary>
        public const int ConstMaxSerieSize = 18000;
        public const double MissingItem = double.MaxValue;
        public event EventHandler ItemAdded;
        public event EventHandler ItemsListChanged;
        public int MaxSerieSize;
        public int TrimSize = Convert.ToInt32(ConstMaxSerieSize * 0.02); // 2% of the default MaxSerieSize
        private string _name;
        private double[] _items;
        /// <summary>
        /// Index of the last valid item, or -1 when empty, so `Count` = `_pointer` + 1 and slots
        /// past `_pointer` hold zeros or stale data.
        /// </summary>
        protected int _pointer = -1;
        
        private AggregatedSerie _aggrSerie;

        #region Initialization
        /// <summary>
        /// The whole buffer is allocated up front. `Convert.ToInt32` rounds, so 30 × 0.02 = 0.6
        /// gives `TrimSize` 1, and any size below 25 gives `TrimSize` 0.
        /// </summary>
        public Serie(string name, int maxSerieSize)
        {
            _name = name;
            MaxSerieSize = maxSerieSize;
            TrimSize = Convert.ToInt32(maxSerieSize * 0.02); // 2% of MaxSerieSize
            _items = new double[MaxSerieSize];
        }
        public Serie(string name) : this(name, ConstMaxSerieSize) { }
        #endregion
        #region Cloning constructors
        /// <summary>
        /// The buffer is sized exactly to `items`, so the new series starts full and its next
        /// single `Add` goes straight to trimming.
        /// </summary>
        public Serie(string name, double[] items)
            : this(name, items.Length)
        {
            Array.Copy(items, _items, MaxSerieSize);
            _pointer = MaxSerieSize - 1;
        }
        /// <summary>
        /// Copies through `baseSerie.Items`, which for a `Serie` is a locked snapshot of only the
        /// valid values.
        /// </summary>
        public Serie(string name, ISerie baseSerie)
            : this(name, baseSerie.Items)
        {
        }
        public Serie(ISerie baseSerie) : this(baseSerie.Name, baseSerie) { }
        #endregion

        #region ISerie Members
        public ISerie BaseSerie { get { return null; } }
        public string Name { get { return _name; } }
        /// <summary>
        /// The setter accepts only already filled indices. The getter reads the raw buffer, so any
        /// index below capacity returns without a range check against `Count`.
        /// </summary>
        public double this[int index] { get { return _items[index]; } set { if (index > _pointer) throw new ArgumentOutOfRangeException("index"); _items[index] = value; } }
        public int Count { get { return _pointer + 1; } }
        /// <summary>
        /// Returns a new array of exactly `Count` values, copied under the lock, so callers can't
        /// alter the buffer.
        /// </summary>
        public double[] Items { get { double[] values = null; lock (_items.SyncRoot) { values = new double[Count]; Array.Copy(_items, 0, values, 0, values.Length); return values; } } }
        #endregion

        public void Add(double item)
        {
            lock (_items.SyncRoot)
            {
                // Full case: with capacity 100 and `TrimSize` 2, `_pointer` goes 99→97, items
                // 2..99 move to 0..97, `_pointer` becomes 98, slots 98..99 are zeroed and the new
                // value lands at 98, leaving `Count` 99. With `TrimSize` 0 the new value instead
                // overwrites slot 19 of a 20-slot series.
                if (Count >= MaxSerieSize)
                {
                    _pointer = Math.Min(MaxSerieSize - 1, _pointer);
                    // `TrimSize` is overwritten here, so a smaller `_pointer` lowers it for all
                    // later trims.
                    TrimSize = (_pointer < TrimSize) ? _pointer : TrimSize;
                    _pointer -= TrimSize;
                    Array.Copy(_items, TrimSize, _items, 0, _pointer + 1);
                    _pointer = Math.Min(MaxSerieSize - 1, _pointer + 1);
                    Array.Clear(_items, _pointer, _items.Length - _pointer);//remove duplicated values
                    _items[_pointer] = item;
                    if (ItemsListChanged != null)
                        ItemsListChanged(this, EventArgs.Empty);
                }
                else
                {
                    // Room remains: advance the pointer and store. Only this path raises
                    // `ItemAdded`.
                    _pointer = Math.Min(MaxSerieSize - 1, _pointer + 1);
                    _items[_pointer] = item;
                    if (ItemAdded != null)
                        ItemAdded(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Prepends the first values of `parent` and shifts this series' existing values after
        /// them, keeping as many as still fit. With capacity 10, own `Count` 7 and `parent.Count`
        /// 6, the second branch keeps own items 0..3 at 6..9. Only this buffer is locked, not
        /// `parent`'s.
        /// </summary>
        public void Add(Serie parent)
        {
            int parentCount = 0;
            int clonedCount = 0;
            lock (_items.SyncRoot)
            {
                parentCount = 0;
                clonedCount = 0;

                // A parent at or above capacity replaces the contents entirely with its first
                // `MaxSerieSize` values.
                if (parent.Count >= MaxSerieSize)
                {
                    parentCount = MaxSerieSize;
                    clonedCount = 0;
                }
                else if (parent.Count + Count > MaxSerieSize)
                {
                    parentCount = parent.Count;
                    clonedCount = MaxSerieSize - parent.Count;
                }
                else
                {
                    parentCount = parent.Count;
                    clonedCount = Count;
                }
                if (clonedCount > 0)
                {
                    // Shift existing values right first, since copying `parent` in before this
                    // would overwrite them.
                    Array.Copy(_items, 0, _items, parentCount, clonedCount);
                }
                Array.Copy(parent._items, 0, _items, 0, parentCount);
                _pointer = Math.Min(MaxSerieSize - 1, parentCount + clonedCount - 1);
            }
            if (ItemsListChanged != null)
                ItemsListChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// Appends many values and raises `ItemsListChanged` inside the lock. Null or empty input
        /// does nothing, and one value is routed to `Add(double)`, which trims in `TrimSize` steps
        /// instead.
        /// </summary>
        public void Add(double[] items)
        {
            if (items == null || items.Length <= 0)
                return;
            if (items.Length == 1)
            {
                Add(items[0]);
                return;
            }
            int appndValCount;
            int appndOffset;
            lock (_items.SyncRoot)
            {
                // Input at least as long as the buffer keeps only its last `_items.Length` values.
                // For example, 120 values into 100 slots copies `items[20..119]`.
                if (items.Length >= _items.Length)		//items is greater than the entire serie
                {
                    appndValCount = items.Length - _items.Length;
                    Array.Copy(items, appndValCount, _items, 0, _items.Length);
                    _pointer = _items.Length - 1;
                    if (ItemsListChanged != null)
                        ItemsListChanged(this, EventArgs.Empty);
                }
                else if (Count + items.Length >= _items.Length)	//items will exceed space availability
                {
                    // Drops exactly the oldest overflow. With capacity 12, `Count` 10 and 5 new
                    // values, `keepValues` is 3, items 3..9 move to 0..6, and the new values fill
                    // 7..11.
                    int keepValues = (Count + items.Length) - _items.Length;
                    Array.Copy(_items, keepValues, _items, 0, Count - keepValues);
                    _pointer = Count - keepValues;
                    Array.Copy(items, 0, _items, _pointer, items.Length);
                    _pointer += items.Length - 1;
                    _pointer = Math.Min(_items.Length - 1, _pointer);
                    if (ItemsListChanged != null)
                        ItemsListChanged(this, EventArgs.Empty);
                }
                else								//items fit without modifying the preexisting ones
                {
                    Array.Copy(items, 0, _items, _pointer + 1, items.Length);
                    _pointer += items.Length;
                    _pointer = Math.Min(_items.Length - 1, _pointer);
                    if (ItemsListChanged != null)
                        ItemsListChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Zeroes the buffer and empties the series, with the event raised after the lock is
        /// released.
        /// </summary>
        public void Reset()
        {
            lock (_items.SyncRoot)
            {
                Array.Clear(_items, 0, _items.Length);
                _pointer = -1;
            }
            if (ItemsListChanged != null)
                ItemsListChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// Reads the raw buffer without the lock and without checking `Count`. `idx` + `count` must
        /// stay within capacity or `Array.Copy` throws.
        /// </summary>
        public double[] Subset(int idx, int count)
        {
            double[] subset = new double[count];
            Array.Copy(_items, idx, subset, 0, subset.Length);
            return subset;
        }
        public double[] Subset(int[] indexes)
        {
            double[] subset = new double[indexes.Length];
            for (int i = 0; i < indexes.Length; i++) { subset[i] = _items[indexes[i]]; }
            return subset;
        }

        /// <summary>
        /// Created on first access and then reused for every statistic below.
        /// </summary>
        private AggregatedSerie AggregatedSerie { get { if (_aggrSerie == null) { _aggrSerie = new AggregatedSerie(this); } return _aggrSerie; } }
        public double Min { get { return AggregatedSerie.Min; } }
        public double Max { get { return AggregatedSerie.Max; } }
        public double Sum { get { return AggregatedSerie.Sum; } }
        public double Avg { get { return AggregatedSerie.Avg; } }
        public double Last { get { return AggregatedSerie.Last; } }

        /// <summary>
        /// Copies the half-open range [`from`, `to`). `to` must not be less than `from`.
        /// </summary>
        public static double[] TrimItems(double[] sourceItems, int from, int to)
        {
            int trimCount = to - from;
            double[] trimedItems = new double[trimCount];
            Array.Copy(sourceItems, from, trimedItems, 0, trimCount);
            return trimedItems;
        }
    }
}
