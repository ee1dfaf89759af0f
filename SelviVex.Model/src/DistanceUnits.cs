
/*
 * Lists length units, each pinned to an explicit integer value.
 */
namespace SelviVex.Model
{
    public enum DistanceUnits
    {
        /// <summary>
        /// Zero makes Inches the value an unset DistanceUnits holds.
        /// </summary>
        Inches = 0,
        Feets = 1,
        Milimeters = 2,
        Centimeters = 3,
        Meters = 4
    }
}
