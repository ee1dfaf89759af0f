/*
 * Shows a modification history as a details list of time stamp, revision, path and user rows, and
 * exposes the checked or selected rows as revisions and paths. UpdateView rebuilds the rows from
 * string arrays and keeps each parsed time stamp in the item's Tag. Clicking a header re-sorts
 * through the shared sorter, which compares that Tag for the time column and the cell text for the
 * others. When check boxes are on, the ItemCheck handler only lets rows be checked together if
 * their paths match once trailing digits are removed.
 */
using System;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace SelviVex.Hmi.Compounds
{
    using System.Collections.Generic;    
    using System.ComponentModel;
    using System.Globalization;
    using SelviVex.Diagnostics;

    public partial class ModificationsHistory : UserControl
    {
        /// <summary>
        /// Installed as the list's item sorter in the constructor; the column-click handler changes
        /// its column, order and target before each Sort call.
        /// </summary>
        private ListViewCustomSorter lvwColumnSorter = new ListViewCustomSorter();

        [DefaultValue(false)]
        public bool CheckBoxes
        {
            get { return listViewModifications.CheckBoxes; }
            set { listViewModifications.CheckBoxes = value; }
        }

        /// <summary>
        /// Reads the integer revision from the second column of every checked row, in
        /// checked-collection order; gives an empty array when nothing is checked.
        /// </summary>
        public int[] CheckedRevisions
        {
            get
            {
                List<int> revisions = new List<int>();
                foreach (ListViewItem item in listViewModifications.CheckedItems)
                {
                    revisions.Add(Convert.ToInt32(item.SubItems[1].Text, CultureInfo.InvariantCulture));
                }
                return revisions.ToArray();
            }
        }

        /// <summary>
        /// Returns the path cell of each checked row, or an empty array when none are checked.
        /// </summary>
        public string[] CheckedModel
        {
            get
            {
                if (listViewModifications.CheckedItems.Count != 0)
                {
                    string[] ret = new string[listViewModifications.CheckedItems.Count];
                    int i = 0;
                    foreach(ListViewItem item in listViewModifications.CheckedItems)
                    {
                        ret[i++] = item.SubItems[2].Text;
                    }

                    return ret;
                }
                return new string[0];
            }
        }
        
        /// <summary>
        /// The designer turns MultiSelect off, so only the first selected row is read; the result
        /// is an empty string when nothing is selected.
        /// </summary>
        public string SelectedModel
        {
            get
            {
                if (listViewModifications.SelectedItems.Count != 0)
                {
                    return listViewModifications.SelectedItems[0].SubItems[2].Text;
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// Gives -1 when no row is selected.
        /// </summary>
        public int SelectedRevision
        {
            get
            {
                if (listViewModifications.SelectedItems.Count != 0)
                {
                    string revision = listViewModifications.SelectedItems[0].SubItems[1].Text;
                    return Convert.ToInt32(revision, CultureInfo.InvariantCulture);
                }
                return -1;
            }
        }

        public ModificationsHistory()
        {
            InitializeComponent();

            listViewModifications.ListViewItemSorter = lvwColumnSorter;

            // The designer sets CheckBoxes to true, so this resets it to false to match the
            // property's default value.
            listViewModifications.CheckBoxes = false;
        }

        private void listViewModifications_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Only a change to Checked is checked here, while at least one row is already checked;
            // the first checked row sets the group.
            if (listViewModifications.CheckedItems.Count != 0
                    && e.NewValue == CheckState.Checked)
            {
                // Trailing digits are stripped before comparing, so paths such as "Node12" and
                // "Node3" both reduce to "Node" and may be checked together, while "Pump1" would
                // be rejected.
                string targetNode = listViewModifications.CheckedItems[0].SubItems[2].Text.TrimEnd(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' });
                if (!targetNode.Equals(listViewModifications.Items[e.Index].SubItems[2].Text.TrimEnd(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' })))
                {
                    e.NewValue = CheckState.Unchecked;
                }
            }
        }

        private void listViewModifications_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // A second click on the same column flips the order, and a click on a new column
            // starts ascending.
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
            }


            // Column 0 shows culture-formatted local text, so it is sorted by the DateTime kept in
            // the Tag instead.
            if (e.Column == 0)
            {
                lvwColumnSorter.SortTarget = ListViewCustomSorter.Target.ItemTag;
            }
            else
            {
                lvwColumnSorter.SortTarget = ListViewCustomSorter.Target.Column;
            }

            this.listViewModifications.Sort();
        }

        #region UI Update

        public void UpdateView(IEnumerable<string[]> history)
        {
            try 
	        {
                listViewModifications.Items.Clear();

                if (history != null)
                {
                    foreach (string[] item in history)
                    {
                        DateTime modTimeStamp;
                        try
                        {
                            // The compact UTC form is tried first; text it cannot parse falls back
                            // to DateTime.Parse with the current culture.
                            modTimeStamp = DateTime.ParseExact(item[0], "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture,
                            DateTimeStyles.RoundtripKind);
                        }
                        catch (FormatException)
                        {
                            // for backward compability
                            modTimeStamp = DateTime.Parse(item[0]);
                        }

                        // This overwrites the first cell of the caller's array with local display
                        // text.
                        item[0] = SelviVex.Hmi.Util.ToLocalTime(modTimeStamp).ToString(CultureInfo.CurrentCulture);

                        ListViewItem lvItem = new ListViewItem(item);
                        lvItem.Tag = modTimeStamp;

                        // The font size grows with the screen scale: at a width factor of 1.5,
                        // 9.75 points becomes 14.625.
                        lvItem.Font = new System.Drawing.Font("Tahoma", 9.75f * ScreenManager.Instance.ScaleFactor.Width, System.Drawing.GraphicsUnit.Point);

                        listViewModifications.Items.Add(lvItem);
                    }
                }
	        }
	        catch (Exception exception)
	        {
		        // Any failure is logged and not rethrown, so the list keeps the rows that were
		        // added before it.
		        Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.ModificationsHistory",
					exception, false, true);
	        }
        }

        public void UncheckAll()
        {
            // Each uncheck raises ItemCheck with an Unchecked value, which the handler lets
            // through.
            ListView.CheckedListViewItemCollection items = listViewModifications.CheckedItems;
            foreach (ListViewItem item in items)
            {
                item.Checked = false;
            }
        }

        #endregion
    }
}
