/*
 * Time package that also exposes a start time and numeric increment.
 */
using System;

namespace SelviVex.Data.Entities {
    public interface IFixedTimePackage: ITimePackage {
        #region Properties
        DateTime StartTime { get; }
        double Increment { get; }
        #endregion
    }
}
