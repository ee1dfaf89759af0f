/*
 * Shows the differences between model revisions as rows in a detail list, with one path column and
 * one column per revision, and Ctrl+C copies the grid as tab-separated text. Revisions builds the
 * columns, and PathColumnWidth keeps the path width in a field so it applies to columns built
 * later. UpdateDiff fills the rows and turns tagged UTC timestamps into local time text.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Text;
using System.Windows.Forms;

using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Compounds
{
    public partial class ModelDiff : UserControl
    {
        private string[] _revisions;
        /// <summary>
        /// Path column width used when Revisions builds columns; kept so a width set before the
        /// columns exist still applies.
        /// </summary>
        private int _pathColWidth = 300;

        public int PathColumnWidth
        {
            get
            {
                // Falls back to the stored width until a column keyed "Path" exists, which happens
                // only once Revisions has run on a created control.
                if (!lstDiff.Columns.ContainsKey("Path"))
                    return _pathColWidth;

                return lstDiff.Columns["Path"].Width;
            }
            set
            {
                _pathColWidth = value;

                if (lstDiff.Columns.ContainsKey("Path"))
                    lstDiff.Columns["Path"].Width = _pathColWidth;
            }
        }

        public string[] Revisions
        {
            get { return _revisions; }
            set
            {
                _revisions = value;

                // Before the control is created no columns are built, so a value set early only
                // updates the field until Revisions is set again after creation.
                if (Created)
                {
                    lstDiff.Columns.Clear();

                    lstDiff.Columns.Add("Path", Properties.Resources.Path, _pathColWidth);
                    // Each revision becomes header text only, at a fixed width of 200; only the
                    // path column has a key.
                    foreach (string revision in _revisions)
                    {
                        lstDiff.Columns.Add(revision, 200);
                    }
                }
            }
        }

        public ModelDiff()
        {
            InitializeComponent();
        }


        public void UpdateDiff(string title, List<string []> diffList)
        {
            if (String.IsNullOrEmpty(title))
                lblSelectedModel.Visible = false;

            lblSelectedModel.Text = title;

            lstDiff.Items.Clear();
            lstDiff.SuspendLayout();
            // Element 0 of each row is the path and is never converted. Later elements that start
            // with the tag are parsed and replaced in place, so the caller's arrays change.
            foreach (string[] diff in diffList)
            {
                for (int i = 1; i < diff.Length; i++)
                {
                    if (diff[i].StartsWith("[Timestamp]", StringComparison.Ordinal))
                    {
                        // The rest of the string must match yyyyMMddTHHmmssZ exactly in invariant
                        // culture; otherwise ParseExact throws and the update stops partway.
                        DateTime dtUtc = DateTime.ParseExact(diff[i].Replace("[Timestamp]", String.Empty), "yyyyMMddTHHmmssZ", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind);
                        diff[i] = Util.ToLocalTime(dtUtc).ToString(System.Globalization.CultureInfo.CurrentCulture);
                    }
                }
                ListViewItem item = new ListViewItem(diff);
                item.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.GraphicsUnit.Point);
                lstDiff.Items.Add(item);
            }

            // Column 0 fits its content when rows exist, otherwise only its header text.
            if (diffList.Count > 0)
                lstDiff.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            else
                lstDiff.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            lstDiff.ResumeLayout();
        }

        public void CopyListViewToClipboard(ListView lv)
        {
            StringBuilder text = new StringBuilder();

            // add header
            for (int column = 0; column < lv.Columns.Count; column++)
            {
                text.Append(lv.Columns[column].Text);
                text.Append("\t");
            }
            text.Append("\n");

            // add rows
            for (int row = 0; row < lv.Items.Count; row++)
            {
                for (int column = 0; column < lv.Columns.Count; column++)
                {
                    text.Append(lv.Items[row].SubItems[column].Text);
                    text.Append("\t");
                }
                text.Append("\n");
            }

            Clipboard.SetText(text.ToString());
        }

        private void lstDiff_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies every row of the list, not just the selected ones.
            if (e.Control && e.KeyCode == Keys.C)
            {
                CopyListViewToClipboard(lstDiff);
            }
        }
    }
}
