/*
 * Lets the user tick heats on a timeline and toggle nine event-type buttons, then returns both.
 * Callers set SelectedDate and optionally SelectedEventTypes before showing; Load pushes the date
 * into the timeline. OK reads the heats and date back, and rebuilds the event list from the
 * buttons only when at least one heat is ticked. Cancel reads back only the date. The select-all
 * checkbox drives every button, and unchecking any button clears it.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

using SelviVex.Widgets;
using SelviVex.Data;
using SelviVex.Model;
using SelviVex.Domain;
using SelviVex.Diagnostics;

namespace SelviVex.Hmi.Dialogs {
    public partial class HeatsEventsSelector : Form
    {
        List<HeatEventType> _selectedEvents = new List<HeatEventType>();
        /// <summary>
        /// Null until OK is clicked; after that it holds whatever the timeline returned, even an
        /// empty list.
        /// </summary>
        IList<Compounds.HeatSheetHeader> _selectedHeats;

        public IList<Compounds.HeatSheetHeader> SelectedHeats
        {
            get { return _selectedHeats; }
        }
        
        public IList<HeatEventType> SelectedEventTypes
        {
            get{return _selectedEvents;}
            set
            {
                // Replaces rather than merges; a null value throws from AddRange after the list
                // has already been cleared.
                _selectedEvents.Clear();
                _selectedEvents.AddRange(value);

                // Each button mirrors list membership, so duplicates in value stay in the list but
                // show as one checked button.
                this.btnArcingOnTop.Checked = _selectedEvents.Contains(HeatEventType.ArcingOnTop);
                this.btnAutoLower.Checked = _selectedEvents.Contains(HeatEventType.AutoLower);
                this.btnBreakerTrip.Checked = _selectedEvents.Contains(HeatEventType.BreakerTrip);
                this.btnCaveIn.Checked = _selectedEvents.Contains(HeatEventType.CaveIn);
                this.btnNcc.Checked = _selectedEvents.Contains(HeatEventType.Ncc);
                this.btnShortElectrode.Checked = _selectedEvents.Contains(HeatEventType.ShortElectrode);
                this.btnSinglePhasing.Checked = _selectedEvents.Contains(HeatEventType.SinglePhasing);
                this.btnSystemTrip.Checked = _selectedEvents.Contains(HeatEventType.SystemTrip);
                this.btnUserEvents.Checked = _selectedEvents.Contains(HeatEventType.UserEvent);
        
            }
            
        }
        public DateTime SelectedDate;

        public HeatsEventsSelector()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _selectedHeats = this.heatTimeLine.SelectedHeats;
            SelectedDate = this.heatTimeLine.DateSelected;

            // With no heats ticked the event list is left unchanged and the dialog returns Cancel,
            // though SelectedHeats already holds the empty list.
            if (_selectedHeats.Count >0 )
            {
                // Rebuilt from the buttons in a fixed order, so the result has no duplicates; with
                // the designer defaults, CaveIn and Ncc checked, it becomes [CaveIn, Ncc].
                _selectedEvents.Clear();
                                
                if (this.btnArcingOnTop.Checked)
                    _selectedEvents.Add(HeatEventType.ArcingOnTop);

                if (this.btnAutoLower.Checked)
                    _selectedEvents.Add(HeatEventType.AutoLower);

                if (this.btnBreakerTrip.Checked)
                    _selectedEvents.Add(HeatEventType.BreakerTrip);

                if (this.btnCaveIn.Checked)
                    _selectedEvents.Add(HeatEventType.CaveIn);

                if (this.btnNcc.Checked)
                    _selectedEvents.Add(HeatEventType.Ncc);

                if (this.btnShortElectrode.Checked)
                    _selectedEvents.Add(HeatEventType.ShortElectrode);

                if (this.btnSinglePhasing.Checked)
                    _selectedEvents.Add(HeatEventType.SinglePhasing);

                if (this.btnSystemTrip.Checked)
                    _selectedEvents.Add(HeatEventType.SystemTrip);

                if (this.btnUserEvents.Checked)
                    _selectedEvents.Add(HeatEventType.UserEvent);
            
                this.DialogResult = DialogResult.OK;
            }
            else
                this.DialogResult = DialogResult.Cancel;
            

            
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The date is read back even on cancel, while heats and events are left as they were.
            this.SelectedDate = heatTimeLine.DateSelected;            
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Copies the checkbox's current state to all nine buttons at once.
        /// </summary>
        private void ckbSelectAllEvents_Click(object sender, EventArgs e)
        {
            this.btnArcingOnTop.Checked = this.ckbSelectAllEvents.Checked;
            this.btnAutoLower.Checked = this.ckbSelectAllEvents.Checked;
            this.btnBreakerTrip.Checked = this.ckbSelectAllEvents.Checked;
            this.btnCaveIn.Checked = this.ckbSelectAllEvents.Checked;
            this.btnNcc.Checked = this.ckbSelectAllEvents.Checked;
            this.btnShortElectrode.Checked = this.ckbSelectAllEvents.Checked;
            this.btnSinglePhasing.Checked = this.ckbSelectAllEvents.Checked;
            this.btnSystemTrip.Checked = this.ckbSelectAllEvents.Checked;            
            this.btnUserEvents.Checked = this.ckbSelectAllEvents.Checked;
        }

        private void btnEvents_Click(object sender, EventArgs e)
        {            
            // Only turning a button off clears select-all; turning every button back on does not
            // re-check it.
            if (!(sender as CustomButton).Checked)
            {                
                this.ckbSelectAllEvents.Checked = false;
            }
        }

        private void HeatsEventsSelector_Load(object sender, EventArgs e)
        {
            // Load runs when the form is first shown, so SelectedDate must be assigned before
            // then; otherwise the timeline gets default(DateTime).
            this.heatTimeLine.DateSelected = this.SelectedDate;
        }

        private void HeatsEventsSelector_SizeChanged(object sender, EventArgs e)
        {          
            // Keeps the timeline's drawing in step with the resizable window.
            this.heatTimeLine.UpdateView();
        }
        



    }
}
