/*
 * Modal dialog for choosing a new profile number, starting from the current one. RequestNumber
 * builds and shows it. Number buttons copy their text into the save-as display. OK closes the
 * dialog only once that number differs from the current one, and only then does the caller get the
 * new number.
 */
#region USING DIRECTIVES
using System;
using System.Windows.Forms;
using System.Globalization;

using SelviVex.Widgets;
using SelviVex.Widgets.Data;
#endregion

namespace SelviVex.Hmi.Dialogs
{
    #region Class SaveProfileAs
    public partial class SaveProfileAs : Form
    {
        #region Constructors
        private SaveProfileAs(int actual, int maxNum)
        {
            InitializeComponent();
            
            dplyActual.Value = actual;
            dplySaveAs.Value = actual;
            numericButtonSet1.Buttons = maxNum;
        }
        #endregion

        #region Events

        private void btnOK_Click(object sender, EventArgs e)
        {
            // If the chosen number equals the current one, DialogResult stays unset and OK leaves
            // the dialog open (e.g. actual 3, picked 3).
            if ((int)dplyActual.Value != (int)dplySaveAs.Value)
                DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void numericButtonSet1_ButtonNumberPressed(object sender, EventArgs e)
        {
            // Each number button's text is its number, parsed with invariant culture.
            dplySaveAs.Value = Int32.Parse((sender as CustomButton).Text, CultureInfo.InvariantCulture);
        }       

        #endregion

        #region Public methods
        public static int RequestNumber(int actual, int maxNum)
        {
             SaveProfileAs dlg = new SaveProfileAs(actual, maxNum);
             // Cancel or any other close returns actual unchanged.
             if (dlg.ShowDialog() == DialogResult.OK)
             {
                 dlg.Dispose();
                 return (int)dlg.dplySaveAs.Value;
             }
             else
             {
                 dlg.Dispose();
                 return actual;
             }
        }
        #endregion
    }
    #endregion
}
