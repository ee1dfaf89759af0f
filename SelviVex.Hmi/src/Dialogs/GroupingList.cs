/*
 * Keeps a titled group of WinForms controls for display. A navy title label is placed first, and
 * link labels are appended after it in the order they are added. Sort rebuilds the list as the
 * title followed by the link labels ordered by their text. Dispose releases the title label and
 * every control held in the list.
 */
namespace SelviVex.Hmi.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class GroupingList : IDisposable
    {
        /// <summary>
        /// Ordered controls for display. After construction or Sort, index 0 is the title label.
        /// </summary>
        List<Control> _linkButtons = new List<Control>();
        private string _title;
        private Label _titleLabel = new Label();
        private bool _showingItems = true;

        public GroupingList(string listTitle)
        {
            _title = listTitle;

            _titleLabel.Text = listTitle;
            _titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _titleLabel.Tag = listTitle;
            _titleLabel.AutoSize = false;
            _titleLabel.Size = new System.Drawing.Size(115, 25);
            _titleLabel.BackColor = System.Drawing.Color.Navy;
            _titleLabel.ForeColor = System.Drawing.Color.White;

            // The title goes in first so that CompleteList starts with it.
            _linkButtons.Add(_titleLabel);
        }

        /// <summary>
        /// Returns the live list, not a copy. Sort replaces the list, so a reference taken earlier
        /// keeps the old order.
        /// </summary>
        public List<Control> CompleteList { get { return _linkButtons; } }

        public string Title
        {
            get { return _title; }
        }

        public Label TitleLabel
        {
            get { return _titleLabel; }
        }

        /// <summary>
        /// Appends at the end, so items stay in insertion order until Sort is called.
        /// </summary>
        public void Add(LinkLabel lkl)
        {
            _linkButtons.Add(lkl);
        }

        public bool ShowingItems
        {
            get { return _showingItems; }
            set { _showingItems = value; }
        }

        public void Sort()
        {
            List<GroupingListItem> itemsList = new List<GroupingListItem>();

            // Only LinkLabels are collected. The title is a plain Label, so it fails this test and
            // is not sorted with the items.
            foreach (Control item in _linkButtons)
            {
                if (item is LinkLabel)
                {
                    itemsList.Add(new GroupingListItem(item as LinkLabel));
                }
            }

            // Uses GroupingListItem.CompareTo, which orders by Text. For example, "Pump" then
            // "Alarm" becomes "Alarm", "Pump".
            itemsList.Sort();

            // Builds a new list with the title first, followed by the sorted links.
            _linkButtons = new List<Control>();
            _linkButtons.Add(_titleLabel);

            foreach (GroupingListItem item in itemsList)
            {
                _linkButtons.Add(item.LinkLBL);
            }
        }

        #region IDisposable Members

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_titleLabel != null)
                {
                    _titleLabel.Dispose();
                    _titleLabel = null;
                }

                if (_linkButtons != null)
                {
                    foreach (Control ctrl in _linkButtons)
                    {
                        ctrl.Dispose();
                    }

                    _linkButtons.Clear();
                    _linkButtons = null;
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
