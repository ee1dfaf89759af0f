namespace SelviVex.Win.ConfigurationCache.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://10.1.0.48/VersionControl.asmx")]
        public string SelviVex_Win_ConfigurationCache_VersionControlService_VersionControl {
            get {
                return ((string)(this["SelviVex_Win_ConfigurationCache_VersionControlService_VersionControl"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ConfigurationManager.asmx")]
        public string SelviVex_Win_ConfigurationCache_ConfigurationManager_ConfigurationManager {
            get {
                return ((string)(this["SelviVex_Win_ConfigurationCache_ConfigurationManager_ConfigurationManager"]));
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
		public string RegulatorHost 
		{
            get
            {
                return ((string)(this["RegulatorHost"]));
            }
            set
            {
                this["RegulatorHost"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10000")]
		public int RegulatorPort 
		{
            get
            {
                return ((int)(this["RegulatorPort"]));
            }
            set
            {
                this["RegulatorPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
		public int ReconnectionInterval
		{
            get
            {
                return ((int)(this["ReconnectionInterval"]));
            }
            set
            {
                this["ReconnectionInterval"] = value;
            }
        }		
	}
}
