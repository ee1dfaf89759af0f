using System.Configuration;

namespace SelviVex.Win.Trends.Properties
{
    /// <summary>
    /// The trends service's settings: the regulator it reads (host, message port, Modbus port) and its diagnostics
    /// switches. The start arguments -h, -p, -mp and -trace/-notrace change and save them.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string RegulatorHost
        {
            get { return (string)this["RegulatorHost"]; }
            set { this["RegulatorHost"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("10000")]
        public int RegulatorPort
        {
            get { return (int)this["RegulatorPort"]; }
            set { this["RegulatorPort"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("502")]
        public int RegulatorModbusPort
        {
            get { return (int)this["RegulatorModbusPort"]; }
            set { this["RegulatorModbusPort"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Trace
        {
            get { return (bool)this["Trace"]; }
            set { this["Trace"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Debug
        {
            get { return (bool)this["Debug"]; }
            set { this["Debug"] = value; }
        }
    }
}
