using System;
using SelviVex.Data;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// One heat's line of the source impedance table served by the web services
    /// (WebClient.GetSourceImpedanceTable): taps, controlled primary voltage, ZSys and the short
    /// circuit values. Sorts by the static SortType.
    /// </summary>
    public class SourceImpedance : IComparable<SourceImpedance>
    {
        public static SourceImpedanceSortType SortType = SourceImpedanceSortType.ASC_HeatId;

        public long HeatId { get; set; }
        public DateTime HeatStartTime { get; set; }
        public DateTime HeatEndTime { get; set; }
        public double SubstationTap { get; set; }
        public double FurnaceTap { get; set; }
        public double ReactorTap { get; set; }
        public double ControlledPriV { get; set; }
        public double ZSys { get; set; }
        public double ISaturation { get; set; }
        public double IShortCircuit { get; set; }
        public double MVAscPlant { get; set; }
        public double MVAscPCC { get; set; }
        public double R2 { get; set; }
        public double NumberOfSamples { get; set; }
        public double OtherLoads { get; set; }

        public int CompareTo(SourceImpedance other)
        {
            if (other == null) return 1;
            switch (SortType)
            {
                case SourceImpedanceSortType.ASC_HeatStartTime: return HeatStartTime.CompareTo(other.HeatStartTime);
                case SourceImpedanceSortType.ASC_HeatEndTime: return HeatEndTime.CompareTo(other.HeatEndTime);
                case SourceImpedanceSortType.DESC_HeatStartTime: return other.HeatStartTime.CompareTo(HeatStartTime);
                case SourceImpedanceSortType.DESC_HeatEndTime: return other.HeatEndTime.CompareTo(HeatEndTime);
                case SourceImpedanceSortType.DESC_HeatId: return other.HeatId.CompareTo(HeatId);
                default: return HeatId.CompareTo(other.HeatId);
            }
        }
    }
}
