/*
 * Wraps a LinkLabel so that a List of wrappers can be sorted by the label's Text.
 */
namespace SelviVex.Hmi.Dialogs
{
    using System;
    using System.Windows.Forms;

    public class GroupingListItem : IComparable<GroupingListItem>
    {
        private LinkLabel _linkLBL;

        public GroupingListItem()
        { }

        public GroupingListItem(LinkLabel lbl)
        {
            _linkLBL = lbl;
        }

        public LinkLabel LinkLBL
        {
            get { return _linkLBL; }
            set { _linkLBL = value; }
        }

        #region IComparable<GroupingListItem> Members

        /// <summary>
        /// Compares the two Text strings with the culture-sensitive string CompareTo. Both wrappers
        /// need a label set, because the parameterless constructor leaves it null.
        /// </summary>
        public int CompareTo(GroupingListItem other)
        {
            return this._linkLBL.Text.CompareTo(other._linkLBL.Text);
        }

        #endregion
    }
}
