// Settings of the HMI client (SelviVex.Hmi.Client): the regulator link and the offline start values. User-scoped, saved by
// HmiClient when a value is set (Mono keeps them under ~/.config or ~/.local/share).
namespace SelviVex.Hmi.Client.Properties {

    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string RegulatorHost {
            get { return ((string)(this["RegulatorHost"])); }
            set { this["RegulatorHost"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10000")]
        public int RegulatorPort {
            get { return ((int)(this["RegulatorPort"])); }
            set { this["RegulatorPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("502")]
        public int RegulatorModbusPort {
            get { return ((int)(this["RegulatorModbusPort"])); }
            set { this["RegulatorModbusPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ConnectionName {
            get { return ((string)(this["ConnectionName"])); }
            set { this["ConnectionName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ConnSettingsNextTime {
            get { return ((bool)(this["ConnSettingsNextTime"])); }
            set { this["ConnSettingsNextTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastUser {
            get { return ((string)(this["LastUser"])); }
            set { this["LastUser"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Offline_ProductType {
            get { return ((int)(this["Offline_ProductType"])); }
            set { this["Offline_ProductType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string Offline_ModbusHostIP {
            get { return ((string)(this["Offline_ModbusHostIP"])); }
            set { this["Offline_ModbusHostIP"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("502")]
        public int Offline_ModbusPort {
            get { return ((int)(this["Offline_ModbusPort"])); }
            set { this["Offline_ModbusPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string Offline_WebServerIP {
            get { return ((string)(this["Offline_WebServerIP"])); }
            set { this["Offline_WebServerIP"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Offline_UseModbus {
            get { return ((bool)(this["Offline_UseModbus"])); }
            set { this["Offline_UseModbus"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Offline_UseWebServer {
            get { return ((bool)(this["Offline_UseWebServer"])); }
            set { this["Offline_UseWebServer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Offline_ConfigurationFile {
            get { return ((string)(this["Offline_ConfigurationFile"])); }
            set { this["Offline_ConfigurationFile"] = value; }
        }

        /// <summary>Milliseconds between two Modbus read cycles.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int ModbusScanRate {
            get { return ((int)(this["ModbusScanRate"])); }
        }
    }
}
