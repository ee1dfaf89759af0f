using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using SelviVex.Hmi.Compounds;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using DevExpress.XtraEditors;
using SelviVex.Hmi;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Dialog that allows the user to edit the search term.
    /// </summary>
    public partial class GenericVariableSelectorSearchEditor : Form
    {
        /// <summary>
        /// Stays empty until OK is clicked. It is never set from the constructor argument, so after
        /// Cancel it is empty.
        /// </summary>
        private string _searchoptions = string.Empty;
        /// <summary>
        /// Wrapper for the search options for the variable selector.
        /// </summary>
        public string SearchOptions
        {
            get { return this._searchoptions; }
        }

        /// <summary>
        /// Wrapper for the display name.
        /// </summary>
        public string DisplayName
        {
            // Read live from the input, so it reflects edits even after Cancel.
            get { return stringInputDisplayName.Value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericVariableSelectorSearchEditor"/> dialog.
        /// </summary>
        /// <param name="searchOptions">The search options to start with.</param>
        /// <param name="displayName">The display name to start with.</param>
        public GenericVariableSelectorSearchEditor(string searchOptions, string displayName)
        {
            InitializeComponent();
            CreateSearchOptions(searchOptions);
            this.stringInputDisplayName.Value = displayName;
        }

        /// <summary>
        /// Creates the Search Options.
        /// </summary>
        /// <param name="searchOptions">The search options to start with.</param>
        private void CreateSearchOptions(string searchOptions)
        {
            // An empty string yields one empty entry, and ";;" yields empty entries between. A
            // keyword containing ';' comes back as two entries the next time the dialog opens.
            string[] items = searchOptions.Split(new char[] { ';' });

            // Suspending layout batches the relayout for all rows into one pass.
            fpnlKeywords.SuspendLayout();
            fpnlKeywords.Controls.Clear();

            bool bgCol = false;

            foreach (string item in items)
            {
                SearchOption so = new SearchOption(item);
                so.RemoveSearchOption += new RemoveClick(option_RemoveSearchOption);
                so.Width = 450;

                if (bgCol)
                {
                    so.BackgroundColor = Color.LightGray;
                }

                bgCol = !bgCol;

                fpnlKeywords.Controls.Add(so);
            }

            fpnlKeywords.ResumeLayout();
        }

        /// <summary>
        /// Called when the options are removed.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The events arguments.</param>
        void option_RemoveSearchOption(object sender, EventArgs e)
        {
            fpnlKeywords.SuspendLayout();
            fpnlKeywords.Controls.Remove(sender as SearchOption);

            bool bgCol = false;

            // Removal shifts later rows up, so shading is reapplied by position. Every second row,
            // starting with the second, gets light gray.
            foreach (SearchOption so in fpnlKeywords.Controls)
            {
                if (bgCol)
                {
                    so.BackgroundColor = Color.LightGray;
                }

                bgCol = !bgCol;
            }

            fpnlKeywords.ResumeLayout();
        }

        /// <summary>
        /// Called when the OK is clicked.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The events arguments.</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            bool first = true;

            // Controls order is display order. Entries are joined with no trailing separator: "a",
            // "b" gives "a;b", and no entries give an empty string.
            foreach (SearchOption so in fpnlKeywords.Controls)
            {
                if (!first)
                {
                    sb.Append(";");
                }

                sb.Append(so.SearchOptionText);

                first = false;
            }

            this._searchoptions = sb.ToString();

            // Setting DialogResult closes a modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Called when the Add button is clicked.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The events arguments.</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            fpnlKeywords.SuspendLayout();
            // An empty keyword adds nothing.
            if (!string.IsNullOrEmpty(stringInputKeyword.Value))
            {
                SearchOption so = new SearchOption(stringInputKeyword.Value);
                so.Width = 450;

                so.RemoveSearchOption += new RemoveClick(option_RemoveSearchOption);

                // Count before Add is the new row's zero-based index, so odd indexes are shaded,
                // matching the initial list. With 3 rows, the new row gets index 3 and is gray.
                if (fpnlKeywords.Controls.Count % 2 != 0)
                {
                    so.BackgroundColor = Color.LightGray;
                }

                fpnlKeywords.Controls.Add(so);
            }
            fpnlKeywords.ResumeLayout();
        }

        /// <summary>
        /// Called when the Cancel button is clicked.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The events arguments.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
