using System;
using System.Collections.Generic;

namespace CommonUtilities.Misc
{
    /// <summary>
    /// Implementation of a serie of doubles
    /// </summary>
    public class Serie : ISerie, IDisposable
    {
        #region Internals
        /// <summary>
        /// Synchronization object for thread safety
        /// </summary>
        protected readonly Object _syncObj = new Object();
        /// <summary>
        /// Maximum capacity of the serie
        /// </summary>
        protected int _capacity = int.MaxValue;
        /// <summary>
        /// Name of the serie
        /// </summary>
        protected readonly string _name;
        /// <summary>
        /// Internal list to store all the values of the serie
        /// </summary>
        protected List<double> _items;
        /// <summary>
        /// Read only value of this serie
        /// </summary>
        protected bool _isReadOnly;
        /// <summary>
        /// Event fired when an item is added to the serie
        /// </summary>
        public event EventHandler<SerieEventArgs> ItemAdded;
        /// <summary>
        /// Event fired when an item of the serie has been changed
        /// </summary>
        public event EventHandler<SerieEventArgs> ItemsListChanged;
        #endregion

        #region Constructors
        /// <summary>
        /// Create a copy of another serie, indexing separate data, not just
        /// a reference to the same object
        /// </summary>
        /// <param name="name">Name of the new serie</param>
        /// <param name="serie">Serie to copy the data from</param>
        public Serie(string name, ISerie serie)
            : this(name, serie.ToArray())
        {

        }

        /// <summary>
        /// Return a new serie with the same data of the passed list
        /// </summary>
        /// <param name="name">Name of the new serie</param>
        /// <param name="items">List to extract the data of the serie</param>
        public Serie(string name, ICollection<double> items)
        {
            _name = name;
            // Copies the items, so later changes to the source do not affect this serie. Capacity
            // stays unlimited.
            _items = new List<double>(items);
        }

        /// <summary>
        /// Creates a new serie with the specified capacity
        /// </summary>
        /// <param name="name">Name of the serie</param>
        /// <param name="capacity">Max capacity of this serie object</param>
        public Serie(string name, int capacity)
        {
            _name = name;
            _items = new List<double>();
            // Only the limit is stored here; list storage is not preallocated.
            _capacity = capacity;
        }
        
        /// <summary>
        /// Creates a new serie with unlimited capacity
        /// </summary>
        /// <param name="name">Name of the serie</param>
        public Serie(string name)
        {
            _name = name;
            _items = new List<double>();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Get the name of the serie
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// Synchronization object to make the serie thread safe
        /// </summary>
        public Object SyncObj
        {
            get { return _syncObj; }
        }
        
        /// <summary>
        /// Get or set the values of this serie,
        /// this is an indexer
        /// </summary>
        /// <param name="index">Index of the serie</param>
        /// <returns>Value in this index</returns>
        public double this[int index]
        {
            get
            {
                lock (_syncObj)
                {
                    return _items[index];
                }
            }
            set
            {
                // The read-only check runs before locking, and events fire after the lock is
                // released, so handlers never run while _syncObj is held.
                if (IsReadOnly)
                {
                    throw new InvalidOperationException(string.Format("Serie {0} is read only.", Name));
                }

                lock (_syncObj)
                {
                    _items[index] = value;
                }

                if (ItemsListChanged != null)
                {
                    ItemsListChanged(this, new SerieEventArgs(index, value));
                }
            }
        }

        /// <summary>
        /// Get the current count of elements in this serie
        /// </summary>
        public int Count
        {
            get
            {
                int count;
                lock (_syncObj)
                {
                    count = _items.Count;
                }
                return count;
            }
        }

        /// <summary>
        /// Get or set the maximum capacity of this serie
        /// </summary>
        public int Capacity
        {
            get
            {
                return _capacity;
            }
            set
            {
                lock (_syncObj)
                {
                    // Lowering the capacity below the count drops the oldest values. Otherwise the
                    // list storage is sized to the full capacity.
                    _capacity = value;
                    var rem = _items.Count - _capacity;
                    if (rem > 0)
                    {
                        _items.RemoveRange(0, rem);
                        _items.TrimExcess();
                    }
                    else
                    {
                        _items.Capacity = _capacity;
                    }
                }
            }
        }

        /// <summary>
        /// Return if this serie is read only
        /// </summary>
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
        }
        #endregion


