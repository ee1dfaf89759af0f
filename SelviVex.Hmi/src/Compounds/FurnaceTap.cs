namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// A furnace transformer tap (a row of ElectricalSystem.Furnace): HV and LV line voltage and current,
    /// MVA, impedance, wye/delta, the impedance's reference voltage and X/R ratio.
    /// </summary>
    public class FurnaceTap : TapRow
    {
        public FurnaceTap(int tapNumber)
            : base(tapNumber)
        {
            AddInput("HV_VLL", "0");
            AddInput("HV_AL", "0");
            AddInput("LV_VLL", "0");
            var lvCurrent = AddInput("LV_AL", "0");
            AddInput("MVA", "0.0##");
            AddInput("Z", "0.0##");
            AddCheck("WyeDelta");
            AddInput("Vref_PctZ", "0");
            AddInput("XR_ratio", "0.0#");
            AddOverload(lvCurrent);
        }

        protected override string Device
        {
            get { return "Furnace"; }
        }

        /// <summary>
        /// The current a tap may carry under the rated overload: the rated current raised by
        /// overloadPct percent (1000 A at 20 % gives 1200 A).
        /// </summary>
        public static double ComputeOverload(double ratedCurrent, double overloadPct)
        {
            return ratedCurrent * (1.0 + overloadPct / 100.0);
        }
    }
}
