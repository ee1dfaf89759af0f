namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// A substation transformer tap (a row of ElectricalSystem.Substation): HV and LV line voltage and
    /// current, MVA, impedance, short-circuit factor Ksc, the impedance's reference voltage and X/R ratio.
    /// </summary>
    public class SubstationTap : TapRow
    {
        public SubstationTap(int tapNumber)
            : base(tapNumber)
        {
            AddInput("HV_VLL", "0");
            AddInput("HV_AL", "0.0");
            AddInput("LV_VLL", "0");
            var lvCurrent = AddInput("LV_AL", "0");
            AddInput("MVA", "0.0##");
            AddInput("Z", "0.0##");
            AddInput("Ksc", "0.0##");
            AddInput("Vref_PctZ", "0");
            AddInput("XR_ratio", "0.0#");
            AddOverload(lvCurrent);
        }

        protected override string Device
        {
            get { return "Substation"; }
        }
    }
}
