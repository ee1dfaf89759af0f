// MWSource: where the regulator takes its MWh from (GeneralSettings Regulation.MWhSource, a short, default 1).
// Not declared in SelviVex.Model; written from its callers (GeneralSettings' PLC / primary meter / secondary radio buttons).
namespace SelviVex.Model
{
    public enum MWSource : short
    {
        PLC = 1,
        MeterPrimary,
        MeterSecondary
    }
}
