/*
 * Typed access to application settings stored through ApplicationSettingsBase. Default returns one
 * shared instance wrapped by Synchronized, so reads from socket callbacks and worker threads go
 * through a thread-safe wrapper. Each property reads and writes a value by its name through the
 * base indexer. When no stored value exists, the text in DefaultSettingValueAttribute is converted
 * to the property type. Every setting here is user-scoped.
 */
namespace SelviVex.Win.ProxyServer.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Default true. ClientHandler checks this before logging the start and stop of each relay.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Trace {
            get {
                // The cast assumes the stored value already has the property's type; a value of
                // another type throws InvalidCastException.
                return ((bool)(this["Trace"]));
            }
            set {
                this["Trace"] = value;
            }
        }
        
        /// <summary>
        /// A host string with a fixed default; the code here does not read it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("192.168.2.2")]
        public string DARCHost {
            get {
                return ((string)(this["DARCHost"]));
            }
            set {
                this["DARCHost"] = value;
            }
        }
        
        /// <summary>
        /// The default is an XML-serialized string array of eight entries, each with four
        /// space-separated fields.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>0.0.0.0 10000 192.168.2.2 10000</string>\r\n  <string>0.0.0.0 10001 192.168.2.2 10001</string>\r\n  <string>0.0.0.0 10005 192.168.2.2 10005</string>\r\n  <string>0.0.0.0 8000 192.168.2.2 8000</string>\r\n  <string>0.0.0.0 503 192.168.2.2 502</string>\r\n  <string>0.0.0.0 502 192.168.2.2 502</string>\r\n  <string>0.0.0.0 22 192.168.2.2 22</string>\r\n  <string>0.0.0.0 504 10.1.0.230 502</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection Mapping {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Mapping"]));
            }
            set {
                this["Mapping"] = value;
            }
        }
        
        /// <summary>
        /// The default lists seven entries, each holding two space-separated port numbers.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>10000 10000</string>\r\n  <string>10001 10001</string>\r\n  <string>10005 10005</string>\r\n  <string>8000 8000</string>\r\n  <string>503 502</string>\r\n  <string>502 502</string>\r\n  <string>22 22</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection PortForwarding {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PortForwarding"]));
            }
            set {
                this["PortForwarding"] = value;
            }
        }
        
        /// <summary>
        /// An empty list by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public global::System.Collections.Specialized.StringCollection BanList {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["BanList"]));
            }
            set {
                this["BanList"] = value;
            }
        }
    }
}
