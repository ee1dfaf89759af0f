namespace SelviVex.Hmi.Compounds
{
    /// <summary>A series reactor tap (a row of ElectricalSystem.Reactor): rated current, MVA and impedance.</summary>
    public class ReactorTap : TapRow
    {
        public ReactorTap(int tapNumber)
            : base(tapNumber)
        {
            var current = AddInput("I", "0");
            AddInput("MVA", "0.0##");
            AddInput("Z", "0.0###");
            AddOverload(current);
        }

        protected override string Device
        {
            get { return "Reactor"; }
        }
    }
}
