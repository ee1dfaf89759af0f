using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace SelviVex.Hmi
{
	/// <summary>
	/// An IComparer derivative that sorts elements of a list view control.
	/// </summary>
	public sealed class ListViewCustomSorter : IComparer
	{
		/// <summary>
		/// Indicates what property to sort on.
		/// </summary>
		public enum Target
		{
			Column,    // sort based on the Column property
			ItemTag    // sort based on the 'Tag' property.
		}

		#region Private fields
		int _columnToSort;
		SortOrder _orderOfSort;
		CaseInsensitiveComparer _objectCompare;
		Target _sortTarget;
		#endregion Private fields

		#region Public Properties
		/// <summary>
		/// Get/set what property of the list view items should be used as the sort key.
		/// </summary>
		public Target SortTarget
		{
			get { return _sortTarget; }
			set { _sortTarget = value; }
		}

		/// <summary>
		/// Gets/Sets the column to be sorted.
		/// </summary>
		public int SortColumn
		{
			set { _columnToSort = value; }
			get { return _columnToSort; }
		}

		/// <summary>
		/// Gets/Sets the order of sorting to apply (for example, 'Ascending' or 'Descending').
		/// </summary>
		public SortOrder Order
		{
			set { _orderOfSort = value; }
			get { return _orderOfSort; }
		}

		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// Initializes a new instance of the ListViewCustomSorter class.
		///  Sets the initial sort column to 0, the initial sort order to 'none',
		/// and the initial sort targer to 'Column'.
		/// </summary>
		public ListViewCustomSorter()
		{
			// The invariant culture keeps the text order the same whatever the operator's regional
			// settings are.
			_objectCompare = new CaseInsensitiveComparer(System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// This method is inherited from the IComparer interface.  It compares the two objects passed using a case insensitive comparison.
		/// </summary>
		/// <param name="x">First object to be compared</param>
		/// <param name="y">Second object to be compared</param>
		/// <returns>The result of the comparison. "0" if equal, negative if 'x' is less than 'y' and positive if 'x' is greater than 'y'</returns>
		int IComparer.Compare(Object x, Object y)
		{
			// Routes the non-generic call to the typed overload, so both arguments are expected to
			// be ListViewItem.
			return Compare(x as ListViewItem, y as ListViewItem);
		}

		public int Compare(ListViewItem itemX, ListViewItem itemY)
		{
			int compareResult = -1;
			// Column sorting reads the sub-item at SortColumn, so every item needs more sub-items
			// than that index.
			if (this.SortTarget == Target.Column)
			{
				//just sort on the item text
				compareResult = _objectCompare.Compare(itemX.SubItems[_columnToSort].Text, itemY.SubItems[_columnToSort].Text);
			}
			else
			{
				// sort on some other property; tags of different kinds sort by kind first
				compareResult = TagRank(itemX.Tag).CompareTo(TagRank(itemY.Tag));
				if (compareResult == 0 && itemX.Tag != null && itemY.Tag != null)
				{
					// DateTime tags sort by time and int tags by value.
					if (itemX.Tag is DateTime && itemY.Tag is DateTime)
					{
						DateTime dtX = (DateTime)itemX.Tag;
						DateTime dtY = (DateTime)itemY.Tag;
						compareResult = System.DateTime.Compare(dtX, dtY);
					}
					else if (itemX.Tag is int && itemY.Tag is int)
					{
						int intX = (int)itemX.Tag;
						int intY = (int)itemY.Tag;

						// Comparing rather than subtracting means values far apart, such as
						// int.MinValue and int.MaxValue, cannot overflow into the wrong sign.
						if (intX < intY)
							compareResult = -1;
						else if (intX > intY)
							compareResult = 1;
						else
							compareResult = 0;
					}
				}
			}

			// Calculate correct return value based on object comparison
			if (_orderOfSort == SortOrder.Ascending)
				return compareResult; // Ascending sort is selected, return normal result of compare operation

			// Descending flips the sign, and with no sort order every pair compares equal, so the
			// current order is kept.
			if (_orderOfSort == SortOrder.Descending)
				return (-compareResult);// Descending sort is selected, return negative result of compare operation
			else
				return 0;
		}
		#endregion Public Methods

		private static int TagRank(object tag)
		{
			if (tag == null) return 0;
			if (tag is DateTime) return 1;
			if (tag is int) return 2;
			return 3;
		}
	} //end of class ListViewCustomSorter
}
