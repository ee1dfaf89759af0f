/*
 * Holds the two serie names that the listener and the serie collections share.
 */
namespace SelviVex.Hmi.Client
{
    public sealed class Common
    {
        public const string TimestampsSerieName = "Timestamps";
        public const string TimezoneSerieName = "TimeZone";
    }
}
