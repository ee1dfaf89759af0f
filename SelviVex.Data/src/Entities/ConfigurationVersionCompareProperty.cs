/*
 * Names the configuration version attributes available for comparison.
 */
namespace SelviVex.Data.Entities
{
    public enum ConfigurationVersionCompareProperty
    {
        Version,
        Parent,
        Timestamp,
        User,
        Description
    }
}
