namespace SelviVex.Hmi.Screens
{
    using System;
    using System.Windows.Forms;
    using SelviVex.Hmi.Client;
    using SelviVex.Hmi.Compounds;
    using SelviVex.Model;

    /// <summary>
    /// Constructor, state fields and the handlers that InitializeComponent and the other pieces name but
    /// no piece holds.
    /// </summary>
    public partial class ElectricalSystem
    {
        private bool _active;
        private DateTime _activeStamp;
        private bool flag;
        private bool tapcombinations_created;

        public ElectricalSystem()
        {
            InitializeComponent();

            // One control per table row the regulator can hold; UpdateXView shows the first NumberOfTaps.
            for (int tap = 1; tap <= ElectricalSystemModel.MaxFurnaceTaps; tap++)
                this.fpnlFurnaceTaps.Controls.Add(new FurnaceTap(tap));
            for (int tap = 1; tap <= ElectricalSystemModel.MaxReactorTaps; tap++)
                this.fpnlReactorTaps.Controls.Add(new ReactorTap(tap));
            for (int tap = 1; tap <= ElectricalSystemModel.MaxSubstationTaps; tap++)
                this.fpnlSubstationTaps.Controls.Add(new SubstationTap(tap));
            foreach (Control tap in this.fpnlFurnaceTaps.Controls)
                ((FurnaceTap)tap).ValueChangedUI += DataInput_ValueChangedUI;
            foreach (Control tap in this.fpnlReactorTaps.Controls)
                ((ReactorTap)tap).ValueChangedUI += DataInput_ValueChangedUI;
            foreach (Control tap in this.fpnlSubstationTaps.Controls)
                ((SubstationTap)tap).ValueChangedUI += DataInput_ValueChangedUI;

            ScreenManager.Instance.PhaseLabelsChanged += new EventHandler(ScreenManager_PhaseLabelsChanged);
        }

        private void DataInput_ValueChangedUI(object sender, EventArgs e)
        {
            this.Active = true; //set flag to indicate modifications have been made on this screen
            toolBar1.ModelModified();
        }

        private void toolBar1_ImportButtonPressed(object sender, EventArgs e)
        {
            this.Active = true;
            this.BindData();
        }

        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            ScreenManager.SetShortNamePhaseLabels(this.lblPhase1, this.lblPhase2, this.lblPhase3);
            ScreenManager.SetShortNamePhaseLabels(this.lblIPh1, this.lblIPh2, this.lblIPh3);
            ScreenManager.SetShortNamePhaseLabels(this.lblVPh1, this.lblVPh2, this.lblVPh3);
        }

        private void dataHolderReactorChanger_ValueChanged(object sender, EventArgs e)
        {
            // Without a reactor tap changer there are no reactor taps to pair with the furnace taps.
            bool reactorChangerExists = Convert.ToBoolean(this.dataHolderReactorChanger.Value);
            if (reactorChangerExists)
            {
                if (!this.tabControlReactor.TabPages.Contains(this.tabPageTapCombination))
                    this.tabControlReactor.TabPages.Add(this.tabPageTapCombination);
            }
            else
            {
                this.tabControlReactor.TabPages.Remove(this.tabPageTapCombination);
            }
        }

        /// <summary>The regulator sends each counter as two 16-bit words, Ctr1 the low and Ctr2 the high one.</summary>
        private static int Counter(Widgets.Data.DataHolder low, Widgets.Data.DataHolder high)
        {
            return (ushort)Convert.ToInt32(low.Value) | ((ushort)Convert.ToInt32(high.Value) << 16);
        }

        private void dataHolderFceCtr_ValueChanged(object sender, EventArgs e)
        {
            this.dplyFurnaceCounter.Value = Counter(this.dataHolderFceCtr1, this.dataHolderFceCtr2);
        }

        private void dataHolderReactorCtr_ValueChanged(object sender, EventArgs e)
        {
            this.dplyReactorCounter.Value = Counter(this.dataHolderReactorCtr1, this.dataHolderReactorCtr2);
        }

        private void dataHolderSubstCtr_ValueChanged(object sender, EventArgs e)
        {
            this.dplySubstationCounter.Value = Counter(this.dataHolderSubstCtr1, this.dataHolderSubstCtr2);
        }

        private void dataHolderFceSwitchOnCtr_ValueChanged(object sender, EventArgs e)
        {
            this.dplyFurnaceSwitchCounter.Value = Counter(this.dataHolderFceSwitchOnCtr1, this.dataHolderFceSwitchOnCtr2);
        }
    }
}
