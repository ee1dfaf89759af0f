/*
 * Keeps a set of conditions keyed by their string form and sorts sample positions, across several
 * wrapped series, into a kept list and a discarded list. The constructor wraps each series, stores
 * it and subscribes to its events. Any change to the conditions reruns PerformFilter under
 * _syncObj. Series events either rerun the full filter or test only the newest sample.
 * FilteredChanged fires once for each index that gets recorded.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelviVex.Data.Entities.Charting
{
	public sealed class FilteredSerieTracker : ICollection<ConditionDescription>
	{
		/// <summary>
		/// The getters hand out these lists directly, so callers see them change on each filter
		/// pass.
		/// </summary>
		private List<int> _discardedIndex = new List<int>();
		private List<int> _filteredIndex = new List<int>();
		private SerieCollection<IFilteredSerie> _series = new SerieCollection<IFilteredSerie>();

		/// <summary>
		/// Keyed by ToString(), so two conditions with the same string form count as one, and
		/// adding the second replaces the first.
		/// </summary>
		private Dictionary<string, ConditionDescription> _conditions = new Dictionary<string, ConditionDescription>();
		private object _syncObj = new object();
		private bool _autoFilterOnSubscribe;

		private FilteredSerieTracker()
		{ }

		/// <summary>
		/// Each wrapper is added to _series before Subscribe, because Subscribe only hooks series
		/// it already contains.
		/// </summary>
		public FilteredSerieTracker(SerieCollection<ISerie> series)
		{
			IFilteredSerie filteredSerie;
			foreach (ISerie old_serie in series) 
			{
				filteredSerie = new FilteredSerie(old_serie);
				_series.Add(filteredSerie);
				Subscribe(filteredSerie);
			}
		}

		/// <summary>
		/// Shortest base series length, capped at Serie.ConstMaxSerieSize; lengths 5 and 3 give 3,
		/// and with no series the cap itself comes back.
		/// </summary>
		public int SamplesCount
		{
			get
			{
				int size = Serie.ConstMaxSerieSize;
				foreach (ISerie serie in _series)
				{
					size = Math.Min(serie.BaseSerie.Count, size);
				}
				return size;
			}
		}

		public bool AutoFilterOnSubscribe
		{
			get { return _autoFilterOnSubscribe; }
			set { _autoFilterOnSubscribe = value; }
		}

		public List<Int32> DiscardedIndex
		{
			get { return _discardedIndex; }
		}

		public List<int> FilteredIndex
		{
			get { return _filteredIndex; }
		}

		public SerieCollection<IFilteredSerie> FilteredSeries
		{
			get { return _series; }
		}

		public void Subscribe(IFilteredSerie serie)
		{
			lock (_syncObj)
			{
				if (_series.Contains(serie))
				{
					serie.SetTracker(this, false);
					serie.ItemAdded += new EventHandler(serie_ItemAdded);
					serie.ItemsListChanged += new EventHandler(serie_ItemsListChanged);
				}
			}

			// Runs after the lock is released; PerformFilter takes the lock on its own.
			if (AutoFilterOnSubscribe)
			{
				PerformFilter();
			}
		}

		public void Unsubscribe(IFilteredSerie serie)
		{
			lock (_syncObj)
			{
				if (_series.Contains(serie))
				{
					serie.UnsetTracker();
					serie.ItemAdded -= new EventHandler(serie_ItemAdded);
					serie.ItemsListChanged -= new EventHandler(serie_ItemsListChanged);
				}
			}

			if (AutoFilterOnSubscribe)
			{
				PerformFilter();
			}
		}

		/// <summary>
		/// Rebuilds both lists from scratch: sample i is kept only if each series' value at i
		/// passes every condition whose Path equals that series' Name; e.g. if A[2] fails, index 2
		/// is discarded and the other series are not checked for it.
		/// </summary>
		public void PerformFilter()
		{
			bool addToFiltered;
			double value;

			lock (_syncObj)
			{
				_filteredIndex.Clear();
				_discardedIndex.Clear();
				int size = SamplesCount;
				for (int i = 0; i < size; i++) 
				{
					addToFiltered = true;
					foreach (ISerie _serie in _series) 
					{
							value = _serie.BaseSerie[i];
							if (!this.Evaluate(_serie.Name, value))
							{
								AddDiscardedIndex(i);
								addToFiltered = false;
								break;
							}
					}

					if (addToFiltered)
					{
						AddFilteredIndex(i);
					}
				}
			}
		}

		private void AddDiscardedIndex(int index)
		{
			// Removing it first keeps an index in only one list when the item-added path rejects a
			// previously kept index.
			_filteredIndex.Remove(index);
			_discardedIndex.Add(index);
			if (FilteredChanged != null)
			{
				FilteredChanged(this, EventArgs.Empty);
			}
		}

		private void AddFilteredIndex(int index)
		{
			_filteredIndex.Add(index);

			if (FilteredChanged != null)
			{
				FilteredChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Conditions for other series are ignored, so with no matching conditions every value
		/// passes.
		/// </summary>
		private bool Evaluate(string serieName, double value)
		{
			foreach (ConditionDescription schema in _conditions.Values)
			{
				if (schema.Path == serieName && !schema.Evaluate(value))
				{
					return false;
				}
			}

			return true;
		}

		private void serie_ItemsListChanged(object sender, EventArgs e)
		{
			this.PerformFilter();
		}

		private void serie_ItemAdded(object sender, EventArgs e)
		{
			IFilteredSerie _serie = sender as IFilteredSerie;

			// Only the sender's newest sample is tested; an index already discarded is left as is,
			// and a passing one is added to the kept list once.
			int index = _serie.BaseSerie.Count - 1;
			if (!_discardedIndex.Contains(index))
			{
				double value = _serie.BaseSerie[index];
				lock (_syncObj)
				{
					if (!Evaluate(_serie.Name, value))
					{
						AddDiscardedIndex(index);
					}
					else if (!_filteredIndex.Contains(index))
					{
						AddFilteredIndex(index);
					}
				}
			}
		}

		public int Count
		{
			get { return _conditions.Count; }
		}

		public void Add(ConditionDescription condition)
		{
			lock (_syncObj)
			{
				// Dictionary.Add throws on a duplicate key, so an existing entry with the same
				// string form is removed first.
				if (Contains(condition))
				{
					_conditions.Remove(condition.ToString());
				}

				_conditions.Add(condition.ToString(), condition);
			}

			PerformFilter();
		}

		public void AddRange(ConditionDescription[] conditions)
		{
			lock (_syncObj)
			{
				foreach (ConditionDescription condition in conditions)
				{
					if (Contains(condition))
					{
						_conditions.Remove(condition.ToString());
					}

					_conditions.Add(condition.ToString(), condition);
				}
			}

			PerformFilter();
		}

		public void Clear()
		{
			lock (_syncObj)
			{
				_conditions.Clear();
			}

			/// Reset list
			PerformFilter();
		}

		public bool Contains(ConditionDescription condition)
		{
			return _conditions.ContainsKey(condition.ToString());
		}

		public void CopyTo(ConditionDescription[] array, int arrayIndex)
		{
			_conditions.Values.CopyTo(array, arrayIndex);
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// Returns false when the condition was absent, but the filter still reruns.
		/// </summary>
		public bool Remove(ConditionDescription condition)
		{
			bool result = false;
			lock (_syncObj)
			{
				if (Contains(condition))
				{
					result = _conditions.Remove(condition.ToString());
				}
			}

			PerformFilter();
			return result;
		}

		public IEnumerator<ConditionDescription> GetEnumerator()
		{
			return _conditions.Values.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// A full pass raises this once per index, SamplesCount times in all.
		/// </summary>
		public event EventHandler FilteredChanged;
	}
}
