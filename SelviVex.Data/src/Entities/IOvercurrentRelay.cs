/*
 * Declares an overcurrent relay's settings, its parameters as a name-to-value dictionary, and a
 * GetCurrent calculation taking a single double.
 */
using System.Collections.Generic;

namespace SelviVex.Data.Entities
{
    public interface IOvercurrentRelay
    {
        double DialTimeMultiplier { get; }
        double LTPUTapPickUp { get; }
        double InstantaneousCurrent { get; }
        double InstantaneousCurrentDelay { get; }
        double BreakerResponse { get; }

        IDictionary<string, double> GetParameters();
        double GetCurrent(double iipu);
    }
}
