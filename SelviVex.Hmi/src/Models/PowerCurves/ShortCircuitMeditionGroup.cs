/*
 * Enumerates the ShortCircuitMeditionGroup values, numbered implicitly from Capacity = 0 to
 * SourceRctFceTxSec = 7.
 */
namespace SelviVex.Hmi.Models.PowerCurves
{
    public enum ShortCircuitMeditionGroup
    {
            Capacity,
            Source,
            StepDownTx,
            EquivSource,
            SourceRct,
            SourceFce,
            SourceRctFce,
            SourceRctFceTxSec,
    }
}
