/*
 * Identifies which primary SC method a result belongs to, each member having an explicit integer
 * value.
 */
namespace SelviVex.Data.Entities
{
    public enum PrimarySCMethod
    {
        RelativeVoltage = 0,
        SourceImpedance = 1,
        ReactivePower = 2
    }
}