        public double[] ToArray()
        {
            double[] range;
            lock (_syncObj)
            {
                range = _items.ToArray();
            }
            return range;
        }

        public void Add(double item)
        {
            if (IsReadOnly)
            {
                throw new InvalidOperationException(string.Format("Serie {0} is read only.", Name));
            }

            var index = 0;
            lock (_syncObj)
            {
                // A full serie drops the oldest 20% of its capacity, at least one value, before
                // appending. It therefore shrinks in steps rather than one at a time. Example:
                // capacity 10 with 10 items removes 2 and ends with 9, and capacity 2 rounds 0.4
                // to 0, which is raised to 1.
                if (_items.Count >= _capacity)
                {
                    index = Convert.ToInt32(_capacity * 0.2);
                    index = index == 0 ? 1 : index;
                    _items.RemoveRange(0, index);
                }
                _items.Add(item);
            }
            
            if (ItemAdded != null)
            {
                ItemAdded(this, new SerieEventArgs(_items.LastIndexOf(item), item));
            }

            if (ItemsListChanged != null)
            {
                ItemsListChanged(this, new SerieEventArgs(_items.LastIndexOf(item), item));
            }
        }

        public void Add(ICollection<double> items)
        {
            if (IsReadOnly)
            {
                throw new InvalidOperationException(string.Format("Serie {0} is read only.", Name));
            }

			int localIndex;
            lock(_syncObj)
            {
				// With more new values than the capacity, only the newest are kept, minus a
				// further 20% of capacity. Example: capacity 10 and 15 new items remove 5 + 2 = 7,
				// leaving 8.
				if(items.Count > _capacity)
				{
					_items.Clear();
                    _items.AddRange(items);
                    localIndex = _items.Count - _capacity;
                    localIndex += Convert.ToInt32(_capacity * 0.2);
                    _items.RemoveRange(0, localIndex);
                    _items.TrimExcess();
				}
				else if(_items.Count >= _capacity)
				{
                    // Already full: every new value is appended, then the overflow plus 20% of
                    // capacity is removed from the front.
                    localIndex = Convert.ToInt32(_capacity * 0.2);
					localIndex += _items.Count + items.Count - _capacity;
					_items.AddRange(items);
					_items.RemoveRange(0, localIndex);
				}
				else if(_items.Count + items.Count >= _capacity)
				{
					// Reaching or passing the capacity removes the overflow plus 20% of capacity
					// from the front, after appending. Example: 6 items plus 4 with capacity 10
					// remove 0 + 2, leaving 8.
					localIndex = Convert.ToInt32(_items.Count + items.Count - _capacity);;
                    localIndex += Convert.ToInt32(_capacity * 0.2);
					_items.AddRange(items);
					_items.RemoveRange(0, localIndex);
				}
				else
				{
					_items.AddRange(items);
				}
			}

            // Notify item changed!
            if (ItemsListChanged != null)
            {
                // Bulk changes report index -1 and NaN instead of a position, and ItemAdded is not
                // raised for them.
                ItemsListChanged(this, new SerieEventArgs(-1, Double.NaN));
            }
        }

        public void Clear()
        {
            if (IsReadOnly)
            {
                throw new InvalidOperationException(string.Format("Serie {0} is read only.", Name));
            }

            lock (_syncObj)
            {
                _items.Clear();
            }
            
            if (ItemsListChanged != null)
            {
                ItemsListChanged(this, new SerieEventArgs(-1, Double.NaN));
            }
        }

        public IEnumerator<double> GetEnumerator()
        {
            // The enumerator is not taken under _syncObj, and List throws if the list changes
            // during enumeration. Callers on other threads can hold SyncObj while iterating.
            return _items.GetEnumerator();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // After disposal _items is null, and every member that touches it throws.
                _items = null;

                if (ItemAdded != null)
                {
                    // Removing every handler drops the serie's references to its subscribers.
                    foreach (var item in ItemAdded.GetInvocationList())
                    {
                        ItemAdded -= (EventHandler<SerieEventArgs>)item;
                    }
                }

                if (ItemsListChanged != null)
                {
                    foreach (var item in ItemsListChanged.GetInvocationList())
                    {
                        ItemsListChanged -= (EventHandler<SerieEventArgs>)item;
                    }
                }
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
