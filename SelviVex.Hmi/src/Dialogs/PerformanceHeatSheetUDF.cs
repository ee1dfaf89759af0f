/*
 * Shows a modal four-column details list of list view items passed in by the caller. Request
 * creates the form with them and shows it centred on its parent. The Load handler copies them into
 * the list, and after the dialog closes RemoveEvents clears the list again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelviVex.Hmi.Dialogs
{
    public partial class PerformanceHeatSheetUDF : Form
    {
        private List<ListViewItem> _udfFiends = new List<ListViewItem>();
        
        private PerformanceHeatSheetUDF(List<ListViewItem> udfFiends)
        {
            _udfFiends = udfFiends;
            InitializeComponent();
        }

        #region Events
        public static void Request(List<ListViewItem> udfFields)
        {
            PerformanceHeatSheetUDF udfForm = new PerformanceHeatSheetUDF(udfFields);
            udfForm.StartPosition = FormStartPosition.CenterParent;
            udfForm.ShowDialog();
            // Clearing the list detaches the caller's items, because WinForms lets a ListViewItem
            // belong to only one ListView at a time, so the same items can be shown again later.
            udfForm.RemoveEvents();
        }

        private void PerformanceHeatSheetUDF_Load(object sender, EventArgs e)
        {
            lvLog.Items.Clear();
            lvLog.Items.AddRange(_udfFiends.ToArray());            
        }

        private void RemoveEvents()
        {
            lvLog.Items.Clear();            
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
