using System;
using System.Globalization;

namespace SelviVex.Hmi.Compounds.ConfigurationControl
{
    /// <summary>
    /// One stored configuration version of the regulator as the version control service lists it:
    /// "version$parent$yyyyMMddTHHmmssZ (UTC)$description$user", as LogPackage.VersionInfo writes it.
    /// </summary>
    public class ConfigurationVersion
    {
        private const string TimeFormat = "yyyyMMddTHHmmssZ";

        public ConfigurationVersion(string version, string parent, DateTime timestamp, string user, string description)
        {
            Version = version;
            Parent = parent;
            Timestamp = timestamp;
            User = user;
            Description = description;
        }

        public string Version { get; private set; }
        public string Parent { get; private set; }
        public DateTime Timestamp { get; private set; }
        public string User { get; private set; }
        public string Description { get; private set; }

        public static ConfigurationVersion Parse(string text)
        {
            string[] f = text.Split(new[] { '$' }, 5);
            DateTime timestamp = f.Length > 2 && f[2].Length > 0
                ? DateTime.ParseExact(f[2], TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal)
                : DateTime.MinValue;
            return new ConfigurationVersion(f[0], f.Length > 1 ? f[1] : null, timestamp,
                f.Length > 4 ? f[4] : null, f.Length > 3 ? f[3] : null);
        }
    }
}
