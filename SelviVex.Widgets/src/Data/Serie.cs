using System;

namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// Serie of values.
    /// </summary>
    public sealed class Serie : ISerie
    {
        #region constants.
        /// <summary>
        /// Serie's maximum size.
        /// </summary>
        public const Int32 ConstMaxSerieSize = 18000;
        #endregion
        #region variables.
        private String _name;
        private Double[] _items;
        /// <summary>
        /// -1 means empty, so Count is _pointer + 1 and the first Add writes index 0.
        /// </summary>
        private Int32 _pointer = -1;
        /// <summary>
        /// Amount of left shifting to execute in the array _items if serie is full.
        /// </summary>
        public Int32 TrimSize = Convert.ToInt32(0.02 * 18000);        
        /// <summary>
        /// Maximum size of serie.
        /// </summary>
        public Int32 MaxSerieSize;
        #endregion
        #region events.
        //Event for the ItemAdded event.
        /// <summary>
        /// Event to notify that an item has been added.
        /// </summary>
        public event EventHandler ItemAdded;
        /// <summary>
        /// Event to notify that the list of items has changed.
        /// </summary>
        public event EventHandler ItemsListChanged;
        #endregion
        #region properties.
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
            set
            {
                // Only indexes already filled can be overwritten; reading through the getter is
                // not limited to Count and can return slots past the last added item.
                if (index > _pointer)
                {
                    throw new System.ArgumentOutOfRangeException("index");
                }
                _items[index] = value;
            }
        }
        /// <summary>
        /// Amount of items added.
        /// </summary>
        public Int32 Count
        {
            get
            {
                return _pointer + 1;
            }
        }
        /// <summary>
        /// Minimum value in the serie.
        /// </summary>
        public Double Min
        {
            get
            {
                // An empty serie gives NaN for Min and Max rather than throwing or returning zero.
                Double minValue = Double.NaN;
                if (this.Count > 0)
                {
                    minValue = _items[0];
                    for (Int32 i = 1; i < this.Count; i++)
                        minValue = _items[i] < minValue ? _items[i] : minValue;
                }
                return minValue;
            }
        }
        /// <summary>
        /// Maximum value in the serie.
        /// </summary>
        public Double Max
        {
            get
            {
                Double maxValue = Double.NaN;
                if (this.Count > 0)
                {
                    maxValue = _items[0];
                    for (Int32 i = 1; i < this.Count; i++)
                        maxValue = _items[i] > maxValue ? _items[i] : maxValue;
                }
                return maxValue;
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
                // The lock is held during the copy so Add cannot shift items halfway through;
                // callers get a snapshot of exactly Count items.
                lock (_items.SyncRoot)
                {
                    copy = new Double[this.Count];
                    Array.Copy(_items, 0, copy, 0, copy.Length);
                }
                return copy;
            }
        }
        #endregion
        #region constructors.
        /// <summary>
        /// Constructor of the serie.
        /// </summary>
        /// <param name="name">Name to give to the serie.</param>
        public Serie(String name)
            : this(name, Serie.ConstMaxSerieSize)
        {
        }
        /// <summary>
        /// Constructor of the serie.
        /// </summary>
        /// <param name="name">Name to give to the serie.</param>
        /// <param name="maxSerieSize">Maximun serie size.</param>
        public Serie(String name, Int32 maxSerieSize)
        {
            _name = name;
            MaxSerieSize = maxSerieSize;
            // The trim amount is 2% of capacity, so the default 18000 drops 360 of the oldest
            // items each time the serie fills up.
            TrimSize = Convert.ToInt32(maxSerieSize * 0.02);
            try
            {
                _items = new Double[MaxSerieSize];
            }
            catch (System.OutOfMemoryException )
            {
                // Because of CLR, the exception could not be caught.
            }
        }
        /// <summary>
        /// Copy constructor of the serie.
        /// </summary>
        /// <param name="serie"></param>
        public Serie(Serie serie)
            : this(serie.Name, serie.MaxSerieSize)
        {
            if (serie != null)
            {
                Array.Copy(serie._items, _items, serie.Count);
                _pointer = serie._pointer;
            }
        }
        #endregion
        #region methods.
        /// <summary>
        /// Add an item to the serie.
        /// </summary>
        /// <param name="item">Item to add.</param>
        public void Add(Double item)
        {
            lock (_items.SyncRoot)
            {
                if (this.Count >= MaxSerieSize)
                {
                    // When full, the oldest TrimSize items are dropped, the rest are shifted to
                    // the front, and the new item goes right after them. For capacity 100 and
                    // TrimSize 2, _pointer goes from 99 to 97, items 2..99 move to 0..97, and the
                    // new item lands at 98, which gives Count 99.
                    _pointer = Math.Min(MaxSerieSize - 1, _pointer);
                    // TrimSize is lowered for good when it is larger than _pointer, so a tiny
                    // capacity cannot shift with a negative length.
                    TrimSize = _pointer < TrimSize ? _pointer : TrimSize;
                    _pointer -= TrimSize;
                    Array.Copy(_items, TrimSize, _items, 0, _pointer + 1);
                    _pointer = Math.Min(MaxSerieSize - 1, _pointer + 1);
                    // Slots past the new end are zeroed so stale values do not show through the
                    // unchecked indexer.
                    Array.Clear(_items, _pointer, _items.Length - _pointer);
                    _items[_pointer] = item;
                    // A trim moves every index, so listeners get ItemsListChanged to rebuild, not
                    // ItemAdded.
                    if(ItemsListChanged != null)
                    {
                        ItemsListChanged(this, EventArgs.Empty);
                    }
                    return;
                }
                _pointer = Math.Min(MaxSerieSize - 1, _pointer + 1);
                _items[_pointer] = item;
                // ItemAdded is raised inside the lock, so handlers run while this serie's lock is
                // held.
                if (ItemAdded != null)
                {
                    ItemAdded(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Add a bunch of items to the serie from a different one.
        /// </summary>
        /// <param name="parent">Parent serie.</param>
        public void Add(Serie parent)
        {
            lock (_items.SyncRoot)
            {
                Int32 par1 = 0; //parameter1
                Int32 par2 = 0; //parameter2
                // The parent's items go first and this serie's current items follow. If the parent
                // alone fills the capacity, only its first MaxSerieSize items are kept; if both
                // together overflow, this serie's tail is cut to fit.
                if (parent.Count >= MaxSerieSize)
                {
                    par1 = MaxSerieSize;
                    par2 = 0;
                }
                else if ((parent.Count + Count) > MaxSerieSize)
                {
                    par1 = parent.Count;
                    par2 = MaxSerieSize - parent.Count;
                }
                else
                {
                    par1 = parent.Count;
                    par2 = Count;
                }

                if (par2 > 0)
                {
                    // The existing items are moved right before the parent's items overwrite the
                    // front. Array.Copy handles overlapping ranges within the same array.
                    Array.Copy(_items, 0, _items, par1, par2);
                }
                Array.Copy(parent._items, 0, _items, 0, par1);
                _pointer = Math.Min(MaxSerieSize - 1, par1 + par2 - 1);
            }
            // The event is raised outside the lock, unlike in Add(Double).
            if (ItemsListChanged != null)
            {
                ItemsListChanged(this, EventArgs.Empty);
            }

        }
        /// <summary>
        /// Adds a bunch of items to the serie.
        /// </summary>
        /// <param name="items">Items to add.</param>
        public void Add(Double[] items)
        {
            lock (_items.SyncRoot)
            {
                // When the input is as long as the buffer or longer, only its last _items.Length
                // values are kept.
                if (items.Length >= _items.Length)
                {
                    Int32 idx = items.Length - _items.Length;
                    Array.Copy(items, idx, _items, 0, _items.Length);
                    _pointer = _items.Length - 1;
                    if(ItemsListChanged != null)
                    {
                        ItemsListChanged(this, EventArgs.Empty);
                    }
                    return;
                }
                // When the new items reach the capacity or go past it, the oldest idx items are
                // dropped. For example, with capacity 10, Count 8 and 4 new items, idx is 2: items
                // 2..7 move to 0..5 and the new items fill 6..9.
                if ((Count + items.Length) >= _items.Length)
                {
                    Int32 idx = (Count + items.Length) - _items.Length;
                    Array.Copy(_items, idx, _items, 0, Count - idx);
                    _pointer = Count - idx;
                    Array.Copy(items, 0, _items, _pointer, items.Length);
                    _pointer += items.Length - 1;
                    _pointer = Math.Min(_items.Length - 1, _pointer);
                    if (ItemsListChanged != null)
                    {
                        ItemsListChanged(this, EventArgs.Empty);
                    }
                    return;
                }
                // Otherwise the items are appended after the last one, and the capacity is not
                // exceeded.
                Array.Copy(items, 0, _items, _pointer + 1, items.Length);
                _pointer += items.Length;
                _pointer = Math.Min(_items.Length - 1, _pointer);
                if (ItemsListChanged != null)
                {
                    ItemsListChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Resets the serie.
        /// </summary>
        public void Reset()
        {
            lock (_items.SyncRoot)
            {
                Array.Clear(_items, 0, _items.Length);
                _pointer = -1;
            }
            if (ItemsListChanged != null)
            {
                ItemsListChanged(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Retrieves a subset of the serie items.
        /// </summary>
        /// <param name="idx">Index on the serie at which to start taking the items.</param>
        /// <param name="count">Amount of items to take.</param>
        /// <returns>Subset of the serie items.</returns>
        public Double[] Subset(Int32 idx, Int32 count)
        {
            // No range check against Count, so items past the end read as zero or as stale values.
            var subset = new Double[count];
            Array.Copy(_items, idx, subset, 0, subset.Length);
            return subset;
        }
        /// <summary>
        /// Retrieves an arbitrary set of the serie items.
        /// </summary>
        /// <param name="indexes">Array of indexes containing the indexes of the items to retrieve.</param>
        /// <returns>Subset of the serie items.</returns>
        public Double[] Subset(Int32[] indexes)
        {
            var subset = new Double[indexes.Length];
            for (int i = 0; i < indexes.Length; i++)
            {
                subset[i] = _items[indexes[i]];
            }
            return subset;
        }
        #endregion
        #region static methods.
        /// <summary>
        /// Trims an array of values.
        /// </summary>
        /// <param name="sourceItems">Source array.</param>
        /// <param name="from">Start index.</param>
        /// <param name="to">End index.</param>
        /// <returns>Array of the trimmed source.</returns>
        public static Double[] TrimItems(Double[] sourceItems, Int32 from, Int32 to)
        {
            // 'to' is exclusive: from 2 to 5 returns 3 items.
            Int32 trimSize = to - from;
            var target = new Double[trimSize];
            Array.Copy(sourceItems, from, target, 0, trimSize);
            return target;
        }
        #endregion
    }
}
