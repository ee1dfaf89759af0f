/*
 * Names four kinds of curve fit: linear, exponential, logarithmic and power.
 */
using System.Security.Principal;
using SYNOLIO.CommonUtilities;
namespace SYNOLIO.Utilities
{
    public enum FitType
    {
        Linear,
        Exponential,
        Logarithmic,
        Power
    }
}
