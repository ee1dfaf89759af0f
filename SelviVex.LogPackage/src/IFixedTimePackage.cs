using System;

namespace SelviVex.LogPackage
{
    /// <summary>
    /// Interface for packages with fixed sampling interval
    /// </summary>
    public interface IFixedTimePackage: ITimePackage
    {
        /// <summary>
        /// Fixed sampling time start
        /// </summary>
        DateTime StartTime { get; }
        /// <summary>
        /// Time between samples
        /// </summary>
        double Increment { get; }

    }
}
