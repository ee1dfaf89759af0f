/*
 * Holds the result of a heat pick: when the embedded multi-day browser reports a heat,
 * HeatSelected becomes true, HeatHeader takes its SelectedHeat and the form hides. Cancel resets
 * both to false and null before hiding.
 */
using System;
using System.Windows.Forms;

using SelviVex.Widgets;
using SelviVex.Data;
using SelviVex.Model;
using SelviVex.Domain;
using SelviVex.Diagnostics;

namespace SelviVex.Hmi.Dialogs {
    public partial class HeatsBrowser : Form
    {
        private Compounds.HeatSheetHeader _hsh = null;
        /// <summary>
        /// Starts false, so a caller reading it before any choice sees no selection.
        /// </summary>
        private bool _heatSelected = false;

        public Compounds.HeatSheetHeader HeatHeader
        {
            get { return _hsh; }
        }
        public bool HeatSelected
        {
            get { return _heatSelected; }
        }

        public HeatsBrowser()
        {
            InitializeComponent();
            Text = Util.GetTitle(Text);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _heatSelected = false;
            _hsh = null;
            Hide();
        }

        private void multiDayHeatsBrowser1_HeatChanged(object sender, EventArgs e)
        {
            _heatSelected = true;
            _hsh = multiDayHeatsBrowser1.SelectedHeat;
            Hide();
        }

    }
}
