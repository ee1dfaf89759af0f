using System.Configuration;

namespace SelviVex.Hmi.Properties
{
    /// <summary>
    /// The HMI library's user settings that ControllerCommands reads: the account its secure copy (pscp) uses on
    /// the controller. Empty until the user sets them.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string userPSCP
        {
            get { return (string)this["userPSCP"]; }
            set { this["userPSCP"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string passPSCP
        {
            get { return (string)this["passPSCP"]; }
            set { this["passPSCP"] = value; }
        }
    }
}
