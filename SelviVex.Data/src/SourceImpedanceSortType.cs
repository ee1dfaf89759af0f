/*
 * Sort orders for source impedance lists: values 0–2 are ascending and 3–5 descending.
 */
namespace SelviVex.Data
{
    public enum SourceImpedanceSortType
    {
        ASC_HeatStartTime = 0,
        ASC_HeatEndTime = 1,
        ASC_HeatId = 2,

        DESC_HeatStartTime = 3,
        DESC_HeatEndTime = 4,
        DESC_HeatId = 5
    }
}
