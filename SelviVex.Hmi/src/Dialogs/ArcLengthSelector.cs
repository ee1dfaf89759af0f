/*
 * A modal form offers four arc-length buttons and a cancel button; each length button stores its
 * choice and closes the form with OK. The static RequestLength creates and shows the form, packs
 * its dialog result and chosen length into a read-only struct, then disposes it.
 */
using System;
using System.Windows.Forms;
using SelviVex.Model;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Read-only pair returned by RequestLength; after Cancel, Length holds the default ArcLength
    /// value because no button set one.
    /// </summary>
    public struct ArcLengthSelectorResult
    {
        private DialogResult _dialogResult;
        private ArcLength _length;

        public DialogResult DialogResult
        {
            get { return _dialogResult; }
        }

        public ArcLength Length
        {
            get { return _length; }
        }

        public ArcLengthSelectorResult(DialogResult res, ArcLength len)
        {
            _dialogResult = res;
            _length = len;
        }
    }

    /// <summary>
    /// Dialog to select the desired arc length
    /// </summary>
    public partial class ArcLengthSelector : Form
    {
        private ArcLength _length;


        /// <summary>
        /// Private, so the dialog can only be opened through RequestLength.
        /// </summary>
        private ArcLengthSelector()
        {
            InitializeComponent();
        }

        private void btnShort_Click(object sender, EventArgs e)
        {
            _length = ArcLength.Short;
            // Setting DialogResult on the modal form closes it and ends ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void btnMedium_Click(object sender, EventArgs e)
        {
            _length = ArcLength.Medium;
            DialogResult = DialogResult.OK;
        }

        private void btnLong_Click(object sender, EventArgs e)
        {
            _length = ArcLength.Long;
            DialogResult = DialogResult.OK;
        }

        private void btnPLC_Click(object sender, EventArgs e)
        {
            _length = ArcLength.PLC;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        public static ArcLengthSelectorResult RequestLength()
        {
            ArcLengthSelector dlg = new ArcLengthSelector();
            DialogResult res = dlg.ShowDialog();

            // The chosen length is read before Dispose.
            ArcLengthSelectorResult t = new ArcLengthSelectorResult(res, dlg._length);
            dlg.Dispose();
            return t;
        }
    }
}
